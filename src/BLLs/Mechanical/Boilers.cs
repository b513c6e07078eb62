/*
 * Pairs the mechanical Boilers DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// Boilers
	public class Boilers: BLLBase<DALs.Mechanical.Boilers,Models.Mechanical.Boilers>
	{
		public Boilers()
		{
		}
	}
}
