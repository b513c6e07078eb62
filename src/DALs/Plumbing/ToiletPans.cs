/*
 * Exports toilet pan records to the ToiletPan table in SQLite. It names the table and extends the
 * base insert parameters with text name and type fields, doubles for size, elevation, flush and
 * DrainEQP, and an integer trap flag.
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
    public class ToiletPans : MepGraphicDALBase<Models.Plumbing.ToiletPans>
    {
        /// <summary>
        /// 获取数据表名
        /// </summary>
        protected override string GetTableName() => "ToiletPan";

        /// <summary>
        /// Appends nine toilet pan columns to the dictionary that the base returns. Each key is a
        /// column name, and each parameter name is that name with @ in front.
        /// </summary>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.ToiletPans model)
        {
            var parameters = base.GetInsertParameters(model);
            parameters.Add("ToiletPanName", new SQLiteParameter("@ToiletPanName", DbType.String, 255) { Value = GetModelValue(model.ToiletPanName) });
            parameters.Add("ToiletPanType", new SQLiteParameter("@ToiletPanType", DbType.String, 255) { Value = GetModelValue(model.ToiletPanType) });
            parameters.Add("ToiletPanLength", new SQLiteParameter("@ToiletPanLength", DbType.Double, 8) { Value = GetModelValue(model.ToiletPanLength) });
            parameters.Add("ToiletPanWidth", new SQLiteParameter("@ToiletPanWidth", DbType.Double, 8) { Value = GetModelValue(model.ToiletPanWidth) });
            parameters.Add("ToiletPanHeight", new SQLiteParameter("@ToiletPanHeight", DbType.Double, 8) { Value = GetModelValue(model.ToiletPanHeight) });
            parameters.Add("ToiletPanElevation", new SQLiteParameter("@ToiletPanElevation", DbType.Double, 8) { Value = GetModelValue(model.ToiletPanElevation) });
            // ToiletPanFlush is bound as a double, not an integer.
            parameters.Add("ToiletPanFlush", new SQLiteParameter("@ToiletPanFlush", DbType.Double, 8) { Value = GetModelValue(model.ToiletPanFlush) });
            // HasTrap is bound as a 32-bit integer of size 4, matching the Sink and Urinal tables.
            parameters.Add("HasTrap", new SQLiteParameter("@HasTrap", DbType.Int32, 4) { Value = GetModelValue(model.HasTrap) });
            parameters.Add("DrainEQP", new SQLiteParameter("@DrainEQP", DbType.Double, 8) { Value = GetModelValue(model.DrainEQP) });
            return parameters;
        }
    }
}
