/*
 * Moves Platforms rows between SQLite and Models.Platforms objects. Each write puts fourteen model
 * properties into a parameter array, runs the SQL through SqLiteHelper.ExecuteNonQuery, and
 * returns true when at least one row was affected. Reads either return the DataSet from
 * SqLiteHelper.ExecuteDataSet as is, or turn a DataRow into a model with _CreateObject, which
 * _GetObject applies to the first row. Model values travel as named parameters. Filter, ordering
 * and paging inputs are written into the SQL text itself.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using XDBExport.Models;

namespace XDBExport.DALs
{
    /// <summary>
    /// Data access for the Platforms table. Each write builds its SQL and runs it through
    /// SqLiteHelper; each read maps rows with _CreateObject.
    /// </summary>
    public class Platforms : DALBase<XDBExport.Models.Platforms>
    {
        public Platforms() : base()
        {

        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        internal override bool _Create(Models.Platforms model)
        {
            StringBuilder strSql = new StringBuilder();
            // INSERT OR REPLACE makes SQLite delete any existing row that clashes on a unique
            // constraint and then insert this one, so a clash replaces the row instead of failing.
            // Which columns can clash depends on the table's constraints.
            strSql.Append("INSERT OR REPLACE INTO Platforms(");
            strSql.Append("IsOutsideComponent,Width,Length,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty)");
            strSql.Append(" values (");
            strSql.Append("@IsOutsideComponent,@Width,@Length,@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty)");
            // The assignments below fill this array by position, so its order is binding. A new
            // column needs a parameter here and a matching index assignment, with both kept in
            // step.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@IsOutsideComponent", DbType.Boolean,1),
					new SQLiteParameter("@Width", DbType.Decimal,4),
					new SQLiteParameter("@Length", DbType.Decimal,4),
					new SQLiteParameter("@Name", DbType.String,255),
					new SQLiteParameter("@Domain", DbType.Int32,8),
					new SQLiteParameter("@Transformer", DbType.String,255),
					new SQLiteParameter("@GeometryId", DbType.Int64,8),
					new SQLiteParameter("@StoreyId", DbType.Int64,8),
					new SQLiteParameter("@IsShell", DbType.Boolean,1),
					new SQLiteParameter("@Location", DbType.String,255),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
                    new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            parameters[0].Value = model.IsOutsideComponent;
            parameters[1].Value = model.Width;
            parameters[2].Value = model.Length;
            parameters[3].Value = model.Name;
            parameters[4].Value = model.Domain;
            parameters[5].Value = model.Transformer;
            parameters[6].Value = model.GeometryId;
            parameters[7].Value = model.StoreyId;
            parameters[8].Value = model.IsShell;
            parameters[9].Value = model.Location;
            parameters[10].Value = model.Id;
            parameters[11].Value = model.Guid;
            parameters[12].Value = model.UserLabel;
            parameters[13].Value = model.ExtendProperty;
            // The affected-row count decides the result: one or more gives true, zero gives false.
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        internal override bool _Edit(Models.Platforms model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE Platforms SET ");
            // Every column except Id is overwritten with whatever the model currently holds, so
            // properties left unset on the model replace the stored values.
            strSql.Append("IsOutsideComponent=@IsOutsideComponent,Width=@Width,Length=@Length,Name=@Name,Domain=@Domain,Transformer=@Transformer,GeometryId=@GeometryId,StoreyId=@StoreyId,IsShell=@IsShell,Location=@Location,Guid=@Guid,UserLabel=@UserLabel,ExtendProperty=@ExtendProperty");
            // Id is only the match key. If no row has this Id, nothing changes, the count is 0 and
            // _Edit returns false.
            strSql.Append(" WHERE Id=@Id");
            // This array matches _Create's in content and order. @Id is included even though it is
            // not in the SET list, because it binds the WHERE clause.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@IsOutsideComponent", DbType.Boolean,1),
					new SQLiteParameter("@Width", DbType.Decimal,4),
					new SQLiteParameter("@Length", DbType.Decimal,4),
					new SQLiteParameter("@Name", DbType.String,255),
					new SQLiteParameter("@Domain", DbType.Int32,8),
					new SQLiteParameter("@Transformer", DbType.String,255),
					new SQLiteParameter("@GeometryId", DbType.Int64,8),
					new SQLiteParameter("@StoreyId", DbType.Int64,8),
					new SQLiteParameter("@IsShell", DbType.Boolean,1),
					new SQLiteParameter("@Location", DbType.String,255),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
                    new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            parameters[0].Value = model.IsOutsideComponent;
            parameters[1].Value = model.Width;
            parameters[2].Value = model.Length;
            parameters[3].Value = model.Name;
            parameters[4].Value = model.Domain;
            parameters[5].Value = model.Transformer;
            parameters[6].Value = model.GeometryId;
            parameters[7].Value = model.StoreyId;
            parameters[8].Value = model.IsShell;
            parameters[9].Value = model.Location;
            parameters[10].Value = model.Id;
            parameters[11].Value = model.Guid;
            parameters[12].Value = model.UserLabel;
            parameters[13].Value = model.ExtendProperty;
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        internal override bool _Delete()
        {

            StringBuilder strSql = new StringBuilder();
            // With no WHERE clause every row is removed. On a table that is already empty zero
            // rows are affected, so the method returns false even though the table ends up empty.
            strSql.Append("DELETE FROM Platforms ");
            // The array is empty because the statement has no placeholders.
            SQLiteParameter[] parameters = {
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

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        internal override Models.Platforms _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            // There is no filter and no ORDER BY, so SQLite decides which row comes first, and
            // only that row is used.
            strSql.Append("select * from Platforms ");
            SQLiteParameter[] parameters = {
					};

            Models.Platforms model = new Models.Platforms();
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // An empty table yields null rather than a default model.
            if (ds.Tables[0].Rows.Count > 0)
            {

                return _CreateObject(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        internal override Models.Platforms _CreateObject(DataRow row)
        {
            // A model is returned even when row is null, and it then holds only its default
            // values.
            Models.Platforms model = new Models.Platforms();
            if (row != null)
            {
                // Each non-text column is checked before parsing. A value whose string form is
                // empty, such as DBNull, is skipped and the property keeps its default.
                if (row["IsOutsideComponent"] != null && row["IsOutsideComponent"].ToString() != "")
                {
                    // Flags count as true for "1" or any casing of "true". For example "True" sets
                    // true, while "0" or "yes" sets false.
                    if ((row["IsOutsideComponent"].ToString() == "1") || (row["IsOutsideComponent"].ToString().ToLower() == "true"))
                    {
                        model.IsOutsideComponent = true;
                    }
                    else
                    {
                        model.IsOutsideComponent = false;
                    }
                }
                if (row["Width"] != null && row["Width"].ToString() != "")
                {
                    // The value is parsed from its string form with double.Parse, which reads it
                    // using the current culture's number format.
                    model.Width = double.Parse(row["Width"].ToString());
                }
                if (row["Length"] != null && row["Length"].ToString() != "")
                {
                    model.Length = double.Parse(row["Length"].ToString());
                }
                // Text columns are only checked against null. A DBNull value therefore becomes an
                // empty string instead of leaving the property unset.
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                if (row["Domain"] != null && row["Domain"].ToString() != "")
                {
                    // int.Parse throws if the stored text is not an integer or lies outside the
                    // Int32 range.
                    model.Domain = int.Parse(row["Domain"].ToString());
                }
                if (row["Transformer"] != null)
                {
                    model.Transformer = row["Transformer"].ToString();
                }
                if (row["GeometryId"] != null && row["GeometryId"].ToString() != "")
                {
                    // long.Parse is used for the id columns, so stored values up to the Int64
                    // range are kept whole.
                    model.GeometryId = long.Parse(row["GeometryId"].ToString());
                }
                if (row["StoreyId"] != null && row["StoreyId"].ToString() != "")
                {
                    model.StoreyId = long.Parse(row["StoreyId"].ToString());
                }
                if (row["IsShell"] != null && row["IsShell"].ToString() != "")
                {
                    if ((row["IsShell"].ToString() == "1") || (row["IsShell"].ToString().ToLower() == "true"))
                    {
                        model.IsShell = true;
                    }
                    else
                    {
                        model.IsShell = false;
                    }
                }
                if (row["Location"] != null)
                {
                    model.Location = row["Location"].ToString();
                }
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

        /// <summary>
        /// 获得数据列表
        /// </summary>
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("FROM Platforms ");
            // strWhere must not be null, because Trim is called on it. A blank value returns the
            // whole table. Otherwise the text follows WHERE exactly as given, so it must be a
            // SQLite condition without the keyword, for example "StoreyId = 3".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM Platforms ");
            // The same filter rule as _GetList applies, so the count covers only the rows matching
            // strWhere.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // count(1) always returns one row. The null branch is reached only if ExecuteOne
            // returns null.
            object obj = SqLiteHelper.ExecuteOne(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // Convert.ToInt32 turns the returned scalar into an int.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 获得查询分页数据
        /// </summary>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            // ROW_NUMBER numbers the filtered rows from 1 in the chosen order. The outer query
            // then keeps only the rows whose number falls in the requested range.
            strSql.Append("SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // orderby is prefixed with "T.", so it must start with a Platforms column name and
                // may add a direction, as in "Name asc". An empty orderby falls back to the
                // highest Id first.
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.Id desc");
            }
            strSql.Append(")as Row, T.*  from Platforms T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter is applied before numbering, so row numbers count only the matching
                // rows.
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" )TT");
            // Both bounds are inclusive and 1-based. For example startIndex 11 and endIndex 20
            // return the second page of ten, startIndex 0 behaves like 1, and a start above the
            // end returns no rows.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
    }
}
