/*
 * Pairs DALs.Plumbing.PipeElbows with Models.Plumbing.PipeElbows on BLLBase, publicly
 * constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// PipeElbows
	public class PipeElbows: BLLBase<DALs.Plumbing.PipeElbows,Models.Plumbing.PipeElbows>
	{
		public PipeElbows()
		{
		}
	}
}
