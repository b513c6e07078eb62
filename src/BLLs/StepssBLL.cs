/*
 * Pairs DALs.Stepss with Models.Stepss on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// StepssBLL
	public class StepssBLL: BLLBase<DALs.Stepss,Models.Stepss>
	{
		internal StepssBLL()
		{
		}
	}
}
