/*
 * Builds the insert parameters for fire alarm records on top of MepGraphicDALBase, and
 * GetTableName fixes the target table as FireAlarms. The base's dictionary is extended with
 * naming, size and elevation columns, followed by electrical, temperature and protection ratings.
 * The nine columns from SensorType to ProtectionLevel match, key for key and type for type, the
 * ones Sensors adds, so the two lists can be compared side by side when either changes.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace XDBExport.DALs.Electrical
{
    /// <summary>
    /// 火灾报警设备 数据访问对象
    /// </summary>
    public class FireAlarms : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Electrical.FireAlarms>
    {
        protected override string GetTableName()
        {
            return "FireAlarms";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Electrical.FireAlarms model)
        {
            // Keys added here must not already exist in the base set, since Dictionary.Add throws
            // ArgumentException on a duplicate key.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            parameters.Add("FireAlarmName", new SQLiteParameter("@FireAlarmName", DbType.String, 255) { Value = GetModelValue(model.FireAlarmName) });
            parameters.Add("FireAlarmType", new SQLiteParameter("@FireAlarmType", DbType.String, 255) { Value = GetModelValue(model.FireAlarmType) });
            parameters.Add("FireAlarmLength", new SQLiteParameter("@FireAlarmLength", DbType.Double, 8) { Value = GetModelValue(model.FireAlarmLength) });
            parameters.Add("FireAlarmWidth", new SQLiteParameter("@FireAlarmWidth", DbType.Double, 8) { Value = GetModelValue(model.FireAlarmWidth) });
            parameters.Add("FireAlarmHeight", new SQLiteParameter("@FireAlarmHeight", DbType.Double, 8) { Value = GetModelValue(model.FireAlarmHeight) });
            parameters.Add("FireAlarmElevation", new SQLiteParameter("@FireAlarmElevation", DbType.Double, 8) { Value = GetModelValue(model.FireAlarmElevation) });
            parameters.Add("SensorType", new SQLiteParameter("@SensorType", DbType.String, 255) { Value = GetModelValue(model.SensorType) });
            // The Min/Max voltage, current and temperature values are separate Double columns of
            // size 8. Each value is passed on independently through GetModelValue.
            parameters.Add("MinVoltage", new SQLiteParameter("@MinVoltage", DbType.Double, 8) { Value = GetModelValue(model.MinVoltage) });
            parameters.Add("MaxVoltage", new SQLiteParameter("@MaxVoltage", DbType.Double, 8) { Value = GetModelValue(model.MaxVoltage) });
            parameters.Add("StaticCurrent", new SQLiteParameter("@StaticCurrent", DbType.Double, 8) { Value = GetModelValue(model.StaticCurrent) });
            parameters.Add("AlarmCurrent", new SQLiteParameter("@AlarmCurrent", DbType.Double, 8) { Value = GetModelValue(model.AlarmCurrent) });
            parameters.Add("MinTemper", new SQLiteParameter("@MinTemper", DbType.Double, 8) { Value = GetModelValue(model.MinTemper) });
            parameters.Add("MaxTemper", new SQLiteParameter("@MaxTemper", DbType.Double, 8) { Value = GetModelValue(model.MaxTemper) });
            // AntiExplosion is the only Int32 column here, so its size is 4, the byte width of a
            // 32-bit integer, rather than the 8 used for the Double columns.
            parameters.Add("AntiExplosion", new SQLiteParameter("@AntiExplosion", DbType.Int32, 4) { Value = GetModelValue(model.AntiExplosion) });
            parameters.Add("ProtectionLevel", new SQLiteParameter("@ProtectionLevel", DbType.String, 255) { Value = GetModelValue(model.ProtectionLevel) });
            return parameters;
        }
    }
}
