/*
 * Maps a pipe elbow model to its row by extending the shared MEP graphic DAL base. Only two
 * columns are added to the base insert parameters: the start diameter and the system name.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using XDBExport.Models.Plumbing;
using XDBExport.DALs.Common.MEP;

namespace XDBExport.DALs.Plumbing
{
    /// <summary>
    /// 弯头
    /// </summary>
    public class PipeElbows : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.PipeElbows>
    {
        /// <returns>表名</returns>
        protected override string GetTableName()
        {
            return "PipeElbows";
        }

        /// <summary>
        /// 添加数据时生成SQL参数
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>参数集合</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.PipeElbows model)
        {
            // Reusing the base dictionary keeps the shared columns, and a key that duplicates one
            // of them would make Add throw.
            var result = base.GetInsertParameters(model);
            result.Add("StartPipeDN", new SQLiteParameter("@StartPipeDN", DbType.Double, 8) { Value = GetModelValue(model.StartPipeDN) });
            // Declared as a String parameter of size 255, matching the SystemName column in the
            // other pipe fitting DALs.
            result.Add("SystemName", new SQLiteParameter("@SystemName", DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            return result;
        }
    }
}
