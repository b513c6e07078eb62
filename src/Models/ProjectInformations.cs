/*
 * Serializable project record holding a base point as separate X, Y and Z doubles.
 */
using System;

namespace XDBExport.Models
{
    [Serializable]
    public class ProjectInformations : XDBObject
    {
        public double BasePointX { get; set; }

        public double BasePointY { get; set; }

        public double BasePointZ { get; set; }
    }
}
