/*
 * Pairs the electrical ElecBCs DAL with its model and adds nothing to BLLBase.
 */
namespace XDBExport.BLLs.Electrical
{
	// ElecBCs
	public class ElecBCs: BLLBase<DALs.Electrical.ElecBCs,Models.Electrical.ElecBCs>
	{
		public ElecBCs()
		{
		}
	}
}
