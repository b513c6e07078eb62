/*
 * Maps the Columns SQLite table to Models.Columns objects through the overrides that DALBase
 * calls. The insert and update methods build parameterized SQL and send it through
 * SqLiteHelper.ExecuteNonQuery. They turn the affected-row count into a bool. The read methods
 * fetch a DataSet through SqLiteHelper.ExecuteDataSet and either return it as is or convert its
 * first row with _CreateObject. The list, count and paging methods splice the caller's strWhere
 * and orderby text straight into the SQL, so callers must pass valid SQLite expressions.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Runtime.CompilerServices;

namespace XDBExport.DALs
{
	/// <summary>
	/// 数据访问类:Columns
	/// </summary>
	public class Columns : DALBase<Models.Columns>
	{
		public Columns()
		{ }
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool _Create(Models.Columns model)
		{
			// Values are bound by parameter name, so the order of names in the SQL text is free.
			// Each parametersSql[i].Value assignment below must still reach the parameter whose
			// name matches the model property.
			System.Text.StringBuilder strSql = new System.Text.StringBuilder();
			strSql.Append("insert into Columns(");
			strSql.Append("Height,StartPointX,StartPointY,StartPointZ,EndPointX,EndPointY,EndPointZ,SectionMaxWidth,SectionMaxHeight,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty)");
			strSql.Append(" values (");
			strSql.Append("@Height,@StartPointX,@StartPointY,@StartPointZ,@EndPointX,@EndPointY,@EndPointZ,@SectionMaxWidth,@SectionMaxHeight,@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty)");
			System.Data.SQLite.SQLiteParameter[] parametersSql ={
					new System.Data.SQLite.SQLiteParameter("@Height", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@StartPointX", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@StartPointY", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@StartPointZ", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@EndPointX", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@EndPointY", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@EndPointZ", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@SectionMaxWidth", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@SectionMaxHeight", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@Name", DbType.String,255),
					new System.Data.SQLite.SQLiteParameter("@Domain", DbType.Int32,8),
					new System.Data.SQLite.SQLiteParameter("@Transformer", DbType.String,255),
					new System.Data.SQLite.SQLiteParameter("@GeometryId", DbType.Int64,8),
					new System.Data.SQLite.SQLiteParameter("@StoreyId", DbType.Int64,8),
					new System.Data.SQLite.SQLiteParameter("@IsShell", DbType.Boolean,1),
					new System.Data.SQLite.SQLiteParameter("@Location", DbType.String,255),
					new System.Data.SQLite.SQLiteParameter("@Id", DbType.Int64,8),
					new System.Data.SQLite.SQLiteParameter("@Guid", DbType.String,255),
					new System.Data.SQLite.SQLiteParameter("@UserLabel", DbType.String,255),
					new System.Data.SQLite.SQLiteParameter("@ExtendProperty", DbType.String,255)};
			// Index i here must match the i-th entry of the array above. For example, index 9 is
			// @Name and index 16 is @Id, so inserting a new parameter in the middle shifts every
			// later assignment.
			parametersSql[0].Value = model.Height;
			parametersSql[1].Value = model.StartPointX;
			parametersSql[2].Value = model.StartPointY;
			parametersSql[3].Value = model.StartPointZ;
			parametersSql[4].Value = model.EndPointX;
			parametersSql[5].Value = model.EndPointY;
			parametersSql[6].Value = model.EndPointZ;
			parametersSql[7].Value = model.SectionMaxWidth;
			parametersSql[8].Value = model.SectionMaxHeight;
			parametersSql[9].Value = model.Name;
			parametersSql[10].Value = model.Domain;
			parametersSql[11].Value = model.Transformer;
			parametersSql[12].Value = model.GeometryId;
			parametersSql[13].Value = model.StoreyId;
			parametersSql[14].Value = model.IsShell;
			parametersSql[15].Value = model.Location;
			parametersSql[16].Value = model.Id;
			parametersSql[17].Value = model.Guid;
			parametersSql[18].Value = model.UserLabel;
			parametersSql[19].Value = model.ExtendProperty;
			// ExecuteNonQuery returns the affected row count. A single-row insert that succeeds
			// gives 1 and so true, while 0 gives false.
			int rows = SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parametersSql);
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
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool _Edit(Models.Columns model)
		{
			StringBuilder strSql = new StringBuilder();
			// Every column is rewritten, Id included, and one @Id parameter serves both the SET
			// list and the WHERE clause. The row is therefore found by model.Id and its Id stays
			// the same, so this method cannot move a row to a new Id.
			strSql.Append("update Columns set ");
			strSql.Append("Height=@Height,");
			strSql.Append("StartPointX=@StartPointX,");
			strSql.Append("StartPointY=@StartPointY,");
			strSql.Append("StartPointZ=@StartPointZ,");
			strSql.Append("EndPointX=@EndPointX,");
			strSql.Append("EndPointY=@EndPointY,");
			strSql.Append("EndPointZ=@EndPointZ,");
			strSql.Append("SectionMaxWidth=@SectionMaxWidth,");
			strSql.Append("SectionMaxHeight=@SectionMaxHeight,");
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
			strSql.Append("ExtendProperty=@ExtendProperty");
			strSql.Append(" where Id=@Id");
			System.Data.SQLite.SQLiteParameter[] parametersSql ={
					new System.Data.SQLite.SQLiteParameter("@Height", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@StartPointX", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@StartPointY", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@StartPointZ", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@EndPointX", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@EndPointY", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@EndPointZ", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@SectionMaxWidth", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@SectionMaxHeight", DbType.Decimal,4),
					new System.Data.SQLite.SQLiteParameter("@Name", DbType.String,255),
					new System.Data.SQLite.SQLiteParameter("@Domain", DbType.Int32,8),
					new System.Data.SQLite.SQLiteParameter("@Transformer", DbType.String,255),
					new System.Data.SQLite.SQLiteParameter("@GeometryId", DbType.Int64,8),
					new System.Data.SQLite.SQLiteParameter("@StoreyId", DbType.Int64,8),
					new System.Data.SQLite.SQLiteParameter("@IsShell", DbType.Boolean,1),
					new System.Data.SQLite.SQLiteParameter("@Location", DbType.String,255),
					new System.Data.SQLite.SQLiteParameter("@Id", DbType.Int64,8),
					new System.Data.SQLite.SQLiteParameter("@Guid", DbType.String,255),
					new System.Data.SQLite.SQLiteParameter("@UserLabel", DbType.String,255),
					new System.Data.SQLite.SQLiteParameter("@ExtendProperty", DbType.String,255)};
			parametersSql[0].Value = model.Height;
			parametersSql[1].Value = model.StartPointX;
			parametersSql[2].Value = model.StartPointY;
			parametersSql[3].Value = model.StartPointZ;
			parametersSql[4].Value = model.EndPointX;
			parametersSql[5].Value = model.EndPointY;
			parametersSql[6].Value = model.EndPointZ;
			parametersSql[7].Value = model.SectionMaxWidth;
			parametersSql[8].Value = model.SectionMaxHeight;
			parametersSql[9].Value = model.Name;
			parametersSql[10].Value = model.Domain;
			parametersSql[11].Value = model.Transformer;
			parametersSql[12].Value = model.GeometryId;
			parametersSql[13].Value = model.StoreyId;
			parametersSql[14].Value = model.IsShell;
			parametersSql[15].Value = model.Location;
			// This single value is both the lookup key in the WHERE clause and the value written
			// back to Id.
			parametersSql[16].Value = model.Id;
			parametersSql[17].Value = model.Guid;
			parametersSql[18].Value = model.UserLabel;
			parametersSql[19].Value = model.ExtendProperty;
			// If no row has model.Id, nothing changes and rows is 0. The method then returns false
			// rather than inserting.
			int rows = SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parametersSql);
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
		/// 删除一条数据
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override bool _Delete()
		{
			StringBuilder strSql = new StringBuilder();
			// There is no WHERE clause, so the statement removes every row in Columns. The empty
			// parameter array keeps the same ExecuteNonQuery call shape as the other writes.
			strSql.Append("delete from Columns ");
			System.Data.SQLite.SQLiteParameter[] parameters = {
			};

			// The result is true when at least one row was removed. On a table that is already
			// empty, rows is 0 and the result is false.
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
		///  得到一个对象实体
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override Models.Columns _GetObject()
		{
			StringBuilder strSql = new StringBuilder();
			// With no WHERE clause the query returns the whole table, and only the first row
			// becomes an object. Which row that is depends on the order in which SQLite returns
			// rows.
			strSql.Append("select Height,StartPointX,StartPointY,StartPointZ,EndPointX,EndPointY,EndPointZ,SectionMaxWidth,SectionMaxHeight,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty from Columns ");
			System.Data.SQLite.SQLiteParameter[] parameters = {
			};

			Models.Columns model = new Models.Columns();
			DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
			// An empty table yields null rather than an empty model, so callers must check for
			// null.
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
		internal override Models.Columns _CreateObject(DataRow row)
		{
			// Any property skipped below keeps the default that Models.Columns gives it. A null
			// row returns that default model unchanged.
			Models.Columns model = new Models.Columns();
			if (row != null)
			{
				// Numeric columns are converted through their string form. A database NULL arrives
				// as DBNull, whose ToString is an empty string, so the empty check leaves the
				// property at its default instead of letting double.Parse throw. Text that is not
				// numeric still throws FormatException.
				if (row["Height"] != null && row["Height"].ToString() != "")
				{
					model.Height = double.Parse(row["Height"].ToString());
				}
				if (row["StartPointX"] != null && row["StartPointX"].ToString() != "")
				{
					model.StartPointX = double.Parse(row["StartPointX"].ToString());
				}
				if (row["StartPointY"] != null && row["StartPointY"].ToString() != "")
				{
					model.StartPointY = double.Parse(row["StartPointY"].ToString());
				}
				if (row["StartPointZ"] != null && row["StartPointZ"].ToString() != "")
				{
					model.StartPointZ = double.Parse(row["StartPointZ"].ToString());
				}
				if (row["EndPointX"] != null && row["EndPointX"].ToString() != "")
				{
					model.EndPointX = double.Parse(row["EndPointX"].ToString());
				}
				if (row["EndPointY"] != null && row["EndPointY"].ToString() != "")
				{
					model.EndPointY = double.Parse(row["EndPointY"].ToString());
				}
				if (row["EndPointZ"] != null && row["EndPointZ"].ToString() != "")
				{
					model.EndPointZ = double.Parse(row["EndPointZ"].ToString());
				}
				if (row["SectionMaxWidth"] != null && row["SectionMaxWidth"].ToString() != "")
				{
					model.SectionMaxWidth = double.Parse(row["SectionMaxWidth"].ToString());
				}
				if (row["SectionMaxHeight"] != null && row["SectionMaxHeight"].ToString() != "")
				{
					model.SectionMaxHeight = double.Parse(row["SectionMaxHeight"].ToString());
				}
				// String columns have no empty check, so a NULL in the database becomes an empty
				// string on the model, not null.
				if (row["Name"] != null)
				{
					model.Name = row["Name"].ToString();
				}
				// int.Parse throws OverflowException if the stored integer is outside the Int32
				// range, such as 3000000000.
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
				// SQLite has no boolean type, so this value may read back as 1 or 0 or as text.
				// "1", or "true" in any casing, gives true, while any other non-empty value such
				// as "0" or "False" gives false. A NULL leaves the default.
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
				// A NULL Id leaves the model's default Id, and _Edit would then use that default
				// as its lookup key.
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
			strSql.Append("select Height,StartPointX,StartPointY,StartPointZ,EndPointX,EndPointY,EndPointZ,SectionMaxWidth,SectionMaxHeight,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty ");
			strSql.Append(" FROM Columns ");
			// strWhere is appended verbatim after "where", for example "StoreyId = 3". Empty or
			// whitespace-only text means no filter, and a null strWhere throws when Trim is
			// called.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// This returns the raw DataSet holding the twenty selected columns. Pass its rows to
			// _CreateObject when model objects are needed.
			return SqLiteHelper.ExecuteDataSet(strSql.ToString());
		}
		/// <summary>
		/// 获得记录总数
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal override int _GetRecordCount(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			// count(1) counts every matching row, whether or not its columns hold NULLs.
			strSql.Append("select count(1) FROM Columns ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			object obj = SqLiteHelper.ExecuteOne(strSql.ToString());
			// A null result from ExecuteOne maps to 0. Otherwise Convert.ToInt32 narrows SQLite's
			// integer count into an int.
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
			strSql.Append("SELECT * FROM ( ");
			strSql.Append(" SELECT ROW_NUMBER() OVER (");
			// orderby is prefixed with "T.", so only its first column gets the alias: "Name desc"
			// becomes "order by T.Name desc". A null orderby throws on Trim before IsNullOrEmpty
			// is reached.
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				strSql.Append("order by T." + orderby);
			}
			else
			{
				// With no orderby, rows are numbered by the OID column in descending order, so Row
				// 1 is the highest OID.
				strSql.Append("order by T.OID desc");
			}
			// T.* adds every table column after the Row number, so the result has one more column
			// than _GetList returns.
			strSql.Append(")AS Row, T.*  from Columns T ");
			// The filter sits inside the subquery, before numbering happens, so Row counts only
			// the matching rows and the page bounds apply to filtered results.
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// Row numbers start at 1 and BETWEEN includes both ends. startIndex 11 and endIndex 20
			// return rows 11 through 20, ten rows in all, and startIndex 0 behaves like 1. If
			// endIndex is less than startIndex, no rows come back.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return SqLiteHelper.ExecuteDataSet(strSql.ToString());
		}
		#endregion  BasicMethod
	}
}
