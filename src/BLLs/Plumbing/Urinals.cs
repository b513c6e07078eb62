/*
 * Pairs the plumbing Urinals DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// Urinals
	public class Urinals: BLLBase<DALs.Plumbing.Urinals,Models.Plumbing.Urinals>
	{
		public Urinals()
		{
		}
	}
}
