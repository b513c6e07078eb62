namespace XDBExport.Models
{
    /// <summary>
    /// 图形图元。所有特定几何类型的基本类。
    /// </summary>
    public class GraphicElement : XDBObject
    {
        /// <summary>
        /// 图元名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 图元域，若为GEODOMAIN_APPEAR则表示该图元用于表观，若为GEODOMAIN_RPZITEM则表示该图元用于RPZITEM。
        /// </summary>
        public int Domain { get; set; }
        /// <summary>
        /// 平移/旋转/缩放变换矩阵，它的各个元素为(取最后的列向量)第 1 …3 个大小：位置，第 4…6 个大小：角度（以度为单位），第 7…9 个大小：缩放系数，若要取得实际的变换矩阵，请用 GfxUtil 接口的 GetTransform 方法。
        /// </summary>
        public string Transformer { get; set; }
        /// <summary>
        /// Nullable link to a Geometrys record; null means the element has no direct geometry.
        /// </summary>
        public long? GeometryId { get; set; }
        /// <summary>
        /// 图元所在的楼层，它是一个GEODOMAIN_APPEAR域中的GRelativeItem对象。
        /// </summary>
        public long? StoreyId { get; set; }
        /// <summary>
        /// Marks the element as a shell; no other member here depends on it.
        /// </summary>
        public bool IsShell { get; set; }
        /// <summary>
        /// 图形元素的位置信息
        /// </summary>
        public string Location { get; set; }
    }
}
