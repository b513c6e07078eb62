/*
 * Reads and writes rows of the Ramps table as XDBExport.Models.Ramps objects by overriding the
 * underscore methods of DALBase and passing SQL text to SqLiteHelper. The insert and update paths
 * bind the same sixteen columns, copy model properties into parameter values by array index, and
 * report success as a positive affected-row count. The read paths return either raw DataSets or a
 * model built by _CreateObject, which turns each column's text back into a typed property. Filter
 * and ordering strings from callers are appended to the SQL as given, and the class keeps no
 * fields, so calls share no state beyond the helper.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using XDBExport.Models;
using System.Data.Common;

namespace XDBExport.DALs
{
    /// <summary>
    /// Data access for the Ramps table, mapping rows to and from XDBExport.Models.Ramps through the
    /// helper in SqLiteHelper.
    /// </summary>
    public class Ramps : DALBase<XDBExport.Models.Ramps>
    {
        public Ramps()
        {
        }
        /// <summary>
        /// Updates the row whose Id equals model.Id; Id also appears in the SET list but receives
        /// that same value, so the key never changes through this method.
        /// </summary>
        internal override bool _Edit(XDBExport.Models.Ramps model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Ramps set ");
            strSql.Append("ClearWidth=@ClearWidth,");
            strSql.Append("ThorizontalLength=@ThorizontalLength,");
            strSql.Append("Height=@Height,");
            strSql.Append("LongitudinalGrade=@LongitudinalGrade,");
            strSql.Append("CrossFall=@CrossFall,");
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
            // SQL binds these parameters by name, but the assignments below fill them by position,
            // so adding or reordering an entry here means renumbering every index that follows it.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@ClearWidth", DbType.Decimal,4),
                    new SQLiteParameter("@ThorizontalLength", DbType.Decimal,4),
                    new SQLiteParameter("@Height", DbType.Decimal,4),
                    new SQLiteParameter("@LongitudinalGrade", DbType.Decimal,4),
                    new SQLiteParameter("@CrossFall", DbType.Decimal,4),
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
            // Index 0 through 15 follow the array order above; for example, index 12 is @Id, which
            // drives the WHERE clause.
            parameters[0].Value = model.ClearWidth;
            parameters[1].Value = model.ThorizontalLength;
            parameters[2].Value = model.Height;
            parameters[3].Value = model.LongitudinalGrade;
            parameters[4].Value = model.CrossFall;
            parameters[5].Value = model.Name;
            parameters[6].Value = model.Domain;
            parameters[7].Value = model.Transformer;
            parameters[8].Value = model.GeometryId;
            parameters[9].Value = model.StoreyId;
            parameters[10].Value = model.IsShell;
            parameters[11].Value = model.Location;
            parameters[12].Value = model.Id;
            parameters[13].Value = model.Guid;
            parameters[14].Value = model.UserLabel;
            parameters[15].Value = model.ExtendProperty;
            // ExecuteNonQuery returns the number of affected rows, so zero matched rows gives false
            // rather than an exception.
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
        /// Inserts one row with every column, including Id, so the caller must supply the key value
        /// rather than expecting the database to assign one.
        /// </summary>
        internal override bool _Create(XDBExport.Models.Ramps model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Ramps(");
            strSql.Append("ClearWidth,ThorizontalLength,Height,LongitudinalGrade,CrossFall,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty)");
            strSql.Append(" values (");
            strSql.Append("@ClearWidth,@ThorizontalLength,@Height,@LongitudinalGrade,@CrossFall,@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty)");
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@ClearWidth", DbType.Decimal,4),
                    new SQLiteParameter("@ThorizontalLength", DbType.Decimal,4),
                    new SQLiteParameter("@Height", DbType.Decimal,4),
                    new SQLiteParameter("@LongitudinalGrade", DbType.Decimal,4),
                    new SQLiteParameter("@CrossFall", DbType.Decimal,4),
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
            // Values are copied by the same index layout as in _Edit, so both arrays must stay in
            // step with their column lists.
            parameters[0].Value = model.ClearWidth;
            parameters[1].Value = model.ThorizontalLength;
            parameters[2].Value = model.Height;
            parameters[3].Value = model.LongitudinalGrade;
            parameters[4].Value = model.CrossFall;
            parameters[5].Value = model.Name;
            parameters[6].Value = model.Domain;
            parameters[7].Value = model.Transformer;
            parameters[8].Value = model.GeometryId;
            parameters[9].Value = model.StoreyId;
            parameters[10].Value = model.IsShell;
            parameters[11].Value = model.Location;
            parameters[12].Value = model.Id;
            parameters[13].Value = model.Guid;
            parameters[14].Value = model.UserLabel;
            parameters[15].Value = model.ExtendProperty;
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
        /// There is no WHERE clause, so every row in Ramps is removed; on an already empty table
        /// zero rows are affected and the result is false.
        /// </summary>
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Ramps ");
            SQLiteParameter[] parameters = new SQLiteParameter[0];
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
        /// Reads the whole table with no filter or ORDER BY and converts only the first returned
        /// row, so which ramp comes back is not fixed by the query; an empty table yields null.
        /// </summary>
        internal override XDBExport.Models.Ramps _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ClearWidth,ThorizontalLength,Height,LongitudinalGrade,CrossFall,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty from Ramps ");
            SQLiteParameter[] parameters = new SQLiteParameter[0];
            XDBExport.Models.Ramps model = new XDBExport.Models.Ramps();
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // Tables[0] assumes the helper always returns a DataSet holding at least one table,
            // even when the select matches nothing.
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
        /// Builds a model from one DataRow; a null row returns a model with all properties at their
        /// defaults, and a column absent from the row makes the indexer throw.
        /// </summary>
        internal override XDBExport.Models.Ramps _CreateObject(DataRow row)
        {
            XDBExport.Models.Ramps model = new XDBExport.Models.Ramps();
            if (row != null)
            {
                // A database NULL arrives as DBNull, whose text is empty, so the empty-string test
                // skips parsing and leaves the property at its default; a stored 2.5 instead
                // becomes "2.5" and parses back to 2.5.
                if (row["ClearWidth"] != null && row["ClearWidth"].ToString() != "")
                {
                    model.ClearWidth = double.Parse(row["ClearWidth"].ToString());
                }
                if (row["ThorizontalLength"] != null && row["ThorizontalLength"].ToString() != "")
                {
                    model.ThorizontalLength = double.Parse(row["ThorizontalLength"].ToString());
                }
                if (row["Height"] != null && row["Height"].ToString() != "")
                {
                    model.Height = double.Parse(row["Height"].ToString());
                }
                if (row["LongitudinalGrade"] != null && row["LongitudinalGrade"].ToString() != "")
                {
                    model.LongitudinalGrade = double.Parse(row["LongitudinalGrade"].ToString());
                }
                if (row["CrossFall"] != null && row["CrossFall"].ToString() != "")
                {
                    model.CrossFall = double.Parse(row["CrossFall"].ToString());
                }
                // Text columns skip the empty check, so a NULL Name becomes an empty string rather
                // than null.
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                // Domain is parsed as an int, so stored text that is not a whole number makes
                // int.Parse throw.
                if (row["Domain"] != null && row["Domain"].ToString() != "")
                {
                    model.Domain = int.Parse(row["Domain"].ToString());
                }
                if (row["Transformer"] != null)
                {
                    model.Transformer = row["Transformer"].ToString();
                }
                // GeometryId, StoreyId and Id are parsed as long, matching the Int64 parameters
                // used when writing.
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
                    // Accepts "1" or any casing of "true" as true; every other non-empty value,
                    // such as "0" or "False", sets false.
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
            }
            return model;
        }
        /// <summary>
        /// Returns all columns of Ramps; a blank or whitespace-only strWhere returns every row, and
        /// a null strWhere throws at Trim.
        /// </summary>
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append(" FROM Ramps ");
            if (strWhere.Trim() != "")
            {
                // The caller's condition is inserted verbatim after WHERE, so it must be complete
                // SQL that names Ramps columns.
                strSql.Append(" where " + strWhere);
            }
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
        /// <summary>
        /// Counts rows matching the same kind of raw condition as _GetList, with identical handling
        /// of blank and null filters.
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM Ramps ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // ExecuteOne returns the first column of the first row; a null result maps to 0.
            object obj = SqLiteHelper.ExecuteOne(strSql.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // Convert.ToInt32 turns SQLite's integer count into an int for the return type.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// Numbers the filtered rows from 1 in the chosen order with ROW_NUMBER and keeps those
        /// whose number falls between startIndex and endIndex, both ends included.
        /// </summary>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // Trim runs before the emptiness test, so a null orderby throws rather than falling
            // back to the default order.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by " + orderby);
            }
            else
            {
                // Without an explicit order, rows are numbered from the largest Id downward, so
                // page one holds the highest Ids.
                strSql.Append("order by T.Id desc");
            }
            // The alias Row is what the outer query filters on, and the T alias lets orderby and
            // strWhere qualify columns as T.Name and so on.
            strSql.Append(")AS Row, T.*  from Ramps T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // With startIndex 11 and endIndex 20, rows 11 through 20 are kept, which is ten rows,
            // the second page when pages hold ten.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
    }
}
