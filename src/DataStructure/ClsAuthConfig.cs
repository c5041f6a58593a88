/*
 * Holds one authorized phone number together with a long set of independent true/false switches,
 * each telling whether a given alarm, report or call behaviour is accepted for that number. Every
 * switch lives in its own private field and is exposed through a public property whose getter
 * returns that field and whose setter stores the value unchanged. No member reads or changes
 * another, so the properties can be assigned in any order and setting one flag never clears or
 * implies a related one. Nothing is checked or derived here; all meaning comes from the code that
 * fills and reads an instance.
 */
namespace DataStructure
{
    /// <summary>
    /// The class has the default internal access, so only code in the same assembly can use it. It
    /// declares no constructor and its fields have no initializers, so a new instance starts with
    /// Phone_Number null and every flag false, meaning an instance that was never filled in accepts
    /// nothing.
    /// </summary>
    class ClsAuthConfig
    {
        #region 变量
        /// <summary>
        /// 授权的电话
        /// </summary>
        string ManagePhoneNumber;
        /// <summary>
        /// 是否接受SOS报警
        /// </summary>
        bool accSOSAlarm;
        /// <summary>
        /// 是否接受<2>Alarm
        /// </summary>
        bool accIn2Alarm;
        /// <summary>
        /// 是否接受<3>Alarm
        /// </summary>
        bool accIn3Alarm;
        /// <summary>
        /// 是否接受<4>Alarm
        /// </summary>
        bool accIn4Alarm;
        /// <summary>
        /// 是否接受<5>Alarm
        /// </summary>
        bool accIn5Alarm;
        /// <summary>
        /// 是否接受<1>Inactivation Alarm
        /// </summary>
        bool accIn1InactivationAlarm;
        /// <summary>
        /// 是否接受<2>Inactivation Alarm
        /// </summary>
        bool accIn2InactivationAlarm;
        /// <summary>
        /// 是否接受<3>Inactivation Alarm
        /// </summary>
        bool accIn3InactivationAlarm;
        /// <summary>
        /// 是否接受<4>Inactivation Alarm
        /// </summary>
        bool accIn4InactivationAlarm;
        /// <summary>
        /// 是否接受<5>Inactivation Alarm
        /// </summary>
        bool accIn5InactivationAlarm;
        /// <summary>
        /// 是否接受低电量报警
        /// </summary>
        bool accLowBatteryAlarm;
        /// <summary>
        /// 是否接受低外电报警
        /// </summary>
        bool accLowExternalPowerAlarm;
        /// <summary>
        /// 是否接受超速报警
        /// </summary>
        bool accSpeedingAlarm;
        /// <summary>
        /// 是否接受进围栏报警
        /// </summary>
        bool accEnterGeoFenceAlarm;
        /// <summary>
        /// 是否接受出围栏报警
        /// </summary>
        bool accExitGeoFenceAlarm;
        /// <summary>
        /// 是否接受外电入报警
        /// </summary>
        bool accExternalPowerOnAlarm;
        /// <summary>
        /// 是否接受外电断报警
        /// </summary>
        bool accExternalPowerOffAlarm;
        /// <summary>
        /// 是否接受GPS无定位报警
        /// </summary>
        bool accNoGPSSignalAlarm;
        /// <summary>
        /// 是否接受GPS定位报警
        /// </summary>
        bool accGPSSignalAlarm;
        /// <summary>
        /// 是否接受进睡眠报警
        /// </summary>
        bool accEnterSleepAlarm;
        /// <summary>
        /// 是否接受出睡眠报警
        /// </summary>
        bool accExitSleepAlarm;
        /// <summary>
        /// 是否接受GPS天线切割报警
        /// </summary>
        bool accGpsAntennaCutAlarm;
        /// <summary>
        /// 设备重启报警
        /// </summary>
        bool accDeviceRebootAlarm;
        /// <summary>
        /// 是否接受碰撞报警
        /// </summary>
        bool accImpactAlarm;
        /// <summary>
        /// 是否接受心跳包
        /// </summary>
        bool accHeartbeatReport;
        /// <summary>
        /// 是否接受转向报告
        /// </summary>
        bool accHeadingChange;
        /// <summary>
        /// 是否接受距离间隔报告
        /// </summary>
        bool accDistanceIntervalReport;
        /// <summary>
        /// 是否接受当前位置报告
        /// </summary>
        bool accCurrentLocationReport;
        /// <summary>
        /// 是否接受时间间隔报告
        /// </summary>
        bool accTimeIntervalReport;
        /// <summary>
        /// 是否接受被拖车报警
        /// </summary>
        bool accTowAlarm;
        /// <summary>
        /// 是否接受射频卡报警
        /// </summary>
        bool accRFID;
        /// <summary>
        /// 是否接受跌落报警
        /// </summary>
        bool accFallDownAlarm;
        /// <summary>
        /// 是否接受GSM Jammed报警
        /// </summary>
        bool accGSMJammed;
        /// <summary>
        /// 是否接受GSM NoJamming报警
        /// </summary>
        bool accGSMNoJamming;
        /// <summary>
        /// 是否接受POWER OFF报警
        /// </summary>
        bool accPowerOff;
        /// <summary>
        /// 是否接受Still报警
        /// </summary>
        bool accStill;
        /// <summary>
        /// 是否接受MOVE报警
        /// </summary>
        bool accMove;
        /// <summary>
        /// 时差提示
        /// </summary>
        bool accTimezone;
        /// <summary>
        /// 是否接受连续驾驶超过10小时报警
        /// </summary>
        bool accTotalDrive10H;
        /// <summary>
        /// 是否接受超速超过30s报警
        /// </summary>
        bool accSpeedingOver30S;
        /// <summary>
        /// 是否接受高温报警
        /// </summary>
        bool accHighTemperature;
        /// <summary>
        /// 是否接受低温报警
        /// </summary>
        bool accLowTemperature;
        /// <summary>
        /// 是否接受超油位报警
        /// </summary>
        bool accHighFuel;
        /// <summary>
        /// 是否接受低油位报警
        /// </summary>
        bool accLowFuel;
        /// <summary>
        /// 是否接受盗油或不正常抽油被偷报警
        /// </summary>
        bool accOilStealAlarm;
        /// <summary>
        /// 是否接受加油报警
        /// </summary>
        bool accOilAddAlarm;
        /// <summary>
        /// 是否接受安装装警
        /// </summary>
        bool accInstall;
        /// <summary>
        ///  是否接受跌落报警
        /// </summary>
        bool accDropOff;
        /// <summary>
        /// 是否接受布防警
        /// </summary>
        bool accArm;
        /// <summary>
        /// 是否接受撤防警
        /// </summary>
        bool accDisarm;
        /// <summary>
        /// 是否接受被盗报警
        /// </summary>
        bool accStealing;
        /// <summary>
        /// 是否接受<1>呼入报警
        /// </summary>
        bool accIn1Call;
        /// <summary>
        /// 是否接受<2>呼入报警
        /// </summary>
        bool accIn2Call;
        /// <summary>
        /// 是否接受<3>呼入报警
        /// </summary>
        bool accIn3Call;
        /// <summary>
        /// 是否接受<4>呼入报警
        /// </summary>
        bool accIn4Call;
        /// <summary>
        /// 是否接受<5>呼入报警
        /// </summary>
        bool accIn5Call;
        /// <summary>
        /// 拒绝呼入电话 
        /// </summary>
        bool accRejectIncomingCall;
        /// <summary>
        ///  呼入电话后发送定位
        /// </summary>
        bool accReportLocationafterCallingin;
        /// <summary>
        /// 自动接听
        /// </summary>
        bool accAutoAnswerIncomingCall;
        /// <summary>
        /// 是否可以听录音
        /// </summary>
        bool accListenin;
        /// <summary>
        ///  回电声控采集开启GPRS
        /// </summary>
        bool accCalltoActivateGPRS;
        /// <summary>
        /// 急减速报警
        /// </summary>
        bool accSlowDownAccelerationAlarm;
        /// <summary>
        /// 急加速报警
        /// </summary>
        bool accHardAccelerationAlarm;
        /// <summary>
        /// 超过最大转速
        /// </summary>
        bool accEngineOverMaxRPM;
        /// <summary>
        /// 解除超过最大转速
        /// </summary>
        bool accEngineOverMaxRPMBack;
        /// <summary>
        /// 超过停放时长未关闭点火时
        /// </summary>
        bool accParkingNotTurnOffAlarm;
        /// <summary>
        /// 解除超过停放时长未关闭点火时
        /// </summary>
        bool accParkingNotTurnOffAlarmBack;
        /// <summary>
        /// 疲劳驾驶
        /// </summary>
        bool accFatigueDrivingAlarm;
        /// <summary>
        /// 解除疲劳驾驶
        /// </summary>
        bool accFatigueDrivingAlarmBack;
        /// <summary>
        /// 解除超速报警
        /// </summary>
        bool accSpeedingAlarmBack;
        /// <summary>
        /// 冷却液温度报警
        /// </summary>
        bool accCoolantTemperatureAlarm;
        /// <summary>
        /// 保养提醒
        /// </summary>
        bool accMaintenanceReminder;
        /// <summary>
        /// 故障报警
        /// </summary>
        bool accFaultAlarm;
        /// <summary>
        /// 诊断报警
        /// </summary>
        bool accDiagnosticAlarm;
        /// <summary>
        /// 准备状态未通过提示
        /// </summary>
        bool accReadyStateAlarm;
        /// <summary>
        /// 低油报警
        /// </summary>
        bool accLowFuelAlarm;
        /// <summary>
        /// 高油报警
        /// </summary>
        bool accHighFuelAlarm;
        /// <summary>
        /// 点火上报
        /// </summary>
        bool accIgnitionOn;
        /// <summary>
        /// 熄火上报
        /// </summary>
        bool accIgnitionOff;
        /// <summary>
        /// 启动上报
        /// </summary>
        bool accStarting;
        /// <summary>
        /// 驻车上报
        /// </summary>
        bool accParking;

