/*
 * Adds three valve attributes to MepGraphicObject, and the shared Category string groups them
 * under one heading in a property grid.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 水阀
    /// </summary>
    public class PipeValves : MepGraphicObject
    {

        [Category("水阀信息")]
        public string SystemType { get; set; }          // 系统类型(异)

        [Category("水阀信息")]
        public double Diameter { get; set; }            // 直径(异)

        /// <summary>
        /// Defaults to false when never set.
        /// </summary>
        [Category("水阀信息")]
        public bool IsTestValve { get; set; }           // 是否测试阀(异)
    }
}
