/*
 * Maps the MepTextures model onto the MepTextures table. It returns the table name and extends the
 * insert parameters from MepDALBase with size, rotation, name, file bytes and file-type columns.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using XDBExport.Models.Common.MEP;

namespace XDBExport.DALs.Common.MEP
{
    public class MepTextures : MepDALBase<XDBExport.Models.Common.MEP.MepTextures>
    {
        protected override string GetTableName()
        {
            return "MepTextures";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Common.MEP.MepTextures model)
        {
            // The base parameters come first, and Dictionary.Add throws on a duplicate key, so no
            // column added here may reuse a name the base already registered.
            var parameters = base.GetInsertParameters(model);

            parameters.Add("SizeX", new SQLiteParameter("SizeX", System.Data.DbType.Double, 8) { Value = GetModelValue(model.SizeX) });
            parameters.Add("SizeY", new SQLiteParameter("SizeY", System.Data.DbType.Double, 8) { Value = GetModelValue(model.SizeY) });
            parameters.Add("RotAng", new SQLiteParameter("RotAng", System.Data.DbType.Double, 8) { Value = GetModelValue(model.RotAng) });
            parameters.Add("Name", new SQLiteParameter("Name", System.Data.DbType.String, 255) { Value = GetModelValue(model.Name) });
            parameters.Add("Files", new SQLiteParameter("Files", System.Data.DbType.Binary, int.MaxValue) { Value = GetModelValue(model.Files) });
            // The enum is written as its int value and skips GetModelValue, unlike the other
            // columns.
            parameters.Add("TextrueFileType", new SQLiteParameter("TextrueFileType", System.Data.DbType.Int32, 4) { Value = (int)model.TextrueFileType});
            return parameters;
        }
    }
}
