/*
 * Supplies the Pipe3Ts table name and its insert parameters, adding four columns to the common set
 * from MepGraphicDALBase. Three are 8-byte doubles (MainPipeDN, StraightPipeDN and BranchPipeDN),
 * and the fourth is the SystemName string.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace XDBExport.DALs.Plumbing
{
    public class Pipe3Ts : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.Pipe3Ts>
    {
        /// <summary>
        ///     连接数据库中对应的表名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetTableName() { return "Pipe3Ts"; }

        /// <summary>
        ///     获取插入数据库时参数与值的集合
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.Pipe3Ts model)
        {
            // The base dictionary is extended in place, so a duplicate key would make Add throw
            // ArgumentException.
            var dic = base.GetInsertParameters(model);

            dic.Add("MainPipeDN", new SQLiteParameter("@MainPipeDN", System.Data.DbType.Double, 8) { Value = GetModelValue(model.MainPipeDN) });
            dic.Add("StraightPipeDN", new SQLiteParameter("@StraightPipeDN", System.Data.DbType.Double, 8) { Value = GetModelValue(model.StraightPipeDN) });
            dic.Add("BranchPipeDN", new SQLiteParameter("@BranchPipeDN", System.Data.DbType.Double, 8) { Value = GetModelValue(model.BranchPipeDN) });
            // SystemName is the only string here, and its parameter size is set to 255.
            dic.Add("SystemName", new SQLiteParameter("@SystemName", System.Data.DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            return dic;
        }
    }
}
