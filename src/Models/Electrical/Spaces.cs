using System.ComponentModel;
using XDBExport.Models.Common;

namespace XDBExport.Models.Electrical
{
    /// <summary>照明空间</summary>
    public class Spaces : Common.MEP.MepGraphicObject
    {
        /// <summary>照明空间名称</summary>
        [Category("照明空间信息")]
        public string SpaceName { get; set; }
        /// <summary>照度标准值(Ix)</summary>
        [Category("照明空间信息")]
        public double IlluminanceStandardValue { get; set; }
        /// <summary>照明功率密度限值(W/㎡)</summary>
        [Category("照明空间信息")]
        public double LightingPowerDensityLimit { get; set; }
    }
}
