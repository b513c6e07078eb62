/*
 * Maps wall-space relation models to rows of the SQLite table rvtelement, overriding the DALBase
 * hooks for insert, update, delete, single-row read, list, count and paged list. Each method
 * builds its SQL in a StringBuilder and runs it through SqLiteHelper. Insert and update bind model
 * values as parameters, while the filter and ordering strings for the list methods are appended to
 * the SQL text as given. Rows read back are turned into models by _CreateObject.
 */
using XDBExport.Models;
using System;
using System.Data;
using System.Data.SQLite;

namespace XDBExport.DALs
{
    /// <summary>
    /// 数据访问类:WallOfSpaceRelations
    /// </summary>
    public class WallOfSpaceRelations : DALBase<Models.WallOfSpaceRelations>
    {
        public WallOfSpaceRelations()
        { }
        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        internal override bool _Create(Models.WallOfSpaceRelations model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("insert into rvtelement (");
            strSql.Append("spaceid,wallid,id,guid,userlabel,extendproperty)");
            strSql.Append("values (");
            strSql.Append("@spaceid,@wallid,@id,@guid,@userlabel,@extendproperty)");
            // The parameter order must match the index assignments below, since values are set by
            // position rather than by name.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@spaceid", DbType.Int64,8),
					new SQLiteParameter("@wallid", DbType.Int64,8),
					new SQLiteParameter("@id", DbType.Int64,8),
					new SQLiteParameter("@guid", DbType.String,255),
					new SQLiteParameter("@userlabel", DbType.String,255),
					new SQLiteParameter("@extendproperty", DbType.String,255)};
            parameters[0].Value = model.SpaceId;
            parameters[1].Value = model.WallId;
            parameters[2].Value = model.Id;
            parameters[3].Value = model.Guid;
            parameters[4].Value = model.UserLabel;
            parameters[5].Value = model.ExtendProperty;
            // Success means at least one row was affected; a zero count becomes false instead of
            // an exception.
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
        internal override bool _Edit(Models.WallOfSpaceRelations model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update rvtelement set ");
            strSql.Append("spaceid=@spaceid,");
            strSql.Append("wallid=@wallid,");
            strSql.Append("id=@id,");
            strSql.Append("guid=@guid,");
            strSql.Append("userlabel=@userlabel,");
            strSql.Append("extendproperty=@extendproperty");
            // The row is found by model.Id, and id is also assigned its own value, so the key
            // never changes here.
            strSql.Append(" where id=@id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@spaceid", DbType.Int64,8),
					new SQLiteParameter("@wallid", DbType.Int64,8),
					new SQLiteParameter("@id", DbType.Int64,8),
					new SQLiteParameter("@guid", DbType.String,255),
					new SQLiteParameter("@userlabel", DbType.String,255),
					new SQLiteParameter("@extendproperty", DbType.String,255)};
            parameters[0].Value = model.SpaceId;
            parameters[1].Value = model.WallId;
            parameters[2].Value = model.Id;
            parameters[3].Value = model.Guid;
            parameters[4].Value = model.UserLabel;
            parameters[5].Value = model.ExtendProperty;
            // Returns false when no row has the model's id, because the update then affects zero
            // rows.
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
        /// 删除一条数据
        /// </summary>
        internal override bool _Delete()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // With no WHERE clause, this statement removes every row in rvtelement.
            strSql.Append("delete from rvtelement ");
            SQLiteParameter[] parameters = {
			};
            // On an already empty table nothing is deleted, so the result is false.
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
        internal override Models.WallOfSpaceRelations _GetObject()
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // With no ORDER BY, which row limit 1 picks is left to SQLite.
            strSql.Append("select  * from rvtelement ");
            strSql.Append(" limit 1");
            SQLiteParameter[] parameters = {
			};

            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // Returns null for an empty table, so callers must check before using the result.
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
        /// 根据记录构建模型
        /// </summary>
        /// <param name="row">记录</param>
        internal override Models.WallOfSpaceRelations _CreateObject(DataRow row)
        {
            Models.WallOfSpaceRelations model = new Models.WallOfSpaceRelations();
            // A null row yields a model with all default values.
            if (row != null)
            {
                // A database NULL comes back as DBNull, whose ToString is empty, so the id stays
                // at its default instead of making long.Parse fail.
                if (row["spaceid"] != null && row["spaceid"].ToString() != "")
                {
                    model.SpaceId = long.Parse(row["spaceid"].ToString());
                }
                if (row["wallid"] != null && row["wallid"].ToString() != "")
                {
                    model.WallId = long.Parse(row["wallid"].ToString());
                }
                if (row["id"] != null && row["id"].ToString() != "")
                {
                    model.Id = long.Parse(row["id"].ToString());
                }
                // DBNull is not a C# null, so a NULL text column becomes an empty string here, not
                // null.
                if (row["guid"] != null)
                {
                    model.Guid = row["guid"].ToString();
                }
                if (row["userlabel"] != null)
                {
                    model.UserLabel = row["userlabel"].ToString();
                }
                if (row["extendproperty"] != null)
                {
                    model.ExtendProperty = row["extendproperty"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        internal override DataSet _GetList(string strWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The window has no ORDER BY, so TotalPage is the same total on every row.
            strSql.Append("select * , Count(1) Over () as TotalPage ");
            strSql.Append(" FROM rvtelement ");
            // A whitespace-only filter counts as no filter; any other text is put after WHERE
            // unchanged.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Because the window is computed after WHERE, three matching rows each carry TotalPage
            // 3.
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select count(*) from rvtelement ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A null scalar is reported as zero records.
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
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // The ordering text goes into the window, so it decides how Row numbers are given out.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by " + orderby);
            }
            else
            {
                // Without an ordering, rows are numbered from the highest id down.
                strSql.Append("order by id desc");
            }
            strSql.Append(")AS Row, T.*  from rvtelement T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // ROW_NUMBER starts at 1 and BETWEEN includes both ends, so startIndex 11 and endIndex
            // 20 return the ten rows numbered 11 to 20.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
        #endregion
    }
}
