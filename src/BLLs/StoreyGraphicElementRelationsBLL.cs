/*
 * Pairs the StoreyGraphicElementRelations data-access type and model on BLLBase; constructible
 * only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// StoreyGraphicElementRelationsBLL
	public class StoreyGraphicElementRelationsBLL: BLLBase<DALs.StoreyGraphicElementRelations,Models.StoreyGraphicElementRelations>
	{
		internal StoreyGraphicElementRelationsBLL()
		{
		}
	}
}
