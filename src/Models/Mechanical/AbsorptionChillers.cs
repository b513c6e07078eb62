/*
 * Holds two efficiency ratios for an absorption chiller as plain settable values on top of the
 * inherited MEP graphic object, with no validation or derived logic.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    /// <summary>
    /// 吸收式冷水机组构件对象
    /// </summary>
    public class AbsorptionChillers : MepGraphicObject
    {
        /// <summary>
        /// Backing field for the cooling ratio; it starts at 0 until assigned, so an unset value
        /// can't be told apart from a real zero.
        /// </summary>
        private double _PerformanceRate;
        /// <summary>
        /// 能效比
        /// </summary>
        [Category("吸收式冷水机组信息")]
        public double PerformanceRate
        {
            get { return _PerformanceRate; } set { _PerformanceRate = value; }
        }
        private double _HeatingPerformanceRate;
        /// <summary>
        /// 供暖能效比
        /// </summary>
        [Category("吸收式冷水机组信息")]
        public double HeatingPerformanceRate
        {
            get { return _HeatingPerformanceRate; } set { _HeatingPerformanceRate = value; }
        }
        /// <summary>
        /// 吸收式冷水机组构件对象
        /// </summary>
        public AbsorptionChillers()
        {
        }
    }
}
