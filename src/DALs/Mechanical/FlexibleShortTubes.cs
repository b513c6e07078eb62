using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Mechanical;

namespace XDBExport.DALs.Mechanical
{
    public class FlexibleShortTubes : MepGraphicDALBase<Models.Mechanical.FlexibleShortTubes>
    {
        protected override string GetTableName()
        {
            return "MEP_FLEXIBLESHORTTUBE";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.FlexibleShortTubes model)
        {
            // The four keys added below join the inherited ones. A key already present in the base
            // dictionary would make Add throw ArgumentException.
            var paramDict = base.GetInsertParameters(model);

            paramDict.Add("SECT_TYPE", new SQLiteParameter("@SECT_TYPE", DbType.String, 255) { Value = GetModelValue(model.SectType) });
            paramDict.Add("WIDTH", new SQLiteParameter("@WIDTH", DbType.Double, 8) { Value = GetModelValue(model.Width) });
            paramDict.Add("HEIGHT", new SQLiteParameter("@HEIGHT", DbType.Double, 8) { Value = GetModelValue(model.Height) });
            paramDict.Add("LENGTH", new SQLiteParameter("@LENGTH", DbType.Double, 8) { Value = GetModelValue(model.Length) });

            return paramDict;
        }
    }
}
