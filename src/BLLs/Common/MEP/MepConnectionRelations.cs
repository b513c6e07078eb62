/*
 * Pairs the MepConnectionRelations DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepConnectionRelations
	public class MepConnectionRelations: BLLBase<DALs.Common.MEP.MepConnectionRelations,Models.Common.MEP.MepConnectionRelations>
	{
		public MepConnectionRelations()
		{
		}
	}
}
