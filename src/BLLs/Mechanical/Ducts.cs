/*
 * Pairs the mechanical Ducts DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Mechanical
{
	// Ducts
	public class Ducts: BLLBase<DALs.Mechanical.Ducts,Models.Mechanical.Ducts>
	{
		public Ducts()
		{
		}
	}
}
