/*
 * Declares the numeric codes used by the serial-port code: the kind of read or write operation,
 * the offset and id values, the protocol variant and the log-read step. Every EnumOffset member
 * has an explicit value, so its declaration order carries no meaning. EnumReadWrite and
 * EnumReadLogCommand members without a value are numbered by their position. All four are
 * int-backed enums with no behaviour, so any code that sends or stores these values relies on the
 * numbers staying fixed.
 */
namespace DorriLia.SerialPort
{
    /// <summary>
    /// No member sets a value, so they are numbered 0 to 6 by position (Read is 0, ReadSpeedLog is
    /// 6) and default(EnumReadWrite) is Read; inserting or reordering a member renumbers every
    /// member after it.
    /// </summary>
    public enum EnumReadWrite
    {
        Read,
        Write,
        ReadDeviceInfo,
        CommandWithOutData,
        ReadLogData,
        ReadOBDProblem,
        ReadSpeedLog
    }
    /// <summary>
    /// Every member has an explicit int value between 0x00 and 0xFFFF, so all of them fit in 16
    /// bits. OFFSET_GPRS is 0, so an unassigned EnumOffset reads as OFFSET_GPRS. A member added
    /// without a value takes the previous declared member plus one: placed after
    /// EEP2_GPRS_CONNECT_MODE (0x3054), it would become 0x3055, so its number would depend on where
    /// it sits.
    /// </summary>
    public enum EnumOffset
    {
        OFFSET_DEVICE_IMEI = 0x67,//15 device_IMEI
        OFFSET_GPRS = 0x00,  //256 /gprs1
        OFFSET_GEOFENCE = 0x0100, //128  U16,U16,U16,U16//21
        OFFSET_AUTH = 0x0180,//128  //23
        OFFSET_LISTENING_PHONE_PART = 0x200,//96 //152
        OFFSET_DISTANCE_PHONE_PART = 0x260,//32//48
        OFFSET_MAIN = 0x0280,//128   //28
        OFFSET_DISTANCE_INTERVAL = 0x028C,//32
        /// <summary>
        /// Declaration order is not numeric order in this block; sorted, it runs 0x2AD, 0x2B8,
        /// 0x2B9, 0x2BA, 0x2BD, 0x2C0, 0x2C2, 0x2D9, so code that walks members by value cannot
        /// rely on position.
        /// </summary>
        OFFSET_EXT_SETTINGS = 0x2BD,//32
        OFFSET_IGNITION_CHECK = 0x2B8,//32
        OFFSET_PACKAGE = 0x2B9,//32
        OFFSET_EEP_VER = 0x2BA,//32
        OFFSET_GPRS_EVENT_RELIABLE_EN  = 0x2AD, //29  //
        GPRS_INT_ROAMING  = 0x2C0,          // 1
        GPRS_INT_ROAMING_ACC_OFF = 0x2C2,          //29
        OFFSET_INPUTRIGGERMODEL = 0x2D9,// inputtrigermodel

        OFFSET_SMS = 0x0300,//128   //33
        OFFSET_SMS_TIME_NO = 0x310,//128   //17
        OFFSET_SMSSTRING_PART1 = 0x340,//128
        OFFSET_SMSSTRING_PART2 = 0x0400,//128  //53   
        OFFSET_SMSSTRING_PART3 = 0x0500,//128  //63   
        OFFSET_SMSSTRING_PART4 = 0x0650,//128  //68     
        /// <summary>
        /// At 0x330 this falls numerically between OFFSET_SMS_TIME_NO (0x310) and
        /// OFFSET_SMSSTRING_PART1 (0x340), although it is declared after the SMS string parts.
        /// </summary>
        OFFSET_GPRS_AUTH = 0x0330,////145 SN_GPRS_COMMAND 64bytes,CN_GPRS_COMMAND 64bytes。
        OFFSET_PHOTO_AUTH = 0x750, //24 bytes
        OFFSET_SMSUNICODESTRING_PART1 = 0x0760,//128  //255 
        OFFSET_SMSUNICODESTRING_PART2 = 0x0800,//128    
        OFFSET_SMSUNICODESTRING_PART3 = 0x0900,//128    
        OFFSET_SMSUNICODESTRING_PART4 = 0x0A00,//256  //255    

