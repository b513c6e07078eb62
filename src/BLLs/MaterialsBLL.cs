/*
 * Pairs DALs.Materials with Models.Materials on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// MaterialsBLL
	public class MaterialsBLL: BLLBase<DALs.Materials,Models.Materials>
	{
		internal MaterialsBLL()
		{
		}
	}
}
