/*
 * Maps rows of the LODRelations table in a SQLite database to LODRelations models, each row
 * linking a graphic element id and a geometry id at a grade. Every DALBase override builds SQL
 * text, passes it to SqLiteHelper, and reduces the result to a bool, a count, a DataSet or a
 * model. Inserts and updates bind each value as a named parameter. The list, count and paging
 * queries paste caller-supplied where and order-by text into the statement. _GetObject relies on
 * _CreateObject to turn a DataRow back into a model.
 */
using System;
using System.Data.SQLite;
using System.Text;
using XDBExport.Models;
using System.Data;

namespace XDBExport.DALs
{
	public class LODRelations : DALBase<XDBExport.Models.LODRelations>
	{
		public LODRelations()
		{

		}

		/// <summary>
		/// Inserts all seven columns, Id included, so the caller supplies the key. Returns true
		/// only when the helper reports at least one affected row.
		/// </summary>
		internal override bool _Create(XDBExport.Models.LODRelations model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into [LODRelations] (");
			strSql.Append("GraphicElementId,");
			strSql.Append("GeometryId,");
			strSql.Append("[Grade],");
			strSql.Append("Id,");
			strSql.Append("[Guid],");
			strSql.Append("UserLabel,");
			strSql.Append("ExtendProperty");
			strSql.Append(") values (");
			strSql.Append("@GraphicElementId,");
			strSql.Append("@GeometryId,");
			strSql.Append("@Grade,");
			strSql.Append("@Id,");
			strSql.Append("@Guid,");
			strSql.Append("@UserLabel,");
			strSql.Append("@ExtendProperty");
			strSql.Append(")");
			SQLiteParameter[] parameters ={
					new SQLiteParameter("@GraphicElementId", DbType.Int64,8),
					new SQLiteParameter("@GeometryId", DbType.Int64,8),
					new SQLiteParameter("@Grade", DbType.Int32,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
			// Values are assigned by array index, so they must follow the declaration order above.
			// SQLite matches them to the statement by name.
			parameters[0].Value = model.GraphicElementId;
			parameters[1].Value = model.GeometryId;
			parameters[2].Value = model.Grade;
			parameters[3].Value = model.Id;
			parameters[4].Value = model.Guid;
			parameters[5].Value = model.UserLabel;
			parameters[6].Value = model.ExtendProperty;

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
		/// Overwrites every column of the row whose Id equals model.Id. Id is both set and matched
		/// with the same value, so it stays unchanged. Returns false when no row has that Id.
		/// </summary>
		internal override bool _Edit(XDBExport.Models.LODRelations model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update [LODRelations] set ");
			strSql.Append("GraphicElementId=@GraphicElementId,");
			strSql.Append("GeometryId=@GeometryId,");
			strSql.Append("[Grade]=@Grade,");
			strSql.Append("Id=@Id,");
			strSql.Append("[Guid]=@Guid,");
			strSql.Append("UserLabel=@UserLabel,");
			strSql.Append("ExtendProperty=@ExtendProperty");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters ={
					new SQLiteParameter("@GraphicElementId", DbType.Int64,8),
					new SQLiteParameter("@GeometryId", DbType.Int64,8),
					new SQLiteParameter("@Grade", DbType.Int32,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
			parameters[0].Value = model.GraphicElementId;
			parameters[1].Value = model.GeometryId;
			parameters[2].Value = model.Grade;
			parameters[3].Value = model.Id;
			parameters[4].Value = model.Guid;
			parameters[5].Value = model.UserLabel;
			parameters[6].Value = model.ExtendProperty;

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
		/// Has no where clause, so it removes every row of the table. Returns false when the table
		/// was already empty.
		/// </summary>
		internal override bool _Delete()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from [LODRelations] ");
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
		/// Returns null for an empty table. Without an order by, which row limit 1 picks is
		/// unspecified.
		/// </summary>
		internal override XDBExport.Models.LODRelations _GetObject()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select  * from [LODRelations] limit 1");
			SQLiteParameter[] parameters = new SQLiteParameter[] { };

			XDBExport.Models.LODRelations model = new XDBExport.Models.LODRelations();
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
		/// For a null column the DataRow indexer yields DBNull.Value, whose ToString is empty. The
		/// empty-string checks therefore leave numeric fields at their defaults instead of letting
		/// long.Parse throw. A column absent from the row throws.
		/// </summary>
		internal override XDBExport.Models.LODRelations _CreateObject(DataRow row)
		{
			XDBExport.Models.LODRelations model = new XDBExport.Models.LODRelations();
			if (row != null)
			{
				if (row["GraphicElementId"] != null && row["GraphicElementId"].ToString() != "")
				{
					model.GraphicElementId = long.Parse(row["GraphicElementId"].ToString());
				}
				if (row["GeometryId"] != null && row["GeometryId"].ToString() != "")
				{
					model.GeometryId = long.Parse(row["GeometryId"].ToString());
				}
				if (row["Grade"] != null && row["Grade"].ToString() != "")
				{
					// The stored integer is cast to LODGrade. An integer with no named member
					// still casts without error.
					model.Grade =(LODGrade) int.Parse(row["Grade"].ToString());
				}
				if (row["Id"] != null && row["Id"].ToString() != "")
				{
					model.Id = long.Parse(row["Id"].ToString());
				}
				// String columns have no empty check, so a database null becomes an empty string.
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

		internal override DataSet _GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select GraphicElementId,GeometryId,[Grade],Id,[Guid],UserLabel,ExtendProperty ");
			strSql.Append(" FROM [LODRelations] ");
			// strWhere must be non-null because Trim is called on it. A whitespace-only value
			// means no filter.
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return SqLiteHelper.ExecuteDataSet(strSql.ToString());
		}

		internal override int _GetRecordCount(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) FROM [LODRelations] ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			// Returns 0 when the helper yields null. A count above int.MaxValue makes
			// Convert.ToInt32 throw OverflowException.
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
		/// Numbers the filtered rows from 1 in the given order, defaulting to Id descending, and
		/// keeps numbers between startIndex and endIndex inclusive. For example, 11 and 20 return
		/// at most ten rows, the eleventh to the twentieth. orderby must be non-null.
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
			strSql.Append(")AS Row, T.*  from [LODRelations] T ");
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
