/*
 * Maps a foundation model to its database row by extending the shared MEP graphic DAL base.
 * GetTableName names the target table, and GetInsertParameters takes the base's common parameter
 * set and appends the four dimension columns.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Plumbing;

namespace XDBExport.DALs.Plumbing
{
    /// <summary>
    /// 基础
    /// </summary>
    public class Fundations : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.Fundations> {
        /// <returns>表名</returns>
        protected override string GetTableName() {
            return "Fundations";
        }
        /// <summary>
        /// 添加数据时生成SQL参数
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>参数集合</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.Fundations model) {
            // Starting from the base dictionary keeps the shared columns, and Dictionary.Add below
            // throws if the base already holds any of these keys.
            var result = base.GetInsertParameters(model);

            // Each entry pairs a column key with a parameter of the same name plus an "@" prefix,
            // typed Double with size 8, and its value goes through GetModelValue.
            result.Add("FundationLength", new SQLiteParameter("@FundationLength", DbType.Double, 8) { Value = GetModelValue(model.FundationLength) });
            result.Add("FundationWidth", new SQLiteParameter("@FundationWidth", DbType.Double, 8) { Value = GetModelValue(model.FundationWidth) });
            result.Add("FundationHeight", new SQLiteParameter("@FundationHeight", DbType.Double, 8) { Value = GetModelValue(model.FundationHeight) });
            result.Add("FundationElevation", new SQLiteParameter("@FundationElevation", DbType.Double, 8) { Value = GetModelValue(model.FundationElevation) });
            return result;
        }
    }
}
