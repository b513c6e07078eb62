#region using namespaces
using System;
#endregion

namespace XDBExport.Models
{
    /// <summary>
    /// XDB基础信息
    /// </summary>
    [Serializable]
    public class XDBInternalDataInformations : AutoIdObject
        {
        #region [Property]
        /// <summary>
        /// 软件版本名,如： Autodesk Revit Architecture 2017
        /// </summary>
        public string VersionName { get; set; }
        /// <summary>
        /// 软件版本号，如： 20160223
        /// </summary>
        public string VersionNo { get; set; }
        /// <summary>
        /// 插件版本号
        /// </summary>
        public string PluginVersion { get; set; }
        /// <summary>
        /// XDB数据类型，分为数据库类型和文件类型
        /// </summary>
        public XDBType XdbType { get; set; }
        #endregion
        }
    }
