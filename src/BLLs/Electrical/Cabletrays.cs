/*
 * Pairs the electrical Cabletrays DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// Cabletrays
	public class Cabletrays: BLLBase<DALs.Electrical.Cabletrays,Models.Electrical.Cabletrays>
	{
		public Cabletrays()
		{
		}
	}
}
