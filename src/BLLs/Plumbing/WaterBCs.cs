/*
 * Pairs the plumbing WaterBCs DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// WaterBCs
	public class WaterBCs: BLLBase<DALs.Plumbing.WaterBCs,Models.Plumbing.WaterBCs>
	{
		public WaterBCs()
		{
		}
	}
}
