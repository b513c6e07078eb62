/*
 * Pairs the plumbing WaterTaps DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// WaterTaps
	public class WaterTaps: BLLBase<DALs.Plumbing.WaterTaps,Models.Plumbing.WaterTaps>
	{
		public WaterTaps()
		{
		}
	}
}
