/*
 * Pairs DALs.Spaces with Models.Spaces on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// SpacesBLL
	public class SpacesBLL: BLLBase<DALs.Spaces,Models.Spaces>
	{
		internal SpacesBLL()
		{
		}
	}
}
