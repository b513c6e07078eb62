/*
 * Pairs DALs.ProjectInformations with Models.ProjectInformations on BLLBase; constructible only
 * inside this assembly.
 */
namespace XDBExport.BLLs
{
	// ProjectInformationsBLL
	public class ProjectInformationsBLL: BLLBase<DALs.ProjectInformations,Models.ProjectInformations>
	{
		internal ProjectInformationsBLL()
		{
		}
	}
}
