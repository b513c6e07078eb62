/*
 * Supplies the FireSprinklers table name and the insert parameters for a sprinkler model, adding
 * fourteen columns to the common set from MepGraphicDALBase. Alongside the name, type, size and
 * elevation columns, it records strength, area, drencher strength, flow coefficient and rated work
 * pressure as doubles. Sprinkler type, protected area type and response time performance are
 * recorded as strings.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace XDBExport.DALs.Plumbing
{
    public class FireSprinklers : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.FireSprinklers>
    {
        /// <summary>
        ///     连接数据库中对应的表名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetTableName() { return "FireSprinklers"; }

        /// <summary>
        ///     获取插入数据库时参数与值的集合
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.FireSprinklers model)
        {
            // Extends the base dictionary in place. A key added below that the base already holds
            // would make Add throw ArgumentException.
            var dic = base.GetInsertParameters(model);

            dic.Add("FireSprinklerName", new SQLiteParameter("@FireSprinklerName", System.Data.DbType.String, 255) { Value = GetModelValue(model.FireSprinklerName) });
            dic.Add("FireSprinklerType", new SQLiteParameter("@FireSprinklerType", System.Data.DbType.String, 255) { Value = GetModelValue(model.FireSprinklerType) });
            dic.Add("FireSprinklerLength", new SQLiteParameter("@FireSprinklerLength", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireSprinklerLength) });
            dic.Add("FireSprinklerWidth", new SQLiteParameter("@FireSprinklerWidth", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireSprinklerWidth) });
            dic.Add("FireSprinklerHeight", new SQLiteParameter("@FireSprinklerHeight", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireSprinklerHeight) });
            dic.Add("FireSprinklerElevation", new SQLiteParameter("@FireSprinklerElevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireSprinklerElevation) });
            dic.Add("FireSprinklerStrength", new SQLiteParameter("@FireSprinklerStrength", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireSprinklerStrength) });
            dic.Add("FireSprinklerArea", new SQLiteParameter("@FireSprinklerArea", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireSprinklerArea) });
            // DrencherSprinklerStrength is a separate column from FireSprinklerStrength above;
            // both are bound as 8-byte doubles.
            dic.Add("DrencherSprinklerStrength", new SQLiteParameter("@DrencherSprinklerStrength", System.Data.DbType.Double, 8) { Value = GetModelValue(model.DrencherSprinklerStrength) });
            // SprinklerType is held as a string of up to 255 characters and is distinct from the
            // FireSprinklerType column.
            dic.Add("SprinklerType", new SQLiteParameter("@SprinklerType", System.Data.DbType.String, 255) { Value = GetModelValue(model.SprinklerType) });
            dic.Add("FlowCoefficient", new SQLiteParameter("@FlowCoefficient", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FlowCoefficient) });
            dic.Add("RatedWorkPressure", new SQLiteParameter("@RatedWorkPressure", System.Data.DbType.Double, 8) { Value = GetModelValue(model.RatedWorkPressure) });
            // The last two entries are also strings, so five of the fourteen added columns are
            // strings and nine are doubles.
            dic.Add("ProtectedAreaType", new SQLiteParameter("@ProtectedAreaType", System.Data.DbType.String, 255) { Value = GetModelValue(model.ProtectedAreaType) });
            dic.Add("ResponseTimePerformance", new SQLiteParameter("@ResponseTimePerformance", System.Data.DbType.String, 255) { Value = GetModelValue(model.ResponseTimePerformance) });
            return dic;
        }
    }
}
