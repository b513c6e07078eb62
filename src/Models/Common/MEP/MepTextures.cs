
namespace XDBExport.Models.Common.MEP
{
    /// <summary>
    /// 纹理(贴图)对象
    /// </summary>
    public class MepTextures: XDBObject
    {

        /// <summary>
        /// X方向大小
        /// </summary>
        public double SizeX{ get; set; }

        /// <summary>
        /// Y方向大小
        /// </summary>
        public double SizeY{ get; set; }

        /// <summary>
        /// RotAngle
        /// </summary>
        public double RotAng{ get; set; }

        /// <summary>
        /// 纹理名称
        /// </summary>
        public  string Name{ get; set; }

        /// <summary>
        /// 纹理文件数据。
        /// </summary>
        public byte[] Files { get; set; }

        /// <summary>
        /// 纹理(贴图)文件类型
        /// </summary>
        public TextrueFileType TextrueFileType{ get; set; }

    }
}
