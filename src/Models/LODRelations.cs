/*
 * Serializable link tying an optional graphic element id and geometry id to one LODGrade.
 */
using System;

namespace XDBExport.Models
{
    [Serializable]
    public class LODRelations : AutoIdObject
    {
        public long? GraphicElementId { get; set; }

        public long? GeometryId { get; set; }
        public LODGrade Grade { get; set; }
    }
}
