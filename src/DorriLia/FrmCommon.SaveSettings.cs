/*
 * Saves the form's tracker settings to a file the user picks, with a suggested name built from the
 * tracker name (or the IMEI), the device type name and the current time. When Program.g_UserCfg is
 * set, the chosen .cfg path goes to SaveConfigFile. Otherwise the handler writes a .mms file
 * itself, one key at a time, through a ClsConfig bound to that path, and ends with Save. The
 * authorization and geofence entries come from the shared Program arrays, which the do* helpers
 * refill from the form just before the matching writeAuth or writeGEOFence call reads them. Many
 * optional controls are created only for some device types, so their keys are written only when
 * the control exists.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Diagnostics;
using System.Windows.Forms;
using DorriLia.Resources;
using System.Timers;

namespace DorriLia
{
    using Microsoft.Win32;


    using System.Configuration.MyConfig;

    public partial class FrmCommon : Form
    {
        #region Save Settings
        /// <summary>
        /// Runs when the save button is clicked. Both branches build the same suggested name and
        /// differ only in extension and in who writes the file. In each branch, an existing file at
        /// the chosen path is deleted before anything is written. Cancelling the dialog or
        /// returning an empty name writes nothing.
        /// </summary>
        private void btnSaveSettings_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            // getDeviceName maps the current Program.g_devicetype to the name used in the
            // suggested file name.
            string dvcName = this.getDeviceName(Program.g_devicetype);
            // The timestamp is the year, month and day, a hyphen, then the 24-hour hour and
            // minute, so suggested names sort by time. Seconds are left out, so two saves in the
            // same minute propose the same name.
            string timeStr = DateTime.Now.ToString("yyyyMMdd-HHmm");
            // The tracker name is used only if it has at least one non-space character, and then
            // it is used as typed, spaces included. A name of only spaces falls back to the IMEI
            // box. If both boxes are empty, tracker is empty and the leading hyphen is dropped
            // below.
            string tracker = (this.txtTrackerName.Text.Replace(" ", "").Length > 0) ? this.txtTrackerName.Text : this.txtIMEI.Text;
            string fileName = "";
            if (Program.g_UserCfg)
            {
                dialog.Title = DorriLia.Resources.Message.SaveTo;
                dialog.Filter = WinFormResource.SettingsFile + "|*.cfg";
                // For example, tracker "Van7" and device name "X" give "Van7-X-" plus the
                // timestamp and ".cfg". An empty tracker gives "X-" plus the timestamp and ".cfg".
                fileName = tracker + (tracker.Length > 0 ? "-" : "") + dvcName + "-" + timeStr + ".cfg";
                // The name is pre-filled only when IsValidFileName accepts it. Otherwise the
                // dialog opens with no proposed name, so the user must type one.
                if (IsValidFileName(fileName))
                {
                    dialog.FileName = tracker + (tracker.Length > 0 ? "-" : "") + dvcName + "-" + timeStr + ".cfg";
                }
                // With OverwritePrompt set, the dialog asks for confirmation when the user picks
                // an existing file, before returning OK.
                dialog.OverwritePrompt = true;
                // An OK result alone is not enough; an empty FileName is also treated as nothing
                // to save.
                if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.FileName != ""))
                {
                    // A confirmed overwrite removes the old file first, so the writer starts from
                    // a path with no earlier content.
                    if (File.Exists(dialog.FileName))
                    {
                        try
                        {
                            File.Delete(dialog.FileName);
                        }
                        catch (Exception exception)
                        {
                            // A failed delete is only written to the debug output. The save still
                            // goes ahead on the same path.
                            Debug.WriteLine(exception.Message);
                        }
                    }
                    // In the .cfg branch, SaveConfigFile does all the writing for the chosen path.
                    this.SaveConfigFile(dialog.FileName);
                }
            }
            else
            {
                // The flag is raised before the dialog opens and cleared at the end of this
                // branch, whether the user saved, cancelled or hit an error. Only the .mms branch
                // sets it.
                Program.g_bolHasModalForm = true;
                dialog.Title = DorriLia.Resources.Message.SaveTo;
                // The .mms branch uses the same naming and overwrite steps as the .cfg branch,
                // only with its own extension.
                dialog.Filter = WinFormResource.SettingsFile + "|*.mms";
                fileName = tracker + (tracker.Length > 0 ? "-" : "") + dvcName + "-" + timeStr + ".mms";
                if (IsValidFileName(fileName))
                {
                    dialog.FileName = tracker + (tracker.Length > 0 ? "-" : "") + dvcName + "-" + timeStr + ".mms";
                }
                dialog.OverwritePrompt = true;
                if ((dialog.ShowDialog() == DialogResult.OK) && (dialog.FileName != ""))
                {
                    if (File.Exists(dialog.FileName))
                    {
                        try
                        {
                            File.Delete(dialog.FileName);
                        }
                        catch (Exception exception2)
                        {
                            // As in the other branch, a failed delete is only logged, and writing
                            // continues.
                            Debug.WriteLine(exception2.Message);
                        }
                    }
                    // Everything from opening the writer to Save is in one try block. An exception
                    // from any conversion, array index or write skips Save and goes to the message
                    // below.
                    try
                    {
                        // ceh collects every key for the chosen path. Nothing here persists it
                        // until the Save call at the end.
                        ClsConfig ceh = new ClsConfig(dialog.FileName);

                        string sleepMode;
                        // The sleep radio buttons map to a code: deep sleep is "2", normal sleep
                        // is "1", and any other state (neither checked) is "0".
                        if (this.radDeepSleep.Checked)
                        {
                            sleepMode = "2";
                        }
                        else if (this.radNormalSleep.Checked)
                        {
                            sleepMode = "1";
                        }
                        else
                        {
                            sleepMode = "0";
                        }
                        ceh.Write("SleepMode", sleepMode);

                        // Convert.ToInt32 on the decimal Value rounds to the nearest whole number,
                        // with halves going to the even neighbour. So 10 is written as "10", and
                        // 2.5 would be written as "2".
                        ceh.Write("LogInterval", Convert.ToInt32(numLogInterval.Value).ToString());

                        ceh.Write("SMSPassword", this.txtSMSPassword.Text);
                        // Converting to Int64 keeps the sign, so a negative time zone offset is
                        // written as, for example, "-5".
                        ceh.Write("SMSTimezone", Convert.ToInt64(this.numSMSTimeZone.Value).ToString());
                        // Lines from here use Value.ToString() directly. That writes the value's
                        // own decimal text in the current culture, not a rounded integer.
                        ceh.Write("StorSpace", this.takStorSp.Value.ToString());

                        ceh.Write("Op1TrigTime", this.numOp1TrigTime.Value.ToString());
                        ceh.Write("Op1DutyRt", this.numOp1DutyRt.Value.ToString());
                        // Combo boxes are stored by SelectedIndex. The order of items in each list
                        // is therefore part of the file format, and a combo with nothing selected
                        // is written as "-1".
                        ceh.Write("Op1TrigMode", this.cmbOp1TrigMode.SelectedIndex.ToString());
                        ceh.Write("Op1Period", this.numOp1Period.Value.ToString());
                        ceh.Write("Op2TrigTime", this.numOp2TrigTime.Value.ToString());
                        ceh.Write("Op2DutyRt", this.numOp2DutyRt.Value.ToString());
                        ceh.Write("Op2TrigMode", this.cmbOp2TrigMode.SelectedIndex.ToString());
                        ceh.Write("Op2Period", this.numOp2Period.Value.ToString());
                        ceh.Write("Op3TrigTime", this.numOp3TrigTime.Value.ToString());
                        ceh.Write("Op3DutyRt", this.numOp3DutyRt.Value.ToString());
                        ceh.Write("Op3TrigMode", this.cmbOp3TrigMode.SelectedIndex.ToString());
                        ceh.Write("Op3Period", this.numOp3Period.Value.ToString());

                        ceh.Write("cmbPort1Type", this.cmbPort1Type.SelectedIndex.ToString());
                        ceh.Write("cmbPort2Type", this.cmbPort2Type.SelectedIndex.ToString());

                        // Check boxes are stored as the Boolean strings "True" or "False".
                        ceh.Write("GPSFilterOp", this.chkGPSFilterOp.Checked.ToString());
                        ceh.Write("GPSFilterSpeed", this.numGPSFilterSpeed.Value.ToString());
                        ceh.Write("GPSFilterSpeedMax", this.numGPSFilterSpeedMax.Value.ToString());
                        ceh.Write("GPSFilterNum", this.numGPSFilterNum.Value.ToString());
                        ceh.Write("GPSFilterPrecision", this.numGPSFilterPrecision.Value.ToString());

                        // The underscore-prefixed numeric controls exist only for some device
                        // types. When a control is null, its key is left out of the file rather
                        // than written empty.
                        if (this._numMaxSpeed != null)
                        {
                            ceh.Write("MaxSpeed", Convert.ToInt64(this._numMaxSpeed.Value).ToString());
                        }
                        if (this._numDistanceInterval != null)
                        {
                            ceh.Write("DistanceInterval", Convert.ToInt64(this._numDistanceInterval.Value).ToString());
                        }
                        if (this._numLowExtPower != null)
                        {
                            // The low external power value keeps one decimal place. For example,
                            // 12.3 is written as "12.3" and 12 as "12.0", using the current
                            // culture's decimal separator.
                            ceh.Write("LowExtPower", Convert.ToSingle(this._numLowExtPower.Value).ToString("0.0"));
                        }
                        if (this._numHeartbeatInterval != null)
                        {
                            ceh.Write("Heartbeat", Convert.ToInt64(this._numHeartbeatInterval.Value).ToString());
                        }
                        if (this._numHeadingChange != null)
                        {
                            ceh.Write("HeadingChange", Convert.ToInt64(this._numHeadingChange.Value).ToString());
                        }
                        if (this._numTowSeconds != null)
                        {
                            ceh.Write("TowSeconds", Convert.ToInt64(this._numTowSeconds.Value).ToString());
                        }
                        if (_numMaxOverTime != null)
                        {
                            ceh.Write("MaxOverTime", Convert.ToInt32(this._numMaxOverTime.Value).ToString());
                        }
                        if (_numMaxOverTimeBack != null)
                        {
                            ceh.Write("MaxOverTimeBack", Convert.ToInt32(this._numMaxOverTimeBack.Value).ToString());
                        }

                        // The stone and maintenance-date fields are written only for the four TC68
                        // variants checked here. Each field is still null-checked, because a
                        // control may not have been created.
                        if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                        {

                            if (this.txtStone1 != null)
                            {
                                ceh.Write("txtStone1", this.txtStone1.Text.ToString());
                            }
                            if (this.txtStone2 != null)
                            {
                                ceh.Write("txtStone2", this.txtStone2.Text.ToString());
                            }
                            if (this.txtStone3 != null)
                            {
                                ceh.Write("txtStone3", this.txtStone3.Text.ToString());
                            }
                            if (this.txtStone4 != null)
                            {
                                ceh.Write("txtStone4", this.txtStone4.Text.ToString());
                            }
                            if (this.txtStone5 != null)
                            {
                                ceh.Write("txtStone5", this.txtStone5.Text.ToString());
                            }
                            if (this.txtStone6 != null)
                            {
                                ceh.Write("txtStone6", this.txtStone6.Text.ToString());
                            }
                            if (this.txtStone7 != null)
                            {
                                ceh.Write("txtStone7", this.txtStone7.Text.ToString());
                            }
                            if (this.txtStone8 != null)
                            {
                                ceh.Write("txtStone8", this.txtStone8.Text.ToString());
                            }
                            if (this.txtLastMaintiamStone != null)
                            {
                                ceh.Write("txtLastMaintiamStone", this.txtLastMaintiamStone.Text.ToString());
                            }
                            if (this.dateLastMaintiam != null)
                            {
                                // ToShortDateString follows the current culture, so the written
                                // date text depends on the regional settings of the machine that
                                // saves.
                                ceh.Write("dateLastMaintiam", this.dateLastMaintiam.Value.ToShortDateString());
                            }
                            if (this.txtFirtInterval != null)
                            {
                                ceh.Write("txtFirtInterval", this.txtFirtInterval.Text.ToString());
                            }
                            if (this.txtSecondInterval != null)
                            {
                                ceh.Write("txtSecondInterval", this.txtSecondInterval.Text.ToString());
                            }
                            if (this.numTimeMonthInterval != null)
                            {
                                // The month interval is written as the raw decimal text of the
                                // control's Value, not converted to an integer.
                                ceh.Write("numTimeMonthInterval", this.numTimeMonthInterval.Value.ToString());
                            }
                            if (this.dateMainTime1 != null)
                            {
                                ceh.Write("dateMainTime1", this.dateMainTime1.Value.ToShortDateString());
                            }
                            if (this.dateMainTime2 != null)
                            {
                                ceh.Write("dateMainTime2", this.dateMainTime2.Value.ToShortDateString());
                            }
                            if (this.dateMainTime3 != null)
                            {
                                ceh.Write("dateMainTime3", this.dateMainTime3.Value.ToShortDateString());
                            }
                            if (this.dateMainTime4 != null)
                            {
                                ceh.Write("dateMainTime4", this.dateMainTime4.Value.ToShortDateString());
                            }
                            if (this.dateMainTime5 != null)
                            {
                                ceh.Write("dateMainTime5", this.dateMainTime5.Value.ToShortDateString());
                            }
                            if (this.dateMainTime6 != null)
                            {
                                ceh.Write("dateMainTime6", this.dateMainTime6.Value.ToShortDateString());
                            }
                            if (this.dateMainTime7 != null)
                            {
                                ceh.Write("dateMainTime7", this.dateMainTime7.Value.ToShortDateString());
                            }
                            if (this.dateMainTime8 != null)
                            {
                                ceh.Write("dateMainTime8", this.dateMainTime8.Value.ToShortDateString());
                            }
                        }

                        // These device feature switches are written for every device type, as
                        // "True"/"False" strings.
                        ceh.Write("LEDOff", this.chkLEDOff.Checked.ToString());
                        ceh.Write("BuzzerOff", this.chkBuzzerOff.Checked.ToString());
                        ceh.Write("GPRSButton", this.chkGPRSButton.Checked.ToString());
                        ceh.Write("DorriLiaButton", this.chkDorriLiaButton.Checked.ToString());
                        ceh.Write("Wakeup3D", this.chk3DWakeUp.Checked.ToString());
                        ceh.Write("EngineCheck", this.chkEngineCheck.Checked.ToString());
                        ceh.Write("AGPSOff", this.chkAGPSOff.Checked.ToString());
                        ceh.Write("RFIDControlOut1", this.chkRFIDControlOut1.Checked.ToString());

                        // Speedometer and DevicePara, like other combo choices, are stored by
                        // their selected index.
                        ceh.Write("Speedometer", this.cmbSpeedometer.SelectedIndex.ToString());
                        ceh.Write("DeviceType", this.cmbSpeedometer.SelectedIndex.ToString());
                        ceh.Write("DevicePara", this.cmbDevicePara.SelectedIndex.ToString());
                        ceh.Write("DeviceType", this.cmbDeviceType.SelectedIndex.ToString());
                        // The vehicle coefficient is converted to UInt32. A negative Value would
                        // throw OverflowException, which is caught below, so nothing is saved.
                        ceh.Write("VFC", Convert.ToUInt32(this.numVehicleTransferCoefficient.Value).ToString());

                        ceh.Write("Input2TriggerMode", this.cmbInput2TriggerMode.SelectedIndex.ToString());
                        ceh.Write("Input3TriggerMode", this.cmbInput3TriggerMode.SelectedIndex.ToString());

                        // doSMSAuth and doCallAuth refill Program.g_SMSAuth and Program.g_CallAuth
                        // from the form. They must run before the loop, which reads entries 0 to 2
                        // of both arrays.
                        doSMSAuth();
                        doCallAuth();
                        for (int i = 0; i < 3; i++)
                        {
                            // Each pass writes one SMS entry and one call entry under keys ending
                            // in the index, from SMSAuth0/CallAuth0 to SMSAuth2/CallAuth2.
                            writeAuth("SMSAuth" + i.ToString(), Program.g_SMSAuth[i], ceh, true);
                            writeAuth("CallAuth" + i.ToString(), Program.g_CallAuth[i], ceh, false);
                        }

                        // Slots 3 and 4 of the shared SMS array are overwritten here from the two
                        // monitor number boxes, with listen-in forced on. These changes stay in
                        // Program.g_SMSAuth after the save returns.
                        Program.g_SMSAuth[3].Listen_in_Enable = true;
                        Program.g_SMSAuth[3].Phone_Number = this.txtMonitorNO1.Text;
                        writeAuth("SMSAuth3", Program.g_SMSAuth[3], ceh, true);

                        Program.g_SMSAuth[4].Listen_in_Enable = true;
                        Program.g_SMSAuth[4].Phone_Number = this.txtMonitorNO2.Text;
                        writeAuth("SMSAuth4", Program.g_SMSAuth[4], ceh, true);

                        ceh.Write("SMSTrackerNO", this.txtSMSTrackNO.Text);
                        ceh.Write("SMSReportInterval", Convert.ToInt32(this.numSMSInterval.Value).ToString());
                        // When the first report-count item is selected, "0" is written. Otherwise
                        // the combo's displayed text is written, so an item reading "5" is stored
                        // as "5".
                        ceh.Write("SMSReportTimes", this.cmbSMSReportTimes.SelectedIndex == 0 ? "0" : this.cmbSMSReportTimes.Text);

                        string prot;
                        // The transport radio buttons map to a code: UDP is "2", TCP is "1", and
                        // neither checked is "0".
                        if (this.radUDP.Checked)
                        {
                            prot = "2";
                        }
                        else if (this.radTCP.Checked)
                        {
                            prot = "1";
                        }
                        else
                        {
                            prot = "0";
                        }
                        ceh.Write("GPRSType", prot);

                        // The first server address comes from the combo's Text. A typed address is
                        // saved even if it is not one of the list items.
                        ceh.Write("IP1", cmbIPDomain.Text);
                        ceh.Write("IP2", txtIPDomain2.Text);
                        // Ports are saved from the controls' displayed Text, not from Value, so
                        // the file holds exactly what the box shows.
                        ceh.Write("Port1", this.numPort1.Text);
                        ceh.Write("Port2", this.numPort2.Text);

                        ceh.Write("APN", this.txtAPN.Text);
                        ceh.Write("APNUsername", this.txtAPNUsername.Text);
                        ceh.Write("APNPassword", this.txtAPNPassword.Text);

                        ceh.Write("GprsMode", cmbGprsMode.SelectedIndex.ToString());

                        ceh.Write("GPRSInterval", Convert.ToInt32(this.numGPRSInterval.Value).ToString());
                        ceh.Write("GPRSIntervalForRoam", Convert.ToInt32(this.numGPRSIntervalForRoam.Value).ToString());
                        ceh.Write("GPRSIntervalACCOffForRoam", Convert.ToInt32(this.numEngineOffIntervalForRoam.Value).ToString());
                        // Uses the same first-item-means-"0" rule as SMSReportTimes above.
                        ceh.Write("GPRSReportTimes", this.cmbGPRSReportTimes.SelectedIndex == 0 ? "0" : this.cmbGPRSReportTimes.Text);
                        ceh.Write("Protocol", cmbProtocol.SelectedIndex.ToString());
                        ceh.Write("GPRSTimezone", Convert.ToInt32(this.numGPRSTimezone.Value).ToString());

                        ceh.Write("GPRSIntervalACCOff", Convert.ToInt32(this.numEngineOffInterval.Value).ToString());
                        ceh.Write("EngineCheck", this.chkEngineCheck.Checked.ToString());
                        ceh.Write("EnableACCOffIntreval", this.chkEngineOffIntervalDisable.Checked.ToString());

                        // The same refill-then-write order applies to the GPRS and buzzer
                        // authorization globals: each do* call updates its Program field before
                        // writeAuth reads it.
                        doGPRSAuth();
                        writeAuth("GPRSAuth", Program.g_GPRSAuth, ceh, false);

                        doBuzzerAuth();
                        writeAuth("BuzzerAuth", Program.g_BuzzerAuth, ceh, false);

                        // Photo authorization is written only for the twelve device types listed
                        // here. For all other types, the PhotoAuth key is absent.
                        if (Program.g_devicetype == EnumDeviceTypeForMM.T1 || Program.g_devicetype == EnumDeviceTypeForMM.T3 || Program.g_devicetype == EnumDeviceTypeForMM.T3S || Program.g_devicetype == EnumDeviceTypeForMM.T3B || Program.g_devicetype == EnumDeviceTypeForMM.T333 || Program.g_devicetype == EnumDeviceTypeForMM.T1A || Program.g_devicetype == EnumDeviceTypeForMM.T1B || Program.g_devicetype == EnumDeviceTypeForMM.MVT600 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1 || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2 || Program.g_devicetype == EnumDeviceTypeForMM.T1RFID)
                        {
                            doPhotoAuth();
                            writeAuth("PhotoAuth", Program.g_PhotoAuth, ceh, false);
                        }

                        // Walks every row of the authorization table except the last one, looking
                        // at column 7. If RowCount is 0 or 1, the loop does not run.
                        for (int i = 0; i < this.tabpanAuth.RowCount - 1; i++)
                        {
                            // A cell can be empty, and only a Panel in that cell is searched for
                            // check boxes.
                            Control ct = tabpanAuth.GetControlFromPosition(7, i);
                            if (ct != null)
                            {
                                if (ct is Panel)
                                {
                                    foreach (Control c in ct.Controls)
                                    {
                                        if (c is CheckBox)
                                        {
                                            // Each output check box is written into the "Output"
                                            // section, keyed by the control's Name. Renaming a
                                            // check box in the designer therefore changes its key
                                            // in the file.
                                            ceh.Write("Output", c.Name, (c as CheckBox).Checked.ToString());
                                        }
                                    }
                                }
                            }
                        }

                        // doGeoFence refreshes the shared geofence data before the eight writes
                        // below read it. writeGEOFence is called with indexes 0 through 7.
                        this.doGeoFence();

                        for (int j = 0; j < 8; j++)
                        {
                            this.writeGEOFence(j, ceh);
                        }

                        // The OBD thresholds are written only for TC68CN and TC68EN, a narrower
                        // set than the four TC68 types used for the stone fields above.
                        if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                        {
                            ceh.Write("TC68Diagnostic", this.chkDiagnostic.Checked.ToString());
                            ceh.Write("SlowDownValue", Convert.ToInt32(this.numSlowDownValue.Value).ToString());
                            ceh.Write("HardAccelerationValue", Convert.ToInt32(this.numHardAccelerationValue.Value).ToString());
                            ceh.Write("MaxRPM", Convert.ToInt32(this.numMaxRPM.Value).ToString());
                            ceh.Write("CoolantMaxTemperature", Convert.ToInt32(this.numCoolantMaxTemperature.Value).ToString());
                            ceh.Write("ParkingNotTurnOffTime", Convert.ToInt32(this.numParkingNotTurnOffTime.Value).ToString());
                            ceh.Write("FatigueDrivingTime", Convert.ToInt32(this.numFatigueDrivingTime.Value).ToString());
                            ceh.Write("FatigueDrivingParkingTime", Convert.ToInt32(this.numFatigueDrivingParkingTime.Value).ToString());
                            ceh.Write("MaintenanceReminder", Convert.ToInt32(this.numMaintenanceReminder.Value).ToString());
                            ceh.Write("MaintenanceRuntime", Convert.ToInt32(this.numMaintenanceRuntime.Value).ToString());
                            ceh.Write("MaintenanceCorrection", Convert.ToInt32(this.numMaintenanceOdo1.Value).ToString());
                            ceh.Write("MaintenanceRuntimeCorrection", Convert.ToInt32(this.numMaintenanceTime1.Value).ToString());
                            ceh.Write("LowFuelValue", Convert.ToInt32(this.numLowFuel.Value).ToString());

                            ceh.Write("IdentificationsLow", Convert.ToInt32(this.numIdentificationsLow.Value).ToString());
                            ceh.Write("IdentificationsHigh", Convert.ToInt32(this.numIdentificationsHigh.Value).ToString());
                            ceh.Write("CoolantTemperatureLow", Convert.ToInt32(this.numCoolantTemperatureLow.Value).ToString());
                            ceh.Write("CoolantTemperatureHigh", Convert.ToInt32(this.numCoolantTemperatureHigh.Value).ToString());
                            ceh.Write("ShortBank1Low", Convert.ToInt32(this.numShortBank1Low.Value).ToString());
                            ceh.Write("ShortBank1High", Convert.ToInt32(this.numShortBank1High.Value).ToString());
                            ceh.Write("LongBank1Low", Convert.ToInt32(this.numLongBank1Low.Value).ToString());
                            ceh.Write("LongBank1High", Convert.ToInt32(this.numLongBank1High.Value).ToString());
                            ceh.Write("ShortBank2Low", Convert.ToInt32(this.numShortBank2Low.Value).ToString());
                            ceh.Write("ShortBank2High", Convert.ToInt32(this.numShortBank2High.Value).ToString());
                            ceh.Write("LongBank2Low", Convert.ToInt32(this.numLongBank2Low.Value).ToString());
                            ceh.Write("LongBank2High", Convert.ToInt32(this.numLongBank2High.Value).ToString());
                            ceh.Write("FuelPressureLow", Convert.ToInt32(this.numFuelPressureLow.Value).ToString());
                            ceh.Write("FuelPressureHigh", Convert.ToInt32(this.numFuelPressureHigh.Value).ToString());
                            ceh.Write("InAirPressureLow", Convert.ToInt32(this.numInAirPressureLow.Value).ToString());
                            ceh.Write("InAirPressureHigh", Convert.ToInt32(this.numInAirPressureHigh.Value).ToString());
                            ceh.Write("EngineRPMLow", Convert.ToInt32(this.numEngineRPMLow.Value).ToString());
                            ceh.Write("EngineRPMHigh", Convert.ToInt32(this.numEngineRPMHigh.Value).ToString());
                            ceh.Write("IgnitionTimingAdvanceLow", Convert.ToInt32(this.numIgnitionTimingAdvanceLow.Value).ToString());
                            ceh.Write("IgnitionTimingAdvanceHigh", Convert.ToInt32(this.numIgnitionTimingAdvanceHigh.Value).ToString());
                            ceh.Write("IntakeAirTemperatureLow", Convert.ToInt32(this.numIntakeAirTemperatureLow.Value).ToString());
                            ceh.Write("IntakeAirTemperatureHigh", Convert.ToInt32(this.numIntakeAirTemperatureHigh.Value).ToString());
                            ceh.Write("AirFlowLow", Convert.ToInt32(this.numAirFlowLow.Value).ToString());
                            ceh.Write("AirFlowHigh", Convert.ToInt32(this.numAirFlowHigh.Value).ToString());
                            ceh.Write("ThrottlePositionLow", Convert.ToInt32(this.numThrottlePositionLow.Value).ToString());
                            ceh.Write("ThrottlePositionHigh", Convert.ToInt32(this.numThrottlePositionHigh.Value).ToString());
                            ceh.Write("FuelLeftLow", Convert.ToInt32(this.numFuelLeftLow.Value).ToString());
                            ceh.Write("FuelLeftHigh", Convert.ToInt32(this.numFuelLeftHigh.Value).ToString());
                            ceh.Write("VaporPressureLow", Convert.ToInt32(this.numVaporPressureLow.Value).ToString());
                            ceh.Write("VaporPressureHigh", Convert.ToInt32(this.numVaporPressureHigh.Value).ToString());
                            ceh.Write("AirPressureLow", Convert.ToInt32(this.numAirPressureLow.Value).ToString());
                            ceh.Write("AirPressureHigh", Convert.ToInt32(this.numAirPressureHigh.Value).ToString());
                            ceh.Write("VoltageLow", Convert.ToInt32(this.numVoltageLow.Value).ToString());
                            ceh.Write("VoltageHigh", Convert.ToInt32(this.numVoltageHigh.Value).ToString());
                            // The purchase date uses an explicit year-month-day and 24-hour time
                            // pattern, unlike the culture-dependent short dates used above.
                            ceh.Write("BuyCarDate", this.datBuyCar.Value.ToString("yyyy-MM-dd HH:mm:ss"));
                            // Emission stays a decimal, so any fraction is written unrounded.
                            ceh.Write("AutoEmission", Convert.ToDecimal(this.numAutoEmission.Value).ToString());

                            // Both maintenance arrays must hold at least eight non-null controls.
                            // A shorter array or a null entry throws, and that exception is caught
                            // below, so the file is not saved.
                            for (int j = 0; j < 8; j++)
                            {
                                // Odometer and month values go through UInt32, so they are rounded
                                // to whole numbers, and a negative value fails with an overflow
                                // exception.
                                ceh.Write("MaintanceOdo" + j.ToString(), Convert.ToUInt32(this._numMaintanceOdos[j].Value).ToString());
                                ceh.Write("MaintanceMonth" + j.ToString(), Convert.ToUInt32(this._numMaintanceTimes[j].Value).ToString());
                            }


                            // These alarm header boxes are written only inside the TC68CN/EN
                            // block, and only when each box exists.
                            if (this._txtSlowDownAcc != null)
                            {
                                ceh.Write("SlowDownAccHeader", this._txtSlowDownAcc.Text);
                            }
                            if (this._txtHardAcc != null)
                            {
                                ceh.Write("HardAccHeader", this._txtHardAcc.Text);
                            }
                            if (this._txtEngineOverRPM != null)
                            {
                                ceh.Write("EngineOverRPMHeader", this._txtEngineOverRPM.Text);
                            }
                            if (this._txtEngineOverRPMBack != null)
                            {
                                ceh.Write("EngineOverRPMBackHeader", this._txtEngineOverRPMBack.Text);
                            }
                            if (this._txtParkingNotTurnOff != null)
                            {
                                ceh.Write("ParkingNotTurnOffHeader", this._txtParkingNotTurnOff.Text);
                            }
                            if (this._txtParkingNotTurnOffBack != null)
                            {
                                ceh.Write("ParkingNotTurnOffBackHeader", this._txtParkingNotTurnOffBack.Text);
                            }
                        }

                        // From here on, header boxes are written for every device type, as long as
                        // the control was created.
                        if (this._txtFatigueDriving != null)
                        {
                            ceh.Write("FatigueDrivingHeader", this._txtFatigueDriving.Text);
                        }
                        if (this._txtFatigueDrivingBack != null)
                        {
                            ceh.Write("FatigueDrivingBackHeader", this._txtFatigueDrivingBack.Text);
                        }
                        if (this._txtCoolantTemperature != null)
                        {
                            ceh.Write("CoolantTemperatureHeader", this._txtCoolantTemperature.Text);
                        }
                        if (this._txtSpeedingBack != null)
                        {
                            ceh.Write("SpeedingBackHeader", this._txtSpeedingBack.Text);
                        }
                        if (this._txtMaintenanceReminder != null)
                        {
                            ceh.Write("MaintenanceReminderHeader", this._txtMaintenanceReminder.Text);
                        }
                        if (this._txtFaultAlarm != null)
                        {
                            ceh.Write("FaultAlarmHeader", this._txtFaultAlarm.Text);
                        }
                        if (this._txtReadyState != null)
                        {
                            ceh.Write("ReadyStateHeader", this._txtReadyState.Text);
                        }
                        if (this._txtDiagnostic != null)
                        {
                            ceh.Write("DiagnosticHeader", this._txtDiagnostic.Text);
                        }
                        if (this._txtHighFuel != null)
                        {
                            ceh.Write("HighFuelHeader", this._txtHighFuel.Text);
                        }
                        if (this._txtLowFuel != null)
                        {
                            ceh.Write("LowFuelHeader", this._txtLowFuel.Text);
                        }

                        if (this._txtIgnitionOn != null)
                        {
                            ceh.Write("IgnitionOnHeader", this._txtIgnitionOn.Text);
                        }
                        if (this._txtIgnitionOff != null)
                        {
                            ceh.Write("IgnitionOffHeader", this._txtIgnitionOff.Text);
                        }
                        if (this._txtStarting != null)
                        {
                            ceh.Write("StartingHeader", this._txtStarting.Text);
                        }
                        if (this._txtStop != null)
                        {
                            ceh.Write("StopHeader", this._txtStop.Text);
                        }
                        if (this._txtInstall != null)
                        {
                            ceh.Write("InstallHeader", this._txtInstall.Text);
                        }
                        if (this._txtDropOff != null)
                        {
                            ceh.Write("DropOffHeader", this._txtDropOff.Text);
                        }
                        if (this._txtStill != null)
                        {
                            ceh.Write("StillHeader", this._txtStill.Text);
                        }
                        if (this._txtMove != null)
                        {
                            ceh.Write("MoveHeader", this._txtMove.Text);
                        }
                        if (this._txtFallDown != null)
                        {
                            ceh.Write("FallDownHeader", this._txtFallDown.Text);
                        }
                        if (this._txtGSMJamming != null)
                        {
                            ceh.Write("GSMJammedHeader", this._txtGSMJamming.Text);
                        }
                        if (this._txtGSMNOJamming != null)
                        {
                            ceh.Write("GSMNoJammingHeader", this._txtGSMNOJamming.Text);
                        }
                        if (this._txtPowerOff != null)
                        {
                            ceh.Write("PowerOffHeader", this._txtPowerOff.Text);
                        }

                        // The remaining SMS headers go through AddSMSHeaderToConfig, which takes
                        // the key and the header text box. The text box may be null on device
                        // types that do not create it.
                        AddSMSHeaderToConfig(ceh, "SOSHeader", this._txtSOSAlarm);
                        AddSMSHeaderToConfig(ceh, "Input2ActiveHeader", this._txtInput2Active);
                        AddSMSHeaderToConfig(ceh, "Input3ActiveHeader", this._txtInput3Active);
                        AddSMSHeaderToConfig(ceh, "Input4ActiveHeader", this._txtInput4Active);
                        AddSMSHeaderToConfig(ceh, "Input5ActiveHeader", this._txtInput5Active);
                        AddSMSHeaderToConfig(ceh, "Input1InactiveHeader", this._txtInput1Inactive);
                        AddSMSHeaderToConfig(ceh, "Input2InactiveHeader", this._txtInput2Inactive);
                        AddSMSHeaderToConfig(ceh, "Input3InactiveHeader", this._txtInput3Inactive);
                        AddSMSHeaderToConfig(ceh, "Input4InactiveHeader", this._txtInput4Inactive);
                        AddSMSHeaderToConfig(ceh, "Input5InactiveHeader", this._txtInput5Inactive);
                        AddSMSHeaderToConfig(ceh, "PowerLowHeader", this._txtLowBattery);
                        AddSMSHeaderToConfig(ceh, "LowExtPowerHeader", this._txtLowExtPower);
                        AddSMSHeaderToConfig(ceh, "SpeedAlarmHeader", this._txtSpeeding);
                        AddSMSHeaderToConfig(ceh, "EnterGeoFenceHeader", this._txtEnterGeoFence);
                        AddSMSHeaderToConfig(ceh, "ExitGeoFenceHeader", this._txtExitGeoFence);
                        AddSMSHeaderToConfig(ceh, "ExtPowerOnHeader", this._txtExtPowerOn);
                        AddSMSHeaderToConfig(ceh, "ExtPowerOffHeader", this._txtExtPowerOff);
                        AddSMSHeaderToConfig(ceh, "EnterGPSBlindHeader", this._txtEnterGPSBlind);
                        AddSMSHeaderToConfig(ceh, "ExitGPSBlindHeader", this._txtExitGPSBlind);
                        AddSMSHeaderToConfig(ceh, "EnterSleepHeader", this._txtEnterSleep);
                        AddSMSHeaderToConfig(ceh, "ExitSleepHeader", this._txtExitSleep);
                        AddSMSHeaderToConfig(ceh, "GPSAntennaCutHeader", this._txtGPSAntennaCut);
                        AddSMSHeaderToConfig(ceh, "DistanceHeader", this._txtDistance);
                        AddSMSHeaderToConfig(ceh, "TowAlarmHeader", this._txtTowAlarm);

                        // These three keys are passed without the "Header" suffix that most other
                        // keys carry.
                        AddSMSHeaderToConfig(ceh, "CurrentLocation", this._txtCurrentLocation);
                        AddSMSHeaderToConfig(ceh, "TimeInterval", this._txtTimeInterval);
                        AddSMSHeaderToConfig(ceh, "RebootHeader", this._txtReboot);
                        AddSMSHeaderToConfig(ceh, "HeartbeatHeader", this._txtHeartbeat);
                        AddSMSHeaderToConfig(ceh, "HeadingChangeHeader", this._txtHeadingChange);

                        AddSMSHeaderToConfig(ceh, "StillHeader", this._txtStill);
                        AddSMSHeaderToConfig(ceh, "MoveHeader", this._txtMove);
                        AddSMSHeaderToConfig(ceh, "FallDownHeader", this._txtFallDown);
                        AddSMSHeaderToConfig(ceh, "RFIDHeader", this._txtRFID);
                        AddSMSHeaderToConfig(ceh, "InstallHeader", this._txtInstall);
                        AddSMSHeaderToConfig(ceh, "DropOffHeader", this._txtDropOff);
                        AddSMSHeaderToConfig(ceh, "GSMJammedHeader", this._txtGSMJamming);
                        AddSMSHeaderToConfig(ceh, "GSMNoJammingHeader", this._txtGSMNOJamming);

                        // The load reads these under the same names with the "Header" suffix.
                        AddSMSHeaderToConfig(ceh, "HighTemperatureHeader", this._txtHighTemperature);
                        AddSMSHeaderToConfig(ceh, "LowTemperatureHeader", this._txtLowTemperature);
                        AddSMSHeaderToConfig(ceh, "HighFuelHeader", this._txtHighFuel);
                        AddSMSHeaderToConfig(ceh, "LowFuelHeader", this._txtLowFuel);
                        AddSMSHeaderToConfig(ceh, "OilStealHeader", this._txtOilSteal);
                        AddSMSHeaderToConfig(ceh, "OilAddHeader", this._txtOilAdd);

                        AddSMSHeaderToConfig(ceh, "ArmHeader", this._txtArm);
                        AddSMSHeaderToConfig(ceh, "DisarmHeader", this._txtDisarm);
                        AddSMSHeaderToConfig(ceh, "StealingHeader", this._txtSteal);
                        AddSMSHeaderToConfig(ceh, "PowerOffHeader", this._txtPowerOff);

                        // Save is reached only when every write above succeeded, so a failure
                        // partway through leaves nothing saved by this call.
                        ceh.Save();
                    }
                    catch (Exception)
                    {
                        // Any exception in the block ends up here, with a fixed message box. By
                        // this point, a confirmed overwrite has already deleted the old file, so
                        // after a failure that path holds no settings from this handler.
                        MessageBox.Show("inval parameter!");
                    }
                }
                // Clears the modal flag after the dialog work, whether the save succeeded, failed
                // or was cancelled, because write errors are caught above.
                Program.g_bolHasModalForm = false;
            }
        }
        #endregion Save Settings
    }
}
