using System.ComponentModel;
using XDBExport.Models.Common;

namespace XDBExport.Models.Electrical
{
    /// <summary>灯具类</summary>
    public class Lamps : Common.MEP.MepGraphicObject
    {
        /// <summary>灯具名称</summary>
        [Category("灯具信息")]
        public string LampName { get; set; }
        /// <summary>灯具型号</summary>
        [Category("灯具信息")]
        public string LampType { get; set; }
        /// <summary>灯具长度(mm)</summary>
        [Category("灯具信息")]
        public double LampLength { get; set; }
        /// <summary>灯具宽度(mm)</summary>
        [Category("灯具信息")]
        public double LampWidth { get; set; }
        /// <summary>灯具高度(mm)</summary>
        [Category("灯具信息")]
        public double LampHeight { get; set; }
        /// <summary>灯具标高(mm)</summary>
        [Category("灯具信息")]
        public double LampElevation { get; set; }
        /// <summary>光源类型</summary>
        [Category("灯具信息")]
        public string LightType { get; set; }
        /// <summary>光源数量</summary>
        [Category("灯具信息")]
        public int LightNum { get; set; }
        /// <summary>灯源功率(W)</summary>
        [Category("灯具信息")]
        public double LightPower { get; set; }
        /// <summary>灯源光通量(lm)</summary>
        [Category("灯具信息")]
        public double LightFlux { get; set; }
        /// <summary>镇流器功率(W)</summary>
        [Category("灯具信息")]
        public double BallastPower { get; set; }
        /// <summary>功率因数</summary>
        [Category("灯具信息")]
        public double PowerFactor { get; set; }
        /// <summary>灯具输入方式</summary>
        [Category("灯具信息")]
        public string LightInputWay { get; set; }
        /// <summary>灯具额定电压(V)</summary>
        [Category("灯具信息")]
        public double RatedVoltage { get; set; }
        /// <summary>灯具显色指数(Ra)</summary>
        [Category("灯具信息")]
        public double LampRa { get; set; }
        /// <summary>灯具色温(K)</summary>
        [Category("灯具信息")]
        public double ColorTemper { get; set; }
        /// <summary>灯具效率(Im/W)</summary>
        [Category("灯具信息")]
        public double LightEfficiency { get; set; }
        /// <summary>灯具保护等级</summary>
        [Category("灯具信息")]
        public string ProtectLevel { get; set; }
        /// <summary>灯具应急连续供电时间(min)</summary>
        [Category("灯具信息")]
        public double SparePowerContinuousSupplyTime { get; set; }
    }
}
