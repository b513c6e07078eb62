using System;

namespace XDBExport.Models
{
    /// <summary>
    /// 门
    /// </summary>
    [Serializable]
    public class Doors : GraphicElement
    {
        /// <summary>是否外置门</summary>
        public bool IsOutsideComponent { get; set; }

        /// <summary>是否出口</summary>
        public bool IsExit { get; set; }

        /// <summary>门类型</summary>
        public DoorType Type { get; set; }

        /// <summary>宽度</summary>
        public double Width { get; set; }

        /// <summary>高度</summary>
        public double Height { get; set; }

        /// <summary>底部高度</summary>
        public double BottomHeight { get; set; }

        /// <summary>朝向</summary>
        public string FacingOrientation { get; set; }

        /// <summary>从参考点之外的房间流动</summary>
        public string FromRoomId { get; set; }

        /// <summary>进入参考点的房间</summary>
        public string ToRoomId { get; set; }

        /// <summary>承载墙体的ID</summary>
        public string HostWallId { get; set; }
    }
}
