using System.ComponentModel;
using XDBExport.Models.Common;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 三通
    /// </summary>
    public class Pipe3Ts : MepGraphicObject
    {
        /// <summary>
        /// 主管DN 单位mm
        /// </summary>
        [Category("水管三通信息")]
        public double MainPipeDN
        {
            // DN values default to 0 and are not checked against each other; a branch larger than
            // the main is accepted.
            get;set;
        }

        /// <summary>
        /// 直管DN 单位mm
        /// </summary>
        [Category("水管三通信息")]
        public double StraightPipeDN
        {
            get; set;
        }

        /// <summary>
        /// 支管DN 单位mm
        /// </summary>
        [Category("水管三通信息")]
        public double BranchPipeDN
        {
            get; set;
        }

        /// <summary>
        /// 系统名称
        /// </summary>
        [Category("水管三通信息")]
        public string SystemName
        {
            // Free text, null until set; the fitting's system is not cross-checked against the
            // pipes it joins.
            get; set;
        }
    }
}
