namespace XDBExport.Models.Plumbing
{
    using System.ComponentModel;
    using XDBExport.Models.Common.MEP;

    /// <summary>
    /// 地面消火栓
    /// </summary>
    public class FireHydrants : MepGraphicObject
    {
        /// <summary>
        /// 消火栓的尺寸名称
        /// </summary>
        [Category("消火栓信息")]
        public string FireHydrantName { get; set; }
        /// <summary>
        /// 消火栓的类型
        /// </summary>
        [Category("消火栓信息")]
        public string FireHydrantType { get; set; }
        /// <summary>
        /// 长度
        /// </summary>
        [Category("消火栓信息")]
        public double FireHydrantLength { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        [Category("消火栓信息")]
        public double FireHydrantWidth { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        [Category("消火栓信息")]
        public double FireHydrantHeight { get; set; }
        /// <summary>
        /// 底面偏离标高
        /// </summary>
        [Category("消火栓信息")]
        public double FireHydrantElevation { get; set; }
        /// <summary>
        ///消防用水设备流量
        /// </summary>
        [Category("消火栓信息")]
        public double FlowHydrant { get; set; }
    }
}
