/*
 * Pairs the mechanical DuctSofts DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// DuctSofts
	public class DuctSofts: BLLBase<DALs.Mechanical.DuctSofts,Models.Mechanical.DuctSofts>
	{
		public DuctSofts()
		{
		}
	}
}
