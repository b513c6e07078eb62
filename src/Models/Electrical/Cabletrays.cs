/*
 * Carries the attribute values of one cable tray segment on top of MepGraphicObject. It has twelve
 * private fields, each read and written through a pass-through property in the same Category
 * group. No member derives one value from another, so the elevations, offsets, section size and
 * length are whatever the caller last assigned.
 */
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Electrical
{
    /// <summary>
    /// 桥架
    /// </summary>
    public class Cabletrays : MepGraphicObject
    {
        private string cabletrayType;
        /// <summary>
        /// This defaults to false, which reads the same as a tray explicitly set to have no cover.
        /// </summary>
        private bool hasCover;
        private double sectWidth;
        private double sectHeight;
        /// <summary>
        /// The length is stored independently of the start and end elevations and offsets, and the
        /// class does not recompute it when those change.
        /// </summary>
        private double length;
        /// <summary>
        /// Start and end values are kept as two separate fields, so a run whose ends differ is
        /// represented simply by storing two numbers, for example 3.0 and 2.8.
        /// </summary>
        private double startElevation;
        private double endElevation;
        /// <summary>
        /// The offsets are held alongside the elevations, with no relation enforced between them.
        /// </summary>
        private double startOffset;
        private double endPointOffset;
        /// <summary>
        /// Bottom and top elevation are not compared with each other or with sectHeight, so a top
        /// below the bottom is accepted as stored.
        /// </summary>
        private double bottomElevation;
        private double topElevation;
        private string systemName;

        #region 桥架信息
        /// <summary>
        /// 类型
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public string CabletrayType
        {
            get { return cabletrayType; }
            set { cabletrayType = value; }
        }
        /// <summary>
        /// 是否有盖
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public bool HasCover
        {
            get { return hasCover; }
            set { hasCover = value; }
        }
        /// <summary>
        /// 宽度
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public double SectWidth
        {
            get { return sectWidth; }
            set { sectWidth = value; }
        }
        /// <summary>
        /// 高度
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public double SectHeight
        {
            get { return sectHeight; }
            set { sectHeight = value; }
        }
        /// <summary>
        /// 长度
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public double Length
        {
            get { return length; }
            set { length = value; }
        }
        /// <summary>
        /// 起点标高
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public double StartElevation
        {
            get { return startElevation; }
            set { startElevation = value; }
        }
        /// <summary>
        /// 终点标高
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public double EndElevation
        {
            get { return endElevation; }
            set { endElevation = value; }
        }
        /// <summary>
        /// 起点偏移
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public double StartOffset
        {
            get { return startOffset; }
            set { startOffset = value; }
        }
        /// <summary>
        /// 终点偏移
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public double EndPointOffset
        {
            // This property name follows a different pattern from StartOffset, so code that binds
            // by name must use EndPointOffset exactly.
            get { return endPointOffset; }
            set { endPointOffset = value; }
        }
        /// <summary>
        /// 管桥架底标高
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public double BottomElevation
        {
            get { return bottomElevation; }
            set { bottomElevation = value; }
        }
        /// <summary>
        /// 管桥架顶标高
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public double TopElevation
        {
            get { return topElevation; }
            set { topElevation = value; }
        }
        /// <summary>
        /// 系统名称
        /// </summary>
        [System.ComponentModel.Category("桥架信息")]
        public string SystemName
        {
            // This returns null until assigned, since string fields start unset.
            get { return systemName; }
            set { systemName = value; }
        }
        #endregion
    }
}
