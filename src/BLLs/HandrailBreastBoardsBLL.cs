/*
 * Pairs DALs.HandrailBreastBoards with Models.HandrailBreastBoards on BLLBase; constructible only
 * inside this assembly.
 */
namespace XDBExport.BLLs
{
	// HandrailBreastBoardsBLL
	public class HandrailBreastBoardsBLL: BLLBase<DALs.HandrailBreastBoards,Models.HandrailBreastBoards>
	{
		internal HandrailBreastBoardsBLL()
		{
		}
	}
}
