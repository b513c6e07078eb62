/*
 * Builds SQLite insert parameters for a WaterClosets model against table SB_GGSB_DBQF.
 * GetInsertParameters appends six columns to the base class's dictionary. Name and type go in as
 * 255-size strings, and length, width, height and elevation as 8-size doubles, each taken through
 * GetModelValue.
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
	/// 大便器
	/// </summary>
	public class WaterClosets : MepGraphicDALBase<XDBExport.Models.Plumbing.WaterClosets>
	{
		protected override string GetTableName()
		{
			return "SB_GGSB_DBQF";
		}
		protected override Dictionary<string, System.Data.SQLite.SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.WaterClosets model)
		{
			// A key here that the base set already contains makes Dictionary.Add throw
			// ArgumentException, which stops the whole parameter build for that model.
			Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);
			// Each key equals its parameter name, so keep both in step when renaming.
			dic.Add("WATERCLOSET_NAME", new SQLiteParameter("WATERCLOSET_NAME", DbType.String, 255) { Value = GetModelValue(model.WaterClosetName) });
			dic.Add("WATERCLOSET_TYPE", new SQLiteParameter("WATERCLOSET_TYPE", DbType.String, 255) { Value = GetModelValue(model.WaterClosetType) });
			dic.Add("WATERCLOSET_LENGTH", new SQLiteParameter("WATERCLOSET_LENGTH", DbType.Double, 8) { Value = GetModelValue(model.WaterClosetLength) });
			dic.Add("WATERCLOSET_WIDTH", new SQLiteParameter("WATERCLOSET_WIDTH", DbType.Double, 8) { Value = GetModelValue(model.WaterClosetWidth) });
			dic.Add("WATERCLOSET_HEIGHT", new SQLiteParameter("WATERCLOSET_HEIGHT", DbType.Double, 8) { Value = GetModelValue(model.WaterClosetHeight) });
			dic.Add("WATERCLOSET_ELEVATION", new SQLiteParameter("WATERCLOSET_ELEVATION", DbType.Double, 8) { Value = GetModelValue(model.WaterClosetElevation) });
			return dic;
		}
	}
}
