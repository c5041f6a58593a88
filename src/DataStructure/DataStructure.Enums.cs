/*
 * Defines two integer-backed enumerations: device models numbered for storage, and alarm or report
 * event codes. The alarm codes are sparse, so casting an arbitrary integer may give a value with
 * no name here.
 */
using System.Windows.Forms;

namespace DataStructure {
    /// <summary>
    /// Values run contiguously from 0 to 5, so a stored integer outside that range has no name in
    /// this enum.
    /// </summary>
    public enum EnumDeviceTypeForDB {
        GT30 = 0,
        GT30X = 1,
        GT60 = 2,
        VT300 = 3,
        VT310 = 4,
        MT80 = 5,     
    }

    public enum EnumAlarm {
        NoAlarm = 0,
        SOSButton_Pressed_Input1_Active = 1,
        ButtonB_Pressed_Input2_Active = 2,
        ButtonC_Pressed_Input3_Active = 3,
        Input4_Active = 4,
        Input5_Active = 5,
        /// <summary>
        /// Each release or inactive code equals its press or active code plus 8: SOSButton pressed
        /// 1 pairs with released 9, and Input5 active 5 pairs with inactive 13.
        /// </summary>
        SOSButton_Released_Input1_InActive = 9,
        ButtonB_Released_Input2_InActive = 10,
        ButtonC_Released_Input3_InActive = 11,
        Input4_InActive = 12,
        Input5_InActive = 13,
        LowBattery = 17,
        Low_External_Power = 18,
        OverSpeed = 19,
        GeoFenceInAlarm = 20,
        GeoFenceOutAlarm = 21,
        External_Power_On = 22,
        External_Power_Off = 23,
        EnterGPSBlindAlarm = 24,
        ExitGPSBlindAlarm = 25,
        EnterSleep = 26,
        ExitSleep = 27,
        GPS_Antenna_Cut = 28,
        TurnOnAlarm = 29,
        Crashed = 30,
        HeartBeat = 31,
        Veer_report = 32,
        DistanceReport = 33,
        DemondReport = 34,
        IntervalReport = 35,
        Tow = 36,
        RFID = 37,
        //T1 added.
        DistanceMonite = 40,
        TemperatureHigh = 50,
        TemperatureLow = 51,
        FallDown = 79,

        //GT30 added.
        IgnitionOn2 = 144,
        IgnitionOff2 = 145,
    }
}
