/*
 * Builds the SQLite insert parameters for rows of outdoor_unit_table. It adds the unit's
 * efficiency and cooling data to the base graphic columns.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Mechanical;

namespace XDBExport.DALs.Mechanical
{
    public class OutDoorUnits : MepGraphicDALBase<Models.Mechanical.OutDoorUnits>
    {
        protected override string GetTableName()
        {
            return "outdoor_unit_table";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.OutDoorUnits model)
        {
            // The base set is extended with three doubles (IPLV, cooling capacity, EER) and the
            // string cooling type. Each value goes through GetModelValue.
            var ret = base.GetInsertParameters(model);
            ret.Add("f_iplv", new SQLiteParameter("@f_iplv", DbType.Double, 8) {Value = GetModelValue(model.IPLV)});
            ret.Add("f_cooling", new SQLiteParameter("@f_cooling", DbType.Double, 8) {Value = GetModelValue(model.CoolingCapacity)});
            ret.Add("f_cooling_type", new SQLiteParameter("@f_cooling_type", DbType.String, 255) {Value = GetModelValue(model.CoolingType)});
            ret.Add("f_eer", new SQLiteParameter("@f_eer", DbType.Double, 8) {Value = GetModelValue(model.EER)});
            return ret;
        }
    }
}
