/*
 * Pairs the mechanical HVACFans DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// HVACFans
	public class HVACFans: BLLBase<DALs.Mechanical.HVACFans,Models.Mechanical.HVACFans>
	{
		public HVACFans()
		{
		}
	}
}
