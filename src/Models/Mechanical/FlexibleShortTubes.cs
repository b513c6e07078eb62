using System.ComponentModel;
using System.Data.SqlTypes;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    /// <summary>
    /// 柔性短管
    /// </summary>
    public class FlexibleShortTubes : MepGraphicObject
    {
        /// <summary>
        /// 类型：截面类型，枚举类型如下：
        ///0-圆
        ///1-矩形
        ///2-椭圆
        /// </summary>
        [Category("柔性短管信息")]
        public string SectType { get; set; }
        /// <summary>
        /// 宽度(mm) 
        /// </summary>
        [Category("柔性短管信息")]
        public double Width { get; set; }
        /// <summary>
        /// 高度(mm) 
        /// </summary>
        [Category("柔性短管信息")]
        public double Height { get; set; }
        /// <summary>
        /// 长度(mm) 
        /// </summary>
        [Category("柔性短管信息")]
        public double Length { get; set; }
    }
}
