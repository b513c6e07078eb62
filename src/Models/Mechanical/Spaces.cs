/*
 * Holds the descriptive, occupancy, airflow and geometry values of one space as a
 * MepGraphicObject. Each property reads and writes its own private field with no validation or
 * cross-calculation, and all share one Category heading. None of the values is derived from the
 * others inside this class.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    public class Spaces : MepGraphicObject
    {
        private string spaceName = null;

        private double spaceElevation = 0.0;

        private double freshAirVolumePerPerson = 0.0;

        /// <summary>
        /// Stored as a double, so fractional head counts are accepted as given.
        /// </summary>
        private double numberOfPeople = 0.0;

        /// <summary>
        /// Area and volume are independent fields; setting one never updates the other or the
        /// elevation.
        /// </summary>
        private double area = 0.0;

        private double volume = 0.0;

        /// <summary>
        /// Not computed from freshAirVolumePerPerson and numberOfPeople; with 30 per person and 10
        /// people this field still reads 0.0 until it is set directly.
        /// </summary>
        private double freshAirVolume = 0.0;

        private string conditionType = null;

        private string spaceType = null;

        /// <summary>
        /// Supply and exhaust are set separately, and no balance between them is checked.
        /// </summary>
        private double actualAirSupply = 0.0;

        private double actualExhaust = 0.0;

        /// <summary>
        /// Boundary geometry is kept as a single string that starts as null, and the class does not
        /// parse it or check its format.
        /// </summary>
        private string boundaryLoops = null;

        [Category("空间信息")]
        public string SpaceName
        {
            get { return spaceName; }
            set { spaceName = value; }
        }

        [Category("空间信息")]
        public double SpaceElevation
        {
            get { return spaceElevation; }
            set { spaceElevation = value; }
        }

        [Category("空间信息")]
        public double FreshAirVolumePerPerson
        {
            get { return freshAirVolumePerPerson; }
            set { freshAirVolumePerPerson = value; }
        }

        [Category("空间信息")]
        public double NumberOfPeople
        {
            get { return numberOfPeople; }
            set { numberOfPeople = value; }
        }

        [Category("空间信息")]
        public double Area
        {
            get { return area; }
            set { area = value; }
        }

        [Category("空间信息")]
        public double Volume
        {
            get { return volume; }
            set { volume = value; }
        }

        [Category("空间信息")]
        public double FreshAirVolume
        {
            get { return freshAirVolume; }
            set { freshAirVolume = value; }
        }

        [Category("空间信息")]
        public string ConditionType
        {
            get { return conditionType; }
            set { conditionType = value; }
        }

        [Category("空间信息")]
        public string SpaceType
        {
            get { return spaceType; }
            set { spaceType = value; }
        }

        [Category("空间信息")]
        public double ActualAirSupply
        {
            get { return actualAirSupply; }
            set { actualAirSupply = value; }
        }

        [Category("空间信息")]
        public double ActualExhaust
        {
            get { return actualExhaust; }
            set { actualExhaust = value; }
        }

        [Category("空间信息")]
        public string BoundaryLoops
        {
            get { return boundaryLoops; }
            set { boundaryLoops = value; }
        }
    }
}
