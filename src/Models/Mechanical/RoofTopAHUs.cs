/*
 * Holds the efficiency and cooling ratings of one rooftop unit as a MepGraphicObject. Each
 * property is a direct get and set over its own field, and all share one Category heading.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    public class RoofTopAHUs : MepGraphicObject
    {
        private double eER = 0.0;

        private double coolingCapacity = 0.0;

        /// <summary>
        /// Starts as null; nothing constrains the text to a fixed set of values.
        /// </summary>
        private string coolingType = null;

        [Category("屋顶式空调机组信息")]
        public double EER
        {
            get { return eER; }
            set { eER = value; }
        }

        [Category("屋顶式空调机组信息")]
        public double CoolingCapacity
        {
            get { return coolingCapacity; }
            set { coolingCapacity = value; }
        }

        [Category("屋顶式空调机组信息")]
        public string CoolingType
        {
            get { return coolingType; }
            set { coolingType = value; }
        }
    }
}
