/*
 * Builds the SQLite insert parameters for rows of space_table. It adds the space's name,
 * elevation, occupancy, size, air flow, type and boundary data to the base graphic columns.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Mechanical;

namespace XDBExport.DALs.Mechanical
{
    public class Spaces : MepGraphicDALBase<Models.Mechanical.Spaces>
    {
        protected override string GetTableName()
        {
            return "space_table";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.Spaces model)
        {
            // Twelve space columns are appended to the base entries. A key that repeats a base
            // column would make Dictionary.Add throw.
            var ret = base.GetInsertParameters(model);
            ret.Add("f_space_name", new SQLiteParameter("@f_space_name", DbType.String, 255) {Value = GetModelValue(model.SpaceName)});
            ret.Add("f_space_elevation", new SQLiteParameter("@f_space_elevation", DbType.Double, 8) {Value = GetModelValue(model.SpaceElevation)});
            ret.Add("f_fa_vol_per_person", new SQLiteParameter("@f_fa_vol_per_person", DbType.Double, 8) {Value = GetModelValue(model.FreshAirVolumePerPerson)});
            // NumberOfPeople is declared as an 8-byte Double, not an integer, so fractional
            // occupancy values are kept.
            ret.Add("f_num_people", new SQLiteParameter("@f_num_people", DbType.Double, 8) {Value = GetModelValue(model.NumberOfPeople)});
            ret.Add("f_area", new SQLiteParameter("@f_area", DbType.Double, 8) {Value = GetModelValue(model.Area)});
            ret.Add("f_vol", new SQLiteParameter("@f_vol", DbType.Double, 8) {Value = GetModelValue(model.Volume)});
            // The fresh air volume is read from the model, not derived here from the per-person
            // rate and the head count.
            ret.Add("f_fa_vol", new SQLiteParameter("@f_fa_vol", DbType.Double, 8) {Value = GetModelValue(model.FreshAirVolume)});
            ret.Add("f_cond_type", new SQLiteParameter("@f_cond_type", DbType.String, 255) {Value = GetModelValue(model.ConditionType)});
            ret.Add("f_space_type", new SQLiteParameter("@f_space_type", DbType.String, 255) {Value = GetModelValue(model.SpaceType)});
            ret.Add("f_real_air", new SQLiteParameter("@f_real_air", DbType.Double, 8) {Value = GetModelValue(model.ActualAirSupply)});
            ret.Add("f_real_exhaust", new SQLiteParameter("@f_real_exhaust", DbType.Double, 8) {Value = GetModelValue(model.ActualExhaust)});
            // BoundaryLoops is sent as a single string parameter declared with size 255. Whatever
            // form the model gives it ends up in one text column.
            ret.Add("f_loops", new SQLiteParameter("@f_loops", DbType.String, 255) {Value = GetModelValue(model.BoundaryLoops)});
            return ret;
        }
    }
}
