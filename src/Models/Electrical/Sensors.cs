using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Electrical
{
    /// <summary>
    /// Smoke and heat sensor record. It shares SensorType, MinVoltage, MaxVoltage, StaticCurrent,
    /// AlarmCurrent, MinTemper, MaxTemper, AntiExplosion and ProtectionLevel by name with
    /// FireAlarms, but the two classes are unrelated apart from MepGraphicObject. Code that handles
    /// both must handle each type separately. All properties are grouped under "温烟感信息", so renaming
    /// that string moves them in the grid. The setters do not check anything: a null name, zero
    /// sizes, or a minimum above its maximum are stored as given.
    /// </summary>
    public class Sensors : MepGraphicObject
    {
        /// <summary>
        /// 温烟感设备名称
        /// </summary>
        [Category("温烟感信息")]
        public string ElecSensorName { get; set; }

        /// <summary>
        /// 温烟感设备类型
        /// </summary>
        [Category("温烟感信息")]
        public string ElecSensorType { get; set; }

        /// <summary>
        /// 温烟设备长度
        /// </summary>
        [Category("温烟感信息")]
        public double ElecSensorLength { get; set; }

        /// <summary>
        /// 温烟设备宽度
        /// </summary>
        [Category("温烟感信息")]
        public double ElecSensorWidth { get; set; }

        /// <summary>
        /// 温烟设备高度
        /// </summary>
        [Category("温烟感信息")]
        public double ElecSensorHeight { get; set; }

        /// <summary>
        /// 温烟设备定位高度
        /// </summary>
        [Category("温烟感信息")]
        public double ElecSensorElevation { get; set; }

        /// <summary>
        /// 温烟探测器类别
        /// </summary>
        [Category("温烟感信息")]
        public string SensorType { get; set; }

        /// <summary>
        /// 最小工作电压
        /// </summary>
        [Category("温烟感信息")]
        public double MinVoltage { get; set; }

        /// <summary>
        /// 最大工作电压
        /// </summary>
        [Category("温烟感信息")]
        public double MaxVoltage { get; set; }

        /// <summary>
        /// 静态电流
        /// </summary>
        [Category("温烟感信息")]
        public double StaticCurrent { get; set; }

        /// <summary>
        /// 报警电流
        /// </summary>
        [Category("温烟感信息")]
        public double AlarmCurrent { get; set; }

        /// <summary>
        /// 最小环境温度
        /// </summary>
        [Category("温烟感信息")]
        public double MinTemper { get; set; }

        /// <summary>
        /// 最大环境温度
        /// </summary>
        [Category("温烟感信息")]
        public double MaxTemper { get; set; }

        /// <summary>
        /// 防爆
        /// </summary>
        [Category("温烟感信息")]
        public bool AntiExplosion { get; set; }

        /// <summary>
        /// IP防护等级
        /// </summary>
        [Category("温烟感信息")]
        public string ProtectionLevel { get; set; }
    }
}
