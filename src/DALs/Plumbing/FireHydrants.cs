/*
 * Supplies the FireHydrants table name and builds its insert parameters on top of the common set
 * returned by MepGraphicDALBase. The override adds seven hydrant columns: two 255-length strings
 * and five 8-byte doubles. Each is keyed by its column name and bound to that same name prefixed
 * with "@".
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace XDBExport.DALs.Plumbing
{
    public class FireHydrants : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.FireHydrants>
    {
        /// <summary>
        ///     连接数据库中对应的表名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetTableName() { return "FireHydrants"; }

        /// <summary>
        ///     获取插入数据库时参数与值的集合
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.FireHydrants model)
        {
            // Starts from the base dictionary so the shared columns carry through to the result.
            // Dictionary.Add throws ArgumentException if any key below already exists there.
            var dic = base.GetInsertParameters(model);

            dic.Add("FireHydrantName", new SQLiteParameter("@FireHydrantName", System.Data.DbType.String, 255) { Value = GetModelValue(model.FireHydrantName) });
            dic.Add("FireHydrantType", new SQLiteParameter("@FireHydrantType", System.Data.DbType.String, 255) { Value = GetModelValue(model.FireHydrantType) });
            dic.Add("FireHydrantLength", new SQLiteParameter("@FireHydrantLength", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireHydrantLength) });
            dic.Add("FireHydrantWidth", new SQLiteParameter("@FireHydrantWidth", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireHydrantWidth) });
            dic.Add("FireHydrantHeight", new SQLiteParameter("@FireHydrantHeight", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireHydrantHeight) });
            dic.Add("FireHydrantElevation", new SQLiteParameter("@FireHydrantElevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireHydrantElevation) });
            // Unlike the other added keys, FlowHydrant lacks the FireHydrant prefix, yet its key
            // and parameter name still match each other.
            dic.Add("FlowHydrant", new SQLiteParameter("@FlowHydrant", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FlowHydrant) });
            return dic;
        }
    }
}
