/*
 * Pairs the electrical Spaces DAL with its own Spaces model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// Spaces
	public class Spaces: BLLBase<DALs.Electrical.Spaces,Models.Electrical.Spaces>
	{
		public Spaces()
		{
		}
	}
}
