/*
 * Pairs the plumbing AssemblyFireHydrantBoxs data-access type and model on BLLBase, with a public
 * constructor.
 */
namespace XDBExport.BLLs.Plumbing
{
	// AssemblyFireHydrantBoxs
	public class AssemblyFireHydrantBoxs: BLLBase<DALs.Plumbing.AssemblyFireHydrantBoxs,Models.Plumbing.AssemblyFireHydrantBoxs>
	{
		public AssemblyFireHydrantBoxs()
		{
		}
	}
}
