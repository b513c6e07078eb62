/*
 * Pairs the mechanical DuctElbows DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// DuctElbows
	public class DuctElbows: BLLBase<DALs.Mechanical.DuctElbows,Models.Mechanical.DuctElbows>
	{
		public DuctElbows()
		{
		}
	}
}
