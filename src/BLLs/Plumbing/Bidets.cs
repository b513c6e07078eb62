/*
 * Pairs DALs.Plumbing.Bidets with Models.Plumbing.Bidets on BLLBase, publicly constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Bidets
	public class Bidets: BLLBase<DALs.Plumbing.Bidets,Models.Plumbing.Bidets>
	{
		public Bidets()
		{
		}
	}
}
