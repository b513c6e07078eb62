/*
 * Pairs the MepGeometrys DAL with its own model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepGeometrys
	public class MepGeometrys: BLLBase<DALs.Common.MEP.MepGeometrys,Models.Common.MEP.MepGeometrys>
	{
		public MepGeometrys()
		{
		}
	}
}
