/*
 * Pairs the electrical Sockets DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// Sockets
	public class Sockets: BLLBase<DALs.Electrical.Sockets,Models.Electrical.Sockets>
	{
		public Sockets()
		{
		}
	}
}
