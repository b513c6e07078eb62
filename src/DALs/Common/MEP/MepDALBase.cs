/*
 * Provides the shared insert path for the MEP data-access classes. A subclass supplies a table
 * name and extends the parameter dictionary, and _Create turns that dictionary into one
 * parameterised insert run through SqLiteHelper. Each key serves as a column name and, prefixed
 * with '@', as a placeholder, so each parameter must be named '@' plus its key. The GetModelValue
 * overloads replace null inputs with zero, an empty array or an empty string before binding.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using XDBExport.Models;

namespace XDBExport.DALs.Common.MEP
{
    /// <summary>
    /// 功    能：机电专业数据访问基类
    /// 类 名 称：MepDALBase
    /// </summary>
    public class MepDALBase<T> : DALBase<T> where T : XDBObject, new()
    {
        /// <summary>
        /// 得到数据库中某一类别的表名
        /// </summary>
        protected virtual string GetTableName()
        {
            // Subclasses must override this. With the empty default the statement targets "[]",
            // execution throws, and _Create returns false.
            return string.Empty;
        }

        /// <summary>
        /// 插入一个机电构件实体
        /// </summary>
        /// <param name="model">机电构件实体</param>
        /// <returns>是否插入成功</returns>
        internal override bool _Create(T model)
        {
            // The null check below is inside the try, so its exception does not reach callers. A
            // null model, a duplicate dictionary key, an empty table name and a database error all
            // come back as false.
            try
            {
                if (model == null)
                {
                    throw new ArgumentNullException("供数据访问的模型实体不能为空");
                }

                // Both lists are filled in one pass over the same keys. Column i and parameter i
                // therefore always describe the same field, whatever order the dictionary yields
                // its keys in.
                Dictionary<string, SQLiteParameter> pars = GetInsertParameters(model);
                List<string> fields = new List<string>();
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                foreach (var key in pars.Keys)
                {
                    fields.Add(key);
                    parameters.Add(pars[key]);
                }

                string strTable = GetTableName();
                string fieldParam = GetInsertCommandText(fields);
                string fieldValue = GetInsertCommandValue(fields);
                // For the base four keys and a table T, this yields: insert into [T]
                // (Id,Guid,UserLabel,ExtendProperty) values
                // (@Id,@Guid,@UserLabel,@ExtendProperty); the table name is bracketed and the
                // column names are not.
                string strSql = string.Format("insert into [{0}] ({1}) values ({2});", strTable, fieldParam, fieldValue);
                // The result is true only when the helper reports a positive affected-row count; a
                // count of 0 gives false.
                return SqLiteHelper.ExecuteNonQuery(strSql, parameters.ToArray()) > 0;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 得到一个类的某个构件实体的插入数据库参数
        /// </summary>
        /// <param name="model">某一类别的某个构件实体</param>
        /// <returns>某一类别的某个构件实体的插入数据库参数</returns>
        protected virtual Dictionary<string, SQLiteParameter> GetInsertParameters(T model)
        {
            // These columns are common to every MEP record. Subclasses call this first and then
            // Add their own keys, so a subclass key that repeats one of these four throws inside
            // _Create.
            Dictionary<string, SQLiteParameter> pars = new Dictionary<string, SQLiteParameter>()
            {
                {"Id", new SQLiteParameter("@Id", DbType.Int64, 8) {Value = GetModelValue(model.Id)}},
                {"Guid", new SQLiteParameter("@Guid",DbType.String,255) { Value = GetModelValue(model.Guid)}},
                {"UserLabel", new SQLiteParameter("@UserLabel",DbType.String,255) { Value = GetModelValue(model.UserLabel)}},
                {"ExtendProperty", new SQLiteParameter("@ExtendProperty",DbType.String,255) { Value =GetModelValue(model.ExtendProperty)}}
            };
            return pars;
        }

        /// <summary>
        /// 得到插入字段部分的语句
        /// </summary>
        /// <param name="fields">字段集</param>
        /// <returns>插入字段部分的语句</returns>
        protected virtual string GetInsertCommandText(List<string> fields)
        {
            // Keys are joined in the order given, so [Id, Guid] becomes "Id,Guid".
            return string.Join(",", fields);
        }

        /// <summary>
        /// 得到插入值部分的语句
        /// </summary>
        /// <param name="fields">值集</param>
        /// <returns>插入值部分的语句</returns>
        protected virtual string GetInsertCommandValue(List<string> fields)
        {
            // This must keep the same order and count as GetInsertCommandText so that placeholders
            // line up with columns: [Id, Guid] becomes "@Id,@Guid".
            List<string> newValues = fields.Select(o => string.Format("@{0}", o)).ToList();
            return string.Join(",", newValues);
        }

        /// <summary>
        /// 得到整数型输入值
        /// </summary>
        protected int GetModelValue(int? input)
        {
            // A null is stored as 0, so in the table a missing value and a real zero look the
            // same.
            return input ?? 0;
        }

        /// <summary>
        /// 得到布尔型输入值的整数值
        /// </summary>
        protected int GetModelValue(bool flag)
        {
            return flag ? 1 : 0;
        }

        /// <summary>
        /// 得到长整型输入值
        /// </summary>
        protected long GetModelValue(long? input)
        {
            return input ?? 0L;
        }

        /// <summary>
        /// 得到浮点型输入值
        /// </summary>
        protected double GetModelValue(double? input)
        {
            return input ?? 0.0;
        }

        /// <summary>
        /// 得到无符号二进制数据
        /// </summary>
        protected byte[] GetModelValue(byte[] input)
        {
            // A null array is written as a zero-length array, not as NULL.
            return input ?? new byte[0];
        }

        /// <summary>
        /// 得到字符串型输入值
        /// </summary>
        protected string GetModelValue(string input)
        {
            // Null, empty and whitespace-only strings are all stored as "". For example, "  "
            // becomes "", while " a " is kept with its spaces.
            return string.IsNullOrWhiteSpace(input) ? string.Empty : input;
        }

        /// <summary>
        /// 赋值
        /// </summary>
        internal override T _CreateObject(DataRow row)
        {
            return null;
        }

        /// <summary>
        /// 删除
        /// </summary>
        internal override bool _Delete()
        {
            return false;
        }

        /// <summary>
        /// 分页查找
        /// </summary>
        internal override DataSet _GetList(string strWhere)
        {
            return null;
        }

        /// <summary>
        /// 分页查找
        /// </summary>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            return null;
        }

        /// <summary>
        /// 根据主键查找
        /// </summary>
        internal override T _GetObject()
        {
            return null;
        }

        /// <summary>
        /// 得到记录数量
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            return 0;
        }

        /// <summary>
        /// 修改
        /// </summary>
        internal override bool _Edit(T model)
        {
            return false;
        }
    }
}
