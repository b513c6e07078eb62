using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 电梯
    /// </summary>
    [Serializable]
    public class Elevators : GraphicElement
    {
    }
}