        OFFSET_TRACKERNAME = 0x0B09,//20  

        OFFSET_OBD = 0x1000,//600///111
        OFFSET_OBD_GPRS_AUTH = 0x1020, //16B 
        OFFSET_OBD_SMS_AUTH = 0x1030, //128B
        OFFSET_OBD_BUZZER_AUTH = 0x10B0, //16B

        OFFSET_OBD_STRING = 0x1200,//480
        OFFSET_OBD_CN_STRING = 0x13E0,


        /// <summary>
        /// These two values, 0x2000 and 0x2001, sit above the OFFSET_OBD block (0x1000 to 0x13E0)
        /// and below the EEP2_GPRS ids, which start at 0x2800.
        /// </summary>
        OFFSET_READ_EEP2ALLID = 0x2000,   //2000
        OFFSET_READ_EEP2IDLIST   = 0x2001,   //0X5001 读EEP2索引区全部数据 8193


        /// <summary>
        /// The EEP2_GPRS members are 15 consecutive values, 0x2800 through 0x280E, with no gaps.
        /// </summary>
        EEP2_GPRS_LINK_MODE = 0x2800,
        EEP2_GPRS_APN = 0x2801,
        EEP2_GPRS_APN_USER_NAME = 0x2802,
        EEP2_GPRS_APN_USER_PASSWORD = 0x2803,
        EEP2_GPRS_INTERVAL_ON_ENGINE = 0x2804,
        EEP2_GPRS_INTERVAL_OFF_ENGINE = 0x2805,
        EEP2_GPRS_SERVER_DNS = 0x2806,
        EEP2_GPRS_SERVER_IP1 = 0x2807,
        EEP2_GPRS_SERVER_PORT1 = 0x2808,
        EEP2_GPRS_SERVER_IP2 = 0x2809,
        EEP2_GPRS_SERVER_PORT2 = 0x280A,
        EEP2_GPRS_TIMEZONE = 0x280B,
        EEP2_GPRS_EVENT_RELIABLE_EN = 0x280C,
        EEP2_GPRS_INTERVAL_ON_ENGINE_ROAMING = 0x280D,
        EEP2_GPRS_INTERVAL_OFF_ENGINE_ROAMING = 0x280E,
        /// <summary>
        /// From here, 37 consecutive values run from 0x3000 to 0x3024. The 0x60xx numbers in the
        /// trailing comments are not part of the enum; only the assigned 0x30xx values are compiled
        /// in.
        /// </summary>
        EEP2_TRACKER_IMEI = 0x3000,//0X6000 //imei
        EEP2_SYS_SERIAL_NO = 0x3001,//0X6001 //Serial Number
        EEP2_SYS_DEVICE_NAME = 0x3002,//0X6002 //唯一ID    swift
        EEP2_DISTANCE_REPORT = 0x3003,//0X6003//距离上传间隔
        EEP2_DIRECTION_REPORT = 0x3004,//0X6004//转弯上传角度
        EEP2_OVER_SPEED = 0x3005,//0X6005//超速告警值
        EEP2_EXT_DC_LOW_WARNING = 0x3006,//0X6006//供电低压告警
        EEP2_HEART_BEAT_INTERVAL = 0x3007,//0X6007 //心跳
        EEP2_GPS_LOG_SECOND = 0x3008,//0X6008 //自动记录间隔
        EEP2_VIBRATE_SENSITIVITY_SLEEP = 0x3009,//0X6009//睡眠震动灵敏度
        EEP2_VIBRATE_SENSITIVITY_nSLEEP = 0x300A,//0X600A//非睡眠震动灵敏度
        EEP2_VIBRATE_SENSITIVITY_TOW_SEC = 0x300B,//0X600B//震动后两次灵敏度时间
        EEP2_GPS_ON_TIME = 0x300C,//0X600C//GPS开机时长
        EEP2_GPS_OFF_TIME = 0x300D,//0X600D//GPS关机时长
        EEP2_BATT_LOW_WARNING = 0x300E,//0X600E//锂电池低压告警
        EEP2_SYS_SLEEP_GPS_MODE = 0x300F,//0X600F//省电模式-GPS模式
        EEP2_SYS_SLEEP_MODE = 0x3010,//0X6010//省电模式
        EEP2_LED_OFF_WORKING = 0x3011,//0X6011//工作模式开关灯
        EEP2_BZ_OFF_INCOMING = 0x3012,//0X6012//来电开关BZ开关
        EEP2_SYS_DISARM = 0x3013,//0X6013//解除布防方式
        EEP2_GPS_INFO_PROCESS_MODE = 0x3014,//0X6014//GPS信息处理模式
        EEP2_SYS_GSM_BAND = 0x3015,//0X6015//GSM band
        EEP2_LSI35_SHAKE_WAKEUP_EN = 0x3016,//0X6016//shake wakeup eanble
        EEP2_TRACKER_USER_PASSWORD = 0x3017,//0X6017//TRACKER USER PASSWORD
        EEP2_SMS_TRACK_NO = 0x3018,
        EEP2_SMS_TRACK_INTERVAL_TIME =0x3019,//0X6019//SMS trace
        EEP2_SYS_WORK_MODE =  0x301A,//0X601A//设备工作模式
        EEP2_SYS_WORK_TIME = 0x301B,//0X601B//设备工作时间
        EEP2_SMS_INFO_FORMAT = 0x301C,//0X601C//对度度发送短信格式
        EEP2_SYS_MACHINE_CODE = 0x301D,//0X601D//用加密字段更新此区
        EEP2_SYS_LANGUAGE_CODE = 0x301E,//0X601E//用铝明字段更新次区
        EEP2_SYS_APP_VER = 0x301F,//0X601F//设备APP信息
        EEP2_SYS_BOOT_VER = 0x3020,//0X6020//设备BOOT信息
        EEP2_MCU_TX_RX_BUFFER = 0x3021,//0x6021 
        EEP2_MCU_TX_RX_BPS = 0x3022,//0x6022
        EEP2_GSM_OWN_NUMBER = 0x3023,//0x6023
        EEP2_GSM_SIM_ICCID = 0x3024,//0x6024

