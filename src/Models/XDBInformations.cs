#region using namespaces
using System;
#endregion

namespace XDBExport.Models
{
    /// <summary>
    /// XDB基础信息
    /// </summary>
    [Serializable]
    public class XDBInformations:AutoIdObject
        {
        #region [Property]
        /// <summary>
        /// 软件名称
        /// </summary>
        public string SoftwareName {get; set; }
        /// <summary>
        /// 软件版本号
        /// <para>eg.v3.0.2.0</para>
        /// </summary>
        public string SoftwareVersion { get; set; }
        /// <summary>
        /// 文件中数据的单位类型
        /// </summary>
        public UnitType VerticesUnitType { get; set; }
        /// <summary>
        /// 用于校验的Md5码
        /// </summary>
        public string Md5 { get; set; }
        #endregion
        }
    }
