/*
 * Pairs DALs.Storeys with Models.Storeys on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// StoreysBLL
	public class StoreysBLL: BLLBase<DALs.Storeys,Models.Storeys>
	{
		internal StoreysBLL()
		{
		}
	}
}
