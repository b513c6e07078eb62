/*
 * Pairs the mechanical AssemblyAHUs DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// AssemblyAHUs
	public class AssemblyAHUs: BLLBase<DALs.Mechanical.AssemblyAHUs,Models.Mechanical.AssemblyAHUs>
	{
		public AssemblyAHUs()
		{
		}
	}
}
