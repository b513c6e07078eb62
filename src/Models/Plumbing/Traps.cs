using System.ComponentModel;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 存水弯实体类
    /// 继承 MepGraphicObject，包含管径和深度等额外属性
    /// </summary>
    public class Traps : MepGraphicObject
    {
        #region 存水弯特有属性

        /// <summary>
        /// 管径（mm）
        /// </summary>
        [Category("存水弯信息")]
        public double TrapDN { get; set; }

        /// <summary>
        /// 所在管道系统名称
        /// </summary>
        [Category("存水弯信息")]
        public string SystemName { get; set; }

        /// <summary>
        /// 水封深度（mm）
        /// </summary>
        [Category("存水弯信息")]
        public double TrapDepth { get; set; }

        #endregion
    }
}
