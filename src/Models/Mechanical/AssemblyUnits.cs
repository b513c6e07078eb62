/*
 * Describes one section of a combined air-handling unit: its name, type, box dimensions and top
 * elevation, each a plain settable property in a shared Category on the inherited MEP graphic
 * object. The class holds no reference to an AssemblyAHUs instance, so any grouping of sections
 * into a unit happens outside these members.
 */
using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    /// <summary>
    /// 组合空调机组单元构件对象
    /// </summary>
    public class AssemblyUnits : MepGraphicObject
    {
        private string _AssemblyUnitName;
        /// <summary>
        /// 组合空调机组单元名称
        /// </summary>
        [Category("组合空调机组单元信息")]
        public string AssemblyUnitName
        {
            get { return _AssemblyUnitName; } set { _AssemblyUnitName = value; }
        }
        /// <summary>
        /// Type is free text, so any string, including null, is accepted.
        /// </summary>
        private string _AssemblyUnitType;
        /// <summary>
        /// 组合空调机组单元类型
        /// </summary>
        [Category("组合空调机组单元信息")]
        public string AssemblyUnitType
        {
            get { return _AssemblyUnitType; } set { _AssemblyUnitType = value; }
        }
        /// <summary>
        /// Length, width and height are separate doubles that start at 0; nothing derives a volume
        /// or checks that they are positive.
        /// </summary>
        private double _AssemblyUnitLength;
        /// <summary>
        /// 组合空调机组单元长度
        /// </summary>
        [Category("组合空调机组单元信息")]
        public double AssemblyUnitLength
        {
            get { return _AssemblyUnitLength; } set { _AssemblyUnitLength = value; }
        }
        private double _AssemblyUnitWidth;
        /// <summary>
        /// 组合空调机组单元宽度
        /// </summary>
        [Category("组合空调机组单元信息")]
        public double AssemblyUnitWidth
        {
            get { return _AssemblyUnitWidth; } set { _AssemblyUnitWidth = value; }
        }
        private double _AssemblyUnitHeight;
        /// <summary>
        /// 组合空调机组单元高度
        /// </summary>
        [Category("组合空调机组单元信息")]
        public double AssemblyUnitHeight
        {
            get { return _AssemblyUnitHeight; } set { _AssemblyUnitHeight = value; }
        }
        /// <summary>
        /// Top elevation is independent of the height field and is not computed from it.
        /// </summary>
        private double _AssemblyUnitElevation;
        /// <summary>
        /// 组合空调机组单元顶部标高
        /// </summary>
        [Category("组合空调机组单元信息")]
        public double AssemblyUnitElevation
        {
            get { return _AssemblyUnitElevation; } set { _AssemblyUnitElevation = value; }
        }
        /// <summary>
        /// 组合空调机组单元构件对象
        /// </summary>
        public AssemblyUnits()
        {
        }
    }
}
