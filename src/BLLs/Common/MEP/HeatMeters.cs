/*
 * Pairs the HeatMeters DAL with the shared MepGraphicObject model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// HeatMeters
	public class HeatMeters: BLLBase<DALs.Common.MEP.HeatMeters,Models.Common.MEP.MepGraphicObject>
	{
		public HeatMeters()
		{
		}
	}
}
