/*
 * Pairs DALs.Walls with Models.Walls on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// WallsBLL
	public class WallsBLL: BLLBase<DALs.Walls,Models.Walls>
	{
		internal WallsBLL()
		{
		}
	}
}
