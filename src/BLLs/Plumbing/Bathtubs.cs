/*
 * Pairs DALs.Plumbing.Bathtubs with Models.Plumbing.Bathtubs on BLLBase, publicly constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Bathtubs
	public class Bathtubs: BLLBase<DALs.Plumbing.Bathtubs,Models.Plumbing.Bathtubs>
	{
		public Bathtubs()
		{
		}
	}
}
