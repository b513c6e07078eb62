/*
 * Pairs the mechanical HVACBCs DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// HVACBCs
	public class HVACBCs: BLLBase<DALs.Mechanical.HVACBCs,Models.Mechanical.HVACBCs>
	{
		public HVACBCs()
		{
		}
	}
}
