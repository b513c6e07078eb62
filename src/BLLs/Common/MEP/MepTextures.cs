/*
 * Pairs the MepTextures DAL with its own model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepTextures
	public class MepTextures: BLLBase<DALs.Common.MEP.MepTextures,Models.Common.MEP.MepTextures>
	{
		public MepTextures()
		{
		}
	}
}
