/*
 * Maps duct reducers to the DuctReducers table, appending seven columns to the base insert
 * parameters from MepGraphicDALBase. A reducer joins two differing sections, so its start and end
 * each carry a section type, width and height, and the system name follows.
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
    /// 数据库中的DuctReducers表
    /// </summary>
    public class DuctReducers : MepGraphicDALBase<Models.Mechanical.DuctReducers>
    {
        #region Insert
        protected override string GetTableName()
        {
            return "DuctReducers";
        }
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.DuctReducers model)
        {
            // Base entries come first; Add throws on a duplicate key, so none of the seven names
            // may already be present.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            // Start and End columns are separate, so a reducer going from one width to another,
            // say 400 to 300, keeps both values rather than a single size.
            parameters.Add("StartSectType", new SQLiteParameter("@StartSectType", DbType.String, 255) { Value = GetModelValue(model.StartSectType) });
            parameters.Add("StartWidth", new SQLiteParameter("@StartWidth", DbType.Double, 8) { Value = GetModelValue(model.StartWidth) });
            parameters.Add("StartHeight", new SQLiteParameter("@StartHeight", DbType.Double, 8) { Value = GetModelValue(model.StartHeight) });
            parameters.Add("EndSectType", new SQLiteParameter("@EndSectType", DbType.String, 255) { Value = GetModelValue(model.EndSectType) });
            parameters.Add("EndWidth", new SQLiteParameter("@EndWidth", DbType.Double, 8) { Value = GetModelValue(model.EndWidth) });
            parameters.Add("EndHeight", new SQLiteParameter("@EndHeight", DbType.Double, 8) { Value = GetModelValue(model.EndHeight) });
            parameters.Add("SystemName", new SQLiteParameter("@SystemName", DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            return parameters;
        }
        #endregion


        #region 构造函数
        public DuctReducers()
            : base()
        {
        }
        #endregion

    }
}
