/*
 * Plain mutable data holders for one tracker report. ClsLocationInfo bundles identifiers, a GPS
 * object, a device state, OBD readings, and odometer and battery values. ClsAlarmInfo pairs an
 * alarm with its tracker, position and code, and ClsOBDInfo carries a flat set of OBD readings.
 * None of the classes validate or convert values: each property just reads or writes its backing
 * field, so callers can fill and read them in any order. Reference members that a constructor
 * leaves unset stay null until assigned.
 */
using System;

using System.Configuration.MyConfig;
 
namespace DataStructure
{
	/// <summary>
	/// Summary description for ClsLocationInfo.
	/// </summary>
	public class ClsLocationInfo
	{
		#region 构造函数
		public ClsLocationInfo()
		{
			// Only the GPS and device state objects are created up front. GpsInfo and DeviceState
			// are therefore non-null on a new instance, while OBDInfo, TrackerID, SNID and IMEIID
			// start as null and DataID, Odometers and Battery start at zero.
			m_gpsinfo=new ClsGPSInfo();
			m_devicestate=new ClsDeviceState();
		}
		#endregion
		#region 成员变量
		private ClsGPSInfo m_gpsinfo;
		private ClsDeviceState m_devicestate;
		
		private Int32 m_dataid;
		private String m_trackerid;
		private String m_snid ;
		private String m_imeiid ;
		/// <summary>
		/// The constructor does not create this object, so callers must assign it before reading
		/// any member through OBDInfo.
		/// </summary>
		private ClsOBDInfo m_obdinfo;
		private uint m_odometers;
		/// <summary>
		/// Stored as a Byte, so Battery can hold only 0 to 255.
		/// </summary>
		private Byte m_battery;
		#endregion
		#region 属性
		public Int32 DataID
		{
			get => m_dataid;
			set => m_dataid = value;
		}
		public String TrackerID
		{
			get => m_trackerid;
			set => m_trackerid = value;
		}
		public String SNID
		{
			get => m_snid;
			set => m_snid = value;
		}
		public String IMEIID
		{
			get => m_imeiid;
			set => m_imeiid = value;
		}
		public ClsGPSInfo GpsInfo
		{
			get{return m_gpsinfo;}
			set{m_gpsinfo=value;}
		}
		public ClsDeviceState DeviceState
		{
			get{return m_devicestate;}
			set{m_devicestate=value;}
		}
		public ClsOBDInfo OBDInfo
		{
				get => m_obdinfo;
				set => m_obdinfo = value;
		}
		public uint Odometers
		{
			get => m_odometers;
			set => m_odometers = value;
		}
		public byte Battery
		{
			get => m_battery;
			set => m_battery = value;
		}
		#endregion
	}
	/// <summary>
	/// ClsAlarmInfo 警情信息类
	/// </summary>
	public class ClsAlarmInfo
	{
		private string m_code;	// 警情代码
		private string m_data;	// 额外（阈值）信息
		private string m_location;  // 警情发生位置
		private ClsGPSInfo m_GPSInfo; // 警情发生时GPS数据
		private string m_baseid;	//基站ID

		private string m_trackerid;
		/// <summary>
		/// The constructor does not set Alarm, Completed, TrackerId or TrackerName, so they start
		/// as the enum's zero value, false and null.
		/// </summary>
		private EnumAlarm m_alarm;
		private bool m_completed;
		private string m_trackername;
		public string TrackerId
		{
			get => m_trackerid;
			set => m_trackerid = value;
		}
		public EnumAlarm Alarm
		{
			get => m_alarm;
			set => m_alarm = value;
		}
		public bool Completed
		{
			get => m_completed;
			set => m_completed = value;
		}
		public string TrackerName
		{
			get => m_trackername;
			set => m_trackername = value;
		}
		/// <summary>
		/// Code 警情代码（字符串编码）
		/// </summary>
		public string Code
		{
			get
			{
				return m_code;
			}
			set
			{
				m_code = value;
			}
		}
		/// <summary>
		/// Data 警情相关信息
		/// </summary>
		public string Data
		{
			get
			{
				return m_data;
			}
			set
			{
				m_data = value;
			}
		}
		/// <summary>
		/// Location 当地地理位置
		/// </summary>
		public string Location
		{
			get
			{
				return m_location;
			}
			set
			{
				m_location = value;
			}
		}
		/// <summary>
		/// GPSInfo 发生警情位置对应的GPS数据
		/// </summary>
		public ClsGPSInfo GPSInfo
		{
			get
			{
				return m_GPSInfo;
			}
			set
			{
				m_GPSInfo = value;
			}
		}
		/// <summary>
		/// Base ID 发生警情时报警人所在的基站ID
		/// </summary>
		public string BaseID
		{
			get
			{
				return m_baseid;
			}
			set
			{
				m_baseid = value;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public ClsAlarmInfo()
		{
			// Code, Data and BaseID start as empty strings and GPSInfo as a new object, but
			// Location is left null, so only those four members are non-null on a new alarm.
			m_code = "";
			m_data = "";
			m_baseid = "";
			m_GPSInfo = new ClsGPSInfo();
		}
	}

	/// <summary>
	/// Holds one set of OBD readings. The empty constructor leaves every numeric reading at zero
	/// and OBD_Problem_ID and OBD_State null, so a zero cannot be told apart from a reading that
	/// was never set.
	/// </summary>
	public class ClsOBDInfo
	{
		private int m_enginerpm;
		private int m_identifications;
		private int m_coolanttemperature;
		private int m_fuelconsumption;
		private int m_intakeairtemperature;
		private int m_fuelpressure;
		private int m_airpressure;
		private int m_inairpressure;
		private int m_airflow;
		private int m_throttleposition;
		/// <summary>
		/// Unsigned, unlike the other numeric readings, matching the uint odometer field in
		/// ClsLocationInfo.
		/// </summary>
		private uint m_singleodometers;
		private int m_fuelleft;
		private string m_obdproblemid;
		private string m_obdstate;

		public ClsOBDInfo()
		{}

		public int Engine_RPM
		{
			get => m_enginerpm;
			set => m_enginerpm = value;
		}
		public int Identifications
		{
			get => m_identifications;
			set => m_identifications = value;
		}
		public int Coolant_Temperature
		{
			get => m_coolanttemperature;
			set => m_coolanttemperature = value;
		}
		public int Fuel_Consumption
		{
			get => m_fuelconsumption;
			set => m_fuelconsumption = value;
		}
		public int Intake_Air_Temperature
		{
			get => m_intakeairtemperature;
			set => m_intakeairtemperature = value;
		}
		public int Fuel_Pressure
		{
			get => m_fuelpressure;
			set => m_fuelpressure = value;
		}
		public int Air_Pressure
		{
			get => m_airpressure;
			set => m_airpressure = value;
		}
		public int InAir_Pressure
		{
			get => m_inairpressure;
			set => m_inairpressure = value;
		}
		public int Air_Flow
		{
			get => m_airflow;
			set => m_airflow = value;
		}
		public int Throttle_Position
		{
			get => m_throttleposition;
			set => m_throttleposition = value;
		}
		public uint Single_Odometers
		{
			get => m_singleodometers;
			set => m_singleodometers = value;
		}
		public int Fuel_Left
		{
			get => m_fuelleft;
			set => m_fuelleft = value;
		}
		public string OBD_Problem_ID
		{
			get => m_obdproblemid;
			set => m_obdproblemid = value;
		}
		public string OBD_State
		{
			get => m_obdstate;
			set => m_obdstate = value;
		}
	}

} 
