/*
 * Pairs DALs.Plumbing.FloorDrains with Models.Plumbing.FloorDrains on BLLBase, publicly
 * constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// FloorDrains
	public class FloorDrains: BLLBase<DALs.Plumbing.FloorDrains,Models.Plumbing.FloorDrains>
	{
		public FloorDrains()
		{
		}
	}
}
