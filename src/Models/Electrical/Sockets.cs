using System.ComponentModel;
using XDBExport.Models.Common;

namespace XDBExport.Models.Electrical
{
    /// <summary>插座类</summary>
    public class Sockets : Common.MEP.MepGraphicObject
    {
        /// <summary>插座名称</summary>
        [Category("插座信息")]
        public string ElecSocketName { get; set; }
        /// <summary>插座型号</summary>
        [Category("插座信息")]
        public string ElecSocketType { get; set; }
        /// <summary>插座长度(mm)</summary>
        [Category("插座信息")]
        public double ElecSocketLength { get; set; }
        /// <summary>插座宽度(mm)</summary>
        [Category("插座信息")]
        public double ElecSocketWidth { get; set; }
        /// <summary>插座高度(mm)</summary>
        [Category("插座信息")]
        public double ElecSocketHeight { get; set; }
        /// <summary>插座标高(mm)</summary>
        [Category("插座信息")]
        public double ElecSocketElevation { get; set; }
        /// <summary>插座额定电压(V)</summary>
        [Category("插座信息")]
        public double RatedVoltage { get; set; }
        /// <summary>插座额定电流(A)</summary>
        [Category("插座信息")]
        public double RatedCurrent { get; set; }
        /// <summary>插座相位类型</summary>
        [Category("插座信息")]
        public string PhaseType { get; set; }
        /// <summary>插座类型(一/二/三)</summary>
        [Category("插座信息")]
        public string SocketType { get; set; }
        /// <summary>是否有安全门</summary>
        [Category("插座信息")]
        public bool IsSafety { get; set; }
    }
}
