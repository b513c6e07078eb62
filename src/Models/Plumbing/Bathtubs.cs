namespace XDBExport.Models.Plumbing
{
    using System.ComponentModel;
    using XDBExport.Models.Common.MEP;

    /// <summary>
    /// 浴缸
    /// </summary>
    public class Bathtubs : MepGraphicObject
    {
        /// <summary>
        /// 浴缸的尺寸名称
        /// </summary>
        [Category("浴缸信息")]
        public string BathtubName { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        [Category("浴缸信息")]
        public string BathtubType { get; set; }
        /// <summary>
        /// 长
        /// </summary>
        [Category("浴缸信息")]
        public double BathtubLength { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        [Category("浴缸信息")]
        public double BathtubWidth { get; set; }
        /// <summary>
        /// 高
        /// </summary>
        [Category("浴缸信息")]
        public double BathtubHeight { get; set; }
        /// <summary>
        /// 安装标高
        /// </summary>
        [Category("浴缸信息")]
        public double BathtubElevation { get; set; }
        /// <summary>
        /// 含有存水弯(布尔值)
        /// </summary>
        [Category("浴缸信息")]
        public bool HasTrap { get; set; }
    }
}
