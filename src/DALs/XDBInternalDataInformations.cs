/*
 * Reads and writes the one SQLite table [XDBInternalDataInformations] for the model of the same
 * name, as the data-access half that DALBase calls through its underscore members. Every query is
 * built with a StringBuilder and run through SqLiteHelper: inserts and updates bind all eight
 * columns as parameters, while list, count and page queries splice the caller's condition text
 * straight into the SQL. _GetObject hands the first result row to _CreateObject, which turns a
 * DataRow back into a model. _Delete takes no key and removes every row of the table.
 */
using System;
using System.Data.SQLite;
using System.Text;
using XDBExport.Models;
using System.Data;

namespace XDBExport.DALs
{
	/// <summary>
	/// 数据访问类:XDBInternalDataInformations（XDB基础信息）
	/// </summary>
	public class XDBInternalDataInformations : DALBase<XDBExport.Models.XDBInternalDataInformations>
	{
		public XDBInternalDataInformations()
		{

		}

		/// <summary>
		/// Binds all eight model properties in column order, so parameters[i] must stay in step
		/// with the i-th name in both lists; returns true when SQLite reports at least one inserted
		/// row.
		/// </summary>
		internal override bool _Create(XDBExport.Models.XDBInternalDataInformations model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("insert into [XDBInternalDataInformations] (");
			strSql.Append("VersionName,");
			strSql.Append("VersionNo,");
			strSql.Append("PluginVersion,");
			strSql.Append("XdbType,");
			strSql.Append("Id,");
			strSql.Append("Guid,");
			strSql.Append("UserLabel,");
			strSql.Append("ExtendProperty");
			strSql.Append(") values (");
			strSql.Append("@VersionName,");
			strSql.Append("@VersionNo,");
			strSql.Append("@PluginVersion,");
			strSql.Append("@XdbType,");
			strSql.Append("@Id,");
			strSql.Append("@Guid,");
			strSql.Append("@UserLabel,");
			strSql.Append("@ExtendProperty");
			strSql.Append(")");
			// The sizes given here do not limit what SQLite stores; XdbType is bound as Int32 and
			// Id as Int64, matching how _CreateObject parses them back.
			SQLiteParameter[] parameters ={
					new SQLiteParameter("@VersionName", DbType.String,255),
					new SQLiteParameter("@VersionNo", DbType.String,255),
					new SQLiteParameter("@PluginVersion", DbType.String,255),
					new SQLiteParameter("@XdbType", DbType.Int32,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
			parameters[0].Value = model.VersionName;
			parameters[1].Value = model.VersionNo;
			parameters[2].Value = model.PluginVersion;
			parameters[3].Value = model.XdbType;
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
		/// Rewrites every column of the row whose Id equals model.Id, Id included, which leaves it
		/// unchanged; returns false when no row has that Id, since zero rows are then affected.
		/// </summary>
		internal override bool _Edit(XDBExport.Models.XDBInternalDataInformations model)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("update [XDBInternalDataInformations] set ");
			strSql.Append("VersionName=@VersionName,");
			strSql.Append("VersionNo=@VersionNo,");
			strSql.Append("PluginVersion=@PluginVersion,");
			strSql.Append("XdbType=@XdbType,");
			strSql.Append("Id=@Id,");
			strSql.Append("Guid=@Guid,");
			strSql.Append("UserLabel=@UserLabel,");
			strSql.Append("ExtendProperty=@ExtendProperty");
			strSql.Append(" where Id=@Id ");
			SQLiteParameter[] parameters ={
					new SQLiteParameter("@VersionName", DbType.String,255),
					new SQLiteParameter("@VersionNo", DbType.String,255),
					new SQLiteParameter("@PluginVersion", DbType.String,255),
					new SQLiteParameter("@XdbType", DbType.Int32,8),
					new SQLiteParameter("@Id", DbType.Int64,8),
					new SQLiteParameter("@Guid", DbType.String,255),
					new SQLiteParameter("@UserLabel", DbType.String,255),
					new SQLiteParameter("@ExtendProperty", DbType.String,255)};
			parameters[0].Value = model.VersionName;
			parameters[1].Value = model.VersionNo;
			parameters[2].Value = model.PluginVersion;
			parameters[3].Value = model.XdbType;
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
		/// With no where clause this empties the whole table, and it returns false when the table
		/// was already empty.
		/// </summary>
		internal override bool _Delete()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("delete from [XDBInternalDataInformations] ");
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
		/// No order is given, so the row returned is whichever SQLite yields first; an empty table
		/// gives null rather than an empty model.
		/// </summary>
		internal override XDBExport.Models.XDBInternalDataInformations _GetObject()
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select * from [XDBInternalDataInformations] limit 1");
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
		/// A NULL column comes back as DBNull, not null, so the null checks pass and ToString
		/// yields an empty string; the string properties then get "" while the empty-text checks
		/// keep the numeric ones at their defaults.
		/// </summary>
		internal override XDBExport.Models.XDBInternalDataInformations _CreateObject(DataRow row)
		{
			XDBExport.Models.XDBInternalDataInformations model = new XDBExport.Models.XDBInternalDataInformations();
			if (row != null)
			{
				if (row["VersionName"] != null)
				{
					model.VersionName = row["VersionName"].ToString();
				}
				if (row["VersionNo"] != null)
				{
					model.VersionNo = row["VersionNo"].ToString();
				}
				if (row["PluginVersion"] != null)
				{
					model.PluginVersion = row["PluginVersion"].ToString();
				}
				// The stored integer is cast to XDBType without checking it is a defined member,
				// so an unknown number still becomes an enum value.
				if (row["XdbType"] != null && row["XdbType"].ToString() != "")
				{
					model.XdbType = (XDBType)int.Parse(row["XdbType"].ToString());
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
		/// strWhere is SQL text placed after the where keyword, without the keyword itself; an
		/// empty or blank string selects all rows, and a null one throws on Trim.
		/// </summary>
		internal override DataSet _GetList(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select VersionName,VersionNo,PluginVersion,XdbType,Id,Guid,UserLabel,ExtendProperty ");
			strSql.Append(" FROM [XDBInternalDataInformations] ");
			if (strWhere.Trim() != "")
			{
				strSql.Append(" where " + strWhere);
			}
			return SqLiteHelper.ExecuteDataSet(strSql.ToString());
		}

		/// <summary>
		/// count(1) always yields one value, so the null branch only covers ExecuteOne giving
		/// nothing back.
		/// </summary>
		internal override int _GetRecordCount(string strWhere)
		{
			StringBuilder strSql = new StringBuilder();
			strSql.Append("select count(1) FROM [XDBInternalDataInformations] ");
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
		/// Numbers the filtered rows from 1 with ROW_NUMBER in the given order, then keeps those
		/// numbered startIndex to endIndex inclusive; for example startIndex 2 and endIndex 2 over
		/// two rows returns only the second one.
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
				// Without an order the newest Id comes first, so page 1 holds the highest Id.
				strSql.Append("order by T.Id desc");
			}
			strSql.Append(")AS Row, T.*  from [XDBInternalDataInformations] T ");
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
