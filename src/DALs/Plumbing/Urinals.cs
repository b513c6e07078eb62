/*
 * Exports urinal records to the Urinal table in SQLite. It names the table and extends the base
 * insert parameters with a name, a type, four double measurements and an integer trap flag, each
 * passed through GetModelValue.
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
    public class Urinals : MepGraphicDALBase<Models.Plumbing.Urinals>
    {
        /// <summary>
        /// 获取数据表名
        /// </summary>
        protected override string GetTableName() => "Urinal";

        /// <summary>
        /// Adds seven urinal columns to the dictionary from the base. Keys are bare column names
        /// and must not repeat any key the base has already added.
        /// </summary>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.Urinals model)
        {
            var parameters = base.GetInsertParameters(model);
            parameters.Add("UrinalName", new SQLiteParameter("@UrinalName", DbType.String, 255) { Value = GetModelValue(model.UrinalName) });
            parameters.Add("UrinalType", new SQLiteParameter("@UrinalType", DbType.String, 255) { Value = GetModelValue(model.UrinalType) });
            parameters.Add("UrinalLength", new SQLiteParameter("@UrinalLength", DbType.Double, 8) { Value = GetModelValue(model.UrinalLength) });
            parameters.Add("UrinalWidth", new SQLiteParameter("@UrinalWidth", DbType.Double, 8) { Value = GetModelValue(model.UrinalWidth) });
            parameters.Add("UrinalHeight", new SQLiteParameter("@UrinalHeight", DbType.Double, 8) { Value = GetModelValue(model.UrinalHeight) });
            parameters.Add("UrinalElevation", new SQLiteParameter("@UrinalElevation", DbType.Double, 8) { Value = GetModelValue(model.UrinalElevation) });
            // HasTrap is bound as DbType.Int32 with size 4, so it is stored as an integer column.
            parameters.Add("HasTrap", new SQLiteParameter("@HasTrap", DbType.Int32, 4) { Value = GetModelValue(model.HasTrap) });
            return parameters;
        }
    }
}
