/*
 * Builds the insert for one connection record between a main element and a linked element. The
 * base's four identity parameters are extended with the ID and type of each element, and the
 * inherited _Create turns the keys into the columns and placeholders of one insert into the table
 * named below.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace XDBExport.DALs.Common.MEP
{
    /// <summary>
    /// 功    能：机电构件连接关系集数据访问类
    /// 类 名 称：MepConnectionRelations
    /// </summary>
    public class MepConnectionRelations : MepDALBase<Models.Common.MEP.MepConnectionRelations>
    {
        /// <summary>
        /// 得到某一类别的表名
        /// </summary>
        protected override string GetTableName()
        {
            return "机电构件连接关系ID集";
        }

        /// <summary>
        /// 得到某一类别的插入数据库参数
        /// </summary>
        /// <param name="model">某一类别的模型实体</param>
        /// <returns>某一类别的插入数据库参数</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Common.MEP.MepConnectionRelations model)
        {
            // The base supplies Id, Guid, UserLabel and ExtendProperty, so with the four added
            // here the insert has eight columns, in this order:
            // Id,Guid,UserLabel,ExtendProperty,MainElementId,LinkElementId,MainElementType,LinkElementType.
            Dictionary<string, SQLiteParameter> pars = base.GetInsertParameters(model);
            pars.Add("MainElementId", new SQLiteParameter("@MainElementId", DbType.Int64, 8) { Value = GetModelValue(model.MainElementId) });
            pars.Add("LinkElementId", new SQLiteParameter("@LinkElementId", DbType.Int64, 8) { Value = GetModelValue(model.LinkElementId) });
            pars.Add("MainElementType", new SQLiteParameter("@MainElementType", DbType.String, 255) { Value = GetModelValue(model.MainElementType) });
            pars.Add("LinkElementType", new SQLiteParameter("@LinkElementType", DbType.String, 255) { Value = GetModelValue(model.LinkElementType) });
            return pars;
        }
    }
}
