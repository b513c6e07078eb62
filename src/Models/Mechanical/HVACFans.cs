/*
 * Holds the descriptive and rating values of one fan as a graphic object that derives from
 * MepGraphicObject. Every property is a plain read/write wrapper around its own private field,
 * with no validation, no conversion and no link to any other property. Every property is tagged
 * with the same System.ComponentModel Category, so a component-model consumer such as a property
 * grid shows them together under one heading.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    public class HVACFans : MepGraphicObject
    {
        /// <summary>
        /// String fields start as null, not empty, so a name or type that was never set reads back
        /// as null.
        /// </summary>
        private string hVACFanName = null;

        private string hVACFanType = null;

        /// <summary>
        /// Size and elevation fields start at 0.0, so an unset value looks the same as a measured
        /// zero.
        /// </summary>
        private double hVACFanLength = 0.0;

        private double hVACFanWidth = 0.0;

        private double hVACFanHeight = 0.0;

        private double hVACFanElevation = 0.0;

        /// <summary>
        /// This field is separate from hVACFanType, and nothing in the class keeps the two strings
        /// consistent.
        /// </summary>
        private string fanType = null;

        private double hVACFanFlowRate = 0.0;

        private double totalPressure = 0.0;

        private double staticPressure = 0.0;

        private double ratedVoltage = 0.0;

        private double ratedPower = 0.0;

        private double hVACFanPowerFactor = 0.0;

        /// <summary>
        /// Both flags start false, so an unset flag reads as "no".
        /// </summary>
        private bool ifExplosionProof = false;

        private bool ifSetElectrostaticEliminator = false;

        /// <summary>
        /// The Category attribute only controls grouping when the object is inspected; the get and
        /// set behaviour does not depend on it.
        /// </summary>
        [Category("风机信息")]
        public string HVACFanName
        {
            get { return hVACFanName; }
            // The value is stored exactly as given, with no trimming or null check.
            set { hVACFanName = value; }
        }

        [Category("风机信息")]
        public string HVACFanType
        {
            get { return hVACFanType; }
            set { hVACFanType = value; }
        }

        [Category("风机信息")]
        public double HVACFanLength
        {
            get { return hVACFanLength; }
            set { hVACFanLength = value; }
        }

        [Category("风机信息")]
        public double HVACFanWidth
        {
            get { return hVACFanWidth; }
            set { hVACFanWidth = value; }
        }

        [Category("风机信息")]
        public double HVACFanHeight
        {
            get { return hVACFanHeight; }
            set { hVACFanHeight = value; }
        }

        [Category("风机信息")]
        public double HVACFanElevation
        {
            get { return hVACFanElevation; }
            set { hVACFanElevation = value; }
        }

        [Category("风机信息")]
        public string FanType
        {
            get { return fanType; }
            set { fanType = value; }
        }

        [Category("风机信息")]
        public double HVACFanFlowRate
        {
            get { return hVACFanFlowRate; }
            // Any double is accepted, including negative values or NaN.
            set { hVACFanFlowRate = value; }
        }

        [Category("风机信息")]
        public double TotalPressure
        {
            get { return totalPressure; }
            set { totalPressure = value; }
        }

        [Category("风机信息")]
        public double StaticPressure
        {
            get { return staticPressure; }
            set { staticPressure = value; }
        }

        [Category("风机信息")]
        public double RatedVoltage
        {
            get { return ratedVoltage; }
            set { ratedVoltage = value; }
        }

        [Category("风机信息")]
        public double RatedPower
        {
            get { return ratedPower; }
            set { ratedPower = value; }
        }

        [Category("风机信息")]
        public double HVACFanPowerFactor
        {
            get { return hVACFanPowerFactor; }
            // No range is enforced, so a value outside 0 to 1 is stored unchanged.
            set { hVACFanPowerFactor = value; }
        }

        [Category("风机信息")]
        public bool IfExplosionProof
        {
            get { return ifExplosionProof; }
            set { ifExplosionProof = value; }
        }

        [Category("风机信息")]
        public bool IfSetElectrostaticEliminator
        {
            get { return ifSetElectrostaticEliminator; }
            set { ifSetElectrostaticEliminator = value; }
        }
    }
}
