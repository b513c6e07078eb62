using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Mechanical;

namespace XDBExport.DALs.Mechanical
{
    public class HVACBCs : MepDALBase<Models.Mechanical.HVACBCs>
    {
        protected override string GetTableName()
        {
            return "MEP_HVACBC";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.HVACBCs model)
        {
            var paramDict = base.GetInsertParameters(model);

            // This is the only column added to the inherited set, and it is bound as a 4-byte
            // Int32.
            paramDict.Add("ITEMIZED_MEASUREMENT_SYSTEM", new SQLiteParameter("@ITEMIZED_MEASUREMENT_SYSTEM", DbType.Int32, 4) { Value = GetModelValue(model.ItemizedMeasurementSystem) });

            return paramDict;
        }
    }
}
