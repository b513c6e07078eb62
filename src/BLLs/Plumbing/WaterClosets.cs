/*
 * Pairs the plumbing WaterClosets DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// WaterClosets
	public class WaterClosets: BLLBase<DALs.Plumbing.WaterClosets,Models.Plumbing.WaterClosets>
	{
		public WaterClosets()
		{
		}
	}
}
