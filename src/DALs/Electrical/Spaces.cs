/*
 * Supplies the Spaces table name and extends the MepGraphicDALBase insert parameters with three
 * columns: a string name of size 255 and two Double values of size 8 for illuminance and lighting
 * power density.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace XDBExport.DALs.Electrical
{
    /// <summary>
    /// 房间 数据访问对象
    /// </summary>
    public class Spaces : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Electrical.Spaces>
    {
        protected override string GetTableName()
        {
            return "Spaces";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Electrical.Spaces model)
        {
            // As in the other electrical DALs, a key duplicating one from the base set would make
            // Dictionary.Add throw.
            Dictionary<string, SQLiteParameter> parameters = base.GetInsertParameters(model);
            parameters.Add("SpaceName", new SQLiteParameter("@SpaceName", DbType.String, 255) { Value = GetModelValue(model.SpaceName) });
            parameters.Add("IlluminanceStandardValue", new SQLiteParameter("@IlluminanceStandardValue", DbType.Double, 8) { Value = GetModelValue(model.IlluminanceStandardValue) });
            parameters.Add("LightingPowerDensityLimit", new SQLiteParameter("@LightingPowerDensityLimit", DbType.Double, 8) { Value = GetModelValue(model.LightingPowerDensityLimit) });
            return parameters;
        }
    }
}
