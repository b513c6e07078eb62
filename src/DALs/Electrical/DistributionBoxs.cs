/*
 * Maps a distribution box model onto the DistributionBoxs table for the shared MepGraphicDALBase
 * machinery. GetTableName fixes the table, and GetInsertParameters takes the parameters the base
 * builds and appends nine box-specific columns. Each key is the column name, and each parameter
 * name is that key with an @ prefix.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace XDBExport.DALs.Electrical
{
    /// <summary>
    /// 配电箱 数据访问对象
    /// </summary>
    public class DistributionBoxs : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Electrical.DistributionBoxs>
    {
        protected override string GetTableName()
        {
            return "DistributionBoxs";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Electrical.DistributionBoxs model)
        {
            // Because the columns are added to the base's dictionary, a key repeated from the base
            // set makes Dictionary.Add throw ArgumentException, which aborts the whole parameter
            // build.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            parameters.Add("DistributionBoxName", new SQLiteParameter("@DistributionBoxName", DbType.String, 255) { Value = GetModelValue(model.DistributionBoxName) });
            parameters.Add("DistributionBoxType", new SQLiteParameter("@DistributionBoxType", DbType.String, 255) { Value = GetModelValue(model.DistributionBoxType) });
            parameters.Add("DistributionBoxLength", new SQLiteParameter("@DistributionBoxLength", DbType.Double, 8) { Value = GetModelValue(model.DistributionBoxLength) });
            parameters.Add("DistributionBoxWidth", new SQLiteParameter("@DistributionBoxWidth", DbType.Double, 8) { Value = GetModelValue(model.DistributionBoxWidth) });
            parameters.Add("DistributionBoxHeight", new SQLiteParameter("@DistributionBoxHeight", DbType.Double, 8) { Value = GetModelValue(model.DistributionBoxHeight) });
            parameters.Add("DistributionBoxElevation", new SQLiteParameter("@DistributionBoxElevation", DbType.Double, 8) { Value = GetModelValue(model.DistributionBoxElevation) });
            // The front and rear ids are bound as DbType.Int64 with size 8, the eight bytes of a
            // 64-bit integer. The Double columns above share the same size for the same byte-width
            // reason.
            parameters.Add("FrontDistributionBoxId", new SQLiteParameter("@FrontDistributionBoxId", DbType.Int64, 8) { Value = GetModelValue(model.FrontDistributionBoxId) });
            parameters.Add("RearDistributionBoxId", new SQLiteParameter("@RearDistributionBoxId", DbType.Int64, 8) { Value = GetModelValue(model.RearDistributionBoxId) });
            parameters.Add("Numbering", new SQLiteParameter("@Numbering", DbType.String, 255) { Value = GetModelValue(model.Numbering) });
            return parameters;
        }
    }
}
