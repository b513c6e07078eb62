/*
 * Pairs the plumbing Fundations DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Fundations
	public class Fundations: BLLBase<DALs.Plumbing.Fundations,Models.Plumbing.Fundations>
	{
		public Fundations()
		{
		}
	}
}
