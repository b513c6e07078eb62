using System;

namespace XDBExport.Models
{
    /// <summary>楼层</summary>
    [Serializable]
    public class Storeys : XDBObject
    {
        /// <summary>楼层名称</summary>
        public string StoreyName { get; set; }

        /// <summary>楼层序号,展示用顺序:<=0表示地下楼层，从负一层使用0表示 ；>0使用正数表示，并顺延即 -2，-3，0，1，2，3，4，...</summary>
        public int StoreyNo { get; set; }

        /// <summary>底面标高</summary>
        public double Elevation { get; set; }

        /// <summary>楼层净高</summary>
        public double Height { get; set; }
    }
}