        /// <summary>
        /// After 0x3024 the ids are sparse (0x3030, 0x3031, 0x3034, 0x3037, 0x3039, 0x303A, 0x303D,
        /// 0x303E), so a loop that steps through this range by one meets unnamed values, for which
        /// Enum.IsDefined returns false.
        /// </summary>
        EEP2_VKEY_GPS_LOG_DIS = 0x3030,//0X6030
        EEP2_VKEY_GPRS_DIS = 0x3031,//0X6031
        EEP2_SYS_AGPS_ON = 0x3034,//0X6034
        EEP2_SYS_MAX_MULTLIST  = 0x3037,
        EEP2_SYS_GPS_FILTERS = 0x3039, 
        EEP2_SYS_OUT_SET = 0x303A,   //0x603A

        EEP2_SYS_GPRS_AND_DORRILIA_SPACE_ALLOCATION = 0x303D, //0x603D

        /// <summary>
        /// The value 0x6007 places this member in the 0x6000 group, between
        /// EEP2_SET_EXT_DEVICE_TYPE (0x6006) and EEP2_SYS_LLS_SET (0x6009), not beside the 0x30xx
        /// ids declared around it.
        /// </summary>
        EEP2_SYS_USART_CONFIG = 0x6007 ,
        EEP2_SYS_G_SENSOR_ALARM = 0x303E, // 0X603E
        /// <summary>
        /// At 0x600A this follows EEP2_SYS_LLS_SET (0x6009) numerically; 0x6008 has no member.
        /// </summary>
        EEP2_SYS_OIL_SENSOR_SET = 0x600A ,

