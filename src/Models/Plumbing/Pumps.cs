/*
 * Describes a pump as thirteen settable properties layered on MepGraphicObject, all under one
 * Category string so a property grid shows them as one group. The class only stores values and
 * does no calculation.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 水泵
    /// </summary>
    public class Pumps : MepGraphicObject
    {
        /// <summary>
        /// The three string properties start as null, so readers should not assume any text is
        /// present.
        /// </summary>
        [Category("水泵信息")]
        public string PumpName { get; set; }                // 水泵名称(异)

        [Category("水泵信息")]
        public string PumpType { get; set; }                // 水泵类型(异)

        [Category("水泵信息")]
        public double PumpLength { get; set; }              // 水泵长度(异)

        [Category("水泵信息")]
        public double PumpWidth { get; set; }               // 水泵宽度(异)

        [Category("水泵信息")]
        public double PumpHeight { get; set; }              // 水泵高度(异)

        [Category("水泵信息")]
        public double PumpElevation { get; set; }           // 水泵标高(异)

        [Category("水泵信息")]
        public string PumpModel { get; set; }               // 水泵型号(异)

        /// <summary>
        /// The rating fields are independent numbers: nothing derives one from another, and each
        /// reads 0 until it is assigned.
        /// </summary>
        [Category("水泵信息")]
        public double DesignFlow { get; set; }              // 设计流量(异)

        [Category("水泵信息")]
        public double HydraulicHead { get; set; }           // 水力扬程(异)

        [Category("水泵信息")]
        public double WorkingPressure { get; set; }         // 工作压力(异)

        [Category("水泵信息")]
        public double RatedVoltage { get; set; }            // 额定电压(异)

        [Category("水泵信息")]
        public double RatedPower { get; set; }              // 额定功率(异)

        [Category("水泵信息")]
        public double PowerFactor { get; set; }             // 功率因数(异)
    }
}
