/*
 * Pairs the mechanical Spaces DAL with its own Spaces model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// Spaces
	public class Spaces: BLLBase<DALs.Mechanical.Spaces,Models.Mechanical.Spaces>
	{
		public Spaces()
		{
		}
	}
}
