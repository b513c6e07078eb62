using System;

namespace XDBExport.Models
{
    /// <summary>台阶</summary>
    [Serializable]
    public class Stepss : GraphicElement
    {
        /// <summary>室外的构件</summary>
        public bool IsOutsideComponent { get; set; }

        /// <summary>高度</summary>
        public double Height { get; set; }
    }
}
