/*
 * Pairs the mechanical Duct3Ts DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// Duct3Ts
	public class Duct3Ts: BLLBase<DALs.Mechanical.Duct3Ts,Models.Mechanical.Duct3Ts>
	{
		public Duct3Ts()
		{
		}
	}
}
