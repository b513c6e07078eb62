/*
 * Builds the SQLite insert parameters for rows of broadcast_table. It starts from the column set
 * that the MEP graphic base class produces and adds the broadcast name, type, dimensions,
 * elevation, equipment type and electrical ratings.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Electrical;

namespace XDBExport.DALs.Electrical
{
    public class Broadcasts : MepGraphicDALBase<Models.Electrical.Broadcasts>
    {
        /// <summary>
        /// Names the table that rows from this class go to; the other data access classes here
        /// differ from it only in this name and in their columns.
        /// </summary>
        protected override string GetTableName()
        {
            return "broadcast_table";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Electrical.Broadcasts model)
        {
            // Starts from the base dictionary so the shared graphic columns stay in.
            // Dictionary.Add throws if a key already exists, so none of the keys added below may
            // repeat a base column.
            var ret = base.GetInsertParameters(model);
            // Each key is its parameter name without the @ prefix. Strings are declared with size
            // 255 and doubles with size 8, and every value goes through GetModelValue rather than
            // being assigned raw.
            ret.Add("f_broadcast_name", new SQLiteParameter("@f_broadcast_name", DbType.String, 255) {Value = GetModelValue(model.BroadcastName)});
            ret.Add("f_broadcast_type", new SQLiteParameter("@f_broadcast_type", DbType.String, 255) {Value = GetModelValue(model.BroadcastType)});
            ret.Add("f_broadcast_length", new SQLiteParameter("@f_broadcast_length", DbType.Double, 8) {Value = GetModelValue(model.BroadcastLength)});
            ret.Add("f_broadcast_width", new SQLiteParameter("@f_broadcast_width", DbType.Double, 8) {Value = GetModelValue(model.BroadcastWidth)});
            ret.Add("f_broadcast_height", new SQLiteParameter("@f_broadcast_height", DbType.Double, 8) {Value = GetModelValue(model.BroadcastHeight)});
            ret.Add("f_broadcast_elevation", new SQLiteParameter("@f_broadcast_elevation", DbType.Double, 8) {Value = GetModelValue(model.BroadcastElevation)});
            ret.Add("f_broadcast_equipmenttype", new SQLiteParameter("@f_broadcast_equipmenttype", DbType.String, 255) {Value = GetModelValue(model.BroadcastEquipmentType)});
            // The last four keys have no f_broadcast_ prefix, so their column names are not
            // grouped with the ones above.
            ret.Add("operatingvoltage", new SQLiteParameter("@operatingvoltage", DbType.Double, 8) {Value = GetModelValue(model.OperatingVoltage)});
            ret.Add("powerconsumption", new SQLiteParameter("@powerconsumption", DbType.Double, 8) {Value = GetModelValue(model.PowerConsumption)});
            ret.Add("protectionlevel", new SQLiteParameter("@protectionlevel", DbType.String, 255) {Value = GetModelValue(model.ProtectionLevel)});
            ret.Add("installationmethod", new SQLiteParameter("@installationmethod", DbType.String, 255) {Value = GetModelValue(model.InstallationMethod)});
            return ret;
        }
    }
}
