/*
 * Builds SQLite insert parameters for a Boilers model against table SB_GL. On top of the base
 * class's dictionary it adds three text columns for boiler, fuel and heat-medium type, and three
 * doubles for thermal efficiency, evaporation and thermal power.
 */
using System;
using System.Collections.Generic;
using System.Data;
using XDBExport.DALs.Common;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Mechanical;
using System.Data.SQLite;
namespace XDBExport.DALs.Mechanical
{
	/// <summary>
	/// 锅炉
	/// </summary>
	public class Boilers : MepGraphicDALBase<XDBExport.Models.Mechanical.Boilers>
	{
		protected override string GetTableName()
		{
			return "SB_GL";
		}
		protected override Dictionary<string, System.Data.SQLite.SQLiteParameter> GetInsertParameters(XDBExport.Models.Mechanical.Boilers model)
		{
			// Each Add below throws ArgumentException if the base set already has that key, so new
			// column names need checking against it.
			Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);
			// Size 8 matches the byte width of a double, while the string columns below use size
			// 255.
			dic.Add("THERMAL_EFFICIENCY", new SQLiteParameter("THERMAL_EFFICIENCY", DbType.Double, 8) { Value = GetModelValue(model.ThermalEfficiency) });
			dic.Add("BOILER_TYPE", new SQLiteParameter("BOILER_TYPE", DbType.String, 255) { Value = GetModelValue(model.BoilerType) });
			dic.Add("FUEL_TYPE", new SQLiteParameter("FUEL_TYPE", DbType.String, 255) { Value = GetModelValue(model.FuelType) });
			dic.Add("HEAT_MEDIUM_TYPE", new SQLiteParameter("HEAT_MEDIUM_TYPE", DbType.String, 255) { Value = GetModelValue(model.HeatMediumType) });
			dic.Add("EVAPORATION", new SQLiteParameter("EVAPORATION", DbType.Double, 8) { Value = GetModelValue(model.Evaporation) });
			dic.Add("THERMAL_POWER", new SQLiteParameter("THERMAL_POWER", DbType.Double, 8) { Value = GetModelValue(model.ThermalPower) });
			return dic;
		}
	}
}
