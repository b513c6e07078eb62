/*
 * Pairs the plumbing Traps DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Traps
	public class Traps: BLLBase<DALs.Plumbing.Traps,Models.Plumbing.Traps>
	{
		public Traps()
		{
		}
	}
}
