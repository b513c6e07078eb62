/*
 * Pairs DALs.Platforms with Models.Platforms on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// PlatformsBLL
	public class PlatformsBLL: BLLBase<DALs.Platforms,Models.Platforms>
	{
		internal PlatformsBLL()
		{
		}
	}
}
