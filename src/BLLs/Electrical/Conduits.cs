/*
 * Pairs the electrical Conduits DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// Conduits
	public class Conduits: BLLBase<DALs.Electrical.Conduits,Models.Electrical.Conduits>
	{
		public Conduits()
		{
		}
	}
}
