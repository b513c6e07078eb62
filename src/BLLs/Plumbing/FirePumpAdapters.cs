/*
 * Pairs DALs.Plumbing.FirePumpAdapters with Models.Plumbing.FirePumpAdapters on BLLBase, publicly
 * constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// FirePumpAdapters
	public class FirePumpAdapters: BLLBase<DALs.Plumbing.FirePumpAdapters,Models.Plumbing.FirePumpAdapters>
	{
		public FirePumpAdapters()
		{
		}
	}
}
