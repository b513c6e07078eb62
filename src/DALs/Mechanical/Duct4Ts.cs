/*
 * Maps a four-way duct fitting to the Duct4Ts table, naming the table and appending thirteen
 * columns to the insert parameters from MepGraphicDALBase. It follows the three-way layout but
 * carries two branch sections, Branch1 and Branch2, each with its own section type, width and
 * height. A fitting whose branches differ in size therefore keeps both sizes.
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
    /// 数据库中的Duct4Ts表
    /// </summary>
    public class Duct4Ts : MepGraphicDALBase<Models.Mechanical.Duct4Ts>
    {
        #region Insert
        protected override string GetTableName()
        {
            return "Duct4Ts";
        }
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.Duct4Ts model)
        {
            // Base parameters come first; Add throws on a repeated key, so these column names must
            // not already be produced by the base class.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            // Keys are column names; each parameter name is the key with an @ prefix, sized 255
            // for strings and 8 for doubles.
            parameters.Add("MainSectType", new SQLiteParameter("@MainSectType", DbType.String, 255) { Value = GetModelValue(model.MainSectType) });
            parameters.Add("MainWidth", new SQLiteParameter("@MainWidth", DbType.Double, 8) { Value = GetModelValue(model.MainWidth) });
            parameters.Add("MainHeight", new SQLiteParameter("@MainHeight", DbType.Double, 8) { Value = GetModelValue(model.MainHeight) });
            parameters.Add("StraightSectType", new SQLiteParameter("@StraightSectType", DbType.String, 255) { Value = GetModelValue(model.StraightSectType) });
            parameters.Add("StraightWidth", new SQLiteParameter("@StraightWidth", DbType.Double, 8) { Value = GetModelValue(model.StraightWidth) });
            parameters.Add("StraightHeight", new SQLiteParameter("@StraightHeight", DbType.Double, 8) { Value = GetModelValue(model.StraightHeight) });
            // Branch1 and Branch2 use distinct keys and parameter names; reusing one name would
            // make Add throw here.
            parameters.Add("Branch1SectType", new SQLiteParameter("@Branch1SectType", DbType.String, 255) { Value = GetModelValue(model.Branch1SectType) });
            parameters.Add("Branch1Width", new SQLiteParameter("@Branch1Width", DbType.Double, 8) { Value = GetModelValue(model.Branch1Width) });
            parameters.Add("Branch1Height", new SQLiteParameter("@Branch1Height", DbType.Double, 8) { Value = GetModelValue(model.Branch1Height) });
            parameters.Add("Branch2SectType", new SQLiteParameter("@Branch2SectType", DbType.String, 255) { Value = GetModelValue(model.Branch2SectType) });
            parameters.Add("Branch2Width", new SQLiteParameter("@Branch2Width", DbType.Double, 8) { Value = GetModelValue(model.Branch2Width) });
            parameters.Add("Branch2Height", new SQLiteParameter("@Branch2Height", DbType.Double, 8) { Value = GetModelValue(model.Branch2Height) });
            parameters.Add("SystemName", new SQLiteParameter("@SystemName", DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            // With N base entries, the result holds N + 13.
            return parameters;
        }
        #endregion


        #region 构造函数
        public Duct4Ts()
            : base()
        {
        }
        #endregion

    }
}
