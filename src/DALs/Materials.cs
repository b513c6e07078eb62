/*
 * Stores and loads material records in the XDBMaterial table through the Materials model. Each
 * record holds a Color value, a TextureId and the shared Id, Guid, UserLabel and ExtendProperty
 * fields. The DALBase overrides follow one pattern: compose SQL, run it through SqLiteHelper, then
 * report success as a bool or return rows, a count or a model. Writes pass every value as a
 * parameter. Filters, ordering and page bounds are formatted into the statement text. Rows
 * returned by the queries become models only through _CreateObject, which matches columns by name.
 */
using System;
using System.Data.SQLite;
using System.Text;
using XDBExport.Models;
using System.Data;

namespace XDBExport.DALs
{
    public class Materials : DALBase<XDBExport.Models.Materials>
    {
        public Materials()
        {

        }

        /// <summary>
        /// Inserts a row with all six columns. Id comes from the model rather than being generated
        /// here. Returns true when at least one row was affected, otherwise false.
        /// </summary>
        internal override bool _Create(XDBExport.Models.Materials model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into [XDBMaterial] (");
            strSql.Append("[Color],");
            strSql.Append("TextureId,");
            strSql.Append("Id,");
            strSql.Append("[Guid],");
            strSql.Append("UserLabel,");
            strSql.Append("ExtendProperty");
            strSql.Append(") values (");
            strSql.Append("@Color,");
            strSql.Append("@TextureId,");
            strSql.Append("@Id,");
            strSql.Append("@Guid,");
            strSql.Append("@UserLabel,");
            strSql.Append("@ExtendProperty");
            strSql.Append(")");
            SQLiteParameter[] parameters ={
					new SQLiteParameter("@Color", DbType.Int64,8),
					new SQLiteParameter("@TextureId", DbType.Int64,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            // Assignments go by array index and must match the declaration order of the parameters
            // above.
            parameters[0].Value = model.Color;
            parameters[1].Value = model.TextureId;
            parameters[2].Value = model.Id;
            parameters[3].Value = model.Guid;
            parameters[4].Value = model.UserLabel;
            parameters[5].Value = model.ExtendProperty;

            int rows = 0;

            rows = SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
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
        /// Matches the row by model.Id and overwrites its other columns. Id is set to the same
        /// value it is matched on, so the key never changes. Returns false when no row carries that
        /// Id.
        /// </summary>
        internal override bool _Edit(XDBExport.Models.Materials model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update [XDBMaterial] set ");
            strSql.Append("[Color]=@Color,");
            strSql.Append("TextureId=@TextureId,");
            strSql.Append("Id=@Id,");
            strSql.Append("[Guid]=@Guid,");
            strSql.Append("UserLabel=@UserLabel,");
            strSql.Append("ExtendProperty=@ExtendProperty");
            strSql.Append(" where Id=@Id ");
            SQLiteParameter[] parameters ={
					new SQLiteParameter("@Color", DbType.Int64,8),
					new SQLiteParameter("@TextureId", DbType.Int64,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            parameters[0].Value = model.Color;
            parameters[1].Value = model.TextureId;
            parameters[2].Value = model.Id;
            parameters[3].Value = model.Guid;
            parameters[4].Value = model.UserLabel;
            parameters[5].Value = model.ExtendProperty;

            int rows = 0;

            rows = SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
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
        /// Takes no argument and no where clause, so it clears the whole XDBMaterial table. It
        /// reports false if nothing was there to delete.
        /// </summary>
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from [XDBMaterial] ");
            SQLiteParameter[] parameters = new SQLiteParameter[] { };

            int rows = 0;

            rows = SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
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
        /// Returns null when the table has no rows. Otherwise it returns the single row limit 1
        /// yields, which SQL does not fix without an order by.
        /// </summary>
        internal override XDBExport.Models.Materials _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  * from [XDBMaterial] limit 1");
            SQLiteParameter[] parameters = new SQLiteParameter[] { };

            XDBExport.Models.Materials model = new XDBExport.Models.Materials();
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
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
        /// A null row gives a model with default values. Null columns arrive as DBNull.Value, whose
        /// ToString is empty. That is why Color, TextureId and Id are parsed only when the text is
        /// non-empty. Text columns turn a null into an empty string. A row lacking any of these
        /// columns throws.
        /// </summary>
        internal override XDBExport.Models.Materials _CreateObject(DataRow row)
        {
            XDBExport.Models.Materials model = new XDBExport.Models.Materials();
            if (row != null)
            {
                if (row["Color"] != null && row["Color"].ToString() != "")
                {
                    model.Color = long.Parse(row["Color"].ToString());
                }
                if (row["TextureId"] != null && row["TextureId"].ToString() != "")
                {
                    model.TextureId = long.Parse(row["TextureId"].ToString());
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
        /// Uses select *, so the DataSet carries every table column in table order, including any
        /// column the model lacks. strWhere is appended after where as raw SQL and must be
        /// non-null. Blank text means no filter.
        /// </summary>
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM [XDBMaterial] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// Counts rows matching the same raw strWhere text. A null result from the helper gives 0.
        /// Convert.ToInt32 throws OverflowException for a count past int.MaxValue.
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM [XDBMaterial] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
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
        /// ROW_NUMBER assigns 1-based positions in the requested order, or by Id descending when
        /// orderby is blank. The outer query keeps positions from startIndex to endIndex inclusive.
        /// For example, startIndex 1 and endIndex 25 returns the first 25 rows, and fewer if the
        /// filter matches fewer. Both orderby and strWhere must be non-null.
        /// </summary>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by " + orderby);
            }
            else
            {
                strSql.Append("order by T.Id desc");
            }
            strSql.Append(")AS Row, T.*  from [XDBMaterial] T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
    }
}
