/*
 * Holds the descriptive values of one broadcast device as an MepGraphicObject subclass. It has
 * eleven private fields, each exposed by a property whose getter returns the field and whose
 * setter stores the value as given, with no other effect. Every property carries the same Category
 * attribute, so property browsers such as PropertyGrid list them together under one group.
 */
using XDBExport.Models.Common.MEP;

namespace XDBExport.Models.Electrical
{
    /// <summary>
    /// 广播
    /// </summary>
    public class Broadcasts : MepGraphicObject
    {
        /// <summary>
        /// String fields stay null and numeric fields stay 0 until a setter runs, so reading a
        /// property cannot tell an unset value from a stored 0.
        /// </summary>
        private string broadcastName;
        private string broadcastType;
        /// <summary>
        /// The three size fields and the elevation are independent, and changing one never updates
        /// another.
        /// </summary>
        private double broadcastLength;
        private double broadcastWidth;
        private double broadcastHeight;
        /// <summary>
        /// This is kept separate from broadcastHeight: this field is the mounting height, while
        /// broadcastHeight is a dimension of the device itself.
        /// </summary>
        private double broadcastElevation;
        private string broadcastEquipmentType;
        private double operatingVoltage;

        /// <summary>
        /// The value is stored as given, and nothing here relates it to operatingVoltage, so
        /// negative or NaN values pass through unchanged.
        /// </summary>
        private double powerConsumption;
        private string protectionLevel;
        private string installationMethod;

        #region 广播信息
        /// <summary>
        /// 名称
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public string BroadcastName
        {
            get { return broadcastName; }
            set { broadcastName = value; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public string BroadcastType
        {
            get { return broadcastType; }
            set { broadcastType = value; }
        }
        /// <summary>
        /// 长度
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public double BroadcastLength
        {
            get { return broadcastLength; }
            set { broadcastLength = value; }
        }
        /// <summary>
        /// 宽度
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public double BroadcastWidth
        {
            get { return broadcastWidth; }
            set { broadcastWidth = value; }
        }
        /// <summary>
        /// 高度
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public double BroadcastHeight
        {
            get { return broadcastHeight; }
            set { broadcastHeight = value; }
        }
        /// <summary>
        /// 安装高度
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public double BroadcastElevation
        {
            get { return broadcastElevation; }
            set { broadcastElevation = value; }
        }
        /// <summary>
        /// 设备类型
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public string BroadcastEquipmentType
        {
            get { return broadcastEquipmentType; }
            set { broadcastEquipmentType = value; }
        }
        /// <summary>
        /// 工作电压
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public double OperatingVoltage
        {
            // The setter assigns directly, so the last write wins and no change notification is
            // raised.
            get { return operatingVoltage; }
            set { operatingVoltage = value; }
        }
        /// <summary>
        /// 功耗
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public double PowerConsumption
        {
            get { return powerConsumption; }
            set { powerConsumption = value; }
        }
        /// <summary>
        /// 防护等级
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public string ProtectionLevel
        {
            get { return protectionLevel; }
            set { protectionLevel = value; }
        }
        /// <summary>
        /// 安装方式
        /// </summary>
        [System.ComponentModel.Category("广播信息")]
        public string InstallationMethod
        {
            // This is free text: any string, including null or empty, is accepted and returned
            // unchanged.
            get { return installationMethod; }
            set { installationMethod = value; }
        }
        #endregion
    }
}
