/*
 * Graphic element keeping its component category as a raw int, not the enum, plus CateId.
 */
using System;

namespace XDBExport.Models
{
    [Serializable]
    public class Proxys : GraphicElement
    {
        public int ComponentCategory { get; set; }

        public int CateId { get; set; }
    }
}
