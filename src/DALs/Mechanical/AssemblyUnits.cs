/*
 * Builds SQLite insert parameters for an AssemblyUnits model against table SB_ZHFJPG.
 * GetInsertParameters extends the base class's dictionary with the unit's name and type as
 * 255-size strings. It adds the length, width, height and elevation as 8-size doubles, each value
 * passed through GetModelValue.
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
	/// 组合式风机盘管机组
	/// </summary>
	public class AssemblyUnits : MepGraphicDALBase<XDBExport.Models.Mechanical.AssemblyUnits>
	{
		protected override string GetTableName()
		{
			return "SB_ZHFJPG";
		}
		protected override Dictionary<string, System.Data.SQLite.SQLiteParameter> GetInsertParameters(XDBExport.Models.Mechanical.AssemblyUnits model)
		{
			// Reuses the base dictionary rather than a new one, so the result carries both sets of
			// columns, and a key here that the base already holds makes Dictionary.Add throw
			// ArgumentException.
			Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);
			dic.Add("ASSEMBLYUNIT_NAME", new SQLiteParameter("ASSEMBLYUNIT_NAME", DbType.String, 255) { Value = GetModelValue(model.AssemblyUnitName) });
			dic.Add("ASSEMBLYUNIT_TYPE", new SQLiteParameter("ASSEMBLYUNIT_TYPE", DbType.String, 255) { Value = GetModelValue(model.AssemblyUnitType) });
			dic.Add("ASSEMBLYUNIT_LENGTH", new SQLiteParameter("ASSEMBLYUNIT_LENGTH", DbType.Double, 8) { Value = GetModelValue(model.AssemblyUnitLength) });
			dic.Add("ASSEMBLYUNIT_WIDTH", new SQLiteParameter("ASSEMBLYUNIT_WIDTH", DbType.Double, 8) { Value = GetModelValue(model.AssemblyUnitWidth) });
			dic.Add("ASSEMBLYUNIT_HEIGHT", new SQLiteParameter("ASSEMBLYUNIT_HEIGHT", DbType.Double, 8) { Value = GetModelValue(model.AssemblyUnitHeight) });
			dic.Add("ASSEMBLYUNIT_ELEVATION", new SQLiteParameter("ASSEMBLYUNIT_ELEVATION", DbType.Double, 8) { Value = GetModelValue(model.AssemblyUnitElevation) });
			return dic;
		}
	}
}
