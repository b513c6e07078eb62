/*
 * Pairs DALs.Ramps with Models.Ramps on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// RampsBLL
	public class RampsBLL: BLLBase<DALs.Ramps,Models.Ramps>
	{
		internal RampsBLL()
		{
		}
	}
}
