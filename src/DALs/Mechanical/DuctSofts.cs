/*
 * Maps a soft-duct model onto the MEP_DuctSoft table. It names the table and extends the insert
 * parameters built by MepGraphicDALBase with four more columns, each read from the model through
 * GetModelValue.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Mechanical;

namespace XDBExport.DALs.Mechanical
{
    public class DuctSofts : MepGraphicDALBase<Models.Mechanical.DuctSofts>
    {
        protected override string GetTableName()
        {
            return "MEP_DuctSoft";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.DuctSofts model)
        {
            // Starting from the base dictionary keeps the inherited columns. Dictionary.Add throws
            // ArgumentException if the base already holds any key added below, so new keys must
            // not repeat inherited ones.
            var paramDict = base.GetInsertParameters(model);

            paramDict.Add("SECT_TYPE", new SQLiteParameter("@SECT_TYPE", DbType.String, 255) { Value = GetModelValue(model.SectType) });
            paramDict.Add("DUCT_SOFT_WIDTH", new SQLiteParameter("@DUCT_SOFT_WIDTH", DbType.Double, 8) { Value = GetModelValue(model.DuctSoftWidth) });
            paramDict.Add("DUCT_SOFT_HEIGHT", new SQLiteParameter("@DUCT_SOFT_HEIGHT", DbType.Double, 8) { Value = GetModelValue(model.DuctSoftHeight) });
            paramDict.Add("SYSTEM_NUMBER", new SQLiteParameter("@SYSTEM_NUMBER", DbType.String, 255) { Value = GetModelValue(model.SystemNumber) });

            return paramDict;
        }
    }
}
