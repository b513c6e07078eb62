/*
 * Supplies the Bidets table name and the insert parameters for a Bidets model, building on the
 * parameter dictionary produced by MepGraphicDALBase. GetInsertParameters takes the base set first
 * and then appends seven bidet columns. Each column is keyed by its bare name and bound to a
 * parameter with the same name prefixed by "@".
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace XDBExport.DALs.Plumbing
{
    public class Bidets : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.Bidets>
    {
        /// <summary>
        ///     连接数据库中对应的表名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetTableName() { return "Bidets"; }

        /// <summary>
        ///     获取插入数据库时参数与值的集合
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.Bidets model)
        {
            // The base dictionary must come first because the bidet columns are added to that same
            // object. A key that the base already holds would make Dictionary.Add throw
            // ArgumentException.
            var dic = base.GetInsertParameters(model);

            dic.Add("BidetName", new SQLiteParameter("@BidetName", System.Data.DbType.String, 255) { Value = GetModelValue(model.BidetName) });
            dic.Add("BidetType", new SQLiteParameter("@BidetType", System.Data.DbType.String, 255) { Value = GetModelValue(model.BidetType) });
            dic.Add("BidetLength", new SQLiteParameter("@BidetLength", System.Data.DbType.Double, 8) { Value = GetModelValue(model.BidetLength) });
            dic.Add("BidetWidth", new SQLiteParameter("@BidetWidth", System.Data.DbType.Double, 8) { Value = GetModelValue(model.BidetWidth) });
            dic.Add("BidetHeight", new SQLiteParameter("@BidetHeight", System.Data.DbType.Double, 8) { Value = GetModelValue(model.BidetHeight) });
            dic.Add("BidetElevation", new SQLiteParameter("@BidetElevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.BidetElevation) });
            // HasTrap is the only Int32 parameter in this set, with size 4; the other added
            // columns are 255-length strings or 8-byte doubles.
            dic.Add("HasTrap", new SQLiteParameter("@HasTrap", System.Data.DbType.Int32, 4) { Value = GetModelValue(model.HasTrap) });
            return dic;
        }
    }
}
