using System.ComponentModel;
using System.Data.SqlTypes;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    /// <summary>
    /// 软风管
    /// </summary>
    public class DuctSofts : MepGraphicObject
    {
        /// <summary>
        /// 类型：截面类型，枚举类型如下：
        ///0-圆形 SECT_TYPE_ROUND                 = 0
        ///1-矩形 SECT_TYPE_RECT                  = 1
        ///2-椭圆 SECT_TYPE_OVAL                  = 2
        ///3-T形管 SECT_TYPE_TEE                  = 3
        ///4-十字形管 SECT_TYPE_CROSS             = 4
        ///5-等宽帆布 SECT_TYPE_CANVAS_FIXED_WIDTH= 5
        /// </summary>
        [Category("软风管信息")]
        public string SectType { get; set; }
        /// <summary>
        /// 宽(mm) 
        /// </summary>
        [Category("软风管信息")]
        public double DuctSoftWidth { get; set; }
        /// <summary>
        /// 高(mm) 
        /// </summary>
        [Category("软风管信息")]
        public double DuctSoftHeight { get; set; }
        /// <summary>
        /// 系统编号 
        /// </summary>
        [Category("软风管信息")]
        public string SystemNumber { get; set; }
    }
}
