/*
 * Plain data record for one OBD fault: device IMEI, GPS and record times, position, fault ID and
 * raw freeze-frame bytes, with no logic.
 */
using System;

namespace DataStructure
{
    /// <summary>
    /// OBD故障信息
    /// </summary>
    public class ClsOBDProblemInfo
    {
        public string IMEI { get; set; }

        public DateTime GPSTime { get; set; }

        public DateTime RecordTime { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public string ProblemID { get; set; }

        public byte[] FreezeFrame { get; set; }

        public ClsOBDProblemInfo()
        {
        }
    }
}
