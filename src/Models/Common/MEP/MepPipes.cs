/*
 * Holds one pipe record as plain settable properties on top of MepGraphicObject, with no logic or
 * validation, so each value is exactly what the caller assigns. Every property carries the same
 * Category attribute, which groups all of them under one heading in a component-model consumer
 * such as a property grid.
 */
namespace XDBExport.Models.Common.MEP
{
    using System.ComponentModel;

    public class MepPipes : MepGraphicObject
    {
        [Category("水管信息")]
        public double PipeDN
        { get; set; }

        /// <summary>
        /// Start and end elevations are not checked against StartZ, EndZ or Gradient; keeping them
        /// consistent is up to whoever fills the object.
        /// </summary>
        [Category("水管信息")]
        public double StartElevation
        { get; set; }

        [Category("水管信息")]
        public double EndElevation
        { get; set; }

        [Category("水管信息")]
        public double Gradient
        { get; set; }

        [Category("水管信息")]
        public string SystemName
        { get; set; }

        [Category("水管信息")]
        public bool VertReferLGelv
        { get; set; }

        [Category("水管信息")]
        public int LGelvNumber
        { get; set; }

        /// <summary>
        /// Insulation and InsulationThickness keep whatever was set even when this flag is false.
        /// </summary>
        [Category("水管信息")]
        public bool HasInsulation
        { get; set; }

        [Category("水管信息")]
        public string Insulation
        { get; set; }

        [Category("水管信息")]
        public double InsulationThickness
        { get; set; }

        [Category("水管信息")]
        public string SurfaceColor
        { get; set; }

        [Category("水管信息")]
        public string AntiCorrosion
        { get; set; }

        [Category("水管信息")]
        public double InRoughCoef
        { get; set; }

        [Category("水管信息")]
        public string SubPipeName
        { get; set; }

        [Category("水管信息")]
        public double WaterTemperature
        { get; set; }

        [Category("水管信息")]
        public double Pressure
        { get; set; }

        [Category("水管信息")]
        public double StartX
        { get; set; }

        [Category("水管信息")]
        public double StartY
        { get; set; }

        [Category("水管信息")]
        public double StartZ
        { get; set; }

        [Category("水管信息")]
        public double EndX
        { get; set; }

        [Category("水管信息")]
        public double EndY
        { get; set; }

        [Category("水管信息")]
        public double EndZ
        { get; set; }
    }
}
