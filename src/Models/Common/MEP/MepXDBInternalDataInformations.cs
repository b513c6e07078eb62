namespace XDBExport.Models.Common.MEP
{

    /// <summary>
    /// Version details for the file; VersionNo is text, so versions compared as strings do not
    /// order numerically.
    /// </summary>
    public class MepXDBInternalDataInformations : XDBObject
    {
        /// <summary>
        /// 版本名称
        /// </summary>
        public string VersionName { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string VersionNo { get; set; }

        /// <summary>
        /// 插件版本名称
        /// </summary>
        public string PluginVersion { get; set; }

        /// <summary>
        /// xdb类型
        /// </summary>
        public XDBType XdbType { get; set; }
    }
}
