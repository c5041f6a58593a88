/*
 * Plain data record for one trip: device IMEI, begin and end times and odometer readings, average
 * speed and a foundEnd flag, with no logic.
 */
using System;

namespace DataStructure
{
    /// <summary>
    /// 行程信息
    /// </summary>
    internal class ClsTripInfo
    {
        public string IMEI { get; set; }

        public DateTime BeginTime { get; set; }

        public DateTime EndTime { get; set; }

        public uint BeginOdometers { get; set; }

        public uint EndOdometers { get; set; }

        public double AverageSpeed { get; set; }

        public bool foundEnd { get; set; }

        public ClsTripInfo()
        {
        }
    }
}
