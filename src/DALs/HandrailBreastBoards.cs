/*
 * Maps HandrailBreastBoards model objects to and from a SQLite table of the same name, using the
 * SqLiteHelper inherited from DALBase. Inserts and updates build a statement and bind seventeen
 * named parameters filled from the model. Reads take one of two paths: they fetch the first row
 * and turn it into a model through _CreateObject, or they return raw DataSets for filtered lists,
 * counts and pages. Caller-supplied filter and ordering text is appended directly into the SQL,
 * while model values in inserts and updates travel as parameters. The column lists in the insert,
 * update and select statements must stay in step with the parameter arrays and with _CreateObject.
 */
using System;
using System.Text;
using XDBExport.Models;
using System.Data;
using System.Data.SQLite;
using System.Runtime.CompilerServices;

namespace XDBExport.DALs
{
    /// <summary>
    /// 数据访问类:HandrailBreastBoards
    /// </summary>
    public class HandrailBreastBoards : DALBase<Models.HandrailBreastBoards>
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HandrailBreastBoards()
        { }


        #region  BasicMethod

        /// <summary>
        /// Builds an insert that names all seventeen columns, Id included, so the caller supplies
        /// the key value. The method reports success when at least one row was written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Create(Models.HandrailBreastBoards model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into HandrailBreastBoards(");
            strSql.Append("Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty,");
            strSql.Append("HandrailHeight,FinishedHeight,BlsSpacing,AntiClimbMeasure,AntiSlideMeasure,AntiPenetrationMeasure");
            strSql.Append(")");
            strSql.Append(" values (");
            strSql.Append("@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty,");
            strSql.Append("@HandrailHeight,@FinishedHeight,@BlsSpacing,@AntiClimbMeasure,@AntiSlideMeasure,@AntiPenetrationMeasure");
            strSql.Append(")");

            // Array order matters: the assignments below set values by index, so adding or moving
            // a parameter here shifts every later index. For example, Id sits at index 7 and
            // HandrailHeight at index 11.
            var parameters = new[]{
                    new SQLiteParameter("@Name", DbType.String, 255),
                    new SQLiteParameter("@Domain", DbType.Int32, 8),
                    new SQLiteParameter("@Transformer", DbType.String, 255),
                    new SQLiteParameter("@GeometryId", DbType.Int64, 8),
                    new SQLiteParameter("@StoreyId", DbType.Int64, 8),
                    new SQLiteParameter("@IsShell", DbType.Boolean, 1),
                    new SQLiteParameter("@Location", DbType.String, 255),
                    new SQLiteParameter("@Id", DbType.Int64, 8),
                    new SQLiteParameter("@Guid", DbType.String, 255),
                    new SQLiteParameter("@UserLabel", DbType.String, 255),
                    new SQLiteParameter("@ExtendProperty", DbType.String, 255),
                    new SQLiteParameter("@HandrailHeight", DbType.Decimal, 4),
                    new SQLiteParameter("@FinishedHeight", DbType.Decimal,255),
                    new SQLiteParameter("@BlsSpacing", DbType.Decimal,4),
                    new SQLiteParameter("@AntiClimbMeasure", DbType.String, 255),
                    new SQLiteParameter("@AntiSlideMeasure", DbType.String, 255),
                    new SQLiteParameter("@AntiPenetrationMeasure", DbType.String, 255)
            };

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
            parameters[11].Value = model.HandrailHeight;
            parameters[12].Value = model.FinishedHeight;
            parameters[13].Value = model.BlsSpacing;
            parameters[14].Value = model.AntiClimbMeasure;
            parameters[15].Value = model.AntiSlideMeasure;
            parameters[16].Value = model.AntiPenetrationMeasure;