        /// <summary>
        /// Fences 01 to 08 are 0x3100 + (n - 1), so fence 05 is 0x3104. Fence 99 is assigned
        /// 0x3163, and the values from 0x3108 to 0x3162 have no member. The 0x70xx trailing numbers
        /// are not compiled in.
        /// </summary>
        EEP2_GEO_FENCE_01 = 0X3100,//0X7000
        EEP2_GEO_FENCE_02 = 0X3101,//0X7001
        EEP2_GEO_FENCE_03 = 0X3102,//0X7002
        EEP2_GEO_FENCE_04 = 0X3103,//0X7003
        EEP2_GEO_FENCE_05 = 0X3104,//0X7004
        EEP2_GEO_FENCE_06 = 0X3105,//0X7005
        EEP2_GEO_FENCE_07 = 0X3106,//0X7006
        EEP2_GEO_FENCE_08 = 0X3107,//0X7007
        EEP2_GEO_FENCE_99 = 0X3163,//0X7063


        /// <summary>
        /// The event ids are consecutive from 0x4000 to 0x404A, then 0x404F, 0x4050 to 0x4052, and
        /// 0x4081 to 0x4093; the values 0x404B to 0x404E and 0x4053 to 0x4080 have no member.
        /// </summary>
        EEP2_SYSTEM_EVENT_DEFAULT = 0x4000,//
        EEP2_SYSTEM_EVENT_IN1_H = 0x4001,
        EEP2_SYSTEM_EVENT_IN2_H = 0x4002,
        EEP2_SYSTEM_EVENT_IN3_H = 0x4003,
        EEP2_SYSTEM_EVENT_IN4_H = 0x4004,
        EEP2_SYSTEM_EVENT_IN5_H = 0x4005,
        EEP2_SYSTEM_EVENT_IN6_H = 0x4006,
        EEP2_SYSTEM_EVENT_IN7_H = 0x4007,
        EEP2_SYSTEM_EVENT_IN8_H = 0x4008,
        /// <summary>
        /// Each input's _L id is its _H id plus 8; for example, IN3_H is 0x4003 and IN3_L is
        /// 0x400B.
        /// </summary>
        EEP2_SYSTEM_EVENT_IN1_L = 0x4009,
        EEP2_SYSTEM_EVENT_IN2_L = 0x400A,
        EEP2_SYSTEM_EVENT_IN3_L = 0x400B,
        EEP2_SYSTEM_EVENT_IN4_L = 0x400C,
        EEP2_SYSTEM_EVENT_IN5_L = 0x400D,
        EEP2_SYSTEM_EVENT_IN6_L = 0x400E,
        EEP2_SYSTEM_EVENT_IN7_L = 0x400F,
        EEP2_SYSTEM_EVENT_IN8_L = 0x4010,
        EEP2_SYSTEM_EVENT_LOW_BATT = 0x4011,
        EEP2_SYSTEM_EVENT_LOW_EXT_POWER = 0x4012,
        EEP2_SYSTEM_EVENT_OVER_SPEED = 0x4013,
        EEP2_SYSTEM_EVENT_ENTER_GEO = 0x4014,
        EEP2_SYSTEM_EVENT_EXIT_GEO = 0x4015,
        EEP2_SYSTEM_EVENT_POWER_ON_EXT = 0x4016,
        EEP2_SYSTEM_EVENT_POWER_OFF_EXT = 0x4017,
        EEP2_SYSTEM_EVENT_GPS_NO_FIX = 0x4018,
        EEP2_SYSTEM_EVENT_GPS_FIX = 0x4019,
        EEP2_SYSTEM_EVENT_ENTER_SLEEP = 0x401A,
        EEP2_SYSTEM_EVENT_EXIT_SLEEP = 0x401B,
        EEP2_SYSTEM_EVENT_ANTENNA_CUT = 0x401C,
        EEP2_SYSTEM_EVENT_REBOOT = 0x401D,
        EEP2_SYSTEM_EVENT_IMPACT = 0x401E,            //碰撞
        EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT = 0x401F,  //心跳上传
        EEP2_SYSTEM_EVENT_HEADING_CHANGE=0x4020,      //转弯上传
        EEP2_SYSTEM_EVENT_DISTANCE_TRACK=0x4021,      //距离上传
        EEP2_SYSTEM_EVENT_CURRENT_LOCATION=0x4022,    //现在位置上传
        EEP2_SYSTEM_EVENT_TIME_TRACK=0x4023,          //时间上传
        EEP2_SYSTEM_EVENT_TOW_CAR=0x4024,             //拖车
        EEP2_SYSTEM_EVENT_RFID=0x4025,//RFID trigger
        EEP2_SYSTEM_EVENT_GET_ADDR = 0x4026,								//Request Address
        EEP2_SYSTEM_EVENT_PIC_NAME = 0x4027,          //拍照
        EEP2_SYSTEM_EVENT_POWER_OFF = 0x4028,   //断电拍照
        /// <summary>
        /// INSTALL (0x4050) and DROP_OFF (0x4051) are declared among the 0x402x events, but
        /// numerically they come after FALL (0x404F) and sit next to FUEL_FILLING (0x4052).
        /// </summary>
        EEP2_SYSTEM_EVENT_INSTALL=0x4050,      //安装
        EEP2_SYSTEM_EVENT_DROP_OFF=0x4051,     //拆除

