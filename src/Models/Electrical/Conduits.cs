/*
 * Records the attribute values of one conduit run, including the wiring it carries, as an
 * MepGraphicObject subclass. Twelve private fields back twelve properties that simply return and
 * overwrite them. All of these properties sit under one Category heading for property browsers.
 */
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Electrical
{
    public class Conduits : MepGraphicObject
    {
        /// <summary>
        /// The diameter is a double, so fractional values are stored exactly as given, with no
        /// rounding.
        /// </summary>
        private double conduitDN;
        private double startElevation;
        private double endElevation;
        private string systemName;
        /// <summary>
        /// The circuit number is held as text, so values with letters or leading zeros keep their
        /// exact form.
        /// </summary>
        private string circuitNumber;
        private string conduitType;
        private string layoutType;
        /// <summary>
        /// The wire fields describe the cables inside the conduit. They are independent of one
        /// another and of conduitDN, and no member combines them.
        /// </summary>
        private string wireType;
        /// <summary>
        /// No member combines this with wireNum or outerDiameter, so any total must be computed by
        /// the caller.
        /// </summary>
        private double wireArea;
        /// <summary>
        /// As an int, the count accepts zero or negative values without error, and it starts at 0
        /// before any set.
        /// </summary>
        private int wireNum;
        private string wireFireType;
        /// <summary>
        /// This is stored apart from conduitDN, so the two fields can hold any sizes relative to
        /// each other.
        /// </summary>
        private double outerDiameter;

        #region 线管信息

        /// <summary>
        /// 管径
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public double ConduitDN
        {
            get { return conduitDN; }
            set { conduitDN = value; }
        }

        /// <summary>
        /// 起点标高
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public double StartElevation
        {
            get { return startElevation; }
            set { startElevation = value; }
        }

        /// <summary>
        /// 终点标高
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public double EndElevation
        {
            get { return endElevation; }
            set { endElevation = value; }
        }

        /// <summary>
        /// 系统名称
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public string SystemName
        {
            get { return systemName; }
            set { systemName = value; }
        }

        /// <summary>
        /// 回路编号
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public string CircuitNumber
        {
            get { return circuitNumber; }
            set { circuitNumber = value; }
        }

        /// <summary>
        /// 线管类型
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public string ConduitType
        {
            get { return conduitType; }
            set { conduitType = value; }
        }

        /// <summary>
        /// 敷设方式
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public string LayoutType
        {
            get { return layoutType; }
            set { layoutType = value; }
        }

        /// <summary>
        /// 线缆类型
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public string WireType
        {
            get { return wireType; }
            set { wireType = value; }
        }

        /// <summary>
        /// 线缆截面积
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public double WireArea
        {
            get { return wireArea; }
            set { wireArea = value; }
        }

        /// <summary>
        /// 线缆根数
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public int WireNum
        {
            // The getter and setter only read and write the field, so assigning raises no event
            // and triggers no recalculation.
            get { return wireNum; }
            set { wireNum = value; }
        }

        /// <summary>
        /// 线缆防火
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public string WireFireType
        {
            get { return wireFireType; }
            set { wireFireType = value; }
        }

        /// <summary>
        /// 线缆外径
        /// </summary>
        [System.ComponentModel.Category("线管信息")]
        public double OuterDiameter
        {
            get { return outerDiameter; }
            set { outerDiameter = value; }
        }

        #endregion
    }
}
