/*
 * Exports sink records to the Sink table in SQLite. It names the table and extends the base insert
 * parameters with a name, a type, four double measurements and a trap flag, each passed through
 * GetModelValue.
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
    public class Sinks : MepGraphicDALBase<Models.Plumbing.Sinks>
    {
        /// <summary>
        /// 获取数据表名
        /// </summary>
        protected override string GetTableName() => "Sink";

        /// <summary>
        /// Adds seven sink columns to the dictionary from the base. Keys are column names, and
        /// parameter names repeat them with @, so every key must be unique across base and
        /// subclass.
        /// </summary>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.Sinks model)
        {
            var parameters = base.GetInsertParameters(model);
            parameters.Add("SinkName", new SQLiteParameter("@SinkName", DbType.String, 255) { Value = GetModelValue(model.SinkName) });
            parameters.Add("SinkType", new SQLiteParameter("@SinkType", DbType.String, 255) { Value = GetModelValue(model.SinkType) });
            parameters.Add("SinkLength", new SQLiteParameter("@SinkLength", DbType.Double, 8) { Value = GetModelValue(model.SinkLength) });
            parameters.Add("SinkWidth", new SQLiteParameter("@SinkWidth", DbType.Double, 8) { Value = GetModelValue(model.SinkWidth) });
            parameters.Add("SinkHeight", new SQLiteParameter("@SinkHeight", DbType.Double, 8) { Value = GetModelValue(model.SinkHeight) });
            parameters.Add("SinkElevation", new SQLiteParameter("@SinkElevation", DbType.Double, 8) { Value = GetModelValue(model.SinkElevation) });
            // HasTrap is bound as a 32-bit integer with size 4, not as text or a double.
            parameters.Add("HasTrap", new SQLiteParameter("@HasTrap", DbType.Int32, 4) { Value = GetModelValue(model.HasTrap) });
            return parameters;
        }
    }
}
