/*
 * Maps a conduit model onto named SQLite parameters for the "Conduits" table, on top of the
 * graphic MEP data access base. The base class supplies its shared parameters first. The override
 * then appends one entry per conduit property, each keyed by the same string it uses as its
 * parameter name. Sizes and elevations go as 8-byte Double, the wire count as 4-byte Int32, and
 * text as String with size 255.
 */
using XDBExport.Models.Electrical;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace XDBExport.DALs.Electrical
{
    /// <summary>
    /// 强电桥架
    /// </summary>
    public class Conduits : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Electrical.Conduits>
    {


        /// <summary>
        /// Overrides the base hook for the table name with a fixed literal, so renaming the table
        /// means changing it here.
        /// </summary>
        protected override string GetTableName()
        {
            return "Conduits";
        }


        /// <summary>
        /// 获取SQLiteParameter字典
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Electrical.Conduits model)
        {
            // Starting from the base dictionary keeps the shared entries. Because Dictionary.Add
            // throws on an existing key, none of the names added below may repeat a key the base
            // already added.
            Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);

            //桥架直径或者最小直径
            dic.Add("ConduitDN", new SQLiteParameter("ConduitDN", DbType.Double, 8) { Value = GetModelValue(model.ConduitDN) });

            //起点高度
            dic.Add("StartElevation", new SQLiteParameter("StartElevation", DbType.Double, 8) { Value = GetModelValue(model.StartElevation) });

            //终点高度
            dic.Add("EndElevation", new SQLiteParameter("EndElevation", DbType.Double, 8) { Value = GetModelValue(model.EndElevation) });

            //系统名称【或配电箱系统分类属性】
            dic.Add("SystemName", new SQLiteParameter("SystemName", DbType.String, 255) { Value = GetModelValue(model.SystemName) });

            //回路编号
            dic.Add("CircuitNumber", new SQLiteParameter("CircuitNumber", DbType.String, 255) { Value = GetModelValue(model.CircuitNumber) });

            //电气桥架-类型
            dic.Add("ConduitType", new SQLiteParameter("ConduitType", DbType.String, 255) { Value = GetModelValue(model.ConduitType) });

            //电气桥架-配电箱布管方式
            dic.Add("LayoutType", new SQLiteParameter("LayoutType", DbType.String, 255) { Value = GetModelValue(model.LayoutType) });

            //电气桥架-电线线型
            dic.Add("WireType", new SQLiteParameter("WireType", DbType.String, 255) { Value = GetModelValue(model.WireType) });

            //电气桥架-电线线截面积
            dic.Add("WireArea", new SQLiteParameter("WireArea", DbType.Double, 8) { Value = GetModelValue(model.WireArea) });

            //电气桥架-电线根数
            dic.Add("WireNum", new SQLiteParameter("WireNum", DbType.Int32, 4) { Value = GetModelValue(model.WireNum) });

            //电气桥架-电线耐火等级
            dic.Add("WireFireType", new SQLiteParameter("WireFireType", DbType.String, 255) { Value = GetModelValue(model.WireFireType) });

            //电气桥架-桥架外径
            dic.Add("OuterDiameter", new SQLiteParameter("OuterDiameter", DbType.Double, 8) { Value = GetModelValue(model.OuterDiameter) });

            // Returns the same dictionary instance, now holding the base entries plus twelve
            // conduit entries, from ConduitDN to OuterDiameter.
            return dic;
        }

    }
}
