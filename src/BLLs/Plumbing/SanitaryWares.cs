/*
 * Pairs the plumbing SanitaryWares DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Plumbing
{
	// SanitaryWares
	public class SanitaryWares: BLLBase<DALs.Plumbing.SanitaryWares,Models.Plumbing.SanitaryWares>
	{
		public SanitaryWares()
		{
		}
	}
}
