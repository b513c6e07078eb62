using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 大便器实体类
    /// 继承 MepGraphicObject，包含几何参数
    /// </summary>
    public class ToiletPans : MepGraphicObject
    {
        #region 大便器特有属性

        /// <summary>
        /// 大便器名称
        /// </summary>
        [Category("大便器信息")]
        public string ToiletPanName { get; set; }

        /// <summary>
        /// 大便器类型
        /// </summary>
        [Category("大便器信息")]
        public string ToiletPanType { get; set; }

        /// <summary>
        /// 长（mm）
        /// </summary>
        [Category("大便器信息")]
        public double ToiletPanLength { get; set; }

        /// <summary>
        /// 宽（mm）
        /// </summary>
        [Category("大便器信息")]
        public double ToiletPanWidth { get; set; }

        /// <summary>
        /// 高（mm）
        /// </summary>
        [Category("大便器信息")]
        public double ToiletPanHeight { get; set; }

        /// <summary>
        /// 大便器安装标高（mm）
        /// </summary>
        [Category("大便器信息")]
        public double ToiletPanElevation { get; set; }

        /// <summary>
        /// 冲洗水量
        /// </summary>
        [Category("大便器信息")]
        public double ToiletPanFlush { get; set; }

        /// <summary>
        /// 是否附带存水弯
        /// </summary>
        [Category("大便器信息")]
        public bool HasTrap { get; set; }

        /// <summary>
        /// 排水当量
        /// </summary>
        [Category("大便器信息")]
        public double DrainEQP { get; set; }

        #endregion
    }
}
