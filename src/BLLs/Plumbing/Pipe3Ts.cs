/*
 * Pairs DALs.Plumbing.Pipe3Ts with Models.Plumbing.Pipe3Ts on BLLBase, publicly constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Pipe3Ts
	public class Pipe3Ts: BLLBase<DALs.Plumbing.Pipe3Ts,Models.Plumbing.Pipe3Ts>
	{
		public Pipe3Ts()
		{
		}
	}
}
