using System.ComponentModel;
using System.Data.SqlTypes;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    /// <summary>
    /// 全局属性信息表
    /// </summary>
    public class HVACBCs : XDBObject
    {
        /// <summary>
        /// 是否按系统计量 
        /// </summary>
        [Category("全局属性信息")]
        public bool ItemizedMeasurementSystem { get; set; }
    }
}
