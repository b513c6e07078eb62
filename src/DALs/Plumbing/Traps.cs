/*
 * Exports trap records to the Trap table in SQLite by adding TrapDN, SystemName and TrapDepth to
 * the insert parameters that the base class builds.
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
    public class Traps : MepGraphicDALBase<Models.Plumbing.Traps>
    {
        /// <summary>
        /// 获取数据表名
        /// </summary>
        protected override string GetTableName() => "Trap";

        /// <summary>
        /// Returns the base dictionary with three more entries. Any key that repeats a base key
        /// makes Dictionary.Add throw.
        /// </summary>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.Traps model)
        {
            var parameters = base.GetInsertParameters(model);
            parameters.Add("TrapDN", new SQLiteParameter("@TrapDN", DbType.Double, 8) { Value = GetModelValue(model.TrapDN) });
            parameters.Add("SystemName", new SQLiteParameter("@SystemName", DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            parameters.Add("TrapDepth", new SQLiteParameter("@TrapDepth", DbType.Double, 8) { Value = GetModelValue(model.TrapDepth) });
            return parameters;
        }
    }
}
