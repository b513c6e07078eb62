/*
 * Maps Slabs model objects to rows of the SQLite table Slabs and back, by overriding the DALBase
 * members. _Create and _Edit bind sixteen model fields to named parameters by fixed array index,
 * and report success when SqLiteHelper says at least one row changed. _GetObject, _GetList and
 * _GetListByPage read rows back, and _CreateObject turns one DataRow into a model. Filters and
 * orderings arrive as raw SQL fragments that are appended to the statement text.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Text;
using XDBExport.Models;

namespace XDBExport.DALs
{
    /// <summary>
    /// Data access for the Slabs table. Each method builds its SQL text and runs it through the
    /// helper in SqLiteHelper.
    /// </summary>
    public class Slabs : DALBase<XDBExport.Models.Slabs>
    {
        public Slabs() : base() { }

        /// <summary>
        /// Inserts one row with all sixteen columns, including Id, so the caller supplies the key
        /// value. A successful single-row insert affects one row, so the method returns true.
        /// </summary>
        internal override bool _Create(Models.Slabs model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Slabs(");
            // The column list, the values list and the parameter array below must stay in the same
            // order. The parameter names link each placeholder to its parameter, but the
            // assignments below use array indexes 0 to 15.
            strSql.Append("FireResistanceRating,Thickness,IsRoof,Area,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty,PlatformWidth)");
            strSql.Append(" values (");
            strSql.Append("@FireResistanceRating,@Thickness,@IsRoof,@Area,@Name,@Domain,@Transformer,@GeometryId,@StoreyId,@IsShell,@Location,@Id,@Guid,@UserLabel,@ExtendProperty,@PlatformWidth)");

            // Index 11 is @Id. The assignment block relies on each parameter keeping its position
            // in this array.
            SQLiteParameter[] parameters =
            {
                new SQLiteParameter("@FireResistanceRating",DbType.Decimal,4),
                new SQLiteParameter("@Thickness",DbType.Decimal,4),
                new SQLiteParameter("@IsRoof",DbType.String,255),
                new SQLiteParameter("@Area",DbType.Decimal,4),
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
                new SQLiteParameter("@ExtendProperty",DbType.String,255),
                new SQLiteParameter("@PlatformWidth",DbType.Decimal,4)
            };
            parameters[0].Value = model.FireResistanceRating;
            parameters[1].Value = model.Thickness;
            parameters[2].Value = model.IsRoof;
            parameters[3].Value = model.Area;
            parameters[4].Value = model.Name;
            parameters[5].Value = model.Domain;
            parameters[6].Value = model.Transformer;
            parameters[7].Value = model.GeometryId;
            parameters[8].Value = model.StoreyId;
            parameters[9].Value = model.IsShell;
            parameters[10].Value = model.Location;
            parameters[11].Value = model.Id;
            parameters[12].Value = model.Guid;
            parameters[13].Value = model.UserLabel;
            parameters[14].Value = model.ExtendProperty;
            parameters[15].Value = model.PlatformWidth;
            // ExecuteNonQuery's result is treated as the count of affected rows. Only a positive
            // count maps to true.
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
        /// Updates the row whose Id equals model.Id. Id also appears in the SET list, but it is set
        /// to the value it was matched on, so the key does not change. A model whose Id matches no
        /// row affects zero rows, and the method returns false without inserting anything.
        /// </summary>
        internal override bool _Edit(Models.Slabs model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Slabs set ");
            strSql.Append("FireResistanceRating=@FireResistanceRating,");
            strSql.Append("Thickness=@Thickness,");
            strSql.Append("IsRoof=@IsRoof,");
            strSql.Append("Area=@Area,");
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
            strSql.Append("ExtendProperty=@ExtendProperty,");
            strSql.Append("PlatformWidth=@PlatformWidth");
            // The filter reuses the same @Id parameter as the SET list, so one value serves both.
            strSql.Append(" where Id=@Id");
            SQLiteParameter[] parameters =
            {
                new SQLiteParameter("@FireResistanceRating",DbType.Decimal,4),
                new SQLiteParameter("@Thickness",DbType.Decimal,4),
                new SQLiteParameter("@IsRoof",DbType.String,255),
                new SQLiteParameter("@Area",DbType.Decimal,4),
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
                new SQLiteParameter("@ExtendProperty",DbType.String,255),
                new SQLiteParameter("@PlatformWidth",DbType.Decimal,4)
            };
            // Same index order as the parameter array above. Keep it in step with the array and
            // with _Create.
            parameters[0].Value = model.FireResistanceRating;
            parameters[1].Value = model.Thickness;
            parameters[2].Value = model.IsRoof;
            parameters[3].Value = model.Area;
            parameters[4].Value = model.Name;
            parameters[5].Value = model.Domain;
            parameters[6].Value = model.Transformer;
            parameters[7].Value = model.GeometryId;
            parameters[8].Value = model.StoreyId;
            parameters[9].Value = model.IsShell;
            parameters[10].Value = model.Location;
            parameters[11].Value = model.Id;
            parameters[12].Value = model.Guid;
            parameters[13].Value = model.UserLabel;
            parameters[14].Value = model.ExtendProperty;
            parameters[15].Value = model.PlatformWidth;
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
        /// Has no where clause, so it removes every row in Slabs. If the helper reports no affected
        /// rows, as with an already empty table, the method returns false.
        /// </summary>
        internal override bool _Delete()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Slabs ");
            // The statement has no placeholders, so an empty parameter array is passed.
            SQLiteParameter[] parameters = { };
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
        /// Returns a model built from one row, or null when the table is empty. There is no order
        /// by, so SQL does not define which row "limit 1" picks.
        /// </summary>
        internal override Models.Slabs _GetObject()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  FireResistanceRating,Thickness,IsRoof,Area,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty,PlatformWidth from Slabs ");
            strSql.Append(" limit 1");
            SQLiteParameter[] parameters = { };
            DataSet ds = SqLiteHelper.ExecuteDataSet(strSql.ToString(), parameters);
            // An empty result yields null here, not an empty model.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return _CreateObject(ds.Tables[0].Rows[0]);
            }

            return null;
        }

        /// <summary>
        /// Builds a model from one row. A null row gives a model with default values. The DataRow
        /// indexer needs every one of the sixteen columns to exist in the row; the selects in this
        /// class provide them. A NULL column reads as DBNull, whose ToString is "". The checks that
        /// test for "" therefore leave that field at its default.
        /// </summary>
        internal override Models.Slabs _CreateObject(DataRow row)
        {
            Models.Slabs model = new Models.Slabs();
            if (row != null)
            {
                // The numeric columns go through their text form and double.Parse, which uses the
                // current culture. The text produced by ToString must therefore parse back under
                // that same culture.
                if (row["FireResistanceRating"] != null && row["FireResistanceRating"].ToString() != "")
                {
                    model.FireResistanceRating = double.Parse(row["FireResistanceRating"].ToString());
                }
                if (row["Thickness"] != null && row["Thickness"].ToString() != "")
                {
                    model.Thickness = double.Parse(row["Thickness"].ToString());
                }
                if (row["IsRoof"] != null && row["IsRoof"].ToString() != "")
                {
                    // IsRoof is kept as text and copied as it is, unlike IsShell, which becomes a
                    // bool.
                    model.IsRoof = row["IsRoof"].ToString();
                }
                if (row["Area"] != null && row["Area"].ToString() != "")
                {
                    model.Area = double.Parse(row["Area"].ToString());
                }
                // This column is tested only for null, not for "". A NULL Name (DBNull) therefore
                // becomes the empty string rather than keeping the model default. The same holds
                // for Transformer, Location, Guid, UserLabel and ExtendProperty.
                if (row["Name"] != null)
                {
                    model.Name = row["Name"].ToString();
                }
                if (row["Domain"] != null && row["Domain"].ToString() != "")
                {
                    // Domain uses int.Parse, so a stored value outside the Int32 range throws
                    // here.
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
                    // "1" or "true" in any letter case gives true. Any other non-empty text, such
                    // as "0" or "False", gives false. An empty value leaves the default.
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
                if (row["PlatformWidth"] != null && row["PlatformWidth"].ToString() != "")
                {
                    model.PlatformWidth = double.Parse(row["PlatformWidth"].ToString());
                }
            }
            return model;
        }

        /// <summary>
        /// strWhere is appended verbatim after "where". A blank or whitespace-only string returns
        /// all rows. Callers must pass "" rather than null for no filter, because Trim is called on
        /// it.
        /// </summary>
        internal override DataSet _GetList(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select  FireResistanceRating,Thickness,IsRoof,Area,Name,Domain,Transformer,GeometryId,StoreyId,IsShell,Location,Id,Guid,UserLabel,ExtendProperty,PlatformWidth ");
            strSql.Append(" FROM Slabs ");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" where " + strWhere);
            }

            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }

        /// <summary>
        /// count(0) counts every row that matches the optional strWhere. strWhere has the same rule
        /// as in _GetList: "" means no filter, and null is not allowed. A null result gives 0, and
        /// otherwise the value is converted with Convert.ToInt32.
        /// </summary>
        internal override int _GetRecordCount(string strWhere)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(0) FROM Slabs ");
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
        /// Numbers the rows with ROW_NUMBER() in the chosen order, starting at 1. The outer query
        /// keeps the numbers from startIndex to endIndex, inclusive. For example, startIndex 11 and
        /// endIndex 20 return the second page of ten rows.
        /// </summary>
        internal override DataSet _GetListByPage(string strWhere, string orderby, int startIndex, int endIndex)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT * FROM ( ");
            strSql.Append(" SELECT ROW_NUMBER() OVER (");
            // The text is prefixed with "T.", so "Area desc" becomes "order by T.Area desc". An
            // empty or blank value falls back to the highest Id first. Because Trim is called,
            // orderby must not be null.
            if (!string.IsNullOrEmpty(orderby.Trim()))
            {
                strSql.Append("order by T." + orderby);
            }
            else
            {
                strSql.Append("order by T.Id desc");
            }

            // Each returned row carries an extra Row column in front of the Slabs columns.
            strSql.Append(")AS Row, T.*  from Slabs T ");
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                // The filter is applied inside the subquery, before the outer range check. The row
                // numbers therefore count only the matching rows.
                strSql.Append(" WHERE " + strWhere);
            }

            strSql.Append(" ) TT");
            // Both bounds are included, so startIndex 1 and endIndex 1 return a single row.
            strSql.AppendFormat(" WHERE TT.Row between {0} and {1}", startIndex, endIndex);
            return SqLiteHelper.ExecuteDataSet(strSql.ToString());
        }
    }
}
