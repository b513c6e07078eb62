/*
 * Stores and reads Models.Spaces records in a SQLite table named Space by filling in the DALBase
 * hooks for insert, update, delete-all, single fetch, filtered list, count and paged list, plus a
 * table-creation method. The CREATE, INSERT and SELECT texts name the same thirty columns, and
 * UPDATE sets all of them except Id and Guid. _CreateObject maps a returned DataRow back to a
 * model by column name, so a column added to one statement must also be added to the others and to
 * that mapping. Insert and update bind model values through SQLiteParameter arrays, while the
 * list, count and page queries splice caller-supplied condition and ordering text into the SQL.
 * The Space table must exist, for example through CreateTable, before the other methods run.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SQLite;
using XDBExport.Models;

namespace XDBExport.DALs
{
    /// <summary>
    /// SpaceDal
    /// </summary>
    public class Spaces : DALBase<Models.Spaces>
    {
        public Spaces()
        {
        }


        /// <summary>
        /// Inserts one row holding every field of the model, including Id and Guid, which are
        /// written as given and not generated here. It returns true when the helper reports at
        /// least one affected row, so one successful insert yields true.
        /// </summary>
        internal override bool _Create(Models.Spaces model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("INSERT INTO Space(");
            // The i-th placeholder in the values list fills the i-th column named here, so the two
            // lists must keep the same order. The parameters are then matched to the placeholders
            // by name.
            strSql.Append("Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty,SpaceCategory,HasClassAOrBFireHazards,IsEvacuation,NumberOfPeople,Area,Length,Width,BoundaryLoops,Height,ClearHeight,Temperature,StorageCapacity,FireRating,TuringDiameter,Position,IsLivingRoom,IsConnectingLayer,ConnectedArea,DecorationMaterials");
            strSql.Append(") values (");
            strSql.Append("@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty,@SpaceCategory,@HasClassAOrBFireHazards,@IsEvacuation,@NumberOfPeople,@Area,@Length,@Width,@BoundaryLoops,@Height,@ClearHeight,@Temperature,@StorageCapacity,@FireRating,@TuringDiameter,@Position,@IsLivingRoom,@IsConnectingLayer,@ConnectedArea,@DecorationMaterials");
            strSql.Append(") ");

            
            // The code below fills each entry by its array index, so adding a parameter in the
            // middle shifts every later index. The double fields, such as Area, are sent under
            // DbType.Decimal with a size argument of 4.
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
					new SQLiteParameter("@UserLabel",DbType.String,255),
					new SQLiteParameter("@ExtendProperty",DbType.String,255),
					new SQLiteParameter("@SpaceCategory",DbType.Int32,8),
                    new SQLiteParameter("@HasClassAOrBFireHazards",DbType.String,255),
                    new SQLiteParameter("@IsEvacuation", DbType.Boolean,1),
                    new SQLiteParameter("@NumberOfPeople", DbType.Int32,8),
                    new SQLiteParameter("@Area", DbType.Decimal,4),
                    new SQLiteParameter("@Length", DbType.Decimal,4),
                    new SQLiteParameter("@Width", DbType.Decimal,4),
                    new SQLiteParameter("@BoundaryLoops", DbType.String,255),
                    new SQLiteParameter("@Height", DbType.Decimal,4),
                    new SQLiteParameter("@ClearHeight", DbType.Decimal,4),
                    new SQLiteParameter("@Temperature", DbType.Decimal,4),
                    new SQLiteParameter("@StorageCapacity", DbType.Decimal,4),
                    new SQLiteParameter("@FireRating", DbType.String,255),
                    new SQLiteParameter("@TuringDiameter", DbType.Decimal,4),
                    new SQLiteParameter("@Position", DbType.String,255),
                    new SQLiteParameter("@IsLivingRoom", DbType.Boolean,1),
                    new SQLiteParameter("@IsConnectingLayer", DbType.Boolean,1),
                    new SQLiteParameter("@ConnectedArea",DbType.Decimal,4),
                    new SQLiteParameter("@DecorationMaterials",DbType.String,255)
                                        };

            // Values are assigned by position, so parameters[15] must stay the @Area entry, and so
            // on. If the two orders differ, one field's value is bound to another column's
            // placeholder.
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
            parameters[11].Value = model.SpaceCategory;
            parameters[12].Value = model.HasClassAOrBFireHazards;
            parameters[13].Value = model.IsEvacuation;
            parameters[14].Value = model.NumberOfPeople;
            parameters[15].Value = model.Area;
            parameters[16].Value = model.Length;
            parameters[17].Value = model.Width;
            parameters[18].Value = model.BoundaryLoops;
            parameters[19].Value = model.Height;
            parameters[20].Value = model.ClearHeight;
            parameters[21].Value = model.Temperature;
            parameters[22].Value = model.StorageCapacity;
            parameters[23].Value = model.FireRating;
            parameters[24].Value = model.TuringDiameter;
            parameters[25].Value = model.Position;
            parameters[26].Value = model.IsLivingRoom;
            parameters[27].Value = model.IsConnectingLayer;
            parameters[28].Value = model.ConnectedArea;
            parameters[29].Value = model.DecorationMaterials;


            // Only the returned count is tested, and nothing in this method catches exceptions, so
            // a failing statement leaves the method by throwing instead of returning false.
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
        /// Overwrites every stored column except Id and Guid in each row whose Id and Guid both
        /// equal the model's, so neither key can be changed through this method. If no row matches
        /// both keys, the count is zero and the method returns false.
        /// </summary>
        internal override bool _Edit(Models.Spaces model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("UPDATE Space SET ");
            strSql.Append("Name=@Name,Domain=@Domain,Transformer=@Transformer,GeometryId=@GeometryId,StoreyId=@StoreyId,IsShell=@IsShell,Location=@Location ,UserLabel=@UserLabel,ExtendProperty=@ExtendProperty,SpaceCategory=@SpaceCategory,HasClassAOrBFireHazards=@HasClassAOrBFireHazards,IsEvacuation=@IsEvacuation,NumberOfPeople=@NumberOfPeople,Area=@Area,Length=@Length,Width=@Width,BoundaryLoops=@BoundaryLoops,Height=@Height,ClearHeight=@ClearHeight,Temperature=@Temperature,StorageCapacity=@StorageCapacity,FireRating=@FireRating,TuringDiameter=@TuringDiameter,Position=@Position,IsLivingRoom=@IsLivingRoom,IsConnectingLayer=@IsConnectingLayer,ConnectedArea=@ConnectedArea,DecorationMaterials=@DecorationMaterials");
            // Both keys must match. A model with the right Id but a different Guid updates
            // nothing.
            strSql.Append(" WHERE Id=@Id and Guid=@Guid");
            // This is the same layout as in _Create. Indices 7 and 8 supply the WHERE keys, not SET
            // values.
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
                    new SQLiteParameter("@UserLabel",DbType.String,255),
                    new SQLiteParameter("@ExtendProperty",DbType.String,255),
                    new SQLiteParameter("@SpaceCategory",DbType.Int32,8),
                    new SQLiteParameter("@HasClassAOrBFireHazards",DbType.String,255),
                    new SQLiteParameter("@IsEvacuation", DbType.Boolean,1),
                    new SQLiteParameter("@NumberOfPeople", DbType.Int32,8),
                    new SQLiteParameter("@Area", DbType.Decimal,4),
                    new SQLiteParameter("@Length", DbType.Decimal,4),
                    new SQLiteParameter("@Width", DbType.Decimal,4),
                    new SQLiteParameter("@BoundaryLoops", DbType.String,255),
                    new SQLiteParameter("@Height", DbType.Decimal,4),
                    new SQLiteParameter("@ClearHeight", DbType.Decimal,4),
                    new SQLiteParameter("@Temperature", DbType.Decimal,4),
                    new SQLiteParameter("@StorageCapacity", DbType.Decimal,4),
                    new SQLiteParameter("@FireRating", DbType.String,255),
                    new SQLiteParameter("@TuringDiameter", DbType.Decimal,4),
                    new SQLiteParameter("@Position", DbType.String,255),
                    new SQLiteParameter("@IsLivingRoom", DbType.Boolean,1),
                    new SQLiteParameter("@IsConnectingLayer", DbType.Boolean,1),
                    new SQLiteParameter("@ConnectedArea",DbType.Decimal,4),
                    new SQLiteParameter("@DecorationMaterials",DbType.String,255)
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
            parameters[11].Value = model.SpaceCategory;
            parameters[12].Value = model.HasClassAOrBFireHazards;
            parameters[13].Value = model.IsEvacuation;
            parameters[14].Value = model.NumberOfPeople;
            parameters[15].Value = model.Area;
            parameters[16].Value = model.Length;
            parameters[17].Value = model.Width;
            parameters[18].Value = model.BoundaryLoops;
            parameters[19].Value = model.Height;
            parameters[20].Value = model.ClearHeight;
            parameters[21].Value = model.Temperature;
            parameters[22].Value = model.StorageCapacity;
            parameters[23].Value = model.FireRating;
            parameters[24].Value = model.TuringDiameter;
            parameters[25].Value = model.Position;
            parameters[26].Value = model.IsLivingRoom;
            parameters[27].Value = model.IsConnectingLayer;
            parameters[28].Value = model.ConnectedArea;
            parameters[29].Value = model.DecorationMaterials;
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
        /// Creates the Space table with the thirty columns that the other statements use. SQLite
        /// accepts the declared type BOOLEAN and gives it numeric affinity, which is why
        /// _CreateObject accepts the text "1" as true.
        /// </summary>
        internal bool CreateTable()
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("CREATE TABLE Space(");
            // No primary key or uniqueness constraint is declared, so the table itself accepts
            // duplicate Id and Guid pairs, and _Edit then updates every row that shares the pair.
            // The statement has no IF NOT EXISTS, so running it when Space already exists makes
            // SQLite raise an error.
            strSql.Append("Name TEXT,Domain TEXT,Transformer TEXT,GeometryId int,StoreyId int,IsShell BOOLEAN,Location TEXT,Id int,Guid TEXT,UserLabel TEXT,ExtendProperty TEXT,SpaceCategory int,HasClassAOrBFireHazards TEXT,IsEvacuation BOOLEAN,NumberOfPeople int,Area real,Length real,Width real,BoundaryLoops TEXT,Height real,ClearHeight real,Temperature real,StorageCapacity real,FireRating TEXT,TuringDiameter real,Position TEXT,IsLivingRoom BOOLEAN,IsConnectingLayer BOOLEAN,ConnectedArea real,DecorationMaterials TEXT");
            strSql.Append(");");
            SQLiteParameter[] parameters = {
            };

            // The result is true only when the helper reports a positive count for this statement.
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            // Deletes every row in Space, because there is no WHERE clause and no parameter. On a
            // table that is already empty the count is zero, so the method returns false even
            // though the statement succeeded.
            strSql.Append("delete from Space ");
            SQLiteParameter[] parameters = {
            };

            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns the first row of an unfiltered select, mapped through _CreateObject, or null
        /// when the table is empty. The query has no ORDER BY, so SQLite does not promise which row
        /// comes first when several spaces are stored.
        /// </summary>
        internal override Models.Spaces _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty,SpaceCategory,HasClassAOrBFireHazards,IsEvacuation,NumberOfPeople,Area,Length,Width,BoundaryLoops,Height,ClearHeight,Temperature,StorageCapacity,FireRating,TuringDiameter,Position,IsLivingRoom,IsConnectingLayer,ConnectedArea,DecorationMaterials  ");
            strSql.Append(" from Space ");
            SQLiteParameter[] parameters = {
            };
            Models.Spaces model = new Models.Spaces();
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // Only Tables[0] of the returned data set is read, and the query result is expected
            // there.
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
        /// Builds a model from a row by column name, so the row must contain all thirty columns or
        /// the indexer throws ArgumentException; rows from _GetList and _GetListByPage have them. A
        /// null row yields a model with default values. Every column is read as text and parsed, so
        /// a Domain stored as the text 3 and one stored as the integer 3 both give 3.
        /// </summary>
        internal override Models.Spaces _CreateObject(System.Data.DataRow row)
        {
            Models.Spaces model = new Models.Spaces();
            if (row != null)
            {
                // A NULL column comes back as DBNull.Value rather than null, so this test passes
                // and the string field receives DBNull's text, which is empty. After a round trip
                // a NULL and an empty string therefore look the same.
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                // For numeric fields, the empty-text test is what skips NULL columns and leaves
                // the model's default in place. Non-empty text that is not a valid integer, such
                // as 3.5, makes int.Parse throw FormatException.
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
                    // The field becomes true for the text "1" or any casing of "true". Any other
                    // non-empty text, such as "0" or "False", gives false, and NULL leaves the
                    // default. The other boolean fields below follow the same rule.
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
                if (row["SpaceCategory"] != null && row["SpaceCategory"].ToString() != "")
                {
                    // The integer is cast straight to the enum, and C# does not check that the
                    // value is a defined member, so an unknown number such as 99 is kept as it is.
                    model.SpaceCategory = (XDBExport.Models.SpaceCategory)int.Parse(row["SpaceCategory"].ToString());
                }
                if (row["HasClassAOrBFireHazards"] != null)
                {
                    model.HasClassAOrBFireHazards = row["HasClassAOrBFireHazards"].ToString();
                }
                if (row["IsEvacuation"] != null && row["IsEvacuation"].ToString() != "")
                {
                    if ((row["IsEvacuation"].ToString() == "1") || (row["IsEvacuation"].ToString().ToLower() == "true"))
                    {
                        model.IsEvacuation = true;
                    }
                    else
                    {
                        model.IsEvacuation = false;
                    }
                }
                if (row["NumberOfPeople"] != null && row["NumberOfPeople"].ToString() != "")
                {
                    model.NumberOfPeople = int.Parse(row["NumberOfPeople"].ToString());
                }
                if (row["Area"] != null && row["Area"].ToString() != "")
                {
                    // double.Parse reads the text with the current culture's number format. For
                    // example, 12.5 becomes 12.5 where the decimal separator is a point. The other
                    // real columns are parsed the same way.
                    model.Area = double.Parse(row["Area"].ToString());
                }
                if (row["Length"] != null && row["Length"].ToString() != "")
                {
                    model.Length = double.Parse(row["Length"].ToString());
                }
                if (row["Width"] != null && row["Width"].ToString() != "")
                {
                    model.Width = double.Parse(row["Width"].ToString());
                }
                if (row["BoundaryLoops"] != null)
                {
                    model.BoundaryLoops = row["BoundaryLoops"].ToString();
                }
                if (row["Height"] != null && row["Height"].ToString() != "")
                {
                    model.Height = double.Parse(row["Height"].ToString());
                }
                if (row["ClearHeight"] != null && row["ClearHeight"].ToString() != "")
                {
                    model.ClearHeight = double.Parse(row["ClearHeight"].ToString());
                }
                if (row["Temperature"] != null && row["Temperature"].ToString() != "")
                {
                    model.Temperature = double.Parse(row["Temperature"].ToString());
                }
                if (row["StorageCapacity"] != null && row["StorageCapacity"].ToString() != "")
                {
                    model.StorageCapacity = double.Parse(row["StorageCapacity"].ToString());
                }
                if (row["FireRating"] != null)
                {
                    model.FireRating = row["FireRating"].ToString();
                }
                if (row["TuringDiameter"] != null && row["TuringDiameter"].ToString() != "")
                {
                    model.TuringDiameter = double.Parse(row["TuringDiameter"].ToString());
                }
                if (row["Position"] != null)
                {
                    model.Position = row["Position"].ToString();
                }
                if (row["IsLivingRoom"] != null && row["IsLivingRoom"].ToString() != "")
                {
                    if ((row["IsLivingRoom"].ToString() == "1") || (row["IsLivingRoom"].ToString().ToLower() == "true"))
                    {
                        model.IsLivingRoom = true;
                    }
                    else
                    {
                        model.IsLivingRoom = false;
                    }
                }
                if (row["IsConnectingLayer"] != null && row["IsConnectingLayer"].ToString() != "")
                {
                    if ((row["IsConnectingLayer"].ToString() == "1") || (row["IsConnectingLayer"].ToString().ToLower() == "true"))
                    {
                        model.IsConnectingLayer = true;
                    }
                    else
                    {
                        model.IsConnectingLayer = false;
                    }
                }
                if (row["ConnectedArea"] != null && row["ConnectedArea"].ToString() != "")
                {
                    model.ConnectedArea = double.Parse(row["ConnectedArea"].ToString());
                }
                if (row["DecorationMaterials"] != null)
                {
                    model.DecorationMaterials = row["DecorationMaterials"].ToString();
                }
            }
            // The method returns a model even when row is null, and it never returns null.
            return model;
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        internal override DataSet _GetList(string strWhere)
        {
            // Returns all thirty columns for the rows matching strWhere, which is appended after
            // WHERE exactly as written. It must therefore be a complete SQL condition over Space
            // columns, such as StoreyId = 5. A blank string returns every row. strWhere must not
            // be null, because Trim is called on it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty,SpaceCategory,HasClassAOrBFireHazards,IsEvacuation,NumberOfPeople,Area,Length,Width,BoundaryLoops,Height,ClearHeight,Temperature,StorageCapacity,FireRating,TuringDiameter,Position,IsLivingRoom,IsConnectingLayer,ConnectedArea,DecorationMaterials ");
            strSql.Append(" FROM Space ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// 获得数据条数
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            // Counts the rows matching condition text of the same kind as _GetList, with the same
            // rules: blank text counts all rows and null text is not allowed.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) FROM Space ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }
            // A null scalar gives 0. Otherwise Convert.ToInt32 converts the count, and it throws
            // OverflowException for a value above int.MaxValue.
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
        /// Returns one page of Space rows numbered by ROW_NUMBER in the requested order, keeping
        /// the rows whose number lies between startIndex and endIndex, with numbering starting at
        /// 1. For example, startIndex 11, endIndex 20 and orderby "Area desc" return the rows with
        /// the 11th to 20th largest areas, which is ten rows. Each result row has an extra Row_num
        /// column ahead of all the Space columns.
        /// </summary>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append("SELECT ROW_NUMBER() OVER (");
            // orderby is prefixed with "T.", so it must start with a Space column name, optionally
            // followed by asc or desc. A blank value falls back to Id descending. A null orderby
            // throws on Trim before IsNullOrEmpty is reached.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.Id desc");
            }
            strSql.Append(")Row_num,* FROM Space T ");
            // The filter sits inside the subquery, so ROW_NUMBER numbers only the matching rows
            // and the outer range pages through them. strWhere must be non-null condition text, as
            // in _GetList.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(" WHERE " + strWhere);
            }
            strSql.Append(" ) TT");
            // BETWEEN includes both ends. A startIndex greater than endIndex returns no rows, and
            // equal values return at most one row.
            strSql.AppendFormat(" WHERE TT.Row_num BETWEEN {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
    }
}
