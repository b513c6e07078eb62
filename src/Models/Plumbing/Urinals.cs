using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 小便器实体类
    /// 继承 MepGraphicObject，包含几何参数
    /// </summary>
    public class Urinals : MepGraphicObject
    {
        #region 小便器特有属性

        /// <summary>
        /// 小便器名称
        /// </summary>
        [Category("小便器信息")]
        public string UrinalName { get; set; }

        /// <summary>
        /// 小便器类型
        /// </summary>
        [Category("小便器信息")]
        public string UrinalType { get; set; }

        /// <summary>
        /// 长（mm）
        /// </summary>
        [Category("小便器信息")]
        public double UrinalLength { get; set; }

        /// <summary>
        /// 宽（mm）
        /// </summary>
        [Category("小便器信息")]
        public double UrinalWidth { get; set; }

        /// <summary>
        /// 高（mm）
        /// </summary>
        [Category("小便器信息")]
        public double UrinalHeight { get; set; }

        /// <summary>
        /// 小便器安装标高（mm）
        /// </summary>
        [Category("小便器信息")]
        public double UrinalElevation { get; set; }

        /// <summary>
        /// 是否附带存水弯
        /// </summary>
        [Category("小便器信息")]
        public bool HasTrap { get; set; }

        #endregion
    }
}
