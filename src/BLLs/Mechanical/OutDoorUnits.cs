/*
 * Pairs the mechanical OutDoorUnits DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// OutDoorUnits
	public class OutDoorUnits: BLLBase<DALs.Mechanical.OutDoorUnits,Models.Mechanical.OutDoorUnits>
	{
		public OutDoorUnits()
		{
		}
	}
}
