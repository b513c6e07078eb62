/*
 * Stores a duct cross's section type, width and height for its main, straight and two branch
 * connections, plus a system name, on top of the shared MEP graphic object fields and without
 * adding logic.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    public class Duct4Ts: MepGraphicObject
    {
        [Category("风管四通信息")]
        public string MainSectType { get; set; }
        [Category("风管四通信息")]
        public double MainWidth { get; set; }
        [Category("风管四通信息")]
        public double MainHeight { get; set; }
        [Category("风管四通信息")]
        public string StraightSectType { get; set; }
        [Category("风管四通信息")]
        public double StraightWidth { get; set; }
        [Category("风管四通信息")]
        public double StraightHeight { get; set; }
        /// <summary>
        /// The two branches are kept as separate numbered sets, so each can have its own section
        /// type and size.
        /// </summary>
        [Category("风管四通信息")]
        public string Branch1SectType { get; set; }
        [Category("风管四通信息")]
        public double Branch1Width { get; set; }
        [Category("风管四通信息")]
        public double Branch1Height { get; set; }
        [Category("风管四通信息")]
        public string Branch2SectType { get; set; }
        [Category("风管四通信息")]
        public double Branch2Width { get; set; }
        [Category("风管四通信息")]
        public double Branch2Height { get; set; }
        [Category("风管四通信息")]
        public string SystemName { get; set; }
    }
}
