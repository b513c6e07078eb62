/*
 * Maps the Textures table of a SQLite database to Models.Textures objects and back. The
 * constructor sets the table name that the insert, update, delete and single-object queries splice
 * into their SQL, while the list, count and paging queries name the table directly. Writes bind
 * the model's fields to colon-prefixed parameters and report success when the helper returns a
 * positive count. Reads go through SqLiteHelper to a DataSet, and _CreateObject turns a row into a
 * model. Filters passed to the list methods are raw SQL fragments appended after "where 1=1".
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using XDBExport.Models;

namespace XDBExport.DALs
{
    /// <summary>
    /// Textures 纹理数据
    /// </summary>
    public class Textures : DALBase<Models.Textures>
    {
        public Textures() 
        {
            // TableName is read by _Create, _Edit, _Delete and _GetObject, so it must be set
            // before any of them run; constructing the object does that.
            base.TableName = "Textures";
        }

        #region  成员方法

        /// <summary>
        /// 写方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        internal override bool _Create(Models.Textures model)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("insert into " + TableName);
            sql.Append("(SizeX,SizeY,RotAng,Name,Files,TextrueFileType");
            sql.Append(",Id,Guid,UserLabel,ExtendProperty)");
            sql.Append(" values (");
            sql.Append(":SizeX,:SizeY,:RotAng,:Name,:Files,:TextrueFileType");
            sql.Append(",:Id,:Guid,:UserLabel,:ExtendProperty)");
            // Each name here matches a placeholder in the SQL above, and its position in the array
            // is the index used when assigning values below; Files is sized int.MaxValue so a byte
            // array of any length can bind.
            SQLiteParameter[] parameters = {
					new SQLiteParameter(":SizeX", DbType.Decimal,4),
					new SQLiteParameter(":SizeY", DbType.Decimal,4),
					new SQLiteParameter(":RotAng", DbType.Decimal,4),
					new SQLiteParameter(":Name", DbType.String,255),
					new SQLiteParameter(":Files", DbType.Binary,int.MaxValue),
					new SQLiteParameter(":TextrueFileType", DbType.Int32,8),
					new SQLiteParameter(":Id", DbType.Int64,8),
					new SQLiteParameter(":Guid", DbType.String,255),
					new SQLiteParameter(":UserLabel", DbType.String,255),
					new SQLiteParameter(":ExtendProperty", DbType.String,255)};
            parameters[0].Value = model.SizeX;
            parameters[1].Value = model.SizeY;
            parameters[2].Value = model.RotAng;
            parameters[3].Value = model.Name;
            parameters[4].Value = model.Files;
            parameters[5].Value = model.TextrueFileType;
            parameters[6].Value = model.Id;
            parameters[7].Value = model.Guid;
            parameters[8].Value = model.UserLabel;
            parameters[9].Value = model.ExtendProperty;

            // Returns true only when the helper reports a positive count for the insert; a zero
            // count gives false.
            if (SqLiteHelper.ExecuteNonQuery(sql.ToString(), parameters) > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 更新方法
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        internal override bool _Edit(Models.Textures model)
        {

            StringBuilder sql = new StringBuilder();
            sql.Append("update " + TableName + " set ");
            sql.Append("SizeX=:SizeX,");
            sql.Append("SizeY=:SizeY,");
            sql.Append("RotAng=:RotAng,");
            sql.Append("Name=:Name,");
            sql.Append("Files=:Files,");
            sql.Append("TextrueFileType=:TextrueFileType,");
            // Id is both set and matched in the where clause from the same :Id parameter, so the
            // updated row keeps its Id.
            sql.Append("Id=:Id,");
            sql.Append("Guid=:Guid,");
            sql.Append("UserLabel=:UserLabel,");
            sql.Append("ExtendProperty=:ExtendProperty");
            // Only the row with the model's Id receives these values, and the method returns true
            // when that row changed.
            sql.Append(" where Id=:Id");
            SQLiteParameter[] parameters = {
					new SQLiteParameter(":SizeX", DbType.Decimal,4),
					new SQLiteParameter(":SizeY", DbType.Decimal,4),
					new SQLiteParameter(":RotAng", DbType.Decimal,4),
					new SQLiteParameter(":Name", DbType.String,255),
					new SQLiteParameter(":Files", DbType.Binary,int.MaxValue),
					new SQLiteParameter(":TextrueFileType", DbType.Int32,8),
					new SQLiteParameter(":Id", DbType.Int64,8),
					new SQLiteParameter(":Guid", DbType.String,255),
					new SQLiteParameter(":UserLabel", DbType.String,255),
					new SQLiteParameter(":ExtendProperty", DbType.String,255)};
            // These indexes must follow the same order as the parameter array, as in _Create.
            parameters[0].Value = model.SizeX;
            parameters[1].Value = model.SizeY;
            parameters[2].Value = model.RotAng;
            parameters[3].Value = model.Name;
            parameters[4].Value = model.Files;
            parameters[5].Value = model.TextrueFileType;
            parameters[6].Value = model.Id;
            parameters[7].Value = model.Guid;
            parameters[8].Value = model.UserLabel;
            parameters[9].Value = model.ExtendProperty;

            if (SqLiteHelper.ExecuteNonQuery(sql.ToString(), parameters) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除 未开启严格模式
        /// </summary>
        /// <returns></returns>
        internal override bool _Delete()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("delete from " + TableName);
            // "where 1=1" matches every row, so this clears the whole table; the result is true
            // when at least one row was removed and false on an already empty table.
            sql.Append(" where 1=1");
            SQLiteParameter[] parameters = { };
            if (SqLiteHelper.ExecuteNonQuery(sql.ToString(), parameters) > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取纹理
        /// 未开启严格模式
        /// </summary>
        /// <returns></returns>
        internal override Models.Textures _GetObject()
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select * from " + TableName);
            sql.Append(" where 1=1");
            SQLiteParameter[] parameters = { };
            // With no ordering and a filter that matches every row, the object comes from
            // whichever row the query returns first; an empty table gives null.
            DataSet ds = SqLiteHelper.ExecuteDataSet(sql.ToString(), parameters);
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
        /// Copies each column into the model only when it holds a value; a null row yields a model
        /// whose fields keep their default values.
        /// </summary>
        internal override Models.Textures _CreateObject(DataRow row)
        {
            Models.Textures model = new Models.Textures();
            if (row != null)
            {
                // A DBNull column turns into an empty string through ToString, so this test skips
                // null database values and leaves the model's default, as the other numeric
                // columns do.
                if (row["SizeX"] != null && row["SizeX"].ToString() != "")
                {
                    model.SizeX = double.Parse(row["SizeX"].ToString());
                }
                if (row["SizeY"] != null && row["SizeY"].ToString() != "")
                {
                    model.SizeY = double.Parse(row["SizeY"].ToString());
                }
                if (row["RotAng"] != null && row["RotAng"].ToString() != "")
                {
                    model.RotAng = double.Parse(row["RotAng"].ToString());
                }
                // Text columns only check for null, so a DBNull here becomes an empty string in
                // the model rather than staying null.
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                if (row["Files"] != null && row["Files"].ToString() != "")
                {
                    // The column holds the raw bytes, so it is cast directly rather than parsed
                    // from text.
                    model.Files = (byte[])row["Files"];
                }
                if (row["TextrueFileType"] != null && row["TextrueFileType"].ToString() != "")
                {
                    // The stored integer is cast to the enum without checking that it names a
                    // defined member, so a stored 7 becomes (TextrueFileType)7.
                    model.TextrueFileType = (TextrueFileType)int.Parse(row["TextrueFileType"].ToString());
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
        /// <returns></returns>
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM Textures ");
            // strWhere must not be null, since Trim is called on it, and should start with a
            // connective such as "and Id=5", which gives "where 1=1 and Id=5"; blank text returns
            // the whole table.
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where 1=1 " + strWhere);
            }
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(*) FROM Textures ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where 1=1 " + strWhere);
            }
            // A null result is treated as zero rows; otherwise the count is converted to int.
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
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with "T.", so it must start with a column of the table: "Id
            // desc" gives "order by T.Id desc". An empty value sorts by Name descending.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.Name desc");
            }
            strSql.Append(")AS Row, T.*  from Textures T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            strSql.Append(" ) TT");
            // ROW_NUMBER starts at 1 and between is inclusive, so startIndex 1 and endIndex 10
            // return the first ten rows in the chosen order, and 11 and 20 return the next ten.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
        #endregion  成员方法
    }
}
