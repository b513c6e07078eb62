/*
 * Pairs DALs.Plumbing.FireSprinklers with Models.Plumbing.FireSprinklers on BLLBase, publicly
 * constructible.
 */
namespace XDBExport.BLLs.Plumbing
{
	// FireSprinklers
	public class FireSprinklers: BLLBase<DALs.Plumbing.FireSprinklers,Models.Plumbing.FireSprinklers>
	{
		public FireSprinklers()
		{
		}
	}
}
