/*
 * Maps a three-way duct fitting to the Duct3Ts table by naming the table and appending ten columns
 * to the insert parameters produced by MepGraphicDALBase. The fitting is described as three
 * sections, main, straight and branch. Each section has a section-type string and width and height
 * doubles, and the system name follows them.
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
    /// 数据库中的Duct3Ts表
    /// </summary>
    public class Duct3Ts : MepGraphicDALBase<Models.Mechanical.Duct3Ts>
    {
        #region Insert
        protected override string GetTableName()
        {
            return "Duct3Ts";
        }
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.Duct3Ts model)
        {
            // Base parameters go first; each key below must be new to the dictionary, because Add
            // throws ArgumentException on a duplicate key.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            // Each key is the column name, and the parameter name is the same text with an @
            // prefix; strings are sized 255 and doubles 8.
            parameters.Add("MainSectType", new SQLiteParameter("@MainSectType", DbType.String, 255) { Value = GetModelValue(model.MainSectType) });
            parameters.Add("MainWidth", new SQLiteParameter("@MainWidth", DbType.Double, 8) { Value = GetModelValue(model.MainWidth) });
            parameters.Add("MainHeight", new SQLiteParameter("@MainHeight", DbType.Double, 8) { Value = GetModelValue(model.MainHeight) });
            parameters.Add("StraightSectType", new SQLiteParameter("@StraightSectType", DbType.String, 255) { Value = GetModelValue(model.StraightSectType) });
            parameters.Add("StraightWidth", new SQLiteParameter("@StraightWidth", DbType.Double, 8) { Value = GetModelValue(model.StraightWidth) });
            parameters.Add("StraightHeight", new SQLiteParameter("@StraightHeight", DbType.Double, 8) { Value = GetModelValue(model.StraightHeight) });
            parameters.Add("BranchSectType", new SQLiteParameter("@BranchSectType", DbType.String, 255) { Value = GetModelValue(model.BranchSectType) });
            parameters.Add("BranchWidth", new SQLiteParameter("@BranchWidth", DbType.Double, 8) { Value = GetModelValue(model.BranchWidth) });
            parameters.Add("BranchHeight", new SQLiteParameter("@BranchHeight", DbType.Double, 8) { Value = GetModelValue(model.BranchHeight) });
            parameters.Add("SystemName", new SQLiteParameter("@SystemName", DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            // Returns the combined set; for a model with N base parameters, the result holds N +
            // 10 entries.
            return parameters;
        }
        #endregion


        #region 构造函数
        public Duct3Ts()
            : base()
        {
        }
        #endregion

    }
}
