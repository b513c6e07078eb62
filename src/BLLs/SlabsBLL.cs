/*
 * Pairs DALs.Slabs with Models.Slabs on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// SlabsBLL
	public class SlabsBLL: BLLBase<DALs.Slabs,Models.Slabs>
	{
		internal SlabsBLL()
		{
		}
	}
}
