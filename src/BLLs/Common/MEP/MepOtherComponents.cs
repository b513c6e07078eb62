/*
 * Pairs the MepOtherComponents DAL with the shared MepGraphicObject model and adds nothing to
 * BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepOtherComponents
	public class MepOtherComponents: BLLBase<DALs.Common.MEP.MepOtherComponents,Models.Common.MEP.MepGraphicObject>
	{
		public MepOtherComponents()
		{
		}
	}
}
