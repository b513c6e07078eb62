/*
 * Holds the efficiency and cooling ratings of one outdoor unit as a graphic object that derives
 * from MepGraphicObject. Each property reads and writes its own field directly, and all of them
 * share one Category heading.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    public class OutDoorUnits : MepGraphicObject
    {
        private double iPLV = 0.0;

        private double coolingCapacity = 0.0;

        /// <summary>
        /// Starts as null, while the numeric ratings start at 0.0.
        /// </summary>
        private string coolingType = null;

        private double eER = 0.0;

        [Category("室外机信息")]
        public double IPLV
        {
            get { return iPLV; }
            // Stored as given; no range or sign check is made.
            set { iPLV = value; }
        }

        [Category("室外机信息")]
        public double CoolingCapacity
        {
            get { return coolingCapacity; }
            set { coolingCapacity = value; }
        }

        [Category("室外机信息")]
        public string CoolingType
        {
            get { return coolingType; }
            set { coolingType = value; }
        }

        [Category("室外机信息")]
        public double EER
        {
            get { return eER; }
            set { eER = value; }
        }
    }
}