        EEP2_SYSTEM_EVENT_STILL = 0x4029,      // Still
        EEP2_SYSTEM_EVENT_MOVE = 0x402A,      // Move
        EEP2_SYSTEM_EVENT_STOP_TIMEOUT = 0x402B,   // STOP Time out

        EEP2_SYSTEM_EVENT_GSM_JAMMED = 0x402C,            // GSM Jammed
        EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION = 0x402D,  // 急刹车
        EEP2_SYSTEM_EVENT_Custom2 = 0x402E,
		EEP2_SYSTEM_EVENT_DRIVER_FATIGUE=0x402F,//驾驶员疲劳
        EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H=0x4030, //累计驾驶超过十小时 
        EEP2_SYSTEM_EVENT_SPEEDING_30S=0x4031,      //超速 30秒
        EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE=0x4032,  //高温报警
        EEP2_SYSTEM_EVENT_LOW_TEMPERATURE=0x4033,   //低温报警
        EEP2_SYSTEM_EVENT_HIGH_FUEL=0x4034,//高 kerosene 
        EEP2_SYSTEM_EVENT_LOW_FUEL=0x4035, //低 Kerosene 
        EEP2_SYSTEM_EVENT_STEALING_FUEL=0x4036, //偷油/点滴事件
        EEP2_SYSTEM_EVENT_FUEL_FILLING=0x4052,     //加油
        EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR=0x4037, //甲烷上限报警
        EEP2_SYSTEM_EVENT_ARMED=0x4038,//“引擎启动/车辆点火/启动发动机(布防状态下失效)”报警
        EEP2_SYSTEM_EVENT_DISARM=0x4039,// “车辆撤防/引擎停止/关闭发动机(布放状态下失效)”报警
        EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING=0x403A,//盗抢车辆报警/布放状态下移动车辆报警
        EEP2_SYSTEM_EVENT_RES59 = 0x403B,    
        EEP2_SYSTEM_EVENT_RES60 = 0x403C,    
        EEP2_SYSTEM_EVENT_RES61 = 0x403D,    
        EEP2_SYSTEM_EVENT_RES62 = 0x403E,
        EEP2_SYSTEM_EVENT_GSM_NO_JAMMING=0x403F,//布防状态下GSM信号正常报警
        EEP2_SYSTEM_EVENT_RES64 =0x4040,

