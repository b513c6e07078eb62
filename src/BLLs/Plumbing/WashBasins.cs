/*
 * Pairs the plumbing WashBasins DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// WashBasins
	public class WashBasins: BLLBase<DALs.Plumbing.WashBasins,Models.Plumbing.WashBasins>
	{
		public WashBasins()
		{
		}
	}
}
