/*
 * Pairs the WaterMeters DAL with the shared MepGraphicObject model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// WaterMeters
	public class WaterMeters: BLLBase<DALs.Common.MEP.WaterMeters,Models.Common.MEP.MepGraphicObject>
	{
		public WaterMeters()
		{
		}
	}
}
