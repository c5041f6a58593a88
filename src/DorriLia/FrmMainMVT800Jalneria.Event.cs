/*
 * Loads a saved settings file into the form's controls and can then push every setting to the
 * device, alongside small window handlers for exit, the IMEI list and tray-icon visibility. While
 * the file is being loaded, the shared _readingdata flag is set, and every write button checks it,
 * so no write commands are queued from half-filled controls. The flag is cleared in a finally
 * block before the user is asked whether to write, because writeAllData does nothing while the
 * flag is set.
 */
using System;
using System.Configuration.MyConfig;
using System.Windows.Forms;
using DorriLia.DB;
using DorriLia.SerialPort;


namespace DorriLia
{
    public partial class FrmMainMVT800Jalneria : Form
    {
        #region Button Event 按钮事件

        private void btnLoadSettings_Click(object sender, EventArgs e)
        {
            OpenFileDialog dia = new OpenFileDialog();
            dia.Filter = Resources.WinFormResource.SettingsFile + "|*.mms";
            dia.ShowDialog();
            // Loading goes ahead only when a file name was picked; the dialog's return value
            // itself is not checked.
            if (dia.FileName != "") 
            {
                // Set before any control changes so the write handlers, which all test
                // !_readingdata, queue nothing until loading is done.
                _readingdata = true;
                try
                {
                Program.g_bolHasModalForm = false;
                // Each Read call passes a fallback string, so the numeric keys fall back to "0"
                // and the checkbox keys to "False".
                ClsConfig loadedSet = new ClsConfig(dia.FileName);
                //Read Main Settings
                txtCountryCode.Text = loadedSet.Read("CountryCode", "");
                txtListenIn.Text = loadedSet.Read("ListenIn", "");
                // The three combo keys default to the first item when absent from the file.
                cmbGPSSleepMode.SelectedIndex = Convert.ToInt32(loadedSet.Read("GPSSleepMode", "0"));
                cmbInput2TriggerMode.SelectedIndex = Convert.ToInt32(loadedSet.Read("Input2TriggerMode", "0"));
                cmbInput3TriggerMode.SelectedIndex = Convert.ToInt32(loadedSet.Read("Input3TriggerMode", "0"));
                numSpeedingAlarm.Value = Convert.ToInt32(loadedSet.Read("Speeding", "0"));
                numLogInterval.Value = Convert.ToInt32(loadedSet.Read("LogInterval", "0"));
                numCourse.Value = Convert.ToInt32(loadedSet.Read("Course", "0"));
                txtInput1Call.Text = loadedSet.Read("Input1Call", "");
                txtInput2Call.Text = loadedSet.Read("Input2Call", "");
                txtInput3Call.Text = loadedSet.Read("Input3Call", "");
                txtInput1SMS.Text = loadedSet.Read("Input1SMS", "");
                txtInput2SMS.Text = loadedSet.Read("Input2SMS", "");
                txtInput3SMS.Text = loadedSet.Read("Input3SMS", "");
                txtInput1Header.Text = loadedSet.Read("Input1Header", "");
                txtInput2Header.Text = loadedSet.Read("Input2Header", "");
                txtInput3Header.Text = loadedSet.Read("Input3Header", "");
                chkCallforSMS.Checked = Convert.ToBoolean(loadedSet.Read("CallForSMS", "False"));
                chkSMSFormat.Checked = Convert.ToBoolean(loadedSet.Read("SMSFormat", "False"));
                chkRejectCall.Checked = Convert.ToBoolean(loadedSet.Read("RejectIncommingCall", "False"));
                chkLEDOff.Checked = Convert.ToBoolean(loadedSet.Read("LEDOff", "False"));
                chkTrackerOn.Checked = Convert.ToBoolean(loadedSet.Read("TrackerOn", "False"));
                chkGPSBinding.Checked = Convert.ToBoolean(loadedSet.Read("GPSBindingArea", "False"));
                chkExtPowerCut.Checked = Convert.ToBoolean(loadedSet.Read("ExtPowerCut", "False"));
                chkInAlarm.Checked = Convert.ToBoolean(loadedSet.Read("InAlarm", "False"));
                chkOutAlarm.Checked = Convert.ToBoolean(loadedSet.Read("OutAlarm", "False"));
                // 0, 1 and 2 select Close, TCP and UDP, matching how sendWriteGPRSSettings writes
                // them back; any other value leaves the radio buttons as they were.
                int GPRSType = Convert.ToInt32(loadedSet.Read("GPRS","0"));
                if (GPRSType == 0)
                    radClose.Checked = true;
                else if (GPRSType == 1)
                    radTCP.Checked = true;
                else if (GPRSType == 2)
                    radUDP.Checked = true;
                txtIPDomain1.Text = loadedSet.Read("IP1", "");
                numPort1.Text = loadedSet.Read("Port1", "");
                txtAPN.Text = loadedSet.Read("APN", "");
                txtAPNUsername.Text = loadedSet.Read("APNUserName", "");
                txtAPNPassword.Text = loadedSet.Read("APNPassword", "");
                numGPRSInterval.Value = Convert.ToInt32(loadedSet.Read("GPRSInterval", "0"));
                // Read as a 64-bit value here, but sendWriteGPRSSettings narrows it to UInt32 when
                // writing.
                numDistance.Value = Convert.ToInt64(loadedSet.Read("DistanceInterval", "0"));
                txtSMSPassword.Text = loadedSet.Read("SMSPassword", "");
                numSMSTimeZone.Value = Convert.ToInt32(loadedSet.Read("SMSTimeZone", "0"));
                txtSMSTrackingNO.Text = loadedSet.Read("TrackingNumber", "");
                numSMSTrackingInterval.Value = Convert.ToInt32(loadedSet.Read("SMSInterval", "0"));
                cmbSpeedometer.SelectedIndex = Convert.ToInt32(loadedSet.Read("Speedometer", "0"));
                // Parsed as UInt16 because the write path sends this coefficient as two bytes.
                numVehicleTransferCoefficient.Value = Convert.ToUInt16(loadedSet.Read("TransferCoefficient", "0"));
                numPowerDown.Value = Convert.ToInt32(loadedSet.Read("PowerDown", "0"));
                // Coordinates stay decimal here; sendWriteGeoFence scales them by 1,000,000 into
                // integers.
                numLatitude.Value = Convert.ToDecimal(loadedSet.Read("Latitude", "0"));
                numLongitude.Value = Convert.ToDecimal(loadedSet.Read("Longitude", "0"));
                numRadius.Value = Convert.ToDecimal(loadedSet.Read("Radius", "0"));
                }
                finally
                {
                // Runs even when a conversion above throws, so the form is never left with writes
                // blocked.
                Program.g_bolHasModalForm = false;
                _readingdata = false;
                }
                //配置更换完后提示是否要写到设备中
                if (Program.MessageBoxShow(Resources.Message.WriteDataToDevice, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    // Works only because _readingdata was already cleared in the finally block;
                    // otherwise writeAllData would return at once.
                    writeAllData();
                }
                
            }
        }

        
       
        #endregion

        #region ReadingData UI 正在读取数据UI

        private void proReadingData_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tabpanel_MouseMove(object sender, MouseEventArgs e)
        {
            TableLayoutPanel tp = sender as TableLayoutPanel;
            for (int i = 0; i < tp.RowCount; i++)
            {
                
            }
        }

        private void cmbSearchIMEI_Click(object sender, EventArgs e)
        {
            inicmbIMEI();
        }

        /// <summary>
        /// The tray icon's visibility follows the form's. Each time the form becomes visible, the
        /// ordered COM port name list is rebuilt into Program.g_strAllCOMNames.
        /// </summary>
        private void FrmMainMVT800Jalneria_VisibleChanged(object sender, EventArgs e)
        {
            notifyIcon1.Visible = this.Visible;
            if (this.Visible)
                Program.g_strAllCOMNames=Program.getPortsNameByOrder();
        }
    }
}
