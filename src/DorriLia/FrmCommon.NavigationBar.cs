/*
 * Checks the text of event inputs, builds and fills the geofence panels, collects which event rows
 * are ticked, queues reads of event parameters, converts device text, and runs the custom top bar
 * and tab pictures. Geofence panels are laid out two per row in tabPnlGeoFence and are found again
 * by control name. A panel must exist before SetGeoFence fills it, which AddGeoFenceAndSetData
 * ensures by creating the panel first. Decoded fences go into Program.g_GeoFence, and
 * SetGeoFenceBy_g_GeoFence copies them back onto their panels. currentType records the selected
 * tab; every hover, leave, click and refresh handler reads it to decide whether a tab picture
 * shows its plain image or its selected image.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;

using DataStructure;
using DorriLia.SerialPort;
using DorriLia.Resources;
using System.Text.RegularExpressions;

namespace DorriLia
{
    public partial class FrmCommon : Form
    {
        /// <summary>
        /// Returns false only when the device type is one of the listed ones and some existing
        /// input fails the pattern after trimming. A box that is null is skipped. Once a box fails,
        /// canSet is false and the "&amp;&amp; canSet" guard skips every later test, so the first
        /// failing box decides the result. For example, " 12_a " trims to "12_a" and passes, while
        /// "12.5" fails on the dot and ends the checks.
        /// </summary>
        private bool ValidAllTextInput(){
            bool canSet = true;
            // Only these eight device types have their inputs checked. For any other type the
            // whole block is skipped and the method returns true without looking at a box.
            if (Program.g_devicetype == EnumDeviceTypeForMM.MVT600
               || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A
               || Program.g_devicetype == EnumDeviceTypeForMM.T1
               || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A1
               || Program.g_devicetype == EnumDeviceTypeForMM.MVT600A2
               || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Jalneria
               || Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro
               || Program.g_devicetype == EnumDeviceTypeForMM.MVT100
                )
            {
                // The pattern allows letters, digits, hyphen, underscore and space. It is anchored
                // at both ends and uses "*", so an empty box, or one holding only spaces that trim
                // to empty, passes. Inner spaces also pass, as in "a b". Any other character
                // fails, such as a dot, a comma, a plus sign or a letter with an accent.
                Regex num = new Regex(@"^[-_0-9a-zA-Z ]*$");
                //SOS
                if (_txtSOSAlarm != null && canSet)
                {
                    // Every block below has the same shape: a null check, the canSet guard, then
                    // the pattern test on the trimmed Text. Adding a new input means copying this
                    // block with the new control name.
                    canSet &= num.IsMatch(_txtSOSAlarm.Text.Trim());
                }
                //Input2
                if (_txtInput2Active != null && canSet)
                {
                    canSet &= num.IsMatch(_txtInput2Active.Text.Trim());
                }
                //Input3
                if (_txtInput3Active != null && canSet)
                {
                    canSet &= num.IsMatch(_txtInput3Active.Text.Trim());
                }
                //Input4
                if (_txtInput4Active != null && canSet)
                {
                    canSet &= num.IsMatch(_txtInput4Active.Text.Trim());
                }
                //Input5
                if (_txtInput5Active != null && canSet)
                {
                    canSet &= num.IsMatch(_txtInput5Active.Text.Trim());
                }
                //input1_OFF
                if (_txtInput1Inactive != null && canSet)
                {
                    canSet &= num.IsMatch(_txtInput1Inactive.Text.Trim());
                }
                //input2_OFF
                if (_txtInput2Inactive != null && canSet)
                {
                    canSet &= num.IsMatch(_txtInput2Inactive.Text.Trim());
                }
                //input3_OFF
                if (_txtInput3Inactive != null && canSet)
                {
                    canSet &= num.IsMatch(_txtInput3Inactive.Text.Trim());
                }
                //input4_OFF
                if (_txtInput4Inactive != null && canSet)
                {
                    canSet &= num.IsMatch(_txtInput4Inactive.Text.Trim());
                }
                //input5_OFF
                if (_txtInput5Inactive != null && canSet)
                {
                    canSet &= num.IsMatch(_txtInput5Inactive.Text.Trim());
                }
                //Low Battery
                if (_txtLowBattery != null && canSet)
                {
                    canSet &= num.IsMatch(_txtLowBattery.Text.Trim());
                }
                //Low Ext Power
                if (_txtLowExtPower != null && canSet)
                {
                    canSet &= num.IsMatch(_txtLowExtPower.Text.Trim());
                }
                //Speed Alarm
                if (_txtSpeeding != null && canSet)
                {
                    canSet &= num.IsMatch(_txtSpeeding.Text.Trim());
                }
                //Reboot
                if (_txtReboot != null && canSet)
                {
                    canSet &= num.IsMatch(_txtReboot.Text.Trim());
                }
                //in geo fence
                if (_txtEnterGeoFence != null && canSet)
                {
                    canSet &= num.IsMatch(_txtEnterGeoFence.Text.Trim());
                }
                //out geo fence
                if (_txtExitGeoFence != null && canSet)
                {
                    canSet &= num.IsMatch(_txtExitGeoFence.Text.Trim());
                }
                //Ext Power On
                if (_txtExtPowerOn != null && canSet)
                {
                    canSet &= num.IsMatch(_txtExtPowerOn.Text.Trim());
                }
                //Ext Power Off
                if (_txtExtPowerOff != null && canSet)
                {
                    canSet &= num.IsMatch(_txtExtPowerOff.Text.Trim());
                }
                //Ext Power Off
                if (_txtExtPowerOff != null && canSet)
                {
                    canSet &= num.IsMatch(_txtExtPowerOff.Text.Trim());
                }
                //Vibration Still
                if (_txtStill != null && canSet)
                {
                    canSet &= num.IsMatch(_txtStill.Text.Trim());
                }
                //Vibration Move
                if (_txtMove != null && canSet)
                {
                    canSet &= num.IsMatch(_txtMove.Text.Trim());
                }
                //Vibration FallDown
                if (_txtFallDown != null && canSet)
                {
                    canSet &= num.IsMatch(_txtFallDown.Text.Trim());
                }
                //Vibration Install
                if (_txtInstall != null && canSet)
                {
                    canSet &= num.IsMatch(_txtInstall.Text.Trim());
                }
                //Vibration DropOff
                if (_txtDropOff != null && canSet)
                {
                    canSet &= num.IsMatch(_txtDropOff.Text.Trim());
                }
                //Events Jamming GSM 
                if (_txtGSMJamming != null && canSet)
                {
                    canSet &= num.IsMatch(_txtGSMJamming.Text.Trim());
                }
                //Events No Jamming GSM 
                if (_txtGSMNOJamming != null && canSet)
                {
                    canSet &= num.IsMatch(_txtGSMNOJamming.Text.Trim());
                }
                //Events Enter GPS Blind Zone 
                if (_txtEnterGPSBlind != null && canSet)
                {
                    canSet &= num.IsMatch(_txtEnterGPSBlind.Text.Trim());
                }
                //Events Exit GPS Blind Zone 
                if (_txtExitGPSBlind != null && canSet)
                {
                    canSet &= num.IsMatch(_txtExitGPSBlind.Text.Trim());
                }
                //Events Enter Sleep Mode
                if (_txtEnterSleep != null && canSet)
                {
                    canSet &= num.IsMatch(_txtEnterSleep.Text.Trim());
                }
                //Events Exit Sleep Mode 
                if (_txtExitSleep != null && canSet)
                {
                    canSet &= num.IsMatch(_txtExitSleep.Text.Trim());
                }
                //Events GPS Antenna Cut
                if (_txtGPSAntennaCut != null && canSet)
                {
                    canSet &= num.IsMatch(_txtGPSAntennaCut.Text.Trim());
                }
                //GPRS Reboot
                if (_chkGPRSReboot !=null && canSet)
                {
                    canSet &= num.IsMatch(_chkGPRSReboot.Text.Trim());
                }
                //Heartbeat Packet
                if (_txtHeartbeat != null && canSet)
                {
                    canSet &= num.IsMatch(_txtHeartbeat.Text.Trim());
                }
                //Angle Change
                if (_txtHeadingChange != null && canSet)
                {
                    canSet &= num.IsMatch(_txtHeadingChange.Text.Trim());
                }
                //Distance
                if (_txtDistance != null && canSet)
                {
                    canSet &= num.IsMatch(_txtDistance.Text.Trim());
                }
                //Events Tow Alarm 
                if (_txtTowAlarm != null && canSet)
                {
                    canSet &= num.IsMatch(_txtTowAlarm.Text.Trim());
                }
                //Events RFID
                if (_txtRFID != null && canSet)
                {
                    canSet &= num.IsMatch(_txtRFID.Text.Trim());
                }
                //High Temperature Alarm
                if (_txtHighTemperature != null && canSet)
                {
                    canSet &= num.IsMatch(_txtHighTemperature.Text.Trim());
                }
                //Low Temperature Alarm
                if (_txtLowTemperature != null && canSet)
                {
                    canSet &= num.IsMatch(_txtLowTemperature.Text.Trim());
                }
                //Time Event
                if (_txtTimeInterval != null && canSet)
                {
                    canSet &= num.IsMatch(_txtTimeInterval.Text.Trim());
                }
                //Steal oil
                if (_txtOilSteal != null && canSet)
                {
                    canSet &= num.IsMatch(_txtOilSteal.Text.Trim());
                }
                //Add oil
                if (_txtOilAdd != null && canSet)
                {
                    canSet &= num.IsMatch(_txtOilAdd.Text.Trim());
                }
                //Low Fuel
                if (_txtLowFuel != null && canSet)
                {
                    canSet &= num.IsMatch(_txtLowFuel.Text.Trim());
                }
                //High Fuel
                if (_txtHighFuel != null && canSet)
                {
                    canSet &= num.IsMatch(_txtHighFuel.Text.Trim());
                }
                //Steel Oil
                if (_txtOilSteal != null && canSet)
                {
                    canSet &= num.IsMatch(_txtOilSteal.Text.Trim());
                }
                //Add Oil
                if (_txtOilAdd != null && canSet)
                {
                    canSet &= num.IsMatch(_txtOilAdd.Text.Trim());
                }
                //Arm
                if (_txtArm != null && canSet)
                {
                    canSet &= num.IsMatch(_txtArm.Text.Trim());
                }
                //Disarm
                if (_txtDisarm != null && canSet)
                {
                    canSet &= num.IsMatch(_txtDisarm.Text.Trim());
                }
                //Steal
                if (_txtSteal != null && canSet)
                {
                    canSet &= num.IsMatch(_txtSteal.Text.Trim());
                }
                //Engine On 68S
                if (_txtIgnitionOn68S != null && canSet)
                {
                    canSet &= num.IsMatch(_txtIgnitionOn68S.Text.Trim());
                }
                //Engine Off 68S
                if (_txtIgnitionOff68S != null && canSet)
                {
                    canSet &= num.IsMatch(_txtIgnitionOff68S.Text.Trim());
                }
                //Total Drive 10H
                if (_txtTotalDrive10H != null && canSet)
                {
                    canSet &= num.IsMatch(_txtTotalDrive10H.Text.Trim());
                }
                //Speeding 30S
                if (_txtSpeeding30S != null && canSet)
                {
                    canSet &= num.IsMatch(_txtSpeeding30S.Text.Trim());
                }
                //Sudden Acc & Dec
                if (_txtSlowDownAcc != null && canSet)
                {
                    canSet &= num.IsMatch(_txtSlowDownAcc.Text.Trim());
                }
                //Hard Acceleration 
                if (_txtHardAcc != null && canSet)
                {
                    canSet &= num.IsMatch(_txtHardAcc.Text.Trim());
                }
                //Engine Over Speed
                if (_txtEngineOverRPM != null && canSet)
                {
                    canSet &= num.IsMatch(_txtEngineOverRPM.Text.Trim());
                }
                //Engine Over Speed Back
                if (_txtEngineOverRPMBack != null && canSet)
                {
                    canSet &= num.IsMatch(_txtEngineOverRPMBack.Text.Trim());
                }
                //Long time don't turn off
                if (_txtParkingNotTurnOff != null && canSet)
                {
                    canSet &= num.IsMatch(_txtParkingNotTurnOff.Text.Trim());
                }
                //Long time don't turn off Back
                if (_txtParkingNotTurnOffBack != null && canSet)
                {
                    canSet &= num.IsMatch(_txtParkingNotTurnOffBack.Text.Trim());
                }
                //Fatigue Driving
                if (_txtFatigueDriving != null && canSet)
                {
                    canSet &= num.IsMatch(_txtFatigueDriving.Text.Trim());
                }
                //Fatigue Driving back
                if (_txtFatigueDrivingBack != null && canSet)
                {
                    canSet &= num.IsMatch(_txtFatigueDrivingBack.Text.Trim());
                }
                //Coolant Temperature too high
                if (_txtCoolantTemperature != null && canSet)
                {
                    canSet &= num.IsMatch(_txtCoolantTemperature.Text.Trim());
                }
                //Speeding back
                if (_txtSpeedingBack != null && canSet)
                {
                    canSet &= num.IsMatch(_txtSpeedingBack.Text.Trim());
                }
                //Maintenance Reminder 
                if (_txtMaintenanceReminder != null && canSet)
                {
                    canSet &= num.IsMatch(_txtMaintenanceReminder.Text.Trim());
                }
                //Fault/Diagnostic
                if (_txtFaultAlarm != null && canSet)
                {
                    canSet &= num.IsMatch(_txtFaultAlarm.Text.Trim());
                }
                //Ready State
                if (_txtReadyState != null && canSet)
                {
                    canSet &= num.IsMatch(_txtReadyState.Text.Trim());
                }
                //Diagnostic
                if (_txtDiagnostic != null && canSet)
                {
                    canSet &= num.IsMatch(_txtDiagnostic.Text.Trim());
                }
                //High Fuel Temperature 
                if (_txtHighFuelTC68 != null && canSet)
                {
                    canSet &= num.IsMatch(_txtHighFuelTC68.Text.Trim());
                }
                //Low Fuel Temperature 
                if (_txtLowFuelTC68 != null && canSet)
                {
                    canSet &= num.IsMatch(_txtLowFuelTC68.Text.Trim());
                }
                //Ignition On
                if (_txtIgnitionOn != null && canSet)
                {
                    canSet &= num.IsMatch(_txtIgnitionOn.Text.Trim());
                }
                //Ignition Off
                if (_txtIgnitionOff != null && canSet)
                {
                    canSet &= num.IsMatch(_txtIgnitionOff.Text.Trim());
                }
                //Start
                if (_txtStarting != null && canSet)
                {
                    canSet &= num.IsMatch(_txtStarting.Text.Trim());
                }
                //Stop
                if (_txtStop != null && canSet)
                {
                    canSet &= num.IsMatch(_txtStop.Text.Trim());
                }
                
            }
            
            // true here means either that every existing box passed or that the device type needed
            // no check.
            return canSet;
        }

        /// <summary>
        /// geo fence panel set
        /// </summary>
        /// <param name="tpanel"></param>
        /// <param name="index"></param>
        /// <param name="row"></param>
        /// <param name="colum"></param>
        /// <returns></returns>
        private Panel AddGeoFence(TableLayoutPanel tpanel, int index, int row, int colum)
        {
            //add row style by index and row
            tpanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            // Every call adds one more 90-pixel absolute row style, whatever row is passed. Two
            // fences share a row, one in column 0 and one in column 1, so each table row gets two
            // styles. TableLayoutPanel applies styles by their position in the RowStyles list, not
            // by the row argument.
            Label lblIndex = new Label();
            lblIndex.Left = 20;
            lblIndex.Top = 5;
            // The label shows the index as 1-based, so index 0 shows "1". SetGeoFence and
            // SetGeoFenceBy_g_GeoFence read this text back and subtract 1.
            lblIndex.Text = (index + 1).ToString();
            lblIndex.AutoSize = true;
            // lblIndex, chkEnter, chkExit, txtLatitude, txtLongitude, numRadius and
            // panGeoContainer are the names that SetGeoFence and SetGeoFenceBy_g_GeoFence pass to
            // Controls.Find. Renaming any of them makes those lookups return empty arrays.
            lblIndex.Name = "lblIndex";
            CheckBox chkInAlarm = new CheckBox();
            chkInAlarm.AutoSize = false;
            chkInAlarm.Left = 55;
            chkInAlarm.Top = 5;
            chkInAlarm.Width = 80;
            chkInAlarm.Text = WinFormResource.EnterAlarm;
            chkInAlarm.Name = "chkEnter";
            CheckBox chkOutAlarm = new CheckBox();
            chkOutAlarm.AutoSize = false;
            chkOutAlarm.Left = 55;
            chkOutAlarm.Top = 25;
            chkOutAlarm.Width = 80;
            chkOutAlarm.Text = WinFormResource.ExitAlarm;
            chkOutAlarm.Name = "chkExit";
            Label lblLatitude = new Label();
            lblLatitude.Left = 135;
            lblLatitude.Top = 8;
            lblLatitude.Text = WinFormResource.Latitude;
            lblLatitude.AutoSize = true;
            LatLongTextBox txtLatitude = new LatLongTextBox();
            // Only the latitude box sets IsLat to true; the longitude box below is the same type
            // but leaves the property alone.
            txtLatitude.IsLat = true;
            txtLatitude.Left = 200;
            txtLatitude.Top = 5;
            txtLatitude.Width=80;
            // A new box starts at zero written with six decimals, "0.000000" under a culture that
            // uses a dot, so a fence that is never loaded shows zero coordinates.
            txtLatitude.Text = 0d.ToString("##0.000000");
            txtLatitude.Name = "txtLatitude";
            Label lblLongitude = new Label();
            lblLongitude.Left = 135;
            lblLongitude.Top = 28;
            lblLongitude.AutoSize = true;
            lblLongitude.Text = WinFormResource.Longitude;
            // The variable is typed as TextBox but holds a LatLongTextBox, which is why IsLat
            // cannot be set through it.
            TextBox txtLongitude = new LatLongTextBox();
            txtLongitude.Left = 200;
            txtLongitude.Top = 25;
            txtLongitude.Width = 80;
            txtLongitude.Text = 0d.ToString("##0.000000");
            txtLongitude.Name = "txtLongitude";
            Label lblRadius = new Label();
            lblRadius.Left = 135;
            lblRadius.Top = 50;
            lblRadius.AutoSize = true;
            lblRadius.Text = WinFormResource.Radius;
            NumericUpDown numRadius = new NumericUpDown();
            numRadius.Left = 200;
            numRadius.Top = 50;
            numRadius.Width = 70;
            // The range 0 to uint.MaxValue covers every radius that SetGeoFence can decode as a
            // UInt32. Setting NumericUpDown.Value outside Minimum and Maximum throws
            // ArgumentOutOfRangeException, so a narrower range would break loading.
            numRadius.Maximum = uint.MaxValue;
            numRadius.Minimum = 0;
            numRadius.Value = 0;
            numRadius.Name = "numRadius";
            Button btnMap = new Button();
            btnMap.Location = new System.Drawing.Point(50, 50);
            btnMap.AutoSize = true;
            btnMap.Text = WinFormResource.MapShowSelect;
            // The zero-based fence index travels in Tag, so the one shared click handler can tell
            // which fence's button was pressed.
            btnMap.Tag = index;
            btnMap.Click += new EventHandler(ButtonGeoMap_click);
            Panel pnlContainer = new Panel();
            // Docked to the top of its table cell, the panel takes the cell's width and keeps its
            // own height.
            pnlContainer.Dock = DockStyle.Top;
            pnlContainer.Controls.Add(lblIndex);
            pnlContainer.Controls.Add(chkInAlarm);
            pnlContainer.Controls.Add(chkOutAlarm);
            pnlContainer.Controls.Add(lblLatitude);
            pnlContainer.Controls.Add(txtLatitude);
            pnlContainer.Controls.Add(lblLongitude);
            pnlContainer.Controls.Add(txtLongitude);
            pnlContainer.Controls.Add(lblRadius);
            pnlContainer.Controls.Add(numRadius);
            pnlContainer.Controls.Add(btnMap);
            pnlContainer.Name = "panGeoContainer";
            // The panel goes into the cell given by colum and row, and the caller gets it back.
            // DynamicAddGeoFenceControl checks that cell first, so it does not add a second panel
            // there.
            tpanel.Controls.Add(pnlContainer, colum, row);
            return pnlContainer;
        }

        /// <summary>
        /// geofence control
        /// </summary>
        /// <param name="feoFenceCount"></param>
        private void DynamicAddGeoFence(int feoFenceCount)
        {
            // Lays out feoFenceCount panels two per row: an even index goes to column 0, an odd
            // index to column 1, and the row is index / 2. For example, index 5 lands in column 1,
            // row 2. A count of zero or less adds nothing.
            int colum = 0;
            int row = 0;
            // Suspending layout while the panels are added lets the table lay itself out once, at
            // ResumeLayout, instead of after every panel.
            tabPnlGeoFence.SuspendLayout();
            for (int i = 0; i < feoFenceCount; i++)
            {
                colum = i % 2 == 0 ? 0:1;
                row = i / 2;
                AddGeoFence(tabPnlGeoFence, i, row, colum);
            }
            tabPnlGeoFence.ResumeLayout();
        }

        /// <summary>
        /// 增加并设置geofence
        /// </summary>
        /// <param name="index"></param>
        /// <param name="data"></param>
        private void AddGeoFenceAndSetData(int index, byte[] data)
        {
            // The block length is stored globally before it is checked, so a block with any other
            // length still updates Program.g_deviceEEP2GeoFenceLen.
            Program.g_deviceEEP2GeoFenceLen = data.Length;
            // Only 16 or 40 byte blocks, the lengths SetGeoFence decodes, add a panel.
            if (data.Length == 16 || data.Length == 40)
            {
                // The panel is created if needed before SetGeoFence runs, because SetGeoFence
                // looks the panel up by name and indexes into what it finds.
                DynamicAddGeoFenceControl(index);
                SetGeoFence(data, index);
            }
            else
            {
                
            }
        }

        /// <summary>
        /// Uses the same two-per-row mapping as DynamicAddGeoFence, so index 3 goes to column 1,
        /// row 1. It adds a panel only when that cell is empty, so calling it again for the same
        /// index leaves a single panel.
        /// </summary>
        private void DynamicAddGeoFenceControl(int index)
        {
            tabPnlGeoFence.SuspendLayout();
            int colum = index % 2 == 0 ? 0 : 1;
            int row = index / 2;
            Control con = tabPnlGeoFence.GetControlFromPosition(colum, row);
            if (con == null) AddGeoFence(tabPnlGeoFence, index, row, colum);
            tabPnlGeoFence.ResumeLayout();
        }

        /// <summary>
        /// Decodes one fence block of 16 or 40 bytes into Program.g_GeoFence[geoindex] and shows it
        /// on that fence's panel. Any other length leaves every field at zero or false. The array
        /// slot and the panel must both exist, or the indexing below throws.
        /// </summary>
        public void SetGeoFence(byte[] data, int geoindex)
        {
            double longitude = 0;
            double latitude = 0;
            if (data.Length == 16)
            {
                // In a 16-byte block, longitude is a 32-bit integer at offset 0 and latitude one
                // at offset 4, both in millionths of a degree. BitConverter reads them in the
                // machine's byte order. For example, a raw value of 113934530 becomes 113.934530.
                int rLng = BitConverter.ToInt32(data, 0);
                int rLat = BitConverter.ToInt32(data, 4);
                longitude = (double)rLng / 1000000;
                latitude = (double)rLat / 1000000;
            }
            else if (data.Length == 40)
            {
                // A 40-byte block is read only when byte 16 equals 1. Longitude is then at offset
                // 17, latitude at 21 and the radius at 25. If byte 16 has any other value, the
                // coordinates, radius and flags all stay zero or false.
                if (data[16] == 1)
                {
                    int rLng = BitConverter.ToInt32(data, 17);
                    int rLat = BitConverter.ToInt32(data, 21);
                    longitude = (double)rLng / 1000000;
                    latitude = (double)rLat / 1000000;
                }
            }

            // A coordinate outside its range is reset to zero on its own, so a longitude of 200.5
            // becomes 0 while a valid latitude is kept.
            if (longitude > 180 || longitude < -180) longitude = 0;
            if (latitude > 90 || latitude < -90) latitude = 0;

            var lngStr = longitude.ToString("##0.000000");
            var latStr = latitude.ToString("#0.000000");

            uint radius = 0;
            bool bit13 = false;
            bool bit15 = false;
            bool bit16 = false;
            if (data.Length == 16)
            {
                // In the 16-byte form the radius is an unsigned 32-bit value at offset 8. Bit 0 of
                // byte 12 sets bit13, which becomes InAlarm, and bit 1 sets bit15, which becomes
                // OutAlarm. Any nonzero byte 13 sets bit16.
                radius = BitConverter.ToUInt32(data, 8);
                byte temp = data[12];
                bit13 = Convert.ToBoolean(temp & 0x01);
                bit15 = Convert.ToBoolean(temp & 0x02);
                bit16 = Convert.ToBoolean(data[13]);
            }
            else if (data.Length == 40)
            {
                if (data[16] == 1)
                { 
                    radius = BitConverter.ToUInt32(data, 25);
                    // In the 40-byte form the flags come from byte 3 instead, using masks 0x08,
                    // 0x20 and 0x40. For example, byte 3 = 0x28 gives bit13 and bit15 true and
                    // bit16 false. Convert.ToBoolean turns any nonzero masked value into true.
                    byte temp = data[3];
                    bit13 = Convert.ToBoolean(temp & 0x08);
                    bit15 = Convert.ToBoolean(temp & 0x20);
                    bit16 = Convert.ToBoolean(temp & 0x40);
                }
            }
            // The slot is replaced with a new object rather than updated. The name is cleared and
            // isUnicodeName is set to false on every load, whatever the slot held before.
            Program.g_GeoFence[geoindex] = new ClsGeoFence();
            Program.g_GeoFence[geoindex].Latitude = latitude;
            Program.g_GeoFence[geoindex].Longitude = longitude;
            Program.g_GeoFence[geoindex].InAlarm = bit13;
            Program.g_GeoFence[geoindex].OutAlarm = bit15;
            Program.g_GeoFence[geoindex].isUnicodeName = false;
            Program.g_GeoFence[geoindex].Radius = radius;
            Program.g_GeoFence[geoindex].GeoFenceName = "";
            // The SMS and GPRS flags are set to true only when at least one coordinate is nonzero.
            // A fence at 0,0 leaves them as the new object made them.
            if (longitude != 0 || latitude != 0)
            {
                Program.g_GeoFence[geoindex].inSetSMS = true;
                Program.g_GeoFence[geoindex].inSetGPRS = true;
            }
            // The panel is taken by position in the Find result, so the panels must be found in
            // index order and there must be more than geoindex of them. Unlike
            // SetGeoFenceBy_g_GeoFence, this method does not check the length first.
            Control[] ctlsContent = tabPnlGeoFence.Controls.Find("panGeoContainer", true);
            var ctlContent = ctlsContent[geoindex] as Panel;
            Control[] numRadius = ctlContent.Controls.Find("numRadius", true);
            Control[] lblIndexs = ctlContent.Controls.Find("lblIndex", true);
            Control[] txtLatitudes = ctlContent.Controls.Find("txtLatitude", true);
            Control[] txtLongitudes = ctlContent.Controls.Find("txtLongitude", true);
            Control[] chkEnters = ctlContent.Controls.Find("chkEnter", true);
            Control[] chkExits = ctlContent.Controls.Find("chkExit", true);

            // The values come back out of g_GeoFence, so the panel shows exactly what was stored.
            // The coordinates are written with the double's default ToString, not the six-decimal
            // format, so 22.5 appears as "22.5". The uint radius converts to the decimal that
            // NumericUpDown.Value needs.
            var radiusString = Program.g_GeoFence[geoindex].Radius;
            var latitudeString = Program.g_GeoFence[geoindex].Latitude;
            var longitudeString = Program.g_GeoFence[geoindex].Longitude;
            var inalarms = Program.g_GeoFence[geoindex].InAlarm;
            var outalarms = Program.g_GeoFence[geoindex].OutAlarm;
            int g_index = Convert.ToInt32((lblIndexs[0] as Label).Text)-1;

            (numRadius[0] as NumericUpDown).Value = radiusString;
            (txtLatitudes[0] as TextBox).Text = latitudeString.ToString();
            (txtLongitudes[0] as TextBox).Text = longitudeString.ToString();
            (chkEnters[0] as CheckBox).Checked = inalarms;
            (chkExits[0] as CheckBox).Checked = outalarms;
        }

        /// <summary>
        /// Copies an existing Program.g_GeoFence entry onto its panel, with no decoding. It does
        /// nothing when fewer than geoindex + 1 panels exist. Coordinates are written with six
        /// decimals, so 22.5 shows as "22.500000".
        /// </summary>
        public void SetGeoFenceBy_g_GeoFence(int geoindex)
        {
            Control[] ctlsContent = tabPnlGeoFence.Controls.Find("panGeoContainer", true);
            // This length check is what makes the method safe to call before all the panels have
            // been built.
            if (ctlsContent.Length > geoindex)
            {
                var ctlContent = ctlsContent[geoindex] as Panel;
                Control[] numRadius = ctlContent.Controls.Find("numRadius", true);
                Control[] lblIndexs = ctlContent.Controls.Find("lblIndex", true);
                Control[] txtLatitudes = ctlContent.Controls.Find("txtLatitude", true);
                Control[] txtLongitudes = ctlContent.Controls.Find("txtLongitude", true);
                Control[] chkEnters = ctlContent.Controls.Find("chkEnter", true);
                Control[] chkExits = ctlContent.Controls.Find("chkExit", true);

                var radiusString = Program.g_GeoFence[geoindex].Radius;
                var latitudeString = Program.g_GeoFence[geoindex].Latitude;
                var longitudeString = Program.g_GeoFence[geoindex].Longitude;
                var inalarms = Program.g_GeoFence[geoindex].InAlarm;
                var outalarms = Program.g_GeoFence[geoindex].OutAlarm;
                int g_index = Convert.ToInt32((lblIndexs[0] as Label).Text) - 1;
                (numRadius[0] as NumericUpDown).Value = radiusString;
                (txtLatitudes[0] as TextBox).Text = latitudeString.ToString("##0.000000");
                (txtLongitudes[0] as TextBox).Text = longitudeString.ToString("##0.000000");
                (chkEnters[0] as CheckBox).Checked = inalarms;
                (chkExits[0] as CheckBox).Checked = outalarms;
            }
        }

        /// <summary>
        /// Rebuilds two Hashtables keyed by row of tabpanAuth. eventNameDictional maps the row of
        /// each label named "eventName" to its text. eventDictional maps every row to whether any
        /// CheckBox in that row is checked, in columns 1 and up, either directly in the cell or as
        /// a direct child of the control there. Column 0 is not inspected.
        /// </summary>
        private void GetEventData()
        {
            eventDictional = new Hashtable();
            eventDictional.Clear();
            eventNameDictional = new Hashtable();
            eventNameDictional.Clear();
            int rowOfEventTypeStart = 400;
            string controlName = "eventName";
            Panel[] panels = new Panel[this.tabpanAuth.RowCount];
            Control[] controlNames = tabpanAuth.Controls.Find(controlName, true);
            foreach (Control con in controlNames)
            {
                // The key is the row of the label's parent in tabpanAuth. Hashtable.Add throws
                // ArgumentException if two such labels share a row.
                int row = tabpanAuth.GetRow((con as Label).Parent);
                eventNameDictional.Add(row, con.Text);
            }
            // The loop runs from 0 up to and including RowCount, so eventDictional gets a key for
            // each row and one for the index RowCount itself.
            for (int row = 0; row <= tabpanAuth.RowCount; row++)
            {
                bool isEventChecked = false;
                for (int column = 1; column < tabpanAuth.ColumnCount; column++)
                {
                    // The first checked box found in a row ends the scan of that row, and the row
                    // is recorded as true.
                    if (isEventChecked)
                        break;
                    Control control = tabpanAuth.GetControlFromPosition(column, row);
                    if (control != null)
                    {
                        if (control is CheckBox)
                        {
                            if ((control as CheckBox).Checked)
                            {
                                isEventChecked = true;
                            }
                        }
                        else if (control.HasChildren)
                        {
                            // Only the direct children of a cell's control are searched; a check
                            // box nested one level deeper is not seen.
                            foreach (Control con in control.Controls)
                            {
                                if (con is CheckBox)
                                {
                                    if ((con as CheckBox).Checked)
                                    {
                                        isEventChecked = true;
                                    }
                                }
                            }
                        }
                    }
                }
                eventDictional.Add(row, isEventChecked);
            }
        }

        /// <summary>
        /// 获取所有事件的控件
        /// </summary>
        private void GetAllEventControls()
        {
            // Appends every item of currentEventControlProperty to allEventControlProperty. The
            // target is neither cleared nor checked for duplicates, so calling this twice adds the
            // same items twice.
            foreach (var item in currentEventControlProperty)
            {
                allEventControlProperty.Add(item);
            }
        }

        /// <summary>
        ///  send command to read Event data
        /// </summary>
        private void SendReadEventData()
        {
            // Builds one read command for each EEP2 id in BackupEventControlProperty that
            // IdDictionary knows. The length comes from IdDictionary and the property is 0. An id
            // missing from IdDictionary gets no command.
            ArrayList Commands = new ArrayList();
            foreach (var item in BackupEventControlProperty)
            {
                EventProperty evp = (EventProperty)item;
                if (IdDictionary.ContainsKey(evp.EEP2id))
                {
                    ClsEEP2Struct cReadEEP2 = new ClsEEP2Struct();
                    cReadEEP2.EEP2ID = evp.EEP2id;
                    cReadEEP2.EEP2Len = (UInt16)IdDictionary[evp.EEP2id];
                    cReadEEP2.EEP2Property = 0;
                    // Whether a repeated id is dropped here depends on how ClsEEP2Struct defines
                    // Equals, because ArrayList.Contains compares items with it.
                    if (!Commands.Contains(cReadEEP2))
                    {
                        Commands.Add(cReadEEP2);
                    }
                }
            }
            // The whole list is handed over in one call, marked as a read and given 512 as its
            // last argument.
            Program.g_ClsDorriLiaCOM.addCommandListToBuffer(Commands, EnumReadWrite.Read, 512);
            // isSendingData is true only while sendCommandInBuffer runs and is set to false as
            // soon as it returns.
            Program.g_ClsDorriLiaCOM.isSendingData = true;
            Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            Program.g_ClsDorriLiaCOM.isSendingData = false;
        }

        /// <summary>
        /// The CN variants of T322, T322A and T322X take UTF-16 little-endian text, 2 bytes
        /// per character, so "AB" becomes 4 bytes. All other devices get ASCII, 1 byte per
        /// character, and any character outside ASCII becomes '?'.
        /// </summary>
        private byte[] GetDataByText(string text)
        {
            byte[] data;
            // Each CN sub-type counts only together with its own device type, so a T322 set to the
            // CN sub-type while the device type is T322A still gets ASCII.
            if ((Program.g_T322Type == EnumDeviceForT322Type.T322CN && Program.g_devicetype == EnumDeviceTypeForMM.T322) ||
                (Program.g_T322AType == EnumDeviceForT322AType.T322ACN && Program.g_devicetype == EnumDeviceTypeForMM.T322A) ||
                (Program.g_T322XType == EnumDeviceForT322XType.T322XCN && Program.g_devicetype == EnumDeviceTypeForMM.T322X))
            {
                data = System.Text.Encoding.Unicode.GetBytes(text);
            }
            else
            {
                data = System.Text.Encoding.ASCII.GetBytes(text);
            }
            return data;
        }

        /// <summary>
        /// Must use the same device test as GetDataByText. The listed CN variants decode as
        /// UTF-16 little-endian, all others as big-endian, so the same bytes read differently
        /// depending on the device.
        /// </summary>
        private string GetUniCodeStringByDeviceType(byte[] data, int start, int len)
        {
            string result = string.Empty;
            if ((Program.g_T322Type == EnumDeviceForT322Type.T322CN && Program.g_devicetype == EnumDeviceTypeForMM.T322) ||
                (Program.g_T322AType == EnumDeviceForT322AType.T322ACN && Program.g_devicetype == EnumDeviceTypeForMM.T322A) ||
                (Program.g_T322XType == EnumDeviceForT322XType.T322XCN && Program.g_devicetype == EnumDeviceTypeForMM.T322X))
            {
                // len counts bytes, not characters. In this branch the bytes 41 00 decode to "A".
                result = Encoding.Unicode.GetString(data, start, len);
            }
            else
            {
                // Here the high byte comes first, so the bytes 00 41 decode to "A", and the same
                // bytes 41 00 would give a different character.
                result = Encoding.BigEndianUnicode.GetString(data, start, len);
            }
            return result;
        }

        private void picLogo_Paint(object sender, PaintEventArgs e)
        {
            
        }
        /// <summary>
        /// 移动窗体开始鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panTop_MouseDown(object sender, MouseEventArgs e)
        {
            // Arms dragging: panTop_MouseMove starts a move only while this flag is set, and
            // panTop_MouseUp clears it.
            m_isMouseDown = true;
        }
        /// <summary>
        /// 移动鼠标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panTop_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_isMouseDown)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Releasing the mouse capture and then sending WM_NCLBUTTONDOWN with 2, the
                    // title-bar hit code, makes Windows move the borderless form as if its caption
                    // had been dragged.
                    ReleaseCapture();
                    SendMessage(this.Handle,WM_NCLBUTTONDOWN, 2, 0);
                }
            }
        }
        /// <summary>
        /// 窗体移动鼠标松开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panTop_MouseUp(object sender, MouseEventArgs e)
        {
            m_isMouseDown = false;
        }
        /// <summary>
        /// 鼠标双击panl
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panTop_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the left button toggles the window. Normal becomes Maximized and Maximized
            // becomes Normal, while a minimized form is left alone. This path does not set
            // MaximumSize as pctMax_Click does, so it uses whatever limit is already in effect.
            if (e.Button == MouseButtons.Left)
            {
                if (WindowState == FormWindowState.Normal)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else if (WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Normal;
                }
            }
        }

        /// <summary>
        /// Sets the top-bar logo and every tab picture for the current language. Only "zh-CN" and
        /// "en-US" are handled, and any other language leaves the images as they are. The Device
        /// picture gets its selected image and the others their plain images. ShowOrHideAuth reuses
        /// this after switching back to the Device page.
        /// </summary>
        private void SetFirstLoadPictBox()
        {
            if (Program.g_strLanguage.Equals("zh-CN"))
            {
                // With a user logo enabled, a missing image hides the logo box; this method never
                // makes it visible again. Without a user logo, the default banner is set, and
                // En_DisablePctLogo decides whether it is shown.
                if (Program.g_bolShowUserLogoInMainTab)
                {
                    if (Program.g_UserLogoInMain_CN == null)
                    {
                        pctLogoImage.Visible = false;
                    }
                    else
                    {
                        pctLogoImage.Image = Program.g_UserLogoInMain_CN;
                        pctLogoImage.BackColor = Color.Transparent;
                    }
                }
                else
                {
                    pctLogoImage.Image = Properties.Resources.Banner_LOGO_CN;
                }
                pctDevice.Image = Properties.Resources.DeviceSelect_CN;
                pctTracking.Image = Properties.Resources.Track_CN;
                pctGeoFence.Image = Properties.Resources.GeoFence_CN;
                pctAuthorize.Image = Properties.Resources.Auth_CN;
                pctDorriLia.Image = Properties.Resources.DorriLia_CN;
                pctOBD.Image = Properties.Resources.OBD_CN;
                pctFault.Image = Properties.Resources.FaultLog_CN;
                pctExtended.Image = Properties.Resources.Peripheral_CN;
            }
            else if (Program.g_strLanguage.Equals("en-US"))
            {
                //top
                if (Program.g_bolShowUserLogoInMainTab)
                {
                    if (Program.g_UserLogoInMain_EN == null)
                    {
                        pctLogoImage.Visible = false;
                    }
                    else
                    {
                        pctLogoImage.Image = Program.g_UserLogoInMain_EN;
                        pctLogoImage.BackColor = Color.Transparent;
                    }
                }
                else
                {
                    pctLogoImage.Image = Properties.Resources.Banner_LOGO_EN;
                }
                pctDevice.Image = Properties.Resources.DeviceSelect_EN;
                pctTracking.Image = Properties.Resources.Track_EN;
                pctGeoFence.Image = Properties.Resources.GeoFence_EN;
                pctAuthorize.Image = Properties.Resources.Auth_EN;
                pctDorriLia.Image = Properties.Resources.DorriLia_EN;
                pctOBD.Image = Properties.Resources.OBD_EN;
                pctFault.Image = Properties.Resources.FaultLog_EN;
                pctExtended.Image = Properties.Resources.Peripheral_EN;
            }
            else
            {
            }
        }
        /// <summary>
        /// Hovering over a tab picture that is not the current tab shows its selected image. The
        /// current tab already shows that image, so it is skipped. The other MouseEnter handlers
        /// below follow the same pattern for their own tab.
        /// </summary>
        private void pctDevice_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.Device)
            {
                // Languages other than "zh-CN" and "en-US" leave the image unchanged, as in every
                // hover and leave handler.
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    pctDevice.Image = Properties.Resources.DeviceSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    pctDevice.Image = Properties.Resources.DeviceSelect_EN;
                }
                else
                {
                }
            }
        }
        private void pctTracking_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.Tracking)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    pctTracking.Image = Properties.Resources.TrackSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    pctTracking.Image = Properties.Resources.TrackSelect_EN;
                }
                else
                {
                }
            }
        }
        private void pctGeoFence_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.GeoFence)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    pctGeoFence.Image = Properties.Resources.GeoFenceSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    pctGeoFence.Image = Properties.Resources.GeoFenceSelect_EN;
                }
                else
                {
                }
            }
        }

        private void pctAuthorize_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.Authorize)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                {
                    pctAuthorize.Image = Properties.Resources.AuthSelect_CN;
                }
                else if (Program.g_strLanguage.Equals("en-US"))
                {
                    pctAuthorize.Image = Properties.Resources.AuthSelect_EN;
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Same hover rule for the DorriLia picture, written without braces.
        /// </summary>
        private void pctDorriLia_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.DorriLia)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctDorriLia.Image = Properties.Resources.DorriLiaSelect_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctDorriLia.Image = Properties.Resources.DorriLiaSelect_EN;
            }
        }
        private void pctOBD_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.OBD)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctOBD.Image = Properties.Resources.OBDSelect_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctOBD.Image = Properties.Resources.OBDSelect_EN;
            }
        }
        private void pctFault_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.Fault)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctFault.Image = Properties.Resources.FaultLogSelect_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctFault.Image = Properties.Resources.FaultLogSelect_EN;
            }
        }
        private void pctExtended_MouseEnter(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.Extended)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctExtended.Image = Properties.Resources.PeripheralSelect_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctExtended.Image = Properties.Resources.PeripheralSelect_EN;
            }
        }
        /// <summary>
        /// Leaving a tab picture restores its plain image, except on the current tab, which keeps
        /// its selected image.
        /// </summary>
        private void pctDevice_MouseLeave(object sender, EventArgs e)
        {
            // This is also called with null arguments from RefreshPictboxImage, so it must not use
            // sender or e.
            if (currentType != SelectTabType.Device)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctDevice.Image = Properties.Resources.Device_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctDevice.Image = Properties.Resources.Device_EN;
            }
        }
        private void pctTracking_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.Tracking)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctTracking.Image = Properties.Resources.Track_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctTracking.Image = Properties.Resources.Track_EN;
            }
        }
        private void pctGeoFence_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.GeoFence)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctGeoFence.Image = Properties.Resources.GeoFence_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctGeoFence.Image = Properties.Resources.GeoFence_EN;
            }
        }
        private void pctAuthorize_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.Authorize)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctAuthorize.Image = Properties.Resources.Auth_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctAuthorize.Image = Properties.Resources.Auth_EN;
            }
        }
        private void pctDorriLia_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.DorriLia)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctDorriLia.Image = Properties.Resources.DorriLia_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctDorriLia.Image = Properties.Resources.DorriLia_EN;
            }
        }
        private void pctOBD_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.OBD)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctOBD.Image = Properties.Resources.OBD_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctOBD.Image = Properties.Resources.OBD_EN;
            }
        }
        private void pctFault_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.Fault)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctFault.Image = Properties.Resources.FaultLog_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctFault.Image = Properties.Resources.FaultLog_EN;
            }
        }
        private void pctExtended_MouseLeave(object sender, EventArgs e)
        {
            if (currentType != SelectTabType.Extended)
            {
                if (Program.g_strLanguage.Equals("zh-CN"))
                    pctExtended.Image = Properties.Resources.Peripheral_CN;
                else if (Program.g_strLanguage.Equals("en-US"))
                    pctExtended.Image = Properties.Resources.Peripheral_EN;
            }
        }

        /// <summary>
        /// Calling every MouseLeave handler redraws all the tab pictures for the new currentType.
        /// The clicked one keeps the selected image its MouseEnter gave it.
        /// </summary>
        private void RefreshPictboxImage()
        {
            // The leave handlers skip the picture whose tab is now current, so that picture keeps
            // the selected image its hover gave it.
            pctDevice_MouseLeave(null, null);
            pctTracking_MouseLeave(null, null);
            pctGeoFence_MouseLeave(null, null);
            pctAuthorize_MouseLeave(null, null);
            pctDorriLia_MouseLeave(null, null);
            pctOBD_MouseLeave(null, null);
            pctFault_MouseLeave(null, null);
            pctExtended_MouseLeave(null, null);
        }

        /// <summary>
        /// A left click on a tab picture makes it and its page the current ones.
        /// </summary>
        private void pctDevice_Click(object sender, EventArgs e)
        {
            // The cast needs e to be MouseEventArgs; passing a plain EventArgs would throw
            // InvalidCastException.
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == MouseButtons.Left)
            {
                // Clicking the tab that is already current does nothing.
                if (currentType != SelectTabType.Device)
                {
                    currentType = SelectTabType.Device;
                    // currentType must change before the refresh. For example, moving from
                    // Tracking to Device: Tracking's leave handler now restores its plain image,
                    // while Device's is skipped and keeps its selected image.
                    RefreshPictboxImage();
                    tabMain.SelectedTab = pagMain;
                }
            }
        }
        private void pctTracking_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == MouseButtons.Left)
            {
                if (currentType != SelectTabType.Tracking)
                {
                    currentType = SelectTabType.Tracking;
                    RefreshPictboxImage();
                    tabMain.SelectedTab = pagTracking;
                }
            }
        }
        private void pctGeoFence_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == MouseButtons.Left)
            {
                if (currentType != SelectTabType.GeoFence)
                {
                    currentType = SelectTabType.GeoFence;
                    RefreshPictboxImage();
                    tabMain.SelectedTab = pagGeoFence;
                }
            }
        }
        private void pctAuthorize_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == MouseButtons.Left)
            {
                if (currentType != SelectTabType.Authorize)
                {
                    currentType = SelectTabType.Authorize;
                    RefreshPictboxImage();
                    tabMain.SelectedTab = pagAuth;
                }
            }
        }
        private void pctDorriLia_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == MouseButtons.Left)
            {
                if (currentType != SelectTabType.DorriLia)
                {
                    currentType = SelectTabType.DorriLia;
                    RefreshPictboxImage();
                    // The DorriLia picture opens pagLog, not a page named after it.
                    tabMain.SelectedTab = pagLog;
                }
            }
        }
        private void pctOBD_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == MouseButtons.Left)
            {
                if (currentType != SelectTabType.OBD)
                {
                    currentType = SelectTabType.OBD;
                    RefreshPictboxImage();
                    tabMain.SelectedTab = pagOBD;
                }
            }
        }
        private void pctFault_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == MouseButtons.Left)
            {
                if (currentType != SelectTabType.Fault)
                {
                    currentType = SelectTabType.Fault;
                    RefreshPictboxImage();
                    tabMain.SelectedTab = pagFault;
                }
            }
        }
        private void pctExtended_Click(object sender, EventArgs e)
        {
            MouseEventArgs m = (MouseEventArgs)e;
            if (m.Button == MouseButtons.Left)
            {
                if (currentType != SelectTabType.Extended)
                {
                    currentType = SelectTabType.Extended;
                    RefreshPictboxImage();
                    // The Extended picture opens PagExtended, whose name starts with a capital
                    // letter, unlike the other pages.
                    tabMain.SelectedTab = PagExtended;
                }
            }
        }

        private void pctMin_Click(object sender, EventArgs e)
        {
            // Minimizing needs no size limit, unlike maximizing.
            WindowState = FormWindowState.Minimized;
        }

        private void pctMax_Click(object sender, EventArgs e)
        {
            // A second click on a maximized form restores it to Normal.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else
            {
                // The borderless form would cover the taskbar; it is kept to the primary
                // screen's working area.
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width,
                          Screen.PrimaryScreen.WorkingArea.Height);
                // Maximized is set after MaximumSize, so the maximized form takes the limited
                // size.
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Goes through the same quit question as closing the form. With no close event there,
        /// answering No has nothing to cancel.
        /// </summary>
        private void pctClose_Click(object sender, EventArgs e)
        {
            // FrmCommon_FormClosing receives null for both sender and event arguments here, so it
            // must not use them.
            FrmCommon_FormClosing(null, null);
        }

        private void pctMin_MouseEnter(object sender, EventArgs e)
        {
            // The min, max and close pictures swap to their "_on" image on hover and back to the
            // plain image on leave, whatever state the window is in.
            this.pctMin.Image = Properties.Resources.Mini_on;
        }

        private void pctMax_MouseEnter(object sender, EventArgs e)
        {
            this.pctMax.Image = Properties.Resources.Max_on;
        }

        private void pctClose_MouseEnter(object sender, EventArgs e)
        {
            this.pctClose.Image = Properties.Resources.Close_on;
        }

        private void pctMin_MouseLeave(object sender, EventArgs e)
        {
            this.pctMin.Image = Properties.Resources.Mini;
        }

        private void pctMax_MouseLeave(object sender, EventArgs e)
        {
            this.pctMax.Image = Properties.Resources.Max;
        }

        private void pctClose_MouseLeave(object sender, EventArgs e)
        {
            this.pctClose.Image = Properties.Resources.Close;
        }

        /// <summary>
        /// The centre and logo panels of the top bar toggle Normal/Maximized like panTop.
        /// </summary>
        private void pnlCenter_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The sender passed on is the centre panel, not panTop, which is fine because
            // panTop_MouseDoubleClick reads only the button.
            panTop_MouseDoubleClick(sender, e);
        }

        private void pnlLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            panTop_MouseDoubleClick(sender, e);
        }

        /// <summary>
        /// Runs after SetFirstLoadPictBox. Unless a user logo is shown in the main tab, the banner
        /// logo is shown only when the default logo is allowed.
        /// </summary>
        private void En_DisablePctLogo()
        {
            // When a user logo is enabled, visibility is left as SetFirstLoadPictBox set it, so a
            // missing user logo stays hidden.
            if (!Program.g_bolShowUserLogoInMainTab)
            {
                pctLogoImage.Visible = Program.g_bolShowLogo;
            }
        }

        /// <summary>
        /// EvnShowAuth handler (wired in Program.ResetCOMEvent): shows or hides the Authorize tab
        /// picture. When it is hidden while its page is current, the form goes back to the Device
        /// page. Calls from the serial thread are passed to the UI thread.
        /// </summary>
        public void ShowOrHideAuth(bool isShow)
        {
            // On the UI thread the change is made directly. From any other thread the call goes
            // through Invoke, which waits until the UI thread has run it.
            if (this.InvokeRequired == false)
            {
                pctAuthorize.Visible = isShow;
                // Hiding the picture while its page is open moves the form to the Device page.
                // Hiding it while another tab is current changes nothing else.
                if (!isShow && currentType == SelectTabType.Authorize)
                {
                    currentType = SelectTabType.Device;
                    // Besides resetting the tab images for the Device tab, this call also resets
                    // the logo, which may hide it when a user logo is enabled but missing.
                    SetFirstLoadPictBox();
                    tabMain.SelectedTab = pagMain;
                }
            }
            else
            {
                // The same method is called again on the UI thread with the same flag, through the
                // DeleShowAuth delegate.
                this.Invoke(new DeleShowAuth(ShowOrHideAuth), new object[] { isShow });
            }
        }
    }

}
