/*
 * Gives a water tap its name, type, three dimensions and elevation as independent get/set
 * properties grouped under one Category, added to the inherited MEP graphic object.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 水龙头构件对象
    /// </summary>
    public class WaterTaps : MepGraphicObject
    {
        /// <summary>
        /// Name and type start as null; the class supplies no default text.
        /// </summary>
        private string _WaterTapName;
        /// <summary>
        /// 水龙头名称
        /// </summary> 
        [Category("水龙头信息")]
        public string WaterTapName
        {
            get { return _WaterTapName; } set { _WaterTapName = value; }
        }

        private string _WaterTapType;
        /// <summary>
        /// 水龙头类型
        /// </summary> 
        [Category("水龙头信息")]
        public string WaterTapType
        {
            get { return _WaterTapType; } set { _WaterTapType = value; }
        }
        /// <summary>
        /// Length, width and height start at 0 and accept any double, so an unset tap and a
        /// zero-sized tap look the same.
        /// </summary>
        private double _WaterTapLength;
        /// <summary>
        /// 水龙头长度
        /// </summary> 
        [Category("水龙头信息")]
        public double WaterTapLength
        {
            get { return _WaterTapLength; } set { _WaterTapLength = value; }
        }
        private double _WaterTapWidth;
        /// <summary>
        /// 水龙头宽度
        /// </summary> 
        [Category("水龙头信息")]
        public double WaterTapWidth
        {
            get { return _WaterTapWidth; } set { _WaterTapWidth = value; }
        }
        private double _WaterTapHeight;
        /// <summary>
        /// 水龙头高度
        /// </summary> 
        [Category("水龙头信息")]
        public double WaterTapHeight
        {
            get { return _WaterTapHeight; } set { _WaterTapHeight = value; }
        }
        /// <summary>
        /// Elevation is stored independently of the dimensions; nothing offsets it by the height.
        /// </summary>
        private double _WaterTapElevation;
        /// <summary>
        /// 水龙头标高
        /// </summary> 
        [Category("水龙头信息")]
        public double WaterTapElevation
        {
            get { return _WaterTapElevation; } set { _WaterTapElevation = value; }
        }
        /// <summary>
        /// 水龙头构件对象
        /// </summary>
        public WaterTaps()
        {
        }
    }
}
