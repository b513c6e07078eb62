/*
 * Maps Balconys model objects to and from rows of a SQLite table through SqLiteHelper. The insert
 * and update methods build SQL text with named placeholders and fill fifteen parameters, by array
 * position, from the model. The read methods return either a raw DataSet or a model that
 * _CreateObject builds from a DataRow; _GetObject is the only method here that calls
 * _CreateObject. _GetList, _GetRecordCount and _GetListByPage append the caller's filter text
 * after WHERE 1=1. Each write method reports success as an affected-row count greater than zero.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;

namespace XDBExport.DALs
{
    /// <summary>
    /// Data access for the Balconys table. Every query names the same fifteen columns, and
    /// _CreateObject reads them back by name. A column added or renamed must change in all of them
    /// together.
    /// </summary>
    public class Balconys: DALBase<Models.Balconys>
    {
    
        /// <summary>
        /// 插入一条数据
        /// </summary>
        /// <param name="model">实体集</param>
        /// <returns>bool</returns>
        internal override bool _Create(Models.Balconys model)
        {
            // The column list and the VALUES list are written in the same order. A new column
            // needs a placeholder at the same position in both lists and a new entry in the
            // parameter array.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  INSERT INTO Balconys (  ");
            strSql.Append(" IsOutsideComponent,IsClosed,StructHeight,Area,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty ");
            strSql.Append("  )  ");
            strSql.Append(" VALUES ( ");
            strSql.Append(" @IsOutsideComponent,@IsClosed,@StructHeight,@Area,@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty ");
            strSql.Append(" ) ");
            // Placeholders are bound by name, but the assignments below fill the parameters by
            // index. The declaration order must therefore match the index used for each model
            // property; for example, index 11 is @Id and receives model.Id.
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@IsOutsideComponent", DbType.Boolean,1),
                    new SQLiteParameter("@IsClosed", DbType.Boolean,1),
                    new SQLiteParameter("@StructHeight", DbType.Decimal,4),
                    new SQLiteParameter("@Area", DbType.Decimal,4),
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
            parameters[1].Value = model.IsClosed;
            parameters[2].Value = model.StructHeight;
            parameters[3].Value = model.Area;
            parameters[4].Value = model.Name;
            parameters[5].Value = model.Domain;
            parameters[6].Value = model.Transformer;
            parameters[7].Value = model.GeometryId;
            parameters[8].Value = model.StoreyId;
            parameters[9].Value = model.IsShell;
            parameters[10].Value = model.Location;
            parameters[11].Value = model.Id;
            parameters[12].Value = model.Guid;
            parameters[13].Value = model.UserLabel;
            parameters[14].Value = model.ExtendProperty;
            // An INSERT with one VALUES row affects one row, so a successful insert returns true.
            // This method does not catch any exception thrown by the helper.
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
        /// <param name="model">实体集</param>
        /// <returns>bool</returns>
        internal override bool _Edit(Models.Balconys model)
        {
            // Every column is overwritten from the model, Id included. Because the WHERE clause
            // uses the same @Id, Id only selects the row and keeps its value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  UPDATE Balconys SET  ");
            strSql.Append(" IsOutsideComponent=@IsOutsideComponent, ");
            strSql.Append(" IsClosed=@IsClosed, ");
            strSql.Append(" StructHeight=@StructHeight, ");
            strSql.Append(" Area=@Area, ");
            strSql.Append(" Name=@Name, ");
            strSql.Append(" Domain=@Domain, ");
            strSql.Append(" Transformer=@Transformer, ");
            strSql.Append(" GeometryId=@GeometryId, ");
            strSql.Append(" StoreyId=@StoreyId, ");
            strSql.Append(" IsShell=@IsShell, ");
            strSql.Append(" Location=@Location, ");
            strSql.Append(" Id=@Id, ");
            strSql.Append(" Guid=@Guid, ");
            strSql.Append(" UserLabel=@UserLabel, ");
            strSql.Append(" ExtendProperty=@ExtendProperty ");
            strSql.Append("  WHERE Id=@Id ");
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@IsOutsideComponent", DbType.Boolean,1),
                    new SQLiteParameter("@IsClosed", DbType.Boolean,1),
                    new SQLiteParameter("@StructHeight", DbType.Decimal,4),
                    new SQLiteParameter("@Area", DbType.Decimal,4),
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
            parameters[1].Value = model.IsClosed;
            parameters[2].Value = model.StructHeight;
            parameters[3].Value = model.Area;
            parameters[4].Value = model.Name;
            parameters[5].Value = model.Domain;
            parameters[6].Value = model.Transformer;
            parameters[7].Value = model.GeometryId;
            parameters[8].Value = model.StoreyId;
            parameters[9].Value = model.IsShell;
            parameters[10].Value = model.Location;
            parameters[11].Value = model.Id;
            parameters[12].Value = model.Guid;
            parameters[13].Value = model.UserLabel;
            parameters[14].Value = model.ExtendProperty;
            // When no row has model.Id, zero rows are affected and the method returns false. If
            // several rows share that Id, all of them are overwritten and the result is still
            // true.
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
        /// 删除所有数据
        /// </summary>
        /// <returns>bool</returns>
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" DELETE  FROM Balconys ");
            // WHERE 1=1 matches every row, so this statement clears the whole table.
            strSql.Append("  WHERE 1=1 ");
            SQLiteParameter[] parameters = new SQLiteParameter[] { };
            int rows = SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
            // An already empty table affects zero rows, so the method returns false even though
            // nothing failed.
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
        /// 查询 第一条数据
        /// </summary>
        /// <returns>实体集</returns>
        internal override Models.Balconys _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            // The query has no ORDER BY, so the row used is whichever one SQLite returns first for
            // this query, not one the code chooses.
            strSql.Append("  SELECT IsOutsideComponent, IsClosed, StructHeight, Area, Name, Domain, Transformer, GeometryId, StoreyId, IsShell, Location, Id, Guid, UserLabel, ExtendProperty FROM Balconys ");
            strSql.Append("  WHERE 1=1 ");
            SQLiteParameter[] parameters = new SQLiteParameter[] { };
            Models.Balconys model = new Models.Balconys();
            
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // An empty table gives zero rows, and the method then returns null rather than an
            // empty model.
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
        /// <returns>model</returns>
        internal override Models.Balconys _CreateObject(System.Data.DataRow row)
        {
            // A null row produces a model with every property at its default, not null.
            Models.Balconys model = new Models.Balconys();
            if (row != null)
            {
                // A NULL column arrives as DBNull, whose ToString is empty, so that property keeps
                // its default. A column name missing from the row makes the indexer throw.
                if (row["IsOutsideComponent"] != null && row["IsOutsideComponent"].ToString() != "")
                {
                    // Only "1" or "true" in any letter case gives true. Any other non-empty text,
                    // such as "0" or "yes", gives false.
                    if ((row["IsOutsideComponent"].ToString() == "1") || (row["IsOutsideComponent"].ToString().ToLower() == "true"))
                    {
                        model.IsOutsideComponent = true;
                    }
                    else
                    {
                        model.IsOutsideComponent = false;
                    }
                }
                if (row["IsClosed"] != null && row["IsClosed"].ToString() != "")
                {
                    if ((row["IsClosed"].ToString() == "1") || (row["IsClosed"].ToString().ToLower() == "true"))
                    {
                        model.IsClosed = true;
                    }
                    else
                    {
                        model.IsClosed = false;
                    }
                }
                if (row["StructHeight"] != null && row["StructHeight"].ToString() != "")
                {
                    // Text that is not a number makes double.Parse throw a FormatException, which
                    // this method does not catch. Parsing follows the current culture's number
                    // format.
                    model.StructHeight = double.Parse(row["StructHeight"].ToString());
                }
                if (row["Area"] != null && row["Area"].ToString() != "")
                {
                    model.Area = double.Parse(row["Area"].ToString());
                }
                // Text columns are checked only for null, and DBNull.ToString is empty. A NULL
                // Name therefore becomes an empty string rather than staying null.
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                if (row["Domain"] != null && row["Domain"].ToString() != "")
                {
                    // int.Parse throws an OverflowException for a stored value outside the Int32
                    // range, such as 3000000000.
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
                    // Id, GeometryId and StoreyId all go through long.Parse, so stored text "42"
                    // becomes 42L. Fractional text such as "42.0" throws a FormatException.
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
        /// 根据条件查询数据
        /// </summary> 
        /// <param name="strWhere"></param>
        /// <returns></returns>
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  SELECT ");
            strSql.Append(" IsOutsideComponent, IsClosed, StructHeight, Area, Name, Domain, Transformer, GeometryId, StoreyId, IsShell, Location, Id, Guid, UserLabel, ExtendProperty ");
            strSql.Append("  FROM Balconys ");
            // strWhere must not be null, because Trim is called on it. Whitespace-only text counts
            // as no filter and returns every row. A fragment such as " AND StoreyId=5" produces
            // "WHERE 1=1  AND StoreyId=5".
            if (strWhere.Trim() != "")
            {
                strSql.Append("  WHERE 1=1 " + strWhere);
            }
            // This uses the helper overload that takes no parameter array, so any values in the
            // filter must already be written into strWhere.
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// 查询总数量
        /// </summary> 
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        internal override Int32 _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" SELECT COUNT(*) FROM Balconys ");
            if (strWhere.Trim() != "")
            {
                // strWhere follows the same rule as in _GetList: it must begin with AND, or be empty
                // to count every row.
                strSql.Append("  WHERE 1=1 " + strWhere);
            }
            object obj = SqLiteHelper.ExecuteOne(strSql.ToString());
            // COUNT(*) always yields one row. The null branch returns 0 only if the helper itself
            // returns nothing.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // Convert.ToInt32 throws an OverflowException if the count exceeds Int32.MaxValue.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary> 
        /// <param name="strWhere">查询条件</param>
        /// <param name="orderby">排序条件</param>
        /// <param name="startIndex">起始结果</param>
        /// <param name="endIndex">结束结果</param>
        /// <returns></returns>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby must not be null, because Trim is called on it. A value such as "Name asc"
            // becomes "ORDER BY T.Name asc". When orderby is empty, rows are numbered from the
            // highest Id down.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("ORDER BY T." + orderby);
            }
            else
            {
                strSql.Append("ORDER BY T.Id desc");
            }
            // row_number is added ahead of the fifteen table columns, so each returned row carries
            // sixteen columns, and callers can read its position from row_number.
            strSql.Append(") AS row_number,IsOutsideComponent, IsClosed, StructHeight, Area, Name, Domain, Transformer, GeometryId, StoreyId, IsShell, Location, Id, Guid, UserLabel, ExtendProperty FROM Balconys T");
            
            // The filter is applied inside the subquery, before numbering, so row numbers run 1,
            // 2, 3 over the matching rows only.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE 1=1 " + strWhere);
            }
            strSql.Append(" ) TT");
            // BETWEEN includes both ends and numbering starts at 1. startIndex 1 with endIndex 10
            // returns the first ten rows, and 11 with 20 returns the next ten. A startIndex
            // greater than endIndex returns no rows.
            strSql.AppendFormat(" WHERE TT.row_number BETWEEN {0} and {1} order by row_number ASC", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
    }
}