            // ExecuteNonQuery returns the affected row count, so zero or a negative value maps to
            // false.
            int retVal = base.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
            if (retVal > 0) { return true; }
            return false;
        }

        /// <summary>
        /// Overwrites every column of the row whose Id matches model.Id. Id is left out of the SET
        /// list and used only in the WHERE clause, so a model whose Id matches no row updates
        /// nothing and returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Edit(Models.HandrailBreastBoards model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update HandrailBreastBoards set ");
            strSql.Append("Name=@Name,Domain=@Domain,Transformer=@Transformer,GeometryId=@GeometryId,StoreyId=@StoreyId,IsShell=@IsShell,Location=@Location,Guid=@Guid,UserLabel=@UserLabel,ExtendProperty=@ExtendProperty,");
            strSql.Append("HandrailHeight=@HandrailHeight,FinishedHeight=@FinishedHeight,BlsSpacing=@BlsSpacing,AntiClimbMeasure=@AntiClimbMeasure,AntiSlideMeasure=@AntiSlideMeasure,AntiPenetrationMeasure=@AntiPenetrationMeasure");
            strSql.Append(" where Id=@Id");

            // Uses the same parameter order as _Create, so the index assignments below line up the
            // same way; @Id at index 7 feeds the WHERE clause.
            var parameters = new[]{
                    new SQLiteParameter("@Name", DbType.String, 255),
                    new SQLiteParameter("@Domain", DbType.Int32, 8),
                    new SQLiteParameter("@Transformer", DbType.String, 255),
                    new SQLiteParameter("@GeometryId", DbType.Int64, 8),
                    new SQLiteParameter("@StoreyId", DbType.Int64, 8),
                    new SQLiteParameter("@IsShell", DbType.Boolean, 1),
                    new SQLiteParameter("@Location", DbType.String, 255),
                    new SQLiteParameter("@Id", DbType.Int64, 8),
                    new SQLiteParameter("@Guid", DbType.String, 255),
                    new SQLiteParameter("@UserLabel", DbType.String, 255),
                    new SQLiteParameter("@ExtendProperty", DbType.String, 255),
                    new SQLiteParameter("@HandrailHeight", DbType.Decimal, 4),
                    new SQLiteParameter("@FinishedHeight", DbType.Decimal,255),
                    new SQLiteParameter("@BlsSpacing", DbType.Decimal,4),
                    new SQLiteParameter("@AntiClimbMeasure", DbType.String, 255),
                    new SQLiteParameter("@AntiSlideMeasure", DbType.String, 255),
                    new SQLiteParameter("@AntiPenetrationMeasure", DbType.String, 255)
            };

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
            parameters[11].Value = model.HandrailHeight;
            parameters[12].Value = model.FinishedHeight;
            parameters[13].Value = model.BlsSpacing;
            parameters[14].Value = model.AntiClimbMeasure;
            parameters[15].Value = model.AntiSlideMeasure;
            parameters[16].Value = model.AntiPenetrationMeasure;

            int retVal = base.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
            if (retVal > 0) { return true; }
            return false;
        }


        /// <summary>
        /// The statement has no WHERE clause, so the call clears every row in the table. An already
        /// empty table gives zero affected rows and so returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from HandrailBreastBoards");
            SQLiteParameter[] parameters = { };

            int retVal = base.SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters);
            if (retVal > 0) { return true; }
            return false;
        }

        /// <summary>
        /// The query has no filter or ordering, so this returns whichever row SQLite yields first,
        /// converted by _CreateObject. An empty table gives null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Models.HandrailBreastBoards _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append(" Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty,HandrailHeight,FinishedHeight,BlsSpacing,AntiClimbMeasure,AntiSlideMeasure,AntiPenetrationMeasure  ");
            strSql.Append(" from HandrailBreastBoards ");
            SQLiteParameter[] parameters = { };

            Models.HandrailBreastBoards model = new Models.HandrailBreastBoards();
            DataSet ds = base.SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // Only Tables[0] is read because the query is a single select.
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
        /// Copies columns into a new model one at a time. A null row yields a model with every
        /// property at its default rather than null. The row must contain every named column,
        /// because indexing a missing column throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Models.HandrailBreastBoards _CreateObject(DataRow row)
        {
            Models.HandrailBreastBoards model = new Models.HandrailBreastBoards();
            if (row != null)
            {
                // A NULL column arrives as DBNull, which passes the null test and converts to an
                // empty string. NULL text columns therefore become "" rather than null.
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                // The empty-string test is what skips NULL numeric columns; without it, int.Parse
                // would throw on DBNull's empty text. A skipped property keeps its default value.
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
                    // Accepts booleans stored either as integers or as text. "1", or "true" in any
                    // letter case, gives true; any other non-empty value, such as "0" or "False",
                    // gives false.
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
                // These columns are written as decimal parameters but read back as double, parsed
                // from the column's string form.
                if (row["HandrailHeight"] != null && row["HandrailHeight"].ToString() != "")
                {
                    model.HandrailHeight = double.Parse(row["HandrailHeight"].ToString());
                }
                if (row["FinishedHeight"] != null && row["FinishedHeight"].ToString() != "")
                {
                    model.FinishedHeight = double.Parse(row["FinishedHeight"].ToString());
                }
                if (row["BlsSpacing"] != null && row["BlsSpacing"].ToString() != "")
                {
                    model.BlsSpacing = double.Parse(row["BlsSpacing"].ToString());
                }
                if (row["AntiClimbMeasure"] != null)
                {
                    model.AntiClimbMeasure = row["AntiClimbMeasure"].ToString();
                }
                // Unlike the other text columns, an empty AntiSlideMeasure is skipped, so the
                // property keeps its default instead of becoming "".
                if (row["AntiSlideMeasure"] != null && row["AntiSlideMeasure"].ToString() != "")
                {
                    model.AntiSlideMeasure = row["AntiSlideMeasure"].ToString();
                }
                if (row["AntiPenetrationMeasure"] != null)
                {
                    model.AntiPenetrationMeasure = row["AntiPenetrationMeasure"].ToString();
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is a raw SQL condition without the WHERE keyword, for example "StoreyId=3". A
        /// blank or whitespace-only value returns all rows, and a null value throws on Trim.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty,HandrailHeight,FinishedHeight,BlsSpacing,AntiClimbMeasure,AntiSlideMeasure,AntiPenetrationMeasure ");
            strSql.Append(" FROM HandrailBreastBoards ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return base.SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// Follows the same strWhere rules as _GetList. count(1) always yields one value, returned
        /// as a 64-bit integer and narrowed to int by Convert.ToInt32.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM HandrailBreastBoards ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // ExecuteOne returns null when the query yields no value. In that case the count is
            // reported as zero.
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

        #endregion  BasicMethod
        #region  ExtensionMethod

        /// <summary>
        /// Numbers rows with ROW_NUMBER over the requested ordering, then keeps rows whose number
        /// falls in the inclusive range startIndex to endIndex. Numbering starts at 1, so
        /// startIndex 11 with endIndex 20 returns the second page of ten rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append("select ROW_NUMBER() OVER(");
            // The text is prefixed with "T.", so its first term should name a column of the table,
            // optionally with a direction, for example "Name asc". A blank value falls back to the
            // highest Id first, and a null value throws on Trim.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("Order By T." + orderby);
            }
            else
            {
                strSql.Append("Order By T.Id desc");
            }
            // Each returned row carries an extra Row column in addition to the table's own
            // columns.
            strSql.Append(")AS Row, T.* from HandrailBreastBoards T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // Both bounds are formatted straight into the SQL as integers; if startIndex is
            // greater than endIndex, no rows are returned.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        #endregion  ExtensionMethod
    }
}
