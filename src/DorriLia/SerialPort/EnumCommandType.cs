namespace DorriLia.SerialPort
{
    /// <summary>
    /// Values 0 to 91 are plain request identifiers, while values from 0x2800 up are parameter IDs
    /// grouped by high byte, so adding a member must not land inside one of those ranges.
    /// </summary>
    public enum EnumCommandType
    {
        WRITE_SETTINGS = 0,
        READ_TO_TEST_CONNECTED = 1,
        READ_TEST_INTERVAL = 2,
        READ_ALL_GPRS_SETTINGS = 3,
        READ_ALL_SMS_SETTINGS = 4,
        READ_ALL_MAIN_SETTINGS = 5,
        READ_SMS_PASSWORD = 6,
        READ_SMS_TIME_INTERVAL = 7,
        READ_DISTENCE_INTERVAL = 8,
        READ_ALL_GEOFENCE_SETTINGS = 9,
        READ_SMS_AUTH_SETTINGS = 10,
        READ_SMS_LISTENING_PHONE_SETTINGS = 11,
        READ_SMS_DISTANCE_PHONE_SETTINGS = 12,
        READ_GPRS_AUTH_SETTINGS = 13,

        READ_STRING_SETTINGS_PART1 = 14,
        READ_STRING_SETTINGS_PART2 = 15,
        READ_STRING_SETTINGS_PART3 = 16,
        READ_STRING_SETTINGS_PART4 = 17,
        READ_PHOTO_AUTH_SETTINGS = 18,

        READ_GEOFENCE_ADDRESS_NAME = 19,
        READ_UNICODE_STRING_SETTINGS_PART1 = 20,
        READ_UNICODE_STRING_SETTINGS_PART2 = 21,
        READ_UNICODE_STRING_SETTINGS_PART3 = 22,
        READ_UNICODE_STRING_SETTINGS_PART4 = 23,
        READ_GTVT_GPRS_INTERVAL_SETTINGS = 24,
        /// <summary>
        /// The EEP_LORLAVO_ members from here down share their names with EnumGTVTOffset, where each
        /// one carries its memory offset instead of this sequential index, so the two enums must
        /// not be cast into each other.
        /// </summary>
        EEP_LORLAVO_CALL_FOR_SMS = 25,
        EEP_LORLAVO_SMS_INFO_FORMAT = 26,
        EEP_LORLAVO_SYSTEM_REFUSE_ANSWER_RING = 27,
        EEP_LORLAVO_POWER_ON_ALARM = 28,
        EEP_GPS_BLIND_ALARM = 29,
        EEP_LORLAVO_POWER_OFF_EXT = 30,
        EEP_LORLAVO_LED_OFF_WORKING = 31,
        EEP_LORLAVO_AREA_CODE = 32,
        EEP_LORLAVO_MONITOR_NO = 33,
        EEP_LORLAVO_OVER_SPEED = 34,
        EEP_LORLAVO_TRIGGER_MODE = 35,
        EEP_LORLAVO_SYS_SLEEP_GPS_MODE = 36,
        EEP_LORLAVO_GPS_LOG_SECOND = 37,
        EEP_LORLAVO_DIRECTION_REPORT = 38,
        EEP_LORLAVO_SPEEDD_SOURCE_SELECT = 39,
        EEP_LORLAVO_SPEED_CHEKK_PULSE_UNIT = 40,
        EEP_LORLAVO_IDEL_ENTER_SLEEP_TIME = 41,
        EEP_LORLAVO_ROUND_GEO_FENCE_LAT = 42,
        EEP_LORLAVO_ROUND_GEO_FENCE_LON = 43,
        EEP_LORLAVO_ROUND_GEO_FENCE_RADIUS = 44,
        EEP_LORLAVO_GEO_FENCE_FLAG = 45,
        EEP_LORLAVO_TRACK_DEVICE_NO = 46,
        EEP_LORLAVO_GPRS_LINK_EN = 47,
        EEP_LORLAVO_GPRS_LINK_MODE = 48,
        EEP_LORLAVO_SERVER_IP1 = 49,
        EEP_LORLAVO_GPRS_SERVER_PORT = 50,
        EEP_LORLAVO_GPRS_APN = 51,
        EEP_LORLAVO_GPRS_APN_NAME = 52,
        EEP_LORLAVO_GPRS_APN_PSW = 53,
        EEP_LORLAVO_GPRS_INTERVAL_ON_ENGINE = 54,
        EEP_LORLAVO_DISTANCE_REPORT = 55,
        EEP_LORLAVO_TRACKER_USER_PASSWORD = 56,
        EEP_LORLAVO_SMS_TIMEZONE = 57,
        EEP_LORLAVO_SMS_TRACK_NO = 58,
        EEP_LORLAVO_SMS_TRACK_INTERVAL_TIME = 59,


        EEP_LORLAVO_IN1_SMS_NUMBER = 60,
        EEP_LORLAVO_IN1_CALL_NUMBER = 61,
        EEP_LORLAVO_IN2_SMS_NUMBER = 62,
        EEP_LORLAVO_IN2_CALL_NUMBER = 63,
        EEP_LORLAVO_IN3_SMS_NUMBER = 64,
        EEP_LORLAVO_IN3_CALL_NUMBER = 65,
        EEP_LORLAVO_IN1_ALARM_STRING = 66,
        EEP_LORLAVO_IN2_ALARM_STRING = 67,
        EEP_LORLAVO_IN3_ALARM_STRING = 68,

        READ_EXT_TRACKER_NAME = 69,
        READ_EXT_WITHOUT_PARAM = 70,
        READ_EXT_OLD_WITHOUT_PARAM = 71,
        READ_EXT_LOG = 72,
        READ_EXT_SETTINGS = 73,


        READ_OBD_VIN = 74,
        READ_OBD_GPRS_AUTH = 75,
        READ_OBD_SMS_AUTH = 76,
        READ_OBD_BUZZER_AUTH = 77,
        READ_OBD_SMS_STRING = 78,
        READ_OBD_CN_SMS_STRING = 79,
        READ_OBD_SETTINGS_PART1 = 80,
        READ_OBD_SETTINGS_PART2 = 81,


        READ_YUENANT1_PULSE = 82,
        READ_YUENANT1_STRING = 83,
        READ_IGNITION_CHECK = 84,

        READ_YUENUAT1_FI_REST_TIME = 85,
        READ_ENGINECHECK = 86,
        READ_GPRS_PACKAGE = 87,
        READ_INPUT_TRIGGER_MODEL = 88,


        /// <summary>
        /// Entries after this one switch from sequential numbering to explicit base-plus-index
        /// values.
        /// </summary>
        READ_EEP_VER = 89,
        //YD0005读EEP2 3
        READ_EEP2_ALLID = 90,
        //YD0006读EEP2 2
        READ_EEP2_IDLIST = 91,


        //EEP2参数 =0x2800
        EEP2_GPRS_LINK_MODE = 0x2800, //连接模式:0=GPRS,  1=GSM短信, 2=SIM卡外码, 3=GPRS;先短信,4=GPRS;先外码,5=GPRS/短信,6=GPRS/外码,7=GPRS/GSM短信/外码
        /// <summary>
        /// Each member of this block is 0x2800 plus an index, so EEP2_GPRS_APN is 0x2801 and
        /// EEP2_GPRS_INTERVAL_OFF_ENGINE_ROAMING is 0x280E.
        /// </summary>
        EEP2_GPRS_APN = (0x2800 + 0x001),	                 //APN名称
        EEP2_GPRS_APN_USER_NAME = (0x2800 + 0x02),          //APN用户名
        EEP2_GPRS_APN_USER_PASSWORD = (0x2800 + 0x0003),    //APN密码
        /// <summary>
        /// A value of zero turns this reporting interval off.
        /// </summary>
        EEP2_GPRS_INTERVAL_ON_ENGINE = (0x2800 + 0x0004),   //GPRS 回传间隔上电时=等于0为不启用
        EEP2_GPRS_INTERVAL_OFF_ENGINE = (0x2800 + 0x005),   //GPRS 回传间隔关电时=等于 0为不启用
        /// <summary>
        /// The domain name and the built-in IP are not meant to be active at the same time.
        /// </summary>
        EEP2_GPRS_SERVER_DNS = (0x2800 + 0x006),            //GPRS 服务器域名(和内置IP不能同时启用，只有两组都禁用GPRS才关闭)
        EEP2_GPRS_SERVER_IP1 = (0x2800 + 0x007),            //GPRS 服务器IPV4格式
        EEP2_GPRS_SERVER_PORT1 = (0x2800 + 0x008),          //GPRS 服务器PORT
        EEP2_GPRS_SERVER_IP2 = (0x2800 + 0x009),            //GPRS 服务器IP2
        EEP2_GPRS_SERVER_PORT2 = (0x2800 + 0x00A),          //GPRS 服务器PORT2
        EEP2_GPRS_TIMEZONE = (0x2800 + 0x00B),              //时区
        EEP2_GPRS_EVENT_RELIABLE_EN = (0x2800 + 0x00C),     //GPRS事件可靠上报开关
        EEP2_GPRS_INTERVAL_ON_ENGINE_ROAMING = (0x2800 + 0x00D), //漫游时回传间隔  上电时=等于0为正常模式
        EEP2_GPRS_INTERVAL_OFF_ENGINE_ROAMING = (0x2800 + 0x00E), //漫游时回传间隔 关电时=等于 0为正常模式


        //系统配置参数=0x3000
        EEP2_TRACKER_IMEI = (0x3000 + 0x000),				//Tracker的IMEI=10bytes 不要设置用因为IMEI是硬件地址
        /// <summary>
        /// System parameters use base 0x3000, so for example EEP2_SYS_DEVICE_NAME is 0x3002.
        /// </summary>
        EEP2_SYS_SERIAL_NO = (0x3000 + 0x001),			    //设备SN
        EEP2_SYS_DEVICE_NAME = (0x3000 + 0x002),			//设备名称
        EEP2_DISTANCE_REPORT = (0x3000 + 0x003),            //增量距离(米);里程表
        EEP2_DIRECTION_REPORT = (0x3000 + 0x004),           //增量角度(度);上传方向
        /// <summary>
        /// Zero leaves the overspeed alarm off.
        /// </summary>
        EEP2_OVER_SPEED = (0x3000 + 0x005),                 //超速报警,设置大于等于0 於0=没有启用
        /// <summary>
        /// The threshold is in millivolts, and zero leaves this warning off.
        /// </summary>
        EEP2_EXT_DC_LOW_WARNING = (0x3000 + 0x006),         //外接电源以下是发出低电警报，以毫伏为单位，=0未启用）
        EEP2_HEART_BEAT_INTERVAL = (0x3000 + 0x007),        //心跳包间隔,单位分钟
        EEP2_GPS_LOG_SECOND = (0x3000 + 0x008),             //setgpsmode AT^GPSMODE=,2,3,30,30, 第3个参数是GPSLOG间隔，第4个参数GPRS间隔
        /// <summary>
        /// Bit 0 turns the sensor on or off, and bits 1 to 7 hold the grade.
        /// </summary>
        EEP2_VIBRATE_SENSITIVITY_SLEEP = (0x3000 + 0x009),  //震动灵敏度, 休眠模式 8位,    bit 1~7:  grade 1~7 ,   bit 0: 0 disable sensor ,1 enable sensor
        EEP2_VIBRATE_SENSITIVITY_nSLEEP = (0x3000 + 0x00A), //震动灵敏度, 非休眠模式 8位,   bit 1~7:  grade 1~7 ,   bit 0: 0 disable sensor ,1 enable sensor
        EEP2_VIBRATE_SENSITIVITY_TOW_SEC = (0x3000 + 0x00B), //震动灵敏度, 二次确认 8位,    bit 7:  check angle sensor ,   bit 6:  check_time_2 , check shock two times

        EEP2_GPS_ON_TIME = (0x3000 + 0x00C),			    //=60第2个默认参数
        EEP2_GPS_OFF_TIME = (0x3000 + 0x00D),               //=60第3个默认参数
        EEP2_BATT_LOW_WARNING = (0x3000 + 0x00E),           //低电池以下警报，以毫伏为单位，=0未启用）
        /// <summary>
        /// This byte packs several fields: bit 7 says whether external power may wake the device,
        /// bits 1 to 6 hold the grade, and bit 0 turns the mode on or off.
        /// </summary>
        EEP2_SYS_SLEEP_GPS_MODE = (0x3000 + 0x00F),		    //休眠模式: Bit 7; 外接电源是否能唤醒设备?;   Bit 1~6: Grade 心跳时间1  Grade 0=不启用:休眠 2  Grade 1~60:1小时~60小时:3  Grade 61~120:61:小时~120小时:4     GPS+GPRS定位时间; Bit 0: 0=Disable; 1=Enable;  =3休眠时间3小时60h无运动
        EEP2_SYS_SLEEP_MODE = (0x3000 + 0x010),             //系统休眠, 0=正常, 1=启动休眠
        EEP2_LED_OFF_WORKING = (0x3000 + 0x011),            //LED_OFF2    0=正常 1=关闭

        EEP2_BZ_OFF_INCOMING = (0x3000 + 0x012),            //关闭蜂鸣器  0=正常 1=关闭
        EEP2_SYS_DISARM = (0x3000 + 0x013),			        //ARM=0布防/DISARM=1撤防:0=布防,1=撤防
        EEP2_GPS_INFO_PROCESS_MODE = (0x3000 + 0x014),      //GPS位置控制暂时不使用
        EEP2_SYS_GSM_BAND = (0x3000 + 0x015),				//GSM制式 默认:5 其他值时为默认与设置无关

        EEP2_LSI35_SHAKE_WAKEUP_EN = (0x3000 + 0x016),      //LSI35加速度是否唤醒0=正常,1为唤醒模式

        EEP2_TRACKER_USER_PASSWORD = (0x3000 + 0x017),	    //设备用户密码4个字节 旧SMS密码 UINT8_T  sms_password[4];
        EEP2_SMS_TRACK_NO = (0x3000 + 0x018),               //Tracker SMS追踪时(10分钟)通知的手机号码  PHONE_T
        EEP2_SMS_TRACK_INTERVAL_TIME = (0x3000 + 0x019),    //追踪间隔时间  =10 数据保留
        EEP2_SYS_WORK_MODE = (0x3000 + 0x01A),              //系统模式:	Bit0, 0-终端模式， 1-车载模式 (20640=改变读)
        EEP2_SYS_WORK_TIME = (0x3000 + 0x01B),              //定位时间:0-启动立即定位定位，1-到工时定位，2-第一次震动定位
        EEP2_SMS_INFO_FORMAT = (0x3000 + 0x01C),            //信息格式 0x01 标准格式, 其他值，保留
        EEP2_SYS_MACHINE_CODE = (0x3000 + 0x01D),			//机器识别码EEPROM用	0x54=O8机器; 0xAA=LA机器;
        EEP2_SYS_LANGUAGE_CODE = (0x3000 + 0x01E),          //语言代码:0-英文(2 ENGLISH);2-印度(1INDIA);3-西文(5 SPANISH);  4-简体中文(4 CHINESE)   5-泰文(7 THAI ) 6-越南(8 VIETNAM)
        /// <summary>
        /// Version fields and the mileage counters below are read-only on the device.
        /// </summary>
        EEP2_SYS_APP_VER = (0x3000 + 0x01F),                //APP程序版本号	EEPROM 不能修改
        EEP2_SYS_BOOT_VER = (0x3000 + 0x020),               //BOOT版本号  EEP不能修改
        EEP2_MCU_TX_RX_BUFFER = (0x3000 + 0x021),           //MUC发送与接部缓存接部缓存128K 和 256K
        /// <summary>
        /// Values 1 to 5 select the baud rates listed.
        /// </summary>
        EEP2_MCU_TX_RX_BPS = (0x3000 + 0x022),              //1~5，分别是：4800、9600、 57600、 115000 和 230400
        EEP2_GSM_OWN_NUMBER = (0x3000 + 0x023),             //Tracker GSM本机识别号码=读取写入后(EEP_GSM_SIM_ICCID必须启用)会自动通过12字节的ICCID到列表中去找FI对应的电话号码
        EEP2_GSM_SIM_ICCID = (0x3000 + 0x024),              //Tracker SIM 卡的ICCID  = 10bytes
        /// <summary>
        /// This jumps to index 0x30, so indices 0x25 to 0x2F are left unused.
        /// </summary>
        EEP2_VKEY_GPS_LOG_DIS = (0x3000 + 0x030),              //GPS累计里程表 EEPROM 不能修改
        EEP2_VKEY_GPRS_DIS = (0x3000 + 0x031),                 //GPRS累计上传里程表 EEPROM 不能修改
        EEP2_SYS_AGPS_ON = (0x3000 + 0x034),                   //AGPS启动开关
        EEP2_SYS_MAX_MULTLIST = (0x3000 + 0x037),				//多基站长度查找(长度关系到速度，不等于0才启用)

        EEP2_SYS_GPS_FILTERS = (0x3000 + 0x039),				//GPS 过滤器
        EEP2_SYS_OUT_SET = (0x3000 + 0x03A),                   //OUT1常态输出
        EEP2_SYS_GPRS_AND_DORRILIA_SPACE_ALLOCATION = (0x3000 + 0x03D),  //GPRS上传记录数与GPSLOG记录数比例1比1，2比1，3比1，4比1
        /// <summary>
        /// This member and EEP2_SYS_OIL_SENSOR_SET use base 0x6000 even though they appear in the
        /// 0x3000 block, so grouping by base must follow their values, not their position.
        /// </summary>
        EEP2_SYS_USART_CONFIG = (0x6000 + 0x007),             //USART口配置
        EEP2_SYS_G_SENSOR_ALARM = (0x3000 + 0x03E), //Gsensor报警配置
        EEP2_SYS_OIL_SENSOR_SET = (0x6000 + 0x00A),          //LSI41-BLE油量传感器

        //电子围栏
        EEP2_GEO_FENCE_01 = (0x3100 + 0x0),       //圆形围栏1
        /// <summary>
        /// Geofence slots run 0x3100 to 0x3107, and slot 99 sits at 0x3163, so slots 9 to 98 have
        /// no named member.
        /// </summary>
        EEP2_GEO_FENCE_02 = (0x3100 + 0x1),       //圆形围栏2
        EEP2_GEO_FENCE_03 = (0x3100 + 0x2),       //圆形围栏3
        EEP2_GEO_FENCE_04 = (0x3100 + 0x3),       //圆形围栏4
        EEP2_GEO_FENCE_05 = (0x3100 + 0x4),       //圆形围栏5
        EEP2_GEO_FENCE_06 = (0x3100 + 0x5),       //圆形围栏6
        EEP2_GEO_FENCE_07 = (0x3100 + 0x6),       //圆形围栏7
        EEP2_GEO_FENCE_08 = (0x3100 + 0x7),       //圆形围栏8
        EEP2_GEO_FENCE_99 = (0x3100 + 0x63),       //圆形围栏99

        //EEP2系统事件启动开关
        EEP2_SYSTEM_EVENT_DEFAULT = 0x4000,   //默认打开关闭

        /// <summary>
        /// Event switches are 0x4000 plus the event number written in each comment, so for example
        /// EEP2_SYSTEM_EVENT_OVER_SPEED is 0x4000 + 19.
        /// </summary>
        EEP2_SYSTEM_EVENT_IN1_H = (0x4000 + 0x1),  //1	输入口1由高电平到低电平报警电平报警
        EEP2_SYSTEM_EVENT_IN2_H = (0x4000 + 0x2),  //2	输入口2由高电平到低电平报警电平报警
        EEP2_SYSTEM_EVENT_IN3_H = (0x4000 + 0x3),  //3	输入口3由高电平到低电平报警电平报警
        EEP2_SYSTEM_EVENT_IN4_H = (0x4000 + 0x4),  //4	输入口4由高电平到低电平报警电平报警
        EEP2_SYSTEM_EVENT_IN5_H = (0x4000 + 0x5),  //5	输入口5由高电平到低电平报警电平报警
        EEP2_SYSTEM_EVENT_IN6_H = (0x4000 + 0x6),  //6	输入口6由高电平到低电平报警电平报警
        EEP2_SYSTEM_EVENT_IN7_H = (0x4000 + 0x7),  //7	输入口7由高电平到低电平报警电平报警
        EEP2_SYSTEM_EVENT_IN8_H = (0x4000 + 0x8),  //8	输入口8由高电平到低电平报警电平报警

        EEP2_SYSTEM_EVENT_IN1_L = (0x4000 + 0x9),   //9	输入口1由低电平到高电平报警
        EEP2_SYSTEM_EVENT_IN2_L = (0x4000 + 0xA),   //10	输入口2由低电平到高电平报警
        EEP2_SYSTEM_EVENT_IN3_L = (0x4000 + 0xB),   //11	输入口3由低电平到高电平报警
        EEP2_SYSTEM_EVENT_IN4_L = (0x4000 + 0xC),   //12	输入口4由低电平到高电平报警
        EEP2_SYSTEM_EVENT_IN5_L = (0x4000 + 0xD),   //13	输入口5由低电平到高电平报警
        EEP2_SYSTEM_EVENT_IN6_L = (0x4000 + 0xE),   //14	输入口6由低电平到高电平报警
        EEP2_SYSTEM_EVENT_IN7_L = (0x4000 + 0xF),   //15	输入口7由低电平到高电平报警
        EEP2_SYSTEM_EVENT_IN8_L = (0x4000 + 0x10),  //16	输入口8由低电平到高电平报警

        EEP2_SYSTEM_EVENT_LOW_BATT = (0x4000 + 0x11),       //17	内部电池电量低于低电量报警
        EEP2_SYSTEM_EVENT_LOW_EXT_POWER = (0x4000 + 0x12),  //18	外部电压低于最低电压报警
        EEP2_SYSTEM_EVENT_OVER_SPEED = (0x4000 + 0x13),     //19	超速报警
        EEP2_SYSTEM_EVENT_ENTER_GEO = (0x4000 + 0x14),      //20	进入电子围栏报警
        EEP2_SYSTEM_EVENT_EXIT_GEO = (0x4000 + 0x15),       //21	出电子围栏报警
        /// <summary>
        /// The leading zero in 0x04000 does not change the value, which stays 0x4016.
        /// </summary>
        EEP2_SYSTEM_EVENT_POWER_ON_EXT = (0x04000 + 0x16),  //22	外接电源正常报警
        EEP2_SYSTEM_EVENT_POWER_OFF_EXT = (0x04000 + 0x17), //23	外接电源掉电报警
        EEP2_SYSTEM_EVENT_GPS_NO_FIX = (0x04000 + 0x18),    //24	GPS盲区(GPS连续搜星13分钟无果则上传盲区报警)
        EEP2_SYSTEM_EVENT_GPS_FIX = (0x04000 + 0x19),       //25	退出GPS盲区(GPS退出积星状态)
        EEP2_SYSTEM_EVENT_ENTER_SLEEP = (0x04000 + 0x1A),   //26	GPS进入内部低功耗睡眠模式
        EEP2_SYSTEM_EVENT_EXIT_SLEEP = (0x04000 + 0x1B),    //27	GPS退出内部低功耗睡眠模式
        EEP2_SYSTEM_EVENT_ANTENNA_CUT = (0x04000 + 0x1C),   //28	GPS天线被剪断报警
        EEP2_SYSTEM_EVENT_REBOOT = (0x4000 + 0x1D),         //29	重启报告
        EEP2_SYSTEM_EVENT_IMPACT = (0x4000 + 0x1E),         //30	碰撞报警
        EEP2_SYSTEM_EVENT_HEARTBEAT_REPORT = (0x4000 + 0x1F),//31	心跳报告
        EEP2_SYSTEM_EVENT_HEADING_CHANGE = (0x4000 + 0x20), //32	方位角变化报告
        EEP2_SYSTEM_EVENT_DISTANCE_TRACK = (0x4000 + 0x21), //33	距离追踪报告
        EEP2_SYSTEM_EVENT_CURRENT_LOCATION = (0x4000 + 0x22),//34	现场位置查询报告
        EEP2_SYSTEM_EVENT_TIME_TRACK = (0x4000 + 0x23),     //35	时间追踪报告
        EEP2_SYSTEM_EVENT_TOW_CAR = (0x4000 + 0x24),        //36	拖车报警
        EEP2_SYSTEM_EVENT_RFID = (0x4000 + 0x25),           //37	RFID解锁报警
        EEP2_SYSTEM_EVENT_GET_ADDR = (0x4000 + 0x26),       //38	取得地图位置
        EEP2_SYSTEM_EVENT_PIC_NAME = (0x4000 + 0x27),       //39	图片的保存名称报告
        EEP2_SYSTEM_EVENT_POWER_OFF = (0x4000 + 0x28),      //40	关机报告
        EEP2_SYSTEM_EVENT_STILL = (0x4000 + 0x29),          //41	静止报告
        EEP2_SYSTEM_EVENT_MOVE = (0x4000 + 0x2A),           //42	移动报告
        EEP2_SYSTEM_EVENT_STOP_TIMEOUT = (0x4000 + 0x2B),   //43	持续静止报告
        EEP2_SYSTEM_EVENT_GSM_JAMMED = (0x4000 + 0x2C),     //44	基站干扰信号报警
        EEP2_SYSTEM_EVENT_SUDDEN_DECELERATION = (0x4000 + 0x2D),//45	急刹车报警
        EEP2_SYSTEM_EVENT_Custom2 = (0x4000 + 0x2E),        //46	User custom2
        EEP2_SYSTEM_EVENT_DRIVER_FATIGUE = (0x4000 + 0x2F), //47	Driver fatigue event1
        EEP2_SYSTEM_EVENT_TOTAL_DRIVING_10H = (0x4000 + 0x30),//48	Totally driving 10 hours
        EEP2_SYSTEM_EVENT_SPEEDING_30S = (0x4000 + 0x31),   //49	car speeding more than 30 seconds
        EEP2_SYSTEM_EVENT_HIGH_TEMPERATURE = (0x4000 + 0x32),//50	High temperature event
        EEP2_SYSTEM_EVENT_LOW_TEMPERATURE = (0x4000 + 0x33),//51	Low temperature event
        EEP2_SYSTEM_EVENT_HIGH_FUEL = (0x4000 + 0x34),      //52	High fuel event
        EEP2_SYSTEM_EVENT_LOW_FUEL = (0x4000 + 0x35),       //53	Low fuel event
        EEP2_SYSTEM_EVENT_STEALING_FUEL = (0x4000 + 0x36),  //54	Stealing fuel event
        EEP2_SYSTEM_EVENT_METHANE_SUPERSCALAR = (0x4000 + 0x37), //55	methane(CH4) superscalar
        EEP2_SYSTEM_EVENT_ARMED = (0x4000 + 0x38),          //56	Tracker进防盗模式
        EEP2_SYSTEM_EVENT_DISARM = (0x4000 + 0x39),         //57	Tracker退防盗模式
        EEP2_SYSTEM_EVENT_CAR_THEFT_SNATCHING = (0x4000 + 0x3A),    //58	car theft or snatching
        EEP2_SYSTEM_EVENT_RES59 = (0x4000 + 0x3B),          //59	Reserve
        EEP2_SYSTEM_EVENT_RES60 = (0x4000 + 0x3C),          //60	Reserve
        EEP2_SYSTEM_EVENT_RES61 = (0x4000 + 0x3D),          //61	Reserve
        EEP2_SYSTEM_EVENT_RES62 = (0x4000 + 0x3E),          //62	Reserve
        EEP2_SYSTEM_EVENT_GSM_NO_JAMMING = (0x4000 + 0x3F), //63	GSM no jamming check event
        EEP2_SYSTEM_EVENT_RES64 = (0x4000 + 0x40),          //64	Reserve

        EEP2_SYSTEM_EVENT_IN1_CALL = (0x4000 + 0x41),       //Tracker输入1使用电话报警
        EEP2_SYSTEM_EVENT_IN2_CALL = (0x4000 + 0x42),       //Tracker输入2使用电话报警
        EEP2_SYSTEM_EVENT_IN3_CALL = (0x4000 + 0x43),       //Tracker输入3使用电话报警
        EEP2_SYSTEM_EVENT_IN4_CALL = (0x4000 + 0x44),       //Tracker输入4使用电话报警
        EEP2_SYSTEM_EVENT_IN5_CALL = (0x4000 + 0x45),       //Tracker输入5使用电话报警
        EEP2_SYSTEM_EVENT_REFUSE_ANSWER_RING = (0x4000 + 0x46),//Tracker拒听
        EEP2_SYSTEM_EVENT_RING_REP_SMS = (0x4000 + 0x47),   //Tracker自动上传坐标
        EEP2_SYSTEM_EVENT_AUTO_ANSWER_RING = (0x4000 + 0x48),        //Tracker自动接听报警
        EEP2_SYSTEM_EVENT_MONITOR_RING = (0x4000 + 0x49),   //Tracker监听
        EEP2_SYSTEM_EVENT_CALL_TOUCH_ON_GPRS = (0x4000 + 0x4A),     //Tracker电话唤醒

        /// <summary>
        /// Event indices 0x4B to 0x4E are skipped, and so are 0x53 to 0x80.
        /// </summary>
        EEP2_SYSTEM_EVENT_FALL = (0x4000 + 0x4F),  //Tracker	EEPROM掉落报警
        EEP2_SYSTEM_EVENT_INSTALL = (0x4000 + 0x50),    //Tracker设备安装报警
        EEP2_SYSTEM_EVENT_DROP_OFF = (0x4000 + 0x51),//Tracker掉线报警
        EEP2_SYSTEM_EVENT_FUEL_FILLING = (0x4000 + 0x52),  //Tracker加油报警

        EEP2_SYSTEM_EVENT_SPEED_DOWN = (0x4000 + 0x81),     //Tracker急减速报警
        EEP2_SYSTEM_EVENT_SPEED_UP = (0x4000 + 0x82),       //当接收到OBD2,OBD3的信号时 急加速报警
        EEP2_SYSTEM_EVENT_ENGINE_RPM_OVER = (0x4000 + 0x83),//引擎 转速过高报警
        EEP2_SYSTEM_EVENT_EXIT_ENGINE_RPM_OVER = (0x4000 + 0x84),//离开引擎转速过高报警
        EEP2_SYSTEM_EVENT_STOP_IGNIT_NOT_OFF = (0x4000 + 0x85),  //OBD超长引擎点火但车主没有熄火报警
        EEP2_SYSTEM_EVENT_EXIT_STOP_IGNIT_NOT_OFF = (0x4000 + 0x86),//离开超长引擎点火但车主没有熄火报警
        EEP2_SYSTEM_EVENT_TIED_DRIVING = (0x4000 + 0x87),   //疲劳驾驶报警
        EEP2_SYSTEM_EVENT_EXIT_TIED_DRIVING = (0x4000 + 0x88),//离开疲劳驾驶报警
        EEP2_SYSTEM_EVENT_ENGINE_TEMP_OVER = (0x4000 + 0x89),//引擎温度过高报警
        EEP2_SYSTEM_EVENT_EXIT_OVER_SPEED = (0x4000 + 0x8A), //离开超速报警
        EEP2_SYSTEM_EVENT_MAINTAIN = (0x4000 + 0x8B),       //OBD保养报警
        EEP2_SYSTEM_EVENT_FAULT_CODE = (0x4000 + 0x8C),     //OBD故障code报警
        EEP2_SYSTEM_EVENT_STATUS_Error = (0x4000 + 0x8D),   //OBD状态错误报警
        EEP2_SYSTEM_EVENT_HEALTH_CHECK = (0x4000 + 0x8E),   //OBD健康检测报警
        EEP2_SYSTEM_EVENT_FUEL_LOW = (0x4000 + 0x8F),       //OBD油量低报警
        EEP2_SYSTEM_EVENT_IGNITION_ON = (0x4000 + 0x90),    //OBD引擎点火报警
        EEP2_SYSTEM_EVENT_IGNITION_OFF = (0x4000 + 0x91),   //OBD引擎熄火报警
        EEP2_SYSTEM_EVENT_START = (0x4000 + 0x92),          //OBD开始运行报警
        EEP2_SYSTEM_EVENT_STOP = (0x4000 + 0x93),           //OBD停止运行报警

        //OBDADC系统事件
        EEP2_SYSTEM_EVENT_ALL_MAX = (0x4000 + 0x94),

        //移动侦测设置
        EEP2_MOVE_CHECK_IGNITION = (0x5000 + 0x000),           //EEP2外接电检测,默认等于1 /**EEP2外接电检测开关，0=关,1=开*/
        /// <summary>
        /// Vehicle parameters use base 0x5000.
        /// </summary>
        EEP2_CHECK_IGNITION_EN = (0x5000 + 0x001),            //EEP2硬件点火信号检测,默认等于0 /**EEP2硬件点火信信号检测开关，0=关,1=开*/
        EEP2_SET_CAR_PARA = (0x5000 + 0x002),                  //设定OBD车辆先决条件准备,2~3分钟

        //OBD DATA
        EEP2_CAR_VIN_NO = (0x5000 + 0x003),                   //车辆VIN码
        /// <summary>
        /// EEP2_CAR_VIN_NO at 0x5003 and EEP2_CAR_VIN at 0x500C both name the vehicle VIN but are
        /// separate IDs.
        /// </summary>
        EEP2_CAR_LABLE = (0x5000 + 0x004),                    //车的名牌
        EEP2_CAR_DRIVER_NAME = (0x5000 + 0x005),              //车的司机
        EEP2_CAR_DRIVING_LICENSE_NO = (0x5000 + 0x006),       //车的司机执照
        EEP2_CAR_TIRE_DRIVE_TIME = (0x5000 + 0x007),          //车的轮胎行时间
        EEP2_CAR_TIRE_REST_TIME = (0x5000 + 0x008),           //车的轮胎休息时间，主要是保持轮胎正常状态
        EEP2_CAR_MAINTIAN_LEN = (0x5000 + 0x009),             //车已行驶的路程
        EEP2_CAR_MAINTIAN_TIME = (0x5000 + 0x00A),            //需要保养时间
        EEP2_CAR_BUT_TIME = (0x5000 + 0x00B),                 //车采购时间
        EEP2_CAR_VIN = (0x5000 + 0x00C),                     //车辆VIN码
        EEP2_CAR_Type = (0x5000 + 0x00D),                    //车辆类型   1=LPG, 2=GAS, 3=OTHER
        EEP2_CAR_Inspect_Enable = (0x5000 + 0x00E),          //OBD检测启用
        EEP2_CAR_Speed_Down = (0x5000 + 0x00F),
        EEP2_CAR_Speed_Up = (0x5000 + 0x010),                //急加速
        EEP2_CAR_Engine_Over_Speed = (0x5000 + 0x011),       //引擎超速
        EEP2_CAR_Engine_Over_Temp = (0x5000 + 0x012),        //引擎超温
        EEP2_CAR_Stop_Ignit_On_TM = (0x5000 + 0x013),        //车辆长时间Ignition点火但车没有挂档，没有科技，没有移动，没有熄火,单位分钟
        EEP2_CAR_Engine_Load_Hi = (0x5000 + 0x014),          //	304.8	0%


        /// <summary>
        /// The Hi and Low members form pairs, with Hi on the even index and Low on the following
        /// odd index.
        /// </summary>
        EEP2_CAR_Engine_Load_Low = (0x5000 + 0x015),
        EEP2_CAR_Engine_Temp_Hi = (0x5000 + 0x016),
        EEP2_CAR_Engine_Temp_Low = (0x5000 + 0x017),         //	-38.8C.
        EEP2_CAR_Short_Trim_1_Hi = (0x5000 + 0x018),         //	99.2	-100%   (Above stoich/lean)
        EEP2_CAR_Short_Trim_1_Low = (0x5000 + 0x019),
        EEP2_CAR_Long_Trim_1_Hi = (0x5000 + 0x01A),
        EEP2_CAR_Long_Trim_1_Low = (0x5000 + 0x01B),
        EEP2_CAR_Short_Trim_2_Hi = (0x5000 + 0x01C),
        EEP2_CAR_Short_Trim_2_Low = (0x5000 + 0x01D),
        EEP2_CAR_Long_Trim_2_Hi = (0x5000 + 0x01E),
        EEP2_CAR_Long_Trim_2_Low = (0x5000 + 0x01F),
        EEP2_CAR_Fuel_Pressure_Hi = (0x5000 + 0x020),        //	755.5
        EEP2_CAR_Fuel_Pressure_Low = (0x5000 + 0x021),
        EEP2_CAR_Intake_Pressure_Hi = (0x5000 + 0x022),      //	309.3	0 psi
        EEP2_CAR_Intake_Pressure_Low = (0x5000 + 0x023),    //304.8 korpa
        EEP2_CAR_Engine_RPM_Hi = (0x5000 + 0x024),          //	16384
        EEP2_CAR_Engine_RPM_Low = (0x5000 + 0x025),         //	-84
        EEP2_CAR_Ignition_Advance_Hi = (0x5000 + 0x026),    //	63.5	-23.5* before TDC
        EEP2_CAR_Ignition_Advance_Low = (0x5000 + 0x027),   //		63.5	-23.5* before TDC
        EEP2_CAR_Intake_Temp_Hi = (0x5000 + 0x028),
        EEP2_CAR_Intake_Temp_Low = (0x5000 + 0x029),        // -35.2C
        EEP2_CAR_Air_Flow_Rate_Hi = (0x5000 + 0x02A),
        EEP2_CAR_Air_Flow_Rate_Low = (0x5000 + 0x02B),      //	-0.7 g/s
        EEP2_CAR_Absolute_Position_Hi = (0x5000 + 0x02C),   //	507.8	0% open closed
        EEP2_CAR_Absolute_Position_Low = (0x5000 + 0x02D),  //	507.8	0% closed
        EEP2_CAR_Fuel_Level_Hi = (0x5000 + 0x02E),          //	347.2	0% full
        EEP2_CAR_Fuel_Level_Low = (0x5000 + 0x02F),         //	347.2	0% full
        EEP2_CAR_Vapor_Pressure_Hi = (0x5000 + 0x030),      //	82.72mbar? -710mbar? (-71.8427734375 kPa) full
        EEP2_CAR_Vapor_Pressure_Low = (0x5000 + 0x031),     //	-82.72mbar?     0%	full
        EEP2_CAR_Barometric_Pressure_Hi = (0x5000 + 0x032), //	0	0%
        EEP2_CAR_Barometric_Pressure_Low = (0x5000 + 0x033),
        EEP2_CAR_Control_voltage_Hi = (0x5000 + 0x034),    //	Control voltage: 6.5339843335       Battery voltage: 13.4460937505 低电量
        EEP2_CAR_Control_voltage_Low = (0x5000 + 0x035),   //DC voltage
        EEP2_CAR_Fuel_Level = (0x5000 + 0x036),             //	SUPPORTED FUEL TYPE: LPG   FUEL LEVEL: 0.00% - EMPTY油箱油量



        //车辆标志
        EEP2_CAR_Displacement = (0x5000 + 0x037), //引擎排量		COLD_ATR*2*PI*DISPLACEMENT=新鲜空气的质量

        //EEP2触发模式开启
        EEP2_SPEEDD_SOURCE_SELECT = (0x6000 + 0x00),            //EEP2设定速度计算源=0	 /**测速选择开关，0=GPS测速，1=脉冲测速3仪表读取,**/
        /// <summary>
        /// Trigger-mode and peripheral parameters use base 0x6000, with IDs 0x6000 to 0x600A spread
        /// across this block and the system block.
        /// </summary>
        EEP2_TRIGGER_MODE = (0x6000 + 0x01),                    //EEP2设定触发模式0	 /**触发模式，0=ACC触发,1=点火信息触发,2=震动触发,**/
        EEP2_RFID_CTROUT_EN = (0x6000 + 0x02),                  //EEP2设定RFID输出使能=0 /**RFID输出开关,0=关,1=开*/
        EEP2_OIL = (0x6000 + 0x03),                             //EEP2油量传感器
        /// <summary>
        /// A single value can match more than one port, because 5 and 7 appear in more than one
        /// list, and any value above 7 turns the LED output off.
        /// </summary>
        EEP2_LED_PORT_SELET = (0x6000 + 0x04),                  //EEP2PE8,PE9,PE10中选择一个是LED指示灯输出,当此参数项为0,3,5,7时对应PE8,为1,4,6时对应PE9,为2,5,7时对应PE10,关闭设为大于7
        EEP2_TRANSFER_VALUE = (0x6000 + 0x05),                  //EEP2脉冲转换值
        EEP2_SYS_INPUT_CONFIG = (0x6000 + 0x08),               //输入口触发是上升沿还是下降沿触发
        EEP2_SYS_LLS_SET = (0x6000 + 0x009),                      //毫伏转化值设置
        EEP2_SET_EXT_DEVICE_TYPE = (0x6000 + 0x06),             //外设类型设定

        //电话号码
        EEP2_SMS_TIMEZONE = (0x7000 + 0x000),       //时区
        /// <summary>
        /// Phone-number parameters use base 0x7000, with slots NO1 to NO8 at 0x7001 to 0x7008.
        /// </summary>
        EEP2_SMS_NO1 = (0x7000 + 0x001),            //主管理号码1
        EEP2_SMS_NO2 = (0x7000 + 0x002),            //主管理号码2
        EEP2_SMS_NO3 = (0x7000 + 0x003),            //主管理号码3
        EEP2_SMS_NO4 = (0x7000 + 0x004),            //主管理号码4
        EEP2_SMS_NO5 = (0x7000 + 0x005),            //主管理号码5
        EEP2_SMS_NO6 = (0x7000 + 0x006),            //主管理号码6
        EEP2_SMS_NO7 = (0x7000 + 0x007),            //主管理号码7
        EEP2_SMS_NO8 = (0x7000 + 0x008),            //主管理号码8

        //默认参数
        EEP2_CUSTOM_DEFAULT = (0x8000 + 0x000),     //默认参数

        //变量参数
        EEP2_VAR_GPRS_UPLOAD_TIMES = (0xE000 + 0x000),      //GPRS有上传次数  = 变量
        /// <summary>
        /// IDs at base 0xE000 are runtime variables kept by the device, not settings.
        /// </summary>
        EEP2_VAR_RUN_DISTANCE = (0xE000 + 0x001),           //累计运行公里 = 变量
        EEP2_VAR_RUN_SECOND = (0xE000 + 0x002),             //累计运行小时 = 变量
        EEP2_VAR_SYSTEM_SAVE_OUTPUT = (0xE000 + 0x003),     //上一下输出状态=上一次输出 = 变量
        EEP2_VAR_SMS_TRACK_TIMES = (0xE000 + 0x004),        //现在追踪时间 = 变量

        //保留的ID
        EEP2_ID_RES = (0xF000 + 0),                         //保留的ID	EEPROM不能修改
        /// <summary>
        /// 0xFFFF is the highest value a 16-bit ID can hold, and it is used to mark an invalid ID.
        /// </summary>
        EEP2_ID_ERR = (0xffff),                             //错误的ID	EEPROM不能修改

        /// <summary>
        /// These three return to base 0x3000 after the reserved IDs, at indices 0x52 to 0x54.
        /// </summary>
        EEP2_BACKUP_SETTINGS = (0x3000 + 0x052),
        EEP2_LOCATION_OFF = (0x3000 + 0x053),
        EEP2_GPRS_CONNECT_MODE = (0x3000 + 0x054),
    }
}
