using System;

namespace XDBExport.Models
{
    /// <summary>纹理</summary>
    [Serializable]
    public class Textures : AutoIdObject
    {
        /// <summary>水平缩放系数</summary>
        public double SizeX { get; set; }

        /// <summary>垂直缩放系数</summary>
        public double SizeY { get; set; }

        /// <summary>旋转角度</summary>
        public double RotAng { get; set; }

        /// <summary>纹理文件名称</summary>
        public string Name { get; set; }

        /// <summary>纹理文件内容</summary>
        public byte[] Files { get; set; }

        /// <summary>纹理文件格式</summary>
        public TextrueFileType TextrueFileType { get; set; }
    }
}
