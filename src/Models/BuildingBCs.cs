/*
 * Holds a key, value and type triple whose id comes automatically from AutoIdObject.
 */
using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 建筑系数
    /// </summary>
    [Serializable]
    public class BuildingBCs : AutoIdObject
    {
        public string Key { get; set; }

        public string Value { get; set; }

        public string Type { get; set; }
    }
}
