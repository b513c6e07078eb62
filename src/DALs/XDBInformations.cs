/*
 * Maps a Models.XDBInformations entity to the SQLite table XDBInformations and back, using the
 * SqLiteHelper inherited from DALBase for every statement. _Create and _Edit bind the same eight
 * columns through typed SQLiteParameter arrays, and _Delete clears the whole table. _GetObject
 * reads the first row and hands it to _CreateObject, which turns it into a model. _GetList,
 * _GetRecordCount and _GetListByPage splice the caller's where and order text straight into the
 * SQL, so that text must already be valid SQL and must not be null.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;

namespace XDBExport.DALs
{
    /// <summary>
    /// 数据访问类:XDBInformations
    /// </summary>
    public class XDBInformations : DALBase<Models.XDBInformations>
    {
        /// <summary>
        /// 数据访问类:XDBInformations
        /// </summary>
        public XDBInformations()
        { }

        /// <summary>
        /// 新增: 将实体对象写入数据表
        /// </summary>
        /// <param name="model">对象 XDBInformations</param>
        /// <returns>写入成功返回true,否则返回false</returns>
        internal override bool _Create(Models.XDBInformations model)
        {
            // The column list and the parameter array must stay in the same order, because values
            // are assigned to the parameters by index below.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO XDBInformations (");
            strSql.Append("SoftwareName,SoftwareVersion,VerticesUnitType,Md5,Id,Guid,UserLabel,ExtendProperty");
            strSql.Append(") VALUES (");
            strSql.Append("@SoftwareName,@SoftwareVersion,@VerticesUnitType,@Md5,@Id,@Guid,@UserLabel,@ExtendProperty");
            strSql.Append(")");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@SoftwareName", System.Data.DbType.String,255),
					new SQLiteParameter("@SoftwareVersion", System.Data.DbType.String,255),
					new SQLiteParameter("@VerticesUnitType", System.Data.DbType.Int32,8),
					new SQLiteParameter("@Md5", System.Data.DbType.String,255),
					new SQLiteParameter("@Id", System.Data.DbType.Int64,8),
					new SQLiteParameter("@Guid", System.Data.DbType.String,255),
					new SQLiteParameter("@UserLabel", System.Data.DbType.String,255),
					new SQLiteParameter("@ExtendProperty", System.Data.DbType.String,255)};
            // Index 2 takes the UnitType enum and index 4 the long Id, so the Id is written
            // explicitly rather than left for the database to assign.
            parameters[0].Value = model.SoftwareName;
            parameters[1].Value = model.SoftwareVersion;
            parameters[2].Value = model.VerticesUnitType;
            parameters[3].Value = model.Md5;
            parameters[4].Value = model.Id;
            parameters[5].Value = model.Guid;
            parameters[6].Value = model.UserLabel;
            parameters[7].Value = model.ExtendProperty;

            // ExecuteNonQuery returns the affected row count, so one inserted row gives 1 and maps
            // to true.
            int result = this.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
            if (result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 更新: 更新对象实体在数据库中
        /// </summary>
        /// <param name="model">要更新的对象 XDBInformations</param>
        /// <returns>包含成功 返回true, 失败返回false</returns>
        internal override bool _Edit(Models.XDBInformations model)
        {
            StringBuilder strSql = new StringBuilder();
            // No WHERE clause is appended, so the update sets these eight columns on every row of
            // the table. It returns false only when the table has no rows to update.
            strSql.Append("update XDBInformations set ");
            strSql.Append("SoftwareName=@SoftwareName,");
            strSql.Append("SoftwareVersion=@SoftwareVersion,");
            strSql.Append("VerticesUnitType=@VerticesUnitType,");
            strSql.Append("Md5=@Md5,");
            strSql.Append("Id=@Id,");
            strSql.Append("Guid=@Guid,");
            strSql.Append("UserLabel=@UserLabel,");
            strSql.Append("ExtendProperty=@ExtendProperty");
            // Same names, types and order as in _Create, bound by index in the lines that follow.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@SoftwareName", System.Data.DbType.String,255),
					new SQLiteParameter("@SoftwareVersion", System.Data.DbType.String,255),
					new SQLiteParameter("@VerticesUnitType", System.Data.DbType.Int32,8),
					new SQLiteParameter("@Md5", System.Data.DbType.String,255),
					new SQLiteParameter("@Id", System.Data.DbType.Int64,8),
					new SQLiteParameter("@Guid", System.Data.DbType.String,255),
					new SQLiteParameter("@UserLabel", System.Data.DbType.String,255),
					new SQLiteParameter("@ExtendProperty", System.Data.DbType.String,255)};
            parameters[0].Value = model.SoftwareName;
            parameters[1].Value = model.SoftwareVersion;
            parameters[2].Value = model.VerticesUnitType;
            parameters[3].Value = model.Md5;
            parameters[4].Value = model.Id;
            parameters[5].Value = model.Guid;
            parameters[6].Value = model.UserLabel;
            parameters[7].Value = model.ExtendProperty;

            // With three rows in the table the count is 3, still mapped to true, since only a
            // count above zero is checked.
            int result = this.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
            if (result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除: 删除数据库中所有的数据
        /// </summary>
        /// <returns>包含成功 返回true, 失败返回false</returns>
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            // Removes every row. On an already empty table the affected count is 0, and the method
            // returns false even though the statement ran.
            strSql.Append("delete from XDBInformations ");
            SQLiteParameter[] parameters = { };
            int result = this.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
            if (result > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取: 获取第一个数据行数据
        /// </summary>
        /// <returns>数据行数据实体</returns>
        internal override Models.XDBInformations _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            // With no WHERE or ORDER BY, the row treated as first below is whichever row SQLite
            // happens to return first.
            strSql.Append("select SoftwareName,SoftwareVersion,VerticesUnitType,Md5,Id,Guid,UserLabel,ExtendProperty from XDBInformations ");

            SQLiteParameter[] parameters = { };
            DataSet ds = this.SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // An empty table yields null rather than a model with default values, so callers must
            // check the result.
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
        /// 解析: 解析数据行返回对象实体信息
        /// </summary>
        /// <param name="row">数据行数据</param>
        /// <returns>数据行数据实体</returns>
        internal override Models.XDBInformations _CreateObject(DataRow row)
        {
            // A null row returns this freshly constructed model with its default values unchanged.
            Models.XDBInformations model = new Models.XDBInformations();
            if (row != null)
            {
                // A SQL NULL arrives as DBNull.Value, not null, so these checks pass and ToString
                // turns it into an empty string.
                if (row["SoftwareName"] != null)
                {
                    model.SoftwareName = row["SoftwareName"].ToString();
                }
                if (row["SoftwareVersion"] != null)
                {
                    model.SoftwareVersion = row["SoftwareVersion"].ToString();
                }
                // The empty-string check is what catches DBNull here, since int.Parse("") would
                // throw; a stored 2 becomes (Models.UnitType)2.
                if (row["VerticesUnitType"] != null && row["VerticesUnitType"].ToString() != "")
                {
                    model.VerticesUnitType = (Models.UnitType)(int.Parse(row["VerticesUnitType"].ToString()));
                }
                if (row["Md5"] != null)
                {
                    model.Md5 = row["Md5"].ToString();
                }
                // Same guard as above for the 64-bit Id, so a NULL Id leaves the model's default
                // in place instead of failing in long.Parse.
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
        /// 查询: 根据条件查询目标数据集
        /// </summary>
        /// <param name="strWhere">查询条件，只加where后条件数据</param>
        /// <returns>DataSet 查询数据集</returns>
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT SoftwareName,SoftwareVersion,VerticesUnitType,Md5,Id,Guid,UserLabel,ExtendProperty ");
            strSql.Append("FROM XDBInformations ");
            // strWhere must not be null, because Trim is called on it; pass an empty or blank
            // string to read all rows.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return this.SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// 查询: 获取数据总数
        /// </summary>
        /// <param name="strWhere">查询条件，只加where后条件数据</param>
        /// <returns>总数量</returns>
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM XDBInformations ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // The null branch covers ExecuteOne returning nothing, and in that case the count is
            // reported as 0.
            object obj = this.SqLiteHelper.ExecuteOne(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // Convert.ToInt32 accepts whichever numeric type the helper returns for the count.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 查询: 根据分页参数查询数据
        /// </summary>
        /// <param name="strWhere">查询条件，只加where后条件数据</param>
        /// <param name="orderby">排序字段，包含序方向如：Sec asc</param>
        /// <param name="startIndex">开始位置</param>
        /// <param name="endIndex">结束位置</param>
        /// <returns>DataSet 查询数据集</returns>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * "); strSql.Append(" FROM ( ");
            // ROW_NUMBER numbers the filtered rows from 1 in the chosen order, and the outer query
            // then keeps only the requested window of numbers.
            strSql.Append(" SELECT ROW_NUMBER() ");
            // orderby must not be null, because Trim is called on it. Blank text falls back to
            // ordering by Id, so page boundaries stay stable when Id values are distinct.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("OVER (order by " + orderby + ")");
            }
            else
            {
                strSql.Append("OVER (order by Id)");
            }
            strSql.Append("AS rowNum, ");
            strSql.Append("SoftwareName,SoftwareVersion,VerticesUnitType,Md5,Id,Guid,UserLabel,ExtendProperty ");
            strSql.Append(" FROM XDBInformations ");
            // The filter sits inside the subquery, so numbering runs over matching rows only and
            // page 1 always starts at the first match.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // BETWEEN is inclusive at both ends, so startIndex 11 and endIndex 20 return rows 11
            // through 20, the second page of ten.
            strSql.AppendFormat(" WHERE TT.rowNum between {0} and {1}", startIndex, endIndex);
            return this.SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

    }
}
