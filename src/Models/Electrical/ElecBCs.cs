/*
 * Collects building-wide electrical and fire-alarm settings as one flat set of flags, strings and
 * numbers on an XDBObject subtype, with no behaviour of its own; every property shares one
 * Category attribute, so a category-aware viewer lists them together.
 */
using System.ComponentModel;

namespace XDBExport.Models.Electrical
{
    public class ElecBCs : XDBObject
    {
        [Category("全局属性信息")]
        public bool AutoFireAlarmSystem { get; set; }

        [Category("全局属性信息")]
        public bool CentralizedAlarmSystem { get; set; }

        [Category("全局属性信息")]
        public bool ControlCenterAlarmSystem { get; set; }

        [Category("全局属性信息")]
        public string PowerCondition { get; set; }

        [Category("全局属性信息")]
        public string PowerVoltageCondition { get; set; }

        [Category("全局属性信息")]
        public bool AccentLighting { get; set; }

        [Category("全局属性信息")]
        public string LightningProtectionRating { get; set; }

        /// <summary>
        /// LightingNum is a double rather than an integer, so fractional values are accepted, and
        /// nothing here bounds it or AverageThunderstormDay.
        /// </summary>
        [Category("全局属性信息")]
        public double LightingNum { get; set; }

        [Category("全局属性信息")]
        public bool IsHighestBuilding { get; set; }

        [Category("全局属性信息")]
        public bool IsAtEdge { get; set; }

        [Category("全局属性信息")]
        public bool IsSufferedLightning { get; set; }

        [Category("全局属性信息")]
        public string HistoryThunderstormAccident { get; set; }

        [Category("全局属性信息")]
        public double AverageThunderstormDay { get; set; }

        [Category("全局属性信息")]
        public bool IfOpenAllAlarmAfterConfirmFire { get; set; }

        [Category("全局属性信息")]
        public bool IfInterlockPositonHasFireAlarm { get; set; }

        /// <summary>
        /// The interlayer and ceiling groups each pair a combustibles flag, a clear height and an
        /// alarm-system flag; the three values are set independently, and nothing keeps them
        /// consistent with each other.
        /// </summary>
        [Category("全局属性信息")]
        public bool InterlayerIsMoreCombustibles { get; set; }

        [Category("全局属性信息")]
        public double InterlayerClearHeight { get; set; }

        [Category("全局属性信息")]
        public bool InterlayerIsSetAutoFireAlarmSystem { get; set; }

        [Category("全局属性信息")]
        public bool CeilingIsMoreCombustibles { get; set; }

        [Category("全局属性信息")]
        public double CeilingClearHeight { get; set; }

        [Category("全局属性信息")]
        public bool CeilingIsSetAutoFireAlarmSystem { get; set; }

        /// <summary>
        /// Bools default to false, doubles to 0 and strings to null, so an unset
        /// SparePowerContinuousSupplyTime reads as zero rather than as missing.
        /// </summary>
        [Category("全局属性信息")]
        public bool IfSelfPowered { get; set; }

        [Category("全局属性信息")]
        public double SparePowerContinuousSupplyTime { get; set; }
    }
}
