using System.ComponentModel;
using XDBExport.Models.Common;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 地下水井
    /// </summary>
    public class Wells : MepGraphicObject
    {
        /// <summary>
        /// 水井名称
        /// </summary>
        [Category("水井信息")]
        public string WellName
        {
            // Auto-property with no check; it defaults to null and may be empty or repeated across
            // wells.
            get; set;
        }

        /// <summary>
        /// 水井类型
        /// </summary>
        [Category("水井信息")]
        public string WellType
        {
            // Free text with no fixed set of values; null until assigned.
            get; set;
        }

        /// <summary>
        /// 水井长 单位mm 
        /// </summary>
        [Category("水井信息")]
        public double WellLength
        {
            get; set;
        }

        /// <summary>
        /// 水井宽 单位mm
        /// </summary>
        [Category("水井信息")]
        public double WellWidth
        {
            get; set;
        }

        /// <summary>
        /// 水井深 单位mm
        /// </summary>
        [Category("水井信息")]
        public double WellHeight
        {
            // Depth in mm; nothing here rejects zero or negative values.
            get; set;
        }

        /// <summary>
        /// 井口标高 单位mm
        /// </summary>
        [Category("水井信息")]
        public double WellElevation
        {
            // Elevation is in mm like the dimensions, so compare it only with other mm values.
            get; set;
        }


        /// <summary>
        /// 水井有效容积 单位m3 = L x W x H x 95%
        /// </summary>
        [Category("水井信息")]
        public double EffectiveCapacity
        {
            // Stored value only; nothing here derives it from the dimensions, so editing length,
            // width or depth leaves it stale. Example: 2000 × 1500 × 1000 mm is 3 m³, and 95% of
            // that gives 2.85 m³. Note the mm-to-m³ factor of 10^9.
            get; set;
        }
    }
}
