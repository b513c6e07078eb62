/*
 * Pairs the electrical Broadcasts DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// Broadcasts
	public class Broadcasts: BLLBase<DALs.Electrical.Broadcasts,Models.Electrical.Broadcasts>
	{
		public Broadcasts()
		{
		}
	}
}
