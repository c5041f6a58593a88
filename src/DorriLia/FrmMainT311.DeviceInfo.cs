/*
 * Turns device replies into what the form shows: a device-info packet fills the battery, buffer,
 * SMS, flash, firmware and IMEI controls, and geo-fence records fill the shared Program.g_GeoFence
 * slots. Rows for those slots are built in two table panels, one for SMS and one for GPRS. The
 * reload path removes the dynamic rows, resets both tables to their fixed row counts, and rebuilds
 * a row for each non-empty slot. Both public handlers may be called off the UI thread, so each one
 * calls itself again through Invoke before touching any control. Separate loaders copy the global
 * SMS, GPRS and photo authorization settings one way into their checkboxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DataStructure;

namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {
        public void showInfoInStatus(string info)
        {
            // When called on the UI thread, the work runs here; otherwise the else branch sends
            // the same call there.
            if (!this.InvokeRequired)
            {
                // Stopping and then starting the clear timer restarts its countdown, so each new
                // message stays visible for a full interval instead of whatever was left from the
                // last one.
                timClearStatusInfo.Stop();
                timClearStatusInfo.Start();
                lblInfo.Text = info;
            }
            else
            {
                // Invoke blocks until the UI thread has run the call, where InvokeRequired is
                // false and the first branch runs.
                this.Invoke(new DeleShowInfoInStatus(showInfoInStatus), new object[] { info });
            }
        }

        /// <summary>
        /// Packet layout: bytes 0-1 are the device type, byte 2 the battery percent, then six
        /// 4-byte counters at offsets 3, 7, 11, 15, 19 and 23, and from offset 27 an ASCII text of
        /// comma-separated fields.
        /// </summary>
        public void DeviceInfoResponsed(byte[] data)
        {
            if (!this.InvokeRequired)
            {
                // Each multi-byte field goes through Program.reverseBytes before BitConverter
                // reads it. The enum cast below does not check that the value is a defined member.
                UInt16 deviceType = BitConverter.ToUInt16(Program.reverseBytes(data, 0, 2), 0);
                Program.g_devicetype = (EnumDeviceTypeForMM)deviceType;
                // The protocol type is set to MT90T1 whatever device type the packet reports.
                Program.g_ClsDorriLiaCOM.DeviceType = SerialPort.EnumProtocolType.MT90T1;
                setLenByDeviceType();

                ////------31Byte//////
                byte powerleft = data[2];
                proPower.Maximum = 100;
                // Values above 100 are capped so the progress bar accepts them, e.g. 120 shows a
                // full bar while the label still reads "120%". A byte can't be negative, so no
                // lower clamp is needed.
                proPower.Value = powerleft > proPower.Maximum ? proPower.Maximum : powerleft;
                lblPowerLeft.Text = powerleft + "%";

                uint smssavedindex = BitConverter.ToUInt32(Program.reverseBytes(data, 3, 4), 0);
                uint smsmaxindex = BitConverter.ToUInt32(Program.reverseBytes(data, 7, 4), 0);
                uint bufferused = BitConverter.ToUInt32(Program.reverseBytes(data, 11, 4), 0);
                uint buffermax = BitConverter.ToUInt32(Program.reverseBytes(data, 15, 4), 0);
                lblBuffer.Text = bufferused + "/" + buffermax;
                // Maximum is set before Value so the new value is checked against this packet's
                // range and not the previous one. The uint counters are cast to int for the bar.
                proBuffer.Maximum = (int)buffermax;
                proBuffer.Value = (int)bufferused;

                lblSMSLeft.Text = smssavedindex + "/" + smsmaxindex;
                proSMS.Maximum = (int)smsmaxindex;
                proSMS.Value = (int)smssavedindex;

                uint flashsaved = BitConverter.ToUInt32(Program.reverseBytes(data, 19, 4), 0);
                // The saved-flash count is kept in _logbuffer for use by other members of the
                // form.
                _logbuffer = flashsaved;
                uint flashtotal = BitConverter.ToUInt32(Program.reverseBytes(data, 23, 4), 0);
                lblFlash.Text = flashsaved + "/" + flashtotal;
                proFlash.Maximum = (int)flashtotal;
                proFlash.Value = (int)flashsaved;
                ////------End31Byte//////

                //--------FW--------//
                //Just support ASCII
                string fw = Encoding.ASCII.GetString(data, 27, data.Length - 27);
                // Expected order of the fields: firmware, IMEI, SN, then a fourth field.
                string[] fws = fw.Split(',');
                // With fewer than four fields the method returns here. The counters above have
                // already been shown, but the firmware, IMEI and SN stay as they were.
                if (fws.Length < 4)
                    return;


                string firmware = fws[0];
                lblFirmwareVer.Text = firmware;
                // Trailing NUL padding is stripped so the IMEI compares equal to the text already
                // in the box.
                string imeiversion = fws[1].TrimEnd('\0');
                // This check must run before txtIMEI is overwritten. A different device resets
                // _uintReadedDorriLiaIndex to 0, so reading starts over for it.
                if (imeiversion != txtIMEI.Text)
                {
                    _uintReadedDorriLiaIndex = 0;
                }
                txtIMEI.Text = imeiversion;
                string sn = fws[2];
                string ai = fws[3];
                // The serial number and IMEI are also stored on the shared COM object.
                Program.g_ClsDorriLiaCOM.SN = sn;
                Program.g_ClsDorriLiaCOM.IMEI = imeiversion;

                bool isexisting = false;
                for (int i = 0; i < cmbSearchIMEI.Items.Count; i++)
                {
                    if (((ComboBoxItem)cmbSearchIMEI.Items[i]).Value.ToString() == imeiversion) isexisting = true;
                }
                inicmbIMEI();
            }
            else
            {
                // The same marshalling as in showInfoInStatus: the packet array is passed through
                // unchanged.
                this.Invoke(new SerialPort.DeleDeviceInfoResponsed(DeviceInfoResponsed), new object[] { data });
            }
        }

        /// <summary>
        /// Finds geo-fence containers and add-new buttons by control name, searching nested
        /// children too, and takes them out of the panel's Controls. The table can then be rebuilt
        /// from the slot data.
        /// </summary>
        public void removeDynamicPan(TableLayoutPanel tpan)
        {
            Control[] geocontrols = tpan.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < geocontrols.Length; i++)
            {
                tpan.Controls.Remove(geocontrols[i]);
            }
            Control[] btns = tpan.Controls.Find("btnAddNew", true);
            for (int i = 0; i < btns.Length; i++)
            {
                tpan.Controls.Remove(btns[i]);
            }
        }

        /// <summary>
        /// The order matters: dynamic controls are cleared, the fixed row counts are restored, rows
        /// are added for filled slots, and the add-new button comes last, after those rows.
        /// </summary>
        private void reloadGeoFence()
        {
            removeDynamicPan(tabpanelSMSMain);
            removeDynamicPan(tabpanGPRSAuth);

            tabpanelSMSMain.RowCount = _fixSMSTableRowCount;
            tabpanGPRSAuth.RowCount = _fixGPRSTableRowCount;

            // Exactly eight geo-fence slots are walked, so Program.g_GeoFence must hold eight
            // non-null entries.
            for (int i = 0; i < 8; i++)
            {
                // A slot counts as empty only when both coordinates are 0, the same rule
                // addGeoFence uses to decide whether to add a row.
                if (Program.g_GeoFence[i].Longitude != 0 ||
                    Program.g_GeoFence[i].Latitude != 0)
                {
                    autoAddGeoFence(tabpanelSMSMain, Program.g_GeoFence[i], i);
                    autoAddGeoFence(tabpanGPRSAuth, Program.g_GeoFence[i], i);
                }
            }
            addAddNewButtonToSMSTable(tabpanelSMSMain);
            addAddNewButtonToSMSTable(tabpanGPRSAuth);
        }

        /// <summary>
        /// Index i selects both the per-recipient control arrays and the matching Program.g_SMSAuth
        /// entry, so it must be valid for every one of them.
        /// </summary>
        private void loadSMSAuth(int i)
        {
            _txtAuthPhone[i].Text = Program.g_SMSAuth[i].Phone_Number;
            _chkAutoAnswerCall[i].Checked = Program.g_SMSAuth[i].Auto_Answer_Incoming_Call_Enable;
            _chkCallForLocation[i].Checked = Program.g_SMSAuth[i].Report_Location_after_Calling_in_Enable;
            // Input 1 acts as the SOS input: In1_Call_Enable drives the call-when-SOS box.
            _chkCallWhenSOS[i].Checked = Program.g_SMSAuth[i].In1_Call_Enable;
            _chkDistance[i].Checked = Program.g_SMSAuth[i].Distance_Interval_Report_Enable;
            _chkEnterGPSBlind[i].Checked = Program.g_SMSAuth[i].No_GPS_Signal_Enable;
            _chkEnterSleep[i].Checked = Program.g_SMSAuth[i].Enter_Sleep_Enable;
            _chkExitGPSBlind[i].Checked = Program.g_SMSAuth[i].Get_GPS_Signal_Enable;
            _chkExitSleep[i].Checked = Program.g_SMSAuth[i].Exit_Sleep_Enable;
            _chkLowPower[i].Checked = Program.g_SMSAuth[i].Low_Battery_Enable;
            _chkReboot[i].Checked = Program.g_SMSAuth[i].Device_Reboot_Enable;
            _chkRejectIncomingCall[i].Checked = Program.g_SMSAuth[i].Reject_Incoming_Call_Enable;
            _chkSOSAlarm[i].Checked = Program.g_SMSAuth[i].SOS_Enable;
            _chkSpeeding[i].Checked = Program.g_SMSAuth[i].Speeding_Enable;

            // The geo-fence enter and exit flags are copied like the event flags, one flag per
            // checkbox.
            _chkEnterGeoFence[i].Checked = Program.g_SMSAuth[i].Enter_Geo_Fence_Enable;
            _chkExitGeoFence[i].Checked = Program.g_SMSAuth[i].Exit_Geo_Fence_Enable;

            _chkInput2Active[i].Checked = Program.g_SMSAuth[i].In2_Enable;
            _chkInput3Active[i].Checked = Program.g_SMSAuth[i].In3_Enable;
            _chkInput1Inactive[i].Checked = Program.g_SMSAuth[i].In1_Inac_Enable;
            _chkInput2Inactive[i].Checked = Program.g_SMSAuth[i].In2_Inac_Enable;
            _chkInput3Inactive[i].Checked = Program.g_SMSAuth[i].In3_Inac_Enable;

            _chkLowExtPower[i].Checked = Program.g_SMSAuth[i].Low_External_Power_Enable;
            _chkExtPowerOn[i].Checked = Program.g_SMSAuth[i].External_Power_On_Enable;
            _chkExtPowerOff[i].Checked = Program.g_SMSAuth[i].External_Power_Off_Enable;
            _chkGPSAntennaCut[i].Checked = Program.g_SMSAuth[i].GPS_Antenna_Cut_Enable;
            _chkImpact[i].Checked = Program.g_SMSAuth[i].Impact_Enable;
            _chkTowAlarm[i].Checked = Program.g_SMSAuth[i].Tow_Alarm_Enable;
            _chkPressInput2ToCall[i].Checked = Program.g_SMSAuth[i].In2_Call_Enable;
            _chkPressInput3ToCall[i].Checked = Program.g_SMSAuth[i].In3_Call_Enable;
        }

        /// <summary>
        /// GPRS has one global settings object and one set of checkboxes, with no index. Values
        /// only flow from the model to the UI.
        /// </summary>
        private void loadGPRSAuth()
        {
            chkGPRSSOSAlarm.Checked = Program.g_GPRSAuth.SOS_Enable;
            chkGPRSInput2Active.Checked = Program.g_GPRSAuth.In2_Enable;
            chkGPRSInput3Active.Checked = Program.g_GPRSAuth.In3_Enable;
            chkGPRSInput1Inctive.Checked = Program.g_GPRSAuth.In1_Inac_Enable;
            chkGPRSInput2Inctive.Checked = Program.g_GPRSAuth.In2_Inac_Enable;
            chkGPRSInput3Inctive.Checked = Program.g_GPRSAuth.In3_Inac_Enable;

            chkGPRSExtPowerLow.Checked = Program.g_GPRSAuth.Low_External_Power_Enable;
            chkGPRSExtPowerOn.Checked = Program.g_GPRSAuth.External_Power_On_Enable;
            chkGPRSExtPowerOff.Checked = Program.g_GPRSAuth.External_Power_Off_Enable;
            chkGPRSGPSAntennaCut.Checked = Program.g_GPRSAuth.GPS_Antenna_Cut_Enable;
            chkGPRSSpeedingAlarm.Checked = Program.g_GPRSAuth.Speeding_Enable;
            chkGPRSPowerLowAlarm.Checked = Program.g_GPRSAuth.Low_Battery_Enable;
            chkGPRSEnterBlindAlarm.Checked = Program.g_GPRSAuth.No_GPS_Signal_Enable;
            chkGPRSExitBlindAlarm.Checked = Program.g_GPRSAuth.Get_GPS_Signal_Enable;
            chkGPRSEnterSleepAlarm.Checked = Program.g_GPRSAuth.Enter_Sleep_Enable;
            chkGPRSExitSleepAlarm.Checked = Program.g_GPRSAuth.Exit_Sleep_Enable;
            chkGPRSDistanceReport.Checked = Program.g_GPRSAuth.Distance_Interval_Report_Enable;
            chkGPRSHeartbeat.Checked = Program.g_GPRSAuth.Heartbeat_Report_Enable;
            chkGPRSHeadingChange.Checked = Program.g_GPRSAuth.Heading_Change_Report_Enable;
            chkGPRSRebootReport.Checked = Program.g_GPRSAuth.Device_Reboot_Enable;

            chkGPRSEnterGeoFence.Checked = Program.g_GPRSAuth.Enter_Geo_Fence_Enable;
            chkGPRSExitGeoFence.Checked = Program.g_GPRSAuth.Exit_Geo_Fence_Enable;
            chkGPRSTowAlarm.Checked = Program.g_GPRSAuth.Tow_Alarm_Enable;
            chkGPRSImpact.Checked = Program.g_GPRSAuth.Impact_Enable;
            // The GPRS set has heartbeat, heading-change and RFID flags that the per-phone SMS set
            // does not load.
            chkGPRSRFID.Checked = Program.g_GPRSAuth.RFID_Enable;
        }

        /// <summary>
        /// Same one-way copy for photo triggers. As with SMS, the input 1 active box is bound to
        /// SOS_Enable.
        /// </summary>
        private void loadPhotoAuth()
        {
            chkPhotoSpeedingAlarm.Checked = Program.g_PhotoAuth.Speeding_Enable;
            chkPhotoInput1Active.Checked = Program.g_PhotoAuth.SOS_Enable;
            chkPhotoInput2Active.Checked = Program.g_PhotoAuth.In2_Enable;
            chkPhotoInput3Active.Checked = Program.g_PhotoAuth.In3_Enable;
            chkPhotoInput1Inactive.Checked = Program.g_PhotoAuth.In1_Inac_Enable;
            chkPhotoInput2Inactive.Checked = Program.g_PhotoAuth.In2_Inac_Enable;
            chkPhotoInput3Inactive.Checked = Program.g_PhotoAuth.In3_Inac_Enable;

            chkPhotoExternalPowerOn.Checked = Program.g_PhotoAuth.External_Power_On_Enable;
            chkPhotoEnterAlarm.Checked = Program.g_PhotoAuth.Enter_Geo_Fence_Enable;
            chkPhotoExitAlarm.Checked = Program.g_PhotoAuth.Exit_Geo_Fence_Enable;
            chkPhotoGPSCut.Checked = Program.g_PhotoAuth.GPS_Antenna_Cut_Enable;
            chkPhotoImpact.Checked = Program.g_PhotoAuth.Impact_Enable;
            chkPhotoTowAlarm.Checked = Program.g_PhotoAuth.Tow_Alarm_Enable;
            chkPhotoRFID.Checked = Program.g_PhotoAuth.RFID_Enable;
        }

        #region Address

        /// <summary>
        /// Record layout: bytes 0-3 longitude, 4-7 latitude (Int32 in millionths of a degree), 8-11
        /// radius, byte 12 alarm flags, byte 13 a name-encoding flag. These are read with
        /// BitConverter directly, without reverseBytes.
        /// </summary>
        public void addGeoFence(byte[] data, int geoindex)
        {
            Int32 latitudeInt = BitConverter.ToInt32(data, 4);
            Int32 longitudeInt = BitConverter.ToInt32(data, 0);
            // Example: 22543210 becomes 22.543210 degrees. A value of -1 is treated as erased and
            // becomes 0.
            double latitude = latitudeInt == -1 ? 0 : latitudeInt / 1000000d;
            double longitude = longitudeInt == -1 ? 0 : longitudeInt / 1000000d;
            // An erased (0xFFFFFFFF, read as -1) or out-of-range coordinate is zeroed. If both end
            // up 0, the slot is treated as empty below.
            if (longitude > 180 || longitude < -180) longitude = 0;
            if (latitude > 90 || latitude < -90) latitude = 0;
            string lgo = longitude.ToString("##0.000000");
            string lao = latitude.ToString("#0.000000");

            UInt32 radius = BitConverter.ToUInt32(data, 8);
            byte geoflags = data[12];
            // Bit 0 enables the enter alarm and bit 1 the exit alarm; for example, flags 0x03
            // enable both.
            bool inalarm = Convert.ToBoolean(geoflags & 0x01);
            bool outalarm = Convert.ToBoolean(geoflags & 0x02);
            bool unicodename = Convert.ToBoolean(data[13]);

            // The slot gets a new object, so whatever it held before is replaced, and the name
            // starts empty.
            Program.g_GeoFence[geoindex] = new ClsGeoFence();
            Program.g_GeoFence[geoindex].Latitude = latitude;
            Program.g_GeoFence[geoindex].Longitude = longitude;
            Program.g_GeoFence[geoindex].InAlarm = inalarm;
            Program.g_GeoFence[geoindex].OutAlarm = outalarm;
            Program.g_GeoFence[geoindex].isUnicodeName = false;
            Program.g_GeoFence[geoindex].Radius = radius;
            Program.g_GeoFence[geoindex].GeoFenceName = "";

            // For a non-empty slot a row is added to both the SMS and GPRS panels, and the slot is
            // marked as present in both.
            if (longitude != 0 || latitude != 0)//not a blankgeo
            {
                autoAddGeoFence(tabpanelSMSMain, Program.g_GeoFence[geoindex], geoindex);
                autoAddGeoFence(tabpanGPRSAuth, Program.g_GeoFence[geoindex], geoindex);

                Program.g_GeoFence[geoindex].inSetSMS = true;
                Program.g_GeoFence[geoindex].inSetGPRS = true;
            }
            else
            {
                // An empty slot gets no row and is marked absent from both sets.
                Program.g_GeoFence[geoindex].inSetSMS = false;
                Program.g_GeoFence[geoindex].inSetGPRS = false;
            }

        }

        #endregion


    }
}
