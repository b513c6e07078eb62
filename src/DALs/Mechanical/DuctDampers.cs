/*
 * Maps duct dampers to the DuctDampers table, adding two string columns, name and type, to the
 * insert parameters built by MepGraphicDALBase. Unlike the duct fittings, it records no dimensions
 * or system name.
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
    /// 数据库中的DuctDampers表
    /// </summary>
    public class DuctDampers : MepGraphicDALBase<Models.Mechanical.DuctDampers>
    {
        #region Insert
        protected override string GetTableName()
        {
            return "DuctDampers";
        }
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.DuctDampers model)
        {
            // Keep the base parameters and append to them; Add throws if either key already
            // exists.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            parameters.Add("DuctDamperName", new SQLiteParameter("@DuctDamperName", DbType.String, 255) { Value = GetModelValue(model.DuctDamperName) });
            parameters.Add("DuctDamperType", new SQLiteParameter("@DuctDamperType", DbType.String, 255) { Value = GetModelValue(model.DuctDamperType) });
            // Returns the base entries plus two.
            return parameters;
        }
        #endregion


        #region 构造函数
        public DuctDampers()
            : base()
        {
        }
        #endregion

    }
}
