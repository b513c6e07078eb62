/*
 * Maps the MepXDBInformations model onto the MepXDBInformations table. It returns the table name
 * and appends hash, unit-type and software columns to the insert parameters built by MepDALBase.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using XDBExport.Models.Common.MEP;

namespace XDBExport.DALs.Common.MEP
{
    public class MepXDBInformations : MepDALBase<XDBExport.Models.Common.MEP.MepXDBInformations>
    {
        protected override string GetTableName()
        {
            return "MepXDBInformations";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Common.MEP.MepXDBInformations model)
        {
            // Dictionary.Add throws if a key is already present, so these column names must differ
            // from those the base added.
            var parameters = base.GetInsertParameters(model);

            parameters.Add("Md5", new SQLiteParameter("Md5", System.Data.DbType.String, 255) { Value = GetModelValue(model.Md5) });
            // The enum goes in as its int value, without passing through GetModelValue.
            parameters.Add("VerticesUnitType", new SQLiteParameter("VerticesUnitType", System.Data.DbType.Int32, 4) { Value = (int)model.VerticesUnitType});
            parameters.Add("SoftwareVersion", new SQLiteParameter("SoftwareVersion", System.Data.DbType.String, 255) { Value = GetModelValue(model.SoftwareVersion) });
            parameters.Add("SoftwareName", new SQLiteParameter("SoftwareName", System.Data.DbType.String, 255) { Value = GetModelValue(model.SoftwareName) });
            return parameters;
        }
    }
}
