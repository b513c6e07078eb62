/*
 * Pairs DALs.LODRelations with Models.LODRelations on BLLBase; constructible only inside this
 * assembly.
 */
namespace XDBExport.BLLs
{
	// LODRelationsBLL
	public class LODRelationsBLL: BLLBase<DALs.LODRelations,Models.LODRelations>
	{
		internal LODRelationsBLL()
		{
		}
	}
}
