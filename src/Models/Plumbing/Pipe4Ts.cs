using System.ComponentModel;
using XDBExport.Models.Common;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 四通
    /// </summary>
    public class Pipe4Ts : MepGraphicObject
    {

        /// <summary>
        /// 主管DN 单位mm
        /// </summary>        
        [Category("水管四通信息")]
        public double MainPipeDN
        {
            // DN values default to 0; no ordering between main, straight and branch sizes is
            // enforced.
            get; set;
        }

        /// <summary>
        /// 直管DN 单位mm
        /// </summary>
        [Category("水管四通信息")]
        public double StraightPipeDN
        {
            get; set;
        }

        /// <summary>
        /// 支管1DN 单位mm
        /// </summary>
        [Category("水管四通信息")]
        public double BranchPipe1DN
        {
            // The two branch sizes are stored independently and may differ.
            get; set;
        }

        /// <summary>
        /// 支管2DN 单位mm
        /// </summary>
        [Category("水管四通信息")]
        public double BranchPipe2DN
        {
            get; set;
        }

        /// <summary>
        /// 系统名称
        /// </summary>
        [Category("水管四通信息")]
        public string SystemName
        {
            // Same free-text rule as the tee: null until set, with no validation.
            get; set;
        }
    }
}