        EEP2_SYSTEM_EVENT_IN1_CALL = 0x4041,//IN1 Call In报警
        EEP2_SYSTEM_EVENT_IN2_CALL = 0x4042,//IN2 Call In报警
        EEP2_SYSTEM_EVENT_IN3_CALL = 0x4043,//IN3 Call In报警
        EEP2_SYSTEM_EVENT_IN4_CALL = 0x4044,//IN4 Call In报警
        EEP2_SYSTEM_EVENT_IN5_CALL=0x4045,  //IN5 Call In报警//

        EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING=0x4046,//拒接来电告警//
        EEP2_SYSTEM_EVENT_RING_REP_SMS=0x4047,//发送短信告警//
        EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING=0x4048,//自动接听告警
        EEP2_SYSTEM_EVENT_MONITOR_RING=0x4049,//监听告警
        EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS=0x404A,
        EEP2_SYSTEM_EVENT_FALL = 0x404F,//下坡
	    EEP2_SYSTEM_EVENT_SPEED_DOWN = 0x4081,// KM/H 
        EEP2_SYSTEM_EVENT_SPEED_UP=0x4082,  //KM/H //加速报警
        EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER=0x4083,  //Engine 发动机 转速过
        EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER=0x4084,//发动机转速过高恢复//
        EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF=0x4085,  //停车未熄火//
        EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF=0x4086,//停车未熄火恢复
        EEP2_SYSTEM_EVENT_TIED_DRIVING=0x4087,  //疲劳驾驶
        EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING=0x4088,//疲劳驾驶恢复
        EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER=0x4089,//EngineTemp发动机温度过高
        EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED=0x408A,//超速恢复//
        EEP2_SYSTEM_EVENT_MAINTAIN=0x408B, // 维护 电瓶电压//
        EEP2_SYSTEM_EVENT_FAULT_CODE=0x408C,  //故障码//
        EEP2_SYSTEM_EVENT_STATUS_Error=0x408D,    //状态错误//
        EEP2_SYSTEM_EVENT_HEALTH_CHECK=0x408E,//健康检查//
        EEP2_SYSTEM_EVENT_FUEL_LOW=0x408F,//Fuel Level//油量低报警
        EEP2_SYSTEM_EVENT_IGNITION_ON=0x4090,//发动机启动
        EEP2_SYSTEM_EVENT_IGNITION_OFF=0x4091,//发动机熄火//
        EEP2_SYSTEM_EVENT_START=0x4092,  //进入运输状态（vip up）
        EEP2_SYSTEM_EVENT_STOP=0x4093,   //非整点上传(vip upd )     

        /// <summary>
        /// ALL_MAX is STOP (0x4093) plus one, and every EEP2_SYSTEM_EVENT value lies below it. A
        /// check of value &gt;= 0x4000 &amp;&amp; value &lt; 0x4094 therefore admits all of them,
        /// along with the unnamed gaps.
        /// </summary>
        EEP2_SYSTEM_EVENT_ALL_MAX=0x4094,

		/// <summary>
		/// The values from 0x5000 to 0x5037 are consecutive, with no gap.
		/// </summary>
		EEP2_MOVE_CHECK_IGNITION = 0x5000,  // Move check ignition  
        EEP2_CHECK_IGNITION_EN = 0x5001,  //  default 0,0:OFF  1:ON 
        EEP2_SET_CAR_PARA = 0x5002,            // set car para option
        EEP2_CAR_VIN_NO = 0x5003,            // Car's VIN NO. 
        EEP2_CAR_LABLE = 0x5004,             // Car's Label 
        EEP2_CAR_DRIVER_NAME = 0x5005,      // Car's driver name
        EEP2_CAR_DRIVING_LICENSE_NO = 0x5006, // Car's Driver License
        EEP2_CAR_TIRE_DRIVE_TIME = 0x5007,     // Tire Drive time 
        EEP2_CAR_TIRE_REST_TIME = 0x5008,      // Tire Rest time 
        EEP2_CAR_MAINTIAN_LEN = 0x5009,        // Maintain Length 
        EEP2_CAR_MAINTIAN_TIME = 0x500A,       // Maintain Time 
        EEP2_CAR_BUT_TIME = 0x500B,            // Car's But Day

