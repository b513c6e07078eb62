/*
 * Stores a duct reducer's start and end section types and sizes, plus a system name, on top of the
 * shared MEP fields.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    public class DuctReducers: MepGraphicObject
    {
        /// <summary>
        /// Start and end values are held separately, so the fitting keeps a different section at
        /// each end.
        /// </summary>
        [Category("风管变径信息")]
        public string StartSectType { get; set; }
        [Category("风管变径信息")]
        public double StartWidth { get; set; }
        [Category("风管变径信息")]
        public double StartHeight { get; set; }
        [Category("风管变径信息")]
        public string EndSectType { get; set; }
        [Category("风管变径信息")]
        public double EndWidth { get; set; }
        [Category("风管变径信息")]
        public double EndHeight { get; set; }
        [Category("风管变径信息")]
        public string SystemName { get; set; }
    }
}
