using System.ComponentModel;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 消防水箱
    /// </summary>
    public class FireTanks : Common.MEP.MepGraphicObject
    {
        /// <summary>
        /// All properties share one Category string, so the tank appears under a single property
        /// grid heading.
        /// </summary>
        [Category("消防水箱信息")]
        /// <summary>
        /// 消防水箱名称
        /// </summary>
        public string FireTankName { get; set; }

        [Category("消防水箱信息")]
        /// <summary>
        /// 消防水箱类型
        /// </summary>
        public string FireTankType { get; set; }

        [Category("消防水箱信息")]
        /// <summary>
        /// 消防水箱长度
        /// </summary>
        public double FireTankLength { get; set; }

        [Category("消防水箱信息")]
        /// <summary>
        /// 消防水箱宽度
        /// </summary>
        public double FireTankWidth { get; set; }

        [Category("消防水箱信息")]
        /// <summary>
        /// 消防水箱高度
        /// </summary>
        public double FireTankHeight { get; set; }

        [Category("消防水箱信息")]
        /// <summary>
        /// 消防水箱标高
        /// </summary>
        public double FireTankElevation { get; set; }

        /// <summary>
        /// The inlet and overflow elevations are stored independently of FireTankElevation. No code
        /// here enforces their order relative to each other.
        /// </summary>
        [Category("消防水箱信息")]
        /// <summary>
        /// 消防水箱进水口最低位
        /// </summary>
        public double InletLowestElevation { get; set; }

        [Category("消防水箱信息")]
        /// <summary>
        /// 消防水箱溢流口边缘标高
        /// </summary>
        public double OverflowEdgeElevation { get; set; }

        /// <summary>
        /// The effective volume is stored as given, not computed from length, width and height.
        /// </summary>
        [Category("消防水箱信息")]
        /// <summary>
        /// 消防水箱有效容积
        /// </summary>
        public double EffectiveVolume { get; set; }
    }
}
