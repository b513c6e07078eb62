using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 水箱实体类
    /// 继承 MepGraphicObject，包含几何参数和容量等额外属性
    /// </summary>
    public class Tanks : MepGraphicObject
    {
        #region 水箱特有属性

        /// <summary>
        /// 水箱名称
        /// </summary>
        [Category("水箱信息")]
        public string TankName { get; set; }

        /// <summary>
        /// 水箱类型
        /// </summary>
        [Category("水箱信息")]
        public string TankType { get; set; }

        /// <summary>
        /// 长（mm）
        /// </summary>
        [Category("水箱信息")]
        public double TankLength { get; set; }

        /// <summary>
        /// 宽（mm）
        /// </summary>
        [Category("水箱信息")]
        public double TankWidth { get; set; }

        /// <summary>
        /// 高（mm）
        /// </summary>
        [Category("水箱信息")]
        public double TankHeight { get; set; }

        /// <summary>
        /// 水箱安装标高（mm）
        /// </summary>
        [Category("水箱信息")]
        public double TankElevation { get; set; }

        /// <summary>
        /// 是否附带消毒设备
        /// </summary>
        [Category("水箱信息")]
        public bool IfHasDisinfect { get; set; }

        /// <summary>
        /// 进水管管径（mm）
        /// </summary>
        [Category("水箱信息")]
        public double InletDiameter { get; set; }

        /// <summary>
        /// 进水管最低标高（mm）
        /// </summary>
        [Category("水箱信息")]
        public double InletLowestElevation { get; set; }

        /// <summary>
        /// 溢流边缘标高（mm）
        /// </summary>
        [Category("水箱信息")]
        public double OverflowEdgeElevation { get; set; }

        /// <summary>
        /// 有效容积
        /// </summary>
        [Category("水箱信息")]
        public double EffectiveVolume { get; set; }

        #endregion
    }
}
