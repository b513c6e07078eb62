/*
 * Pairs DALs.Roofs with Models.Roofs on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// RoofsBLL
	public class RoofsBLL: BLLBase<DALs.Roofs,Models.Roofs>
	{
		internal RoofsBLL()
		{
		}
	}
}
