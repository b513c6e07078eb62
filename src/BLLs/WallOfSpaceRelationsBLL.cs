/*
 * Pairs DALs.WallOfSpaceRelations with Models.WallOfSpaceRelations on BLLBase; constructible only
 * inside this assembly.
 */
namespace XDBExport.BLLs
{
	// WallOfSpaceRelationsBLL
	public class WallOfSpaceRelationsBLL: BLLBase<DALs.WallOfSpaceRelations,Models.WallOfSpaceRelations>
	{
		internal WallOfSpaceRelationsBLL()
		{
		}
	}
}
