/*
 * Pairs the DistributionBoxs DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// DistributionBoxs
	public class DistributionBoxs: BLLBase<DALs.Electrical.DistributionBoxs,Models.Electrical.DistributionBoxs>
	{
		public DistributionBoxs()
		{
		}
	}
}
