/*
 * Adds a damper name and type, both plain strings, to the shared MEP graphic object fields.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    public class DuctDampers: MepGraphicObject
    {
        [Category("风阀信息")]
        public string DuctDamperName { get; set; }
        [Category("风阀信息")]
        public string DuctDamperType { get; set; }
    }
}
