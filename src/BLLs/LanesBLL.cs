/*
 * Pairs DALs.Lanes with Models.Lanes on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// LanesBLL
	public class LanesBLL: BLLBase<DALs.Lanes,Models.Lanes>
	{
		internal LanesBLL()
		{
		}
	}
}
