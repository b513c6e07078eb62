/*
 * Pairs the MepStoreyGraphicElementRelations DAL with its matching model and adds nothing to
 * BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepStoreyGraphicElementRelations
	public class MepStoreyGraphicElementRelations: BLLBase<DALs.Common.MEP.MepStoreyGraphicElementRelations,Models.Common.MEP.MepStoreyGraphicElementRelations>
	{
		public MepStoreyGraphicElementRelations()
		{
		}
	}
}
