namespace XDBExport.Models
{
    /// <summary>
    /// XDB模型对象的DB标记枚举值
    /// </summary>
    public enum XDBType
    {
        /// <summary>
        /// 建筑XDB文件。
        /// </summary>
        BUILDINGXDB = 0b0001,
        /// <summary>
        /// Mepxdb文件。
        /// </summary>
        MEPXDB = 0b10000,
    }

    /// <summary>
    /// 专业枚举值。
    /// </summary>
    public enum Domain
    {
        /// <summary>
        /// 建筑。
        /// </summary>
        ARCHI,
        /// <summary>
        /// 结构。
        /// </summary>
        STRUCT,
        /// <summary>
        /// 暖通。
        /// </summary>
        MECHANICAL,
        /// <summary>
        /// 电气。
        /// </summary>
        ELECTRICAL,
        /// <summary>
        /// 给排水。
        /// </summary>
        PLUMBING,
        /// <summary>
        /// 总图。
        /// </summary>
        GENERALDRAWING,
        /// <summary>
        /// 景观。
        /// </summary>
        LANDSCAPE,
        /// <summary>
        /// 市政
        /// </summary>
        MUNICIPAL,
        /// <summary>
        /// This member gets the implicit value 8, following MUNICIPAL at 7. Inserting a member
        /// above it would renumber any value that is stored numerically.
        /// </summary>
        Geological,
    }
    /// <summary>
    /// 门的类型
    /// </summary>
    public enum DoorType
    {
        /// <summary>
        /// 户门
        /// </summary>
        HOUSEHOLDGATE = 0,
        /// <summary>
        /// 疏散门
        /// </summary>
        EVACUATIONDOOR,
        /// <summary>
        /// 安全出口
        /// </summary>
        SAFEEXIT,
        /// <summary>
        /// 防火门
        /// </summary>
        FIREPROOFDOOR,
        /// <summary>
        /// 普通门
        /// </summary>
        ORDINARYDOOR
    }

    /// <summary>
    /// 空间分类
    /// </summary>
    public enum SpaceCategory
    {
        /// <summary>
        /// 防火分区
        /// </summary>
        FIREPROTECTION = 0,
        /// <summary>
        /// 过道
        /// </summary>
        AISLE,
        /// <summary>
        /// 楼梯间
        /// </summary>
        STAIRCASE,
        /// <summary>
        /// 手术科室
        /// </summary>
        SURGICALDEPARTMENT,
        /// <summary>
        /// 房间
        /// </summary>
        ROOM,
        /// <summary>
        /// 病房
        /// </summary>
        SICKROOM,
        /// <summary>
        /// 避难区
        /// </summary>
        SHELTER,
        /// <summary>
        /// 避难层
        /// </summary>
        SHELTERLAYER
    }

    /// <summary>
    /// 标高的数据类别
    /// </summary>
    public enum LODGrade
    {
        /// <summary>
        /// 普通标高。
        /// </summary>
        One = 1,
        /// <summary>
        /// 完成面标高。
        /// </summary>
        Two,
        /// <summary>
        /// 烟面标高。
        /// </summary>
        Three,
        /// <summary>
        /// 结构面标高。
        /// </summary>
        Four,
        /// <summary>
        /// 设备专业的预留孔洞标高。
        /// </summary>
        Five
    };

    /// <summary>
    /// 存储贴图外部文件的格式。如，JPEG,PNG,BMP等格式）
    /// </summary>
    public enum TextrueFileType
    {
        /// <summary>
        /// 不是贴图文件，无效格式。
        /// </summary>
        INVALID = 0,
        /// <summary>
        /// JPG、JPEG格式。
        /// </summary>
        JPG = 1,
        /// <summary>
        /// BMP格式。
        /// </summary>
        BMP = 2,
        /// <summary>
        /// PNG格式。
        /// </summary>
        PNG = 3,
        /// <summary>
        /// TIFF格式。
        /// </summary>
        TIFF = 4,
    }

    /// <summary>
    /// 房间耐火等级
    /// </summary>
    public enum FireFating
    {
        /// <summary>
        /// Fire rating values are zero-based, so the stored number is the grade minus one. For
        /// example, grade ONE is 0 and grade FOUR is 3. LODGrade instead starts at 1.
        /// </summary>
        ONE = 0,
        /// <summary>
        /// Append new ratings after FOUR rather than between existing ones, so previously written
        /// values keep their meaning.
        /// </summary>
        TWO = 1,
        THREE = 2,
        FOUR = 3,
    }

    /// <summary>
    /// Numbering starts at 1, so default(UnitType), which is 0, matches no named unit. An unset
    /// field is therefore distinguishable from MILLIMETER.
    /// </summary>
    public enum UnitType
    {
        /// <summary>
        /// Each step is a factor of 1000. A length of 2500 in MILLIMETER is 2.5 in METER.
        /// </summary>
        MILLIMETER = 1,
        METER = 2,
        KILOMETER = 3,
    }

    /// <summary>
    /// 构件类别
    /// </summary>
    public enum ComponentCategory
    {
    }
}
