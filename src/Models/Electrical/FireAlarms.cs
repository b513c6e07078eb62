using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Electrical
{
    /// <summary>
    /// Fire alarm device record shown in a property grid, where every property falls under the
    /// single category "消防设备信息". The setters do not validate, so MinVoltage may exceed MaxVoltage
    /// and MinTemper may exceed MaxTemper. Unset values stay at their defaults: null for strings, 0
    /// for sizes, elevation, voltages and currents, and false for AntiExplosion. Code that needs a
    /// real range must check the pair itself.
    /// </summary>
    public class FireAlarms : MepGraphicObject
    {
		/// <summary>
		/// 火灾报警设备名称
		/// </summary>
        [Category("消防设备信息")]
        public string FireAlarmName { get; set; }

		/// <summary>
		/// 火灾报警设备型号
		/// </summary>
        [Category("消防设备信息")]
        public string FireAlarmType { get; set; }

		/// <summary>
		/// 火灾报警设备定长
		/// </summary>
        [Category("消防设备信息")]
        public double FireAlarmLength { get; set; }

		/// <summary>
		/// 火灾报警设备定宽
		/// </summary>
        [Category("消防设备信息")]
        public double FireAlarmWidth { get; set; }

		/// <summary>
		/// 火灾报警设备定高
		/// </summary>
        [Category("消防设备信息")]
        public double FireAlarmHeight { get; set; }

		/// <summary>
		/// 火灾报警设备定位高度
		/// </summary>
        [Category("消防设备信息")]
        public double FireAlarmElevation { get; set; }
		
		/// <summary>
		/// 火灾探测器类别
		/// </summary>
        [Category("消防设备信息")]
        public string SensorType { get; set; }

		/// <summary>
		/// 最小工作电压
		/// </summary>
        [Category("消防设备信息")]
        public double MinVoltage { get; set; }

		/// <summary>
		/// 最大工作电压
		/// </summary>
        [Category("消防设备信息")]
        public double MaxVoltage { get; set; }

		/// <summary>
		/// 静态电流
		/// </summary>
        [Category("消防设备信息")]
        public double StaticCurrent { get; set; }

		/// <summary>
		/// 报警电流
		/// </summary>
        [Category("消防设备信息")]
        public double AlarmCurrent { get; set; }

		/// <summary>
		/// 最小环境温度
		/// </summary>
        [Category("消防设备信息")]
        public double MinTemper { get; set; }

		/// <summary>
		/// 最大环境温度
		/// </summary>
        [Category("消防设备信息")]
        public double MaxTemper { get; set; }

		/// <summary>
		/// 防爆
		/// </summary>
        [Category("消防设备信息")]
        public bool AntiExplosion { get; set; }

		/// <summary>
		/// IP防护等级
		/// </summary>
        [Category("消防设备信息")]
        public string ProtectionLevel { get; set; }
    }
}
