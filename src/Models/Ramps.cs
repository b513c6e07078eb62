using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 坡道
    /// </summary>
    [Serializable]
    public class Ramps : GraphicElement
    {
        /// <summary>
        /// 净宽
        /// </summary>
        public double ClearWidth { get; set; }
        /// <summary>
        /// 水平长度
        /// </summary>
        public double ThorizontalLength { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public double Height { get; set; }
        /// <summary>
        /// 纵向坡度
        /// </summary>
        public double LongitudinalGrade { get; set; }
        /// <summary>
        /// 横向坡度
        /// </summary>
        public double CrossFall { get; set; }
    }
}
