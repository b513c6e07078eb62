/*
 * Pairs DALs.Plumbing.FireHydrants with Models.Plumbing.FireHydrants on BLLBase, publicly
 * constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// FireHydrants
	public class FireHydrants: BLLBase<DALs.Plumbing.FireHydrants,Models.Plumbing.FireHydrants>
	{
		public FireHydrants()
		{
		}
	}
}
