/*
 * Pairs the MepXDBInformations DAL with its own model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepXDBInformations
	public class MepXDBInformations: BLLBase<DALs.Common.MEP.MepXDBInformations,Models.Common.MEP.MepXDBInformations>
	{
		public MepXDBInformations()
		{
		}
	}
}
