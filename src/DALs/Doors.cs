/*
 * Maps door records between Models.Doors and the "IfcDoor" table of a SQLite database by
 * overriding the underscore-prefixed hooks of DALBase. Writes use parameterized insert and update
 * statements run through SqLiteHelper.ExecuteNonQuery, and success means at least one affected
 * row. Reads return either a raw DataSet (the whole table, a filtered set or a numbered page) or a
 * single model. _CreateObject builds that model by converting each column's string form back into
 * a typed property. Filter and ordering text from the caller is appended to the SQL exactly as
 * given.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SQLite;
using XDBExport.Models;

namespace XDBExport.DALs
{
    /// <summary>
    /// 数据访问类:Doors
    /// </summary>
    public class Doors : DALBase<Models.Doors>
    {
        public Doors()
        { }

        /// <summary>
        /// Inserts one row built from every property of the model and returns true only when the
        /// helper reports a positive affected-row count.
        /// </summary>
        internal override bool _Create(Models.Doors model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into \"IfcDoor\" (");
            // The 21 columns named here, the placeholders in the values list and the parameter
            // array below must stay in the same order, because values are later assigned to the
            // parameters by array position.
            strSql.Append("\"IsOutsideComponent\",\"IsExit\",\"Type\",\"Width\",\"Height\",\"BottomHeight\",\"FacingOrientation\",\"FromRoomId\",\"ToRoomId\",\"HostWallId\",\"Name\",\"Domain\",\"Transformer\",\"GeometryId\",\"StoreyId\",\"IsShell\",\"Location\",\"Id\",\"Guid\",\"UserLabel\",\"ExtendProperty\"");

            strSql.Append(") values (");
            strSql.Append("@IsOutsideComponent,@IsExit,@Type,@Width,@Height,@BottomHeight,@FacingOrientation,@FromRoomId,@ToRoomId,@HostWallId,@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty");

            strSql.Append(") ");

            // Width, Height and BottomHeight are declared as Decimal parameters, while
            // _CreateObject reads those columns back with double.Parse, so the stored text must
            // stay parseable as a double.
            SQLiteParameter[] parameters = {
					new SQLiteParameter("@IsOutsideComponent",DbType.Boolean,1),
					new SQLiteParameter("@IsExit",DbType.Boolean,1),
					new SQLiteParameter("@Type",DbType.Int32,8),
					new SQLiteParameter("@Width",DbType.Decimal,4),
					new SQLiteParameter("@Height",DbType.Decimal,4),
					new SQLiteParameter("@BottomHeight",DbType.Decimal,4),
					new SQLiteParameter("@FacingOrientation",DbType.String,255),
					new SQLiteParameter("@FromRoomId",DbType.String,255),
					new SQLiteParameter("@ToRoomId",DbType.String,255),
					new SQLiteParameter("@HostWallId",DbType.String,255),
					new SQLiteParameter("@Name",DbType.String,255),
					new SQLiteParameter("@Domain",DbType.Int32,8),
					new SQLiteParameter("@Transformer",DbType.String,255),
					new SQLiteParameter("@GeometryId",DbType.Int64,8),
					new SQLiteParameter("@StoreyId",DbType.Int64,8),
					new SQLiteParameter("@IsShell",DbType.Boolean,1),
					new SQLiteParameter("@Location",DbType.String,255),
					new SQLiteParameter("@Id",DbType.Int64,8),
					new SQLiteParameter("@Guid",DbType.String,255),
					new SQLiteParameter("@UserLabel",DbType.String,255),
					new SQLiteParameter("@ExtendProperty",DbType.String,255)};
            // Each index must match the entry's position in the array above. For example, index 17
            // is @Id, so reordering the array without reordering these assignments would put one
            // field's value into another column.
            parameters[0].Value = model.IsOutsideComponent;
            parameters[1].Value = model.IsExit;
            parameters[2].Value = model.Type;
            parameters[3].Value = model.Width;
            parameters[4].Value = model.Height;
            parameters[5].Value = model.BottomHeight;
            parameters[6].Value = model.FacingOrientation;
            parameters[7].Value = model.FromRoomId;
            parameters[8].Value = model.ToRoomId;
            parameters[9].Value = model.HostWallId;
            parameters[10].Value = model.Name;
            parameters[11].Value = model.Domain;
            parameters[12].Value = model.Transformer;
            parameters[13].Value = model.GeometryId;
            parameters[14].Value = model.StoreyId;
            parameters[15].Value = model.IsShell;
            parameters[16].Value = model.Location;
            parameters[17].Value = model.Id;
            parameters[18].Value = model.Guid;
            parameters[19].Value = model.UserLabel;
            parameters[20].Value = model.ExtendProperty;

            // A row count of zero or less maps to false, so the caller sees a failed insert as
            // false rather than as an exception.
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
        /// Overwrites all 21 columns of the row whose Id equals model.Id. It returns false when no
        /// row has that Id, which includes a model that was never created.
        /// </summary>
        internal override bool _Edit(Models.Doors model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update \"IfcDoor\" set ");
            strSql.Append("\"IsOutsideComponent\"=@IsOutsideComponent,");
            strSql.Append("\"IsExit\"=@IsExit,");
            strSql.Append("\"Type\"=@Type,");
            strSql.Append("\"Width\"=@Width,");
            strSql.Append("\"Height\"=@Height,");
            strSql.Append("\"BottomHeight\"=@BottomHeight,");
            strSql.Append("\"FacingOrientation\"=@FacingOrientation,");
            strSql.Append("\"FromRoomId\"=@FromRoomId,");
            strSql.Append("\"ToRoomId\"=@ToRoomId,");
            strSql.Append("\"HostWallId\"=@HostWallId,");
            strSql.Append("\"Name\"=@Name,");
            strSql.Append("\"Domain\"=@Domain,");
            strSql.Append("\"Transformer\"=@Transformer,");
            strSql.Append("\"GeometryId\"=@GeometryId,");
            strSql.Append("\"StoreyId\"=@StoreyId,");
            strSql.Append("\"IsShell\"=@IsShell,");
            strSql.Append("\"Location\"=@Location,");
            // Id is set from the same parameter that the where clause matches on, so the key of
            // the matched row keeps its value.
            strSql.Append("\"Id\"=@Id,");
            strSql.Append("\"Guid\"=@Guid,");
            strSql.Append("\"UserLabel\"=@UserLabel,");
            strSql.Append("\"ExtendProperty\"=@ExtendProperty");

            strSql.Append(" where \"Id\"=@Id ");

            SQLiteParameter[] parameters = {
					new SQLiteParameter("@IsOutsideComponent",DbType.Boolean,1),
					new SQLiteParameter("@IsExit",DbType.Boolean,1),
					new SQLiteParameter("@Type",DbType.Int32,8),
					new SQLiteParameter("@Width",DbType.Decimal,4),
					new SQLiteParameter("@Height",DbType.Decimal,4),
					new SQLiteParameter("@BottomHeight",DbType.Decimal,4),
					new SQLiteParameter("@FacingOrientation",DbType.String,255),
					new SQLiteParameter("@FromRoomId",DbType.String,255),
					new SQLiteParameter("@ToRoomId",DbType.String,255),
					new SQLiteParameter("@HostWallId",DbType.String,255),
					new SQLiteParameter("@Name",DbType.String,255),
					new SQLiteParameter("@Domain",DbType.Int32,8),
					new SQLiteParameter("@Transformer",DbType.String,255),
					new SQLiteParameter("@GeometryId",DbType.Int64,8),
					new SQLiteParameter("@StoreyId",DbType.Int64,8),
					new SQLiteParameter("@IsShell",DbType.Boolean,1),
					new SQLiteParameter("@Location",DbType.String,255),
					new SQLiteParameter("@Id",DbType.Int64,8),
					new SQLiteParameter("@Guid",DbType.String,255),
					new SQLiteParameter("@UserLabel",DbType.String,255),
					new SQLiteParameter("@ExtendProperty",DbType.String,255)};
            // Same positional binding as in _Create: each index follows the order of the parameter
            // array above.
            parameters[0].Value = model.IsOutsideComponent;
            parameters[1].Value = model.IsExit;
            parameters[2].Value = model.Type;
            parameters[3].Value = model.Width;
            parameters[4].Value = model.Height;
            parameters[5].Value = model.BottomHeight;
            parameters[6].Value = model.FacingOrientation;
            parameters[7].Value = model.FromRoomId;
            parameters[8].Value = model.ToRoomId;
            parameters[9].Value = model.HostWallId;
            parameters[10].Value = model.Name;
            parameters[11].Value = model.Domain;
            parameters[12].Value = model.Transformer;
            parameters[13].Value = model.GeometryId;
            parameters[14].Value = model.StoreyId;
            parameters[15].Value = model.IsShell;
            parameters[16].Value = model.Location;
            parameters[17].Value = model.Id;
            parameters[18].Value = model.Guid;
            parameters[19].Value = model.UserLabel;
            parameters[20].Value = model.ExtendProperty;

            // The positive-count check distinguishes an update that matched a row from one that
            // matched none.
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
        /// The statement has no where clause, so it removes every row in IfcDoor. It returns false
        /// when the table was already empty, because the affected-row count is then zero.
        /// </summary>
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from \"IfcDoor\" ");
            strSql.Append(" ");

            // An empty parameter array is still passed, so the same helper overload as the other
            // writes is used.
            SQLiteParameter[] parameters = {};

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
        /// Returns the model for the first row of an unordered select, so when several doors exist,
        /// SQLite decides which one is returned. It returns null when the table is empty.
        /// </summary>
        internal override Models.Doors _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  * from \"IfcDoor\" ");
            strSql.Append(" ");

            SQLiteParameter[] parameters = {
            };

            Models.Doors model = new Models.Doors();
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first row is converted, and any further rows in the DataSet are
                // ignored.
                return _CreateObject(ds.Tables[0].Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converts one DataRow into a model by reading all 21 columns by name, so the row must
        /// come from a result set that contains every one of them. A null row yields a model whose
        /// properties keep their default values.
        /// </summary>
        internal override Models.Doors _CreateObject(DataRow row)
        {
            Models.Doors model = new Models.Doors();
            if (row != null)
            {
                // A database NULL arrives as DBNull, whose ToString is empty, so the property
                // keeps its default value. Text "1" or any casing of "true" maps to true, and any
                // other non-empty text, such as "0" or "False", maps to false.
                if (row["IsOutsideComponent"] != null && row["IsOutsideComponent"].ToString() != "")
                {
                    if ((row["IsOutsideComponent"].ToString() == "1") || (row["IsOutsideComponent"].ToString().ToLower() == "true"))
                    {
                        model.IsOutsideComponent = true;
                    }
                    else
                    {
                        model.IsOutsideComponent = false;
                    }
                }
                if (row["IsExit"] != null && row["IsExit"].ToString() != "")
                {
                    if ((row["IsExit"].ToString() == "1") || (row["IsExit"].ToString().ToLower() == "true"))
                    {
                        model.IsExit = true;
                    }
                    else
                    {
                        model.IsExit = false;
                    }
                }
                if (row["Type"] != null && row["Type"].ToString() != "")
                {
                    // The stored integer is cast to DoorType without a range check. For example,
                    // "2" becomes (DoorType)2, and text that is not an integer throws
                    // FormatException.
                    model.Type = (DoorType)int.Parse(row["Type"].ToString());
                }
                if (row["Width"] != null && row["Width"].ToString() != "")
                {
                    // double.Parse uses the current culture, so a value such as "0.9" parses
                    // correctly only where the decimal separator is a period.
                    model.Width = double.Parse(row["Width"].ToString());
                }
                if (row["Height"] != null && row["Height"].ToString() != "")
                {
                    model.Height = double.Parse(row["Height"].ToString());
                }
                if (row["BottomHeight"] != null && row["BottomHeight"].ToString() != "")
                {
                    model.BottomHeight = double.Parse(row["BottomHeight"].ToString());
                }
                // String columns are checked only against null, and DataRow returns DBNull rather
                // than null for a database NULL. A NULL therefore becomes an empty string, not a
                // null reference.
                if (row["FacingOrientation"] != null)
                {
                    model.FacingOrientation = row["FacingOrientation"].ToString();
                }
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
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                // Domain goes through the same empty-text guard as the other numeric columns, so a
                // NULL leaves the model's default value in place.
                if (row["Domain"] != null && row["Domain"].ToString() != "")
                {
                    model.Domain = int.Parse(row["Domain"].ToString());
                }
                if (row["Transformer"] != null)
                {
                    model.Transformer = row["Transformer"].ToString();
                }
                // GeometryId and StoreyId are parsed as long to match the Int64 parameters used
                // when writing them.
                if (row["GeometryId"] != null && row["GeometryId"].ToString() != "")
                {
                    model.GeometryId = long.Parse(row["GeometryId"].ToString());
                }
                if (row["StoreyId"] != null && row["StoreyId"].ToString() != "")
                {
                    model.StoreyId = long.Parse(row["StoreyId"].ToString());
                }
                // IsShell follows the same "1" or "true" rule as IsOutsideComponent and IsExit.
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
                // Id is parsed as long. Without this column the model could not be passed back to
                // _Edit, which matches rows on Id.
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
        /// Returns all IfcDoor rows when strWhere is blank or whitespace; otherwise the text is
        /// placed after " where " as raw SQL. A null strWhere throws at Trim.
        /// </summary>
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  * ");
            strSql.Append(" FROM \"IfcDoor\" ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // This overload is called without parameters, so any values in the filter must already
            // be written into strWhere.
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// Counts the rows matching the same kind of raw filter text as _GetList, and returns 0
        /// when the helper yields null.
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM \"IfcDoor\" ");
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
                // Convert.ToInt32 turns the 64-bit count that SQLite returns into an int.
                return Convert.ToInt32(obj);
            }
        }

        /// <summary>
        /// Numbers the filtered rows with ROW_NUMBER and keeps those whose number lies between
        /// startIndex and endIndex. Numbering starts at 1 and between is inclusive, so 11 and 20
        /// return rows 11 to 20, or fewer at the end of the table.
        /// </summary>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // Both orderby and strWhere must be non-null, because each is trimmed before the
            // emptiness check.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by " + orderby);
            }
            else
            {
                // With a blank orderby, the numbering falls back to T.Id in descending order.
                strSql.Append("order by T.Id desc");
            }
            // The alias T is what the default ordering and any caller ordering or filter text can
            // refer to. The extra Row column appears in every returned row alongside the IfcDoor
            // columns.
            strSql.Append(")AS Row, T.*  from \"IfcDoor\" T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // The page bounds are formatted directly into the SQL as integers, so the outer query
            // filters on the computed Row column rather than on a bound parameter.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
    }
}
