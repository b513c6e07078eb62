/*
 * Produces the insert parameters for a transformer record in the "Transformers" table, built on
 * the graphic MEP data access base like the conduit class. The override first takes the base
 * dictionary of shared parameters, then adds the transformer's descriptive, size and rating
 * properties. Each entry's key equals its SQLite parameter name. Dimensions, ratings, voltages,
 * currents, frequency and losses are sent as 8-byte Double. Names, type, model, insulation class,
 * phase type, cooling method and protection level go as String with size 255, and no Int32
 * parameter is used here.
 */
using XDBExport.Models.Electrical;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;

namespace XDBExport.DALs.Electrical
{
    /// <summary>
    /// 电气_变压器
    /// </summary>
    public class Transformers : XDBExport.DALs.Common.MEP.MepGraphicDALBase<XDBExport.Models.Electrical.Transformers>
    {


        /// <summary>
        /// Overrides the base hook with the fixed table name for this model type.
        /// </summary>
        protected override string GetTableName()
        {
            return "Transformers";
        }

        /// <summary>
		/// 获取SQLiteParameter字典
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Electrical.Transformers model)
        {
            // Keeps the base entries and appends to the same instance. The keys below must not
            // repeat any base key, because Dictionary.Add throws ArgumentException on a duplicate
            // and the call then returns nothing.
            Dictionary<string, SQLiteParameter> dic = base.GetInsertParameters(model);


            //变压器名称
            dic.Add("TransformerName", new SQLiteParameter("TransformerName", DbType.String, 255) { Value = GetModelValue(model.TransformerName) });

            //变压器类型
            dic.Add("TransformerType", new SQLiteParameter("TransformerType", DbType.String, 255) { Value = GetModelValue(model.TransformerType) });

            //长度（按照顺时针旋转）
            dic.Add("TransformerLength", new SQLiteParameter("TransformerLength", DbType.Double, 8) { Value = GetModelValue(model.TransformerLength) });

            //宽度
            dic.Add("TransformerWidth", new SQLiteParameter("TransformerWidth", DbType.Double, 8) { Value = GetModelValue(model.TransformerWidth) });

            //高度
            dic.Add("TransformerHeight", new SQLiteParameter("TransformerHeight", DbType.Double, 8) { Value = GetModelValue(model.TransformerHeight) });

            //标高
            dic.Add("TransformerElevation", new SQLiteParameter("TransformerElevation", DbType.Double, 8) { Value = GetModelValue(model.TransformerElevation) });

            //变压器型号
            dic.Add("TransformerModel", new SQLiteParameter("TransformerModel", DbType.String, 255) { Value = GetModelValue(model.TransformerModel) });

            //绝缘等级
            dic.Add("InsulationClass", new SQLiteParameter("InsulationClass", DbType.String, 255) { Value = GetModelValue(model.InsulationClass) });

            //额定容量
            dic.Add("RatedPower", new SQLiteParameter("RatedPower", DbType.Double, 8) { Value = GetModelValue(model.RatedPower) });

            //每相一次额定电压
            dic.Add("PrimaryVoltage", new SQLiteParameter("PrimaryVoltage", DbType.Double, 8) { Value = GetModelValue(model.PrimaryVoltage) });

            //每相二次额定电压
            dic.Add("SecondaryVoltage", new SQLiteParameter("SecondaryVoltage", DbType.Double, 8) { Value = GetModelValue(model.SecondaryVoltage) });

            //二次额定电流
            dic.Add("RatedSecondaryCurrent", new SQLiteParameter("RatedSecondaryCurrent", DbType.Double, 8) { Value = GetModelValue(model.RatedSecondaryCurrent) });

            //额定频率
            dic.Add("RatedFrequency", new SQLiteParameter("RatedFrequency", DbType.Double, 8) { Value = GetModelValue(model.RatedFrequency) });

            //空载损耗
            dic.Add("NoLoadLoss", new SQLiteParameter("NoLoadLoss", DbType.Double, 8) { Value = GetModelValue(model.NoLoadLoss) });

            //负载损耗
            dic.Add("LoadLoss", new SQLiteParameter("LoadLoss", DbType.Double, 8) { Value = GetModelValue(model.LoadLoss) });

            //检修电源容量
            dic.Add("InspectingPower", new SQLiteParameter("InspectingPower", DbType.Double, 8) { Value = GetModelValue(model.InspectingPower) });

            //空载电流
            dic.Add("NoLoadCurrent", new SQLiteParameter("NoLoadCurrent", DbType.Double, 8) { Value = GetModelValue(model.NoLoadCurrent) });

            //相数
            dic.Add("PhaseType", new SQLiteParameter("PhaseType", DbType.String, 255) { Value = GetModelValue(model.PhaseType) });

            //冷却方式
            dic.Add("CoolingMethod", new SQLiteParameter("CoolingMethod", DbType.String, 255) { Value = GetModelValue(model.CoolingMethod) });

            //防护等级
            dic.Add("ProtectionLevel", new SQLiteParameter("ProtectionLevel", DbType.String, 255) { Value = GetModelValue(model.ProtectionLevel) });

            // The result holds the base entries plus twenty transformer entries, from
            // TransformerName to ProtectionLevel. Adding a property means one more Add here with a
            // unique key and the matching DbType and size.
            return dic;
        }

    }
}
