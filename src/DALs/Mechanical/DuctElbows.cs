/*
 * Maps duct elbows to the DuctElbows table, appending one cross-section (type, width, height) and
 * the system name to the base insert parameters from MepGraphicDALBase. An elbow keeps a single
 * section, so unlike the tee and reducer classes it has no main/branch or start/end split.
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
    /// 数据库中的DuctElbows表
    /// </summary>
    public class DuctElbows : MepGraphicDALBase<Models.Mechanical.DuctElbows>
    {
        #region Insert
        protected override string GetTableName()
        {
            return "DuctElbows";
        }
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.DuctElbows model)
        {
            // Base entries come first; the four keys below must not already exist, since Add
            // throws on duplicates.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            parameters.Add("SectType", new SQLiteParameter("@SectType", DbType.String, 255) { Value = GetModelValue(model.SectType) });
            parameters.Add("Width", new SQLiteParameter("@Width", DbType.Double, 8) { Value = GetModelValue(model.Width) });
            parameters.Add("Height", new SQLiteParameter("@Height", DbType.Double, 8) { Value = GetModelValue(model.Height) });
            parameters.Add("SystemName", new SQLiteParameter("@SystemName", DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            return parameters;
        }
        #endregion


        #region 构造函数
        public DuctElbows()
            : base()
        {
        }
        #endregion

    }
}
