/*
 * Pairs DALs.Plumbing.PipeReducers with Models.Plumbing.PipeReducers on BLLBase, publicly
 * constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// PipeReducers
	public class PipeReducers: BLLBase<DALs.Plumbing.PipeReducers,Models.Plumbing.PipeReducers>
	{
		public PipeReducers()
		{
		}
	}
}
