/*
 * Carries one GPS position report: fix time and validity flag, latitude and longitude, speed,
 * heading, receive time, HDOP and altitude, with no checks on any value.
 */
using System;
namespace DataStructure
{
    public class ClsGPSInfo
    {
        private DateTime m_GPSTime; public DateTime GPSTime { get { return m_GPSTime; } set { m_GPSTime = value; } }
        private bool m_GPSValid; public bool GPSValid {get {return m_GPSValid; }  set {m_GPSValid = value; } }
        private double m_Latitude; public double Latitude {get { return m_Latitude; } set { m_Latitude = value; } }
        private double m_Longitude; public double Longitude {get {return m_Longitude; } set {m_Longitude = value; }}
        private double m_Speed; public double Speed{get {return m_Speed; }set {m_Speed = value; }}
        private short m_Direction; public short Direction {get {return m_Direction; }set {m_Direction = value; }}
        /// <summary>
        /// Kept apart from GPSTime; both stay DateTime.MinValue until set.
        /// </summary>
        private DateTime m_ReceivedTime;  public DateTime ReceivedTime{ get { return m_ReceivedTime; } set {m_ReceivedTime = value; } }
        private double m_HDOP; public double HDOP { get { return m_HDOP; } set { m_HDOP = value; } }
        /// <summary>
        /// Stored as a whole number, unlike the double-valued readings.
        /// </summary>
        private int m_altitude; public int  Alititude { get { return m_altitude; } set { m_altitude = value; } }
    }
}
