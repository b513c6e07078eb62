/*
 * Pairs DALs.BuildingBCs with Models.BuildingBCs on BLLBase; constructible only inside this
 * assembly.
 */
namespace XDBExport.BLLs
{
	// BuildingBCsBLL
	public class BuildingBCsBLL: BLLBase<DALs.BuildingBCs,Models.BuildingBCs>
	{
		internal BuildingBCsBLL()
		{
		}
	}
}
