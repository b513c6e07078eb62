/*
 * Maps MEP model objects to SQLite tables for export, one data-access class per table. Each class
 * names its table through GetTableName and, where the table has extra columns, overrides
 * GetInsertParameters to extend the dictionary built by its base class. Each entry's key is a
 * column name, and its value is a SQLiteParameter with the same name plus an "@" prefix, a DbType
 * and a size. The meter and other-component classes add no columns, so they store only what
 * MepGraphicDALBase<MepGraphicObject> supplies. Pipes, storeys, storey relations, geometry, LOD
 * relations and materials each add their own column set.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using XDBExport.Models.Common.MEP;

namespace XDBExport.DALs.Common.MEP
{
    /// <summary>
    /// MEP图元数据库基类
    /// </summary>
    public class MepGraphicDALBase : MepGraphicDALBase<MepGraphicObject>
    {
        #region 构造函数

        /// <summary>
        /// Closes the generic graphic base over MepGraphicObject so that plain graphic tables can
        /// derive from a non-generic class and only pick a table name.
        /// </summary>
        public MepGraphicDALBase()
        {
        }

        #endregion
    }

    /// <summary>
    /// 水表
    /// </summary>
    public class WaterMeters : MepGraphicDALBase
    {
        /// <summary>
        /// Only the table name differs from the base, so water meter rows carry exactly the columns
        /// the inherited GetInsertParameters produces for a MepGraphicObject.
        /// </summary>
        protected override string GetTableName() => "WaterMeters";

        #region 构造函数

        public WaterMeters()
        {
        }

        #endregion
    }

    /// <summary>
    /// 气表
    /// </summary>
    public class GasMeters : MepGraphicDALBase
    {
        /// <summary>
        /// Same column set as the other plain graphic tables; only the target table changes.
        /// </summary>
        protected override string GetTableName() => "GasMeters";

        #region 构造函数

        public GasMeters()
        {
        }

        #endregion
    }

    /// <summary>
    /// 热表
    /// </summary>
    public class HeatMeters : MepGraphicDALBase
    {
        /// <summary>
        /// Heat meters share the MepGraphicObject column set and differ only in this table name.
        /// </summary>
        protected override string GetTableName() => "HeatMeters";

        #region 构造函数

        public HeatMeters()
        {
        }

        #endregion
    }

    /// <summary>
    /// 其他部件
    /// </summary>
    public class MepOtherComponents : MepGraphicDALBase
    {
        /// <summary>
        /// Components with no dedicated table go here, again with just the inherited graphic
        /// columns.
        /// </summary>
        protected override string GetTableName() => "MepOtherComponents";

        #region 构造函数

        public MepOtherComponents()
        {
        }

        #endregion
    }

    /// <summary>
    /// 管道
    /// </summary>
    public class MepPipes<T> : MepGraphicDALBase<T> where T : XDBExport.Models.Common.MEP.MepPipes, new()
    {
        /// <summary>
        /// Every closed MepPipes&lt;T&gt; writes to this one table unless a further subclass
        /// overrides the name again, so derived pipe models share the pipe table.
        /// </summary>
        protected override string GetTableName() => "MepPipes";

        /// <summary>
        /// Builds the pipe row by taking the graphic-element parameters from the base and appending
        /// the pipe-specific columns, then returns the same dictionary instance.
        /// </summary>
        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(T model)
        {
            // The base result is extended in place; Dictionary.Add throws ArgumentException on a
            // duplicate key, so none of the names added below may repeat a column the base already
            // added.
            var keyValues = base.GetInsertParameters(model);

            // Sizes follow the DbType throughout this file: Double with 8, Int32 with 4, Int64
            // with 8 and String with 255.
            keyValues.Add("PipeDN", new SQLiteParameter("@PipeDN", System.Data.DbType.Double, 8) { Value = GetModelValue(model.PipeDN) });
            keyValues.Add("StartElevation", new SQLiteParameter("@StartElevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.StartElevation) });
            keyValues.Add("EndElevation", new SQLiteParameter("@EndElevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.EndElevation) });
            keyValues.Add("Gradient", new SQLiteParameter("@Gradient", System.Data.DbType.Double, 8) { Value = GetModelValue(model.Gradient) });
            keyValues.Add("SystemName", new SQLiteParameter("@SystemName", System.Data.DbType.String, 255) { Value = GetModelValue(model.SystemName) });
            // This value and the next two, including HasInsulation, go in as Int32 columns, so
            // they reach the table as integers.
            keyValues.Add("VertReferLGelv", new SQLiteParameter("@VertReferLGelv", System.Data.DbType.Int32, 4) { Value = GetModelValue(model.VertReferLGelv) });
            keyValues.Add("LGelvNumber", new SQLiteParameter("@LGelvNumber", System.Data.DbType.Int32, 4) { Value = GetModelValue(model.LGelvNumber) });
            keyValues.Add("HasInsulation", new SQLiteParameter("@HasInsulation", System.Data.DbType.Int32, 4) { Value = GetModelValue(model.HasInsulation) });
            keyValues.Add("Insulation", new SQLiteParameter("@Insulation", System.Data.DbType.String, 255) { Value = GetModelValue(model.Insulation) });
            keyValues.Add("InsulationThickness", new SQLiteParameter("@InsulationThickness", System.Data.DbType.Double, 8) { Value = GetModelValue(model.InsulationThickness) });
            keyValues.Add("SurfaceColor", new SQLiteParameter("@SurfaceColor", System.Data.DbType.String, 255) { Value = GetModelValue(model.SurfaceColor) });
            keyValues.Add("AntiCorrosion", new SQLiteParameter("@AntiCorrosion", System.Data.DbType.String, 255) { Value = GetModelValue(model.AntiCorrosion) });
            keyValues.Add("InRoughCoef", new SQLiteParameter("@InRoughCoef", System.Data.DbType.Double, 8) { Value = GetModelValue(model.InRoughCoef) });
            keyValues.Add("SubPipeName", new SQLiteParameter("@SubPipeName", System.Data.DbType.String, 255) { Value = GetModelValue(model.SubPipeName) });
            keyValues.Add("WaterTemperature", new SQLiteParameter("@WaterTemperature", System.Data.DbType.Double, 8) { Value = GetModelValue(model.WaterTemperature) });
            keyValues.Add("Pressure", new SQLiteParameter("@Pressure", System.Data.DbType.Double, 8) { Value = GetModelValue(model.Pressure) });
            // The pipe's start and end points are stored as six separate double columns, StartX to
            // EndZ, rather than as one combined value.
            keyValues.Add("StartX", new SQLiteParameter("@StartX", System.Data.DbType.Double, 8) { Value = GetModelValue(model.StartX) });
            keyValues.Add("StartY", new SQLiteParameter("@StartY", System.Data.DbType.Double, 8) { Value = GetModelValue(model.StartY) });
            keyValues.Add("StartZ", new SQLiteParameter("@StartZ", System.Data.DbType.Double, 8) { Value = GetModelValue(model.StartZ) });
            keyValues.Add("EndX", new SQLiteParameter("@EndX", System.Data.DbType.Double, 8) { Value = GetModelValue(model.EndX) });
            keyValues.Add("EndY", new SQLiteParameter("@EndY", System.Data.DbType.Double, 8) { Value = GetModelValue(model.EndY) });
            keyValues.Add("EndZ", new SQLiteParameter("@EndZ", System.Data.DbType.Double, 8) { Value = GetModelValue(model.EndZ) });

            // Callers receive the base entries first, followed by the pipe columns in the order
            // added above.
            return keyValues;
        }

        #region 构造函数

        public MepPipes()
        {
        }

        #endregion
    }

    /// <summary>
    /// Closes MepPipes&lt;T&gt; over the pipe model. The model type is written with its full
    /// namespace because, inside this namespace, the bare name MepPipes resolves to this DAL class,
    /// not the model imported by the using directive.
    /// </summary>
    public class MepPipes : MepPipes<XDBExport.Models.Common.MEP.MepPipes>
    {
        #region 构造函数

        public MepPipes()
        {
        }

        #endregion
    }

    /// <summary>
    /// MEP楼层与图元关系
    /// </summary>
    public class MepStoreyGraphicElementRelations : MepDALBase<XDBExport.Models.Common.MEP.MepStoreyGraphicElementRelations>
    {
        /// <summary>
        /// Rows link a storey to a graphic element and derive from MepDALBase, not the graphic
        /// base, so they get only that base's common columns plus the four below.
        /// </summary>
        protected override string GetTableName() => "MepStoreyGraphicElementRelations";

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Common.MEP.MepStoreyGraphicElementRelations model)
        {
            // Starts from the MepDALBase parameters; the four relation columns are appended with
            // the same no-duplicate-key rule as the pipe table.
            var keyValues = base.GetInsertParameters(model);

            // The storey and element ids are 64-bit, while StoreyNo is a 32-bit number stored next
            // to StoreyId.
            keyValues.Add("StoreyId", new SQLiteParameter("@StoreyId", System.Data.DbType.Int64, 8) { Value = GetModelValue(model.StoreyId) });
            keyValues.Add("StoreyNo", new SQLiteParameter("@StoreyNo", System.Data.DbType.Int32, 4) { Value = GetModelValue(model.StoreyNo) });
            keyValues.Add("GraphicElementId", new SQLiteParameter("@GraphicElementId", System.Data.DbType.Int64, 8) { Value = GetModelValue(model.GraphicElementId) });
            // The element type is stored as a string, so a relation row records which kind of
            // element the id belongs to.
            keyValues.Add("GraphicElementType", new SQLiteParameter("@GraphicElementType", System.Data.DbType.String, 255) { Value = GetModelValue(model.GraphicElementType) });

            return keyValues;
        }

        #region 构造函数

        public MepStoreyGraphicElementRelations()
        {
        }

        #endregion
    }

    /// <summary>
    /// MEP楼层数据
    /// </summary>
    public class MepStoreys : MepDALBase<XDBExport.Models.Common.MEP.MepStoreys>
    {
        /// <summary>
        /// Holds one row per storey; relation rows refer to storeys through StoreyId and StoreyNo.
        /// </summary>
        protected override string GetTableName() => "MepStoreys";

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Common.MEP.MepStoreys model)
        {
            var keyValues = base.GetInsertParameters(model);

            // The name is a string column; the number, elevation and height follow as Int32 and
            // Double.
            keyValues.Add("StoreyName", new SQLiteParameter("@StoreyName", System.Data.DbType.String, 255) { Value = GetModelValue(model.StoreyName) });
            keyValues.Add("StoreyNo", new SQLiteParameter("@StoreyNo", System.Data.DbType.Int32, 4) { Value = GetModelValue(model.StoreyNo) });
            keyValues.Add("Elevation", new SQLiteParameter("@Elevation", System.Data.DbType.Double, 8) { Value = GetModelValue(model.Elevation) });
            keyValues.Add("Height", new SQLiteParameter("@Height", System.Data.DbType.Double, 8) { Value = GetModelValue(model.Height) });

            return keyValues;
        }

        #region 构造函数

        public MepStoreys()
        {
        }

        #endregion
    }

    /// <summary>
    /// MEP几何数据
    /// </summary>
    public class MepGeometrys : MepDALBase<XDBExport.Models.Common.MEP.MepGeometrys>
    {
        /// <summary>
        /// Mesh data rows that LOD relation rows point to through GeometryId.
        /// </summary>
        protected override string GetTableName() => "MepGeometrys";

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Common.MEP.MepGeometrys model)
        {
            var keyValues = base.GetInsertParameters(model);

            // ComponentCategory is the only numeric column added; every array-like field below is
            // written as a String parameter of size 255.
            keyValues.Add("ComponentCategory", new SQLiteParameter("@ComponentCategory", System.Data.DbType.Int32, 4) { Value = GetModelValue(model.ComponentCategory) });
            keyValues.Add("Vertices", new SQLiteParameter("@Vertices", System.Data.DbType.String, 255) { Value = GetModelValue(model.Vertices) });
            keyValues.Add("VertexIndexes", new SQLiteParameter("@VertexIndexes", System.Data.DbType.String, 255) { Value = GetModelValue(model.VertexIndexes) });
            keyValues.Add("Normals", new SQLiteParameter("@Normals", System.Data.DbType.String, 255) { Value = GetModelValue(model.Normals) });
            keyValues.Add("NormalIndexes", new SQLiteParameter("@NormalIndexes", System.Data.DbType.String, 255) { Value = GetModelValue(model.NormalIndexes) });
            // The key and the parameter name both use the spelling TextrueCoords, and
            // TextrueCoordIndexes below does the same; renaming one without the other would make
            // them disagree.
            keyValues.Add("TextrueCoords", new SQLiteParameter("@TextrueCoords", System.Data.DbType.String, 255) { Value = GetModelValue(model.TextrueCoords) });
            keyValues.Add("TextrueCoordIndexes", new SQLiteParameter("@TextrueCoordIndexes", System.Data.DbType.String, 255) { Value = GetModelValue(model.TextrueCoordIndexes) });
            keyValues.Add("MaterialIds", new SQLiteParameter("@MaterialIds", System.Data.DbType.String, 255) { Value = GetModelValue(model.MaterialIds) });

            return keyValues;
        }

        #region 构造函数

        public MepGeometrys()
        {
        }

        #endregion
    }

    /// <summary>
    /// MEP几何LOD网格关系
    /// </summary>
    public class MepLODRelations : MepDALBase<XDBExport.Models.Common.MEP.MepLODRelations>
    {
        /// <summary>
        /// Links a geometry row to a graphic element at a given grade, letting one element have
        /// several meshes.
        /// </summary>
        protected override string GetTableName() => "MepLODRelations";

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Common.MEP.MepLODRelations model)
        {
            var keyValues = base.GetInsertParameters(model);

            keyValues.Add("GeometryId", new SQLiteParameter("@GeometryId", System.Data.DbType.Int64, 8) { Value = GetModelValue(model.GeometryId) });
            keyValues.Add("GraphicElementId", new SQLiteParameter("@GraphicElementId", System.Data.DbType.Int64, 8) { Value = GetModelValue(model.GraphicElementId) });
            // Grade is cast straight to int instead of going through GetModelValue, so its numeric
            // value is always written as-is.
            keyValues.Add("Grade", new SQLiteParameter("@Grade", System.Data.DbType.Int32, 4) { Value = (int)model.Grade });

            return keyValues;
        }

        #region 构造函数

        public MepLODRelations()
        {
        }

        #endregion
    }

    /// <summary>
    /// MEP几何材质表
    /// </summary>
    public class MepMaterials : MepDALBase<XDBExport.Models.Common.MEP.MepMaterials>
    {
        /// <summary>
        /// Material rows that geometry rows list in their MaterialIds field.
        /// </summary>
        protected override string GetTableName() => "MepMaterials";

        protected override Dictionary<string, SQLiteParameter> GetInsertParameters(XDBExport.Models.Common.MEP.MepMaterials model)
        {
            var keyValues = base.GetInsertParameters(model);

            // Color and TextureId are both written as Int64 parameters of size 8.
            keyValues.Add("Color", new SQLiteParameter("@Color", System.Data.DbType.Int64, 8) { Value = GetModelValue(model.Color) });
            keyValues.Add("TextureId", new SQLiteParameter("@TextureId", System.Data.DbType.Int64, 8) { Value = GetModelValue(model.TextureId) });

            return keyValues;
        }

        #region 构造函数

        public MepMaterials()
        {
        }

        #endregion
    }
}
