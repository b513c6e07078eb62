/*
 * Holds an electrical board's descriptive values as plain auto-properties extending
 * MepGraphicObject, with no logic or validation; every property carries the same Category
 * attribute, so a category-aware viewer such as a property grid lists them under one heading.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Electrical
{
    public class DistributionBoards : MepGraphicObject
    {
        [Category("配电箱信息")]
        public string ElementName { get; set; }

        [Category("配电箱信息")]
        public double DistributionBoardWidth { get; set; }

        [Category("配电箱信息")]
        public double DistributionBoardHeight { get; set; }

        [Category("配电箱信息")]
        public double DistributionBoardDepth { get; set; }

        [Category("配电箱信息")]
        public double EndElevation { get; set; }

        [Category("配电箱信息")]
        public string DistributionBoardNumber { get; set; }

        [Category("配电箱信息")]
        public string InstallType { get; set; }

        /// <summary>
        /// Each double defaults to 0 until set, and nothing here relates power, power factor,
        /// voltage and current to one another, so callers fill each value separately.
        /// </summary>
        [Category("配电箱信息")]
        public double DistributionBoardPower { get; set; }

        [Category("配电箱信息")]
        public double PowerFactor { get; set; }

        [Category("配电箱信息")]
        public double EditNeedFactor { get; set; }

        [Category("配电箱信息")]
        public double RatedVoltage { get; set; }

        [Category("配电箱信息")]
        public double RatedCurrent { get; set; }
    }
}
