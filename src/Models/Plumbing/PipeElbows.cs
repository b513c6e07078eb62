/*
 * Holds plain data for one pipe elbow: the start pipe's nominal diameter in millimetres and its
 * system name, both grouped under one Category label for property display.
 */
using System.ComponentModel;
using XDBExport.Models.Common;
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Plumbing
{
    /// <summary>
    /// 弯头
    /// </summary>
    public class PipeElbows : MepGraphicObject
    {
        /// <summary>
        /// 起点管道DN 单位mm
        /// </summary>
        [Category("水管弯头信息")]
        public double StartPipeDN
        {
            get; set;
        }

        /// <summary>
        /// 系统名称
        /// </summary>
        [Category("水管弯头信息")]
        public string SystemName
        {
            get; set;
        }
    }
}
