/*
 * Pairs the MepXDBInternalDataInformations DAL with its matching model and adds nothing to
 * BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepXDBInternalDataInformations
	public class MepXDBInternalDataInformations: BLLBase<DALs.Common.MEP.MepXDBInternalDataInformations,Models.Common.MEP.MepXDBInternalDataInformations>
	{
		public MepXDBInternalDataInformations()
		{
		}
	}
}
