using System;

namespace XDBExport.Models
{
    /// <summary>楼层与图形元件关系</summary>
    [Serializable]
    public class StoreyGraphicElementRelations : AutoIdObject
    {
        /// <summary>楼层ID</summary>
        public long? StoreyId { get; set; }

        /// <summary>图形元件ID</summary>
        public long? GraphicElementId { get; set; }
    }
}
