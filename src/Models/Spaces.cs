/*
 * Describes one space as a serializable graphic element that only holds data: its category, size
 * and height measures, temperature, storage capacity, fire hazard, rating and material details,
 * and flags for evacuation, living room and connecting layer use. The constructor fills the
 * fire-hazard text so a new instance never has it null. Every member except SpaceCategory is an
 * auto-property, and SpaceCategory reads and writes a private field without checks.
 */
using System;

namespace XDBExport.Models
{
    /// <summary>空间</summary>
    [Serializable]
    public class Spaces : GraphicElement
    {
        public Spaces()
        {
            // bool.ToString gives "False", so code that reads this string back must match that
            // exact casing.
            this.HasClassAOrBFireHazards = false.ToString();
        }

        /// <summary>
        /// Holds the type's default value until SpaceCategory is set.
        /// </summary>
        private SpaceCategory _spaceCategory;

        /// <summary>空间类型</summary>
        public SpaceCategory SpaceCategory
        {
            get { return _spaceCategory; }
            set { _spaceCategory = value; }
        }

        /// <summary>此空间活动会产生火灾隐患？</summary>
        public string HasClassAOrBFireHazards { get; set; }

        /// <summary>避难层?</summary>
        public bool IsEvacuation { get; set; }

        /// <summary>设计容量（人数）</summary>
        public int NumberOfPeople { get; set; }

        /// <summary>面积</summary>
        public double Area { get; set; }

        /// <summary>长</summary>
        public double Length { get; set; }

        /// <summary>宽</summary>
        public double Width { get; set; }

        /// <summary>边界环</summary>
        public string BoundaryLoops { get; set; }

        /// <summary>高度</summary>
        public double Height { get; set; }

        /// <summary>净高</summary>
        public double ClearHeight { get; set; }

        /// <summary>温度</summary>
        public double Temperature { get; set; }

        /// <summary>储藏能力</summary>
        public double StorageCapacity { get; set; }

        /// <summary>防火等级</summary>
        public string FireRating { get; set; }

        /// <summary>旋转直径</summary>
        public double TuringDiameter { get; set; }

        /// <summary>位置</summary>
        public string Position { get; set; }

        /// <summary>起居室</summary>
        public bool IsLivingRoom { get; set; }

        /// <summary>连接层</summary>
        public bool IsConnectingLayer { get; set; }

        /// <summary>连接后面积</summary>
        public double ConnectedArea { get; set; }

        /// <summary>装修材料</summary>
        public string DecorationMaterials { get; set; }

    }
}
