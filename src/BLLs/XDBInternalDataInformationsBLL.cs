/*
 * Pairs the XDBInternalDataInformations data-access type and model on BLLBase; constructible only
 * inside this assembly.
 */
namespace XDBExport.BLLs
{
	// XDBInternalDataInformationsBLL
	public class XDBInternalDataInformationsBLL: BLLBase<DALs.XDBInternalDataInformations,Models.XDBInternalDataInformations>
	{
		internal XDBInternalDataInformationsBLL()
		{
		}
	}
}
