/*
 * Pairs the MepPipes DAL with its own model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepPipes
	public class MepPipes: BLLBase<DALs.Common.MEP.MepPipes,Models.Common.MEP.MepPipes>
	{
		public MepPipes()
		{
		}
	}
}
