/*
 * Builds SQLite insert parameters for an AirTerminals model against table SB_FKMD.
 * GetInsertParameters starts from the base class's dictionary and appends fourteen columns. Name,
 * type, system and normal-vector values go in as 255-size strings. Dimensions, neck size,
 * elevation, flow, velocity and ventilation go in as 8-size doubles. Each value passes through
 * GetModelValue before it is stored.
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
	/// 风管末端
	/// </summary>
	public class AirTerminals : MepGraphicDALBase<XDBExport.Models.Mechanical.AirTerminals>
	{
		protected override string GetTableName()
		{
			return "SB_FKMD";
		}
		protected override Dictionary<string, System.Data.SQLite.SQLiteParameter> GetInsertParameters(XDBExport.Models.Mechanical.AirTerminals model)
		{
			// The base set is extended in place, and Dictionary.Add throws ArgumentException if a
			// key below is already in it, so these column names must stay distinct from the base's
			// and from each other.
			Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);
			// Each key repeats its parameter's name, so renaming a column means changing both
			// strings to keep them alike.
			dic.Add("AIRTERMINAL_NAME", new SQLiteParameter("AIRTERMINAL_NAME", DbType.String, 255) { Value = GetModelValue(model.AirTerminalName) });
			dic.Add("AIRTERMINAL_TYPE", new SQLiteParameter("AIRTERMINAL_TYPE", DbType.String, 255) { Value = GetModelValue(model.AirTerminalType) });
			dic.Add("AIRTERMINAL_LENGTH", new SQLiteParameter("AIRTERMINAL_LENGTH", DbType.Double, 8) { Value = GetModelValue(model.AirTerminalLength) });
			dic.Add("AIRTERMINAL_WIDTH", new SQLiteParameter("AIRTERMINAL_WIDTH", DbType.Double, 8) { Value = GetModelValue(model.AirTerminalWidth) });
			dic.Add("AIRTERMINAL_HEIGHT", new SQLiteParameter("AIRTERMINAL_HEIGHT", DbType.Double, 8) { Value = GetModelValue(model.AirTerminalHeight) });
			dic.Add("NECK_LENGTH", new SQLiteParameter("NECK_LENGTH", DbType.Double, 8) { Value = GetModelValue(model.NeckLength) });
			dic.Add("NECK_WIDTH", new SQLiteParameter("NECK_WIDTH", DbType.Double, 8) { Value = GetModelValue(model.NeckWidth) });
			dic.Add("AIRTERMINAL_ELEVATION", new SQLiteParameter("AIRTERMINAL_ELEVATION", DbType.Double, 8) { Value = GetModelValue(model.AirTerminalElevation) });
			dic.Add("AIR_FLOW_RATE", new SQLiteParameter("AIR_FLOW_RATE", DbType.Double, 8) { Value = GetModelValue(model.AirFlowRate) });
			dic.Add("AIR_VELOCITY", new SQLiteParameter("AIR_VELOCITY", DbType.Double, 8) { Value = GetModelValue(model.AirVelocity) });
			dic.Add("SYSTEM_NAME", new SQLiteParameter("SYSTEM_NAME", DbType.String, 255) { Value = GetModelValue(model.SystemName) });
			dic.Add("SYSTEM_TYPE", new SQLiteParameter("SYSTEM_TYPE", DbType.String, 255) { Value = GetModelValue(model.SystemType) });
			// NORMAL_VECTOR is declared as a single string column rather than as separate numeric
			// components.
			dic.Add("NORMAL_VECTOR", new SQLiteParameter("NORMAL_VECTOR", DbType.String, 255) { Value = GetModelValue(model.NormalVector) });
			dic.Add("VENTILATION_RATE", new SQLiteParameter("VENTILATION_RATE", DbType.Double, 8) { Value = GetModelValue(model.VentilationRate) });
			return dic;
		}
	}
}
