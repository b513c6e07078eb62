/*
 * Pairs DALs.Textures with Models.Textures on BLLBase; constructible only inside this assembly.
 */
namespace XDBExport.BLLs
{
	// TexturesBLL
	public class TexturesBLL: BLLBase<DALs.Textures,Models.Textures>
	{
		internal TexturesBLL()
		{
		}
	}
}
