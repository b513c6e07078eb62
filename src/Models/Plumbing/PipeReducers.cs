/*
 * Carries a pipe reducer's attributes as plain settable properties added to the inherited
 * MepGraphicObject members, with no logic of its own.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 水管变径
    /// </summary>
    public class PipeReducers : MepGraphicObject
    {
        [Category("水管变径信息")]
        public string CalculateType { get; set; }   // 计算类型(异)

        [Category("水管变径信息")]
        public double PipeLength { get; set; }      // 水管长度(异)

        [Category("水管变径信息")]
        public double PipeAngle { get; set; }       // 水管角度(异)

        /// <summary>
        /// Nothing here checks StartPipeDN against EndPipeDN, and either one reads as 0 until it is
        /// set.
        /// </summary>
        [Category("水管变径信息")]
        public double StartPipeDN { get; set; }     // 起始水管直径(异)

        [Category("水管变径信息")]
        public double EndPipeDN { get; set; }       // 终止水管直径(异)

        [Category("水管变径信息")]
        public string SystemName { get; set; }      // 所属系统(异)
    }
}
