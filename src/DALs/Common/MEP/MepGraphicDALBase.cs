/*
 * Adds the eight columns shared by graphic MEP elements to the base insert parameters. Every
 * graphic subclass's insert therefore starts with twelve fixed columns before its own.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using XDBExport.Models.Common.MEP;

namespace XDBExport.DALs.Common.MEP
{
    /// <summary>
    /// 功    能：机电构件图元数据访问基类
    /// 类 名 称：MepGraphicDALBase
    /// </summary>
    public class MepGraphicDALBase<T> : MepDALBase<T> where T : MepGraphicObject, new()
    {
        /// <summary>
        /// 得到某一类别的某个构件实体的插入数据库参数
        /// </summary>
        /// <param name="model">某一类别的某个构件实体</param>
        /// <returns>某一类别的某个构件实体的插入数据库参数</returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(T model)
        {
            // This runs after the base's four keys. Lamps and Sockets extend it in turn, and their
            // keys must not repeat Name, Note, Location or the other keys here.
            Dictionary<string, SQLiteParameter> pars = base.GetInsertParameters(model);
            pars.Add("Name", new SQLiteParameter("@Name", DbType.String, 255) { Value = GetModelValue(model.Name) });
            pars.Add("Transformer", new SQLiteParameter("@Transformer", DbType.String, 255) { Value = GetModelValue(model.Transformer) });
            pars.Add("ComponentType", new SQLiteParameter("@ComponentType", DbType.String, 255) { Value = GetModelValue(model.ComponentType) });
            pars.Add("GeometryType", new SQLiteParameter("@GeometryType", DbType.String, 255) { Value = GetModelValue(model.GeometryType) });
            // StoreyNo is the only integer among these eight; the other seven are bound as strings
            // of declared size 255.
            pars.Add("StoreyNo", new SQLiteParameter("@StoreyNo", DbType.Int32, 4) { Value = GetModelValue(model.StoreyNo) });
            pars.Add("SpecialtyType", new SQLiteParameter("@SpecialtyType", DbType.String, 255) { Value = GetModelValue(model.SpecialtyType) });
            pars.Add("Note", new SQLiteParameter("@Note", DbType.String, 255) { Value = GetModelValue(model.Note) });
            pars.Add("Location", new SQLiteParameter("@Location", DbType.String, 255) { Value = GetModelValue(model.Location) });
            return pars;
        }
    }
}
