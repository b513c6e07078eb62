/*
 * Pairs the FlexibleShortTubes DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// FlexibleShortTubes
	public class FlexibleShortTubes: BLLBase<DALs.Mechanical.FlexibleShortTubes,Models.Mechanical.FlexibleShortTubes>
	{
		public FlexibleShortTubes()
		{
		}
	}
}
