/*
 * Maps Proxys models to and from the PROXYS table of a SQLite database through SqLiteHelper,
 * overriding DALBase's create, edit, delete, read, list, count and page members. Writes bind every
 * model field as a named parameter, and reads turn a DataRow back into a model through
 * _CreateObject. The same thirteen-column list is repeated in _Create, _Edit and _GetObject, and
 * _CreateObject reads those columns by name. The list, count and paging queries take
 * caller-supplied WHERE (and ORDER BY) text and paste it into the SQL unchanged.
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
    /// 构件属性中间表数据访问
    /// </summary>
    public class Proxys:DALBase<XDBExport.Models.Proxys>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public Proxys():base()
        {
        }
        /// <summary>
        /// 添加.
        /// </summary>
        /// <param name="model">构件属性中间表.</param>
        /// <returns></returns>
        internal override bool _Create(Models.Proxys model)
        {
            // Builds an INSERT that writes every column, including Id, so the key comes from the
            // model rather than being generated by this code.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO  PROXYS (");
            strSql.Append(@" ComponentCategory,CateId,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,
                Location,Id,Guid,UserLabel,ExtendProperty ");
            strSql.Append(") VALUES (");
            strSql.Append(@" @ComponentCategory,@CateId,@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,
                @Location,@Id,@Guid,@UserLabel,@ExtendProperty ");
            strSql.Append(")");
            // SQLite binds these by name, but the values below are assigned by array index, so the
            // array order and the assignments must change together.
            SQLiteParameter[] parameters ={
		            new SQLiteParameter("@ComponentCategory",DbType.Int32,8),
					new SQLiteParameter("@CateId",DbType.Int32,8),
					new SQLiteParameter("@Name",DbType.String,255),
					new SQLiteParameter("@Domain",DbType.Int32,8),
					new SQLiteParameter("@Transformer",DbType.String,255),
					new SQLiteParameter("@GeometryId",DbType.Int64,8),
					new SQLiteParameter("@StoreyId",DbType.Int64,8),
					new SQLiteParameter("@IsShell",DbType.Boolean,1),
					new SQLiteParameter("@Location",DbType.String,255),
					new SQLiteParameter("@Id",DbType.Int64,8),
					new SQLiteParameter("@Guid",DbType.String,255),
					new SQLiteParameter("@UserLabel",DbType.String,255),
					new SQLiteParameter("@ExtendProperty",DbType.String,255)};

            parameters[0].Value = model.ComponentCategory;
            parameters[1].Value = model.CateId;
            parameters[2].Value = model.Name;
            parameters[3].Value = model.Domain;
            parameters[4].Value = model.Transformer;
            parameters[5].Value = model.GeometryId;
            parameters[6].Value = model.StoreyId;
            // A boolean parameter is stored by SQLite as an integer, which is why _CreateObject
            // also accepts 1.
            parameters[7].Value = model.IsShell;
            parameters[8].Value = model.Location;
            parameters[9].Value = model.Id;
            parameters[10].Value = model.Guid;
            parameters[11].Value = model.UserLabel;
            parameters[12].Value = model.ExtendProperty;

            // Returns true only when the statement reports at least one affected row.
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 更新.
        /// </summary>
        /// <param name="model">构件属性中间表.</param>
        /// <returns></returns>
        internal override bool _Edit(Models.Proxys model)
        {
            StringBuilder strSql = new StringBuilder();
            // The parameters match _Create, so a column change must be made in both methods.
            strSql.Append("UPDATE PROXYS SET ");
            strSql.Append(@" ComponentCategory=@ComponentCategory,CateId=@CateId,Name=@Name,Domain=@Domain,Transformer=@Transformer,GeometryId=@GeometryId,StoreyId=@StoreyId,IsShell=@IsShell,
                Location=@Location,Guid=@Guid,UserLabel=@UserLabel,ExtendProperty=@ExtendProperty ");
            // Id appears only in the WHERE clause, so an edit can never change a record's key; if
            // no row has model.Id, nothing changes and the method returns false.
            strSql.Append(" WHERE Id=@Id");
            SQLiteParameter[] parameters ={
		            new SQLiteParameter("@ComponentCategory",DbType.Int32,8),
					new SQLiteParameter("@CateId",DbType.Int32,8),
					new SQLiteParameter("@Name",DbType.String,255),
					new SQLiteParameter("@Domain",DbType.Int32,8),
					new SQLiteParameter("@Transformer",DbType.String,255),
					new SQLiteParameter("@GeometryId",DbType.Int64,8),
					new SQLiteParameter("@StoreyId",DbType.Int64,8),
					new SQLiteParameter("@IsShell",DbType.Boolean,1),
					new SQLiteParameter("@Location",DbType.String,255),
					new SQLiteParameter("@Id",DbType.Int64,8),
					new SQLiteParameter("@Guid",DbType.String,255),
					new SQLiteParameter("@UserLabel",DbType.String,255),
					new SQLiteParameter("@ExtendProperty",DbType.String,255)};


            parameters[0].Value = model.ComponentCategory;
            parameters[1].Value = model.CateId;
            parameters[2].Value = model.Name;
            parameters[3].Value = model.Domain;
            parameters[4].Value = model.Transformer;
            parameters[5].Value = model.GeometryId;
            parameters[6].Value = model.StoreyId;
            parameters[7].Value = model.IsShell;
            parameters[8].Value = model.Location;
            parameters[9].Value = model.Id;
            parameters[10].Value = model.Guid;
            parameters[11].Value = model.UserLabel;
            parameters[12].Value = model.ExtendProperty;
            
            // Success means at least one row was updated by this statement.
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// 清空属性数据表.
        /// </summary>
        /// <returns></returns>
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            // With no WHERE clause every row is removed; on a table that is already empty zero
            // rows are affected, so the result is false even though the table ends up empty.
            strSql.Append("DELETE FROM PROXYS");
            SQLiteParameter[] parameters = new SQLiteParameter[] { };
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 获取对象
        /// </summary>
        /// <returns></returns>
        internal override Models.Proxys _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            // There is no ORDER BY, so which row comes first is left to SQLite; the whole table is
            // loaded into the DataSet and only the first row is used.
            strSql.Append(@"SELECT ComponentCategory,CateId,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,
                Location,Id,Guid,UserLabel,ExtendProperty FROM PROXYS");
            SQLiteParameter[] parameters = new SQLiteParameter[] { };
            var ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return _CreateObject(ds.Tables[0].Rows[0]);
            }

            // An empty table yields null rather than a default model.
            return null;
        }


        /// <summary>
        /// 匹配返回对象.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        internal override Models.Proxys _CreateObject(DataRow row)
        {
            // A null row produces a model with all fields at their defaults.
            Models.Proxys model = new Models.Proxys();
            if (row != null)
            {
                // A NULL column arrives as DBNull, whose ToString() is "", so the empty check
                // skips it and the field keeps its default; non-numeric text would make int.Parse
                // throw a FormatException.
                if (row["ComponentCategory"] != null && row["ComponentCategory"].ToString() != "")
                {
                    model.ComponentCategory = int.Parse(row["ComponentCategory"].ToString());
                }
                if (row["CateId"] != null && row["CateId"].ToString() != "")
                {
                    model.CateId = int.Parse(row["CateId"].ToString());
                }
                // Text columns have no empty check, so a NULL Name becomes "" rather than null;
                // the same holds for Transformer, Location, Guid, UserLabel and ExtendProperty.
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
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
                    // For example, stored values 1 and "True" give true, while 0 or "no" give
                    // false; a NULL value skips this block and leaves the default.
                    if (row["IsShell"].ToString() == "1" || row["IsShell"].ToString().ToLower() == "true")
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
        /// 获取数据集.
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        internal override DataSet _GetList(string strWhere)
        {
            // strWhere must not be null because Trim is called on it, and it is pasted in as raw
            // SQL; names shared by the joined tables, such as Id or Name, need the aliases a, b, d
            // or e.
            StringBuilder strSql = new StringBuilder();
            // Rows are numbered by proxy Id ascending. The LEFT JOINs keep proxies that have no
            // storey or category, and the building is reached only through the storey, so a proxy
            // without a storey also has no BuildingName. Each scalar subquery takes one PROPERTIES
            // value for the proxy. Volume matches Volume, NetVolume or, case-insensitively,
            // netcrosssectionarea, and if several rows match SQLite returns the first one it
            // finds.
            strSql.Append(@"SELECT ROW_NUMBER() OVER (ORDER BY a.Id ASC) RowNumber, 
            b.Name as BuildingName,d.Level as StoreyName,e.Name as CategoryName,e.ExtendProperty as CategoryDescription,
            a.*,(SELECT c.Value FROM PROPERTIES as c where c.ProxyId=a.Id
            and (c.Key='Volume' or c.Key='NetVolume' or lower(c.key)='netcrosssectionarea')) as Volume, 
            (SELECT c.Value FROM PROPERTIES as c where c.ProxyId=a.Id
            and (c.Key='OverallWidth')) as OverallWidth,
            (SELECT c.Value FROM PROPERTIES as c where c.ProxyId=a.Id
            and (c.Key='OverallDepth')) as OverallDepth,
            (SELECT c.Value FROM PROPERTIES as c where c.ProxyId=a.Id
            and (c.Key='OverallHeight')) as OverallHeight
            FROM PROXYS as a
            left join STOREYS as d ON d.Id=a.StoreyId 
            left join BUILDINGS as b ON d.BuildingId=b.Id 
            left join COMPONENTSCATEGORIES as e ON e.Id=a.ComponentCategory ");
            if (strWhere.Trim() != "")
            {
                // The filter runs in the same SELECT as ROW_NUMBER, so RowNumber counts only the
                // rows that pass it, starting at 1.
                strSql.Append(" WHERE " + strWhere);
            }

            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// 得到记录总数.
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike _GetList, this query has no table alias, so a condition written as a.Id would
            // fail here; the same strWhere text fits both methods only if it uses unqualified
            // column names.
            strSql.Append("SELECT count(1) FROM PROXYS");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" WHERE " + strWhere);
            }

            // A null result from ExecuteOne is reported as 0 records.
            object obj = SqLiteHelper.ExecuteOne(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // SQLite returns count(1) as a 64-bit integer, which Convert.ToInt32 narrows to
                // int.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// 获取分页数据集.
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="orderby"></param>
        /// <param name="startIndex"></param>
        /// <param name="endIndex"></param>
        /// <returns></returns>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"SELECT * FROM ( ");
            strSql.Append(@"SELECT ROW_NUMBER() OVER ( ");
            // orderby must not be null since Trim is called on it; whitespace-only text falls
            // through to the default ordering.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by " + orderby);
            }
            else
            {
                // The default ordering numbers the newest (highest) Ids first.
                strSql.Append("order by T.Id desc");
            }

            strSql.Append(@")AS Row, T.*  from PROXYS T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter is inside the inner query, so Row is numbered across the filtered
                // rows only, before the page range is applied.
                strSql.Append(" WHERE " + strWhere);
            }

            strSql.Append(" ) TT");
            // BETWEEN is inclusive and Row starts at 1, so startIndex 11 and endIndex 20 return
            // rows 11 through 20, which is ten rows; startIndex 0 behaves like 1.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

    }
}
