/*
 * Maps the Elevators table of a SQLite database to XDBExport.Models.Elevators objects by
 * overriding the internal hooks of DALBase. Create and Edit build parameterized SQL from the
 * model's eleven fields and report whether SqLiteHelper returned a positive affected-row count.
 * The read methods return DataSets, or turn a DataRow into a model through _CreateObject. The
 * list, count and page queries splice the caller's filter text straight into the SQL, so callers
 * must pass a complete SQLite condition. No state is kept between calls, and every method builds
 * its own command.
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
    /// 电梯数据访问类。
    /// </summary>
    public class Elevators : DALBase<XDBExport.Models.Elevators>
    {
         #region 构造函数
        /// <summary>
        /// Nothing is initialized here; every database call goes through SqLiteHelper.
        /// </summary>
        public Elevators() { }
         #endregion
        #region Internal
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model">实体模型</param>
        /// <returns>成功返回true,失败返回false</returns>
        internal override bool _Create(XDBExport.Models.Elevators model)
        {
            // The column list and the placeholder list must keep the same order and count (eleven
            // each). Adding a column means changing both strings, the parameter array and the
            // value assignments below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Elevators(");
            strSql.Append("Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty)");
            strSql.Append(" values (");
            strSql.Append("@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty)");
            // The value assignments below set these parameters by array index, so the order here
            // must match them: index 5 is @IsShell, index 7 is @Id, and so on. The sizes are
            // hints; the DbType decides how each value is bound.
            SQLiteParameter[] parameters = {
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
            parameters[0].Value = model.Name;
            parameters[1].Value = model.Domain;
            parameters[2].Value = model.Transformer;
            parameters[3].Value = model.GeometryId;
            parameters[4].Value = model.StoreyId;
            parameters[5].Value = model.IsShell;
            parameters[6].Value = model.Location;
            // Id is written explicitly rather than generated by the table, so the caller supplies
            // the key.
            parameters[7].Value = model.Id;
            parameters[8].Value = model.Guid;
            parameters[9].Value = model.UserLabel;
            parameters[10].Value = model.ExtendProperty;

            // A positive row count means the insert took effect; zero yields false.
            int rows = SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
            if (rows > 0)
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
        /// <param name="model">实体模型</param>
        /// <returns>成功返回true,失败返回false</returns>
        internal override bool _Edit(XDBExport.Models.Elevators model)
        {
            // Id is both assigned and used in the where clause with the same value, so this
            // statement cannot change a row's key; it only selects the row to overwrite.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Elevators set ");
            strSql.Append("Name=@Name,");
            strSql.Append("Domain=@Domain,");
            strSql.Append("Transformer=@Transformer,");
            strSql.Append("GeometryId=@GeometryId,");
            strSql.Append("StoreyId=@StoreyId,");
            strSql.Append("IsShell=@IsShell,");
            strSql.Append("Location=@Location,");
            strSql.Append("Id=@Id,");
            strSql.Append("Guid=@Guid,");
            strSql.Append("UserLabel=@UserLabel,");
            strSql.Append("ExtendProperty=@ExtendProperty");
            strSql.Append(" where Id=@Id");
            SQLiteParameter[] parameters = {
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
            parameters[0].Value = model.Name;
            parameters[1].Value = model.Domain;
            parameters[2].Value = model.Transformer;
            parameters[3].Value = model.GeometryId;
            parameters[4].Value = model.StoreyId;
            parameters[5].Value = model.IsShell;
            parameters[6].Value = model.Location;
            parameters[7].Value = model.Id;
            parameters[8].Value = model.Guid;
            parameters[9].Value = model.UserLabel;
            parameters[10].Value = model.ExtendProperty;

            // If no row has the model's Id, zero rows are affected and false is returned; nothing
            // is inserted in that case.
            int rows = SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
            if (rows > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        internal override bool _Delete()
        {
            // The statement has no where clause and no parameters, so it applies to the whole
            // table; the result is true when at least one row was removed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Elevators ");
            SQLiteParameter[] parameters = { };

            int rows = SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
            if (rows > 0)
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
        internal override XDBExport.Models.Elevators _GetObject()
        {
            // With no filter, the first row the query returns is used, and null comes back when
            // the table is empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from Elevators ");
            SQLiteParameter[] parameters = { };


            XDBExport.Models.Elevators model = new XDBExport.Models.Elevators();
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // Only Tables[0] is read, which expects ExecuteDataSet to return at least one table.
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
        internal override XDBExport.Models.Elevators _CreateObject(DataRow row)
        {
            // A null row yields a model with default values rather than null.
            XDBExport.Models.Elevators model = new XDBExport.Models.Elevators();
            if (row != null)
            {
                // Text columns are copied with ToString, so a DBNull value becomes an empty
                // string, not null.
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                // Numeric columns are parsed only when their text is non-empty, so a DBNull (which
                // prints as "") leaves the model's default. Non-numeric text makes int.Parse throw
                // a FormatException.
                if (row["Domain"] != null && row["Domain"].ToString() != "")
                {
                    model.Domain = int.Parse(row["Domain"].ToString());
                }
                if (row["Transformer"] != null)
                {
                    model.Transformer = row["Transformer"].ToString();
                }
                if (row["GeometryId"] != null && row["GeometryId"].ToString() != "")
                {
                    model.GeometryId = long.Parse(row["GeometryId"].ToString());
                }
                if (row["StoreyId"] != null && row["StoreyId"].ToString() != "")
                {
                    model.StoreyId = long.Parse(row["StoreyId"].ToString());
                }
                if (row["IsShell"] != null && row["IsShell"].ToString() != "")
                {
                    // Only "1" or any casing of "true" gives true; anything else, such as "0" or
                    // "False", gives false. So the result is true whether the column comes back as
                    // 1 or as the Boolean True, which prints as "True".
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
                // For example, a stored 42 prints as "42" and is parsed to 42L; an empty value
                // leaves Id at its default.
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
            strSql.Append(" FROM Elevators ");
            // strWhere is appended verbatim after "where"; an empty or whitespace-only string
            // selects every row. A null strWhere throws on Trim.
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
            strSql.Append("SELECT Count(*) FROM Elevators ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A null result maps to 0. Otherwise Convert.ToInt32 narrows the value, so a count
            // returned as the long 17 becomes 17.
            object obj = SqLiteHelper.ExecuteOne(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            } 

        }
        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            // The inner query numbers the rows with ROW_NUMBER over the chosen order, starting at
            // 1. The outer query keeps the ranks within the inclusive bounds. Example: startIndex
            // 11 and endIndex 20 with the default order return ranks 11 through 20, the second
            // page of ten rows sorted by Id descending.
            strSql.Append("select * from ( select ROW_NUMBER() OVER (");
            // orderby is trimmed before the emptiness check, so null throws here, while a blank
            // value falls back to Id desc.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by "+orderby);
            }
            else
            {
                strSql.Append("order by Id desc");
            }
            // RecordRank is returned as an extra column alongside the eleven table columns, so
            // readers of this DataSet see twelve columns.
            strSql.Append(") AS RecordRank, Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty ");
            strSql.Append(" FROM Elevators");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) AS Query ");
            // Both bounds are inclusive; a startIndex greater than endIndex returns no rows.
            strSql.AppendFormat(" WHERE RecordRank BETWEEN {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
		#endregion
    }
}
