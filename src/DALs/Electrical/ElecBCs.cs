/*
 * Builds the insert parameters for the fire alarm and electrical fire protection record stored in
 * "ElecBCs". Unlike the conduit and transformer classes, it derives from the non-graphic MEP data
 * access base, so it inherits that base's parameter set rather than the graphic one. The override
 * takes the base dictionary and appends one parameter per model property, using the same string as
 * key and parameter name. Yes-or-no answers and setup modes are sent as Int32, heights, durations
 * and averages as Double, and descriptive conditions as String with size 255.
 */
using XDBExport.Models.Electrical;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace XDBExport.DALs.Electrical
{
    /// <summary>
    /// 电消防-火灾自动报警系统
    /// </summary>
    public class ElecBCs : XDBExport.DALs.Common.MEP.MepDALBase<XDBExport.Models.Electrical.ElecBCs>
    {


        /// <summary>
        /// Supplies the table name to the base class. It matches the class name but is a separate
        /// literal, so the two can drift apart if only one is renamed.
        /// </summary>
        protected override string GetTableName()
        {
            return "ElecBCs";
        }


        /// <summary>
        /// 获取SQLiteParameter字典
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Electrical.ElecBCs model)
        {
            // Base entries come first so the shared parameters are present. Every key added below
            // must differ from them and from each other, since Dictionary.Add throws
            // ArgumentException on a duplicate key and the whole call fails.
            Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);

            //自动火灾报警系统设置方式
            dic.Add("AutoFireAlarmSystem", new SQLiteParameter("AutoFireAlarmSystem", DbType.Int32, 4) { Value = GetModelValue(model.AutoFireAlarmSystem) });

            //集中火灾报警系统设置方式
            dic.Add("CentralizedAlarmSystem", new SQLiteParameter("CentralizedAlarmSystem", DbType.Int32, 4) { Value = GetModelValue(model.CentralizedAlarmSystem) });

            //控制中心报警系统设置方式
            dic.Add("ControlCenterAlarmSystem", new SQLiteParameter("ControlCenterAlarmSystem", DbType.Int32, 4) { Value = GetModelValue(model.ControlCenterAlarmSystem) });

            //市电供电状况
            dic.Add("PowerCondition", new SQLiteParameter("PowerCondition", DbType.String, 255) { Value = GetModelValue(model.PowerCondition) });

            //市电供电电压情况
            dic.Add("PowerVoltageCondition", new SQLiteParameter("PowerVoltageCondition", DbType.String, 255) { Value = GetModelValue(model.PowerVoltageCondition) });

            //有无警卫照明需求
            dic.Add("AccentLighting", new SQLiteParameter("AccentLighting", DbType.Int32, 4) { Value = GetModelValue(model.AccentLighting) });

            //防雷建筑物的防雷分类
            dic.Add("LightningProtectionRating", new SQLiteParameter("LightningProtectionRating", DbType.String, 255) { Value = GetModelValue(model.LightningProtectionRating) });

            //防火照明设备数量
            dic.Add("LightingNum", new SQLiteParameter("LightingNum", DbType.Double, 8) { Value = GetModelValue(model.LightingNum) });

            //是否为高层建筑
            dic.Add("IsHighestBuilding", new SQLiteParameter("IsHighestBuilding", DbType.Int32, 4) { Value = GetModelValue(model.IsHighestBuilding) });

            //是否位于建筑物顶层及顶层边缘
            dic.Add("IsAtEdge", new SQLiteParameter("IsAtEdge", DbType.Int32, 4) { Value = GetModelValue(model.IsAtEdge) });

            //是否经常遭受雷击
            dic.Add("IsSufferedLightning", new SQLiteParameter("IsSufferedLightning", DbType.Int32, 4) { Value = GetModelValue(model.IsSufferedLightning) });

            //历史性的雷击事故
            dic.Add("HistoryThunderstormAccident", new SQLiteParameter("HistoryThunderstormAccident", DbType.String, 255) { Value = GetModelValue(model.HistoryThunderstormAccident) });

            //年平均雷暴日数
            dic.Add("AverageThunderstormDay", new SQLiteParameter("AverageThunderstormDay", DbType.Double, 8) { Value = GetModelValue(model.AverageThunderstormDay) });

            //是否确认火灾后,声光警报等设备还需直接手动开启
            dic.Add("IfOpenAllAlarmAfterConfirmFire", new SQLiteParameter("IfOpenAllAlarmAfterConfirmFire", DbType.Int32, 4) { Value = GetModelValue(model.IfOpenAllAlarmAfterConfirmFire) });

            //层间(前室、楼梯间、走道、房间等)是否存在需要设置火灾报警系统的部位。
            dic.Add("IfInterlockPositonHasFireAlarm", new SQLiteParameter("IfInterlockPositonHasFireAlarm", DbType.Int32, 4) { Value = GetModelValue(model.IfInterlockPositonHasFireAlarm) });

            //层间是否存在可能性较大的可燃物
            dic.Add("InterlayerIsMoreCombustibles", new SQLiteParameter("InterlayerIsMoreCombustibles", DbType.Int32, 4) { Value = GetModelValue(model.InterlayerIsMoreCombustibles) });

            //层间净空高度
            dic.Add("InterlayerClearHeight", new SQLiteParameter("InterlayerClearHeight", DbType.Double, 8) { Value = GetModelValue(model.InterlayerClearHeight) });

            //层间自动报警系统设置方式
            dic.Add("InterlayerIsSetAutoFireAlarmSystem", new SQLiteParameter("InterlayerIsSetAutoFireAlarmSystem", DbType.Int32, 4) { Value = GetModelValue(model.InterlayerIsSetAutoFireAlarmSystem) });

            //吊顶是否存在可能性较大的可燃物
            dic.Add("CeilingIsMoreCombustibles", new SQLiteParameter("CeilingIsMoreCombustibles", DbType.Int32, 4) { Value = GetModelValue(model.CeilingIsMoreCombustibles) });

            //吊顶内净空高度
            dic.Add("CeilingClearHeight", new SQLiteParameter("CeilingClearHeight", DbType.Double, 8) { Value = GetModelValue(model.CeilingClearHeight) });

            //吊顶自动报警系统设置方式
            dic.Add("CeilingIsSetAutoFireAlarmSystem", new SQLiteParameter("CeilingIsSetAutoFireAlarmSystem", DbType.Int32, 4) { Value = GetModelValue(model.CeilingIsSetAutoFireAlarmSystem) });

            //是否有自带不间断电源的设备
            dic.Add("IfSelfPowered", new SQLiteParameter("IfSelfPowered", DbType.Int32, 4) { Value = GetModelValue(model.IfSelfPowered) });

            //备用电源的连续供电时间
            dic.Add("SparePowerContinuousSupplyTime", new SQLiteParameter("SparePowerContinuousSupplyTime", DbType.Double, 8) { Value = GetModelValue(model.SparePowerContinuousSupplyTime) });


            // Returns the base dictionary extended by twenty-three entries. For example, an
            // IsAtEdge answer goes in as a 4-byte Int32 parameter named IsAtEdge, while
            // InterlayerClearHeight goes in as an 8-byte Double named InterlayerClearHeight. Each
            // value passes through GetModelValue before it is bound. Changing a property therefore
            // means updating its key, parameter name, DbType and size together so they stay
            // consistent.
            return dic;
        }

    }
}
