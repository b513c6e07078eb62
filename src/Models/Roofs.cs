using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 屋面
    /// </summary>
    [Serializable]
    public class Roofs : GraphicElement
    {
        /// <summary>
        /// 保温厚度
        /// </summary>
        public double InsulationThickness { get; set; }
        /// <summary>
        /// 防水等级
        /// </summary>
        public string WaterProofingGrade { get; set; }
    }
}
