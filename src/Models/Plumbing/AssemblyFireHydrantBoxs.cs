namespace XDBExport.Models.Plumbing
{
    using System.ComponentModel;
    using XDBExport.Models.Common.MEP;

    /// <summary>
    /// 消防组合消火栓箱，必须在一根管线上
    /// </summary>
    public class AssemblyFireHydrantBoxs : MepGraphicObject
    {
        /// <summary>
        /// 消火栓的尺寸名称
        /// </summary>
        [Category("组合消火栓箱信息")]
        public string BoxName { get; set; }
        /// <summary>
        /// 安装标高
        /// </summary>
        [Category("组合消火栓箱信息")]
        public double BoxElevation { get; set; }
        /// <summary>
        /// 设计流量
        /// </summary>
        [Category("组合消火栓箱信息")]
        public double DesignFlow { get; set; }
    }
}
