namespace XDBExport.Models.Plumbing
{
    using System.ComponentModel;
    using XDBExport.Models.Common.MEP;

    /// <summary>
    /// 浴盆
    /// </summary>
    public class Bidets : MepGraphicObject
    {
        /// <summary>
        /// 浴盆的尺寸名称
        /// </summary>
        [Category("浴盆信息")]
        public string BidetName { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        [Category("浴盆信息")]
        public string BidetType { get; set; }
        /// <summary>
        /// 长
        /// </summary>
        [Category("浴盆信息")]
        public double BidetLength { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        [Category("浴盆信息")]
        public double BidetWidth { get; set; }
        /// <summary>
        /// 高
        /// </summary>
        [Category("浴盆信息")]
        public double BidetHeight { get; set; }
        /// <summary>
        /// 安装标高
        /// </summary>
        [Category("浴盆信息")]
        public double BidetElevation { get; set; }
        /// <summary>
        /// 含有存水弯(布尔值)
        /// </summary>
        [Category("浴盆信息")]
        public bool HasTrap { get; set; }
    }
}
