/*
 * Pairs the mechanical Duct4Ts DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// Duct4Ts
	public class Duct4Ts: BLLBase<DALs.Mechanical.Duct4Ts,Models.Mechanical.Duct4Ts>
	{
		public Duct4Ts()
		{
		}
	}
}
