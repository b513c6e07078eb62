using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 平台
    /// </summary>
    [Serializable]
    public class Platforms : GraphicElement
    {
        /// <summary>
        /// 是否是外部构件
        /// </summary>
        public bool IsOutsideComponent { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public double Width { get; set; }
        /// <summary>
        /// 深度
        /// </summary>
        public double Length { get; set; }
    }
}
