using XDBExport.Models.Common.MEP;
using System.ComponentModel;

namespace XDBExport.Models.Electrical
{
    /// <summary>
    /// 变压器
    /// </summary>
    public class Transformers: MepGraphicObject
    {
        /// <summary>
        /// 变压器名称
        /// </summary>
        [Category("变压器信息")]
        public string TransformerName { get; set; }

        /// <summary>
        /// 变压器类型
        /// </summary>
        [Category("变压器信息")]
        public string TransformerType { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        [Category("变压器信息")]
        public double TransformerLength { get; set; }
       
        /// <summary>
        /// 宽
        /// </summary>
        [Category("变压器信息")]
        public double TransformerWidth { get; set; }
       
        /// <summary>
        /// 高
        /// </summary>
        [Category("变压器信息")]
        public double TransformerHeight { get; set; }

        /// <summary>
        /// 标高
        /// </summary>
        [Category("变压器信息")]
        public double TransformerElevation { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        [Category("变压器信息")]
        public string TransformerModel { get; set; }


        /// <summary>
        /// 绝缘等级
        /// </summary>
        [Category("变压器信息")]
        public string InsulationClass { get; set; }

        /// <summary>
        /// 变压器额定容量
        /// </summary>
        [Category("变压器信息")]
        public double RatedPower { get; set; }


        /// <summary>
        /// 额定一次侧电压，单位：V 或 kV
        /// </summary>
        [Category("变压器信息")]
        public double PrimaryVoltage { get; set; }

        /// <summary>
        /// 额定二次侧电压，单位：V 或 kV
        /// </summary>
        [Category("变压器信息")]
        public double SecondaryVoltage { get; set; }


        /// <summary>
        ///  二次侧额定电流，单位：A 或 kA
        /// </summary>
        [Category("变压器信息")]
        public double RatedSecondaryCurrent { get; set; }

        /// <summary>
        /// 额定频率，单位：Hz
        /// </summary>
        [Category("变压器信息")]
        public double RatedFrequency { get; set; }

        /// <summary>
        /// 空载损耗，单位：W 或 kW
        /// </summary>
        [Category("变压器信息")]
        public double NoLoadLoss { get; set; }


        /// <summary>
        ///  负载损耗，单位：W 或 kW
        /// </summary>
        [Category("变压器信息")]
        public double LoadLoss { get; set; }

        /// <summary>
        /// 励磁功率，单位：VA 或 kVA
        /// </summary>
        [Category("变压器信息")]
        public double InspectingPower { get; set; }

        /// <summary>
        /// 空载电流，单位：A 或 kA
        /// </summary>
        [Category("变压器信息")]
        public double NoLoadCurrent { get; set; }


        /// <summary>
        ///  相数，单相、三相
        /// </summary>
        [Category("变压器信息")]
        public string PhaseType { get; set; }

        /// <summary>
        /// 冷却方式，自然冷却、风冷
        /// </summary>
        [Category("变压器信息")]
        public string CoolingMethod { get; set; }

        /// <summary>
        /// 防护等级，IP00
        /// </summary>
        [Category("变压器信息")]
        public string ProtectionLevel { get; set; }

    }
}
