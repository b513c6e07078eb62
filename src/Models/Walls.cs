using System;

namespace XDBExport.Models
{
    /// <summary>墙体</summary>
    [Serializable]
    public class Walls : GraphicElement
    {
        /// <summary>外墙</summary>
        public bool IsSideWall { get; set; }

        /// <summary>高度</summary>
        public double Height { get; set; }

        /// <summary>厚度</summary>
        public double Thickness { get; set; }

        /// <summary>耐火极限</summary>
        public double? FireResistanceRating { get; set; }

        /// <summary>轴线起点x</summary>
        public double? StartPointX { get; set; }

        /// <summary>轴线起点y</summary>
        public double? StartPointY { get; set; }

        /// <summary>轴线起点z</summary>
        public double? StartPointZ { get; set; }

        /// <summary>轴线终点x</summary>
        public double? EndPointX { get; set; }

        /// <summary>轴线终点y</summary>
        public double? EndPointY { get; set; }

        /// <summary>轴线终点z</summary>
        public double? EndPointZ { get; set; }

        /// <summary>墙体装饰材料</summary>
        public string Combustibility { get; set; }
    }
}
