/*
 * Pairs the electrical FireAlarms DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// FireAlarms
	public class FireAlarms: BLLBase<DALs.Electrical.FireAlarms,Models.Electrical.FireAlarms>
	{
		public FireAlarms()
		{
		}
	}
}
