namespace DataStructure.ASCII
{
    /// <summary>
    /// Device addresses of the settings that FrmMainT1 writes. The alarm texts are 16-byte ASCII
    /// slots (832 to 1392); the numbers sit in the main block at 640; ClearSMS, ClearBuffer and
    /// ClearFlash are command codes sent without data.
    /// </summary>
    public enum ASCIIStartAddress
    {
        ClearSMS = 196,
        ClearBuffer = 197,
        ClearFlash = 198,
        AddGeoFence = 256,
        AddDistanceInterval = 652,
        HighSpeedAlarmValues = 658,
        SetLogInterVal = 664,
        TowSeconds = 670,
        TransferCoefficient = 699,
        Speedometer = 728,
        SOSAlarm = 832,
        Input2OnCommand = 848,
        Input3OnCommand = 864,
        Input1OffCommand = 960,
        Input2OffCommand = 976,
        Input3OffCommand = 992,
        SetPowerLOWValue = 1088,
        SetExtPowerLOWValue = 1104,
        EnterSpeeding = 1120,
        EnterGeofence = 1136,
        ExitGeofence = 1152,
        SetExtPowerON = 1168,
        SetExtPowerOFF = 1184,
        EnterGPSBlind = 1200,
        ExitGPSBlind = 1216,
        EnterSleep = 1232,
        ExitSleep = 1248,
        GPSAntennaCut = 1264,
        Reboot = 1280,
        ImpactAlarm = 1296,
        SetDistance = 1344,
        TowAlarm = 1392,
        TrackerName = 2825,
    }
}
