/*
 * Pairs the mechanical AssemblyUnits DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// AssemblyUnits
	public class AssemblyUnits: BLLBase<DALs.Mechanical.AssemblyUnits,Models.Mechanical.AssemblyUnits>
	{
		public AssemblyUnits()
		{
		}
	}
}
