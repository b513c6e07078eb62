/*
 * Maps rows of the SQLite table StepS to and from Models.Stepss objects by overriding the DALBase
 * hooks. The write methods (_Create, _Edit, _Delete) build SQL text and run it through
 * SqLiteHelper.ExecuteNonQuery, reporting success as a positive affected-row count. Reads go
 * through ExecuteDataSet or ExecuteOne, and _GetObject passes its first row to _CreateObject,
 * which converts each column's string form into a model property. The list, count and paging
 * queries insert caller-supplied filter and ordering text directly into the SQL, so those strings
 * must already be valid SQL fragments.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using XDBExport.Models;

namespace XDBExport.DALs
{
    /// <summary>
    /// Reads and writes the StepS table. Every query goes through the helper in SqLiteHelper.
    /// </summary>
    public class Stepss : DALBase<Models.Stepss>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public Stepss()
        {
        }
        /// <summary>
        /// 添加数据
        /// </summary>
        internal override bool _Create(Models.Stepss model)
        {
            //拼接sql
            StringBuilder strSql = new StringBuilder();
            // The column list and the placeholder list must stay in the same order, and a column
            // added here also needs a placeholder, an entry in sqlPara and a value assignment
            // below.
            strSql.Append("insert into StepS(");
            strSql.Append("Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty,IsOutsideComponent,Height)");
            strSql.Append(" values (");
            strSql.Append("@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty,@IsOutsideComponent,@Height)");

            //预处理sql的参数
            SQLiteParameter[] sqlPara = {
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
					        new SQLiteParameter("@ExtendProperty", DbType.String,255),
					        new SQLiteParameter("@IsOutsideComponent", DbType.Boolean,1),
					        new SQLiteParameter("@Height", DbType.Decimal,4)};

            // Indexes follow the order of the sqlPara array, not the column list; index 7 is @Id,
            // so inserting a parameter into the array shifts every later index.
            sqlPara[0].Value = model.Name;
            sqlPara[1].Value = model.Domain;
            sqlPara[2].Value = model.Transformer;
            sqlPara[3].Value = model.GeometryId;
            sqlPara[4].Value = model.StoreyId;
            sqlPara[5].Value = model.IsShell;
            sqlPara[6].Value = model.Location;
            sqlPara[7].Value = model.Id;
            sqlPara[8].Value = model.Guid;
            sqlPara[9].Value = model.UserLabel;
            sqlPara[10].Value = model.ExtendProperty;
            sqlPara[11].Value = model.IsOutsideComponent;
            sqlPara[12].Value = model.Height;
            // Any positive count returns true, and zero returns false.
            int rows = this.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), sqlPara);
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
        /// 更新数据
        /// </summary>
        internal override bool _Edit(Models.Stepss model)
        {
            //拼接sql
            StringBuilder strSql = new StringBuilder();

            // Every column, Id included, is rewritten, and the row is located by the model's Id,
            // so a model whose Id matches no row changes nothing and _Edit returns false.
            strSql.Append("update StepS set ");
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
            strSql.Append("ExtendProperty=@ExtendProperty,");
            strSql.Append("IsOutsideComponent=@IsOutsideComponent,");
            strSql.Append("Height=@Height");
            strSql.Append(" where Id=@Id");

            //预处理sql的参数
            SQLiteParameter[] sqlPara = {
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
					        new SQLiteParameter("@ExtendProperty", DbType.String,255),
					        new SQLiteParameter("@IsOutsideComponent", DbType.Boolean,1),
					        new SQLiteParameter("@Height", DbType.Decimal,4)};

            // This uses the same index-to-parameter mapping as _Create, and @Id at index 7 serves
            // both the set list and the where clause.
            sqlPara[0].Value = model.Name;
            sqlPara[1].Value = model.Domain;
            sqlPara[2].Value = model.Transformer;
            sqlPara[3].Value = model.GeometryId;
            sqlPara[4].Value = model.StoreyId;
            sqlPara[5].Value = model.IsShell;
            sqlPara[6].Value = model.Location;
            sqlPara[7].Value = model.Id;
            sqlPara[8].Value = model.Guid;
            sqlPara[9].Value = model.UserLabel;
            sqlPara[10].Value = model.ExtendProperty;
            sqlPara[11].Value = model.IsOutsideComponent;
            sqlPara[12].Value = model.Height;
            int rows = this.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), sqlPara);
            // Zero rows here means no StepS row had this Id.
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
        /// 复位
        /// </summary>
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            // With no where clause every row in StepS is removed, and the method returns false
            // when the table was already empty, because no rows are affected.
            strSql.Append("delete from StepS");
            SQLiteParameter[] sqlPara = { };
            int rows = this.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), sqlPara);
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
        /// 查询数据
        /// </summary>
        internal override Models.Stepss _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            // Because limit 1 has no order by, the result is whichever row SQLite yields first, so
            // callers cannot rely on which row they get when the table holds several.
            strSql.Append("select  * from StepS");
            strSql.Append(" limit 1");
            SQLiteParameter[] sqlPara = { };
            DataSet ds = this.SqLiteHelper.ExecuteDataSet(strSql.ToString(), sqlPara);
            // An empty table gives an empty first DataTable, and the method then returns null
            // rather than an empty model.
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
        /// 通过变量获取数据模型对象
        /// </summary>
        internal override Models.Stepss _CreateObject(DataRow row)
        {
            // A null row still yields a model with every property at its default value.
            Models.Stepss model = new Models.Stepss();
            if (row != null)
            {
                // DataRow returns DBNull.Value for SQL NULL, never null, so this check passes and
                // DBNull.ToString() gives an empty string; text columns therefore become "" rather
                // than null.
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                // Numeric and boolean columns also check for the empty string, so a NULL cell
                // leaves the property at its default instead of making int.Parse throw.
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
                    // Accepts "1" or any casing of "true" as true, while every other non-empty
                    // value, such as "0" or "False", gives false.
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
                if (row["IsOutsideComponent"] != null && row["IsOutsideComponent"].ToString() != "")
                {
                    if ((row["IsOutsideComponent"].ToString() == "1") || (row["IsOutsideComponent"].ToString().ToLower() == "true"))
                    {
                        model.IsOutsideComponent = true;
                    }
                    else
                    {
                        model.IsOutsideComponent = false;
                    }
                }
                if (row["Height"] != null && row["Height"].ToString() != "")
                {
                    // double.Parse uses the current culture, so the stored value's text must match
                    // that culture's decimal separator.
                    model.Height = double.Parse(row["Height"].ToString());
                }
            }
            return model;
        }
        /// <summary>
        /// 根据条件查询数据模型对象
        /// </summary>
        internal override DataSet _GetList(string strWhere)
        {
            // strWhere is appended after where as raw SQL text, for example "StoreyId = 3", and an
            // empty or all-space string returns every row. A null strWhere throws from Trim, so
            // callers pass "" when they want no filter.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM StepS ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // This overload receives no parameters, so nothing in strWhere is bound as a value.
            return this.SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
        /// <summary>
        /// 分页总数
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            // count(1) counts every matching row, and the filter follows the same strWhere rules
            // as _GetList.
            strSql.Append("select count(1) FROM StepS");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            object result = this.SqLiteHelper.ExecuteOne(strSql.ToString());
            // If ExecuteOne gives back null, the count is reported as 0 rather than throwing.
            if (result == null)
            {
                return 0;
            }
            else
            {
                // Convert.ToInt32 turns the integer SQLite returns for count into an int, and a
                // count above Int32.MaxValue would throw an OverflowException.
                return Convert.ToInt32(result);
            }
        }
        /// <summary>
        /// 分页显示数据
        /// </summary>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // The inner select numbers the filtered rows in the requested order, and the outer
            // select keeps only a range of those numbers.
            StringBuilder builder = new StringBuilder();
            builder.Append(" SELECT * FROM ( ");
            builder.Append(" SELECT ROW_NUMBER() OVER (");
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // orderby is prefixed with the alias T., so it must start with a column name; for
                // example, "Height asc" becomes order by T.Height asc. A null orderby throws from
                // Trim.
                builder.Append("order by T." + orderby);
            }
            else
            {
                // With no ordering given, rows are numbered by Id from highest to lowest.
                builder.Append("order by T.Id desc");
            }
            // strWhere sits in the inner query, so it filters before numbering and the row numbers
            // count only matching rows.
            builder.Append(" )AS RowNumber,  * FROM StepS T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                builder.Append(" WHERE " + strWhere);
            }
            builder.Append(" ) TT");
            // ROW_NUMBER starts at 1 and BETWEEN includes both ends, so startIndex 11 and endIndex
            // 20 return rows 11 through 20, ten rows in all. For page p of size n, pass (p-1)*n+1
            // and p*n.
            builder.AppendFormat(" WHERE TT.RowNumber BETWEEN {0} and {1}", startIndex, endIndex);
            return this.SqLiteHelper.ExecuteDataSet(builder.ToString());
        }


    }
}
