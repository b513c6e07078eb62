using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 车道
    /// </summary>
    [Serializable]
    public class Lanes : GraphicElement
    {
        /// <summary>
        /// Flag kept alongside Width; its meaning is not set by this record.
        /// </summary>
        public bool IsHigher { get; set; }
        /// <summary>
        /// 车道宽度
        /// </summary>
        public double Width { get; set; }
    }
}
