using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 手拌板
    /// </summary>
    [Serializable]
    public class HandrailBreastBoards : GraphicElement
    {
        /// <summary>
        /// 扶手高
        /// </summary>
        public double HandrailHeight { get; set; }
        /// <summary>
        /// 栏杆间距
        /// </summary>
        public double BlsSpacing { get; set; }
        /// <summary>
        /// 防攀爬措施
        /// </summary>
        public string AntiClimbMeasure { get; set; }
        /// <summary>
        /// 防滑移措施
        /// </summary>
        public string AntiSlideMeasure { get; set; }
        /// <summary>
        /// 防穿透措施
        /// </summary>
        public string AntiPenetrationMeasure { get; set; }
        /// <summary>
        /// 完成面高度
        /// </summary>
        public double FinishedHeight { get; set; }
    }
}
