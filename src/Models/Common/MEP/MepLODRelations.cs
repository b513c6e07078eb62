namespace XDBExport.Models.Common.MEP
{
    /// <summary>
    /// MEP构件LOD关系
    /// </summary>
    public class MepLODRelations: XDBObject
    {
        /// <summary>
        /// 图元Id
        /// </summary>
        public long GraphicElementId { get; set; }

        /// <summary>
        /// 几何体Id
        /// </summary>
        public long GeometryId { get; set; }

        /// <summary>
        /// 几何细度
        /// </summary>
        public LODGrade Grade { get; set; }
    }
}
