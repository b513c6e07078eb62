/*
 * Maps a well model to its row by extending the shared MEP graphic DAL base. GetInsertParameters
 * adds two text columns for the well name and type, and five Double columns for the well's size,
 * elevation and effective capacity.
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
    /// 井
    /// </summary>
    public class Wells : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.Wells> {
        /// <returns>表名</returns>
        protected override string GetTableName() {
            return "Wells";
        }
        /// <summary>
        /// 添加数据时生成SQL参数
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>参数集合</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.Wells model) {
            // The base dictionary is reused, so any key below that repeats a base key would make
            // Dictionary.Add throw.
            var result = base.GetInsertParameters(model);

            // WellName and WellType are String parameters of size 255, and their values go through
            // GetModelValue like the numeric ones.
            result.Add("WellName", new SQLiteParameter("@WellName", DbType.String, 255) { Value = GetModelValue(model.WellName) });
            result.Add("WellType", new SQLiteParameter("@WellType", DbType.String, 255) { Value = GetModelValue(model.WellType) });
            // The length, width, height and elevation columns use Double parameters of size 8, the
            // same pattern as the foundation dimensions.
            result.Add("WellLength", new SQLiteParameter("@WellLength", DbType.Double, 8) { Value = GetModelValue(model.WellLength) });
            result.Add("WellWidth", new SQLiteParameter("@WellWidth", DbType.Double, 8) { Value = GetModelValue(model.WellWidth) });
            result.Add("WellHeight", new SQLiteParameter("@WellHeight", DbType.Double, 8) { Value = GetModelValue(model.WellHeight) });
            result.Add("WellElevation", new SQLiteParameter("@WellElevation", DbType.Double, 8) { Value = GetModelValue(model.WellElevation) });
            // EffectiveCapacity is stored separately from the three dimensions and is not computed
            // from them here.
            result.Add("EffectiveCapacity", new SQLiteParameter("@EffectiveCapacity", DbType.Double, 8) { Value = GetModelValue(model.EffectiveCapacity) });
            // The returned dictionary holds the base entries followed by these seven well columns.
            return result;
        }
    }
}
