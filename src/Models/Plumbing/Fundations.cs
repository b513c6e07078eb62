using System.ComponentModel;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 设备基础
    /// </summary>
    public class Fundations : Common.MEP.MepGraphicObject
    {
        /// <summary>
        /// A foundation has only dimensions and an elevation, with no name or type. All four share
        /// one Category, so they appear together.
        /// </summary>
        [Category("设备基础信息")]
        /// <summary>
        /// 基础长度
        /// </summary>
        public double FundationLength { get; set; }

        [Category("设备基础信息")]
        /// <summary>
        /// 基础宽度
        /// </summary>
        public double FundationWidth { get; set; }

        [Category("设备基础信息")]
        /// <summary>
        /// 基础高度
        /// </summary>
        public double FundationHeight { get; set; }

        [Category("设备基础信息")]
        /// <summary>
        /// 基础标高
        /// </summary>
        public double FundationElevation { get; set; }
    }
}
