/*
 * Pairs the electrical Lamps DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// Lamps
	public class Lamps: BLLBase<DALs.Electrical.Lamps,Models.Electrical.Lamps>
	{
		public Lamps()
		{
		}
	}
}
