/*
 * Builds SQLite insert parameters for an AssemblyAHUs model against table SB_ZHKTJZ. It appends to
 * the base class's dictionary one 255-size string column for the name and two 8-size double
 * columns for elevation and pressure.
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
	/// 组合式空调机组
	/// </summary>
	public class AssemblyAHUs : MepGraphicDALBase<XDBExport.Models.Mechanical.AssemblyAHUs>
	{
		protected override string GetTableName()
		{
			return "SB_ZHKTJZ";
		}
		protected override Dictionary<string, System.Data.SQLite.SQLiteParameter> GetInsertParameters(XDBExport.Models.Mechanical.AssemblyAHUs model)
		{
			// Keys added after this call must not already be in the base set, since Dictionary.Add
			// throws on duplicates.
			Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);
			dic.Add("ASSEMBLYAHU_NAME", new SQLiteParameter("ASSEMBLYAHU_NAME", DbType.String, 255) { Value = GetModelValue(model.AssemblyAHUName) });
			dic.Add("ASSEMBLYAHU_ELEVATION", new SQLiteParameter("ASSEMBLYAHU_ELEVATION", DbType.Double, 8) { Value = GetModelValue(model.AssemblyAHUElevation) });
			dic.Add("ASSEMBLYAHU_PRESSURE", new SQLiteParameter("ASSEMBLYAHU_PRESSURE", DbType.Double, 8) { Value = GetModelValue(model.AssemblyAHUPressure) });
			return dic;
		}
	}
}
