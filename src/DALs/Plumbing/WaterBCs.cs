/*
 * Maps the water-discipline building-condition model to its row. Unlike the other plumbing DALs,
 * it extends MepDALBase instead of MepGraphicDALBase. GetInsertParameters adds 22 columns to the
 * base set: 18 as Int32, three as Double and one as String. Because these are row-level settings
 * rather than drawn elements, the class carries no geometry columns.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Plumbing;

namespace XDBExport.DALs.Plumbing
{
    /// <summary>
    /// 水专业 水暖管道
    /// </summary>
    public class WaterBCs : XDBExport.DALs.Common.MEP.MepDALBase<XDBExport.Models.Plumbing.WaterBCs> {
        /// <returns>表名</returns>
        protected override string GetTableName() {
            // This table name differs from the graphic tables because the class derives from
            // MepDALBase, so its base parameter set comes from that class and not from the graphic
            // one.
            return "WaterBCs";
        }
        /// <summary>
        /// 添加数据时生成SQL参数
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>参数集合</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.WaterBCs model) {
            // Every key added below must be absent from the MepDALBase parameter set, or
            // Dictionary.Add throws.
            var result = base.GetInsertParameters(model);

            // The system columns from here down to CentralizedHotWaterSupplySystem all use Int32
            // parameters of size 4, with each value passed through GetModelValue.
            result.Add("SprinklerSystem", new SQLiteParameter("@SprinklerSystem", DbType.Int32, 4) { Value = GetModelValue(model.SprinklerSystem) });
            result.Add("WaterSprayExtinguishingSystem", new SQLiteParameter("@WaterSprayExtinguishingSystem", DbType.Int32, 4) { Value = GetModelValue(model.WaterSprayExtinguishingSystem) });
            result.Add("FoamExtinguishingSystem", new SQLiteParameter("@FoamExtinguishingSystem", DbType.Int32, 4) { Value = GetModelValue(model.FoamExtinguishingSystem) });
            result.Add("FixedFireExtinguisherSystem", new SQLiteParameter("@FixedFireExtinguisherSystem", DbType.Int32, 4) { Value = GetModelValue(model.FixedFireExtinguisherSystem) });
            result.Add("FireHydrantSystem", new SQLiteParameter("@FireHydrantSystem", DbType.Int32, 4) { Value = GetModelValue(model.FireHydrantSystem) });
            result.Add("AutoFireExtinguishingSystem", new SQLiteParameter("@AutoFireExtinguishingSystem", DbType.Int32, 4) { Value = GetModelValue(model.AutoFireExtinguishingSystem) });
            result.Add("IndoorFireHydrantSystem", new SQLiteParameter("@IndoorFireHydrantSystem", DbType.Int32, 4) { Value = GetModelValue(model.IndoorFireHydrantSystem) });
            result.Add("OutdoorFireHydrantSystem", new SQLiteParameter("@OutdoorFireHydrantSystem", DbType.Int32, 4) { Value = GetModelValue(model.OutdoorFireHydrantSystem) });
            result.Add("ProtectiveCoolingSystem", new SQLiteParameter("@ProtectiveCoolingSystem", DbType.Int32, 4) { Value = GetModelValue(model.ProtectiveCoolingSystem) });
            result.Add("WaterSupplySystem", new SQLiteParameter("@WaterSupplySystem", DbType.Int32, 4) { Value = GetModelValue(model.WaterSupplySystem) });
            result.Add("DrainageSystem", new SQLiteParameter("@DrainageSystem", DbType.Int32, 4) { Value = GetModelValue(model.DrainageSystem) });
            result.Add("WastewaterSystem", new SQLiteParameter("@WastewaterSystem", DbType.Int32, 4) { Value = GetModelValue(model.WastewaterSystem) });
            result.Add("RainwaterSystem", new SQLiteParameter("@RainwaterSystem", DbType.Int32, 4) { Value = GetModelValue(model.RainwaterSystem) });
            result.Add("CentralizedHotWaterSupplySystem", new SQLiteParameter("@CentralizedHotWaterSupplySystem", DbType.Int32, 4) { Value = GetModelValue(model.CentralizedHotWaterSupplySystem) });
            // The two water consumption figures are Double columns of size 8, set between the
            // integer columns.
            result.Add("OutdoorFireWaterConsumption", new SQLiteParameter("@OutdoorFireWaterConsumption", DbType.Double, 8) { Value = GetModelValue(model.OutdoorFireWaterConsumption) });
            result.Add("FireWaterConsumption", new SQLiteParameter("@FireWaterConsumption", DbType.Double, 8) { Value = GetModelValue(model.FireWaterConsumption) });
            // FireHazardClass is the only String parameter in this set, with size 255.
            result.Add("FireHazardClass", new SQLiteParameter("@FireHazardClass", DbType.String, 255) { Value = GetModelValue(model.FireHazardClass) });
            // LocalApplicationSystemArea is a Double, while the related LocalApplicationSystem
            // column near the end is an Int32.
            result.Add("LocalApplicationSystemArea", new SQLiteParameter("@LocalApplicationSystemArea", DbType.Double, 8) { Value = GetModelValue(model.LocalApplicationSystemArea) });
            // SprinklerLayersNumber is an Int32 like the system columns, but it holds a count
            // rather than one system setting.
            result.Add("SprinklerLayersNumber", new SQLiteParameter("@SprinklerLayersNumber", DbType.Int32, 4) { Value = GetModelValue(model.SprinklerLayersNumber) });
            result.Add("WetPipeSprinklerSystem", new SQLiteParameter("@WetPipeSprinklerSystem", DbType.Int32, 4) { Value = GetModelValue(model.WetPipeSprinklerSystem) });
            result.Add("TempHighPressureExtinguishSystem", new SQLiteParameter("@TempHighPressureExtinguishSystem", DbType.Int32, 4) { Value = GetModelValue(model.TempHighPressureExtinguishSystem) });
            result.Add("LocalApplicationSystem", new SQLiteParameter("@LocalApplicationSystem", DbType.Int32, 4) { Value = GetModelValue(model.LocalApplicationSystem) });
            // The dictionary now has the base entries plus these 22, in insertion order.
            return result;
        }
    }
}
