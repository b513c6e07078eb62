/*
 * Pairs the AbsorptionChillers DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// AbsorptionChillers
	public class AbsorptionChillers: BLLBase<DALs.Mechanical.AbsorptionChillers,Models.Mechanical.AbsorptionChillers>
	{
		public AbsorptionChillers()
		{
		}
	}
}
