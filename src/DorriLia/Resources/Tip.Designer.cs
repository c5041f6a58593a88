namespace DorriLia.Resources
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Globalization;
  using System.Reflection;
  using System.Resources;

  [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
  internal class Tip
  {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    internal Tip()
    {
    }

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static CultureInfo Culture
    {
      get
      {
        return resourceCulture;
      }
      set
      {
        resourceCulture = value;
      }
    }
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    internal static ResourceManager ResourceManager
    {
      get
      {
        if (object.ReferenceEquals(resourceMan, null))
        {
          ResourceManager manager = new ResourceManager("DorriLia.Resources.Tip", typeof(Tip).Assembly);
          resourceMan = manager;
        }
        return resourceMan;
      }
    }
    internal static string APN
    {
      get
      {
        return ResourceManager.GetString("APN", resourceCulture);
      }
    }

    internal static string APNPassword
    {
      get
      {
        return ResourceManager.GetString("APNPassword", resourceCulture);
      }
    }

    internal static string APNUsername
    {
      get
      {
        return ResourceManager.GetString("APNUsername", resourceCulture);
      }
    }

    internal static string Arm
    {
      get
      {
        return ResourceManager.GetString("Arm", resourceCulture);
      }
    }

    internal static string AutoAnswerlncomingCall
    {
      get
      {
        return ResourceManager.GetString("AutoAnswerlncomingCall", resourceCulture);
      }
    }

    internal static string AutoLinsten_In
    {
      get
      {
        return ResourceManager.GetString("AutoLinsten_In", resourceCulture);
      }
    }

    internal static string AutoReportTimes
    {
      get
      {
        return ResourceManager.GetString("AutoReportTimes", resourceCulture);
      }
    }

    internal static string BackupIPDomain
    {
      get
      {
        return ResourceManager.GetString("BackupIPDomain", resourceCulture);
      }
    }

    internal static string Buttoninput2Active
    {
      get
      {
        return ResourceManager.GetString("Buttoninput2Active", resourceCulture);
      }
    }

    internal static string Buttoninput3Active
    {
      get
      {
        return ResourceManager.GetString("Buttoninput3Active", resourceCulture);
      }
    }

    internal static string Buttoninput4Active
    {
      get
      {
        return ResourceManager.GetString("Buttoninput4Active", resourceCulture);
      }
    }

    internal static string Buttoninput5Active
    {
      get
      {
        return ResourceManager.GetString("Buttoninput5Active", resourceCulture);
      }
    }

    internal static string CallForLocation
    {
      get
      {
        return ResourceManager.GetString("CallForLocation", resourceCulture);
      }
    }

    internal static string CheckDeviceAutomaticlly
    {
      get
      {
        return ResourceManager.GetString("CheckDeviceAutomaticlly", resourceCulture);
      }
    }

    internal static string CloseDescription
    {
      get
      {
        return ResourceManager.GetString("CloseDescription", resourceCulture);
      }
    }

    internal static string CoolantTemperature
    {
      get
      {
        return ResourceManager.GetString("CoolantTemperature", resourceCulture);
      }
    }

    internal static string CurrentLocation
    {
      get
      {
        return ResourceManager.GetString("CurrentLocation", resourceCulture);
      }
    }

    internal static string DeepSleep
    {
      get
      {
        return ResourceManager.GetString("DeepSleep", resourceCulture);
      }
    }

    internal static string DeepSleep1
    {
      get
      {
        return ResourceManager.GetString("DeepSleep1", resourceCulture);
      }
    }

    internal static string DeepSleep2
    {
      get
      {
        return ResourceManager.GetString("DeepSleep2", resourceCulture);
      }
    }

    internal static string Diagnostic
    {
      get
      {
        return ResourceManager.GetString("Diagnostic", resourceCulture);
      }
    }

    internal static string Disable
    {
      get
      {
        return ResourceManager.GetString("Disable", resourceCulture);
      }
    }

    internal static string Disarm
    {
      get
      {
        return ResourceManager.GetString("Disarm", resourceCulture);
      }
    }

    internal static string DistanceintervalReport
    {
      get
      {
        return ResourceManager.GetString("DistanceintervalReport", resourceCulture);
      }
    }

    internal static string DropOff
    {
      get
      {
        return ResourceManager.GetString("DropOff", resourceCulture);
      }
    }

    internal static string EngineCheckMoveStatic
    {
      get
      {
        return ResourceManager.GetString("EngineCheckMoveStatic", resourceCulture);
      }
    }

    internal static string EngineOverRPM
    {
      get
      {
        return ResourceManager.GetString("EngineOverRPM", resourceCulture);
      }
    }

    internal static string EngineOverRPMBack
    {
      get
      {
        return ResourceManager.GetString("EngineOverRPMBack", resourceCulture);
      }
    }

    internal static string EnterGeofence
    {
      get
      {
        return ResourceManager.GetString("EnterGeofence", resourceCulture);
      }
    }

    internal static string EnterGPSBlind
    {
      get
      {
        return ResourceManager.GetString("EnterGPSBlind", resourceCulture);
      }
    }

    internal static string EnterGPSBlindAlarm
    {
      get
      {
        return ResourceManager.GetString("EnterGPSBlindAlarm", resourceCulture);
      }
    }

    internal static string EnterSleep
    {
      get
      {
        return ResourceManager.GetString("EnterSleep", resourceCulture);
      }
    }

    internal static string ExitGeofence
    {
      get
      {
        return ResourceManager.GetString("ExitGeofence", resourceCulture);
      }
    }

    internal static string ExitGPSBlindAlarm
    {
      get
      {
        return ResourceManager.GetString("ExitGPSBlindAlarm", resourceCulture);
      }
    }

    internal static string ExitSleep
    {
      get
      {
        return ResourceManager.GetString("ExitSleep", resourceCulture);
      }
    }

    internal static string ExternalPowerOff
    {
      get
      {
        return ResourceManager.GetString("ExternalPowerOff", resourceCulture);
      }
    }

    internal static string ExternalPowerOn
    {
      get
      {
        return ResourceManager.GetString("ExternalPowerOn", resourceCulture);
      }
    }

    internal static string ExtPower
    {
      get
      {
        return ResourceManager.GetString("ExtPower", resourceCulture);
      }
    }

    internal static string ExtPowerOff
    {
      get
      {
        return ResourceManager.GetString("ExtPowerOff", resourceCulture);
      }
    }

    internal static string ExtPowerOn
    {
      get
      {
        return ResourceManager.GetString("ExtPowerOn", resourceCulture);
      }
    }

    internal static string FallDown
    {
      get
      {
        return ResourceManager.GetString("FallDown", resourceCulture);
      }
    }

    internal static string FatigueDriving
    {
      get
      {
        return ResourceManager.GetString("FatigueDriving", resourceCulture);
      }
    }

    internal static string FatigueDrivingBack
    {
      get
      {
        return ResourceManager.GetString("FatigueDrivingBack", resourceCulture);
      }
    }

    internal static string FaultAlarm
    {
      get
      {
        return ResourceManager.GetString("FaultAlarm", resourceCulture);
      }
    }

    internal static string GPRS
    {
      get
      {
        return ResourceManager.GetString("GPRS", resourceCulture);
      }
    }

    internal static string GPRSBuffer
    {
      get
      {
        return ResourceManager.GetString("GPRSBuffer", resourceCulture);
      }
    }

    internal static string GPRSintervalACCOff
    {
      get
      {
        return ResourceManager.GetString("GPRSintervalACCOff", resourceCulture);
      }
    }

    internal static string GPRSintervalACCOffRoam
    {
      get
      {
        return ResourceManager.GetString("GPRSintervalACCOffRoam", resourceCulture);
      }
    }

    internal static string GPRSTimeinterval
    {
      get
      {
        return ResourceManager.GetString("GPRSTimeinterval", resourceCulture);
      }
    }

    internal static string GPRSTimeintervalRoam
    {
      get
      {
        return ResourceManager.GetString("GPRSTimeintervalRoam", resourceCulture);
      }
    }

    internal static string GPRStimezone
    {
      get
      {
        return ResourceManager.GetString("GPRStimezone", resourceCulture);
      }
    }

    internal static string GPSAntennaCut
    {
      get
      {
        return ResourceManager.GetString("GPSAntennaCut", resourceCulture);
      }
    }

    internal static string GSMJamming
    {
      get
      {
        return ResourceManager.GetString("GSMJamming", resourceCulture);
      }
    }

    internal static string GSMNOJamming
    {
      get
      {
        return ResourceManager.GetString("GSMNOJamming", resourceCulture);
      }
    }

    internal static string HardAccCall
    {
      get
      {
        return ResourceManager.GetString("HardAccCall", resourceCulture);
      }
    }

    internal static string HeadingChangeReport
    {
      get
      {
        return ResourceManager.GetString("HeadingChangeReport", resourceCulture);
      }
    }

    internal static string HighFuel
    {
      get
      {
        return ResourceManager.GetString("HighFuel", resourceCulture);
      }
    }

    internal static string HighTemperature
    {
      get
      {
        return ResourceManager.GetString("HighTemperature", resourceCulture);
      }
    }

    internal static string HwaetbearReport
    {
      get
      {
        return ResourceManager.GetString("HwaetbearReport", resourceCulture);
      }
    }

    internal static string IgnitionOff
    {
      get
      {
        return ResourceManager.GetString("IgnitionOff", resourceCulture);
      }
    }

    internal static string IgnitionOn
    {
      get
      {
        return ResourceManager.GetString("IgnitionOn", resourceCulture);
      }
    }

    internal static string Install
    {
      get
      {
        return ResourceManager.GetString("Install", resourceCulture);
      }
    }

    internal static string IPDomain
    {
      get
      {
        return ResourceManager.GetString("IPDomain", resourceCulture);
      }
    }

    internal static string LightOff
    {
      get
      {
        return ResourceManager.GetString("LightOff", resourceCulture);
      }
    }

    internal static string Load_Settings
    {
      get
      {
        return ResourceManager.GetString("Load Settings", resourceCulture);
      }
    }

    internal static string logdata
    {
      get
      {
        return ResourceManager.GetString("logdata", resourceCulture);
      }
    }

    internal static string loginterval
    {
      get
      {
        return ResourceManager.GetString("loginterval", resourceCulture);
      }
    }

    internal static string LowBattery
    {
      get
      {
        return ResourceManager.GetString("LowBattery", resourceCulture);
      }
    }

    internal static string LowExternalPower
    {
      get
      {
        return ResourceManager.GetString("LowExternalPower", resourceCulture);
      }
    }

    internal static string LowFuel
    {
      get
      {
        return ResourceManager.GetString("LowFuel", resourceCulture);
      }
    }

    internal static string LowTemperature
    {
      get
      {
        return ResourceManager.GetString("LowTemperature", resourceCulture);
      }
    }

    internal static string MaintenanceReminder
    {
      get
      {
        return ResourceManager.GetString("MaintenanceReminder", resourceCulture);
      }
    }

    internal static string MonitorPhoneNo
    {
      get
      {
        return ResourceManager.GetString("MonitorPhoneNo", resourceCulture);
      }
    }

    internal static string Move
    {
      get
      {
        return ResourceManager.GetString("Move", resourceCulture);
      }
    }

    internal static string NormalSleep
    {
      get
      {
        return ResourceManager.GetString("NormalSleep", resourceCulture);
      }
    }

    internal static string Nosleep
    {
      get
      {
        return ResourceManager.GetString("Nosleep", resourceCulture);
      }
    }

    internal static string OilSteal
    {
      get
      {
        return ResourceManager.GetString("OilSteal", resourceCulture);
      }
    }

    internal static string OpenGprs
    {
      get
      {
        return ResourceManager.GetString("OpenGprs", resourceCulture);
      }
    }

    internal static string ParkingNotTurnOff
    {
      get
      {
        return ResourceManager.GetString("ParkingNotTurnOff", resourceCulture);
      }
    }

    internal static string ParkingNotTurnOffBack
    {
      get
      {
        return ResourceManager.GetString("ParkingNotTurnOffBack", resourceCulture);
      }
    }

    internal static string Port
    {
      get
      {
        return ResourceManager.GetString("Port", resourceCulture);
      }
    }

    internal static string PowerOff
    {
      get
      {
        return ResourceManager.GetString("PowerOff", resourceCulture);
      }
    }

    internal static string Pressinput1SOStoCall
    {
      get
      {
        return ResourceManager.GetString("Pressinput1SOStoCall", resourceCulture);
      }
    }

    internal static string Pressinput2toCall
    {
      get
      {
        return ResourceManager.GetString("Pressinput2toCall", resourceCulture);
      }
    }

    internal static string Pressinput3toCall
    {
      get
      {
        return ResourceManager.GetString("Pressinput3toCall", resourceCulture);
      }
    }

    internal static string Pressinput4toCall
    {
      get
      {
        return ResourceManager.GetString("Pressinput4toCall", resourceCulture);
      }
    }

    internal static string Pressinput5toCall
    {
      get
      {
        return ResourceManager.GetString("Pressinput5toCall", resourceCulture);
      }
    }

    internal static string ReadyState
    {
      get
      {
        return ResourceManager.GetString("ReadyState", resourceCulture);
      }
    }

    internal static string Reboot
    {
      get
      {
        return ResourceManager.GetString("Reboot", resourceCulture);
      }
    }

    internal static string Refresh
    {
      get
      {
        return ResourceManager.GetString("Refresh", resourceCulture);
      }
    }

    internal static string ReportincomingCall
    {
      get
      {
        return ResourceManager.GetString("ReportincomingCall", resourceCulture);
      }
    }

    internal static string ReportLocationafterCallingin
    {
      get
      {
        return ResourceManager.GetString("ReportLocationafterCallingin", resourceCulture);
      }
    }

    internal static string Restore_Factory_Settings
    {
      get
      {
        return ResourceManager.GetString("Restore Factory Settings", resourceCulture);
      }
    }

    internal static string RFID
    {
      get
      {
        return ResourceManager.GetString("RFID", resourceCulture);
      }
    }

    internal static string RFIDControlOut1
    {
      get
      {
        return ResourceManager.GetString("RFIDControlOut1", resourceCulture);
      }
    }

    internal static string Save_Settings
    {
      get
      {
        return ResourceManager.GetString("Save Settings", resourceCulture);
      }
    }

    internal static string SetDecviceAutomaticlly
    {
      get
      {
        return ResourceManager.GetString("SetDecviceAutomaticlly", resourceCulture);
      }
    }

    internal static string ShowDescription
    {
      get
      {
        return ResourceManager.GetString("ShowDescription", resourceCulture);
      }
    }

    internal static string SlowDownAcc
    {
      get
      {
        return ResourceManager.GetString("SlowDownAcc", resourceCulture);
      }
    }

    internal static string SMS_Password
    {
      get
      {
        return ResourceManager.GetString("SMS Password", resourceCulture);
      }
    }

    internal static string SMSBuffer
    {
      get
      {
        return ResourceManager.GetString("SMSBuffer", resourceCulture);
      }
    }

    internal static string SMSReportinterval
    {
      get
      {
        return ResourceManager.GetString("SMSReportinterval", resourceCulture);
      }
    }

    internal static string SMSTimezone
    {
      get
      {
        return ResourceManager.GetString("SMSTimezone", resourceCulture);
      }
    }

    internal static string SMSTrackNo
    {
      get
      {
        return ResourceManager.GetString("SMSTrackNo", resourceCulture);
      }
    }

    internal static string SOSCall
    {
      get
      {
        return ResourceManager.GetString("SOSCall", resourceCulture);
      }
    }

    internal static string SOSinput1Active
    {
      get
      {
        return ResourceManager.GetString("SOSinput1Active", resourceCulture);
      }
    }

    internal static string SOSinput1inactive
    {
      get
      {
        return ResourceManager.GetString("SOSinput1inactive", resourceCulture);
      }
    }

    internal static string SOSinput2inactive
    {
      get
      {
        return ResourceManager.GetString("SOSinput2inactive", resourceCulture);
      }
    }

    internal static string SOSinput3inactive
    {
      get
      {
        return ResourceManager.GetString("SOSinput3inactive", resourceCulture);
      }
    }

    internal static string SOSinput4inactive
    {
      get
      {
        return ResourceManager.GetString("SOSinput4inactive", resourceCulture);
      }
    }

    internal static string SOSinput5inactive
    {
      get
      {
        return ResourceManager.GetString("SOSinput5inactive", resourceCulture);
      }
    }

    internal static string Speeding
    {
      get
      {
        return ResourceManager.GetString("Speeding", resourceCulture);
      }
    }

    internal static string Speeding30S
    {
      get
      {
        return ResourceManager.GetString("Speeding30S", resourceCulture);
      }
    }

    internal static string SpeedingBack
    {
      get
      {
        return ResourceManager.GetString("SpeedingBack", resourceCulture);
      }
    }

    internal static string Starting
    {
      get
      {
        return ResourceManager.GetString("Starting", resourceCulture);
      }
    }

    internal static string Steal
    {
      get
      {
        return ResourceManager.GetString("Steal", resourceCulture);
      }
    }

    internal static string Still
    {
      get
      {
        return ResourceManager.GetString("Still", resourceCulture);
      }
    }

    internal static string Stop
    {
      get
      {
        return ResourceManager.GetString("Stop", resourceCulture);
      }
    }

    internal static string TimeInterval
    {
      get
      {
        return ResourceManager.GetString("TimeInterval", resourceCulture);
      }
    }

    internal static string TotalDrive10H
    {
      get
      {
        return ResourceManager.GetString("TotalDrive10H", resourceCulture);
      }
    }

    internal static string TowAlarm
    {
      get
      {
        return ResourceManager.GetString("TowAlarm", resourceCulture);
      }
    }

    internal static string TurmofflncomingCal
    {
      get
      {
        return ResourceManager.GetString("TurmofflncomingCal", resourceCulture);
      }
    }

    internal static string Turn_On_Alarm
    {
      get
      {
        return ResourceManager.GetString("Turn On Alarm", resourceCulture);
      }
    }

    internal static string Yes_I_would_like_to_receive_automatic_updates_about_new_features
    {
      get
      {
        return ResourceManager.GetString("Yes,I would like to receive automatic updates about new features", resourceCulture);
      }
    }
  }
}
