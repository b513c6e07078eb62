/*
 * Stores a fixture's name, type, three dimensions and elevation as settable properties on top of
 * MepGraphicObject, all grouped under one Category heading.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 洗衣机、淋浴器
    /// </summary>
    public class SanitaryWares : MepGraphicObject
    {
        [Category("洗衣机、淋浴器信息")]
        public string SanitaryWareName { get; set; }            // 洗衣机、淋浴器名称(异)

        [Category("洗衣机、淋浴器信息")]
        public string SanitaryWareType { get; set; }            // 洗衣机、淋浴器类型(异)

        /// <summary>
        /// Length, width and height are separate doubles with no validation, so zero or negative
        /// values pass through unchanged.
        /// </summary>
        [Category("洗衣机、淋浴器信息")]
        public double SanitaryWareLength { get; set; }          // 洗衣机、淋浴器长度(异)

        [Category("洗衣机、淋浴器信息")]
        public double SanitaryWareWidth { get; set; }           // 洗衣机、淋浴器宽度(异)

        [Category("洗衣机、淋浴器信息")]
        public double SanitaryWareHeight { get; set; }          // 洗衣机、淋浴器高度(异)

        [Category("洗衣机、淋浴器信息")]
        public double SanitaryWareElevation { get; set; }       // 洗衣机、淋浴器标高(异)
    }
}
