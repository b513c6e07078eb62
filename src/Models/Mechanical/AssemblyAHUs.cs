/*
 * Records a combined air-handling unit's name, top elevation and pressure as three independent
 * settable properties grouped under one Category on the inherited MEP graphic object.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    /// <summary>
    /// 组合空调机组构件对象
    /// </summary>
    public class AssemblyAHUs : MepGraphicObject
    {
        /// <summary>
        /// Starts as null until set; the numeric fields below start at 0.
        /// </summary>
        private string _AssemblyAHUName;
        /// <summary>
        /// 组合空调机组名称
        /// </summary>
        [Category("组合空调机组信息")]
        public string AssemblyAHUName
        {
            get { return _AssemblyAHUName; } set { _AssemblyAHUName = value; }
        }
        private double _AssemblyAHUElevation;
        /// <summary>
        /// 组合空调机组顶部标高
        /// </summary>
        [Category("组合空调机组信息")]
        public double AssemblyAHUElevation
        {
            get { return _AssemblyAHUElevation; } set { _AssemblyAHUElevation = value; }
        }
        /// <summary>
        /// Pressure is stored as any double, with no unit or range check.
        /// </summary>
        private double _AssemblyAHUPressure;
        /// <summary>
        /// 组合空调机组压力
        /// </summary>
        [Category("组合空调机组信息")]
        public double AssemblyAHUPressure
        {
            get { return _AssemblyAHUPressure; } set { _AssemblyAHUPressure = value; }
        }
        /// <summary>
        /// 组合空调机组构件对象
        /// </summary>
        public AssemblyAHUs()
        {
        }
    }
}
