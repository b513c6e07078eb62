/*
 * Builds the SQLite insert parameters for rows of roof_top_ahu_table. It adds efficiency and
 * cooling columns to the base graphic set.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Mechanical;

namespace XDBExport.DALs.Mechanical
{
    public class RoofTopAHUs : MepGraphicDALBase<Models.Mechanical.RoofTopAHUs>
    {
        protected override string GetTableName()
        {
            return "roof_top_ahu_table";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.RoofTopAHUs model)
        {
            // These are the same three keys that OutDoorUnits adds, without f_iplv and in a
            // different order. A change to one class's cooling columns may need a matching change
            // in the other.
            var ret = base.GetInsertParameters(model);
            ret.Add("f_eer", new SQLiteParameter("@f_eer", DbType.Double, 8) {Value = GetModelValue(model.EER)});
            ret.Add("f_cooling", new SQLiteParameter("@f_cooling", DbType.Double, 8) {Value = GetModelValue(model.CoolingCapacity)});
            ret.Add("f_cooling_type", new SQLiteParameter("@f_cooling_type", DbType.String, 255) {Value = GetModelValue(model.CoolingType)});
            return ret;
        }
    }
}
