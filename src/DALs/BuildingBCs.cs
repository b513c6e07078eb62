/*
 * Maps the BuildingBCs table to Models.BuildingBCs objects by building SQL text and passing it to
 * SqLiteHelper, with named parameters when the values come from a model. The write methods
 * (_Create and _Edit) copy each model property into a parameter. Every read that yields a model
 * goes through _CreateObject, which turns DataRow columns back into properties. Filtering,
 * counting and paging follow one convention: strWhere and orderby are SQL fragments spliced into
 * the statement as written, and an empty or whitespace string means the clause is left out. This
 * class keeps no fields, so its methods can be called in any order.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using XDBExport.Models;

namespace XDBExport.DALs
{
    /// <summary>
    /// 数据访问类:BuildingBCs
    /// </summary>
    public class BuildingBCs : DALBase<Models.BuildingBCs>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuildingBCs() :base() { }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Create(Models.BuildingBCs model)
        {
            // The column list and the placeholder list must name the same seven columns in the
            // same order, because SQL pairs INSERT columns with VALUES entries by position.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO  BuildingBCs(");
            strSql.Append("Key,Value,Type,Id,Guid,UserLabel,ExtendProperty)");
            strSql.Append(" values (");
            strSql.Append("@Key,@Value,@Type,@Id,@Guid,@UserLabel,@ExtendProperty)");
            // The index assignments below depend on each parameter's position in this array.
            // Adding a column means adding it here and renumbering every index after it.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Key", DbType.String,255),
					new SQLiteParameter("@Value", DbType.String,255),
					new SQLiteParameter("@Type", DbType.String,255),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            parameters[0].Value = model.Key;
            parameters[1].Value = model.Value;
            parameters[2].Value = model.Type;
            parameters[3].Value = model.Id;
            parameters[4].Value = model.Guid;
            parameters[5].Value = model.UserLabel;
            parameters[6].Value = model.ExtendProperty;
            // Returns true only when the helper reports a positive result. A result of zero comes
            // back as false.
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Edit(Models.BuildingBCs model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE BuildingBCs set ");
            strSql.Append("Key=@Key,");
            strSql.Append("Value=@Value,");
            strSql.Append("Type=@Type,");
            strSql.Append("Id=@Id,");
            strSql.Append("Guid=@Guid,");
            strSql.Append("UserLabel=@UserLabel,");
            strSql.Append("ExtendProperty=@ExtendProperty");
            // @Id appears both in the SET list and in the WHERE clause. The row is found by
            // model.Id, and Id is rewritten with the same value.
            strSql.Append(" where Id=@Id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@Key", DbType.String,255),
					new SQLiteParameter("@Value", DbType.String,255),
					new SQLiteParameter("@Type", DbType.String,255),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            parameters[0].Value = model.Key;
            parameters[1].Value = model.Value;
            parameters[2].Value = model.Type;
            parameters[3].Value = model.Id;
            parameters[4].Value = model.Guid;
            parameters[5].Value = model.UserLabel;
            parameters[6].Value = model.ExtendProperty;
            // A model whose Id matches no row changes nothing, so the result is zero and the
            // method returns false.
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            // With no WHERE clause and no parameters, this statement removes every row in
            // BuildingBCs. It returns true when at least one row existed.
            strSql.Append("delete from BuildingBCs ");
            SQLiteParameter[] parameters = new SQLiteParameter[]{
            };
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Models.BuildingBCs _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            // With no filter or ordering, the model is built from whichever row SQLite returns
            // first.
            strSql.Append("SELECT  * from BuildingBCs ");
            SQLiteParameter[] parameters = new SQLiteParameter[]{
            };

            Models.BuildingBCs model = new Models.BuildingBCs();
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // An empty table yields null rather than an empty model, so callers need a null check.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return _CreateObject(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Models.BuildingBCs _CreateObject(DataRow row)
        {
            Models.BuildingBCs model = new Models.BuildingBCs();
            if (row != null)
            {
                // A NULL column arrives as DBNull.Value, not null, so these checks pass and
                // ToString() stores an empty string. Only the Id branch below also rejects "".
                if (row["Key"] != null)
                {
                    model.Key = row["Key"].ToString();
                }
                if (row["Value"] != null)
                {
                    model.Value = row["Value"].ToString();
                }
                if (row["Type"] != null)
                {
                    model.Type = row["Type"].ToString();
                }
                // The empty-string test stops long.Parse from throwing on a NULL Id, and model.Id
                // keeps whatever the new model set. For example, a stored 42 parses to 42L.
                if (row["Id"] != null && row["Id"].ToString() != "")
                {
                    model.Id = long.Parse(row["Id"].ToString());
                }
                if (row["Guid"] != null)
                {
                    model.Guid = row["Guid"].ToString();
                }
                if (row["UserLabel"] != null)
                {
                    model.UserLabel = row["UserLabel"].ToString();
                }
                if (row["ExtendProperty"] != null)
                {
                    model.ExtendProperty = row["ExtendProperty"].ToString();
                }
            }
            return model;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM BuildingBCs ");
            // strWhere must not be null, because Trim() is called on it. Its text is appended
            // verbatim: "Type='A'" gives "select *  FROM BuildingBCs  where Type='A'".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
        /// <summary>
        /// Counts matching rows with the same strWhere rules as _GetList; a null scalar is reported
        /// as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM BuildingBCs ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            object obj = SqLiteHelper.ExecuteOne(strSql.ToString());
            // Convert.ToInt32 narrows the count returned by the helper to an int.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            // The outer SELECT * keeps the computed row column, so each returned table has one
            // more column than BuildingBCs.
            strSql.Append("SELECT * FROM ");
            strSql.Append("( SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with "T.", so it must start with a column of the inner table:
            // "Key asc" becomes "order by T.Key asc". A null orderby throws at Trim().
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                // Without orderby, numbering follows descending id, so row 1 is the highest id.
                strSql.Append("order by T.id desc");
            }
            strSql.Append(")as row, T.*  from BuildingBCs T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // ROW_NUMBER counts from 1 and BETWEEN includes both ends. startIndex 11 and endIndex
            // 20 return up to ten rows, numbered 11 through 20, and a startIndex above endIndex
            // returns none.
            strSql.AppendFormat(" WHERE TT.row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
    }
}
