/*
 * Pairs the plumbing Tanks DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Tanks
	public class Tanks: BLLBase<DALs.Plumbing.Tanks,Models.Plumbing.Tanks>
	{
		public Tanks()
		{
		}
	}
}