        EEP2_CAR_VIN = 0x500C,      // VIN ID 
        EEP2_CAR_Type = 0x500D,     // Car's Type 
        EEP2_CAR_Inspect_Enable = 0x500E,
        EEP2_CAR_Speed_Down = 0x500F,
        EEP2_CAR_Speed_Up = 0x5010,
        EEP2_CAR_Engine_Over_Speed = 0x5011,
        EEP2_CAR_Engine_Over_Temp = 0x5012,
        EEP2_CAR_Stop_Ignit_On_TM = 0x5013,
        /// <summary>
        /// From here down to Control_voltage, each _Hi member has an even value and its _Low is one
        /// higher; for example, Engine_RPM_Hi is 0x5024 and Engine_RPM_Low is 0x5025.
        /// </summary>
        EEP2_CAR_Engine_Load_Hi = 0x5014,
        EEP2_CAR_Engine_Load_Low = 0x5015,
        EEP2_CAR_Engine_Temp_Hi = 0x5016,
        EEP2_CAR_Engine_Temp_Low = 0x5017,
        EEP2_CAR_Short_Trim_1_Hi = 0x5018,
        EEP2_CAR_Short_Trim_1_Low = 0x5019,
        EEP2_CAR_Long_Trim_1_Hi = 0x501A,
        EEP2_CAR_Long_Trim_1_Low = 0x501B,
        EEP2_CAR_Short_Trim_2_Hi = 0x501C,
        EEP2_CAR_Short_Trim_2_Low = 0x501D,
        EEP2_CAR_Long_Trim_2_Hi = 0x501E,
        EEP2_CAR_Long_Trim_2_Low = 0x501F,
        EEP2_CAR_Fuel_Pressure_Hi = 0x5020,
        EEP2_CAR_Fuel_Pressure_Low = 0x5021,
        EEP2_CAR_Intake_Pressure_Hi = 0x5022,
        EEP2_CAR_Intake_Pressure_Low = 0x5023,
        EEP2_CAR_Engine_RPM_Hi = 0x5024,
        EEP2_CAR_Engine_RPM_Low = 0x5025,
        EEP2_CAR_Ignition_Advance_Hi = 0x5026,
        EEP2_CAR_Ignition_Advance_Low = 0x5027,
        EEP2_CAR_Intake_Temp_Hi = 0x5028,
        EEP2_CAR_Intake_Temp_Low = 0x5029,
        EEP2_CAR_Air_Flow_Rate_Hi = 0x502A,
        EEP2_CAR_Air_Flow_Rate_Low = 0x502B,
        EEP2_CAR_Absolute_Position_Hi = 0x502C,
        EEP2_CAR_Absolute_Position_Low = 0x502D,
        EEP2_CAR_Fuel_Level_Hi = 0x502E,
        EEP2_CAR_Fuel_Level_Low = 0x502F,
        EEP2_CAR_Vapor_Pressure_Hi = 0x5030,
        EEP2_CAR_Vapor_Pressure_Low = 0x5031,
        EEP2_CAR_Barometric_Pressure_Hi = 0x5032,
        EEP2_CAR_Barometric_Pressure_Low = 0x5033,
        EEP2_CAR_Control_voltage_Hi = 0x5034,
        EEP2_CAR_Control_voltage_Low = 0x5035,
        EEP2_CAR_Fuel_Level = 0x5036,
        EEP2_CAR_Displacement = 0x5037,

