using System.ComponentModel;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 水泵接合器
    /// </summary>
    public class FirePumpAdapters : Common.MEP.MepGraphicObject
    {
        /// <summary>
        /// Every property in this class shares one Category string, so a property grid shows them
        /// under a single heading. A new property needs the same exact text to join that group.
        /// </summary>
        [Category("水泵接合器信息")]
        /// <summary>
        /// 水泵接合器名称
        /// </summary>
        public string FirePumpAdapterName { get; set; }

        [Category("水泵接合器信息")]
        /// <summary>
        /// 水泵接合器类型
        /// </summary>
        public string FirePumpAdapterType { get; set; }

        /// <summary>
        /// The length, width and height are stored only as given. No code here checks their range,
        /// so zero or negative values pass through unchanged.
        /// </summary>
        [Category("水泵接合器信息")]
        /// <summary>
        /// 水泵接合器长度
        /// </summary>
        public double FirePumpAdapterLength { get; set; }

        [Category("水泵接合器信息")]
        /// <summary>
        /// 水泵接合器宽度
        /// </summary>
        public double FirePumpAdapterWidth { get; set; }

        [Category("水泵接合器信息")]
        /// <summary>
        /// 水泵接合器高度
        /// </summary>
        public double FirePumpAdapterHeight { get; set; }

        /// <summary>
        /// 标高
        /// </summary>
        [Category("水泵接合器信息")]
        public double FirePumpAdapterElevation { get; set; }
    }
}
