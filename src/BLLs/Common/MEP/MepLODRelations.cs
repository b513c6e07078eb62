/*
 * Pairs the MepLODRelations DAL with its own model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepLODRelations
	public class MepLODRelations: BLLBase<DALs.Common.MEP.MepLODRelations,Models.Common.MEP.MepLODRelations>
	{
		public MepLODRelations()
		{
		}
	}
}
