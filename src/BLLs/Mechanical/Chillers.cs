/*
 * Pairs the mechanical Chillers DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// Chillers
	public class Chillers: BLLBase<DALs.Mechanical.Chillers,Models.Mechanical.Chillers>
	{
		public Chillers()
		{
		}
	}
}
