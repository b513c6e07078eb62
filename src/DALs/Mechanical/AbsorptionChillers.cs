/*
 * Builds SQLite insert parameters for an AbsorptionChillers model: GetTableName yields the table
 * name SB_AND_WLS, and GetInsertParameters takes the base class's dictionary and appends two
 * double columns for the cooling and heating performance rates.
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
	/// 吸收式冷水机组
	/// </summary>
	public class AbsorptionChillers : MepGraphicDALBase<XDBExport.Models.Mechanical.AbsorptionChillers>
	{
		protected override string GetTableName()
		{
			return "SB_AND_WLS";
		}
		protected override Dictionary<string, System.Data.SQLite.SQLiteParameter> GetInsertParameters(XDBExport.Models.Mechanical.AbsorptionChillers model)
		{
			Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);
			// Dictionary.Add throws on a key that is already present, so neither name may also
			// come from the base set.
			dic.Add("PERFORMANCE_RATE", new SQLiteParameter("PERFORMANCE_RATE", DbType.Double, 8) { Value = GetModelValue(model.PerformanceRate) });
			dic.Add("HEATING_PERFORMANCE_RATE", new SQLiteParameter("HEATING_PERFORMANCE_RATE", DbType.Double, 8) { Value = GetModelValue(model.HeatingPerformanceRate) });
			return dic;
		}
	}
}
