/*
 * Maps rows of the SQLite Windows table to and from Models.Windows objects, filling in the
 * override points declared by DALBase. The insert and update methods bind all twenty model fields
 * as named parameters in one fixed order. They report success when SqLiteHelper.ExecuteNonQuery
 * returns a positive affected-row count. The read methods return a DataSet, and _CreateObject
 * turns one DataRow back into a model field by field. The list, count and paging queries take a
 * caller-written WHERE fragment and append it to the SQL text unchanged, so it must use this
 * table's column names.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using XDBExport.Models;

namespace XDBExport.DALs
{
    /// <summary>
    /// 窗
    /// </summary>
    public class Windows : DALBase<Models.Windows>
    {
        #region 构造函数

        /// <summary>
        /// Holds no state of its own; every method builds its own command text and runs it through
        /// SqLiteHelper.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Windows()
        { } 

        #endregion

        #region 方法

        /// <summary>
        /// Inserts one row from every model field, including Id and Guid, so both key values come
        /// from the model and not from the database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Create(Models.Windows model)
        {
            StringBuilder strSQL = new StringBuilder();

            strSQL.Append(" INSERT INTO Windows(");
            // The column list and the VALUES list are matched by position, so the nth column
            // receives the nth @name; a new column has to go in at the same place in both lists.
            strSQL.Append(" IsOutsideComponent,IsSmokeExhaust,SillHeight,Area,EffectiveArea,FromRoomId,ToRoomId,HostWallId,FacingOrientation,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty) ");

            strSQL.Append(" values(");
            strSQL.Append("@IsOutsideComponent,@IsSmokeExhaust,@SillHeight,@Area,@EffectiveArea,@FromRoomId,@ToRoomId,@HostWallId,@FacingOrientation,@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty)");

            // The parameters bind to the SQL by name, but the Value assignments below reach them
            // by index. For example, index 10 must stay @Domain so that it receives model.Domain.
            SQLiteParameter[] parameters = {
                    new SQLiteParameter("@IsOutsideComponent", DbType.Boolean,1),
                    new SQLiteParameter("@IsSmokeExhaust", DbType.Boolean,1),
                    new SQLiteParameter("@SillHeight", DbType.Decimal,4),
                    new SQLiteParameter("@Area", DbType.Decimal,4),
                    new SQLiteParameter("@EffectiveArea", DbType.Decimal,4),
                    new SQLiteParameter("@FromRoomId", DbType.String,255),
                    new SQLiteParameter("@ToRoomId", DbType.String,255),
                    new SQLiteParameter("@HostWallId", DbType.String,255),
                    new SQLiteParameter("@FacingOrientation", DbType.String,255),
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

            parameters[0].Value = model.IsOutsideComponent;
            parameters[1].Value = model.IsSmokeExhaust;
            parameters[2].Value = model.SillHeight;
            parameters[3].Value = model.Area;
            parameters[4].Value = model.EffectiveArea;
            parameters[5].Value = model.FromRoomId;
            parameters[6].Value = model.ToRoomId;
            parameters[7].Value = model.HostWallId;
            parameters[8].Value = model.FacingOrientation;
            parameters[9].Value = model.Name;
            parameters[10].Value = model.Domain;
            parameters[11].Value = model.Transformer;
            parameters[12].Value = model.GeometryId;
            parameters[13].Value = model.StoreyId;
            parameters[14].Value = model.IsShell;
            parameters[15].Value = model.Location;
            parameters[16].Value = model.Id;
            parameters[17].Value = model.Guid;
            parameters[18].Value = model.UserLabel;
            parameters[19].Value = model.ExtendProperty;


            // ExecuteNonQuery's return value is used as an affected-row count, so a successful
            // single insert gives true.
            if (SqLiteHelper.ExecuteNonQuery(strSQL.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Overwrites all twenty columns of any row whose Id and Guid both equal the model's.
        /// Because Id and Guid are written with the same values they are matched on, those two
        /// columns never actually change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Edit(Models.Windows model)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("update Windows set ");
            strSQL.Append("IsOutsideComponent=@IsOutsideComponent,");
            strSQL.Append("IsSmokeExhaust=@IsSmokeExhaust,");
            strSQL.Append("SillHeight=@SillHeight,");
            strSQL.Append("Area=@Area,");
            strSQL.Append("EffectiveArea=@EffectiveArea,");
            strSQL.Append("FromRoomId=@FromRoomId,");
            strSQL.Append("ToRoomId=@ToRoomId,");
            strSQL.Append("HostWallId=@HostWallId,");
            strSQL.Append("FacingOrientation=@FacingOrientation,");
            strSQL.Append("Name=@Name,");
            strSQL.Append("Domain=@Domain,");
            strSQL.Append("Transformer=@Transformer,");
            strSQL.Append("GeometryId=@GeometryId,");
            strSQL.Append("StoreyId=@StoreyId,");
            strSQL.Append("IsShell=@IsShell,");
            strSQL.Append("Location=@Location,");
            strSQL.Append("Id=@Id,");
            strSQL.Append("Guid=@Guid,");
            strSQL.Append("UserLabel=@UserLabel,");
            strSQL.Append("ExtendProperty=@ExtendProperty");
            // Both keys must match, so a row with the right Id but a different Guid is left
            // untouched. A model whose pair matches no row affects zero rows and makes this method
            // return false.
            strSQL.Append(" where Id=@Id and Guid=@Guid");
            // This array uses the same order as in _Create. The indexes assigned below depend
            // on that order.
            SQLiteParameter[] parameters = {
					    new SQLiteParameter("@IsOutsideComponent", DbType.Boolean,1),
                        new SQLiteParameter("@IsSmokeExhaust", DbType.Boolean,1),
                        new SQLiteParameter("@SillHeight", DbType.Decimal,4),
                        new SQLiteParameter("@Area", DbType.Decimal,4),
                        new SQLiteParameter("@EffectiveArea", DbType.Decimal,4),
                        new SQLiteParameter("@FromRoomId", DbType.String,255),
                        new SQLiteParameter("@ToRoomId", DbType.String,255),
                        new SQLiteParameter("@HostWallId", DbType.String,255),
                        new SQLiteParameter("@FacingOrientation", DbType.String,255),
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

            parameters[0].Value = model.IsOutsideComponent;
            parameters[1].Value = model.IsSmokeExhaust;
            parameters[2].Value = model.SillHeight;
            parameters[3].Value = model.Area;
            parameters[4].Value = model.EffectiveArea;
            parameters[5].Value = model.FromRoomId;
            parameters[6].Value = model.ToRoomId;
            parameters[7].Value = model.HostWallId;
            parameters[8].Value = model.FacingOrientation;
            parameters[9].Value = model.Name;
            parameters[10].Value = model.Domain;
            parameters[11].Value = model.Transformer;
            parameters[12].Value = model.GeometryId;
            parameters[13].Value = model.StoreyId;
            parameters[14].Value = model.IsShell;
            parameters[15].Value = model.Location;
            parameters[16].Value = model.Id;
            parameters[17].Value = model.Guid;
            parameters[18].Value = model.UserLabel;
            parameters[19].Value = model.ExtendProperty;


            // Returns true when at least one row matched the Id/Guid pair; if several rows match,
            // all of them are overwritten and the result is still true.
            if (SqLiteHelper.ExecuteNonQuery(strSQL.ToString(), parameters) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Takes no key because the statement has no WHERE clause, so it removes every row in
        /// Windows. It returns false when the table was already empty, since zero rows were
        /// affected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Delete()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("delete from Windows");
            // The array is empty because the statement has no placeholders to bind.
            SQLiteParameter[] parameter = { };

            if (SqLiteHelper.ExecuteNonQuery(strSQL.ToString(), parameter) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Selects the whole table with no filter or ordering and maps only the first returned row
        /// through _CreateObject. Which row comes first is left to SQLite, because there is no
        /// ORDER BY.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Models.Windows _GetObject()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select  ");
            strSQL.Append("* from Windows");
            SQLiteParameter[] parameter = { };
            Models.Windows model = new Models.Windows();
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSQL.ToString(), parameter);
            // Reads Tables[0] directly, so ExecuteDataSet must return at least one table for the
            // select; an empty table makes this method return null.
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
        /// Builds a model from one DataRow by reading each column by name, so the row must carry
        /// all twenty Windows columns, or the DataRow indexer throws at the first missing one. A
        /// null row gives a model with every field at its default.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override Models.Windows _CreateObject(DataRow row)
        {
            Models.Windows model = new Models.Windows();
            if (row != null)
            {
                // A database NULL arrives as DBNull.Value rather than null, and its ToString() is
                // empty, so this empty-text test is what skips NULL columns and leaves the field
                // at its default.
                if (row["IsOutsideComponent"] != null && row["IsOutsideComponent"].ToString() != "")
                {
                    // Accepts "1" or any casing of "true" as true; any other non-empty text, such
                    // as "0" or "False", gives false.
                    if ((row["IsOutsideComponent"].ToString() == "1") || (row["IsOutsideComponent"].ToString().ToLower() == "true"))
                    {
                        model.IsOutsideComponent = true;
                    }
                    else
                    {
                        model.IsOutsideComponent = false;
                    }
                }
                if (row["IsSmokeExhaust"] != null && row["IsSmokeExhaust"].ToString() != "")
                {
                    if ((row["IsSmokeExhaust"].ToString() == "1") || (row["IsSmokeExhaust"].ToString().ToLower() == "true"))
                    {
                        model.IsSmokeExhaust = true;
                    }
                    else
                    {
                        model.IsSmokeExhaust = false;
                    }
                }
                if (row["SillHeight"] != null && row["SillHeight"].ToString() != "")
                {
                    // double.Parse reads the text with the current culture's number format and
                    // throws FormatException on non-numeric text, so one bad value stops the whole
                    // mapping.
                    model.SillHeight = double.Parse(row["SillHeight"].ToString());
                }
                if (row["Area"] != null && row["Area"].ToString() != "")
                {
                    model.Area = double.Parse(row["Area"].ToString());
                }
                if (row["EffectiveArea"] != null && row["EffectiveArea"].ToString() != "")
                {
                    model.EffectiveArea = double.Parse(row["EffectiveArea"].ToString());
                }
                // String columns only skip a null reference, which the indexer never returns for a
                // NULL value. A NULL FromRoomId therefore becomes an empty string rather than
                // null, and the same holds for the other text columns below.
                if (row["FromRoomId"] != null)
                {
                    model.FromRoomId = row["FromRoomId"].ToString();
                }
                if (row["ToRoomId"] != null)
                {
                    model.ToRoomId = row["ToRoomId"].ToString();
                }
                if (row["HostWallId"] != null)
                {
                    model.HostWallId = row["HostWallId"].ToString();
                }
                if (row["FacingOrientation"] != null)
                {
                    model.FacingOrientation = row["FacingOrientation"].ToString();
                }
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                // int.Parse throws OverflowException when the stored value lies outside the Int32
                // range, for example 3000000000.
                if (row["Domain"] != null && row["Domain"].ToString() != "")
                {
                    model.Domain = int.Parse(row["Domain"].ToString());
                }
                if (row["Transformer"] != null)
                {
                    model.Transformer = row["Transformer"].ToString();
                }
                // GeometryId and StoreyId are read as long, matching the Int64 parameters used
                // when writing them.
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
                // When Id is NULL the model keeps its default Id, which _Edit would then use as
                // its match key.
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
            // A new model is returned even when row was null, so a null result never signals a
            // missing row here.
            return model;
        }

        /// <summary>
        /// Returns all columns of Windows, filtered when strWhere has non-blank text. The fragment
        /// follows " where " unchanged, so "StoreyId=3" yields a select of every Windows row where
        /// StoreyId=3. A null strWhere throws at Trim().
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select ");
            strSQL.Append(@"
*
FROM Windows");
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" where " + strWhere);
            }
            return SqLiteHelper.ExecuteDataSet(strSQL.ToString());
        }

        /// <summary>
        /// Counts rows using the same filter text that _GetList accepts, and returns 0 when
        /// ExecuteOne gives back null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("select count(1) FROM Windows ");
            // This follows the same rule as _GetList: a blank strWhere counts every row, and a
            // null one throws.
            if (strWhere.Trim() != "")
            {
                strSQL.Append(" where " + strWhere);
            }
            object obj = SqLiteHelper.ExecuteOne(strSQL.ToString());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // Convert.ToInt32 turns the boxed scalar into an int whatever numeric type the
                // provider returns, so 42 matching rows give 42.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Numbers the filtered rows with ROW_NUMBER() in an inner query and keeps only the ranks
        /// between startIndex and endIndex. Each returned row carries the extra rank column ahead
        /// of the Windows columns. The query needs a SQLite build that supports window functions.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("SELECT * ");
            strSQL.Append(" FROM ( ");
            // A caller's ordering follows "ORDER BY"; the outer filter reads the column "rank".
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // orderby is pasted after ORDER BY unchanged, so "T.Area desc" gives rank 1 to the
                // largest area. A null orderby throws at Trim(), while whitespace-only text falls
                // back to the default ordering.
                strSQL.Append("SELECT ROW_NUMBER() OVER (ORDER BY " + orderby + ") AS rank,");
            }
            else
            {
                // With no ordering given, rank 1 is the row with the largest Id, so startIndex 1
                // and endIndex 10 return the ten highest Ids.
                strSQL.Append("SELECT ROW_NUMBER() OVER (ORDER BY T.Id desc) AS rank,");
            }
            strSQL.Append(@"
T.*
                FROM Windows T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter sits inside the inner query, so ranks are assigned after filtering
                // and rank 1 is always the first matching row.
                strSQL.Append(" WHERE " + strWhere);
            }
            strSQL.Append(" ) TT");
            // Rows are numbered from 1 and both bounds are inclusive: startIndex 11 with endIndex
            // 20 returns ranks 11 through 20, which is ten rows.
            strSQL.AppendFormat(" WHERE TT.rank>={0} and TT.rank<={1}", startIndex, endIndex);
            // A startIndex greater than endIndex, or one past the last rank, gives an empty table
            // rather than an error.
            return SqLiteHelper.ExecuteDataSet(strSQL.ToString());
        } 
        #endregion
    }
}
