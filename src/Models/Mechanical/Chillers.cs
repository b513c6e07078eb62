/*
 * Stores a chiller's performance coefficient, type, cooling method, variable-frequency flag and
 * cooling capacity as plain settable properties in one Category on the inherited MEP graphic
 * object.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    /// <summary>
    /// 冷水机组构件对象
    /// </summary>
    public class Chillers : MepGraphicObject
    {
        /// <summary>
        /// COP starts at 0 and is not derived from CoolingCapacity or any power value.
        /// </summary>
        private double _COP;
        /// <summary>
        /// 制冷性能系数
        /// </summary>
        [Category("冷水机组信息")]
        public double COP
        {
            get { return _COP; } set { _COP = value; }
        }
        private string _ChillerType;
        /// <summary>
        /// 冷水机组类型
        /// </summary>
        [Category("冷水机组信息")]
        public string ChillerType
        {
            get { return _ChillerType; } set { _ChillerType = value; }
        }
        private string _CoolingType;
        /// <summary>
        /// 冷却方式
        /// </summary>
        [Category("冷水机组信息")]
        public string CoolingType
        {
            get { return _CoolingType; } set { _CoolingType = value; }
        }
        /// <summary>
        /// The flag defaults to false, so a chiller whose drive type was never recorded reads as
        /// not variable-frequency.
        /// </summary>
        private bool _IfFrequencyConversion;
        /// <summary>
        /// 是否变频机组
        /// </summary>
        [Category("冷水机组信息")]
        public bool IfFrequencyConversion
        {
            get { return _IfFrequencyConversion; } set { _IfFrequencyConversion = value; }
        }
        /// <summary>
        /// Capacity accepts any double; no sign or unit check is made.
        /// </summary>
        private double _CoolingCapacity;
        /// <summary>
        /// 制冷量
        /// </summary>
        [Category("冷水机组信息")]
        public double CoolingCapacity
        {
            get { return _CoolingCapacity; } set { _CoolingCapacity = value; }
        }
        /// <summary>
        /// 冷水机组构件对象
        /// </summary>
        public Chillers()
        {
        }
    }
}
