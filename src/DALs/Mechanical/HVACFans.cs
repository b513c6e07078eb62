using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Mechanical;

namespace XDBExport.DALs.Mechanical
{
    public class HVACFans : MepGraphicDALBase<Models.Mechanical.HVACFans>
    {
        protected override string GetTableName()
        {
            return "MEP_HVACFANS";
        }

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(Models.Mechanical.HVACFans model)
        {
            // The base dictionary is extended in place. Any key below that the base already holds
            // would make Dictionary.Add throw ArgumentException.
            var paramDict = base.GetInsertParameters(model);

            paramDict.Add("HVAC_FAN_NAME", new SQLiteParameter("@HVAC_FAN_NAME", DbType.String, 255) { Value = GetModelValue(model.HVACFanName) });
            paramDict.Add("HVAC_FAN_TYPE", new SQLiteParameter("@HVAC_FAN_TYPE", DbType.String, 255) { Value = GetModelValue(model.HVACFanType) });
            paramDict.Add("HVAC_FAN_LENGTH", new SQLiteParameter("@HVAC_FAN_LENGTH", DbType.Double, 8) { Value = GetModelValue(model.HVACFanLength) });
            paramDict.Add("HVAC_FAN_WIDTH", new SQLiteParameter("@HVAC_FAN_WIDTH", DbType.Double, 8) { Value = GetModelValue(model.HVACFanWidth) });
            paramDict.Add("HVAC_FAN_HEIGHT", new SQLiteParameter("@HVAC_FAN_HEIGHT", DbType.Double, 8) { Value = GetModelValue(model.HVACFanHeight) });
            // The key and the parameter name here are spelled HVAC_FANELEVATION, with no
            // underscore before ELEVATION. Changing one without the other breaks the pairing that
            // every other entry keeps.
            paramDict.Add("HVAC_FANELEVATION", new SQLiteParameter("@HVAC_FANELEVATION", DbType.Double, 8) { Value = GetModelValue(model.HVACFanElevation) });
            paramDict.Add("FAN_TYPE", new SQLiteParameter("@FAN_TYPE", DbType.String, 255) { Value = GetModelValue(model.FanType) });
            paramDict.Add("HVAC_FAN_FLOW_RATE", new SQLiteParameter("@HVAC_FAN_FLOW_RATE", DbType.Double, 8) { Value = GetModelValue(model.HVACFanFlowRate) });
            // Pressure, voltage, power and power factor are bound as doubles exactly as
            // GetModelValue returns them, and this method checks no range.
            paramDict.Add("TOTAL_PRESSURE", new SQLiteParameter("@TOTAL_PRESSURE", DbType.Double, 8) { Value = GetModelValue(model.TotalPressure) });
            paramDict.Add("STATIC_PRESSURE", new SQLiteParameter("@STATIC_PRESSURE", DbType.Double, 8) { Value = GetModelValue(model.StaticPressure) });
            paramDict.Add("RATED_VOLTAGE", new SQLiteParameter("@RATED_VOLTAGE", DbType.Double, 8) { Value = GetModelValue(model.RatedVoltage) });
            paramDict.Add("RATED_POWER", new SQLiteParameter("@RATED_POWER", DbType.Double, 8) { Value = GetModelValue(model.RatedPower) });
            paramDict.Add("HVAC_FAN_POWER_FACTOR", new SQLiteParameter("@HVAC_FAN_POWER_FACTOR", DbType.Double, 8) { Value = GetModelValue(model.HVACFanPowerFactor) });
            // The explosion-proof and electrostatic-eliminator flags are bound as Int32, like the
            // other flags in the mechanical DALs.
            paramDict.Add("IF_EXPLOSION_PROOF", new SQLiteParameter("@IF_EXPLOSION_PROOF", DbType.Int32, 4) { Value = GetModelValue(model.IfExplosionProof) });
            paramDict.Add("IF_SET_ELECTROSTATIC_ELIMINATOR", new SQLiteParameter("@IF_SET_ELECTROSTATIC_ELIMINATOR", DbType.Int32, 4) { Value = GetModelValue(model.IfSetElectrostaticEliminator) });

            // Returns the base dictionary with the fifteen fan entries appended.
            return paramDict;
        }
    }
}
