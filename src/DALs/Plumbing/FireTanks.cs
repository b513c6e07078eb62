/*
 * Supplies the FireTanks table name and its insert parameters, adding nine tank columns to the
 * common set from MepGraphicDALBase. Two are 255-length strings and seven are 8-byte doubles. The
 * doubles are the four size and elevation values plus inlet lowest elevation, overflow edge
 * elevation and effective volume.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace XDBExport.DALs.Plumbing
{
    public class FireTanks : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.FireTanks>
    {
        /// <summary>
        ///     连接数据库中对应的表名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetTableName() { return "FireTanks"; }

        /// <summary>
        ///     获取插入数据库时参数与值的集合
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.FireTanks model)
        {
            // The base entries must exist first because the tank columns are added to that same
            // dictionary. A repeated key throws ArgumentException.
            var dic = base.GetInsertParameters(model);

            dic.Add("FireTankName", new SQLiteParameter("@FireTankName", System.Data.DbType.String, 255) { Value = GetModelValue(model.FireTankName) });
            dic.Add("FireTankType", new SQLiteParameter("@FireTankType", System.Data.DbType.String, 255) { Value = GetModelValue(model.FireTankType) });
            dic.Add("FireTankLength", new SQLiteParameter("@FireTankLength", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireTankLength) });
            dic.Add("FireTankWidth", new SQLiteParameter("@FireTankWidth", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireTankWidth) });
            dic.Add("FireTankHeight", new SQLiteParameter("@FireTankHeight", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireTankHeight) });
            dic.Add("FireTankElevation", new SQLiteParameter("@FireTankElevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FireTankElevation) });
            // InletLowestElevation and OverflowEdgeElevation are separate columns from
            // FireTankElevation; each is passed through GetModelValue like the rest.
            dic.Add("InletLowestElevation", new SQLiteParameter("@InletLowestElevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.InletLowestElevation) });
            dic.Add("OverflowEdgeElevation", new SQLiteParameter("@OverflowEdgeElevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.OverflowEdgeElevation) });
            // EffectiveVolume is the last added entry, so the returned dictionary holds the base
            // entries plus nine.
            dic.Add("EffectiveVolume", new SQLiteParameter("@EffectiveVolume", System.Data.DbType.Double, 8) { Value = GetModelValue(model.EffectiveVolume) });
            return dic;
        }
    }
}
