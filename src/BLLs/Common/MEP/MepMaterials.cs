/*
 * Pairs the MepMaterials DAL with its own model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Common.MEP
{
	// MepMaterials
	public class MepMaterials: BLLBase<DALs.Common.MEP.MepMaterials,Models.Common.MEP.MepMaterials>
	{
		public MepMaterials()
		{
		}
	}
}
