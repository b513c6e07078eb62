/*
 * Pairs DALs.Plumbing.FireTanks with Models.Plumbing.FireTanks on BLLBase, publicly constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// FireTanks
	public class FireTanks: BLLBase<DALs.Plumbing.FireTanks,Models.Plumbing.FireTanks>
	{
		public FireTanks()
		{
		}
	}
}
