/*
 * Pairs a building's name with its FireFating; derives from XDBObject, so AutoIdObject's
 * counter-based Id getter does not apply.
 */
using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 建筑信息
    /// </summary>
    [Serializable]
    public class BuildingInformations : XDBObject
    {
        public string BuildingName { get; set; }

        public FireFating FireFating { get; set; }
    }
}
