/*
 * Pairs the plumbing PipeValves DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// PipeValves
	public class PipeValves: BLLBase<DALs.Plumbing.PipeValves,Models.Plumbing.PipeValves>
	{
		public PipeValves()
		{
		}
	}
}
