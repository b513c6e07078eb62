/*
 * Carries the descriptive, dimensional, airflow and system data of one air terminal as independent
 * get/set properties on the inherited MEP graphic object. Every property carries the same
 * Category, so a property grid or another CategoryAttribute-aware display lists them together in
 * one group. No property reads or checks another, so callers may set them in any order and must
 * keep them consistent themselves.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    /// <summary>
    /// 空调风口构件对象
    /// </summary>
    public class AirTerminals : MepGraphicObject
    {
        /// <summary>
        /// String fields start as null, not empty, until a caller assigns them.
        /// </summary>
        private string _AirTerminalName;
        /// <summary>
        /// 空调风口名称
        /// </summary>
        [Category("风口信息")]
        public string AirTerminalName
        {
            get { return _AirTerminalName; } set { _AirTerminalName = value; }
        }
        private string _AirTerminalType;
        /// <summary>
        /// 空调风口类型
        /// </summary>
        [Category("风口信息")]
        public string AirTerminalType
        {
            get { return _AirTerminalType; } set { _AirTerminalType = value; }
        }

        /// <summary>
        /// Numeric dimensions start at 0 and accept any double, including negative values or NaN;
        /// nothing here enforces units or ranges.
        /// </summary>
        private double _AirTerminalLength;
        /// <summary>
        /// 空调风口長度
        /// </summary>
        [Category("风口信息")]
        public double AirTerminalLength
        {
            get { return _AirTerminalLength; } set { _AirTerminalLength = value; }
        }
        private double _AirTerminalWidth;
        /// <summary>
        /// 空调风口宽度
        /// </summary>
        [Category("风口信息")]
        public double AirTerminalWidth
        {
            get { return _AirTerminalWidth; } set { _AirTerminalWidth = value; }
        }
        private double _AirTerminalHeight;
        /// <summary>
        /// 空调风口高度
        /// </summary>
        [Category("风口信息")]
        public double AirTerminalHeight
        {
            get { return _AirTerminalHeight; } set { _AirTerminalHeight = value; }
        }
        /// <summary>
        /// Neck size is kept separately from the terminal's outer length and width, so the two sets
        /// can differ freely.
        /// </summary>
        private double _NeckLength;
        /// <summary>
        /// 管径
        /// </summary>
        [Category("风口信息")]
        public double NeckLength
        {
            get { return _NeckLength; } set { _NeckLength = value; }
        }
        private double _NeckWidth;
        /// <summary>
        /// 管宽度
        /// </summary>
        [Category("风口信息")]
        public double NeckWidth
        {
            get { return _NeckWidth; } set { _NeckWidth = value; }
        }
        /// <summary>
        /// Elevation is stored as given; the class does not relate it to the height field or
        /// compute one from the other.
        /// </summary>
        private double _AirTerminalElevation;
        /// <summary>
        /// 空调风口顶部标高
        /// </summary>
        [Category("风口信息")]
        public double AirTerminalElevation
        {
            get { return _AirTerminalElevation; } set { _AirTerminalElevation = value; }
        }
        /// <summary>
        /// Flow rate and velocity are both stored rather than derived, so changing one leaves the
        /// other untouched.
        /// </summary>
        private double _AirFlowRate;
        /// <summary>
        /// 风量
        /// </summary>
        [Category("风口信息")]
        public double AirFlowRate
        {
            get { return _AirFlowRate; } set { _AirFlowRate = value; }
        }
        private double _AirVelocity;
        /// <summary>
        /// 风速
        /// </summary>
        [Category("风口信息")]
        public double AirVelocity
        {
            get { return _AirVelocity; } set { _AirVelocity = value; }
        }
        private string _SystemName;
        /// <summary>
        /// 系统名称
        /// </summary>
        [Category("风口信息")]
        public string SystemName
        {
            get { return _SystemName; } set { _SystemName = value; }
        }
        private string _SystemType;
        /// <summary>
        /// 系统类型
        /// </summary>
        [Category("风口信息")]
        public string SystemType
        {
            get { return _SystemType; } set { _SystemType = value; }
        }
        /// <summary>
        /// The normal vector is kept as free text, not a numeric vector type; its format is
        /// whatever the caller writes.
        /// </summary>
        private string _NormalVector;
        /// <summary>
        /// 法线向量
        /// </summary>
        [Category("风口信息")]
        public string NormalVector
        {
            get { return _NormalVector; } set { _NormalVector = value; }
        }
        /// <summary>
        /// Stored alongside AirFlowRate with no check that it stays within it.
        /// </summary>
        private double _VentilationRate;
        /// <summary>
        /// 新风量
        /// </summary>
        [Category("风口信息")]
        public double VentilationRate
        {
            get { return _VentilationRate; } set { _VentilationRate = value; }
        }
        /// <summary>
        /// 空调风口构件对象
        /// </summary>
        public AirTerminals()
        {
        }
    }
}
