/*
 * Reads and writes the BuildingInformations table as Models.BuildingInformations objects, sending
 * SQL built here to SqLiteHelper. _Create and _Edit bind each model property to a named parameter.
 * Rows from the reads that return a model pass through _CreateObject, which also turns the stored
 * FireFating integer back into the FireFating enum. _GetList, _GetRecordCount and _GetListByPage
 * take strWhere (and orderby for paging) as raw SQL text, and an empty or whitespace value omits
 * that clause. No fields are kept here, so no call order is required.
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
    /// 数据访问类:BuildingInformations
    /// </summary>
    public class BuildingInformations : DALBase<Models.BuildingInformations>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuildingInformations() : base() { }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Create(Models.BuildingInformations model)
        {
            StringBuilder strSql = new StringBuilder();
            // The six names in the column list line up by position with the six placeholders in
            // the VALUES list, so both lists must change together.
            strSql.Append("INSERT INTO  BuildingInformations(");
            strSql.Append("BuildingName,FireFating,Id,Guid,UserLabel,ExtendProperty)");
            strSql.Append(" values (");
            strSql.Append("@BuildingName,@FireFating,@Id,@Guid,@UserLabel,@ExtendProperty)");
            // Values are assigned below by array index, so parameters[1] must stay @FireFating and
            // parameters[2] must stay @Id. Inserting a parameter shifts every later index.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@BuildingName", DbType.String,255),
					new SQLiteParameter("@FireFating", DbType.Int32,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            parameters[0].Value = model.BuildingName;
            // FireFating is bound as a 32-bit integer, and _CreateObject reads it back with
            // int.Parse and casts it to the enum.
            parameters[1].Value = model.FireFating;
            parameters[2].Value = model.Id;
            parameters[3].Value = model.Guid;
            parameters[4].Value = model.UserLabel;
            parameters[5].Value = model.ExtendProperty;
            // A positive helper result becomes true, and zero becomes false.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Edit(Models.BuildingInformations model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE BuildingInformations set ");
            strSql.Append("BuildingName=@BuildingName,");
            strSql.Append("FireFating=@FireFating,");
            strSql.Append("Id=@Id,");
            strSql.Append("Guid=@Guid,");
            strSql.Append("UserLabel=@UserLabel,");
            strSql.Append("ExtendProperty=@ExtendProperty");
            // The same @Id value is used to locate the row and to set Id, so an edit cannot move a
            // record to a new Id.
            strSql.Append(" where Id=@Id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@BuildingName", DbType.String,255),
					new SQLiteParameter("@FireFating", DbType.Int32,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
            parameters[0].Value = model.BuildingName;
            parameters[1].Value = model.FireFating;
            parameters[2].Value = model.Id;
            parameters[3].Value = model.Guid;
            parameters[4].Value = model.UserLabel;
            parameters[5].Value = model.ExtendProperty;
            // When no row carries model.Id, the update affects nothing and the method returns
            // false.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            // There is no WHERE clause, so the whole table is emptied. The method returns true if
            // the helper reports any removed rows and false for a table that was already empty.
            strSql.Append("delete from BuildingInformations ");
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
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Models.BuildingInformations _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            // Without a filter, the object comes from the first row SQLite happens to return.
            strSql.Append("select  * from BuildingInformations ");
            SQLiteParameter[] parameters = new SQLiteParameter[]{
			};
            Models.BuildingInformations model = new Models.BuildingInformations();
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // Null, not a default object, signals that the table has no rows.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Models.BuildingInformations _CreateObject(DataRow row)
        {
            Models.BuildingInformations model = new Models.BuildingInformations();
            if (row != null)
            {
                // A NULL column is DBNull.Value, which passes the null test and becomes "" through
                // ToString().
                if (row["BuildingName"] != null)
                {
                    model.BuildingName = row["BuildingName"].ToString();
                }
                // The empty-string test keeps int.Parse from throwing on NULL. The cast accepts
                // any integer, so a stored 2 becomes (FireFating)2 even when no member has that
                // value.
                if (row["FireFating"] != null && row["FireFating"].ToString() != "")
                {
                    model.FireFating = (FireFating)int.Parse(row["FireFating"].ToString());
                }
                // A non-empty Id such as "7" parses to 7L. A NULL Id leaves the property as the
                // new model set it.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM BuildingInformations ");
            // A null strWhere throws at Trim(). Otherwise its text follows " where " unchanged, so
            // "BuildingName='A'" filters on that name.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
        /// <summary>
        /// 获取记录总数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM BuildingInformations ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A null scalar is reported as 0. Any other result is narrowed to int by
            // Convert.ToInt32.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ");
            strSql.Append("( SELECT ROW_NUMBER() OVER (");
            // orderby is glued after "T.", so "BuildingName desc" becomes "order by T.BuildingName
            // desc". A null orderby throws at Trim().
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                // The default numbering runs by descending id, so row 1 holds the largest id.
                strSql.Append("order by T.id desc");
            }
            strSql.Append(")as row, T.*  from BuildingInformations T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Row numbers start at 1 and BETWEEN is inclusive. For pages of 10, page 3 is
            // startIndex 21 and endIndex 30, and the returned tables also include the extra row
            // column.
            strSql.AppendFormat(" WHERE TT.row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
    }
}
