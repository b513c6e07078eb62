/*
 * Serializable material: color held as a long, with an optional texture id.
 */
using System;

namespace XDBExport.Models
{
    [Serializable]
    public class Materials : AutoIdObject
    {
        public long Color { get; set; }
        public long? TextureId { get; set; }
    }
}
