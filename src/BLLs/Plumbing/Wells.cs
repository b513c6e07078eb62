/*
 * Pairs the plumbing Wells DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Wells
	public class Wells: BLLBase<DALs.Plumbing.Wells,Models.Plumbing.Wells>
	{
		public Wells()
		{
		}
	}
}
