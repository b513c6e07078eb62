/*
 * Pairs DALs.Proxys with Models.Proxys on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// ProxysBLL
	public class ProxysBLL: BLLBase<DALs.Proxys,Models.Proxys>
	{
		internal ProxysBLL()
		{
		}
	}
}
