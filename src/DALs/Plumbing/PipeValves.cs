/*
 * Maps a valve model to its row by extending the shared MEP graphic DAL base. The insert
 * parameters are the base set plus a system type, a diameter and a test-valve column.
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
    /// 阀门
    /// </summary>
    public class PipeValves : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.PipeValves> {
        /// <returns>表名</returns>
        protected override string GetTableName() {
            return "PipeValves";
        }
        /// <summary>
        /// 添加数据时生成SQL参数
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>参数集合</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.PipeValves model) {
            // The base parameters stay in the dictionary, and a key repeated here would make Add
            // throw.
            var result = base.GetInsertParameters(model);

            result.Add("SystemType", new SQLiteParameter("@SystemType", DbType.String, 255) { Value = GetModelValue(model.SystemType) });
            result.Add("Diameter", new SQLiteParameter("@Diameter", DbType.Double, 8) { Value = GetModelValue(model.Diameter) });
            // IsTestValve is sent as an Int32 parameter of size 4, so the column receives whatever
            // integer form GetModelValue gives for the model value.
            result.Add("IsTestValve", new SQLiteParameter("@IsTestValve", DbType.Int32, 4) { Value = GetModelValue(model.IsTestValve) });
            return result;
        }
    }
}
