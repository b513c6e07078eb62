using System.ComponentModel;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 消防喷头
    /// </summary>
    public class FireSprinklers : Common.MEP.MepGraphicObject
    {
        /// <summary>
        /// All properties carry the same Category text, which puts the whole sprinkler under one
        /// property grid heading. Changing the text on one property splits it into a separate
        /// group.
        /// </summary>
        [Category("消防喷头信息")]
        /// <summary>
        /// 消防喷头名称
        /// </summary>
        public string FireSprinklerName { get; set; }

        [Category("消防喷头信息")]
        /// <summary>
        /// 消防喷头类型
        /// </summary>
        public string FireSprinklerType { get; set; }

        [Category("消防喷头信息")]
        /// <summary>
        /// 消防喷头长度
        /// </summary>
        public double FireSprinklerLength { get; set; }

        [Category("消防喷头信息")]
        /// <summary>
        /// 消防喷头宽度
        /// </summary>
        public double FireSprinklerWidth { get; set; }

        [Category("消防喷头信息")]
        /// <summary>
        /// 消防喷头高度
        /// </summary>
        public double FireSprinklerHeight { get; set; }

        [Category("消防喷头信息")]
        /// <summary>
        /// 消防喷头标高
        /// </summary>
        public double FireSprinklerElevation { get; set; }

        /// <summary>
        /// The property name says Strength but its doc text says nominal diameter. The stored value
        /// follows whatever the exporter assigns, not the name.
        /// </summary>
        [Category("消防喷头信息")]
        /// <summary>
        /// 消防喷头公称直径
        /// </summary>
        public double FireSprinklerStrength { get; set; }

        [Category("消防喷头信息")]
        /// <summary>
        /// 消防喷头保护面积
        /// </summary>
        public double FireSprinklerArea { get; set; }

        /// <summary>
        /// This is the second diameter-like value, kept apart from FireSprinklerStrength. Keep both
        /// when mapping fields.
        /// </summary>
        [Category("消防喷头信息")]
        /// <summary>
        /// 消防喷头直径
        /// </summary>
        public double DrencherSprinklerStrength { get; set; }

        /// <summary>
        /// This is separate from FireSprinklerType, and the two strings may differ.
        /// </summary>
        [Category("消防喷头信息")]
        /// <summary>
        /// 喷头类型
        /// </summary>
        public string SprinklerType { get; set; }

        /// <summary>
        /// The flow coefficient and the rated pressure are independent doubles. Nothing here
        /// derives one from the other.
        /// </summary>
        [Category("消防喷头信息")]
        /// <summary>
        /// 流量系数
        /// </summary>
        public double FlowCoefficient { get; set; }

        [Category("消防喷头信息")]
        /// <summary>
        /// 额定工作压力
        /// </summary>
        public double RatedWorkPressure { get; set; }

        [Category("消防喷头信息")]
        /// <summary>
        /// 保护区域类型
        /// </summary>
        public string ProtectedAreaType { get; set; }

        [Category("消防喷头信息")]
        /// <summary>
        /// 响应时间性能
        /// </summary>
        public string ResponseTimePerformance { get; set; }
    }
}
