/*
 * Maps a socket model onto one row of the table named below. It adds eleven socket columns to the
 * twelve inherited graphic ones, giving a twenty-three-column insert run by the inherited _Create.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using XDBExport.DALs.Common.MEP;

namespace XDBExport.DALs.Electrical
{
    /// <summary>
    /// 功    能：各种类电插座数据访问类
    /// 类 名 称：Sockets
    /// </summary>
    public class Sockets : MepGraphicDALBase<Models.Electrical.Sockets>
    {
        /// <summary>
        /// 得到某一类别的表名
        /// </summary>
        protected override string GetTableName()
        {
            return "Ent代码规范备份EC";
        }

        /// <summary>
        /// 得到某一类别的插入数据库参数
        /// </summary>
        /// <param name="model">某一类别的模型实体</param>
        /// <returns>某一类别的插入数据库参数</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Electrical.Sockets model)
        {
            // Keys added here must not repeat any of the twelve already present, such as Name or
            // Note. A repeat makes Add throw, and _Create then reports false.
            Dictionary<string, SQLiteParameter> pars = base.GetInsertParameters(model);
            pars.Add("ElecSocketName", new SQLiteParameter("@ElecSocketName", DbType.String, 255) { Value = GetModelValue(model.ElecSocketName) });
            pars.Add("ElecSocketType", new SQLiteParameter("@ElecSocketType", DbType.String, 255) { Value = GetModelValue(model.ElecSocketType) });
            // Six of the eleven socket columns are doubles, four are strings and IsSafety is the
            // one integer.
            pars.Add("ElecSocketLength", new SQLiteParameter("@ElecSocketLength", DbType.Double, 8) { Value = GetModelValue(model.ElecSocketLength) });
            pars.Add("ElecSocketWidth", new SQLiteParameter("@ElecSocketWidth", DbType.Double, 8) { Value = GetModelValue(model.ElecSocketWidth) });
            pars.Add("ElecSocketHeight", new SQLiteParameter("@ElecSocketHeight", DbType.Double, 8) { Value = GetModelValue(model.ElecSocketHeight) });
            pars.Add("ElecSocketElevation", new SQLiteParameter("@ElecSocketElevation", DbType.Double, 8) { Value = GetModelValue(model.ElecSocketElevation) });
            // RatedVoltage and RatedCurrent are bound as doubles, so a null is written as 0.0
            // rather than NULL.
            pars.Add("RatedVoltage", new SQLiteParameter("@RatedVoltage", DbType.Double, 8) { Value = GetModelValue(model.RatedVoltage) });
            pars.Add("RatedCurrent", new SQLiteParameter("@RatedCurrent", DbType.Double, 8) { Value = GetModelValue(model.RatedCurrent) });
            pars.Add("SocketType", new SQLiteParameter("@SocketType", DbType.String, 255) { Value = GetModelValue(model.SocketType) });
            pars.Add("PhaseType", new SQLiteParameter("@PhaseType", DbType.String, 255) { Value = GetModelValue(model.PhaseType) });
            // IsSafety is bound as Int32. A bool value goes through the overload that stores 1 or
            // 0, and an int? value through the one that stores 0 for null.
            pars.Add("IsSafety", new SQLiteParameter("@IsSafety", DbType.Int32, 4) { Value = GetModelValue(model.IsSafety) });
            return pars;
        }
    }
}
