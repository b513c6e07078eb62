/*
 * Pairs the electrical Transformers DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// Transformers
	public class Transformers: BLLBase<DALs.Electrical.Transformers,Models.Electrical.Transformers>
	{
		public Transformers()
		{
		}
	}
}
