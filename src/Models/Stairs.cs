using System;

namespace XDBExport.Models
{
    /// <summary>楼梯</summary>
    [Serializable]
    public class Stairs : GraphicElement
    {
        /// <summary>避难楼梯？</summary>
        public bool IsEvacuation { get; set; }

        /// <summary>梯段净宽度</summary>
        public double Width { get; set; }

        /// <summary>梯段水平投影长度</summary>
        public double TrdDepth { get; set; }

        /// <summary>楼梯至少一段（跑）的垂直高度</summary>
        public double TrdHeight { get; set; }

        /// <summary>楼梯井净宽</summary>
        public double ClearWidthOfStairWell { get; set; }

        /// <summary>梯段坡度</summary>
        public double Gradient { get; set; }

        /// <summary>楼梯3段（跑）的水平投影长度</summary>
        public double HorizontalLength { get; set; }

        /// <summary>旋转楼梯？</summary>
        public string IsSpiral { get; set; }

        /// <summary>栏杆高度</summary>
        public double Height { get; set; }

        /// <summary>防爬措施设施净高</summary>
        public string AntiClimbMeasure { get; set; }

        /// <summary> 防护设施分隔软体尺寸</summary>
        public string FallPreventionMeasures { get; set; }
    }
}
