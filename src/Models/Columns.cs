/*
 * Describes a column by its height, its maximum section width and height, and optional start and
 * end point coordinates.
 */
using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 柱
    /// </summary>
    [Serializable]
    public class Columns : GraphicElement
    {
        /// 高
        public double Height { get; set; }

        /// <summary>
        /// The start and end coordinates are nullable, so each one may be left unset independently
        /// of the others.
        /// </summary>
        public double? StartPointX { get; set; }

        public double? StartPointY { get; set; }
        
        public double? StartPointZ { get; set; }

        public double? EndPointX { get; set; }

        public double? EndPointY { get; set; }

        public double? EndPointZ { get; set; }

        public double SectionMaxWidth { get; set; }

        public double SectionMaxHeight { get; set; }
    }
}