        /// <summary>
        /// The setter keeps the string exactly as given: null, an empty string, spaces or text with
        /// non-digit characters are all stored without trimming or any format check, so code that
        /// needs a dialable number has to check it before use.
        /// </summary>
        public string Phone_Number
        {
            // Returns null when no number has been assigned, because the backing field is a string
            // with no initializer.
            get { return ManagePhoneNumber; }
            set { ManagePhoneNumber = value; }
        }
        /// <summary>
        /// SOS_Enable has its own field and is not tied to the numbered input flags below; turning
        /// it on changes no other property.
        /// </summary>
        public bool SOS_Enable
        {
            get { return accSOSAlarm; }
            set { accSOSAlarm = value; }
        }
        /// <summary>
        /// The plain input alarm flags exist only for inputs 2 to 5, while the inactivation and
        /// call groups further down run from input 1 to 5, so code that maps an input number to a
        /// property cannot use the same range for all three groups.
        /// </summary>
        public bool In2_Enable
        {
            get { return accIn2Alarm; }
            set { accIn2Alarm = value; }
        }
        public bool In3_Enable
        {
            get { return accIn3Alarm; }
            set { accIn3Alarm = value; }
        }
        public bool In4_Enable
        {
            get { return accIn4Alarm; }
            set { accIn4Alarm = value; }
        }
        public bool In5_Enable
        {
            get { return accIn5Alarm; }
            set { accIn5Alarm = value; }
        }
        /// <summary>
        /// Each inactivation flag has a field separate from the matching input alarm flag, so a
        /// combination such as In2_Enable true with In2_Inac_Enable false is stored just as given.
        /// </summary>
        public bool In1_Inac_Enable
        {
            get { return accIn1InactivationAlarm; }
            set { accIn1InactivationAlarm = value; }
        }
        public bool In2_Inac_Enable
        {
            get { return accIn2InactivationAlarm; }
            set { accIn2InactivationAlarm = value; }
        }
        public bool In3_Inac_Enable
        {
            get { return accIn3InactivationAlarm; }
            set { accIn3InactivationAlarm = value; }
        }
        public bool In4_Inac_Enable
        {
            get { return accIn4InactivationAlarm; }
            set { accIn4InactivationAlarm = value; }
        }
        public bool In5_Inac_Enable
        {
            get { return accIn5InactivationAlarm; }
            set { accIn5InactivationAlarm = value; }
        }
        /// <summary>
        /// Low_Battery_Enable and Low_External_Power_Enable use different fields, so a low battery
        /// setting says nothing about the external power setting.
        /// </summary>
        public bool Low_Battery_Enable
        {
            get { return accLowBatteryAlarm; }
            set { accLowBatteryAlarm = value; }
        }
        public bool Low_External_Power_Enable
        {
            get { return accLowExternalPowerAlarm; }
            set { accLowExternalPowerAlarm = value; }
        }
        /// <summary>
        /// Speeding_Enable, SpeedingOver30S and Speeding_Alarm_Back each keep their own field;
        /// setting any one of them leaves the other two unchanged.
        /// </summary>
        public bool Speeding_Enable
        {
            get { return accSpeedingAlarm; }
            set { accSpeedingAlarm = value; }
        }
        /// <summary>
        /// Entering and leaving a geofence are stored separately, so both can be true at once, or
        /// both false.
        /// </summary>
        public bool Enter_Geo_Fence_Enable
        {
            get { return accEnterGeoFenceAlarm ; }
            set { accEnterGeoFenceAlarm = value ; }
        }
        public bool Exit_Geo_Fence_Enable
        {
            get { return accExitGeoFenceAlarm ; }
            set { accExitGeoFenceAlarm = value ; }
        }
        /// <summary>
        /// External_Power_On_Enable and External_Power_Off_Enable are two fields rather than one
        /// value and its opposite; both may be true together.
        /// </summary>
        public bool External_Power_On_Enable
        {
            get { return accExternalPowerOnAlarm ; }
            set { accExternalPowerOnAlarm = value ; }
        }
        public bool External_Power_Off_Enable
        {
            get { return accExternalPowerOffAlarm ; }
            set { accExternalPowerOffAlarm = value ; }
        }
        /// <summary>
        /// No_GPS_Signal_Enable and Get_GPS_Signal_Enable are stored apart, so accepting one of
        /// these never implies the other.
        /// </summary>
        public bool No_GPS_Signal_Enable
        {
            get { return accNoGPSSignalAlarm ; }
            set { accNoGPSSignalAlarm = value ; }
        }
        /// <summary>
        /// The property name differs from its field: Get_GPS_Signal_Enable reads and writes
        /// accGPSSignalAlarm, the counterpart of accNoGPSSignalAlarm behind the property above.
        /// </summary>
        public bool Get_GPS_Signal_Enable
        {
            get { return accGPSSignalAlarm ; }
            set { accGPSSignalAlarm = value ; }
        }
        /// <summary>
        /// Entering and leaving sleep are stored separately; both can be true at once.
        /// </summary>
        public bool Enter_Sleep_Enable
        {
            get { return accEnterSleepAlarm ; }
            set { accEnterSleepAlarm = value ; }
        }
        public bool Exit_Sleep_Enable
        {
            get { return accExitSleepAlarm ; }
            set { accExitSleepAlarm = value ; }
        }
        public bool GPS_Antenna_Cut_Enable
        {
            get { return accGpsAntennaCutAlarm ; }
            set { accGpsAntennaCutAlarm = value ; }
        }
        public bool Device_Reboot_Enable
        {
            get { return accDeviceRebootAlarm ; }
            set { accDeviceRebootAlarm = value ; }
        }
        public bool Impact_Enable
        {
            get { return accImpactAlarm ; }
            set { accImpactAlarm = value ; }
        }
        /// <summary>
        /// The report flags from here down to Time_Interval_Report_Enable are plain stored booleans
        /// with no link between them, so enabling heartbeat reports does not switch on any other
        /// report.
        /// </summary>
        public bool Heartbeat_Report_Enable
        {
            get { return accHeartbeatReport ; }
            set { accHeartbeatReport = value ; }
        }
        /// <summary>
        /// Heading_Change_Report_Enable is backed by accHeadingChange; the field name carries no
        /// "Report" suffix, but the property still only passes the value through.
        /// </summary>
        public bool Heading_Change_Report_Enable
        {
            get { return accHeadingChange ; }
            set { accHeadingChange = value ; }
        }
        public bool Distance_Interval_Report_Enable
        {
            get { return accDistanceIntervalReport ; }
            set { accDistanceIntervalReport = value ; }
        }
        public bool Current_Location_Report_Enable
        {
            get { return accCurrentLocationReport ; }
            set { accCurrentLocationReport = value ; }
        }
        public bool Time_Interval_Report_Enable
        {
            get { return accTimeIntervalReport ; }
            set { accTimeIntervalReport = value ; }
        }
        /// <summary>
        /// Tow_Alarm_Enable and RFID_Enable are independent flags with their own fields.
        /// </summary>
        public bool Tow_Alarm_Enable
        {
            get { return accTowAlarm ; }
            set { accTowAlarm = value ; }
        }
        public bool RFID_Enable
        {
            get { return accRFID ; }
            set { accRFID = value ; }
        }
        /// <summary>
        /// FALL_DOWN_Enable (accFallDownAlarm) and DropOff (accDropOff) are two separate fields, so
        /// assigning one has no effect on the other; code that means to change both has to assign
        /// both.
        /// </summary>
        public bool FALL_DOWN_Enable
        {
            get { return accFallDownAlarm ; }
            set { accFallDownAlarm = value ; }
        }
        /// <summary>
        /// GSMJammed and GSMNoJamming are separate fields, not one value and its negation, so they
        /// can both be true or both be false.
        /// </summary>
        public bool GSMJammed
        {
            get { return accGSMJammed ; }
            set { accGSMJammed = value ; }
        }
        public bool GSMNoJamming
        {
            get { return accGSMNoJamming ; }
            set { accGSMNoJamming = value ; }
        }
        /// <summary>
        /// PowerOff, Still and Move have no _Enable suffix in their names but work exactly like the
        /// _Enable properties, storing and returning their field unchanged.
        /// </summary>
        public bool PowerOff
        {
            get { return accPowerOff ; }
            set { accPowerOff = value ; }
        }
        public bool Still
        {
            get { return accStill ; }
            set { accStill = value ; }
        }
        public bool Move
        {
            get { return accMove ; }
            set { accMove = value ; }
        }
        /// <summary>
        /// GPRSTimezone_Enable is backed by accTimezone; the extra part of the property name does
        /// not change what is stored.
        /// </summary>
        public bool GPRSTimezone_Enable
        {
            get { return accTimezone ; }
            set { accTimezone = value ; }
        }
        /// <summary>
        /// TotalDrive10H and SpeedingOver30S are only booleans; neither the ten hours nor the
        /// thirty seconds in their names appears as a value anywhere in this class.
        /// </summary>
        public bool TotalDrive10H
        {
            get { return accTotalDrive10H ; }
            set { accTotalDrive10H = value ; }
        }
        public bool SpeedingOver30S
        {
            get { return accSpeedingOver30S ; }
            set { accSpeedingOver30S = value ; }
        }
        /// <summary>
        /// High and low temperature are two fields, so both can be accepted at the same time.
        /// </summary>
        public bool HighTemperature
        {
            get { return accHighTemperature ; }
            set { accHighTemperature = value ; }
        }
        public bool LowTemperature
        {
            get { return accLowTemperature ; }
            set { accLowTemperature = value ; }
        }
        /// <summary>
        /// HighFuel and LowFuel use accHighFuel and accLowFuel, which are distinct from
        /// accHighFuelAlarm and accLowFuelAlarm behind High_Fuel_Alarm and Low_Fuel_Alarm further
        /// down, so these are four independent flags.
        /// </summary>
        public bool HighFuel
        {
            get { return accHighFuel ; }
            set { accHighFuel = value ; }
        }
        public bool LowFuel
        {
            get { return accLowFuel ; }
            set { accLowFuel = value ; }
        }
        /// <summary>
        /// OilSteal and OilAdd are stored apart; accepting stealing does not imply accepting
        /// refuelling.
        /// </summary>
        public bool OilSteal
        {
            get { return accOilStealAlarm ; }
            set { accOilStealAlarm = value ; }
        }
        public bool OilAdd
        {
            get { return accOilAddAlarm ; }
            set { accOilAddAlarm = value ; }
        }
        /// <summary>
        /// Install keeps its own field and is not grouped with DropOff or any other flag.
        /// </summary>
        public bool Install
        {
            get { return accInstall; }
            set { accInstall = value; }
        }
        public bool DropOff
        {
            get { return accDropOff; }
            set { accDropOff = value; }
        }
        /// <summary>
        /// Arm and Disarm are separate fields, not one state, so an instance can hold both true or
        /// both false.
        /// </summary>
        public bool Arm
        {
            get { return accArm; }
            set { accArm = value; }
        }
        public bool Disarm
        {
            get { return accDisarm; }
            set { accDisarm = value; }
        }
        /// <summary>
        /// Stealing is independent of Arm, Disarm and Tow_Alarm_Enable; each is read and written on
        /// its own.
        /// </summary>
        public bool Stealing
        {
            get { return accStealing; }
            set { accStealing = value; }
        }
        /// <summary>
        /// The call flags for inputs 1 to 5 have fields separate from the input alarm and
        /// inactivation flags, so for input 3, for example, three properties can hold three
        /// different values.
        /// </summary>
        public bool In1_Call_Enable
        {
            get { return accIn1Call ; }
            set { accIn1Call = value ; }
        }
        public bool In2_Call_Enable
        {
            get { return accIn2Call ; }
            set { accIn2Call = value ; }
        }
        public bool In3_Call_Enable
        {
            get { return accIn3Call ; }
            set { accIn3Call = value ; }
        }
        public bool In4_Call_Enable
        {
            get { return accIn4Call ; }
            set { accIn4Call = value ; }
        }
        public bool In5_Call_Enable
        {
            get { return accIn5Call ; }
            set { accIn5Call = value ; }
        }
        /// <summary>
        /// Reject_Incoming_Call_Enable and Auto_Answer_Incoming_Call_Enable are kept apart, so both
        /// can be set to true; which one wins is not decided in this class.
        /// </summary>
        public bool Reject_Incoming_Call_Enable
        {
            get { return accRejectIncomingCall ; }
            set { accRejectIncomingCall = value ; }
        }
        /// <summary>
        /// Report_Location_after_Calling_in_Enable is backed by accReportLocationafterCallingin and
        /// is not tied to the reject or auto answer flags.
        /// </summary>
        public bool Report_Location_after_Calling_in_Enable
        {
            get { return accReportLocationafterCallingin ; }
            set { accReportLocationafterCallingin = value ; }
        }
        public bool Auto_Answer_Incoming_Call_Enable
        {
            get { return accAutoAnswerIncomingCall ; }
            set { accAutoAnswerIncomingCall = value ; }
        }
        /// <summary>
        /// Listen_in_Enable only stores the flag; nothing here links it to auto answering.
        /// </summary>
        public bool Listen_in_Enable
        {
            get { return accListenin ; }
            set { accListenin = value ; }
        }
        /// <summary>
        /// Call_to_Activate_GPRS is backed by accCalltoActivateGPRS and stores the value as given,
        /// like every other flag.
        /// </summary>
        public bool Call_to_Activate_GPRS
        {
            get { return accCalltoActivateGPRS ; }
            set { accCalltoActivateGPRS = value ; }
        }
        /// <summary>
        /// Slow_Down_Acceleration_Alarm and Hard_Acceleration_Alarm keep separate fields, so harsh
        /// braking and harsh acceleration are accepted independently.
        /// </summary>
        public bool Slow_Down_Acceleration_Alarm
        {
            get { return accSlowDownAccelerationAlarm ; }
            set { accSlowDownAccelerationAlarm = value ; }
        }
        public bool Hard_Acceleration_Alarm
        {
            get { return accHardAccelerationAlarm ; }
            set { accHardAccelerationAlarm = value ; }
        }
        /// <summary>
        /// The engine RPM alarm and its _Back counterpart below are two fields, so accepting the
        /// alarm does not accept its clearing, or the other way round.
        /// </summary>
        public bool Engine_Over_Max_RPM
        {
            get { return accEngineOverMaxRPM ; }
            set { accEngineOverMaxRPM = value ; }
        }
        public bool Engine_Over_Max_RPM_Back
        {
            get { return accEngineOverMaxRPMBack ; }
            set { accEngineOverMaxRPMBack = value ; }
        }
        /// <summary>
        /// Parking_Not_Turn_Off_Alarm and its _Back property below follow the same pattern of two
        /// independent fields.
        /// </summary>
        public bool Parking_Not_Turn_Off_Alarm
        {
            get { return accParkingNotTurnOffAlarm ; }
            set { accParkingNotTurnOffAlarm = value ; }
        }
        public bool Parking_Not_Turn_Off_Alarm_Back
        {
            get { return accParkingNotTurnOffAlarmBack ; }
            set { accParkingNotTurnOffAlarmBack = value ; }
        }
        /// <summary>
        /// Fatigue_Driving_Alarm and Fatigue_Driving_Alarm_Back are also stored separately; setting
        /// the alarm leaves the _Back flag as it was.
        /// </summary>
        public bool Fatigue_Driving_Alarm
        {
            get { return accFatigueDrivingAlarm ; }
            set { accFatigueDrivingAlarm = value ; }
        }
        public bool Fatigue_Driving_Alarm_Back
        {
            get { return accFatigueDrivingAlarmBack; }
            set { accFatigueDrivingAlarmBack = value; }
        }
        /// <summary>
        /// Speeding_Alarm_Back uses accSpeedingAlarmBack, which is separate from accSpeedingAlarm
        /// behind Speeding_Enable near the top of the class.
        /// </summary>
        public bool Speeding_Alarm_Back
        {
            get { return accSpeedingAlarmBack ; }
            set { accSpeedingAlarmBack = value ; }
        }
        /// <summary>
        /// Coolant_Temperature_Alarm has its own field and is not tied to HighTemperature or
        /// LowTemperature.
        /// </summary>
        public bool Coolant_Temperature_Alarm
        {
            get { return accCoolantTemperatureAlarm ; }
            set { accCoolantTemperatureAlarm = value ; }
        }
        /// <summary>
        /// Maintenance_Reminder, Fault_Alarm, Diagnostic_Alarm and Ready_State_Alarm each store one
        /// independent boolean.
        /// </summary>
        public bool Maintenance_Reminder
        {
            get { return accMaintenanceReminder ; }
            set { accMaintenanceReminder = value ; }
        }
        public bool Fault_Alarm
        {
            get { return accFaultAlarm ; }
            set { accFaultAlarm = value ; }
        }
        public bool Diagnostic_Alarm
        {
            get { return accDiagnosticAlarm ; }
            set { accDiagnosticAlarm = value ; }
        }
        public bool Ready_State_Alarm
        {
            get { return accReadyStateAlarm ; }
            set { accReadyStateAlarm = value ; }
        }
        /// <summary>
        /// Low_Fuel_Alarm reads and writes accLowFuelAlarm, not accLowFuel behind LowFuel, so
        /// LowFuel true with Low_Fuel_Alarm false is a valid stored state.
        /// </summary>
        public bool Low_Fuel_Alarm
        {
            get { return accLowFuelAlarm ; }
            set { accLowFuelAlarm = value ; }
        }
        /// <summary>
        /// High_Fuel_Alarm likewise uses accHighFuelAlarm, separate from accHighFuel behind
        /// HighFuel.
        /// </summary>
        public bool High_Fuel_Alarm
        {
            get { return accHighFuelAlarm ; }
            set { accHighFuelAlarm = value ; }
        }
        /// <summary>
        /// Ignition_On and Ignition_Off are two flags rather than one state, so both may be true
        /// together.
        /// </summary>
        public bool Ignition_On
        {
            get { return accIgnitionOn ; }
            set { accIgnitionOn = value ; }
        }
        public bool Ignition_Off
        {
            get { return accIgnitionOff ; }
            set { accIgnitionOff = value ; }
        }
        /// <summary>
        /// Starting and Parking keep their own fields and are independent of the ignition flags
        /// above.
        /// </summary>
        public bool Starting
        {
            get { return accStarting ; }
            set { accStarting = value ; }
        }
        /// <summary>
        /// Parking is the last flag; like every other property here, it has no side effects, so a
        /// copy made by assigning each property in turn reproduces an instance exactly.
        /// </summary>
        public bool Parking
        {
            get { return accParking ; }
            set { accParking = value ; }
        }
        #endregion
    }
}
