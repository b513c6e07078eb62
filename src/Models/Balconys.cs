using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 阳台
    /// </summary>
    [Serializable]
    public class Balconys : GraphicElement
    {
        /// <summary>是否外置阳台</summary>
        public bool IsOutsideComponent { get; set; }

        /// <summary>是否封闭阳台</summary>
        public bool IsClosed { get; set; }

        /// <summary>结构高度</summary>
        public double StructHeight { get; set; }

        /// <summary>净面积</summary>
        public double Area { get; set; }
    }
}
