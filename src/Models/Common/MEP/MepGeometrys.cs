namespace XDBExport.Models.Common.MEP
{
    /// <summary>
    /// 管线构件图形
    /// </summary>
    public class MepGeometrys: XDBObject
    {
        /// <summary>
        /// 构件类型.0-mesh.1-风管等中心线折弯.2=管道中心线折弯.3=桥架等中心线折弯.4=贯穿件.5=附属件
        /// </summary>
        public int ComponentCategory { get; set; }

        /// <summary>
        /// 三维顶点坐标序列，经纬高
        /// </summary>
        public string Vertices { get; set; }

        /// <summary>
        /// 三维顶点坐标索引
        /// </summary>
        public string VertexIndexes { get; set; }

        /// <summary>
        /// 法向量数据信息
        /// </summary>
        public string Normals { get; set; }

        /// <summary>
        /// 法向量的三角形索引数据信息
        /// </summary>
        public string NormalIndexes { get; set; }

        /// <summary>
        /// 贴图的三角形索引数据信息
        /// </summary>
        public string TextrueCoords { get; set; }

        /// <summary>
        /// 贴图使用相对路径
        /// </summary>
        public string TextrueCoordIndexes { get; set; }

        /// <summary>
        /// 材质贴图ID列表
        /// </summary>
        public string MaterialIds { get; set; }
    }
}
