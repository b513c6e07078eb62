/*
 * Pairs the DistributionBoards DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// DistributionBoards
	public class DistributionBoards: BLLBase<DALs.Electrical.DistributionBoards,Models.Electrical.DistributionBoards>
	{
		public DistributionBoards()
		{
		}
	}
}
