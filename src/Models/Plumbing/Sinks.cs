/*
 * Records a sink's name, type, size, elevation and trap flag as settable properties on
 * MepGraphicObject, with no behaviour beyond storage.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 洗涤槽
    /// </summary>
    public class Sinks : MepGraphicObject
    {
        [Category("洗涤槽信息")]
        public string SinkName { get; set; }            // 洗涤槽名称(异)

        [Category("洗涤槽信息")]
        public string SinkType { get; set; }            // 洗涤槽类型(异)

        [Category("洗涤槽信息")]
        public double SinkLength { get; set; }          // 洗涤槽长度(异)

        [Category("洗涤槽信息")]
        public double SinkWidth { get; set; }           // 洗涤槽宽度(异)

        [Category("洗涤槽信息")]
        public double SinkHeight { get; set; }          // 洗涤槽高度(异)

        [Category("洗涤槽信息")]
        public double SinkElevation { get; set; }       // 洗涤槽标高(异)

        /// <summary>
        /// A bool cannot express an unknown state, so an unset HasTrap cannot be told apart from an
        /// explicit false.
        /// </summary>
        [Category("洗涤槽信息")]
        public bool HasTrap { get; set; }               // 是否存储弯曲部分的水(异)
    }
}
