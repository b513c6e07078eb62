using System.ComponentModel;
using System.Data.SqlTypes;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Mechanical
{
    /// <summary>
    /// 风管
    /// </summary>
    public class Ducts : MepGraphicObject
    {
        /// <summary>
        /// 类型：截面类型，枚举类型如下：
        ///0-圆形 SECT_TYPE_ROUND                 = 0
        ///1-矩形 SECT_TYPE_RECT                  = 1
        ///2-椭圆 SECT_TYPE_OVAL                  = 2
        ///3-T形管 SECT_TYPE_TEE                  = 3
        ///4-十字形管 SECT_TYPE_CROSS             = 4
        ///5-等宽帆布 SECT_TYPE_CANVAS_FIXED_WIDTH= 5
        /// </summary>
        [Category("风管信息")]
        public string SectType { get; set; }
        /// <summary>
        /// 宽(mm) 
        /// </summary>
        [Category("风管信息")]
        public double DuctWidth { get; set; }
        /// <summary>
        /// 高(mm) 
        /// </summary>
        [Category("风管信息")]
        public double DuctHeight { get; set; }
        /// <summary>
        /// 始端底标高(m) 
        /// </summary>
        [Category("风管信息")]
        public double StartElevation { get; set; }
        /// <summary>
        /// 末端底标高(m) 
        /// </summary>
        [Category("风管信息")]
        public double EndElevation { get; set; }
        /// <summary>
        /// 始端上沿标高(m) 
        /// </summary>
        [Category("风管信息")]
        public double StartUpElevation { get; set; }
        /// <summary>
        /// 末端下沿标高(m) 
        /// </summary>
        [Category("风管信息")]
        public double EndDownElevation { get; set; }
        /// <summary>
        /// 流量(    m^3/h) 
        /// </summary>
        [Category("风管信息")]
        public double FlowRate { get; set; }
        /// <summary>
        /// 流速(    m/s) 
        /// </summary>
        [Category("风管信息")]
        public double Velocity { get; set; }
        /// <summary>
        /// 比摩阻(Pa/m) 
        /// </summary>
        [Category("风管信息")]
        public double SpecFrictResis { get; set; }
        /// <summary>
        /// 阻力(Pa) 
        /// </summary>
        [Category("风管信息")]
        public double Resistance { get; set; }
        /// <summary>
        /// 系统名称 
        /// </summary>
        [Category("风管信息")]
        public string SystemName { get; set; }
        /// <summary>
        /// 系统类型 
        /// </summary>
        [Category("风管信息")]
        public string SystemType { get; set; }
        /// <summary>
        /// 是否有衬里 
        /// </summary>
        [Category("风管信息")]
        public bool HasLiner { get; set; }
        /// <summary>
        /// 类型：衬里类型，枚举类型如下：
        ///0-无衬里 DUCT_LINER_TYPE_NONE        = 0
        ///1-吸声   DUCT_LINER_TYPE_ATTENUATOR  = 1
        ///2-自洁   DUCT_LINER_TYPE_SELF_CLEAN  = 2
        ///3-防腐   DUCT_LINER_TYPE_ANTIERODE   = 3
        /// </summary>
        [Category("风管信息")]
        public string Liner { get; set; }
        /// <summary>
        /// 衬里厚度(mm) 
        /// </summary>
        [Category("风管信息")]
        public double LinerThickness { get; set; }
        /// <summary>
        /// 是否有保温 
        /// </summary>
        [Category("风管信息")]
        public bool HasInsulation { get; set; }
        /// <summary>
        /// 类型：保温类型，枚举类型如下：
        ///0-无保温 DUCT_INSULATION_TYPE_NONE        = 0
        ///1-中效保温 DUCT_INSULATION_TYPE_TYPE1      = 1
        ///2-中效保冷 DUCT_INSULATION_TYPE_TYPE2      = 2
        ///3-高效保温 DUCT_INSULATION_TYPE_RIGID      = 3
        ///4-高效保冷 DUCT_INSULATION_TYPE_REFRIGERATE= 4
        ///5-橡塑保温 DUCT_INSULATION_TYPE_TYPE3      = 5
        /// </summary>
        [Category("风管信息")]
        public string Insulation { get; set; }
        /// <summary>
        /// 保温/保冷厚度(mm) 
        /// </summary>
        [Category("风管信息")]
        public double InsulationThickness { get; set; }
        /// <summary>
        /// 表面颜色 
        /// </summary>
        [Category("风管信息")]
        public string SurfaceColor { get; set; }
        /// <summary>
        /// 纵缝  类型：纵缝类型，枚举类型如下：
        ///0-咬口缝      DUCT_LONGITUDINAL_SEAM_LOCK_OVERLAP     = 0
        ///1-楞筋缝      DUCT_LONGITUDINAL_SEAM_RIBBED          = 1
        ///2-螺旋凸筋缝  DUCT_LONGITUDINAL_SEAM_EMBOSSED        = 2
        ///3-不锈钢咬合缝DUCT_LONGITUDINAL_SEAM_LOCK_OVERLAP_SS = 3
        ///4-螺旋风管咬口DUCT_LONGITUDINAL_SEAM_LOCK_OVERLAP_LS = 4
        /// </summary>
        [Category("风管信息")]
        public string LongitudinalSeam { get; set; }
        /// <summary>
        /// 流量泄露等级 
        /// </summary>
        [Category("风管信息")]
        public double FluidFlowLeakage { get; set; }
        /// <summary>
        /// 管道内壁绝对粗糙度 
        /// </summary>
        [Category("风管信息")]
        public double InRoughCoef { get; set; }
        /// <summary>
        /// 管道的材料厚度，单位：毫米 
        /// </summary>
        [Category("风管信息")]
        public double MaterialThickness { get; set; }
        /// <summary>
        /// 子系统名称 
        /// </summary>
        [Category("风管信息")]
        public string SubPipeName { get; set; }
        /// <summary>
        /// 方式  制作方式,1表示预制加工,0表示工地制作 
        /// </summary>
        [Category("风管信息")]
        public string MakeType { get; set; }
        /// <summary>
        /// 是否立风管,true:立风管,false:非立风管 
        /// </summary>
        [Category("风管信息")]
        public bool IsVerticalDuct { get; set; }
        /// <summary>
        /// 风管始端点 
        /// </summary>
        [Category("风管信息")]
        public string DuctStartPoint { get; set; }
        /// <summary>
        /// 风管终止点 
        /// </summary>
        [Category("风管信息")]
        public string DuctEndPoint { get; set; }
    }
}
