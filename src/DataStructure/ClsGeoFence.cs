/*
 * Holds the data for one geofence: latitude, longitude, a radius, in and out alarm flags, a name
 * with a Unicode flag, SMS and GPRS flags, and a Windows Forms Panel. Each property only reads or
 * writes its own backing field, with no checks.
 */
using System.Windows.Forms;

namespace DataStructure
{
    internal class ClsGeoFence
    {
        private double     latitude;
        private double     longitude;
        /// <summary>
        /// Being uint, the radius can never be negative; it starts at 0 until it is set.
        /// </summary>
        private uint        radius;
        private bool        inAlarm;
        private bool        outAlarm;
        private bool       unicodeName;
        private string      geoFenceName;

        private bool       ininSetSMS;
        private bool       ininSetGPRS;
        /// <summary>
        /// The setter stores the reference it is given, so the fence and its caller share one Panel
        /// object.
        /// </summary>
        private Panel              panel;

        public double Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }
        public double Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }
        public uint Radius
        {
            get { return radius; }
            set { radius = value; }
        }
        public bool InAlarm
        {
            get { return inAlarm; }
            set { inAlarm = value; }
        }
        public bool OutAlarm
        {
            get { return outAlarm; }
            set { outAlarm = value; }
        }

        public bool isUnicodeName
        {
            get { return unicodeName; }
            set { unicodeName = value; }
        }
        public string GeoFenceName
        {
            get { return geoFenceName; }
            set { geoFenceName = value; }
        }
        /// <summary>
        /// The public name drops one "in" of the field's name, and the same holds for inSetGPRS.
        /// </summary>
        public bool inSetSMS
        {
            get { return ininSetSMS; }
            set { ininSetSMS = value; }
        }
        public bool inSetGPRS
        {
            get { return ininSetGPRS; }
            set { ininSetGPRS = value; }
        }
        public Panel Panel
        {
            get { return panel; }
            set { panel = value; }
        }

    }
}
