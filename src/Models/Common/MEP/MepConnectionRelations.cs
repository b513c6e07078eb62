namespace XDBExport.Models.Common.MEP
{
    /// <summary>
    /// MEP构件连接关系
    /// </summary>
    public class MepConnectionRelations: XDBObject
    {
        /// <summary>
        /// 主图元Id
        /// </summary>
        public long MainElementId { get; set; }

        /// <summary>
        /// 关联图元Id
        /// </summary>
        public long LinkElementId { get; set; }

        /// <summary>
        /// 主图元类型
        /// </summary>
        public string MainElementType { get; set; }

        /// <summary>
        /// 关联图元类型
        /// </summary>
        public string LinkElementType { get; set; }
    }
}
