/*
 * Maps a lamp model onto one row of the table named below. Nineteen lamp-specific columns are
 * stacked on the twelve inherited ones, giving thirty-one columns in the insert that the inherited
 * _Create builds and runs. The base's GetModelValue overloads replace nulls and blanks before
 * binding.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using XDBExport.DALs.Common.MEP;

namespace XDBExport.DALs.Electrical
{
    /// <summary>
    /// 功    能：各种类电-灯数据访问类
    /// 类 名 称：Lamps
    /// </summary>
    public class Lamps : MepGraphicDALBase<Models.Electrical.Lamps>
    {
        /// <summary>
        /// 得到某一类别的表名
        /// </summary>
        protected override string GetTableName()
        {
            return "Ent代码规范备份BE";
        }

        /// <summary>
        /// 得到某一类别的插入数据库参数
        /// </summary>
        /// <param name="model">某一类别的模型实体</param>
        /// <returns>某一类别的插入数据库参数</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Electrical.Lamps model)
        {
            // Starts from the shared graphic-element parameters. A key that is already there makes
            // Add throw, and _Create then returns false.
            Dictionary<string, SQLiteParameter> pars = base.GetInsertParameters(model);
            pars.Add("LampName", new SQLiteParameter("@LampName", DbType.String, 255) { Value = GetModelValue(model.LampName) });
            pars.Add("LampType", new SQLiteParameter("@LampType", DbType.String, 255) { Value = GetModelValue(model.LampType) });
            // Dimensions and elevation are bound as doubles. The double overload returns 0.0 for a
            // null, so an unknown size is stored as 0.0 rather than NULL.
            pars.Add("LampLength", new SQLiteParameter("@LampLength", DbType.Double, 8) { Value = GetModelValue(model.LampLength) });
            pars.Add("LampWidth", new SQLiteParameter("@LampWidth", DbType.Double, 8) { Value = GetModelValue(model.LampWidth) });
            pars.Add("LampHeight", new SQLiteParameter("@LampHeight", DbType.Double, 8) { Value = GetModelValue(model.LampHeight) });
            pars.Add("LampElevation", new SQLiteParameter("@LampElevation", DbType.Double, 8) { Value = GetModelValue(model.LampElevation) });
            pars.Add("LightType", new SQLiteParameter("@LightType", DbType.String, 255) { Value = GetModelValue(model.LightType) });
            // LightNum is the only integer column this class adds. Of the other eighteen, thirteen
            // are doubles and five are strings.
            pars.Add("LightNum", new SQLiteParameter("@LightNum", DbType.Int32, 4) { Value = GetModelValue(model.LightNum) });
            pars.Add("LightPower", new SQLiteParameter("@LightPower", DbType.Double, 8) { Value = GetModelValue(model.LightPower) });
            pars.Add("LightFlux", new SQLiteParameter("@LightFlux", DbType.Double, 8) { Value = GetModelValue(model.LightFlux) });
            pars.Add("BallastPower", new SQLiteParameter("@BallastPower", DbType.Double, 8) { Value = GetModelValue(model.BallastPower) });
            pars.Add("PowerFactor", new SQLiteParameter("@PowerFactor", DbType.Double, 8) { Value = GetModelValue(model.PowerFactor) });
            pars.Add("LightInputWay", new SQLiteParameter("@LightInputWay", DbType.String, 255) { Value = GetModelValue(model.LightInputWay) });
            // RatedVoltage also appears in Sockets. Each class writes to its own table and builds
            // its own dictionary, so the shared key does not clash.
            pars.Add("RatedVoltage", new SQLiteParameter("@RatedVoltage", DbType.Double, 8) { Value = GetModelValue(model.RatedVoltage) });
            pars.Add("LampRa", new SQLiteParameter("@LampRa", DbType.Double, 8) { Value = GetModelValue(model.LampRa) });
            pars.Add("ColorTemper", new SQLiteParameter("@ColorTemper", DbType.Double, 8) { Value = GetModelValue(model.ColorTemper) });
            pars.Add("LightEfficiency", new SQLiteParameter("@LightEfficiency", DbType.Double, 8) { Value = GetModelValue(model.LightEfficiency) });
            // ProtectLevel, like the other string fields, is stored as "" when it is null or
            // whitespace.
            pars.Add("ProtectLevel", new SQLiteParameter("@ProtectLevel", DbType.String, 255) { Value = GetModelValue(model.ProtectLevel) });
            // Adding a column here needs a matching column in the table, or the insert fails and
            // _Create returns false.
            pars.Add("SparePowerContinuousSupplyTime", new SQLiteParameter("@SparePowerContinuousSupplyTime", DbType.Double, 8) { Value = GetModelValue(model.SparePowerContinuousSupplyTime) });
            return pars;
        }
    }
}
