/*
 * Builds device settings from the values in this form's controls and queues them as write commands
 * through checkAndSendCommand. Text fields are turned into ASCII bytes and numbers into
 * BitConverter bytes, each with a numeric first argument and a declared length. Each sendWrite*
 * method ends by calling Program.g_ClsDorriLiaCOM.sendCommandInBuffer, but only when sendnow is
 * true and that object exists. The button handlers do nothing while _readingdata is true.
 * doGPRSAuth and doSMSAuth copy check box states into the shared Program.g_GPRSAuth and
 * Program.g_SMSAuth objects, which the send methods then serialize; the KeyPress and Leave
 * handlers limit what can be typed into text boxes.
 */
using System;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data;
using Galvovo;
using DorriLia.SerialPort;
using System.Text;
using DorriLia.Properties;
using DorriLia.Resources;
using Message = DorriLia.Resources.Message;

namespace DorriLia
{
  public partial class FrmMainMVT800Zalrotro : System.Windows.Forms.Form
  {
    /// <summary>
    /// Queues two writes: the SMS password at 768 and the time zone at 640. When sendnow is false,
    /// this method does not call sendCommandInBuffer itself.
    /// </summary>
    private void sendWriteSMSSettings(bool sendnow)
    {
      byte[] Socket_Command_Data;
      Socket_Command_Data = System.Text.Encoding.ASCII.GetBytes(txtSMSPassword.Text);
      // The declared length is the byte count of the text, so "1234" is sent as 4 bytes with no
      // padding. Encoding.ASCII turns any non-ASCII character into '?'.
      checkAndSendCommand(768, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //SMS Password

      // Convert.ToInt32 rounds a decimal to the nearest integer, with ties going to the even
      // number, so 8.5 becomes 8. BitConverter then gives 4 bytes in the machine's byte order.
      Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToInt32(numSMSTimeZone.Value));
      checkAndSendCommand(640, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //開機時區

      if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
    }

    private void btnWriteSMS_Click(object sender, EventArgs e)
    {
      if (!_readingdata)
      {
        // Only the number of characters is checked here, not whether they are digits.
        if (txtSMSPassword.Text.Length == 4)
        {
          sendWriteSMSSettings(true);
        }
        else
        {
          Program.MessageBoxShow(Message.PasswordMustBe4Digital);
        }
      }
    }
    /// <summary>
    /// Suppresses every key except backspace and digits. char.IsDigit also accepts non-ASCII
    /// decimal digits, and the Ctrl+V character (22) is blocked too. Pasting from a context menu
    /// does not raise KeyPress, so this handler does not filter it.
    /// </summary>
    private void NumberOnlyTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar != Convert.ToChar(Keys.Back))
      {
        if (!char.IsDigit(e.KeyChar))
        {
          e.Handled = true;
        }
      }
    }
    /// <summary>
    /// Lets through backspace, digits, '.', '-', '+', and the control characters 22 (Ctrl+V) and 3
    /// (Ctrl+C). The order and count of signs or points are not checked, so "1-2." can still be
    /// typed.
    /// </summary>
    private void DecimalOnlyTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar != Convert.ToChar(Keys.Back) && !char.IsDigit(e.KeyChar)
      && (e.KeyChar != '.') && (e.KeyChar != '-') && (e.KeyChar != '+') && (e.KeyChar != (char)22) && (e.KeyChar != (char)3))
      {
        e.Handled = true;
      }
      // For a paste, only the clipboard text is checked with ClsValidate.ValidateNumber, not the
      // text that would result after pasting it into the box.
      if (e.KeyChar == (char)22)
      {
        if (!ClsValidate.ValidateNumber(Clipboard.GetText()))
        {
          e.Handled = true;
        }
      }
    }
    /// <summary>
    /// Any box that is left empty gets "0" when focus leaves it. Text made only of spaces has a
    /// non-zero length and is left as it is.
    /// </summary>
    private void DecimalOnlyTextBox_Leave(object sender, EventArgs e)
    {
      var txtText = (TextBox)sender;
      if (txtText.Text.Length == 0)
      {
        txtText.Text = "0";
      }
    }
    /// <summary>
    /// char.IsLetter also accepts non-ASCII letters. Spaces, digits and punctuation are blocked.
    /// </summary>
    private void ASCOnlyTextBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      if (e.KeyChar != Convert.ToChar(Keys.Back))
      {
        if (!char.IsLetter(e.KeyChar))
        {
          e.Handled = true;
        }
      }
    }

    /// <summary>
    /// Monitor numbers go into SMS auth slots 3 and 4, while doSMSAuth fills slots 0 to 2.
    /// Listen_in_Enable is set to true even when a text box is empty.
    /// </summary>
    private void sendWriteSMSMonitorNO(bool sendnow)
    {
      Program.g_SMSAuth[3].Listen_in_Enable = true;
      Program.g_SMSAuth[3].Phone_Number = txtMonitorNO1.Text;
      checkAndSendSMSAuth(Program.g_SMSAuth[3], 3);

      Program.g_SMSAuth[4].Listen_in_Enable = true;
      Program.g_SMSAuth[4].Phone_Number = txtMonitorNO2.Text;
      checkAndSendSMSAuth(Program.g_SMSAuth[4], 4);

      if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
    }

    private void btnWriteMonitor_Click(object sender, EventArgs e)
    {
      if (!_readingdata)
      {
        sendWriteSMSMonitorNO(true);
      }
    }

    private void sendWriteSMSTrack(bool sendnow)
    {
      byte[] Socket_Command_Data;
      Socket_Command_Data = System.Text.Encoding.ASCII.GetBytes(txtSMSTrackNO.Text);
      // The declared length is fixed at 16, while the array holds one byte per character of the
      // text.
      checkAndSendCommand(784, Socket_Command_Data, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

      // Convert.ToUInt16 throws OverflowException if the rounded value is below 0 or above 65535.
      Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToUInt16(numSMSInterval.Value));
      checkAndSendCommand(800, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

      // Index 0 maps to a count of 0, and an empty combo text also gives 0. Otherwise the text is
      // parsed, so "10" becomes the UInt16 10 (2 bytes). Text that is not a number throws
      // FormatException.
      if (cmbSMSReportTimes.SelectedIndex == 0)
        Socket_Command_Data = System.BitConverter.GetBytes((UInt16)0);
      else
        if (cmbSMSReportTimes.Text.Length > 0)
        Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToUInt16(cmbSMSReportTimes.Text));
      else Socket_Command_Data = System.BitConverter.GetBytes((UInt16)0);
      checkAndSendCommand(802, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

      if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
    }

    private void btnWriteSMSTrack_Click(object sender, EventArgs e)
    {
      if (!_readingdata)
      {
        sendWriteSMSTrack(true);
      }
    }
    /// <summary>
    /// Program.readAllSettings runs only when the COM object exists and reports DeviceConnected.
    /// Both failure cases show the same warning.
    /// </summary>
    private void btnSyncParam_Click(object sender, EventArgs e)
    {
      if (!_readingdata)
      {
        if (Program.g_ClsDorriLiaCOM != null)
        {
          if (Program.g_ClsDorriLiaCOM.DeviceConnected)
          {
            Program.readAllSettings();
          }
          else Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        else Program.MessageBoxShow(Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }

    }
    /// <summary>
    /// Writes the connection block. The first arguments follow on from each other by the declared
    /// lengths: 0+1=1, 1+2=3, 3+2=5, 5+2=7, 7+32=39, 39+32=71, then 135+32=167, 167+5=172,
    /// 172+32=204. The range from 103 to 134 is not written here.
    /// </summary>
    private void sendWriteGPRSSettings(bool sendnow)
    {
      byte Protocol_Selection;
      byte[] Socket_Command_Data, Socket_Command_Command;

      // The value stays 0 if none of the three radio buttons is checked, the same as choosing
      // radClose.
      Protocol_Selection = (byte)0;
      if (radClose.Checked) Protocol_Selection = (byte)0;
      else if (radTCP.Checked) Protocol_Selection = (byte)1;
      else if (radUDP.Checked) Protocol_Selection = (byte)2;

      #region Connection Settings

      Socket_Command_Command = new byte[1];
      Socket_Command_Command[0] = Protocol_Selection;
      checkAndSendCommand(0, Socket_Command_Command, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

      if (cmbGPRSReportTimes.SelectedIndex == 0)
        Socket_Command_Data = System.BitConverter.GetBytes((UInt16)0);
      else
        if (cmbGPRSReportTimes.Text.Length > 0)
        Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToUInt16(cmbGPRSReportTimes.Text));
      else Socket_Command_Data = System.BitConverter.GetBytes((UInt16)0);

      // Uses the same rule for the report count as the SMS track block: index 0 or empty text
      // gives 0.
      checkAndSendCommand(1, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //報點次數

      Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToUInt16(numGPRSInterval.Value));
      checkAndSendCommand(3, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //報點時間

      Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToUInt16(numEngineOffInterval.Value));
      checkAndSendCommand(5, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //ACC OFF Data Upload Interval

      Socket_Command_Data = System.Text.Encoding.ASCII.GetBytes(txtAPN.Text);
      checkAndSendCommand(7, Socket_Command_Data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //GPRS APN

      Socket_Command_Data = System.Text.Encoding.ASCII.GetBytes(txtAPNUsername.Text);
      checkAndSendCommand(39, Socket_Command_Data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //GPRS User Name

      Socket_Command_Data = System.Text.Encoding.ASCII.GetBytes(txtAPNPassword.Text);
      checkAndSendCommand(71, Socket_Command_Data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //GPRS Password

      Socket_Command_Data = System.Text.Encoding.ASCII.GetBytes(txtIPDomain1.Text);
      checkAndSendCommand(135, Socket_Command_Data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //GPRS IP Domain1

      // The port is sent as ASCII digits taken from the NumericUpDown text, not as a binary
      // number. The declared length of 5 fits "65535", and "8080" gives 4 bytes.
      Socket_Command_Data = System.Text.Encoding.ASCII.GetBytes(numPort1.Text);
      checkAndSendCommand(167, Socket_Command_Data, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //GPRS Port1

      Socket_Command_Data = System.Text.Encoding.ASCII.GetBytes(txtIPDomain2.Text);
      checkAndSendCommand(172, Socket_Command_Data, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //GPRS IP Domain2

      Socket_Command_Data = System.Text.Encoding.ASCII.GetBytes(numPort2.Text);
      checkAndSendCommand(204, Socket_Command_Data, 5, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //GPRS Port2

      Socket_Command_Command = new byte[1];
      // The value is inverted: a checked disable box sends 0 and an unchecked one sends 1, since
      // Convert.ToByte(bool) gives 1 for true.
      Socket_Command_Command[0] = Convert.ToByte(!chkEngineOffIntervalDisable.Checked);
      // The cast does not copy the array. Socket_Command_Data refers to the same one-byte array.
      Socket_Command_Data = (byte[])Socket_Command_Command;
      checkAndSendCommand(696, Socket_Command_Data, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

      // A first server for which Program.isLORLAVOServer is true always gets a time zone of 0, and
      // numGPRSTimezone is ignored. Both branches write 4 bytes (an Int32) to 681.
      if (Program.isLORLAVOServer(txtIPDomain1.Text))
      {
        Socket_Command_Data = System.BitConverter.GetBytes(0);
        checkAndSendCommand(681, Socket_Command_Data, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
      }
      else
      {
        Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToInt32(numGPRSTimezone.Value));
        checkAndSendCommand(681, Socket_Command_Data, 4, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //保留時間區
      }

      byte Engine;
      // Sends the engine check box as a single byte (1 or 0) at 712.
      Engine = Convert.ToByte(chkEngineCheck.Checked);
      Socket_Command_Command = new byte[1];
      Socket_Command_Command[0] = Engine;
      checkAndSendCommand(712, Socket_Command_Command, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
      #endregion

      if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
    }

    /// <summary>
    /// The write happens only when both non-empty IP/domain fields pass ValidateIPDomain. Otherwise
    /// a warning is shown and nothing is queued.
    /// </summary>
    private void btnWriteGPRSBasic_Click(object sender, EventArgs e)
    {
      if (!_readingdata)
      {
        if (ValidateIPDomain())
          sendWriteGPRSSettings(true);
        else Program.MessageBoxShow(Message.IPDomainWrong, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }
    /// <summary>
    /// An empty field counts as valid. A non-empty field must pass either
    /// ClsValidate.ValidateDomain or ClsValidate.ValidateIP. Because &amp;&amp; short-circuits,
    /// once a field fails, the next one is not validated. With both fields empty, the result is
    /// true.
    /// </summary>
    private bool ValidateIPDomain()
    {
      bool IsNoError = true;
      if (txtIPDomain1.Text.Length > 0)
      {
        IsNoError = IsNoError && (ClsValidate.ValidateDomain(txtIPDomain1.Text) || ClsValidate.ValidateIP(txtIPDomain1.Text));
      }
      if (txtIPDomain2.Text.Length > 0)
      {
        IsNoError = IsNoError && (ClsValidate.ValidateDomain(txtIPDomain2.Text) || ClsValidate.ValidateIP(txtIPDomain2.Text));
      }
      return IsNoError;
    }
    /// <summary>
    /// Only updates the shared Program.g_GPRSAuth from the check boxes and sends nothing.
    /// sendWriteGPRSAuth calls it right before serializing, so the sent flags always match the
    /// current check boxes.
    /// </summary>
    private void doGPRSAuth()
    {
      Program.g_GPRSAuth.SOS_Enable = chkGPRSSOSAlarm.Checked;
      Program.g_GPRSAuth.Low_Battery_Enable = chkGPRSPowerLowAlarm.Checked;
      Program.g_GPRSAuth.Speeding_Enable = chkGPRSSpeedingAlarm.Checked;
      Program.g_GPRSAuth.No_GPS_Signal_Enable = chkGPRSEnterBlindAlarm.Checked;
      Program.g_GPRSAuth.Get_GPS_Signal_Enable = chkGPRSExitBlindAlarm.Checked;
      Program.g_GPRSAuth.Enter_Sleep_Enable = chkGPRSEnterSleepAlarm.Checked;
      Program.g_GPRSAuth.Exit_Sleep_Enable = chkGPRSExitSleepAlarm.Checked;
      Program.g_GPRSAuth.Enter_Geo_Fence_Enable = true;
      Program.g_GPRSAuth.Exit_Geo_Fence_Enable = true;
      Program.g_GPRSAuth.Distance_Interval_Report_Enable = chkGPRSDistanceReport.Checked;
      Program.g_GPRSAuth.Device_Reboot_Enable = chkGPRSRebootReport.Checked;
      Program.g_GPRSAuth.Heartbeat_Report_Enable = chkGPRSHeartbeat.Checked;
      Program.g_GPRSAuth.Heading_Change_Report_Enable = chkGPRSHeadingChange.Checked;

      Program.g_GPRSAuth.Enter_Geo_Fence_Enable = chkGPRSEnterGeoFence.Checked;
      Program.g_GPRSAuth.Exit_Geo_Fence_Enable = chkGPRSExitGeoFence.Checked;
      Program.g_GPRSAuth.In2_Enable = chkGPRSInput2Active.Checked;
      Program.g_GPRSAuth.In3_Enable = chkGPRSInput3Active.Checked;
      Program.g_GPRSAuth.In4_Enable = chkGPRSInput4Active.Checked;
      Program.g_GPRSAuth.In1_Inac_Enable = chkGPRSInput1Inctive.Checked;
      Program.g_GPRSAuth.In2_Inac_Enable = chkGPRSInput2Inctive.Checked;
      Program.g_GPRSAuth.In3_Inac_Enable = chkGPRSInput3Inctive.Checked;
      Program.g_GPRSAuth.In4_Inac_Enable = chkGPRSInput4Inctive.Checked;
      Program.g_GPRSAuth.Low_External_Power_Enable = chkGPRSExtPowerLow.Checked;
      Program.g_GPRSAuth.External_Power_On_Enable = chkGPRSExtPowerOn.Checked;
      Program.g_GPRSAuth.External_Power_Off_Enable = chkGPRSExtPowerOff.Checked;
      Program.g_GPRSAuth.GPS_Antenna_Cut_Enable = chkGPRSGPSAntennaCut.Checked;
      Program.g_GPRSAuth.Tow_Alarm_Enable = chkGPRSTowAlarm.Checked;
      Program.g_GPRSAuth.Impact_Enable = chkGPRSImpact.Checked;
      Program.g_GPRSAuth.HighTemperature = chkGPRSHighTemperature.Checked;
      Program.g_GPRSAuth.LowTemperature = chkGPRSLowTemperature.Checked;
      Program.g_GPRSAuth.HighFuel = chkGPRSHighFuel.Checked;
      Program.g_GPRSAuth.LowFuel = chkGPRSLowFuel.Checked;
      Program.g_GPRSAuth.OilSteal = chkGPRSOilSteal.Checked;
      Program.g_GPRSAuth.Arm = chkGPRSArm.Checked;
      Program.g_GPRSAuth.Disarm = chkGPRSDisarm.Checked;
      Program.g_GPRSAuth.Stealing = chkGPRSStealing.Checked;
    }
    /// <summary>
    /// Runs on check box changes. While _readingdata is true, the shared object is not rebuilt from
    /// the controls.
    /// </summary>
    private void GPRSAuthChanged(object b, EventArgs e)
    {
      if (!_readingdata) doGPRSAuth();
    }
    private void SMSAuthChanged(object b, EventArgs e)
    {
      if (!_readingdata) doSMSAuth();
    }
    /// <summary>
    /// Queues the alarm flags as 16 bytes at 816. It then queues speed at 658 (UInt16), distance at
    /// 652 (UInt32, 4 bytes), heartbeat at 662 and heading change at 656, followed by every
    /// geofence, and flushes when sendnow is true.
    /// </summary>
    private void sendWriteGPRSAuth(bool sendnow)
    {
      byte[] Socket_Command_Data;
      doGPRSAuth();
      Socket_Command_Data = Program.AuthTo16Bytes(Program.g_GPRSAuth);

      checkAndSendCommand(816, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

      // Copies the GPRS speed limit into the SMS tab's control before sending, so both tabs show
      // the value that was written.
      numSMSMaxSpeed.Value = numGPRSMaxSpeed.Value;
      Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToUInt16(numGPRSMaxSpeed.Value));
      checkAndSendCommand(658, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //Speeding Limit

      // The distance is written as a 4-byte UInt32, unlike the 2-byte fields around it, and is
      // also copied to the SMS distance control.
      numSMSDistanceInterval.Value = numGPRSDistance.Value;
      Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToUInt32(numGPRSDistance.Value));
      checkAndSendCommand(652, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //DistanceInterval

      Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToUInt16(numGPRSHeartbeatInterval.Value));
      checkAndSendCommand(662, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //Heartbing

      Socket_Command_Data = System.BitConverter.GetBytes(Convert.ToUInt16(numGPRSHeadingChange.Value));
      checkAndSendCommand(656, Socket_Command_Data, (ushort)Socket_Command_Data.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS); //Heading

      #region Geo Fence Settings

      // Find with searchAllChildren set to true returns every control named panGeoContainer at any
      // depth under the tab. The number of fences sent equals the number of such panels.
      System.Windows.Forms.Control[] ctls = tabpanGPRSAuth.Controls.Find("panGeoContainer", true);


      for (int i = 0; i < ctls.Length; i++)
      {
        Panel panGeoContainer = ctls[i] as Panel;
        System.Windows.Forms.Control[] ctlRadius = panGeoContainer.Controls.Find("numRadius", true);
        System.Windows.Forms.Control[] ctlIndex = panGeoContainer.Controls.Find("lblIndex", true);
        System.Windows.Forms.Control[] ctlLat = panGeoContainer.Controls.Find("txtLatitude", true);
        System.Windows.Forms.Control[] ctlLon = panGeoContainer.Controls.Find("txtLongitude", true);
        System.Windows.Forms.Control[] ctlEnter = panGeoContainer.Controls.Find("chkEnter", true);
        System.Windows.Forms.Control[] ctlExit = panGeoContainer.Controls.Find("chkExit", true);

        // lblIndex holds a 1-based number, so a label reading "3" updates and sends
        // Program.g_GeoFence[2]. Label text that is not a number throws FormatException.
        int index = Convert.ToInt32(ctlIndex[0].Text) - 1;
        uint radius = Convert.ToUInt32((ctlRadius[0] as NumericUpDown).Value);
        // InvariantCulture makes '.' the decimal separator whatever the system locale is, so
        // "25.03" parses as 25.03. Empty text throws FormatException.
        double lat = Convert.ToDouble((ctlLat[0] as TextBox).Text, System.Globalization.CultureInfo.InvariantCulture);
        double lon = Convert.ToDouble((ctlLon[0] as TextBox).Text, System.Globalization.CultureInfo.InvariantCulture);
        bool Enter = (ctlEnter[0] as CheckBox).Checked;
        bool Exit = (ctlExit[0] as CheckBox).Checked;

        Program.g_GeoFence[index].Radius = radius;
        Program.g_GeoFence[index].Latitude = lat;
        Program.g_GeoFence[index].Longitude = lon;
        Program.g_GeoFence[index].InAlarm = Enter;
        Program.g_GeoFence[index].OutAlarm = Exit;
        // The shared g_GeoFence entry is updated before it is queued, so it holds the values just
        // sent.
        checkAndSendGeofence(Program.g_GeoFence[index], index);

      }
      // After all the fence writes, this queues a read of all geofence settings (first argument
      // 256, length 128, empty payload) into the same batch, which the flush below sends along.
      checkAndSendCommand(256, new byte[] { }, 128, EnumReadWrite.Read, EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);

      #endregion

      if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
    }

    private void btnWriteGPRSAuth_Click(object sender, EventArgs e)
    {
      if (!_readingdata)
      {
        sendWriteGPRSAuth(true);
      }
    }

    /// <summary>
    /// Fills SMS auth slots 0 to 2 from the per-slot control arrays, so each _txt/_chk array needs
    /// at least three entries. Slots 3 and 4 are set by sendWriteSMSMonitorNO, and this method
    /// sends nothing itself.
    /// </summary>
    private void doSMSAuth()
    {
      for (int i = 0; i < 3; i++)
      {
        Program.g_SMSAuth[i].Phone_Number = _txtAuthPhone[i].Text;

        Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable = _chkAutoAnswerCall[i].Checked;
        Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable = _chkCallForLocation[i].Checked;
        // In1_Call_Enable comes from the call-on-SOS check box, while In2 to In5 come from the
        // press-input-to-call boxes further down.
        Program.g_SMSAuth[i].In1_Call_Enable = _chkCallWhenSOS[i].Checked;
        Program.g_SMSAuth[i].Distance_Interval_Report_Enable = _chkDistance[i].Checked;
        Program.g_SMSAuth[i].No_GPS_Signal_Enable = _chkEnterGPSBlind[i].Checked;
        Program.g_SMSAuth[i].Enter_Sleep_Enable = _chkEnterSleep[i].Checked;
        Program.g_SMSAuth[i].Get_GPS_Signal_Enable = _chkExitGPSBlind[i].Checked;
        Program.g_SMSAuth[i].Exit_Sleep_Enable = _chkExitSleep[i].Checked;
        Program.g_SMSAuth[i].Low_Battery_Enable = _chkLowPower[i].Checked;
        Program.g_SMSAuth[i].Device_Reboot_Enable = _chkReboot[i].Checked;
        Program.g_SMSAuth[i].Reject_Incoming_Call_Enable = _chkRejectIncomingCall[i].Checked;
        Program.g_SMSAuth[i].SOS_Enable = _chkSOSAlarm[i].Checked;
        Program.g_SMSAuth[i].Speeding_Enable = _chkSpeeding[i].Checked;

        Program.g_SMSAuth[i].Enter_Geo_Fence_Enable = _chkEnterGeoFence[i].Checked;
        Program.g_SMSAuth[i].Exit_Geo_Fence_Enable = _chkExitGeoFence[i].Checked;
        Program.g_SMSAuth[i].In2_Enable = _chkInput2Active[i].Checked;
        Program.g_SMSAuth[i].In3_Enable = _chkInput3Active[i].Checked;
        Program.g_SMSAuth[i].In4_Enable = _chkInput4Active[i].Checked;
        Program.g_SMSAuth[i].In1_Inac_Enable = _chkInput1Inactive[i].Checked;
        Program.g_SMSAuth[i].In2_Inac_Enable = _chkInput2Inactive[i].Checked;
        Program.g_SMSAuth[i].In3_Inac_Enable = _chkInput3Inactive[i].Checked;
        Program.g_SMSAuth[i].In4_Inac_Enable = _chkInput4Inactive[i].Checked;
        Program.g_SMSAuth[i].Low_External_Power_Enable = _chkLowExtPower[i].Checked;
        Program.g_SMSAuth[i].External_Power_On_Enable = _chkExtPowerOn[i].Checked;
        Program.g_SMSAuth[i].External_Power_Off_Enable = _chkExtPowerOff[i].Checked;
        Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable = _chkGPSAntennaCut[i].Checked;
        Program.g_SMSAuth[i].Impact_Enable = _chkImpact[i].Checked;
        Program.g_SMSAuth[i].Tow_Alarm_Enable = _chkTowAlarm[i].Checked;
        Program.g_SMSAuth[i].HighTemperature = _chkHighTemperature[i].Checked;
        Program.g_SMSAuth[i].LowTemperature = _chkLowTemperature[i].Checked;
        Program.g_SMSAuth[i].HighFuel = _chkHighFuel[i].Checked;
        Program.g_SMSAuth[i].LowFuel = _chkLowFuel[i].Checked;
        Program.g_SMSAuth[i].OilSteal = _chkOilSteal[i].Checked;
        Program.g_SMSAuth[i].Arm = _chkArm[i].Checked;
        Program.g_SMSAuth[i].Disarm = _chkDisarm[i].Checked;
        Program.g_SMSAuth[i].Stealing = _chkSteal[i].Checked;
        Program.g_SMSAuth[i].In2_Call_Enable = _chkPressInput2ToCall[i].Checked;
        Program.g_SMSAuth[i].In3_Call_Enable = _chkPressInput3ToCall[i].Checked;
        Program.g_SMSAuth[i].In4_Call_Enable = _chkPressInput4ToCall[i].Checked;
        Program.g_SMSAuth[i].In5_Call_Enable = _chkPressInput5ToCall[i].Checked;
      }

    }

  }

}
