/*
 * Maps Walls model objects to rows of the SQLite "Walls" table and back, covering insert, update
 * by id, delete of all rows, fetch of one row, filtered list, row count and paged list. Each
 * method builds its SQL text with a StringBuilder and hands it to SqLiteHelper. Writes bind every
 * model value through named parameters. Reads return a DataSet whose rows _CreateObject turns into
 * Walls models by column name. The same 22 columns are named in every statement, so adding or
 * renaming a column means changing each method and _CreateObject together.
 */
using System;
using System.Runtime.CompilerServices;
using System.Data;
using System.Text;
using System.Data.SQLite;
using XDBExport.Models;

namespace XDBExport.DALs
{
    /// <summary>
    /// 墙(IfcWall)数据访问类。
    /// </summary>
    public class Walls:DALBase<XDBExport.Models.Walls>
    {
        #region 构造函数

		/// <summary>
        /// Walls数据访问类实例。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Walls()
        {
        }

        #endregion

        #region 添加Walls
        /// <summary>
        /// 添加Walls。
        /// </summary>
        /// <param name="model">Models.Walls实体。</param>
        /// <returns>成功返回true，否则返回false。</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Create(XDBExport.Models.Walls model)
        {
            // Builds one INSERT that names every column, including id, so the row's id comes from
            // model.Id and is not generated by this method.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"INSERT INTO ");
            strSql.Append(@"""Walls"" ");
            strSql.Append(@"(");
            strSql.Append(@"is_side_wall,");
            strSql.Append(@"height,");
            strSql.Append(@"thickness,");
            strSql.Append(@"fire_resistance_rating,");
            strSql.Append(@"start_point_x,");
            strSql.Append(@"start_point_y,");
            strSql.Append(@"start_point_z,");
            strSql.Append(@"end_point_x,");
            strSql.Append(@"end_point_y,");
            strSql.Append(@"end_point_z,");
            strSql.Append(@"combustibility,");
            strSql.Append(@"name,");
            strSql.Append(@"domain,");
            strSql.Append(@"transformer,");
            strSql.Append(@"geometry_id,");
            strSql.Append(@"storey_id,");
            strSql.Append(@"is_shell,");
            strSql.Append(@"location,");
            strSql.Append(@"id,");
            strSql.Append(@"guid,");
            strSql.Append(@"user_label,");
            strSql.Append(@"extend_property)");
            strSql.Append(@" VALUES (");
            strSql.Append(@"@is_side_wall,");
            strSql.Append(@"@height,");
            strSql.Append(@"@thickness,");
            strSql.Append(@"@fire_resistance_rating,");
            strSql.Append(@"@start_point_x,");
            strSql.Append(@"@start_point_y,");
            strSql.Append(@"@start_point_z,");
            strSql.Append(@"@end_point_x,");
            strSql.Append(@"@end_point_y,");
            strSql.Append(@"@end_point_z,");
            strSql.Append(@"@combustibility,");
            strSql.Append(@"@name,");
            strSql.Append(@"@domain,");
            strSql.Append(@"@transformer,");
            strSql.Append(@"@geometry_id,");
            strSql.Append(@"@storey_id,");
            strSql.Append(@"@is_shell,");
            strSql.Append(@"@location,");
            strSql.Append(@"@id,");
            strSql.Append(@"@guid,");
            strSql.Append(@"@user_label,");
            strSql.Append(@"@extend_property)");
            // Placeholders are matched to these parameters by name, so their order in the SQL text
            // does not matter; only the positions used in the assignments below must line up with
            // this array.
            SQLiteParameter[] parameters = { 
                                           new SQLiteParameter(@"@is_side_wall",DbType.Boolean,1), 
                                           new SQLiteParameter(@"@height",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@thickness",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@fire_resistance_rating",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@start_point_x",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@start_point_y",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@start_point_z",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@end_point_x",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@end_point_y",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@end_point_z",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@combustibility",DbType.String,255), 
                                           new SQLiteParameter(@"@name",DbType.String,255), 
                                           new SQLiteParameter(@"@domain",DbType.Int32,8), 
                                           new SQLiteParameter(@"@transformer",DbType.String,255), 
                                           new SQLiteParameter(@"@geometry_id",DbType.Int64,8), 
                                           new SQLiteParameter(@"@storey_id",DbType.Int64,8), 
                                           new SQLiteParameter(@"@is_shell",DbType.Boolean,1), 
                                           new SQLiteParameter(@"@location",DbType.String,255), 
                                           new SQLiteParameter(@"@id",DbType.Int64,8), 
                                           new SQLiteParameter(@"@guid",DbType.String,255), 
                                           new SQLiteParameter(@"@user_label",DbType.String,255), 
                                           new SQLiteParameter(@"@extend_property",DbType.String,255) 
                                           };
            // Values are set by array index, so index N must stay the N-th parameter declared
            // above: for example index 12 is @domain and takes model.Domain. Swapping two
            // declarations without swapping these lines would bind each value to the wrong column.
            parameters[0].Value = model.IsSideWall;
            parameters[1].Value = model.Height;
            parameters[2].Value = model.Thickness;
            parameters[3].Value = model.FireResistanceRating;
            parameters[4].Value = model.StartPointX;
            parameters[5].Value = model.StartPointY;
            parameters[6].Value = model.StartPointZ;
            parameters[7].Value = model.EndPointX;
            parameters[8].Value = model.EndPointY;
            parameters[9].Value = model.EndPointZ;
            parameters[10].Value = model.Combustibility;
            parameters[11].Value = model.Name;
            parameters[12].Value = model.Domain;
            parameters[13].Value = model.Transformer;
            parameters[14].Value = model.GeometryId;
            parameters[15].Value = model.StoreyId;
            parameters[16].Value = model.IsShell;
            parameters[17].Value = model.Location;
            parameters[18].Value = model.Id;
            parameters[19].Value = model.Guid;
            parameters[20].Value = model.UserLabel;
            parameters[21].Value = model.ExtendProperty;
            // ExecuteNonQuery gives the number of affected rows, so a one-row INSERT gives 1 and
            // true. There is no try/catch here, so any exception from the helper reaches the
            // caller instead of becoming false.
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
                return true;
            return false;
        }
        #endregion

        #region 修改Walls
        /// <summary>
        /// 修改Walls。
        /// </summary>
        /// <param name="model">Models.Walls实体。</param>
        /// <returns>成功返回true，否则返回false。</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Edit(XDBExport.Models.Walls model)
        {
            // Rewrites every column of the row whose id equals model.Id, so fields left at their
            // defaults on the model overwrite the stored values.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"UPDATE ");
            strSql.Append(@"""Walls"" ");
            strSql.Append(@"SET ");
            strSql.Append(@"""is_side_wall""=@is_side_wall,");
            strSql.Append(@"""height""=@height,");
            strSql.Append(@"""thickness""=@thickness,");
            strSql.Append(@"""fire_resistance_rating""=@fire_resistance_rating,");
            strSql.Append(@"""start_point_x""=@start_point_x,");
            strSql.Append(@"""start_point_y""=@start_point_y,");
            strSql.Append(@"""start_point_z""=@start_point_z,");
            strSql.Append(@"""end_point_x""=@end_point_x,");
            strSql.Append(@"""end_point_y""=@end_point_y,");
            strSql.Append(@"""end_point_z""=@end_point_z,");
            strSql.Append(@"""combustibility""=@combustibility,");
            strSql.Append(@"""name""=@name,");
            strSql.Append(@"""domain""=@domain,");
            strSql.Append(@"""transformer""=@transformer,");
            strSql.Append(@"""geometry_id""=@geometry_id,");
            strSql.Append(@"""storey_id""=@storey_id,");
            strSql.Append(@"""is_shell""=@is_shell,");
            strSql.Append(@"""location""=@location,");
            // id is in the SET list but bound to the same @id used in WHERE, so it is written back
            // with its current value and cannot be changed through _Edit.
            strSql.Append(@"""id""=@id,");
            strSql.Append(@"""guid""=@guid,");
            strSql.Append(@"""user_label""=@user_label,");
            strSql.Append(@"""extend_property""=@extend_property");
            strSql.Append(@" WHERE ");
            // The row is found only by model.Id. If no row has that id, zero rows are affected,
            // _Edit returns false and nothing is inserted.
            strSql.Append(@"""id""=@id");
            SQLiteParameter[] parameters = { 
                                           new SQLiteParameter(@"@is_side_wall",DbType.Boolean,1), 
                                           new SQLiteParameter(@"@height",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@thickness",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@fire_resistance_rating",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@start_point_x",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@start_point_y",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@start_point_z",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@end_point_x",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@end_point_y",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@end_point_z",DbType.Decimal,4), 
                                           new SQLiteParameter(@"@combustibility",DbType.String,255), 
                                           new SQLiteParameter(@"@name",DbType.String,255), 
                                           new SQLiteParameter(@"@domain",DbType.Int32,8), 
                                           new SQLiteParameter(@"@transformer",DbType.String,255), 
                                           new SQLiteParameter(@"@geometry_id",DbType.Int64,8), 
                                           new SQLiteParameter(@"@storey_id",DbType.Int64,8), 
                                           new SQLiteParameter(@"@is_shell",DbType.Boolean,1), 
                                           new SQLiteParameter(@"@location",DbType.String,255), 
                                           new SQLiteParameter(@"@id",DbType.Int64,8), 
                                           new SQLiteParameter(@"@guid",DbType.String,255), 
                                           new SQLiteParameter(@"@user_label",DbType.String,255), 
                                           new SQLiteParameter(@"@extend_property",DbType.String,255) 
                                           };
            // Same index-to-parameter alignment as in _Create: index 18 must stay @id, because it
            // feeds both the SET list and the WHERE match.
            parameters[0].Value = model.IsSideWall;
            parameters[1].Value = model.Height;
            parameters[2].Value = model.Thickness;
            parameters[3].Value = model.FireResistanceRating;
            parameters[4].Value = model.StartPointX;
            parameters[5].Value = model.StartPointY;
            parameters[6].Value = model.StartPointZ;
            parameters[7].Value = model.EndPointX;
            parameters[8].Value = model.EndPointY;
            parameters[9].Value = model.EndPointZ;
            parameters[10].Value = model.Combustibility;
            parameters[11].Value = model.Name;
            parameters[12].Value = model.Domain;
            parameters[13].Value = model.Transformer;
            parameters[14].Value = model.GeometryId;
            parameters[15].Value = model.StoreyId;
            parameters[16].Value = model.IsShell;
            parameters[17].Value = model.Location;
            parameters[18].Value = model.Id;
            parameters[19].Value = model.Guid;
            parameters[20].Value = model.UserLabel;
            parameters[21].Value = model.ExtendProperty;
            // Any affected-row count above zero gives true; zero, meaning no row with that id,
            // gives false.
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
                return true;
            return false;
        }
        #endregion

        #region 清空Walls
        /// <summary>
        /// 清空Walls的所有数据。
        /// </summary>
        /// <returns>成功返回true，否则返回false。</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override bool _Delete()
        {
            // No WHERE clause is added, so the one statement removes every row of Walls.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"DELETE FROM ");
            strSql.Append(@"""Walls""");
            // An empty parameter array is passed so the same ExecuteNonQuery overload used by
            // _Create and _Edit can be called here.
            SQLiteParameter[] parameters = new SQLiteParameter[0];
            // DELETE on an already empty table affects zero rows, so _Delete returns false even
            // though the table ends up empty. Callers cannot use false alone to mean failure.
            if (SqLiteHelper.ExecuteNonQuery(strSql.ToString(), parameters) > 0)
                return true;
            return false;
        }
        #endregion

        #region 查询Walls
        /// <summary>
        /// 返回一个Walls。
        /// </summary>
        /// <returns>返回Models.Walls实体。</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override XDBExport.Models.Walls _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            // The column list and the order of the columns match GetList and GetListByPage, so
            // _CreateObject can read rows from any of these queries by name.
            strSql.Append(@"SELECT ");
            strSql.Append(@"""is_side_wall"",");
            strSql.Append(@"""height"",");
            strSql.Append(@"""thickness"",");
            strSql.Append(@"""fire_resistance_rating"",");
            strSql.Append(@"""start_point_x"",");
            strSql.Append(@"""start_point_y"",");
            strSql.Append(@"""start_point_z"",");
            strSql.Append(@"""end_point_x"",");
            strSql.Append(@"""end_point_y"",");
            strSql.Append(@"""end_point_z"",");
            strSql.Append(@"""combustibility"",");
            strSql.Append(@"""name"",");
            strSql.Append(@"""domain"",");
            strSql.Append(@"""transformer"",");
            strSql.Append(@"""geometry_id"",");
            strSql.Append(@"""storey_id"",");
            strSql.Append(@"""is_shell"",");
            strSql.Append(@"""location"",");
            strSql.Append(@"""id"",");
            strSql.Append(@"""guid"",");
            strSql.Append(@"""user_label"",");
            strSql.Append(@"""extend_property""");
            strSql.Append(@"FROM ");
            strSql.Append(@"""Walls""");
            SQLiteParameter[] parameters = new SQLiteParameter[0];
            // The empty parameter array matches the ExecuteDataSet overload that takes parameters,
            // as in the write methods.
            DataSet ds =  SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // Tables[0] is read without a check, so this relies on the helper returning a DataSet
            // with at least one table even when no rows match.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // The query has neither WHERE nor ORDER BY, so this maps whichever row SQLite
                // returns first and ignores every other row.
                return _CreateObject(ds.Tables[0].Rows[0]);
            }
            // An empty table gives null, not an empty model, so callers must check for null.
            return null;
        }
        #endregion

        #region 实体对象赋值
        /// <summary>
        /// 对象实体赋值。
        /// </summary>
        /// <param name="row">DataRow对象。</param>
        /// <returns>Models.Walls实体。</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override XDBExport.Models.Walls _CreateObject(DataRow row)
        {
            // The model is created before the null check, so a null row yields a model with every
            // property at its default instead of null.
            XDBExport.Models.Walls model=new XDBExport.Models.Walls();
            if (row != null)
            {
                // A SQL NULL arrives as DBNull, whose ToString() is "", so the second test skips
                // NULL columns and leaves the property at its default. The DataRow indexer throws
                // for an unknown column name instead of returning null.
                if(row["is_side_wall"]!=null && row["is_side_wall"].ToString()!="")
                {
                    // Only "1" or any casing of "true" gives true. For example "1", "True" and
                    // "TRUE" give true, while "0", "false" and "2" give false.
                    if((row["is_side_wall"].ToString()=="1")||(row["is_side_wall"].ToString().ToLower()=="true"))
                    {
                        model.IsSideWall=true;
                    }
                    else
                    {
                        model.IsSideWall=false;
                    }
                }
                // Numeric columns follow one pattern: NULL or empty text is skipped, and anything
                // else must parse or the whole mapping throws.
                if(row["height"]!=null && row["height"].ToString()!="")
                {
                    // double.Parse(string) reads the text with the current culture's number format
                    // and throws FormatException for text that is not a number.
                    model.Height=double.Parse(row["height"].ToString());
                }
                if(row["thickness"]!=null && row["thickness"].ToString()!="")
                {
                    model.Thickness=double.Parse(row["thickness"].ToString());
                }
                if(row["fire_resistance_rating"]!=null && row["fire_resistance_rating"].ToString()!="")
                {
                    model.FireResistanceRating=double.Parse(row["fire_resistance_rating"].ToString());
                }
                if(row["start_point_x"]!=null && row["start_point_x"].ToString()!="")
                {
                    model.StartPointX=double.Parse(row["start_point_x"].ToString());
                }
                if(row["start_point_y"]!=null && row["start_point_y"].ToString()!="")
                {
                    model.StartPointY=double.Parse(row["start_point_y"].ToString());
                }
                if(row["start_point_z"]!=null && row["start_point_z"].ToString()!="")
                {
                    model.StartPointZ=double.Parse(row["start_point_z"].ToString());
                }
                if(row["end_point_x"]!=null && row["end_point_x"].ToString()!="")
                {
                    model.EndPointX=double.Parse(row["end_point_x"].ToString());
                }
                if(row["end_point_y"]!=null && row["end_point_y"].ToString()!="")
                {
                    model.EndPointY=double.Parse(row["end_point_y"].ToString());
                }
                if(row["end_point_z"]!=null && row["end_point_z"].ToString()!="")
                {
                    model.EndPointZ=double.Parse(row["end_point_z"].ToString());
                }
                // String columns are checked only against null, so a SQL NULL becomes "" through
                // DBNull.ToString() and never leaves the property null.
                if(row["combustibility"]!=null)
                {
                    model.Combustibility=row["combustibility"].ToString();
                }
                if(row["name"]!=null)
                {
                    model.Name=row["name"].ToString();
                }
                // int.Parse throws OverflowException if the stored value is outside the Int32
                // range, even though SQLite keeps integers as 64-bit.
                if(row["domain"]!=null && row["domain"].ToString()!="")
                {
                    model.Domain=int.Parse(row["domain"].ToString());
                }
                if(row["transformer"]!=null)
                {
                    model.Transformer=row["transformer"].ToString();
                }
                // geometry_id and storey_id are parsed as long, matching the Int64 parameters used
                // when writing.
                if(row["geometry_id"]!=null && row["geometry_id"].ToString()!="")
                {
                    model.GeometryId=long.Parse(row["geometry_id"].ToString());
                }
                if(row["storey_id"]!=null && row["storey_id"].ToString()!="")
                {
                    model.StoreyId=long.Parse(row["storey_id"].ToString());
                }
                // Follows the same rule as is_side_wall: only "1" or a casing of "true" gives
                // true.
                if(row["is_shell"]!=null && row["is_shell"].ToString()!="")
                {
                    if((row["is_shell"].ToString()=="1")||(row["is_shell"].ToString().ToLower()=="true"))
                    {
                        model.IsShell=true;
                    }
                    else
                    {
                        model.IsShell=false;
                    }
                }
                if(row["location"]!=null)
                {
                    model.Location=row["location"].ToString();
                }
                // A NULL or empty id leaves Id at its default, so a model built from such a row
                // would not match any row in _Edit.
                if(row["id"]!=null && row["id"].ToString()!="")
                {
                    model.Id=long.Parse(row["id"].ToString());
                }
                if(row["guid"]!=null)
                {
                    model.Guid=row["guid"].ToString();
                }
                if(row["user_label"]!=null)
                {
                    model.UserLabel=row["user_label"].ToString();
                }
                if(row["extend_property"]!=null)
                {
                    model.ExtendProperty=row["extend_property"].ToString();
                }
            }
            // The result is the same model object created at the start, filled only with the
            // columns that passed their checks.
            return model;
        }
        #endregion
        #region 分页函数
        /// <summary>
        /// 查询Walls。
        /// </summary>
        /// <param name="strWhere">查询条件。</param>
        /// <returns>DataSet对象。</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetList(string strWhere)
        {
            // Selects the same columns as _GetObject, so each returned row can be handed to
            // _CreateObject.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(@"SELECT ");
            strSql.Append(@"""is_side_wall"",");
            strSql.Append(@"""height"",");
            strSql.Append(@"""thickness"",");
            strSql.Append(@"""fire_resistance_rating"",");
            strSql.Append(@"""start_point_x"",");
            strSql.Append(@"""start_point_y"",");
            strSql.Append(@"""start_point_z"",");
            strSql.Append(@"""end_point_x"",");
            strSql.Append(@"""end_point_y"",");
            strSql.Append(@"""end_point_z"",");
            strSql.Append(@"""combustibility"",");
            strSql.Append(@"""name"",");
            strSql.Append(@"""domain"",");
            strSql.Append(@"""transformer"",");
            strSql.Append(@"""geometry_id"",");
            strSql.Append(@"""storey_id"",");
            strSql.Append(@"""is_shell"",");
            strSql.Append(@"""location"",");
            strSql.Append(@"""id"",");
            strSql.Append(@"""guid"",");
            strSql.Append(@"""user_label"",");
            strSql.Append(@"""extend_property""");
            // The leading space keeps FROM apart from the last quoted column name.
            strSql.Append(@" FROM ""Walls""");
            // strWhere must not be null, because Trim is called on it. An empty or whitespace-only
            // string adds no filter and returns every row.
            if (strWhere.Trim()!="")
            {
                // The condition is inserted as given after WHERE, so it must be valid SQLite. For
                // example "storey_id = 3" gives ... FROM "Walls" WHERE storey_id = 3.
                strSql.Append(@" WHERE "+strWhere);
            }
            // This ExecuteDataSet overload takes no parameters, so the values in strWhere must be
            // written into the text itself.
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
        /// <summary>
        /// 获取记录总数。
        /// </summary>
        /// <param name="strWhere">查询条件。</param>
        /// <returns>记录总数。</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override int _GetRecordCount(string strWhere)
        {
            // Uses the same filter rules as _GetList, so with the same strWhere the count equals
            // the number of rows _GetList returns.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"SELECT COUNT(*) FROM ""Walls""");
            if (strWhere.Trim() != "")
            {
                strSql.Append(@" WHERE " + strWhere);
            }
            // Expects the single value that COUNT(*) produces.
            object obj = SqLiteHelper.ExecuteOne(strSql.ToString());
            // A null result is treated as zero rows.
            if (obj == null)
            {
                return 0;
            }
            else
            {
                // Convert.ToInt32 narrows SQLite's 64-bit count and would throw OverflowException
                // above Int32.MaxValue.
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 分页获取数据列表。
        /// </summary>
        /// <param name="strWhere">查询条件。</param>
        /// <param name="orderby">排序语句。</param>
        /// <param name="startIndex">开始位置。</param>
        /// <param name="endIndex">结束位置。</param>
        /// <returns>DataSet对象。</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            // The inner query numbers the filtered rows and the outer query keeps one range of
            // those numbers. The split is needed because a window function's result cannot be
            // tested in the WHERE of the same SELECT.
            StringBuilder strSql=new StringBuilder();
            strSql.Append(@"SELECT * FROM ( ");
            strSql.Append(@"SELECT ");
            strSql.Append(@"""is_side_wall"",");
            strSql.Append(@"""height"",");
            strSql.Append(@"""thickness"",");
            strSql.Append(@"""fire_resistance_rating"",");
            strSql.Append(@"""start_point_x"",");
            strSql.Append(@"""start_point_y"",");
            strSql.Append(@"""start_point_z"",");
            strSql.Append(@"""end_point_x"",");
            strSql.Append(@"""end_point_y"",");
            strSql.Append(@"""end_point_z"",");
            strSql.Append(@"""combustibility"",");
            strSql.Append(@"""name"",");
            strSql.Append(@"""domain"",");
            strSql.Append(@"""transformer"",");
            strSql.Append(@"""geometry_id"",");
            strSql.Append(@"""storey_id"",");
            strSql.Append(@"""is_shell"",");
            strSql.Append(@"""location"",");
            strSql.Append(@"""id"",");
            strSql.Append(@"""guid"",");
            strSql.Append(@"""user_label"",");
            // The trailing comma here leads into the ROW_NUMBER column added next.
            strSql.Append(@"""extend_property"",");
            // orderby must not be null. An empty or blank value numbers the rows by id.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                // orderby is inserted as given inside OVER, for example "height DESC" gives
                // ROW_NUMBER() OVER (order by height DESC).
                strSql.Append("ROW_NUMBER() OVER (order by " + orderby);
            }
            else
            {
                strSql.Append(@"ROW_NUMBER() OVER (order by ""id""");
            }
            // Closes the OVER parenthesis opened by either branch and names the column RowNumber,
            // which the outer WHERE filters on.
            strSql.Append(@") as RowNumber");
            strSql.Append(@" FROM ""Walls""");
            // The filter is applied before numbering, so RowNumber runs 1, 2, 3 and so on over
            // matching rows only, and pages stay contiguous within the filtered set.
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                strSql.Append(@" WHERE " + strWhere);
            }
            // The subquery is aliased tb so the outer SELECT * can read from it.
            strSql.Append(@" ) ""tb"" ");
            // ROW_NUMBER starts at 1 and BETWEEN includes both ends. With startIndex 11 and
            // endIndex 20 the result is rows 11 through 20, ten rows. If startIndex is greater
            // than endIndex, no rows are returned.
            strSql.AppendFormat(@" WHERE RowNumber BETWEEN {0} AND {1}", startIndex, endIndex);

            // Each returned row also carries the RowNumber column. _CreateObject reads columns by
            // name, so it ignores RowNumber.
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
        #endregion
    }
}
