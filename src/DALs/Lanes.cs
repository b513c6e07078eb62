/*
 * Maps XDBExport.Models.Lanes objects to and from the SQLite table Lanes by overriding the
 * underscore methods of DALBase. Writes build an insert or update whose thirteen named parameters
 * are filled by array index from the model, then run them through SqLiteHelper.ExecuteNonQuery.
 * Reads run a select through SqLiteHelper and turn rows back into models with _CreateObject. The
 * insert, the update and both selects list the columns in the same order, and the parameter arrays
 * must keep that order so the index assignments line up. Filter and ordering arguments are pasted
 * into the SQL as text.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using XDBExport.Models;
namespace XDBExport.DALs
{
	/// <summary>
	/// 数据访问类:Lanes
	/// </summary>
	public class Lanes:DALBase<XDBExport.Models.Lanes>
	{
		public Lanes()
		{ }
		
		#region  BasicMethod
		/// <summary>
		/// Inserts one row holding every model field, including Id, so the caller supplies the key.
		/// Returns true when SQLite reports at least one affected row.
		/// </summary>
		internal override bool _Create(XDBExport.Models.Lanes model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into Lanes(");
			strSql.Append("Name,Domain,Transformer,GeometryId,StoreyId,IsShell,[Location],Id,[Guid],UserLabel,ExtendProperty,IsHigher,Width)");
			strSql.Append(" values (");
			strSql.Append("@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty,@IsHigher,@Width)");
			// Each array position is paired with the model property assigned to that index below,
			// so inserting or reordering an entry shifts every later pairing.
			SQLiteParameter[] parameters = {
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
					new SQLiteParameter("@IsHigher", DbType.Boolean,1),
					new SQLiteParameter("@Width", DbType.Decimal,4)};
			parameters[0].Value = model.Name;
			parameters[1].Value = model.Domain;
			parameters[2].Value = model.Transformer;
			parameters[3].Value = model.GeometryId;
			parameters[4].Value = model.StoreyId;
			parameters[5].Value = model.IsShell;
			parameters[6].Value = model.Location;
			parameters[7].Value = model.Id;
			parameters[8].Value = model.Guid;
			parameters[9].Value = model.UserLabel;
			parameters[10].Value = model.ExtendProperty;
			parameters[11].Value = model.IsHigher;
			// Width is bound as Decimal but _CreateObject reads it back with double.Parse, so
			// round trips go through text formatting.
			parameters[12].Value = model.Width;

			int rows=SqLiteHelper.ExecuteNonQuery(strSql.ToString(),parameters);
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
		internal override bool _Edit(XDBExport.Models.Lanes model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("update Lanes set ");
			strSql.Append("Name=@Name,");
			strSql.Append("Domain=@Domain,");
			strSql.Append("Transformer=@Transformer,");
			strSql.Append("GeometryId=@GeometryId,");
			strSql.Append("StoreyId=@StoreyId,");
			strSql.Append("IsShell=@IsShell,");
			strSql.Append("[Location]=@Location,");
			strSql.Append("Id=@Id,");
			strSql.Append("[Guid]=@Guid,");
			strSql.Append("UserLabel=@UserLabel,");
			strSql.Append("ExtendProperty=@ExtendProperty,");
			strSql.Append("IsHigher=@IsHigher,");
			strSql.Append("Width=@Width");
			// Id is both set and matched, so the key stays unchanged. When no row has this Id,
			// nothing is updated and the method returns false.
			strSql.Append(" where Id=@Id");
			SQLiteParameter[] parameters = {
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
					new SQLiteParameter("@IsHigher", DbType.Boolean,1),
					new SQLiteParameter("@Width", DbType.Decimal,4)};
			// Same index-to-parameter pairing as in _Create; keep the two lists in step.
			parameters[0].Value = model.Name;
			parameters[1].Value = model.Domain;
			parameters[2].Value = model.Transformer;
			parameters[3].Value = model.GeometryId;
			parameters[4].Value = model.StoreyId;
			parameters[5].Value = model.IsShell;
			parameters[6].Value = model.Location;
			parameters[7].Value = model.Id;
			parameters[8].Value = model.Guid;
			parameters[9].Value = model.UserLabel;
			parameters[10].Value = model.ExtendProperty;
			parameters[11].Value = model.IsHigher;
			parameters[12].Value = model.Width;

			int rows=SqLiteHelper.ExecuteNonQuery(strSql.ToString(),parameters);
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
		/// 删除数据
		/// </summary>
		internal override bool _Delete()
		{
			StringBuilder strSql=new StringBuilder();
			// No where clause is added, so every row in Lanes is removed. The result is false only
			// when the table was already empty.
			strSql.Append("delete from Lanes ");
			SQLiteParameter[] parameters = {
			};

			int rows=SqLiteHelper.ExecuteNonQuery(strSql.ToString(),parameters);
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
		/// 得到一个对象实体
		/// </summary>
		internal override XDBExport.Models.Lanes _GetObject()
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select  Name,Domain,Transformer,GeometryId,StoreyId,IsShell,[Location],Id,[Guid],UserLabel,ExtendProperty,IsHigher,Width from Lanes ");
			// Without an order by, the row returned is whichever one SQLite yields first. An empty
			// table gives null rather than an empty model.
			strSql.Append(" limit 1");
			SQLiteParameter[] parameters = {
			};

			XDBExport.Models.Lanes model=new XDBExport.Models.Lanes();
			DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(),parameters);
			if(ds.Tables[0].Rows.Count>0)
			{
				return _CreateObject(ds.Tables[0].Rows[0]);
			}
			else
			{
				return null;
			}
		}
		
		/// <summary>
		/// Builds a model from one result row, and a null row gives a model with default values.
		/// Database nulls arrive as DBNull, whose ToString is empty, so text columns get an empty
		/// string and numeric columns keep their defaults.
		/// </summary>
		internal override XDBExport.Models.Lanes _CreateObject(DataRow row)
		{
			XDBExport.Models.Lanes model=new XDBExport.Models.Lanes();
			if (row != null)
			{
				if(row["Name"]!=null)
				{
					model.Name=row["Name"].ToString();
				}
				if(row["Domain"]!=null && row["Domain"].ToString()!="")
				{
					// int.Parse throws on non-numeric text such as "12a". Only an empty value is
					// skipped.
					model.Domain=int.Parse(row["Domain"].ToString());
				}
				if(row["Transformer"]!=null)
				{
					model.Transformer=row["Transformer"].ToString();
				}
				if(row["GeometryId"]!=null && row["GeometryId"].ToString()!="")
				{
					model.GeometryId=long.Parse(row["GeometryId"].ToString());
				}
				if(row["StoreyId"]!=null && row["StoreyId"].ToString()!="")
				{
					model.StoreyId=long.Parse(row["StoreyId"].ToString());
				}
				if(row["IsShell"]!=null && row["IsShell"].ToString()!="")
				{
					// Accepts "1" or any casing of "true" as true. Every other non-empty value,
					// for example "0" or "yes", sets false.
					if((row["IsShell"].ToString()=="1")||(row["IsShell"].ToString().ToLower()=="true"))
					{
						model.IsShell=true;
					}
					else
					{
						model.IsShell=false;
					}
				}
				if(row["Location"]!=null)
				{
					model.Location=row["Location"].ToString();
				}
				if(row["Id"]!=null && row["Id"].ToString()!="")
				{
					model.Id=long.Parse(row["Id"].ToString());
				}
				if(row["Guid"]!=null)
				{
					model.Guid=row["Guid"].ToString();
				}
				if(row["UserLabel"]!=null)
				{
					model.UserLabel=row["UserLabel"].ToString();
				}
				if(row["ExtendProperty"]!=null)
				{
					model.ExtendProperty=row["ExtendProperty"].ToString();
				}
				// Unlike IsShell, this has no empty-string check, so a null column sets IsHigher
				// to false instead of leaving it untouched.
				if(row["IsHigher"]!=null)
				{
					if((row["IsHigher"].ToString()=="1")||(row["IsHigher"].ToString().ToLower()=="true"))
					{
						model.IsHigher=true;
					}
					else
					{
						model.IsHigher=false;
					}
				}
				if(row["Width"]!=null && row["Width"].ToString()!="")
				{
					model.Width=double.Parse(row["Width"].ToString());
				}
			}
			return model;
		}

		/// <summary>
		/// 获得数据列表
		/// </summary>
		internal override DataSet _GetList(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select Name,Domain,Transformer,GeometryId,StoreyId,IsShell,[Location],Id,[Guid],UserLabel,ExtendProperty,IsHigher,Width ");
			strSql.Append(" FROM Lanes ");
			// An empty or whitespace filter returns the whole table. Otherwise strWhere is
			// appended verbatim after where, so it must be a complete SQL condition such as
			// "StoreyId=3". A null strWhere throws on Trim.
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			return SqLiteHelper.ExecuteDataSet(strSql.ToString());
		}

		/// <summary>
		/// 获取记录总数
		/// </summary>
		internal override int _GetRecordCount(string strWhere)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("select count(1) FROM Lanes ");
			if(strWhere.Trim()!="")
			{
				strSql.Append(" where "+strWhere);
			}
			object obj = SqLiteHelper.ExecuteOne(strSql.ToString());
			// A null scalar maps to 0. Otherwise the count is converted with Convert.ToInt32.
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
		internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("SELECT * FROM (  ");
			// ROW_NUMBER numbers the filtered rows from 1 in the chosen order, which needs an
			// SQLite build with window-function support.
			strSql.Append(" SELECT ROW_NUMBER() OVER (");
			if (!string.IsNullOrEmpty(orderby.Trim()))
			{
				// Only the first ordering term gets the T. prefix, so orderby is normally one
				// column with an optional direction, such as "Name asc".
				strSql.Append("order by T." + orderby );
			}
			else
			{
				strSql.Append("order by T.Id desc");
			}
			strSql.Append(")AS Row, T.*  from Lanes T ");
			if (!string.IsNullOrEmpty(strWhere.Trim()))
			{
				strSql.Append(" WHERE " + strWhere);
			}
			strSql.Append(" ) TT");
			// between includes both ends: startIndex 11 and endIndex 20 return rows 11 through 20
			// of the ordered set, ten rows in all.
			strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
			return SqLiteHelper.ExecuteDataSet(strSql.ToString());
		}

		#endregion  BasicMethod
	}
}
