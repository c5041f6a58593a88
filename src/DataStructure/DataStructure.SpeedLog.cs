/*
 * Two plain data holders with no behaviour of their own. ClsSpeedLog keeps one sample from a
 * device: vehicle and driver identity, time, position and the raw readings taken with it.
 * DateReport keeps one vehicle's daily summary: time bounds, run time and three counters. Every
 * property only reads or writes its backing field, so nothing is checked, converted or derived
 * here, and the only limits on a value come from its field type. Neither class has an access
 * modifier, so both are internal to the assembly.
 */
using System;
namespace DataStructure
{
    /// <summary>
    /// Each instance starts with its fields at their type defaults (null strings,
    /// DateTime.MinValue, zero numbers, false) until a caller assigns them, so code reading a
    /// half-filled sample sees those defaults rather than an error.
    /// </summary>
    class ClsSpeedLog
    {
        #region 成员变量
        string _IMEI;
        string _CarNumber;
        string _VIN;
        // 司机信息
        string _DriverName;
        string _DriverLicense;
        DateTime _Time;
        double _Longitude;
        double _Latitude;
        /// <summary>
        /// Unsigned 16-bit, so only 0 to 65535 can be stored and a negative speed cannot be
        /// represented; _isPulseSpeed marks whether this value is a pulse speed rather than the GPS
        /// speed named on the Speed property.
        /// </summary>
        ushort _Speed;
        bool _isPulseSpeed; //是否脉冲速度
        ushort _Altitude;
        ushort _Direction;
        /// <summary>
        /// A uint holds 0 to 4294967295, and no unit or scale is applied anywhere in this class.
        /// </summary>
        uint _Odometers;
        byte _SatilliteNumber;
        /// <summary>
        /// Kept as a string rather than as bits, so any parsing of the input/output state happens
        /// outside this class.
        /// </summary>
        string _InputOutput;
        ushort _AD1;
        ushort _AD2;
        ushort _AD3;
        byte _EventID;
        /// <summary>
        /// Nothing in this class reads or sets this flag; it only keeps whatever value callers
        /// assign through Changed.
        /// </summary>
        bool _Changed;
        #endregion

        #region 属性

        /// <summary>
        /// 设备IMEI
        /// </summary>
        public string IMEI
        {
            get { return _IMEI; }
            set { _IMEI = value; }
        }

        /// <summary>
        /// 车牌号
        /// </summary>
        public string CarNumber
        {
            get { return _CarNumber; }
            set { _CarNumber = value; }
        }

        /// <summary>
        /// 车架号
        /// </summary>
        public string VIN
        {
            get { return _VIN; }
            set { _VIN = value; }
        }

        /// <summary>
        /// 司机姓名
        /// </summary>
        public string DriverName
        {
            get { return _DriverName; }
            set { _DriverName = value; }
        }

        /// <summary>
        /// 司机驾照信息
        /// </summary>
        public string DriverLicense
        {
            get { return _DriverLicense; }
            set { _DriverLicense = value; }
        }

        /// <summary>
        /// GPS速度
        /// </summary>
        public ushort Speed
        {
            get { return _Speed; }
            set { _Speed = value; }
        }

        /// <summary>
        /// 是否脉冲速度
        /// </summary>
        public bool isPulseSpeed
        {
            get { return _isPulseSpeed; }
            set { _isPulseSpeed = value; }
        }

        #endregion
        
        #region 属性

        public DateTime Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        public double Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }

        public double Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }

        public ushort Altitude
        {
            get { return _Altitude; }
            set { _Altitude = value; }
        }

        public ushort Direction
        {
            get { return _Direction; }
            set { _Direction = value; }
        }

        public uint Odometers
        {
            get { return _Odometers; }
            set { _Odometers = value; }
        }

        public byte SatilliteNumber
        {
            get { return _SatilliteNumber; }
            set { _SatilliteNumber = value; }
        }

        public string InputOutput 
        {
            get { return _InputOutput; }
            set { _InputOutput = value; }
        }

        public ushort AD1
        {
            get { return _AD1; }
            set { _AD1 = value; }
        }

        public ushort AD2
        {
            get { return _AD2; }
            set { _AD2 = value; }
        }

        public ushort AD3
        {
            get { return _AD3; }
            set { _AD3 = value; }
        }

        public byte EventID
        {
            get { return _EventID; }
            set { _EventID = value; }
        }

        public bool Changed
        {
            get { return _Changed; }
            set { _Changed = value; }
        }

        #endregion
    }

    /// <summary>
    /// GPS日报结构
    /// </summary>
    class DateReport
    {
        /// <summary>
        /// Per-vehicle daily summary: identity fields, the report date, start and stop times each
        /// with a tmp counterpart, accumulated run time and three counters, all starting at their
        /// type defaults.
        /// </summary>
        string _IMEI;

        string _CarNumber;

        string _VIN;

        string _DriverName;

        string _DriverLicense;

        DateTime _ReportDate;

        DateTime _StartTime;

        /// <summary>
        /// Held next to _StartTime as a separate value; this class never copies one into the other,
        /// so keeping the pair in step is up to the code that fills the report.
        /// </summary>
        DateTime _tmpStartTime;

        DateTime _StopTime;

        DateTime _tmpStopTime;

        /// <summary>
        /// TimeSpan defaults to zero, so a new report starts with no run time and durations can be
        /// added to it without setting a start value first.
        /// </summary>
        TimeSpan _RunTime;

        /// <summary>
        /// Plain counters starting at 0; int also allows negative values, and nothing in this class
        /// limits them.
        /// </summary>
        int _Speeding;

        int _IllegalDoorOpen;

        int _Parking;

        public string IMEI
        {
            get { return _IMEI; }
            set { _IMEI = value; }
        }

        public string CarNumber
        {
            get { return _CarNumber; }
            set { _CarNumber = value; }
        }

        public string VIN
        {
            get { return _VIN; }
            set { _VIN = value; }
        }

        public string DriverName
        {
            get { return _DriverName; }
            set { _DriverName = value; }
        }        

        public string DriverLicense
        {
            get { return _DriverLicense; }
            set { _DriverLicense = value; }
        }

        public DateTime ReportDate
        {
            get { return _ReportDate; }
            set { _ReportDate = value; }
        }

        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        public DateTime tmpStartTime
        {
            get { return _tmpStartTime; }
            set { _tmpStartTime = value; }
        }

        public DateTime StopTime
        {
            get { return _StopTime; }
            set { _StopTime = value; }
        }

        public DateTime tmpStopTime
        {
            get { return _tmpStopTime; }
            set { _tmpStopTime = value; }
        }

        public TimeSpan RunTime
        {
            get { return _RunTime; }
            set { _RunTime = value; }
        }

        public int Speeding
        {
            get { return _Speeding; }
            set { _Speeding = value; }
        }

        public int IllegalDoorOpen
        {
            get { return _IllegalDoorOpen; }
            set { _IllegalDoorOpen = value; }
        }

        public int Parking
        {
            get { return _Parking; }
            set { _Parking = value; }
        }
    }
}
