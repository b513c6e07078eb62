/*
 * Maps a pipe reducer model to its row by extending the shared MEP graphic DAL base.
 * GetInsertParameters adds one text column for the calculation type and five Double columns, two
 * of which are the start and end diameters that describe the size change.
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
    /// 变径
    /// </summary>
    public class PipeReducers : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Plumbing.PipeReducers> {
        /// <returns>表名</returns>
        protected override string GetTableName() {
            return "PipeReducers";
        }
        /// <summary>
        /// 添加数据时生成SQL参数
        /// </summary>
        /// <param name="model">Model</param>
        /// <returns>参数集合</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.PipeReducers model) {
            // The base set comes first, so every key added below must differ from the base keys,
            // or Dictionary.Add throws.
            var result = base.GetInsertParameters(model);

            // CalculateType is stored as text, using a String parameter with size 255, unlike the
            // numeric geometry columns after it.
            result.Add("CalculateType", new SQLiteParameter("@CalculateType", DbType.String, 255) { Value = GetModelValue(model.CalculateType) });
            result.Add("PipeLength", new SQLiteParameter("@PipeLength", DbType.Double, 8) { Value = GetModelValue(model.PipeLength) });
            result.Add("PipeAngle", new SQLiteParameter("@PipeAngle", DbType.Double, 8) { Value = GetModelValue(model.PipeAngle) });
            // StartPipeDN and EndPipeDN are separate Double columns, so a reducer records both
            // diameters, whereas an elbow records only its start diameter.
            result.Add("StartPipeDN", new SQLiteParameter("@StartPipeDN", DbType.Double, 8) { Value = GetModelValue(model.StartPipeDN) });
            result.Add("EndPipeDN", new SQLiteParameter("@EndPipeDN", DbType.Double, 8) { Value = GetModelValue(model.EndPipeDN) });
            result.Add("SystemName", new SQLiteParameter("@SystemName", DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            return result;
        }
    }
}
