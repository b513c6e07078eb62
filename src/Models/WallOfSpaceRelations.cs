/*
 * Serializable link record pairing one space id with one wall id.
 */
using System;

namespace XDBExport.Models
{
    [Serializable]
    public class WallOfSpaceRelations : AutoIdObject
    {
        public long SpaceId { get; set; }

        public long WallId { get; set; }
    }
}
