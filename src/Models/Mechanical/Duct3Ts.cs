/*
 * Stores a duct tee's section type, width and height for its main, straight and branch
 * connections, plus a system name, on top of the shared MEP graphic object fields and without
 * adding logic.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    public class Duct3Ts: MepGraphicObject
    {
        /// <summary>
        /// Each property shares this Category label, so a property grid shows them together in one
        /// group.
        /// </summary>
        [Category("风管三通信息")]
        public string MainSectType { get; set; }
        [Category("风管三通信息")]
        public double MainWidth { get; set; }
        [Category("风管三通信息")]
        public double MainHeight { get; set; }
        [Category("风管三通信息")]
        public string StraightSectType { get; set; }
        [Category("风管三通信息")]
        public double StraightWidth { get; set; }
        [Category("风管三通信息")]
        public double StraightHeight { get; set; }
        [Category("风管三通信息")]
        public string BranchSectType { get; set; }
        [Category("风管三通信息")]
        public double BranchWidth { get; set; }
        [Category("风管三通信息")]
        public double BranchHeight { get; set; }
        [Category("风管三通信息")]
        public string SystemName { get; set; }
    }
}
