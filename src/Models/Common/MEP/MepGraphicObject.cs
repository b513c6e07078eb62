using System.ComponentModel;

namespace XDBExport.Models.Common.MEP
{
    /// <summary>
    /// 图元
    /// </summary>
    public class MepGraphicObject : XDBObject
    {
        /// <summary>
        /// 图元名称
        /// </summary>
        [Category("通用信息")]
        public string Name { get; set; }

        /// <summary>
        /// 对应的IFC元素Id
        /// </summary>
        [Category("通用信息")]
        public string Transformer { get; set; }

        /// <summary>
        /// 构件类型
        /// </summary>
        [Category("通用信息")]
        public string ComponentType { get; set; }

        /// <summary>
        /// 图元类型
        /// </summary>
        [Category("通用信息")]
        public string GeometryType { get; set; }

        /// <summary>
        /// 楼层
        /// </summary>
        [Category("通用信息")]
        public int StoreyNo { get; set; }

        /// <summary>
        /// 专业
        /// </summary>
        [Category("通用信息")]
        public string SpecialtyType { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [Category("通用信息")]
        public string Note { get; set; }

        /// <summary>
        /// 定位
        /// </summary>
        [Category("通用信息")]
        public string Location { get; set; }

    }
}
