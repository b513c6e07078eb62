namespace XDBExport.Models.Common.MEP
{
    using System.ComponentModel;



    /// <summary>
    /// 楼层
    /// </summary>
    public class MepStoreys : XDBObject
    {
        /// <summary>
        /// 名称
        /// </summary>
        [Category("楼层信息")]
        [ReadOnly(true)]
        public string StoreyName { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        [ReadOnly(true)]
        [Category("楼层信息")]
        public int StoreyNo { get; set; }

        /// <summary>
        /// 标高
        /// </summary>
        [Category("楼层信息")]
        public double Elevation { get; set; }

        /// <summary>
        /// 高度
        /// </summary>
        [Category("楼层信息")]
        public double Height { get; set; }
    }
}
