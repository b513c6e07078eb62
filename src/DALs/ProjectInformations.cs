/*
 * Reads and writes rows of the ProjectInformations SQLite table as Models.ProjectInformations
 * objects, supporting insert, update by Id, delete of all rows, reading one row, listing, counting
 * and paged listing. Each method builds its SQL text in a StringBuilder and runs it through the
 * SqLiteHelper inherited from DALBase. The write methods bind model properties to named parameters
 * by array position. The read methods turn a DataRow back into a model through _CreateObject.
 * Filter and ordering strings given by callers are appended to the SQL text verbatim.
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
    /// 项目信息表数据访问层
    /// </summary>
    public class ProjectInformations : DALBase<Models.ProjectInformations>
    {
        /// <summary>
        /// 项目信息表数据访问层
        /// </summary>
        public ProjectInformations()
        {
        }

        internal override bool _Create(Models.ProjectInformations model)
        {
            // The column list and the @-name list must name the same seven fields in the same
            // order as the parameter array below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into ProjectInformations (");
            strSql.Append("BasePointX,BasePointY,BasePointZ,Id,Guid,UserLabel,ExtendProperty)");
            strSql.Append(" values (");
            strSql.Append("@BasePointX,@BasePointY,@BasePointZ,@Id,@Guid,@UserLabel,@ExtendProperty)");

            SQLiteParameter[] parameters =
            {
                    new SQLiteParameter("@BasePointX", DbType.Decimal,4),
                    new SQLiteParameter("@BasePointY", DbType.Decimal,4),
                    new SQLiteParameter("@BasePointZ", DbType.Decimal,4),
                    new SQLiteParameter("@Id", DbType.Int64,8),
                    new SQLiteParameter("@Guid", DbType.String,255),
                    new SQLiteParameter("@UserLabel", DbType.String,255),
                    new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            // Values are bound by array index, so index i must match the i-th SQLiteParameter
            // declared above. Reordering one array without the other puts values in the wrong
            // columns.
            parameters[0].Value = model.BasePointX;
            parameters[1].Value = model.BasePointY;
            parameters[2].Value = model.BasePointZ;
            parameters[3].Value = model.Id;
            parameters[4].Value = model.Guid;
            parameters[5].Value = model.UserLabel;
            parameters[6].Value = model.ExtendProperty;

            // Gives true only when the helper reports a result above zero, and false otherwise.
            if (this.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        internal override bool _Edit(Models.ProjectInformations model)
        {
            // Id is both set and matched through the single @Id parameter, so the key is rewritten
            // with its own value. A model whose Id matches no row changes nothing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update ProjectInformations set ");
            strSql.Append("BasePointX=@BasePointX,");
            strSql.Append("BasePointY=@BasePointY,");
            strSql.Append("BasePointZ=@BasePointZ,");
            strSql.Append("Id=@Id,");
            strSql.Append("Guid=@Guid,");
            strSql.Append("UserLabel=@UserLabel,");
            strSql.Append("ExtendProperty=@ExtendProperty");
            strSql.Append(" where Id=@Id");
            SQLiteParameter[] parameters =
            {
                    new SQLiteParameter("@BasePointX", DbType.Decimal,4),
                    new SQLiteParameter("@BasePointY", DbType.Decimal,4),
                    new SQLiteParameter("@BasePointZ", DbType.Decimal,4),
                    new SQLiteParameter("@Id", DbType.Int64,8),
                    new SQLiteParameter("@Guid", DbType.String,255),
                    new SQLiteParameter("@UserLabel", DbType.String,255),
                    new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            parameters[0].Value = model.BasePointX;
            parameters[1].Value = model.BasePointY;
            parameters[2].Value = model.BasePointZ;
            parameters[3].Value = model.Id;
            parameters[4].Value = model.Guid;
            parameters[5].Value = model.UserLabel;
            parameters[6].Value = model.ExtendProperty;

            // False here means the helper reported zero, for example when no row had the model's
            // Id.
            if (this.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            // There is no where clause, so every row in the table is removed.
            strSql.Append("delete from ProjectInformations ");
            // This statement uses no parameters, so an empty array is passed to satisfy the
            // ExecuteNonQuery signature.
            SQLiteParameter[] parameters = {};
            
            if (this.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        internal override Models.ProjectInformations _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            // The query has no filter and no ordering, so all rows are read and the first is
            // taken. The query does not fix which row comes first.
            strSql.Append("select BasePointX,BasePointY,BasePointZ,Id,Guid,UserLabel,ExtendProperty from ProjectInformations ");
            SQLiteParameter[] parameters = {};
            Models.ProjectInformations model = new Models.ProjectInformations();
            DataSet ds = this.SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // An empty table yields null rather than a model with default values.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return this._CreateObject(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }

        internal override Models.ProjectInformations _CreateObject(DataRow row)
        {
            Models.ProjectInformations model = new Models.ProjectInformations();
            // A null row yields a model whose properties keep their defaults, not null.
            if (row != null)
            {
                // A NULL column arrives as DBNull, whose ToString() is an empty string, so the
                // property keeps its default instead of failing in Parse.
                if (row["BasePointX"] != null && row["BasePointX"].ToString() != "")
                {
                    // The value makes a round trip through text: a stored 12.5 becomes "12.5" and
                    // is parsed back with double.Parse under the current culture.
                    model.BasePointX = double.Parse(row["BasePointX"].ToString());
                }
                if (row["BasePointY"] != null && row["BasePointY"].ToString() != "")
                {
                    model.BasePointY = double.Parse(row["BasePointY"].ToString());
                }
                if (row["BasePointZ"] != null && row["BasePointZ"].ToString() != "")
                {
                    model.BasePointZ = double.Parse(row["BasePointZ"].ToString());
                }
                if (row["Id"] != null && row["Id"].ToString() != "")
                {
                    model.Id = Convert.ToInt64(row["Id"].ToString());
                }
                // Text columns are only null-checked, so a NULL column becomes an empty string
                // rather than null.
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
            strSql.Append("select BasePointX,BasePointY,BasePointZ,Id,Guid,UserLabel,ExtendProperty");
            strSql.Append(" FROM ProjectInformations ");
            // strWhere must not be null because Trim is called on it. An empty or whitespace-only
            // filter returns every row.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // This overload gets no parameter array, so any values in strWhere must already be
            // literal SQL.
            return this.SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// 获取记录总数
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) counts every row that passes the optional filter. The same null
            // precondition on strWhere applies.
            strSql.Append("select count(1) FROM ProjectInformations ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // ExecuteOne may return null. That case is reported as a count of 0.
            object obj = this.SqLiteHelper.ExecuteOne(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // Convert.ToInt32 narrows the scalar that the helper returns.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // Numbers the filtered rows with ROW_NUMBER starting at 1, then keeps rows startIndex
            // through endIndex inclusive. For example, startIndex 11, endIndex 20 and an empty
            // orderby return the 11th to 20th rows by descending id.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT ");
            strSql.Append(" * ");
            // orderby must not be null. A blank value falls back to the default order below.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append(" FROM (SELECT ROW_NUMBER() OVER (Order by " + orderby);
            }
            else
            {
                // The default ordering uses the table alias T declared in the inner FROM clause.
                strSql.Append(" FROM (SELECT ROW_NUMBER() OVER (Order by T.id desc");
            }
            strSql.Append(") as row,BasePointX,BasePointY,BasePointZ,Id,Guid,UserLabel,ExtendProperty FROM ProjectInformations T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // BETWEEN includes both ends, so a page holds endIndex - startIndex + 1 rows when that
            // many exist.
            strSql.AppendFormat(" WHERE TT.row between {0} and {1}", startIndex, endIndex);
            return this.SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
    }
}
