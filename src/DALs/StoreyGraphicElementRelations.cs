/*
 * Reads and writes rows of the StoreyGraphicElementRelations table, each holding a StoreyId and a
 * GraphicElementId, by overriding the internal hooks of DALBase. Insert and update bind model
 * fields to positional SQLite parameters, while the list, count and page queries paste
 * caller-given filter and sort text straight into the SQL. Every statement runs through the static
 * SqLiteHelper, and this class holds no connection or path of its own. Query results come back as
 * DataSets, and _CreateObject turns one DataRow into a model.
 */
using System;
using System.Data.SQLite;
using System.Text;
using XDBExport.Models;
using System.Data;

namespace XDBExport.DALs
{
	/// <summary>
	/// 数据访问类:StoreyGraphicElementRelations（楼层与图形元件关系）
	/// </summary>
	public class StoreyGraphicElementRelations : DALBase<XDBExport.Models.StoreyGraphicElementRelations>
	{
		public StoreyGraphicElementRelations()
		{

		}

		/// <summary>
		/// The column list, the value list and the parameter array must stay in the same order,
		/// because values are assigned by array index; adding a column means editing all three. The
		/// method returns true when at least one row was inserted.
		/// </summary>
		internal override bool _Create(XDBExport.Models.StoreyGraphicElementRelations model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into [StoreyGraphicElementRelations] (");
			strSql.Append("StoreyId,");
			strSql.Append("GraphicElementId,");
			strSql.Append("Id,");
			strSql.Append("Guid,");
			strSql.Append("UserLabel,");
			strSql.Append("ExtendProperty");
			strSql.Append(") values (");
			strSql.Append("@StoreyId,");
			strSql.Append("@GraphicElementId,");
			strSql.Append("@Id,");
			strSql.Append("@Guid,");
			strSql.Append("@UserLabel,");
			strSql.Append("@ExtendProperty");
			strSql.Append(")");
			// Integer columns are declared as Int64 with size 8, and text columns as String with
			// size 255.
			SQLiteParameter[] parameters ={
					new SQLiteParameter("@StoreyId", DbType.Int64,8),
					new SQLiteParameter("@GraphicElementId", DbType.Int64,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
			parameters[0].Value = model.StoreyId;
			parameters[1].Value = model.GraphicElementId;
			parameters[2].Value = model.Id;
			parameters[3].Value = model.Guid;
			parameters[4].Value = model.UserLabel;
			parameters[5].Value = model.ExtendProperty;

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

		internal override bool _Edit(XDBExport.Models.StoreyGraphicElementRelations model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update [StoreyGraphicElementRelations] set ");
			strSql.Append("StoreyId=@StoreyId,");
			strSql.Append("GraphicElementId=@GraphicElementId,");
			strSql.Append("Id=@Id,");
			strSql.Append("Guid=@Guid,");
			strSql.Append("UserLabel=@UserLabel,");
			strSql.Append("ExtendProperty=@ExtendProperty");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters ={
					new SQLiteParameter("@StoreyId", DbType.Int64,8),
					new SQLiteParameter("@GraphicElementId", DbType.Int64,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
			parameters[0].Value = model.StoreyId;
			parameters[1].Value = model.GraphicElementId;
			parameters[2].Value = model.Id;
			parameters[3].Value = model.Guid;
			parameters[4].Value = model.UserLabel;
			parameters[5].Value = model.ExtendProperty;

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
		/// There is no where clause, so every row of the table is removed. The result is false when
		/// the table was already empty.
		/// </summary>
		internal override bool _Delete()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from [StoreyGraphicElementRelations] ");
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
		/// limit 1 with no order by returns whichever row SQLite yields first. An empty table gives
		/// null rather than an empty model.
		/// </summary>
		internal override XDBExport.Models.StoreyGraphicElementRelations _GetObject()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from [StoreyGraphicElementRelations] limit 1");
			SQLiteParameter[] parameters = new SQLiteParameter[] { };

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
		/// A null row gives a model with default values. A database NULL arrives as DBNull, whose
		/// ToString() is "", so NULL numeric cells are skipped and keep their defaults, while NULL
		/// text cells become "" rather than null. For example, a StoreyId cell holding 1 parses to
		/// 1L.
		/// </summary>
		internal override XDBExport.Models.StoreyGraphicElementRelations _CreateObject(DataRow row)
		{
			XDBExport.Models.StoreyGraphicElementRelations model = new XDBExport.Models.StoreyGraphicElementRelations();
			if (row != null)
			{
				if (row["StoreyId"] != null && row["StoreyId"].ToString() != "")
				{
					model.StoreyId = long.Parse(row["StoreyId"].ToString());
				}
				if (row["GraphicElementId"] != null && row["GraphicElementId"].ToString() != "")
				{
					model.GraphicElementId = long.Parse(row["GraphicElementId"].ToString());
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
		/// strWhere must not be null, because Trim is called on it. Blank or whitespace text
		/// returns all rows, and any other text is appended after "where" as raw SQL, for example
		/// "StoreyId=1".
		/// </summary>
		internal override DataSet _GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select StoreyId,GraphicElementId,Id,Guid,UserLabel,ExtendProperty ");
			strSql.Append(" FROM [StoreyGraphicElementRelations] ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return SqLiteHelper.ExecuteDataSet(strSql.ToString());
		}

		/// <summary>
		/// count(1) counts rows, and a null scalar maps to 0. strWhere is handled in the same way
		/// as in _GetList.
		/// </summary>
		internal override int _GetRecordCount(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) FROM [StoreyGraphicElementRelations] ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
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
		/// Rows are numbered from 1 by ROW_NUMBER, in orderby order or by default with the highest
		/// Id first, and the bounds are inclusive. For example, startIndex 1 and endIndex 10 return
		/// the ten highest Ids. Each result row also carries the extra Row column. orderby and
		/// strWhere must not be null.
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
			strSql.Append(")AS Row, T.*  from [StoreyGraphicElementRelations] T ");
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
