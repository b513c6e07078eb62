/*
 * Supplies the FirePumpAdapters table name and its insert parameters, appending six adapter
 * columns to the common set from MepGraphicDALBase. Name and type go in as strings of length 255.
 * Length, width, height and elevation go in as 8-byte doubles.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace XDBExport.DALs.Plumbing
{
    public class FirePumpAdapters : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.FirePumpAdapters>
    {
        /// <summary>
        ///     连接数据库中对应的表名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetTableName() { return "FirePumpAdapters"; }

        /// <summary>
        ///     获取插入数据库时参数与值的集合
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.FirePumpAdapters model)
        {
            // The base set has to be fetched before adding, since these entries extend that same
            // dictionary. A duplicate key would make Add throw ArgumentException.
            var dic = base.GetInsertParameters(model);

            // Each key is the bare column name, and each parameter name is that key with "@" in
            // front.
            dic.Add("FirePumpAdapterName", new SQLiteParameter("@FirePumpAdapterName", System.Data.DbType.String, 255) { Value = GetModelValue(model.FirePumpAdapterName) });
            dic.Add("FirePumpAdapterType", new SQLiteParameter("@FirePumpAdapterType", System.Data.DbType.String, 255) { Value = GetModelValue(model.FirePumpAdapterType) });
            dic.Add("FirePumpAdapterLength", new SQLiteParameter("@FirePumpAdapterLength", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FirePumpAdapterLength) });
            dic.Add("FirePumpAdapterWidth", new SQLiteParameter("@FirePumpAdapterWidth", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FirePumpAdapterWidth) });
            dic.Add("FirePumpAdapterHeight", new SQLiteParameter("@FirePumpAdapterHeight", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FirePumpAdapterHeight) });
            dic.Add("FirePumpAdapterElevation", new SQLiteParameter("@FirePumpAdapterElevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FirePumpAdapterElevation) });
            // Returns the same dictionary the base produced, now holding these six extra entries
            // as well.
            return dic;
        }
    }
}
