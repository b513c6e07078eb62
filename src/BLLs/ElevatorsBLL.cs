/*
 * Pairs DALs.Elevators with Models.Elevators on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// ElevatorsBLL
	public class ElevatorsBLL: BLLBase<DALs.Elevators,Models.Elevators>
	{
		internal ElevatorsBLL()
		{
		}
	}
}
