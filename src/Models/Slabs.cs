using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 楼板
    /// </summary>
    [Serializable]
    public class Slabs : GraphicElement
    {
        /// <summary>
        /// 耐火等级
        /// </summary>
        public double? FireResistanceRating { get; set; }
        /// <summary>
        /// 厚度
        /// </summary>
        public double Thickness { get; set; }
        /// <summary>
        /// 面积
        /// </summary>
        public double Area { get; set; }
        /// <summary>
        /// 平台宽度
        /// </summary>
        public double? PlatformWidth { get; set; }
        /// <summary>
        /// 是否为屋顶
        /// </summary>
        public string IsRoof { get; set; }
    }
}
