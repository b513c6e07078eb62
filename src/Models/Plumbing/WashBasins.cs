using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 洗手盆实体类
    /// 继承 MepGraphicObject，包含几何参数
    /// </summary>
    public class WashBasins : MepGraphicObject
    {
        #region 洗手盆特有属性

        /// <summary>
        /// 洗手盆名称
        /// </summary>
        [Category("洗手盆信息")]
        public string WashBasinName { get; set; }

        /// <summary>
        /// 洗手盆类型
        /// </summary>
        [Category("洗手盆信息")]
        public string WashBasinType { get; set; }

        /// <summary>
        /// 长（mm）
        /// </summary>
        [Category("洗手盆信息")]
        public double WashBasinLength { get; set; }

        /// <summary>
        /// 宽（mm）
        /// </summary>
        [Category("洗手盆信息")]
        public double WashBasinWidth { get; set; }

        /// <summary>
        /// 高（mm）
        /// </summary>
        [Category("洗手盆信息")]
        public double WashBasinHeight { get; set; }

        /// <summary>
        /// 洗手盆安装标高（mm）
        /// </summary>
        [Category("洗手盆信息")]
        public double WashBasinElevation { get; set; }

        /// <summary>
        /// 是否附带存水弯
        /// </summary>
        [Category("洗手盆信息")]
        public bool HasTrap { get; set; }

        #endregion
    }
}
