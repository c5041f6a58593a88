namespace DorriLia
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {
        public void addEvent()
        {
            tabpanAuth.SuspendLayout();

            if (Program.g_devicetype != EnumDeviceTypeForMM.P10)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.SOSButton_Pressed_Input1_Active, true, ref _chkSOSAlarm, true, ref _txtSOSAlarm, true, ref _chkGPRSSOSAlarm, true, ref _chkPhotoSOSAlarm, true, ref _chkBuzzerSOSAlarm, DorriLia.Resources.Tip.Pressinput1SOStoCall);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.MVT100 || Program.g_devicetype == EnumDeviceTypeForMM.T311 || Program.g_devicetype == EnumDeviceTypeForMM.P66 || Program.g_devicetype == EnumDeviceTypeForMM.T322 || Program.g_devicetype == EnumDeviceTypeForMM.T322A || Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.ButtonB_Pressed_Input2_Active, true, ref _chkInput2Active, true, ref _txtInput2Active, true, ref _chkGPRSInput2Active, true, ref _chkPhotoInput2Active, true, ref _chkBuzzerInput2Active, DorriLia.Resources.Tip.Pressinput2toCall);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.T322 || Program.g_devicetype == EnumDeviceTypeForMM.T322A || Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.ButtonC_Pressed_Input3_Active, true, ref _chkInput3Active, true, ref _txtInput3Active, true, ref _chkGPRSInput3Active, true, ref _chkPhotoInput3Active, true, ref _chkBuzzerInput3Active, DorriLia.Resources.Tip.Pressinput3toCall);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.Input4_Active, true, ref _chkInput4Active, true, ref _txtInput4Active, true, ref _chkGPRSInput4Active, true, ref _chkPhotoInput4Active, true, ref _chkBuzzerInput4Active, DorriLia.Resources.Tip.Pressinput4toCall);
            }

            if (Program.g_devicetype != EnumDeviceTypeForMM.TC68SCN && Program.g_devicetype != EnumDeviceTypeForMM.TC68SEN && Program.g_devicetype != EnumDeviceTypeForMM.TC68CN && Program.g_devicetype != EnumDeviceTypeForMM.TC68EN && Program.g_devicetype != EnumDeviceTypeForMM.T322 && Program.g_devicetype != EnumDeviceTypeForMM.T322A && Program.g_devicetype != EnumDeviceTypeForMM.T322X && Program.g_devicetype != EnumDeviceTypeForMM.ZD_VT1 && Program.g_devicetype != EnumDeviceTypeForMM.MT90CH && Program.g_devicetype != EnumDeviceTypeForMM.MT90EN && Program.g_devicetype != EnumDeviceTypeForMM.MT90A_CH && Program.g_devicetype != EnumDeviceTypeForMM.MT90A_CH && Program.g_devicetype != EnumDeviceTypeForMM.MT90S_CH && Program.g_devicetype != EnumDeviceTypeForMM.MT90S_CH && Program.g_devicetype != EnumDeviceTypeForMM.P10 && Program.g_devicetype != EnumDeviceTypeForMM.MT90G)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.SOSButton_Released_Input1_InActive, true, ref _chkInput1Inactive, true, ref _txtInput1Inactive, true, ref _chkGPRSInput1Inactive, true, ref _chkPhotoInput1Inactive, true, ref _chkBuzzerInput1Inactive, DorriLia.Resources.Tip.SOSinput1inactive);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.MVT100 || Program.g_devicetype == EnumDeviceTypeForMM.T311 || Program.g_devicetype == EnumDeviceTypeForMM.P66 || Program.g_devicetype == EnumDeviceTypeForMM.T322 || Program.g_devicetype == EnumDeviceTypeForMM.T322A || Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.ButtonB_Released_Input2_InActive, true, ref _chkInput2Inactive, true, ref _txtInput2Inactive, true, ref _chkGPRSInput2Inactive, true, ref _chkPhotoInput2Inactive, true, ref _chkBuzzerInput2Inactive, DorriLia.Resources.Tip.SOSinput2inactive);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.T322 || Program.g_devicetype == EnumDeviceTypeForMM.T322A || Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.ButtonC_Released_Input3_InActive, true, ref _chkInput3Inactive, true, ref _txtInput3Inactive, true, ref _chkGPRSInput3Inactive, true, ref _chkPhotoInput3Inactive, true, ref _chkBuzzerInput3Inactive, DorriLia.Resources.Tip.SOSinput3inactive);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.Input4_InActive, true, ref _chkInput4Inactive, true, ref _txtInput4Inactive, true, ref _chkGPRSInput4Inactive, true, ref _chkPhotoInput4Inactive, true, ref _chkBuzzerInput4Inactive, DorriLia.Resources.Tip.SOSinput4inactive);
            }

            addEventToPanel(DorriLia.Resources.AlarmResource.LowBattery, true, ref _chkLowBattery, true, ref _txtLowBattery, true, ref _chkGPRSLowBattery, false, ref _chkBuzzerLowBattery, true, ref _chkBuzzerLowBattery, DorriLia.Resources.Tip.LowBattery);

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.MVT100 || Program.g_devicetype == EnumDeviceTypeForMM.T311 || Program.g_devicetype == EnumDeviceTypeForMM.P66 || Program.g_devicetype == EnumDeviceTypeForMM.T322 || Program.g_devicetype == EnumDeviceTypeForMM.T322A || Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.LowExternalPower, true, ref _chkLowExtPower, true, ref _txtLowExtPower, true, ref _chkGPRSLowExtPower, false, ref _chkBuzzerLowExtPower, true, ref _chkBuzzerLowExtPower, true, ref _numLowExtPower, (uint)84, "V", "");
                _numLowExtPower.DecimalPlaces = 1;
                _numLowExtPower.Minimum = 9;
            }

            addEventToPanel(DorriLia.Resources.AlarmResource.OverSpeed, true, ref _chkSpeeding, true, ref _txtSpeeding, true, ref _chkGPRSSpeeding, true, ref _chkPhotoSpeeding, true, ref _chkBuzzerSpeeding, true, ref _numMaxSpeed, (uint)255, DorriLia.Resources.WinFormResource.KMH, "");

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.T311 || Program.g_devicetype == EnumDeviceTypeForMM.P66 || Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN || Program.g_devicetype == EnumDeviceTypeForMM.MVT100 || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN || Program.g_devicetype == EnumDeviceTypeForMM.T322 || Program.g_devicetype == EnumDeviceTypeForMM.T322A || Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                {
                    addEventToPanel(DorriLia.Resources.AlarmResource.DeviceInstall, true, ref _chkExtPowerOn, true, ref _txtExtPowerOn, true, ref _chkGPRSExtPowerOn, true, ref _chkPhotoExtPowerOn, true, ref _chkBuzzerExtPowerOn, DorriLia.Resources.Tip.ExternalPowerOn);
                    addEventToPanel(DorriLia.Resources.AlarmResource.DeviceUnInstall, true, ref _chkExtPowerOff, true, ref _txtExtPowerOff, true, ref _chkGPRSExtPowerOff, false, ref _chkPhotoExtPowerOff, true, ref _chkBuzzerExtPowerOff, DorriLia.Resources.Tip.ExternalPowerOff);
                }

                else
                {
                    addEventToPanel(DorriLia.Resources.AlarmResource.ExternalPowerOn, true, ref _chkExtPowerOn, true, ref _txtExtPowerOn, true, ref _chkGPRSExtPowerOn, true, ref _chkPhotoExtPowerOn, true, ref _chkBuzzerExtPowerOn, DorriLia.Resources.Tip.ExtPowerOn);
                    addEventToPanel(DorriLia.Resources.AlarmResource.ExternalPowerOff, true, ref _chkExtPowerOff, true, ref _txtExtPowerOff, true, ref _chkGPRSExtPowerOff, false, ref _chkPhotoExtPowerOff, true, ref _chkBuzzerExtPowerOff, DorriLia.Resources.Tip.ExtPowerOff);
                }
            }

            addEventToPanel(DorriLia.Resources.AlarmResource.EnterGPSBlindAlarm, true, ref _chkEnterGPSBlind, true, ref _txtEnterGPSBlind, true, ref _chkGPRSEnterGPSBlind, false, ref _chkPhotoEnterGPSBlind, true, ref _chkBuzzerEnterGPSBlind, DorriLia.Resources.Tip.EnterGPSBlind);

            addEventToPanel(DorriLia.Resources.AlarmResource.ExitGPSBlindAlarm, true, ref _chkExitGPSBlind, true, ref _txtExitGPSBlind, true, ref _chkGPRSExitGPSBlind, false, ref _chkPhotoExitGPSBlind, true, ref _chkBuzzerExitGPSBlind, DorriLia.Resources.Tip.EnterGPSBlind);

            if (Program.g_devicetype != EnumDeviceTypeForMM.T322 && Program.g_devicetype != EnumDeviceTypeForMM.T322A && Program.g_devicetype != EnumDeviceTypeForMM.T322X && Program.g_devicetype != EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.EnterSleep, true, ref _chkEnterSleep, true, ref _txtEnterSleep, true, ref _chkGPRSEnterSleep, false, ref _chkPhotoEnterSleep, true, ref _chkBuzzerEnterSleep, DorriLia.Resources.Tip.EnterSleep);

                addEventToPanel(DorriLia.Resources.AlarmResource.ExitSleep, true, ref _chkExitSleep, true, ref _txtExitSleep, true, ref _chkGPRSExitSleep, false, ref _chkPhotoExitSleep, true, ref _chkBuzzerExitSleep, DorriLia.Resources.Tip.ExitSleep);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.MVT100 || Program.g_devicetype == EnumDeviceTypeForMM.T311 || Program.g_devicetype == EnumDeviceTypeForMM.P66 || Program.g_devicetype == EnumDeviceTypeForMM.T322 || Program.g_devicetype == EnumDeviceTypeForMM.T322A || Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.GPSAntennaCut, true, ref _chkGPSAntennaCut, true, ref _txtGPSAntennaCut, true, ref _chkGPRSGPSAntennaCut, true, ref _chkPhotoGPSAntennaCut, true, ref _chkBuzzerGPSAntennaCut, DorriLia.Resources.Tip.GPSAntennaCut);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.T311 || Program.g_devicetype == EnumDeviceTypeForMM.P66 || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN || Program.g_devicetype == EnumDeviceTypeForMM.MVT100 || Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN || Program.g_devicetype == EnumDeviceTypeForMM.MT90CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90EN || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90A_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH || Program.g_devicetype == EnumDeviceTypeForMM.MT90S_CH || Program.g_devicetype == EnumDeviceTypeForMM.P10 || Program.g_devicetype == EnumDeviceTypeForMM.MT90G || Program.g_devicetype == EnumDeviceTypeForMM.T322A || Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.DeviceReboot, true, ref _chkReboot, true, ref _txtReboot, true, ref _chkGPRSReboot, false, ref _chkPhotoReboot, false, ref _chkBuzzerReboot, DorriLia.Resources.Tip.Reboot);
            }

            addEventToPanel(DorriLia.Resources.AlarmResource.HeartbeatReport, false, ref _chkHeartbeat, false, ref _txtHeartbeat, true, ref _chkGPRSHeartbeat, false, ref _chkPhotoHeartbeat, false, ref _chkBuzzerHeartbeat, true, ref _numHeartbeatInterval, (uint)65535, DorriLia.Resources.WinFormResource.Minutes ?? "", "");

            addEventToPanel(DorriLia.Resources.AlarmResource.Veer_report, true, ref _chkHeadingChange, true, ref _txtHeadingChange, true, ref _chkGPRSHeadingChange, false, ref _chkPhotoHeadingChange, false, ref _chkBuzzerHeadingChange, true, ref _numHeadingChange, (uint)359, DorriLia.Resources.WinFormResource.Degree, "");

            addEventToPanel(DorriLia.Resources.AlarmResource.DistanceIntervalReport, true, ref _chkDistance, true, ref _txtDistance, true, ref _chkGPRSDistance, false, ref _chkPhotoDistance, false, ref _chkBuzzerDistance, true, ref _numDistanceInterval, uint.MaxValue, DorriLia.Resources.WinFormResource.meter, "");

            addEventToPanel(DorriLia.Resources.AlarmResource.TowAlarm, true, ref _chkTowAlarm, true, ref _txtTowAlarm, true, ref _chkGPRSTowAlarm, true, ref _chkPhotoTowAlarm, true, ref _chkBuzzerTowAlarm, true, ref _numTowSeconds, (uint)255, DorriLia.Resources.WinFormResource.Second, "");

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B)
                addEventToPanel(DorriLia.Resources.AlarmResource.RFID, false, ref _chkRFID, false, ref _txtRFID, true, ref _chkGPRSRFID, true, ref _chkPhotoRFID, true, ref _chkBuzzerRFID, DorriLia.Resources.Tip.RFID);

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.TemperatureHigh, true, ref _chkHighTemperature, true, ref _txtHighTemperature, true, ref _chkGPRSHighTemperature, true, ref _chkPhotoHighTemperature, false, ref _chkBuzzerHighTemperature, DorriLia.Resources.Tip.HighTemperature);
                addEventToPanel(DorriLia.Resources.AlarmResource.TemperatureLow, true, ref _chkLowTemperature, true, ref _txtLowTemperature, true, ref _chkGPRSLowTemperature, true, ref _chkPhotoLowTemperature, false, ref _chkBuzzerLowTemperature, DorriLia.Resources.Tip.LowTemperature);

                if (_txtHighTemperature != null) _txtHighTemperature.Visible = false;
                if (_txtLowTemperature != null) _txtLowTemperature.Visible = false;
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.FuelHigh, true, ref _chkHighFuel, true, ref _txtHighFuel, true, ref _chkGPRSHighFuel, true, ref _chkPhotoHighFuel, false, ref _chkBuzzerHighFuel, DorriLia.Resources.Tip.HighFuel);
                addEventToPanel(DorriLia.Resources.AlarmResource.FuelLow, true, ref _chkLowFuel, true, ref _txtLowFuel, true, ref _chkGPRSLowFuel, true, ref _chkPhotoLowFuel, false, ref _chkBuzzerLowFuel, DorriLia.Resources.Tip.LowFuel);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.FuelSteal, true, ref _chkOilSteal, true, ref _txtOilSteal, true, ref _chkGPRSOilSteal, true, ref _chkPhotoOilSteal, false, ref _chkBuzzerOilSteal, DorriLia.Resources.Tip.OilSteal);
                addEventToPanel(DorriLia.Resources.AlarmResource.FuelAdd, true, ref _chkOilAdd, true, ref _txtOilAdd, true, ref _chkGPRSOilAdd, true, ref _chkPhotoOilAdd, false, ref _chkBuzzerOilAdd, DorriLia.Resources.Tip.OilSteal);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T322 || Program.g_devicetype == EnumDeviceTypeForMM.T322A || Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.Stealing, true, ref _chkSteal, true, ref _txtSteal, true, ref _chkGPRSSteal, DorriLia.Resources.Tip.Steal);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T322 || Program.g_devicetype == EnumDeviceTypeForMM.T322A || Program.g_devicetype == EnumDeviceTypeForMM.T322X || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.Arm, true, ref _chkArm, true, ref _txtArm, true, ref _chkGPRSArm, DorriLia.Resources.Tip.Arm);
                addEventToPanel(DorriLia.Resources.AlarmResource.Disarm, true, ref _chkDisarm, true, ref _txtDisarm, true, ref _chkGPRSDisarm, DorriLia.Resources.Tip.Disarm);
            }

            if (Program.g_devicetype != EnumDeviceTypeForMM.TC68SCN && Program.g_devicetype != EnumDeviceTypeForMM.TC68SEN && Program.g_devicetype != EnumDeviceTypeForMM.T322 && Program.g_devicetype != EnumDeviceTypeForMM.T322A && Program.g_devicetype != EnumDeviceTypeForMM.T322X && Program.g_devicetype != EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.SOSCall, true, ref _chkCallWhenSOS, DorriLia.Resources.Tip.SOSCall);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro || Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.Input2Call, true, ref _chkPressInput2ToCall, DorriLia.Resources.Tip.Pressinput2toCall);
                addEventToPanel(DorriLia.Resources.AlarmResource.Input3Call, true, ref _chkPressInput3ToCall, DorriLia.Resources.Tip.Pressinput3toCall);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro)
                addEventToPanel(DorriLia.Resources.AlarmResource.Input4Call, true, ref _chkPressInput4ToCall, DorriLia.Resources.Tip.Pressinput4toCall);

            if (Program.g_devicetype != EnumDeviceTypeForMM.T322 && Program.g_devicetype != EnumDeviceTypeForMM.T322A && Program.g_devicetype != EnumDeviceTypeForMM.T322X && Program.g_devicetype != EnumDeviceTypeForMM.MVT100 && Program.g_devicetype != EnumDeviceTypeForMM.P10 && Program.g_devicetype != EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.RejectIncomingCall, true, ref _chkRejectIncomingCall, DorriLia.Resources.Tip.ReportincomingCall);
                addEventToPanel(DorriLia.Resources.AlarmResource.AutoAnswerIncoming, true, ref _chkAutoAnswerCall, DorriLia.Resources.Tip.AutoAnswerlncomingCall);
            }

            if (Program.g_devicetype != EnumDeviceTypeForMM.T322 && Program.g_devicetype != EnumDeviceTypeForMM.T322A && Program.g_devicetype != EnumDeviceTypeForMM.T322X && Program.g_devicetype != EnumDeviceTypeForMM.ZD_VT1)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.ReportLocationCalling, true, ref _chkCallForLocation, DorriLia.Resources.Tip.CallForLocation);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
            {
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.SlowDownAccelerationAlarm, true, ref _chkSlowDownAcc, true, ref _txtSlowDownAcc, true, ref _chkGPRSSlowDownAcc, true, ref _chkBuzzerSlowDownAcc, DorriLia.Resources.Tip.SlowDownAcc);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.HardAccelerationAlarm, true, ref _chkHardAcc, true, ref _txtHardAcc, true, ref _chkGPRSHardAcc, true, ref _chkBuzzerHardAcc, DorriLia.Resources.Tip.HardAccCall);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.EngineOverMaxRPM, true, ref _chkEngineOverRPM, true, ref _txtEngineOverRPM, true, ref _chkGPRSEngineOverRPM, true, ref _chkBuzzerEngineOverRPM, DorriLia.Resources.Tip.EngineOverRPM);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.EngineOverMaxRPMBack, true, ref _chkEngineOverRPMBack, true, ref _txtEngineOverRPMBack, true, ref _chkGPRSEngineOverRPMBack, true, ref _chkBuzzerEngineOverRPMBack, DorriLia.Resources.Tip.EngineOverRPMBack);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.ParkingNotTurnOffAlarm, true, ref _chkParkingNotTurnOff, true, ref _txtParkingNotTurnOff, true, ref _chkGPRSParkingNotTurnOff, true, ref _chkBuzzerParkingNotTurnOff, DorriLia.Resources.Tip.ParkingNotTurnOff);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.ParkingNotTurnOffAlarmBack, true, ref _chkParkingNotTurnOffBack, true, ref _txtParkingNotTurnOffBack, true, ref _chkGPRSParkingNotTurnOffBack, true, ref _chkBuzzerParkingNotTurnOffBack, DorriLia.Resources.Tip.ParkingNotTurnOffBack);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.FatigueDrivingAlarm, true, ref _chkFatigueDriving, true, ref _txtFatigueDriving, true, ref _chkGPRSFatigueDriving, true, ref _chkBuzzerFatigueDriving, DorriLia.Resources.Tip.FatigueDriving);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.FatigueDrivingAlarmBack, true, ref _chkFatigueDrivingBack, true, ref _txtFatigueDrivingBack, true, ref _chkGPRSFatigueDrivingBack, true, ref _chkBuzzerFatigueDrivingBack, DorriLia.Resources.Tip.FatigueDrivingBack);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.CoolantTemperatureAlarm, true, ref _chkCoolantTemperature, true, ref _txtCoolantTemperature, true, ref _chkGPRSCoolantTemperature, true, ref _chkBuzzerCoolantTemperature, DorriLia.Resources.Tip.CoolantTemperature);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.SpeedingBack, true, ref _chkSpeedingBack, true, ref _txtSpeedingBack, true, ref _chkGPRSSpeedingBack, true, ref _chkBuzzerSpeedingBack, DorriLia.Resources.Tip.SpeedingBack);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.MaintenanceReminder, true, ref _chkMaintenanceReminder, true, ref _txtMaintenanceReminder, true, ref _chkGPRSMaintenanceReminder, true, ref _chkBuzzerMaintenanceReminder, DorriLia.Resources.Tip.MaintenanceReminder);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.FaultAlarm, true, ref _chkFaultAlarm, true, ref _txtFaultAlarm, true, ref _chkGPRSFaultAlarm, true, ref _chkBuzzerFaultAlarm, DorriLia.Resources.Tip.FaultAlarm);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.ReadyStateAlarm, true, ref _chkReadyState, true, ref _txtReadyState, true, ref _chkGPRSReadyState, true, ref _chkBuzzerReadyState, DorriLia.Resources.Tip.ReadyState);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.DiagnosticAlarm, true, ref _chkDiagnostic, true, ref _txtDiagnostic, true, ref _chkGPRSDiagnostic, true, ref _chkBuzzerDiagnostic, DorriLia.Resources.Tip.Diagnostic);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.FuelLowAlarm, true, ref _chkLowFuel, true, ref _txtLowFuel, true, ref _chkGPRSLowFuel, true, ref _chkBuzzerLowFuel, DorriLia.Resources.Tip.LowFuel);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.IgnitionOnAlarm, true, ref _chkIgnitionOn, true, ref _txtIgnitionOn, true, ref _chkGPRSIgnitionOn, true, ref _chkBuzzerIgnitionOn, DorriLia.Resources.Tip.IgnitionOn);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.IgnitionOffAlarm, true, ref _chkIgnitionOff, true, ref _txtIgnitionOff, true, ref _chkGPRSIgnitionOff, true, ref _chkBuzzerIgnitionOff, DorriLia.Resources.Tip.IgnitionOff);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.Starting, true, ref _chkStarting, true, ref _txtStarting, true, ref _chkGPRSStarting, true, ref _chkBuzzerStarting, DorriLia.Resources.Tip.Starting);
                addEventToTC68Panel(DorriLia.Resources.AlarmResource.Parking, true, ref _chkStop, true, ref _txtStop, true, ref _chkGPRSStop, true, ref _chkBuzzerStop, DorriLia.Resources.Tip.Stop);
            }

            if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
            {
                addEventToPanel(DorriLia.Resources.AlarmResource.FatigueDrivingAlarm, true, ref _chkFatigueDriving, true, ref _txtFatigueDriving, true, ref _chkGPRSFatigueDriving, DorriLia.Resources.Tip.FatigueDriving);
                addEventToPanel(DorriLia.Resources.AlarmResource.FatigueDrivingAlarmBack, true, ref _chkFatigueDrivingBack, true, ref _txtFatigueDrivingBack, true, ref _chkGPRSFatigueDrivingBack, DorriLia.Resources.Tip.FatigueDrivingBack);
                addEventToPanel(DorriLia.Resources.AlarmResource.SpeedingBack, true, ref _chkSpeedingBack, true, ref _txtSpeedingBack, true, ref _chkGPRSSpeedingBack, DorriLia.Resources.Tip.SpeedingBack);
            }

            addEventToPanel(DorriLia.Resources.AlarmResource.EnterGeofence, true, ref _chkEnterGeoFence, true, ref _txtEnterGeoFence, true, ref _chkGPRSEnterGeoFence, true, ref _chkPhotoEnterGeoFence, true, ref _chkBuzzerEnterGeoFence, DorriLia.Resources.Tip.EnterGeofence);
            addEventToPanel(DorriLia.Resources.AlarmResource.ExitGeofence, true, ref _chkExitGeoFence, true, ref _txtExitGeoFence, true, ref _chkGPRSExitGeoFence, true, ref _chkPhotoExitGeoFence, true, ref _chkBuzzerExitGeoFence, DorriLia.Resources.Tip.ExitGeofence);

            tabpanAuth.ResumeLayout();
        }
    }
}
