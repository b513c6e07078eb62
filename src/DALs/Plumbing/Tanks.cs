/*
 * Exports tank records to the Tank table in SQLite by naming the table and appending tank columns
 * to the base insert parameters. Besides a name, a type and four dimensions, it binds a
 * disinfection flag as an integer and the inlet diameter, elevations and effective volume as
 * doubles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Common;
using XDBExport.Models.Plumbing;

namespace XDBExport.DALs.Plumbing
{
    public class Tanks : MepGraphicDALBase<Models.Plumbing.Tanks>
    {
        /// <summary>
        /// 获取数据表名
        /// </summary>
        protected override string GetTableName() => "Tank";

        /// <summary>
        /// Takes the base dictionary and adds eleven tank entries keyed by column name. A duplicate
        /// key with the base would make Dictionary.Add throw ArgumentException.
        /// </summary>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.Tanks model)
        {
            var parameters = base.GetInsertParameters(model);
            parameters.Add("TankName", new SQLiteParameter("@TankName", DbType.String, 255) { Value = GetModelValue(model.TankName) });
            parameters.Add("TankType", new SQLiteParameter("@TankType", DbType.String, 255) { Value = GetModelValue(model.TankType) });
            parameters.Add("TankLength", new SQLiteParameter("@TankLength", DbType.Double, 8) { Value = GetModelValue(model.TankLength) });
            parameters.Add("TankWidth", new SQLiteParameter("@TankWidth", DbType.Double, 8) { Value = GetModelValue(model.TankWidth) });
            parameters.Add("TankHeight", new SQLiteParameter("@TankHeight", DbType.Double, 8) { Value = GetModelValue(model.TankHeight) });
            parameters.Add("TankElevation", new SQLiteParameter("@TankElevation", DbType.Double, 8) { Value = GetModelValue(model.TankElevation) });
            // IfHasDisinfect is the only integer column here, bound as DbType.Int32 with size 4.
            parameters.Add("IfHasDisinfect", new SQLiteParameter("@IfHasDisinfect", DbType.Int32, 4) { Value = GetModelValue(model.IfHasDisinfect) });
            // The inlet and overflow values and the effective volume are bound as doubles of size
            // 8, like the dimensions above.
            parameters.Add("InletDiameter", new SQLiteParameter("@InletDiameter", DbType.Double, 8) { Value = GetModelValue(model.InletDiameter) });
            parameters.Add("InletLowestElevation", new SQLiteParameter("@InletLowestElevation", DbType.Double, 8) { Value = GetModelValue(model.InletLowestElevation) });
            parameters.Add("OverflowEdgeElevation", new SQLiteParameter("@OverflowEdgeElevation", DbType.Double, 8) { Value = GetModelValue(model.OverflowEdgeElevation) });
            parameters.Add("EffectiveVolume", new SQLiteParameter("@EffectiveVolume", DbType.Double, 8) { Value = GetModelValue(model.EffectiveVolume) });
            return parameters;
        }
    }
}
