/*
 * Supplies the table name and insert parameters for one kind of MEP graphic record, building on
 * MepGraphicDALBase. The base's GetInsertParameters produces the shared parameter set, and this
 * class appends its own columns to that same dictionary before returning it. Each added entry is
 * keyed by the column name, and its SQL parameter name is that key with an @ prefix.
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
    public class DistributionBoards : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Electrical.DistributionBoards>
    {
        /// <summary>
        /// Returns the fixed table name for this record type, overriding the base's hook.
        /// </summary>
        protected override string GetTableName()
        {
            return "DistributionBoards";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Electrical.DistributionBoards model)
        {
            // The base parameters are fetched first and extended in place. Dictionary.Add throws
            // ArgumentException if any key below is one the base has already added, so new column
            // names must differ from the base's.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            // Each value goes through GetModelValue rather than being assigned directly. Strings
            // are declared with size 255, and doubles with size 8, the byte width of a double.
            parameters.Add("ElementName", new SQLiteParameter("@ElementName", DbType.String, 255) { Value = GetModelValue(model.ElementName) });
            parameters.Add("DistributionBoardWidth", new SQLiteParameter("@DistributionBoardWidth", DbType.Double, 8) { Value = GetModelValue(model.DistributionBoardWidth) });
            parameters.Add("DistributionBoardHeight", new SQLiteParameter("@DistributionBoardHeight", DbType.Double, 8) { Value = GetModelValue(model.DistributionBoardHeight) });
            parameters.Add("DistributionBoardDepth", new SQLiteParameter("@DistributionBoardDepth", DbType.Double, 8) { Value = GetModelValue(model.DistributionBoardDepth) });
            parameters.Add("EndElevation", new SQLiteParameter("@EndElevation", DbType.Double, 8) { Value = GetModelValue(model.EndElevation) });
            parameters.Add("DistributionBoardNumber", new SQLiteParameter("@DistributionBoardNumber", DbType.String, 255) { Value = GetModelValue(model.DistributionBoardNumber) });
            parameters.Add("InstallType", new SQLiteParameter("@InstallType", DbType.String, 255) { Value = GetModelValue(model.InstallType) });
            parameters.Add("DistributionBoardPower", new SQLiteParameter("@DistributionBoardPower", DbType.Double, 8) { Value = GetModelValue(model.DistributionBoardPower) });
            parameters.Add("PowerFactor", new SQLiteParameter("@PowerFactor", DbType.Double, 8) { Value = GetModelValue(model.PowerFactor) });
            parameters.Add("EditNeedFactor", new SQLiteParameter("@EditNeedFactor", DbType.Double, 8) { Value = GetModelValue(model.EditNeedFactor) });
            parameters.Add("RatedVoltage", new SQLiteParameter("@RatedVoltage", DbType.Double, 8) { Value = GetModelValue(model.RatedVoltage) });
            parameters.Add("RatedCurrent", new SQLiteParameter("@RatedCurrent", DbType.Double, 8) { Value = GetModelValue(model.RatedCurrent) });
            return parameters;
        }
    }
}
