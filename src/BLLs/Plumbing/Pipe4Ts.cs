/*
 * Pairs DALs.Plumbing.Pipe4Ts with Models.Plumbing.Pipe4Ts on BLLBase, publicly constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Pipe4Ts
	public class Pipe4Ts: BLLBase<DALs.Plumbing.Pipe4Ts,Models.Plumbing.Pipe4Ts>
	{
		public Pipe4Ts()
		{
		}
	}
}
