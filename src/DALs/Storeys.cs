/*
 * Maps the Storeys table, where each row holds a name, a number, an elevation and a height, to and
 * from the Storeys model by overriding the internal hooks of DALBase. Insert and update fill
 * positional SQLite parameters from the model, while the list, count and page queries take
 * caller-given filter and sort text as raw SQL. All statements go through the static SqLiteHelper,
 * and this class keeps no connection of its own. DataSets returned by the queries are turned back
 * into models one row at a time by _CreateObject.
 */
using System;
using System.Data.SQLite;
using System.Text;
using XDBExport.Models;
using System.Data;

namespace XDBExport.DALs
{
	/// <summary>
	/// 数据访问类:Storeys（楼层）
	/// </summary>
	public class Storeys : DALBase<XDBExport.Models.Storeys>
	{
		public Storeys()
		{

		}

		/// <summary>
		/// Values are written into the parameter array by index, so the column list, the value list
		/// and the array must keep one order; for example, StoreyName is index 0 and Id is index 4.
		/// The method returns true when a row was inserted.
		/// </summary>
		internal override bool _Create(XDBExport.Models.Storeys model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into [Storeys] (");
			strSql.Append("StoreyName,");
			strSql.Append("StoreyNo,");
			strSql.Append("Elevation,");
			strSql.Append("Height,");
			strSql.Append("Id,");
			strSql.Append("Guid,");
			strSql.Append("UserLabel,");
			strSql.Append("ExtendProperty");
			strSql.Append(") values (");
			strSql.Append("@StoreyName,");
			strSql.Append("@StoreyNo,");
			strSql.Append("@Elevation,");
			strSql.Append("@Height,");
			strSql.Append("@Id,");
			strSql.Append("@Guid,");
			strSql.Append("@UserLabel,");
			strSql.Append("@ExtendProperty");
			strSql.Append(")");
			// StoreyNo is bound as Int32, Elevation and Height as Double, Id as Int64, and the
			// text columns as String with size 255.
			SQLiteParameter[] parameters ={
					new SQLiteParameter("@StoreyName", DbType.String,255),
					new SQLiteParameter("@StoreyNo", DbType.Int32,8),
					new SQLiteParameter("@Elevation", DbType.Double,8),
					new SQLiteParameter("@Height", DbType.Double,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
			parameters[0].Value = model.StoreyName;
			parameters[1].Value = model.StoreyNo;
			parameters[2].Value = model.Elevation;
			parameters[3].Value = model.Height;
			parameters[4].Value = model.Id;
			parameters[5].Value = model.Guid;
			parameters[6].Value = model.UserLabel;
			parameters[7].Value = model.ExtendProperty;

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
		/// The row is found by Id, and Id is also written back with its own value. An Id with no
		/// matching row changes zero rows, so the method returns false.
		/// </summary>
		internal override bool _Edit(XDBExport.Models.Storeys model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update [Storeys] set ");
			strSql.Append("StoreyName=@StoreyName,");
			strSql.Append("StoreyNo=@StoreyNo,");
			strSql.Append("Elevation=@Elevation,");
			strSql.Append("Height=@Height,");
			strSql.Append("Id=@Id,");
			strSql.Append("Guid=@Guid,");
			strSql.Append("UserLabel=@UserLabel,");
			strSql.Append("ExtendProperty=@ExtendProperty");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters ={
					new SQLiteParameter("@StoreyName", DbType.String,255),
					new SQLiteParameter("@StoreyNo", DbType.Int32,8),
					new SQLiteParameter("@Elevation", DbType.Double,8),
					new SQLiteParameter("@Height", DbType.Double,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
			parameters[0].Value = model.StoreyName;
			parameters[1].Value = model.StoreyNo;
			parameters[2].Value = model.Elevation;
			parameters[3].Value = model.Height;
			parameters[4].Value = model.Id;
			parameters[5].Value = model.Guid;
			parameters[6].Value = model.UserLabel;
			parameters[7].Value = model.ExtendProperty;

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
		/// Without a where clause this empties the whole Storeys table. The result is false when
		/// there were no rows to remove.
		/// </summary>
		internal override bool _Delete()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from [Storeys] ");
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
		/// limit 1 without an order picks whichever row SQLite returns first. The method returns
		/// null when the table is empty.
		/// </summary>
		internal override XDBExport.Models.Storeys _GetObject()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from [Storeys] limit 1");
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
		/// DBNull.ToString() gives "", so NULL numeric cells fail the check and keep their model
		/// defaults, while NULL text cells become "". A null row yields a default model. For
		/// example, a Height cell of 3 is read as "3" and parsed to 3.0.
		/// </summary>
		internal override XDBExport.Models.Storeys _CreateObject(DataRow row)
		{
			XDBExport.Models.Storeys model = new XDBExport.Models.Storeys();
			if (row != null)
			{
				if (row["StoreyName"] != null)
				{
					model.StoreyName = row["StoreyName"].ToString();
				}
				if (row["StoreyNo"] != null && row["StoreyNo"].ToString() != "")
				{
					model.StoreyNo = int.Parse(row["StoreyNo"].ToString());
				}
				if (row["Elevation"] != null && row["Elevation"].ToString() != "")
				{
					model.Elevation = double.Parse(row["Elevation"].ToString());
				}
				if (row["Height"] != null && row["Height"].ToString() != "")
				{
					model.Height = double.Parse(row["Height"].ToString());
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
		/// strWhere cannot be null, because Trim is called on it. Whitespace-only text lists every
		/// storey, and anything else is added as raw SQL after "where", as in "StoreyNo=1".
		/// </summary>
		internal override DataSet _GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select StoreyName,StoreyNo,Elevation,Height,Id,Guid,UserLabel,ExtendProperty ");
			strSql.Append(" FROM [Storeys] ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return SqLiteHelper.ExecuteDataSet(strSql.ToString());
		}

		/// <summary>
		/// count(1) returns the row count that matches strWhere, and a null scalar from the helper
		/// is reported as 0.
		/// </summary>
		internal override int _GetRecordCount(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) FROM [Storeys] ");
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
		/// The inner query numbers rows from 1 by orderby, or by default with the highest Id first.
		/// The outer filter keeps rows startIndex through endIndex inclusive, so 11 and 20 give the
		/// second page of ten. Results also contain the added Row column.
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
			strSql.Append(")AS Row, T.*  from [Storeys] T ");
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
