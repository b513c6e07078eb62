/*
 * Holds a boiler's efficiency, type, fuel, heat medium and output figures as independent settable
 * properties, all grouped under one Category on the inherited MEP graphic object.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    /// <summary>
    /// 锅炉构件对象
    /// </summary>
    public class Boilers : MepGraphicObject
    {
        /// <summary>
        /// Efficiency is stored exactly as set; the class imposes no 0 to 1 or percentage range.
        /// </summary>
        private double _ThermalEfficiency;
        /// <summary>
        /// 热效率
        /// </summary>
        [Category("锅炉信息")]
        public double ThermalEfficiency
        {
            get { return _ThermalEfficiency; } set { _ThermalEfficiency = value; }
        }
        /// <summary>
        /// Type, fuel and heat-medium values are free strings rather than enums, so spelling and
        /// allowed values are up to the caller.
        /// </summary>
        private string _BoilerType;
        /// <summary>
        /// 锅炉类型
        /// </summary>
        [Category("锅炉信息")]
        public string BoilerType
        {
            get { return _BoilerType; } set { _BoilerType = value; }
        }
        private string _FuelType;
        /// <summary>
        /// 燃料类型
        /// </summary>
        [Category("锅炉信息")]
        public string FuelType
        {
            get { return _FuelType; } set { _FuelType = value; }
        }

        private string _HeatMediumType;
        /// <summary>
        /// 热媒类型
        /// </summary>
        [Category("锅炉信息")]
        public string HeatMediumType
        {
            get { return _HeatMediumType; } set { _HeatMediumType = value; }
        }
        /// <summary>
        /// Evaporation and thermal power are both kept, and neither is computed from the other or
        /// from the heat medium.
        /// </summary>
        private double _Evaporation;
        /// <summary>
        /// 蒸发量
        /// </summary>
        [Category("锅炉信息")]
        public double Evaporation
        {
            get { return _Evaporation; } set { _Evaporation = value; }
        }
        private double _ThermalPower;
        /// <summary>
        /// 热功率
        /// </summary>
        [Category("锅炉信息")]
        public double ThermalPower
        {
            get { return _ThermalPower; } set { _ThermalPower = value; }
        }
        /// <summary>
        /// 锅炉构件对象
        /// </summary>
        public Boilers()
        {
        }
    }
}
