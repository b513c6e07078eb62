/*
 * Pairs the mechanical AirTerminals DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// AirTerminals
	public class AirTerminals: BLLBase<DALs.Mechanical.AirTerminals,Models.Mechanical.AirTerminals>
	{
		public AirTerminals()
		{
		}
	}
}
