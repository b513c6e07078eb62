/*
 * Maps Roofs model objects to and from rows of the SQLite Roofs table through SqLiteHelper,
 * supplying the create, edit, delete, fetch and list operations that DALBase declares as
 * overridable members. Writes bind each of the thirteen model properties to a named parameter,
 * filling a parameter array by position. Reads turn a DataRow back into a model in _CreateObject,
 * which _GetObject reuses and which can consume rows from the list queries. The list, count and
 * paging queries splice caller-supplied filter and ordering text directly into the SQL, so those
 * strings must already be valid SQLite fragments.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace XDBExport.DALs
{
    public class Roofs : DALBase<Models.Roofs>
    {
        #region Constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Roofs()
        { }
        #endregion
        #region New functions
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Boolean _Create(Models.Roofs model)
        {
            // The column list, the placeholder list and the parameters array all follow the same
            // order. parameters[i] is filled by index below, so adding or moving a column means
            // changing all three in step.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Roofs (");
            strSql.Append("InsulationThickness,WaterProofingGrade,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty)");
            strSql.Append(" values (");
            strSql.Append("@InsulationThickness,@WaterProofingGrade,@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty)");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@InsulationThickness", DbType.Decimal,4),
					new SQLiteParameter("@WaterProofingGrade", DbType.String,255),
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
            parameters[0].Value = model.InsulationThickness;
            parameters[1].Value = model.WaterProofingGrade;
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

            // Returns true when SQLite reports at least one affected row. A single-row insert
            // reports 1, giving true; 0 gives false.
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Boolean _Edit(Models.Roofs model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Roofs set ");
            strSql.Append("InsulationThickness=@InsulationThickness,");
            strSql.Append("WaterProofingGrade=@WaterProofingGrade,");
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
            // @Id appears both in the SET list and in the WHERE clause. The Id column is therefore
            // rewritten with its own value, and the row is located by model.Id. If no row has that
            // Id, nothing changes and the method returns false.
            strSql.Append(" where Id=@Id");
            // Same layout and order as in _Create; the value assignments below depend on these
            // positions.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@InsulationThickness", DbType.Decimal,4),
					new SQLiteParameter("@WaterProofingGrade", DbType.String,255),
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
            parameters[0].Value = model.InsulationThickness;
            parameters[1].Value = model.WaterProofingGrade;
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

            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Boolean _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            // With no WHERE clause this statement affects every row of Roofs. The result is true
            // only if at least one row was removed, so running it on an empty table returns false.
            strSql.Append("delete from Roofs ");
            SQLiteParameter[] parameters = { };
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
                return true;
            else
                return false;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Models.Roofs _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from Roofs ");
            SQLiteParameter[] parameters = { };
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // The query has neither filter nor ORDER BY, so with several rows the one returned is
            // whichever SQLite yields first. An empty table gives null rather than an empty model.
            if (ds.Tables[0].Rows.Count > 0)
                return _CreateObject(ds.Tables[0].Rows[0]);
            else
                return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Models.Roofs _CreateObject(DataRow row)
        {
            // A null row yields a model left at its default values instead of null.
            Models.Roofs model = new Models.Roofs();
            if (row != null)
            {
                // A database NULL arrives as DBNull, whose ToString is empty. The empty-string
                // test therefore leaves numeric properties at their defaults instead of letting
                // Parse throw.
                if (row["InsulationThickness"] != null && row["InsulationThickness"].ToString() != "")
                {
                    // double.Parse uses the current culture, so the stored text must match its
                    // number format. For example, "2.5" parses under a culture whose decimal
                    // separator is a dot.
                    model.InsulationThickness = double.Parse(row["InsulationThickness"].ToString());
                }
                // Text columns are checked only against null. A database NULL therefore becomes an
                // empty string in the model, not null.
                if (row["WaterProofingGrade"] != null)
                {
                    model.WaterProofingGrade = row["WaterProofingGrade"].ToString();
                }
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
                    // Accepts the integer form "1" and the text "true" in any letter case. Any
                    // other non-empty value, such as "0" or "False", sets false.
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
                // Id is parsed as a 64-bit integer, matching the Int64 parameter used when writing
                // it.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetList(String strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select InsulationThickness,WaterProofingGrade,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty");
            strSql.Append(" FROM Roofs ");
            // strWhere must not be null, since Trim is called on it. Empty or whitespace-only text
            // means no filter. Anything else is appended after "where" as raw SQL, for example
            // "StoreyId = 3".
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // Selects the same thirteen columns that _CreateObject reads, so each returned row can
            // be passed to it.
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM Roofs ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A null result is treated as zero rows. Otherwise the count is narrowed to int with
            // Convert.ToInt32.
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
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetListByPage(String strWhere, String orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // orderby must not be null, since Trim is called on it. When it is blank, numbering
            // falls back to descending id, so the row with the highest id gets Row 1.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by " + orderby);
            }
            else
            {
                strSql.Append("order by T.id desc");
            }
            // ROW_NUMBER numbers the filtered rows from 1 in the chosen order. The outer query
            // then keeps only a window of those numbers.
            strSql.Append(")AS Row, T.*  from Roofs T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" )TT");
            // BETWEEN is inclusive at both ends. For example, startIndex 11 and endIndex 20 return
            // rows numbered 11 to 20, which is ten rows, and a startIndex of 1 begins at the first
            // row. Each result row also carries the extra Row column.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
        #endregion
    } // class
} // namespace
