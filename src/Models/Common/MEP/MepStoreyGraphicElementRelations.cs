/*
 * Links one graphic element, by id and type, to a storey given both by id and by number.
 */
namespace XDBExport.Models.Common.MEP
{
    using System.ComponentModel;

    public class MepStoreyGraphicElementRelations : XDBObject
    {
        /// <summary>
        /// 楼层编号
        /// </summary>
        [Category("构件楼层关系")]
        public long StoreyId { get; set; }

        /// <summary>
        /// 楼层编号
        /// </summary>
        [Category("构件楼层关系")]
        public int StoreyNo { get; set; }

        [Category("构件楼层关系")]
        public long GraphicElementId { get; set; }

        /// <summary>
        /// A free string, so any type text is accepted.
        /// </summary>
        [Category("构件楼层关系")]
        public string GraphicElementType { get; set; }
    }
}
