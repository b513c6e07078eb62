/*
 * Pairs the GasMeters DAL with the shared MepGraphicObject model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// GasMeters
	public class GasMeters: BLLBase<DALs.Common.MEP.GasMeters,Models.Common.MEP.MepGraphicObject>
	{
		public GasMeters()
		{
		}
	}
}
