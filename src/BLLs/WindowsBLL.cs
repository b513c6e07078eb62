/*
 * Pairs DALs.Windows with Models.Windows on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// WindowsBLL
	public class WindowsBLL: BLLBase<DALs.Windows,Models.Windows>
	{
		internal WindowsBLL()
		{
		}
	}
}
