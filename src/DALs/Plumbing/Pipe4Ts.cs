/*
 * Maps a four-way pipe fitting model to its row by extending the shared MEP graphic DAL base. The
 * table name is fixed, and the insert parameters are the base set plus four pipe diameters and the
 * system name.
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
    /// 四通
    /// </summary>
    public class Pipe4Ts : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.Pipe4Ts> {
        /// <returns>表名</returns>
        protected override string GetTableName() {
            return "Pipe4Ts";
        }

        /// <summary>
        /// 添加数据时生成SQL参数
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>参数集合</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.Pipe4Ts model)
        {
            // The base supplies the common columns, so these keys must not repeat any of them,
            // because Dictionary.Add throws on a duplicate key.
            var result = base.GetInsertParameters(model);
            // The four diameter columns follow one pattern: a Double parameter of size 8 whose
            // value comes from GetModelValue.
            result.Add("MainPipeDN", new SQLiteParameter("@MainPipeDN", DbType.Double, 8) { Value = GetModelValue(model.MainPipeDN) });
            result.Add("StraightPipeDN", new SQLiteParameter("@StraightPipeDN", DbType.Double, 8) { Value = GetModelValue(model.StraightPipeDN) });
            result.Add("BranchPipe1DN", new SQLiteParameter("@BranchPipe1DN", DbType.Double, 8) { Value = GetModelValue(model.BranchPipe1DN) });
            result.Add("BranchPipe2DN", new SQLiteParameter("@BranchPipe2DN", DbType.Double, 8) { Value = GetModelValue(model.BranchPipe2DN) });

            // SystemName is the only text column here, declared as a String parameter with size
            // 255.
            result.Add("SystemName", new SQLiteParameter("@SystemName", DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            return result;
        }
    }
}
