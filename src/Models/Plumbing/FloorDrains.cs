using System.ComponentModel;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 地漏
    /// </summary>
    public class FloorDrains : Common.MEP.MepGraphicObject
    {
        /// <summary>
        /// The shared Category text groups all floor drain properties under one heading in the
        /// property grid. A misspelt copy would create a second group.
        /// </summary>
        [Category("地漏信息")]
        /// <summary>
        /// 地漏名称
        /// </summary>
        public string FloorDrainName { get; set; }
        [Category("地漏信息")]
        /// <summary>
        /// 地漏类型
        /// </summary>
        public string FloorDrainType { get; set; }

        [Category("地漏信息")]
        /// <summary>
        /// 地漏长度
        /// </summary>
        public double FloorDrainLength { get; set; }

        [Category("地漏信息")]
        /// <summary>
        /// 地漏宽度
        /// </summary>
        public double FloorDrainWidth { get; set; }

        [Category("地漏信息")]
        /// <summary>
        /// 地漏高度
        /// </summary>
        public double FloorDrainHeight { get; set; }

        [Category("地漏信息")]
        /// <summary>
        /// 地漏标高
        /// </summary>
        public double FloorDrainElevation { get; set; }

        /// <summary>
        /// Depth is a separate value from FloorDrainHeight. Neither is derived from the other, and
        /// no code here relates them to the elevation.
        /// </summary>
        [Category("地漏信息")]
        /// <summary>
        /// 地漏深度
        /// </summary>
        public double FloorDrainDepth { get; set; }

        [Category("地漏信息")]
        /// <summary>
        /// 地漏材质
        /// </summary>
        public string FloorDrainMaterial { get; set; }
    }
}
