/*
 * Pairs DALs.Stairs with Models.Stairs on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// StairsBLL
	public class StairsBLL: BLLBase<DALs.Stairs,Models.Stairs>
	{
		internal StairsBLL()
		{
		}
	}
}
