/*
 * Supplies the database table name and the insert parameters for one kind of MEP graphic record:
 * the generic base class builds the shared columns, and this class appends seven more, in the
 * order shown, to that same dictionary.
 */
using System;
using System.Collections.Generic;

using System.Data.SQLite;
using XDBExport.Models.Plumbing;
using XDBExport.DALs.Common;
using XDBExport.DALs.Common.MEP;
using System.Data;

namespace XDBExport.DALs.Plumbing
{
    public class Bathtubs : MepGraphicDALBase<XDBExport.Models.Plumbing.Bathtubs>
    {
        protected override string GetTableName()
        {
            // The plain name: _Create puts it inside square brackets itself.
            return "Bathtubs";
        }

        protected override Dictionary<String, SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.Bathtubs model)
        {
            // Dictionary.Add throws ArgumentException on a key the base already added, so these
            // column names must differ from the base ones.
            Dictionary<string, SQLiteParameter> result = base.GetInsertParameters(model);
            // The key and the parameter name are the same string here, so renaming a column means
            // changing both.
            result.Add("BathtubName", new SQLiteParameter("BathtubName", DbType.String , 255) { Value = GetModelValue(model.BathtubName) });
            result.Add("BathtubType", new SQLiteParameter("BathtubType", DbType.String , 255) { Value = GetModelValue(model.BathtubType) });
            result.Add("BathtubLength", new SQLiteParameter("BathtubLength", DbType.Double , 8) { Value = GetModelValue(model.BathtubLength) });
            result.Add("BathtubWidth", new SQLiteParameter("BathtubWidth", DbType.Double , 8) { Value = GetModelValue(model.BathtubWidth) });
            result.Add("BathtubHeight", new SQLiteParameter("BathtubHeight", DbType.Double , 8) { Value = GetModelValue(model.BathtubHeight) });
            result.Add("BathtubElevation", new SQLiteParameter("BathtubElevation", DbType.Double , 8) { Value = GetModelValue(model.BathtubElevation) });
            // This column is bound as a 32-bit integer (size 4), unlike the other six, which are
            // strings of up to 255 characters or 8-byte doubles.
            result.Add("HasTrap", new SQLiteParameter("HasTrap", DbType.Int32 , 4) { Value = GetModelValue(model.HasTrap) });
            return result;
        }
    }
}
