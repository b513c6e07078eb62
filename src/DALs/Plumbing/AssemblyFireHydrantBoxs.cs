/*
 * Supplies the database table name and the insert parameters for one kind of MEP graphic record,
 * adding three columns to the set the generic base class builds for every graphic element.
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
    public class AssemblyFireHydrantBoxs : MepGraphicDALBase<XDBExport.Models.Plumbing.AssemblyFireHydrantBoxs>
    {
        /// <summary>
        /// The plain name: _Create puts it inside square brackets itself.
        /// </summary>
        protected override string GetTableName()
        {
            return "AssemblyFireHydrantBoxs";
        }

        protected override Dictionary<String, SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.AssemblyFireHydrantBoxs model)
        {
            // The base parameters come first, so Dictionary.Add throws ArgumentException if any
            // key below is already among them; the column names must stay distinct from the base
            // ones.
            Dictionary<string, SQLiteParameter> result = base.GetInsertParameters(model);
            // Each dictionary key equals its parameter's name, so a rename must change both
            // together.
            result.Add("BoxName", new SQLiteParameter("BoxName", DbType.String , 255) { Value = GetModelValue(model.BoxName) });
            result.Add("BoxElevation", new SQLiteParameter("BoxElevation", DbType.Double , 8) { Value = GetModelValue(model.BoxElevation) });
            result.Add("DesignFlow", new SQLiteParameter("DesignFlow", DbType.Double , 8) { Value = GetModelValue(model.DesignFlow) });
            return result;
        }
    }
}
