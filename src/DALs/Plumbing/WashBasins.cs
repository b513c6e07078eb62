/*
 * Builds SQLite insert parameters for a WashBasins model against table SB_GGSB_XDP. It adds to the
 * base class's dictionary the name and type as strings, length, width, height and elevation as
 * doubles, and a HAS_TRAP column.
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
	/// 洗涤盆
	/// </summary>
	public class WashBasins : MepGraphicDALBase<XDBExport.Models.Plumbing.WashBasins>
	{
		protected override string GetTableName()
		{
			return "SB_GGSB_XDP";
		}
		protected override Dictionary<string, System.Data.SQLite.SQLiteParameter> GetInsertParameters(XDBExport.Models.Plumbing.WashBasins model)
		{
			// Dictionary.Add throws on a key the base set already holds, so these names must not
			// repeat any base column.
			Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);
			dic.Add("WASHBASIN_NAME", new SQLiteParameter("WASHBASIN_NAME", DbType.String, 255) { Value = GetModelValue(model.WashBasinName) });
			dic.Add("WASHBASIN_TYPE", new SQLiteParameter("WASHBASIN_TYPE", DbType.String, 255) { Value = GetModelValue(model.WashBasinType) });
			dic.Add("WASHBASIN_LENGTH", new SQLiteParameter("WASHBASIN_LENGTH", DbType.Double, 8) { Value = GetModelValue(model.WashBasinLength) });
			dic.Add("WASHBASIN_WIDTH", new SQLiteParameter("WASHBASIN_WIDTH", DbType.Double, 8) { Value = GetModelValue(model.WashBasinWidth) });
			dic.Add("WASHBASIN_HEIGHT", new SQLiteParameter("WASHBASIN_HEIGHT", DbType.Double, 8) { Value = GetModelValue(model.WashBasinHeight) });
			dic.Add("WASHBASIN_ELEVATION", new SQLiteParameter("WASHBASIN_ELEVATION", DbType.Double, 8) { Value = GetModelValue(model.WashBasinElevation) });
			// HAS_TRAP is the only column here declared DbType.Int32 with size 4, unlike the
			// string and double columns around it.
			dic.Add("HAS_TRAP", new SQLiteParameter("HAS_TRAP", DbType.Int32, 4) { Value = GetModelValue(model.HasTrap) });
			return dic;
		}
	}
}
