/*
 * Pairs DALs.Doors with Models.Doors on BLLBase, with a public constructor.
 */
namespace XDBExport.BLLs
{
	// DoorsBLL
	public class DoorsBLL: BLLBase<DALs.Doors,Models.Doors>
	{
		public DoorsBLL()
		{
		}
	}
}
