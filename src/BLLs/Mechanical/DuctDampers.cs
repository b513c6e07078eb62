/*
 * Pairs the mechanical DuctDampers DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// DuctDampers
	public class DuctDampers: BLLBase<DALs.Mechanical.DuctDampers,Models.Mechanical.DuctDampers>
	{
		public DuctDampers()
		{
		}
	}
}
