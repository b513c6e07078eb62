/*
 * Pairs the mechanical RoofTopAHUs DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// RoofTopAHUs
	public class RoofTopAHUs: BLLBase<DALs.Mechanical.RoofTopAHUs,Models.Mechanical.RoofTopAHUs>
	{
		public RoofTopAHUs()
		{
		}
	}
}
