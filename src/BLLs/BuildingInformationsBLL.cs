/*
 * Pairs DALs.BuildingInformations with Models.BuildingInformations on BLLBase; constructible only
 * inside this assembly.
 */
namespace XDBExport.BLLs
{
	// BuildingInformationsBLL
	public class BuildingInformationsBLL: BLLBase<DALs.BuildingInformations,Models.BuildingInformations>
	{
		internal BuildingInformationsBLL()
		{
		}
	}
}
