namespace XDBExport.Models.Common.MEP
{

    /// <summary>
    /// File-level details; Md5 is only a stored string and is never computed or verified by this
    /// class.
    /// </summary>
    public class MepXDBInformations : XDBObject
    {
        /// <summary>
        /// 软件名称
        /// </summary>
        public string SoftwareName { get; set; }

        /// <summary>
        /// 软件版本
        /// </summary>
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// 坐标单位
        /// </summary>
        public UnitType VerticesUnitType { get; set; }

        /// <summary>
        /// Md5加密密文
        /// </summary>
        public string Md5 { get; set; }
    }
}
