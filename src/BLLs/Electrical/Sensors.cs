/*
 * Pairs the electrical Sensors DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// Sensors
	public class Sensors: BLLBase<DALs.Electrical.Sensors,Models.Electrical.Sensors>
	{
		public Sensors()
		{
		}
	}
}
