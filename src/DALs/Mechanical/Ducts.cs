using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Mechanical;

namespace XDBExport.DALs.Mechanical
{
    public class Ducts : MepGraphicDALBase<Models.Mechanical.Ducts>
    {
        protected override string GetTableName()
        {
            return "MEP_DUCTS";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.Ducts model)
        {
            // The returned dictionary is extended in place. Dictionary.Add throws
            // ArgumentException on a key that already exists, so none of the 29 keys below may
            // repeat a key the base adds.
            var paramDict = base.GetInsertParameters(model);

            paramDict.Add("SECT_TYPE", new SQLiteParameter("@SECT_TYPE", DbType.String, 255) { Value = GetModelValue(model.SectType) });
            // Width and height are bound as DbType.Double with size 8, the byte width of a double,
            // and string columns use size 255.
            paramDict.Add("DUCT_WIDTH", new SQLiteParameter("@DUCT_WIDTH", DbType.Double, 8) { Value = GetModelValue(model.DuctWidth) });
            paramDict.Add("DUCT_HEIGHT", new SQLiteParameter("@DUCT_HEIGHT", DbType.Double, 8) { Value = GetModelValue(model.DuctHeight) });
            // The four elevation values are written as given, and nothing here checks how start,
            // end, up and down elevations relate to each other.
            paramDict.Add("START_ELEVATION", new SQLiteParameter("@START_ELEVATION", DbType.Double, 8) { Value = GetModelValue(model.StartElevation) });
            paramDict.Add("END_ELEVATION", new SQLiteParameter("@END_ELEVATION", DbType.Double, 8) { Value = GetModelValue(model.EndElevation) });
            paramDict.Add("START_UP_ELEVATION", new SQLiteParameter("@START_UP_ELEVATION", DbType.Double, 8) { Value = GetModelValue(model.StartUpElevation) });
            paramDict.Add("END_DOWN_ELEVATION", new SQLiteParameter("@END_DOWN_ELEVATION", DbType.Double, 8) { Value = GetModelValue(model.EndDownElevation) });
            paramDict.Add("FLOW_RATE", new SQLiteParameter("@FLOW_RATE", DbType.Double, 8) { Value = GetModelValue(model.FlowRate) });
            paramDict.Add("VELOCITY", new SQLiteParameter("@VELOCITY", DbType.Double, 8) { Value = GetModelValue(model.Velocity) });
            paramDict.Add("SPEC_FRICT_RESIS", new SQLiteParameter("@SPEC_FRICT_RESIS", DbType.Double, 8) { Value = GetModelValue(model.SpecFrictResis) });
            paramDict.Add("RESISTANCE", new SQLiteParameter("@RESISTANCE", DbType.Double, 8) { Value = GetModelValue(model.Resistance) });
            paramDict.Add("SYSTEM_NAME", new SQLiteParameter("@SYSTEM_NAME", DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            paramDict.Add("SYSTEM_TYPE", new SQLiteParameter("@SYSTEM_TYPE", DbType.String, 255) { Value = GetModelValue(model.SystemType) });
            // HAS_LINER, HAS_INSULATION and IS_VERTICAL_DUCT are bound as 4-byte Int32 values. The
            // related name and thickness columns are added whatever the flag holds, because no
            // check ties them together here.
            paramDict.Add("HAS_LINER", new SQLiteParameter("@HAS_LINER", DbType.Int32, 4) { Value = GetModelValue(model.HasLiner) });
            paramDict.Add("LINER", new SQLiteParameter("@LINER", DbType.String, 255) { Value = GetModelValue(model.Liner) });
            paramDict.Add("LINER_THICKNESS", new SQLiteParameter("@LINER_THICKNESS", DbType.Double, 8) { Value = GetModelValue(model.LinerThickness) });
            paramDict.Add("HAS_INSULATION", new SQLiteParameter("@HAS_INSULATION", DbType.Int32, 4) { Value = GetModelValue(model.HasInsulation) });
            paramDict.Add("INSULATION", new SQLiteParameter("@INSULATION", DbType.String, 255) { Value = GetModelValue(model.Insulation) });
            paramDict.Add("INSULATION_THICKNESS", new SQLiteParameter("@INSULATION_THICKNESS", DbType.Double, 8) { Value = GetModelValue(model.InsulationThickness) });
            paramDict.Add("SURFACE_COLOR", new SQLiteParameter("@SURFACE_COLOR", DbType.String, 255) { Value = GetModelValue(model.SurfaceColor) });
            paramDict.Add("LONGITUDINAL_SEAM", new SQLiteParameter("@LONGITUDINAL_SEAM", DbType.String, 255) { Value = GetModelValue(model.LongitudinalSeam) });
            paramDict.Add("FLUID_FLOW_LEAKAGE", new SQLiteParameter("@FLUID_FLOW_LEAKAGE", DbType.Double, 8) { Value = GetModelValue(model.FluidFlowLeakage) });
            paramDict.Add("IN_ROUGH_COEF", new SQLiteParameter("@IN_ROUGH_COEF", DbType.Double, 8) { Value = GetModelValue(model.InRoughCoef) });
            paramDict.Add("MATERIAL_THICKNESS", new SQLiteParameter("@MATERIAL_THICKNESS", DbType.Double, 8) { Value = GetModelValue(model.MaterialThickness) });
            paramDict.Add("SUB_PIPE_NAME", new SQLiteParameter("@SUB_PIPE_NAME", DbType.String, 255) { Value = GetModelValue(model.SubPipeName) });
            paramDict.Add("MAKE_TYPE", new SQLiteParameter("@MAKE_TYPE", DbType.String, 255) { Value = GetModelValue(model.MakeType) });
            paramDict.Add("IS_VERTICAL_DUCT", new SQLiteParameter("@IS_VERTICAL_DUCT", DbType.Int32, 4) { Value = GetModelValue(model.IsVerticalDuct) });
            // Start and end points are bound as strings of size 255, so whatever text
            // GetModelValue returns for them is what the table receives.
            paramDict.Add("DUCT_START_POINT", new SQLiteParameter("@DUCT_START_POINT", DbType.String, 255) { Value = GetModelValue(model.DuctStartPoint) });
            paramDict.Add("DUCT_END_POINT", new SQLiteParameter("@DUCT_END_POINT", DbType.String, 255) { Value = GetModelValue(model.DuctEndPoint) });

            // Hands back the same dictionary instance the base method created, now carrying the 29
            // duct columns added above.
            return paramDict;
        }
    }
}
