/*
 * Builds SQLite insert parameters for a WaterTaps model against table SB_GGSB_SZ. It extends the
 * base class's dictionary with the tap's name and type as 255-size strings and its length, width,
 * height and elevation as 8-size doubles.
 */
using System;
using System.Collections.Generic;
using System.Data;
using XDBExport.DALs.Common;
using XDBExport.DALs.Common.MEP;
using XDBExport.Models.Plumbing;
using System.Data.SQLite;
namespace XDBExport.DALs.Plumbing
{
	/// <summary>
	/// 水嘴
	/// </summary>
	public class WaterTaps : MepGraphicDALBase<XDBExport.Models.Plumbing.WaterTaps>
	{
		protected override string GetTableName()
		{
			return "SB_GGSB_SZ";
		}
		protected override Dictionary<string, System.Data.SQLite.SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.WaterTaps model)
		{
			// Columns are added to the base set itself, and Dictionary.Add throws
			// ArgumentException on any name the base already uses.
			Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);
			dic.Add("WATERTAP_NAME", new SQLiteParameter("WATERTAP_NAME", DbType.String, 255) { Value = GetModelValue(model.WaterTapName) });
			dic.Add("WATERTAP_TYPE", new SQLiteParameter("WATERTAP_TYPE", DbType.String, 255) { Value = GetModelValue(model.WaterTapType) });
			// Dimension and elevation values go through GetModelValue like the text columns, and
			// nothing here checks their range or sign.
			dic.Add("WATERTAP_LENGTH", new SQLiteParameter("WATERTAP_LENGTH", DbType.Double, 8) { Value = GetModelValue(model.WaterTapLength) });
			dic.Add("WATERTAP_WIDTH", new SQLiteParameter("WATERTAP_WIDTH", DbType.Double, 8) { Value = GetModelValue(model.WaterTapWidth) });
			dic.Add("WATERTAP_HEIGHT", new SQLiteParameter("WATERTAP_HEIGHT", DbType.Double, 8) { Value = GetModelValue(model.WaterTapHeight) });
			dic.Add("WATERTAP_ELEVATION", new SQLiteParameter("WATERTAP_ELEVATION", DbType.Double, 8) { Value = GetModelValue(model.WaterTapElevation) });
			return dic;
		}
	}
}
