/*
 * Pairs DALs.XDBInformations with Models.XDBInformations on BLLBase; constructible only inside
 * this assembly.
 */
namespace XDBExport.BLLs
{
	// XDBInformationsBLL
	public class XDBInformationsBLL: BLLBase<DALs.XDBInformations,Models.XDBInformations>
	{
		internal XDBInformationsBLL()
		{
		}
	}
}
