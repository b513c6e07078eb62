/*
 * Maps the MepXDBInternalDataInformations model onto the table of that name. It returns the table
 * name and appends type, plugin and version columns to the insert parameters built by MepDALBase.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using XDBExport.Models.Common.MEP;

namespace XDBExport.DALs.Common.MEP
{
    public class MepXDBInternalDataInformations : MepDALBase<XDBExport.Models.Common.MEP.MepXDBInternalDataInformations>
    {
        protected override string GetTableName()
        {
            return "MepXDBInternalDataInformations";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Common.MEP.MepXDBInternalDataInformations model)
        {
            // Dictionary.Add throws if a key is already present, so these column names must differ
            // from those the base added.
            var parameters = base.GetInsertParameters(model);

            // XdbType is stored as its int value, without passing through GetModelValue like the
            // string columns do.
            parameters.Add("XdbType", new SQLiteParameter("XdbType", System.Data.DbType.Int32, 4) { Value = (int)model.XdbType});
            parameters.Add("PluginVersion", new SQLiteParameter("PluginVersion", System.Data.DbType.String, 255) { Value = GetModelValue(model.PluginVersion) });
            parameters.Add("VersionNo", new SQLiteParameter("VersionNo", System.Data.DbType.String, 255) { Value = GetModelValue(model.VersionNo) });
            parameters.Add("VersionName", new SQLiteParameter("VersionName", System.Data.DbType.String, 255) { Value = GetModelValue(model.VersionName) });
            return parameters;
        }
    }
}
