/*
 * Pairs the plumbing ToiletPans DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// ToiletPans
	public class ToiletPans: BLLBase<DALs.Plumbing.ToiletPans,Models.Plumbing.ToiletPans>
	{
		public ToiletPans()
		{
		}
	}
}
