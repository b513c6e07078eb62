/*
 * Pairs the plumbing Pumps DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Pumps
	public class Pumps: BLLBase<DALs.Plumbing.Pumps,Models.Plumbing.Pumps>
	{
		public Pumps()
		{
		}
	}
}
