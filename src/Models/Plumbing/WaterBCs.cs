/*
 * Carries one set of project-wide water and fire-protection settings: boolean switches for which
 * systems are present, flows in litres per second, a hazard class, an area and a sprinkler layer
 * count. It derives from XDBObject rather than MepGraphicObject, unlike the plumbing fittings.
 * Every member is an auto-property with no checks, so values are stored exactly as set and unset
 * ones keep their type defaults. All members share one Category label, so they show as a single
 * group in a property grid.
 */
using System.ComponentModel;
using XDBExport.Models.Common;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 用水量计算表
    /// </summary>
    public class WaterBCs : XDBObject
    {
        /// <summary>
        /// 消火栓灭火给水系统
        /// </summary>
        [Category("全局属性信息")]
        public bool SprinklerSystem
        {
            // Left unset, this and every other bool flag reads false, so an absent system and a
            // never-filled flag look the same.
            get;set;
        }

        /// <summary>
        /// 自动喷水灭火系统
        /// </summary>
        [Category("全局属性信息")]
        public bool WaterSprayExtinguishingSystem
        {
            get; set;
        }


        /// <summary>
        /// 泡沫灭火系统
        /// </summary>
        [Category("全局属性信息")]
        public bool FoamExtinguishingSystem
        {
            get; set;
        }


        /// <summary>
        /// 固定消防给水灭火系统
        /// </summary>
        [Category("全局属性信息")]
        public bool FixedFireExtinguisherSystem
        {
            get; set;
        }

        /// <summary>
        /// 室内消火栓给水灭火系统
        /// </summary>
        [Category("全局属性信息")]
        public bool FireHydrantSystem
        {
            get; set;
        }

        /// <summary>
        /// 自动灭火系统
        /// </summary>
        [Category("全局属性信息")]
        public bool AutoFireExtinguishingSystem
        {
            get; set;
        }

        /// <summary>
        /// 室内消防给水系统
        /// </summary>
        [Category("全局属性信息")]
        public bool IndoorFireHydrantSystem
        {
            get; set;
        }

        /// <summary>
        /// 室外消防给水系统
        /// </summary>
        [Category("全局属性信息")]
        public bool OutdoorFireHydrantSystem
        {
            get; set;
        }

        /// <summary>
        /// 防护冷却系统
        /// </summary>
        [Category("全局属性信息")]
        public bool ProtectiveCoolingSystem
        {
            get; set;
        }

        /// <summary>
        /// 生活用水系统
        /// </summary>
        [Category("全局属性信息")]
        public bool WaterSupplySystem
        {
            get; set;
        }

        /// <summary>
        /// 生活排水系统
        /// </summary>
        [Category("全局属性信息")]
        public bool DrainageSystem
        {
            get; set;
        }

        /// <summary>
        /// 污水系统
        /// </summary>
        [Category("全局属性信息")]
        public bool WastewaterSystem
        {
            get; set;
        }

        /// <summary>
        /// 雨水系统
        /// </summary>
        [Category("全局属性信息")]
        public bool RainwaterSystem
        {
            get; set;
        }

        /// <summary>
        /// 集中热水供应系统
        /// </summary>
        [Category("全局属性信息")]
        public bool CentralizedHotWaterSupplySystem
        {
            get; set;
        }

        /// <summary>
        /// 室外消防水量 单位 L/S
        /// </summary>
        [Category("全局属性信息")]
        public double OutdoorFireWaterConsumption
        {
            // Flows are plain doubles in L/S; no conversion or check happens here, so a caller
            // must pass litres per second and not another flow unit.
            get; set;
        }


        /// <summary>
        /// 消防水量 单位 L/S
        /// </summary>
        [Category("全局属性信息")]
        public double FireWaterConsumption
        {
            // Kept apart from the outdoor flow; nothing here sums or compares the two values.
            get; set;
        }


        /// <summary>
        /// 火灾危险性分类
        /// </summary>
        [Category("全局属性信息")]
        public string FireHazardClass
        {
            // Stays null until assigned; no list of allowed class names is checked here.
            get; set;
        }


        /// <summary>
        /// 任一层的警用区的最大面积 其保护面积不超过5000平方米,单位平方米
        /// </summary>
        [Category("全局属性信息")]
        public double LocalApplicationSystemArea
        {
            // The 5000 m² ceiling from the summary is not enforced by the setter; any double,
            // including zero or a negative value, is accepted.
            get; set;
        }

        /// <summary>
        /// 喷头布线层数
        /// </summary>
        [Category("全局属性信息")]
        public int SprinklerLayersNumber
        {
            // Whole-number count that defaults to 0; negative values are not rejected.
            get; set;
        }

        /// <summary>
        /// 湿式喷淋灭火系统
        /// </summary>
        [Category("全局属性信息")]
        public bool WetPipeSprinklerSystem
        {
            get;set;
        }


        /// <summary>
        /// 临时高压灭火给水系统
        /// </summary>
        [Category("全局属性信息")]
        public bool TempHighPressureExtinguishSystem
        {
            get; set;
        }

        /// <summary>
        /// 局部应用系统
        /// </summary>
        [Category("全局属性信息")]
        public bool LocalApplicationSystem
        {
            // Like the other flags, this defaults to false; it is independent of
            // LocalApplicationSystemArea, so the area may hold a value while this flag stays
            // false.
            get; set;
        }
    }
}
