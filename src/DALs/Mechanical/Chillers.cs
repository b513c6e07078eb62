/*
 * Supplies the table name and insert parameters for chiller rows, extending the parameter set
 * built by MepGraphicDALBase with five chiller columns. The base class's own parameters come
 * first, and the chiller values are appended to the same dictionary.
 */
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Mechanical;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace XDBExport.DALs.Mechanical
{
    /// <summary>
    /// 数据库中的Chillers表
    /// </summary>
    public class Chillers : MepGraphicDALBase<Models.Mechanical.Chillers>
    {
        #region Insert
        protected override string GetTableName()
        {
            return "Chillers";
        }
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.Chillers model)
        {
            // Start from the base parameters so the shared columns stay in the row; Dictionary.Add
            // throws if the base already used one of the keys added below.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            parameters.Add("COP", new SQLiteParameter("@COP", DbType.Double, 8) { Value = GetModelValue(model.COP) });
            parameters.Add("ChillerType", new SQLiteParameter("@ChillerType", DbType.String, 255) { Value = GetModelValue(model.ChillerType) });
            parameters.Add("CoolingType", new SQLiteParameter("@CoolingType", DbType.String, 255) { Value = GetModelValue(model.CoolingType) });
            // Stored as a 4-byte integer column rather than text.
            parameters.Add("IfFrequencyConversion", new SQLiteParameter("@IfFrequencyConversion", DbType.Int32, 4) { Value = GetModelValue(model.IfFrequencyConversion) });
            parameters.Add("CoolingCapacity", new SQLiteParameter("@CoolingCapacity", DbType.Double, 8) { Value = GetModelValue(model.CoolingCapacity) });
            // With N base entries, the returned dictionary holds N + 5.
            return parameters;
        }
        #endregion


        #region 构造函数
        public Chillers()
            : base()
        {
        }
        #endregion

    }
}
