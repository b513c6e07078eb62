/*
 * Pairs DALs.Geometrys with Models.Geometrys on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// GeometrysBLL
	public class GeometrysBLL: BLLBase<DALs.Geometrys,Models.Geometrys>
	{
		internal GeometrysBLL()
		{
		}
	}
}
