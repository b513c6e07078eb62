/*
 * Supplies the FloorDrains table name and its insert parameters, appending eight drain columns to
 * the dictionary built by MepGraphicDALBase. Name, type and material are 255-length strings.
 * Length, width, height, elevation and depth are 8-byte doubles.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace XDBExport.DALs.Plumbing
{
    public class FloorDrains : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.FloorDrains>
    {
        /// <summary>
        ///     连接数据库中对应的表名
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override string GetTableName() { return "FloorDrains"; }

        /// <summary>
        ///     获取插入数据库时参数与值的集合
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.FloorDrains model)
        {
            // Taking the base dictionary first keeps the shared columns in the result. Add throws
            // ArgumentException if a key below already exists in it.
            var dic = base.GetInsertParameters(model);

            dic.Add("FloorDrainName", new SQLiteParameter("@FloorDrainName", System.Data.DbType.String, 255) { Value = GetModelValue(model.FloorDrainName) });
            dic.Add("FloorDrainType", new SQLiteParameter("@FloorDrainType", System.Data.DbType.String, 255) { Value = GetModelValue(model.FloorDrainType) });
            dic.Add("FloorDrainLength", new SQLiteParameter("@FloorDrainLength", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FloorDrainLength) });
            dic.Add("FloorDrainWidth", new SQLiteParameter("@FloorDrainWidth", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FloorDrainWidth) });
            dic.Add("FloorDrainHeight", new SQLiteParameter("@FloorDrainHeight", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FloorDrainHeight) });
            dic.Add("FloorDrainElevation", new SQLiteParameter("@FloorDrainElevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FloorDrainElevation) });
            // FloorDrainDepth is a separate column from FloorDrainHeight, so both are bound.
            dic.Add("FloorDrainDepth", new SQLiteParameter("@FloorDrainDepth", System.Data.DbType.Double, 8) { Value = GetModelValue(model.FloorDrainDepth) });
            // FloorDrainMaterial comes after the doubles but is bound as a string; its key matches
            // its parameter name without the leading "@".
            dic.Add("FloorDrainMaterial", new SQLiteParameter("@FloorDrainMaterial", System.Data.DbType.String, 255) { Value = GetModelValue(model.FloorDrainMaterial) });
            return dic;
        }
    }
}