        /// <summary>
        /// The values 0x6000 to 0x6006 are consecutive; EEP2_SYS_USART_CONFIG (0x6007) and
        /// EEP2_SYS_OIL_SENSOR_SET (0x600A) belong to the same numeric range but are declared
        /// higher up.
        /// </summary>
        EEP2_SPEEDD_SOURCE_SELECT=0x6000,     //速度源选择 （速度源选择 选择油路的方波或者线速 或者ACC 0  OBD power 1）
        EEP2_TRIGGER_MODE=0x6001,              //触发模式 高电平触发 低电平触发
        EEP2_RFID_CTROUT_EN=0x6002,           //支持rfid丢失罗盘关闭
        EEP2_OIL=0x6003,                //油箱容量和油耗系数设置
        EEP2_LED_PORT_SELET=0x6004,           //口GPS LED

        EEP2_TRANSFER_VALUE=0x6005,            //液位传感器透传
        EEP2_SET_EXT_DEVICE_TYPE=0x6006,
        EEP2_SYS_LLS_SET = 0x6009,
        /// <summary>
        /// Each EEP2_SMS_NO member is 0x7000 + n, so NO5 is 0x7005, and the timezone takes the base
        /// value 0x7000 itself.
        /// </summary>
        EEP2_SMS_TIMEZONE = 0x7000,
        EEP2_SMS_NO1 =      0x7001,
        EEP2_SMS_NO2 =      0x7002,
        EEP2_SMS_NO3 =      0x7003,
        EEP2_SMS_NO4 =      0x7004,
        EEP2_SMS_NO5 =      0x7005,
        EEP2_SMS_NO6 =      0x7006,
        EEP2_SMS_NO7 =      0x7007,
        EEP2_SMS_NO8 =      0x7008,
		

        /// <summary>
        /// The EEP2_VAR members run consecutively from 0xE000 to 0xE004, above the 0x8000 custom
        /// default and below EEP2_ID_RES (0xF000).
        /// </summary>
        EEP2_CUSTOM_DEFAULT = 0x8000,
        EEP2_VAR_GPRS_UPLOAD_TIMES=0xE000,
        EEP2_VAR_RUN_DISTANCE=0xE001,
        EEP2_VAR_RUN_SECOND=0xE002,
        EEP2_VAR_SYSTEM_SAVE_OUTPUT=0xE003,
        EEP2_VAR_SMS_TRACK_TIMES=0xE004,
        EEP2_ID_RES =0xF000,
        /// <summary>
        /// 0xFFFF is the largest member and the largest unsigned 16-bit value. The int-backed enum
        /// holds it as 65535, but an unchecked cast to a signed 16-bit type gives -1.
        /// </summary>
        EEP2_ID_ERR = 0xffff,
        /// <summary>
        /// These three are declared after EEP2_ID_ERR, but their values (0x3052 to 0x3054) fall
        /// between EEP2_SYS_G_SENSOR_ALARM (0x303E) and the geofence ids (0x3100).
        /// </summary>
        EEP2_BACKUP_SETTINGS=0x3052,
        EEP2_LOCATION_OFF   =0x3053,
        EEP2_GPRS_CONNECT_MODE = 0x3054,

    }

    /// <summary>
    /// MVT600 is negative (-1), so default(EnumProtocolType) is MT90T1 (0), not MVT600. An
    /// unchecked cast of MVT600 to byte gives 0xFF.
    /// </summary>
    public enum EnumProtocolType
    {
        MVT600 = -1,
        MT90T1 = 0,
        OBD = 1,
        Jalneria = 2, 
    }

    /// <summary>
    /// Nothing (0) is the default. ReadIMEI, ReadData and FormatData follow ReadCount = 1 by
    /// position and become 2, 3 and 4, so inserting a member shifts them.
    /// </summary>
    public enum EnumReadLogCommand
    {
        Nothing = 0,
        ReadCount = 1,
        ReadIMEI,
        ReadData,
        FormatData
    }
}
