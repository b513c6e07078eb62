/*
 * Pairs the plumbing Sinks DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Sinks
	public class Sinks: BLLBase<DALs.Plumbing.Sinks,Models.Plumbing.Sinks>
	{
		public Sinks()
		{
		}
	}
}
