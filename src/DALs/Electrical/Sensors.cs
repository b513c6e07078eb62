/*
 * Produces insert parameters for rows in the Sensors table by extending the dictionary that
 * MepGraphicDALBase builds. The first six added columns carry an ElecSensor prefix for name, type,
 * size and elevation. The remaining nine reuse the unprefixed column names and types that
 * FireAlarms adds, from SensorType through ProtectionLevel.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace XDBExport.DALs.Electrical
{
    /// <summary>
    /// 探测器 数据访问对象
    /// </summary>
    public class Sensors : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Electrical.Sensors>
    {
        /// <summary>
        /// Returns the fixed table name for these rows, overriding the base's hook.
        /// </summary>
        protected override string GetTableName()
        {
            return "Sensors";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Electrical.Sensors model)
        {
            // The base call must come first because its dictionary is the one returned. Any key
            // added below that the base already holds makes Dictionary.Add throw
            // ArgumentException.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            parameters.Add("ElecSensorName", new SQLiteParameter("@ElecSensorName", DbType.String, 255) { Value = GetModelValue(model.ElecSensorName) });
            parameters.Add("ElecSensorType", new SQLiteParameter("@ElecSensorType", DbType.String, 255) { Value = GetModelValue(model.ElecSensorType) });
            parameters.Add("ElecSensorLength", new SQLiteParameter("@ElecSensorLength", DbType.Double, 8) { Value = GetModelValue(model.ElecSensorLength) });
            parameters.Add("ElecSensorWidth", new SQLiteParameter("@ElecSensorWidth", DbType.Double, 8) { Value = GetModelValue(model.ElecSensorWidth) });
            parameters.Add("ElecSensorHeight", new SQLiteParameter("@ElecSensorHeight", DbType.Double, 8) { Value = GetModelValue(model.ElecSensorHeight) });
            parameters.Add("ElecSensorElevation", new SQLiteParameter("@ElecSensorElevation", DbType.Double, 8) { Value = GetModelValue(model.ElecSensorElevation) });
            // Unlike the ElecSensorType column above, SensorType has no prefix. Both are strings
            // of size 255, filled from separate model properties.
            parameters.Add("SensorType", new SQLiteParameter("@SensorType", DbType.String, 255) { Value = GetModelValue(model.SensorType) });
            parameters.Add("MinVoltage", new SQLiteParameter("@MinVoltage", DbType.Double, 8) { Value = GetModelValue(model.MinVoltage) });
            parameters.Add("MaxVoltage", new SQLiteParameter("@MaxVoltage", DbType.Double, 8) { Value = GetModelValue(model.MaxVoltage) });
            parameters.Add("StaticCurrent", new SQLiteParameter("@StaticCurrent", DbType.Double, 8) { Value = GetModelValue(model.StaticCurrent) });
            parameters.Add("AlarmCurrent", new SQLiteParameter("@AlarmCurrent", DbType.Double, 8) { Value = GetModelValue(model.AlarmCurrent) });
            parameters.Add("MinTemper", new SQLiteParameter("@MinTemper", DbType.Double, 8) { Value = GetModelValue(model.MinTemper) });
            parameters.Add("MaxTemper", new SQLiteParameter("@MaxTemper", DbType.Double, 8) { Value = GetModelValue(model.MaxTemper) });
            // AntiExplosion is Int32 with size 4, matching the 32-bit width, while the Double
            // columns around it use 8.
            parameters.Add("AntiExplosion", new SQLiteParameter("@AntiExplosion", DbType.Int32, 4) { Value = GetModelValue(model.AntiExplosion) });
            parameters.Add("ProtectionLevel", new SQLiteParameter("@ProtectionLevel", DbType.String, 255) { Value = GetModelValue(model.ProtectionLevel) });
            return parameters;
        }
    }
}
