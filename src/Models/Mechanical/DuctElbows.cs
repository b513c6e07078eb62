/*
 * Stores a duct elbow's section type, width, height and system name as one size set for the whole
 * fitting, on top of the shared MEP fields.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    public class DuctElbows: MepGraphicObject
    {
        [Category("风管弯头信息")]
        public string SectType { get; set; }
        [Category("风管弯头信息")]
        public double Width { get; set; }
        [Category("风管弯头信息")]
        public double Height { get; set; }
        [Category("风管弯头信息")]
        public string SystemName { get; set; }
    }
}
