/*
 * Serializable record holding one geometry unit's vertex, normal, texture-coordinate and material
 * data as strings, tagged with a component category.
 */
using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 图形表示的基本元素的顶点、索引、法线及纹理坐标等几何单元
    /// </summary>
    [Serializable]
    public class Geometrys : AutoIdObject
    {
        /// <summary>
        /// 构件类型
        /// </summary>
        public ComponentCategory ComponentCategory { get; set; }
        /// <summary>
        /// Each buffer is kept as text, so callers must parse it before use.
        /// </summary>
        public string Vertices { get; set; }
        public string VertexIndexes { get; set; }
        public string Normals { get; set; }
        public string NormalIndexes { get; set; }
        public string TextrueCoordIndexes { get; set; }
        public string TextrueCoords { get; set; }
        public string MaterialIds { get; set; }
    }
}
