/*
 * Carries one electrical box's name, type, size, elevation and numbering as settable properties on
 * a MepGraphicObject subtype, all grouped by one shared Category attribute.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Electrical
{
    public class DistributionBoxs : MepGraphicObject
    {
        [Category("配电柜信息")]
        public string DistributionBoxName { get; set; }

        [Category("配电柜信息")]
        public string DistributionBoxType { get; set; }

        [Category("配电柜信息")]
        public double DistributionBoxLength { get; set; }

        [Category("配电柜信息")]
        public double DistributionBoxWidth { get; set; }

        [Category("配电柜信息")]
        public double DistributionBoxHeight { get; set; }

        [Category("配电柜信息")]
        public double DistributionBoxElevation { get; set; }

        /// <summary>
        /// Front and rear links are kept as long ids, not object references; both start at 0, and
        /// nothing here checks that a matching object exists.
        /// </summary>
        [Category("配电柜信息")]
        public long FrontDistributionBoxId { get; set; }

        [Category("配电柜信息")]
        public long RearDistributionBoxId { get; set; }

        [Category("配电柜信息")]
        public string Numbering { get; set; }
    }
}
