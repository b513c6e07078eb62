using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 蹲便器实体类
    /// 继承 MepGraphicObject，包含几何参数
    /// </summary>
    public class WaterClosets : MepGraphicObject
    {
        #region 蹲便器特有属性

        /// <summary>
        /// 蹲便器名称
        /// </summary>
        [Category("蹲便器信息")]
        public string WaterClosetName { get; set; }

        /// <summary>
        /// 蹲便器类型
        /// </summary>
        [Category("蹲便器信息")]
        public string WaterClosetType { get; set; }

        /// <summary>
        /// 长（mm）
        /// </summary>
        [Category("蹲便器信息")]
        public double WaterClosetLength { get; set; }

        /// <summary>
        /// 宽（mm）
        /// </summary>
        [Category("蹲便器信息")]
        public double WaterClosetWidth { get; set; }

        /// <summary>
        /// 高（mm）
        /// </summary>
        [Category("蹲便器信息")]
        public double WaterClosetHeight { get; set; }

        /// <summary>
        /// 蹲便器安装标高（mm）
        /// </summary>
        [Category("蹲便器信息")]
        public double WaterClosetElevation { get; set; }

        #endregion
    }
}
