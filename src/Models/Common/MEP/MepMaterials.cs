namespace XDBExport.Models.Common.MEP
{

    /// <summary>
    /// 材质
    /// </summary>
    public class MepMaterials : XDBObject
    {
        /// <summary>
        /// 颜色
        /// </summary>
        public long Color { get; set; }

        /// <summary>
        /// 纹理Id
        /// </summary>
        public long TextureId { get; set; }
    }
}
