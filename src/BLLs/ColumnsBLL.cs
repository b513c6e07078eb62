/*
 * Pairs DALs.Columns with Models.Columns on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// ColumnsBLL
	public class ColumnsBLL: BLLBase<DALs.Columns,Models.Columns>
	{
		internal ColumnsBLL()
		{
		}
	}
}
