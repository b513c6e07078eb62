/*
 * Reads and writes rows of the SQLite table Geometrys for the Geometrys model, filling the
 * abstract members of DALBase. Each query method builds its SQL text in a StringBuilder and passes
 * it to SqLiteHelper. The insert and update use SQLiteParameter arrays. The list, count and paging
 * queries append caller-supplied filter and sort text directly. Rows read back go through
 * _CreateObject, which turns a DataRow into a model object, and _GetObject uses it for the first
 * row. Geometry data such as vertices, indexes, normals and texture coordinates is stored as
 * strings, ComponentCategory as an integer and Id as a 64-bit integer.
 */
using System;
using System.Data;
using XDBExport.Models;
using System.Data.SQLite;
using System.Text;

namespace XDBExport.DALs
{
    /// <summary>
    /// 数据访问类:Geometrys
    /// </summary>
    public class Geometrys : DALBase<XDBExport.Models.Geometrys>
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public Geometrys()
        {
        }

        #region 增删改查

        /// <summary>
        /// 添加一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        internal override bool _Create(XDBExport.Models.Geometrys model)
        {

            // _Create writes every column, including Id, so the caller supplies the key and
            // nothing here generates it.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("INSERT INTO [Geometrys] ( ");
            sbSql.Append("[ComponentCategory],[Vertices],[VertexIndexes],[Normals],[NormalIndexes],[TextrueCoordIndexes],[TextrueCoords],[MaterialIds],[Id],[Guid],[UserLabel],[ExtendProperty]");
            sbSql.Append(")");
            sbSql.Append(" VALUES (@ComponentCategory,@Vertices,@VertexIndexes,@Normals,@NormalIndexes,@TextrueCoordIndexes,@TextrueCoords,@MaterialIds,@Id,@Guid,@UserLabel,@ExtendProperty)");

            // The parameter names match the placeholders in the VALUES list. ComponentCategory is
            // sent as Int32, so the enum is stored as its number.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@ComponentCategory", DbType.Int32,8),
					new SQLiteParameter("@Vertices", DbType.String,255),
					new SQLiteParameter("@VertexIndexes", DbType.String,255),
					new SQLiteParameter("@Normals", DbType.String,255),
					new SQLiteParameter("@NormalIndexes", DbType.String,255),
					new SQLiteParameter("@TextrueCoordIndexes", DbType.String,255),
					new SQLiteParameter("@TextrueCoords", DbType.String,255),
					new SQLiteParameter("@MaterialIds", DbType.String,255),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            // Values are assigned by array position, so each index must match the order of the
            // declarations above. Adding a column means changing the column list, the VALUES list,
            // the array and these lines together.
            parameters[0].Value = model.ComponentCategory;
            parameters[1].Value = model.Vertices;
            parameters[2].Value = model.VertexIndexes;
            parameters[3].Value = model.Normals;
            parameters[4].Value = model.NormalIndexes;
            parameters[5].Value = model.TextrueCoordIndexes;
            parameters[6].Value = model.TextrueCoords;
            parameters[7].Value = model.MaterialIds;
            parameters[8].Value = model.Id;
            parameters[9].Value = model.Guid;
            parameters[10].Value = model.UserLabel;
            parameters[11].Value = model.ExtendProperty;


            // _Create returns true only if at least one row was inserted.
            if (SqLiteHelper.ExecuteNonQuery(sbSql.ToString(), parameters) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        internal override bool _Edit(XDBExport.Models.Geometrys model)
        {
            // The row to change is found by model.Id, and setting [Id] to the same @Id leaves the
            // key unchanged. If no row has that Id, nothing is updated and _Edit returns false.
            StringBuilder sbSql = new StringBuilder();
            sbSql.Append("UPDATE [Geometrys] SET ");
            sbSql.Append("[ComponentCategory] = @ComponentCategory,");
            sbSql.Append("[Vertices] = @Vertices,");
            sbSql.Append("[VertexIndexes] = @VertexIndexes,");
            sbSql.Append("[Normals] = @Normals,");
            sbSql.Append("[NormalIndexes] = @NormalIndexes,");
            sbSql.Append("[TextrueCoordIndexes] = @TextrueCoordIndexes,");
            sbSql.Append("[TextrueCoords] = @TextrueCoords,");
            sbSql.Append("[MaterialIds] = @MaterialIds,");
            sbSql.Append("[Id] = @Id,");
            sbSql.Append("[Guid] = @Guid,");
            sbSql.Append("[UserLabel] = @UserLabel,");
            sbSql.Append("[ExtendProperty] = @ExtendProperty");
            sbSql.Append(" WHERE [Id] = @Id");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@ComponentCategory", DbType.Int32,8),
					new SQLiteParameter("@Vertices", DbType.String,255),
					new SQLiteParameter("@VertexIndexes", DbType.String,255),
					new SQLiteParameter("@Normals", DbType.String,255),
					new SQLiteParameter("@NormalIndexes", DbType.String,255),
					new SQLiteParameter("@TextrueCoordIndexes", DbType.String,255),
					new SQLiteParameter("@TextrueCoords", DbType.String,255),
					new SQLiteParameter("@MaterialIds", DbType.String,255),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            // These use the same positional mapping as in _Create, so the two parameter lists must
            // be kept in step with each other and with the SET clause.
            parameters[0].Value = model.ComponentCategory;
            parameters[1].Value = model.Vertices;
            parameters[2].Value = model.VertexIndexes;
            parameters[3].Value = model.Normals;
            parameters[4].Value = model.NormalIndexes;
            parameters[5].Value = model.TextrueCoordIndexes;
            parameters[6].Value = model.TextrueCoords;
            parameters[7].Value = model.MaterialIds;
            parameters[8].Value = model.Id;
            parameters[9].Value = model.Guid;
            parameters[10].Value = model.UserLabel;
            parameters[11].Value = model.ExtendProperty;


            if (SqLiteHelper.ExecuteNonQuery(sbSql.ToString(), parameters) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 删除全部数据
        /// </summary>
        internal override bool _Delete()
        {
            StringBuilder sbSql = new StringBuilder();
            // There is no WHERE clause, so every row of Geometrys is removed.
            sbSql.Append("Delete from [Geometrys]");

            SQLiteParameter[] parameters = { };

            // _Delete reports false when the table was already empty, because no rows were
            // affected. That result does not mean the delete failed.
            if (SqLiteHelper.ExecuteNonQuery(sbSql.ToString(), parameters) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 获得第一条数据
        /// </summary>
        internal override XDBExport.Models.Geometrys _GetObject()
        {

            StringBuilder sbSql = new StringBuilder();
            // Without ORDER BY, SQLite does not define which row comes first, so callers cannot
            // rely on getting a particular geometry.
            sbSql.Append(@"select * from [Geometrys] limit 1");

            SQLiteParameter[] parameters = { };
            var model = new XDBExport.Models.Geometrys();

            var data = SqLiteHelper.ExecuteDataSet(sbSql.ToString(), parameters);
            // An empty result gives null rather than an empty model.
            if (data.Tables[0].Rows.Count > 0)
            {
                return this._CreateObject(data.Tables[0].Rows[0]);
            }
            return null;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        internal override XDBExport.Models.Geometrys _CreateObject(DataRow row)
        {
            // A null row gives a model with default values rather than null.
            XDBExport.Models.Geometrys model = new XDBExport.Models.Geometrys();
            if (row != null)
            {
                // For a SQL NULL the DataRow returns DBNull.Value, which is not null and whose
                // ToString() is an empty string. The empty-string test therefore skips NULLs and
                // keeps the default, where int.Parse would throw on them. For example, a stored 3
                // becomes (ComponentCategory)3.
                if (row["ComponentCategory"] != null && row["ComponentCategory"].ToString() != "")
                {
                    model.ComponentCategory = (ComponentCategory)int.Parse(row["ComponentCategory"].ToString());
                }


                // For string columns a NULL passes this check and is stored as an empty string, so
                // the model cannot tell NULL from empty text.
                if (row["Vertices"] != null)
                {
                    model.Vertices = row["Vertices"].ToString();
                }
                if (row["VertexIndexes"] != null)
                {
                    model.VertexIndexes = row["VertexIndexes"].ToString();
                }
                if (row["Normals"] != null)
                {
                    model.Normals = row["Normals"].ToString();
                }
                if (row["NormalIndexes"] != null)
                {
                    model.NormalIndexes = row["NormalIndexes"].ToString();
                }
                if (row["TextrueCoordIndexes"] != null)
                {
                    model.TextrueCoordIndexes = row["TextrueCoordIndexes"].ToString();
                }
                if (row["TextrueCoords"] != null)
                {
                    model.TextrueCoords = row["TextrueCoords"].ToString();
                }
                if (row["MaterialIds"] != null)
                {
                    model.MaterialIds = row["MaterialIds"].ToString();
                }
                // Id uses the same empty-string guard as ComponentCategory, so a NULL Id leaves
                // the model's default of 0.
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
            // strWhere is appended as raw SQL after WHERE. It must not be null because Trim is
            // called on it, and empty or whitespace text returns all rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT Id,ComponentCategory,Vertices,VertexIndexes,Normals,NormalIndexes,TextrueCoordIndexes,TextrueCoords,MaterialIds,Guid,UserLabel,ExtendProperty ");
            strSql.Append("FROM [Geometrys] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// 获得数据总数
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM [Geometrys] ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // count(1) yields one row, but the null check still maps a missing result to 0.
            // Convert.ToInt32 converts the integer count that SQLite returns.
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
            // The inner query numbers every row of Geometrys in the chosen order, and the outer
            // query then filters and pages over those numbered rows.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT [ComponentCategory],[Vertices],[VertexIndexes],[Normals],[NormalIndexes],[TextrueCoordIndexes],[TextrueCoords],[MaterialIds],[Id],[Guid],[UserLabel],[ExtendProperty] ");
            strSql.Append("FROM ( SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with the table alias, so it must start with a column name; for
            // example, "Vertices asc" becomes "order by T.Vertices asc". Empty text sorts by
            // highest Id first, and null throws because Trim is called on it.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.Id desc");
            }
            strSql.Append(")AS Row, T.*  from [Geometrys] T ) as TT");
            // The filter is applied to the outer result TT after numbering, so it can refer to the
            // Row column as well as table columns. Rows removed by the filter have still used up
            // their Row numbers.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            // The limit counts rows of the filtered result, not Row values. So startIndex 1 and
            // endIndex 10 give offset 0 and count 10, the first ten rows left after the filter.
            strSql.Append(" limit ");
            // SQLite reads "limit a,b" as offset a followed by a row count b. Both bounds are
            // inclusive and count from 1: 21 and 30 return rows 21 to 30 of the ordered result.
            strSql.AppendFormat("{0:d},{1:d} ;", startIndex - 1, endIndex - startIndex + 1);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        #endregion
    }
}
