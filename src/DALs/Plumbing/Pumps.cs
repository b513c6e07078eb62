/*
 * Exports pump records to the Pump table in SQLite by naming the table and extending the parameter
 * dictionary that the generic MEP graphic base class builds for a model. The base's shared columns
 * are bound first, and the pump-specific columns follow. Every pump value goes through
 * GetModelValue before it is bound to its parameter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Common;
using XDBExport.Models.Plumbing;

namespace XDBExport.DALs.Plumbing
{
    public class Pumps : MepGraphicDALBase<Models.Plumbing.Pumps>
    {
        /// <summary>
        /// 获取数据表名
        /// </summary>
        protected override string GetTableName() => "Pump";

        /// <summary>
        /// Builds the column-to-parameter map for one pump row by adding thirteen pump entries to
        /// the base dictionary. Each key is the bare column name, and each parameter name is that
        /// same name with @ in front.
        /// </summary>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Plumbing.Pumps model)
        {
            // Keeps the shared columns from the base. Dictionary.Add throws ArgumentException if a
            // key already exists, so every column added below must use a name the base does not
            // register.
            var parameters = base.GetInsertParameters(model);
            // Text columns use DbType.String with size 255.
            parameters.Add("PumpName", new SQLiteParameter("@PumpName", DbType.String, 255) { Value = GetModelValue(model.PumpName) });
            parameters.Add("PumpType", new SQLiteParameter("@PumpType", DbType.String, 255) { Value = GetModelValue(model.PumpType) });
            // Dimensions, elevation and ratings are bound as DbType.Double with size 8, which is
            // the byte width of a double.
            parameters.Add("PumpLength", new SQLiteParameter("@PumpLength", DbType.Double, 8) { Value = GetModelValue(model.PumpLength) });
            parameters.Add("PumpWidth", new SQLiteParameter("@PumpWidth", DbType.Double, 8) { Value = GetModelValue(model.PumpWidth) });
            parameters.Add("PumpHeight", new SQLiteParameter("@PumpHeight", DbType.Double, 8) { Value = GetModelValue(model.PumpHeight) });
            parameters.Add("PumpElevation", new SQLiteParameter("@PumpElevation", DbType.Double, 8) { Value = GetModelValue(model.PumpElevation) });
            parameters.Add("PumpModel", new SQLiteParameter("@PumpModel", DbType.String, 255) { Value = GetModelValue(model.PumpModel) });
            parameters.Add("DesignFlow", new SQLiteParameter("@DesignFlow", DbType.Double, 8) { Value = GetModelValue(model.DesignFlow) });
            parameters.Add("HydraulicHead", new SQLiteParameter("@HydraulicHead", DbType.Double, 8) { Value = GetModelValue(model.HydraulicHead) });
            parameters.Add("WorkingPressure", new SQLiteParameter("@WorkingPressure", DbType.Double, 8) { Value = GetModelValue(model.WorkingPressure) });
            parameters.Add("RatedVoltage", new SQLiteParameter("@RatedVoltage", DbType.Double, 8) { Value = GetModelValue(model.RatedVoltage) });
            parameters.Add("RatedPower", new SQLiteParameter("@RatedPower", DbType.Double, 8) { Value = GetModelValue(model.RatedPower) });
            parameters.Add("PowerFactor", new SQLiteParameter("@PowerFactor", DbType.Double, 8) { Value = GetModelValue(model.PowerFactor) });
            // Returns the same dictionary instance that the base call produced, now holding the
            // base entries plus the pump columns.
            return parameters;
        }
    }
}
