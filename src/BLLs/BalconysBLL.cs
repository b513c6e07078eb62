/*
 * Pairs DALs.Balconys with Models.Balconys on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// BalconysBLL
	public class BalconysBLL: BLLBase<DALs.Balconys,Models.Balconys>
	{
		internal BalconysBLL()
		{
		}
	}
}
