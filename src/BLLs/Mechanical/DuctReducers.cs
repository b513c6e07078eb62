/*
 * Pairs the mechanical DuctReducers DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// DuctReducers
	public class DuctReducers: BLLBase<DALs.Mechanical.DuctReducers,Models.Mechanical.DuctReducers>
	{
		public DuctReducers()
		{
		}
	}
}
