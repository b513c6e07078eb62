/*
 * Pairs the MepStoreys DAL with its own model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepStoreys
	public class MepStoreys: BLLBase<DALs.Common.MEP.MepStoreys,Models.Common.MEP.MepStoreys>
	{
		public MepStoreys()
		{
		}
	}
}
