/*
 * Exports sanitary ware records to the SanitaryWare table in SQLite. It names the table and
 * appends six columns to the insert parameters the base builds: a name and a type as text, plus
 * length, width, height and elevation as doubles.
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
    public class SanitaryWares : MepGraphicDALBase<Models.Plumbing.SanitaryWares>
    {
        /// <summary>
        /// 获取数据表名
        /// </summary>
        protected override string GetTableName() => "SanitaryWare";

        /// <summary>
        /// Builds on the base dictionary rather than replacing it. An added key that matches one
        /// the base already holds makes Dictionary.Add throw ArgumentException.
        /// </summary>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.SanitaryWares model)
        {
            var parameters = base.GetInsertParameters(model);
            parameters.Add("SanitaryWareName", new SQLiteParameter("@SanitaryWareName", DbType.String, 255) { Value = GetModelValue(model.SanitaryWareName) });
            parameters.Add("SanitaryWareType", new SQLiteParameter("@SanitaryWareType", DbType.String, 255) { Value = GetModelValue(model.SanitaryWareType) });
            parameters.Add("SanitaryWareLength", new SQLiteParameter("@SanitaryWareLength", DbType.Double, 8) { Value = GetModelValue(model.SanitaryWareLength) });
            parameters.Add("SanitaryWareWidth", new SQLiteParameter("@SanitaryWareWidth", DbType.Double, 8) { Value = GetModelValue(model.SanitaryWareWidth) });
            parameters.Add("SanitaryWareHeight", new SQLiteParameter("@SanitaryWareHeight", DbType.Double, 8) { Value = GetModelValue(model.SanitaryWareHeight) });
            parameters.Add("SanitaryWareElevation", new SQLiteParameter("@SanitaryWareElevation", DbType.Double, 8) { Value = GetModelValue(model.SanitaryWareElevation) });
            // Returns the base dictionary, now carrying both the shared entries and the six
            // sanitary ware entries.
            return parameters;
        }
    }
}
