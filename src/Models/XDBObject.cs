#region using namespaces
using System;
#endregion

namespace XDBExport.Models
{
    /// <summary>
    /// XDB导出对象的基类
    /// <para>概述：XDB中凡是和模型相关的对象都继承自XDBObject</para>
    ///  <para>该对象支持：</para>
    ///  <para> 1）程序内部id属性</para>
    ///  <para> 2）外部引用Guid属性</para>
    ///  <para> 3）项目的UserLabel属性（项目自行添加）</para>
    ///  <para> 4）项目扩展属性（扩展属性为XDB中的数据实体词典提供了自行扩展能力）</para>
    /// </summary>
    public class XDBObject
        {
        #region [Const Field and Static Field]
        /// <summary>
        /// Static, so one value is shared by every XDBObject subclass in the process rather than
        /// kept per type. The start of 1.1×10^18 sits below Int64.MaxValue (about 9.22×10^18),
        /// which leaves roughly 8.1×10^18 steps before adding to it would overflow.
        /// </summary>
        protected static Int64 objIndex = 1100000000000000000;
        #endregion
        #region [Property]
        /// <summary>
        /// 主键
        /// </summary>
        public virtual Int64? Id { get; set; } = null;
        /// <summary>
        /// 对象的全局唯一Id（即外部引用GUID，用于关联两个或多个XDB中的同一个实体）
        /// <para>UniqueId是XDB实体的全局唯一Id。如果两个XDB内实体对象的Guid相同，则认为他们是同一个实体。</para>
        /// </summary>
        public string Guid { get; set; }
        /// <summary>
        /// XDB中实体对象的用户标签
        /// </summary>
        public string UserLabel { get; set; }
        /// <summary>
        /// XDB中实体对象的扩展属性
        /// <para>扩展属性字符串以JsonString形式存储</para>
        /// </summary>
        public string ExtendProperty { get; set; } 
        #endregion
        }
    }
