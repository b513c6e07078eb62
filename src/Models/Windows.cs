#region using namespaces
using XDBExport.Models;
using System;
#endregion

namespace XDBExport.Models
{
    /// <summary>
    /// 窗
    /// 概述：窗类承载窗图形导出信息
    /// </summary>
    [Serializable]
    public class Windows : GraphicElement
        {
        #region 
        /// <summary>
        /// 是否为幕墙窗，默认为false
        /// </summary>
        public bool IsOutsideComponent { get; set; }
        /// <summary>
        /// 是否为排烟窗，默认为false
        /// </summary>
        public bool IsSmokeExhaust { get; set; }
        /// <summary>
        /// 窗台高度
        /// </summary>
        public double SillHeight { get; set; }
        /// <summary>
        /// 窗面积
        /// <para>默认值为0</para>
        /// <para>Unit:平方米(0.01平方米)</para>
        /// </summary>
        public double Area { get; set; }
        /// <summary>
        /// 有效窗面积
        /// <para>默认值为0</para>
        /// <para>Unit:平方米(0.01平方米)</para>
        /// </summary>
        public double EffectiveArea { get; set; }
        /// <summary>
        /// 窗所在的起始房间的UniqueId
        /// <para>可能一个窗在多个房间中都有定义（例如叠层窗），因此通过多个房间来区分窗</para>
        /// </summary>
        public string FromRoomId { get; set; }
        /// <summary>
        /// 窗所在的目标房间的UniqueId
        /// <para>可能一个窗在多个房间中都有定义（例如叠层窗），因此通过多个房间来区分窗</para>
        /// </summary>
        public string ToRoomId { get; set; }
        /// <summary>
        /// 该窗对应的墙实例的ElementId
        /// </summary>
        public string HostWallId { get; set; }
        /// <summary>
        /// 该组件对应的墙实例的Facing方向
        /// <para>参照Vector3D ，格式为X,Y,Z</para>
        /// <para>如（0，1，0）为沿Y轴正方向</para>
        /// </summary>
        public string FacingOrientation { get; set; } 
        #endregion
        }
    }
