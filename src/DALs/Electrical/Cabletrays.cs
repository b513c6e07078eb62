/*
 * Builds the SQLite insert parameters for rows of cable_tray_table. It adds twelve columns to the
 * base graphic column set: tray type, cover flag, section size, length, start and end elevations
 * and offsets, bottom and top elevations, and system name.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Electrical;

namespace XDBExport.DALs.Electrical
{
    public class Cabletrays : MepGraphicDALBase<Models.Electrical.Cabletrays>
    {
        protected override string GetTableName()
        {
            return "cable_tray_table";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Electrical.Cabletrays model)
        {
            // The base entries come first. A key added here that matches one of them would make
            // Dictionary.Add throw and stop the whole parameter build.
            var ret = base.GetInsertParameters(model);
            ret.Add("f_cabletray_type", new SQLiteParameter("@f_cabletray_type", DbType.String, 255)
                {Value = GetModelValue(model.CabletrayType)});
            // HasCover is sent as a 4-byte Int32. It is the only column in this class that is
            // neither a string nor a double.
            ret.Add("f_cabletray_cover", new SQLiteParameter("@f_cabletray_cover", DbType.Int32, 4) {Value = GetModelValue(model.HasCover)});
            ret.Add("f_cabletray_sectwidth", new SQLiteParameter("@f_cabletray_sectwidth", DbType.Double, 8)
                {Value = GetModelValue(model.SectWidth)});
            ret.Add("f_cabletray_sectheight", new SQLiteParameter("@f_cabletray_sectheight", DbType.Double, 8)
                {Value = GetModelValue(model.SectHeight)});
            ret.Add("f_cabletray_length", new SQLiteParameter("@f_cabletray_length", DbType.Double, 8) {Value = GetModelValue(model.Length)});
            // The start and end elevations are separate columns, so a sloped tray keeps both ends
            // rather than a single elevation.
            ret.Add("f_cabletray_startelevaton", new SQLiteParameter("@f_cabletray_startelevaton", DbType.Double, 8)
                {Value = GetModelValue(model.StartElevation)});
            ret.Add("f_cabletray_endelevation", new SQLiteParameter("@f_cabletray_endelevation", DbType.Double, 8)
                {Value = GetModelValue(model.EndElevation)});
            ret.Add("f_cabletray_startoffset", new SQLiteParameter("@f_cabletray_startoffset", DbType.Double, 8)
                {Value = GetModelValue(model.StartOffset)});
            // The model property is EndPointOffset, but its key and parameter are
            // f_cabletray_endoffset. Searching by either name alone will not find the other.
            ret.Add("f_cabletray_endoffset", new SQLiteParameter("@f_cabletray_endoffset", DbType.Double, 8)
                {Value = GetModelValue(model.EndPointOffset)});
            // Bottom and top elevation are taken from the model as given and are not computed from
            // the section height here.
            ret.Add("f_cabletray_bottomelevation", new SQLiteParameter("@f_cabletray_bottomelevation", DbType.Double, 8)
                {Value = GetModelValue(model.BottomElevation)});
            ret.Add("f_cabletray_topelevation", new SQLiteParameter("@f_cabletray_topelevation", DbType.Double, 8)
                {Value = GetModelValue(model.TopElevation)});
            ret.Add("f_cabletray_systemname", new SQLiteParameter("@f_cabletray_systemname", DbType.String, 255)
                {Value = GetModelValue(model.SystemName)});
            return ret;
        }
    }
}
