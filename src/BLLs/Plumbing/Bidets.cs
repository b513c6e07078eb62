namespace XDBExport.BLLs.Plumbing
{
	// Bidets
	public class Bidets: BLLBase<DALs.Plumbing.Bidets,Models.Plumbing.Bidets>
	{
		/// <summary>
		/// Internal, unlike the other plumbing wrappers, so it can only be created inside this
		/// assembly.
		/// </summary>
		internal Bidets()
		{
		}
	}
}
