/*
 * Handles the result of each serial-port connection probe and sets up the main form's controls
 * from shared Program state. TestDeviceConnectCallback runs on the UI thread. On success it
 * updates the tray icon and status line. On failure it moves Program.g_intTestingIndex, and may
 * shrink Program.g_strAllCOMNames, before either starting another Program.autoCheckDevice thread
 * or returning to the waiting form. The remaining helpers read static fields such as
 * Program.g_devicetype, Program.g_intskin and Program.g_DataBase. They set text-box limits, the
 * skin, the combo contents, column headers and control visibility, so they take effect only for
 * the values those fields hold when they are called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using DorriLia.SerialPort;
using System.Collections.Generic;
using System.Threading;
using System.Net.Sockets;
using DorriLia.Resources;
namespace DorriLia
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {
        /// <summary>
        /// Result of one connection probe on the port at Program.g_intTestingIndex. It may arrive
        /// from a worker thread, so the body runs only on the UI thread and any other caller is
        /// marshalled through Invoke. On failure the index moves on and a new autoCheckDevice
        /// thread starts (or the waiting form takes over), so probing keeps cycling through the
        /// port list until one answers.
        /// </summary>
        public void TestDeviceConnectCallback(bool success, bool isIntervalTest)
        {
            // InvokeRequired is true when the caller is not the thread that owns the form's
            // handle. In that case the else branch re-enters this method through Invoke, which
            // blocks the calling thread until the UI thread has run it with the same two
            // arguments.
            if (!InvokeRequired)
            {
                if (success)
                {
                    Debug.WriteLine("成功连接:" + Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                    // Settings are read back only when isFirstLoad or isSysByUser is set. A
                    // success in any other case keeps the settings already held in memory.
                    if (isFirstLoad || isSysByUser)
                    {
                        Program.readAllSettings();
                    }

                    notifyIcon1.Text = WinFormResource.Connected;
                    notifyIcon1.Icon = DorriLia.Properties.Resources.connected;
                    // The status text is the success message, the port name and the reading
                    // message joined by periods, using the port at the current testing index.
                    showInfoInStatus(DorriLia.Resources.Message.ConnectSuccess + "." + Program.g_strAllCOMNames[Program.g_intTestingIndex] + "." + DorriLia.Resources.Message.ReadingData);

                }
                else
                {
                    // Only interval-test failures get this extra handling. Any other failure goes
                    // straight to advancing the index and starting a new probe thread below.
                    if (isIntervalTest)
                    {
                        // With automatic checking off, only the tray icon changes, and probing
                        // still moves on to the next port below.
                        if (Program.g_bolAutoCheckDeviceConnection)
                        {
                            // On this path the current port is closed and passed to
                            // SerialPortFixer. The method then returns, so neither the index
                            // advance nor the new probe thread below runs; the waiting form's own
                            // detection carries on.
                            if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length)
                            {
                                notifyIcon1.Text = WinFormResource.Disconnected;
                                notifyIcon1.Icon = DorriLia.Properties.Resources.disconnected;
                                Program.g_ClsDorriLiaCOM.CloseCOMPort();
                                try
                                {
                                    // If the fixer throws, the port at the current index is
                                    // dropped from the shared list instead of being retried.
                                    SerialPortFixer.Execute(Program.g_strAllCOMNames[Program.g_intTestingIndex]);
                                }
                                catch (Exception ex)
                                {
                                    // The removal copies the entries before and after the failed
                                    // index into an array one shorter. Example: {COM1, COM3, COM4}
                                    // at index 1 becomes {COM1, COM4}. The index is not changed,
                                    // so it now names the port that followed, and a one-entry list
                                    // becomes empty.
                                    String[] NewSerialPorts = new String[Program.g_strAllCOMNames.Length - 1];
                                    Array.Copy(Program.g_strAllCOMNames, NewSerialPorts, Program.g_intTestingIndex);
                                    Array.Copy(Program.g_strAllCOMNames, Program.g_intTestingIndex + 1, NewSerialPorts, Program.g_intTestingIndex, Program.g_strAllCOMNames.Length - Program.g_intTestingIndex - 1);
                                    Program.g_strAllCOMNames = NewSerialPorts;
                                    Debug.WriteLine(ex.Message);
                                }
                                // In every case in this branch the form falls back to the waiting
                                // state, whose own detection thread takes over.
                                backToWaitingForm();
                                return;
                            }
                            else if (Program.g_strAllCOMNames.Length == 0)
                            {
                                // An empty port list leaves nothing to probe, so the form shows
                                // the disconnected state and returns to waiting without starting a
                                // thread.
                                notifyIcon1.Text = WinFormResource.Disconnected;
                                notifyIcon1.Icon = DorriLia.Properties.Resources.disconnected;
                                backToWaitingForm();
                                return;
                            }
                            else
                            {
                                // An index at or past the end is reset to 0, then the step below
                                // advances it. With three ports the next probe uses index 1; with
                                // a single port it stays 0.
                                Program.g_intTestingIndex = 0;
                            }

                        }
                        else
                        {
                            notifyIcon1.Text = WinFormResource.Disconnected;
                            notifyIcon1.Icon = DorriLia.Properties.Resources.disconnected;
                        }
                    }

                    // Probing cycles round-robin. With three ports the index goes 0 → 1 → 2 → 0,
                    // because the last index, Length - 1, wraps to 0.
                    if (Program.g_intTestingIndex < Program.g_strAllCOMNames.Length - 1)
                    {
                        Program.g_intTestingIndex++;
                    }
                    else
                    {
                        Program.g_intTestingIndex = 0;
                    }
                    // Each failed probe starts a fresh thread, so Program.autoCheckDevice does not
                    // run on the UI thread. It starts only after the shared index and port list
                    // above have been updated.
                    Thread oThread = new Thread(new ThreadStart(Program.autoCheckDevice));
                    oThread.Start();
                }
            }
            else
            {
                // The arguments are boxed into an object array in parameter order, and they must
                // match DeleTestDeviceConnectCallback's signature.
                this.Invoke(new DeleTestDeviceConnectCallback(this.TestDeviceConnectCallback), new object[] { success, isIntervalTest });
            }
        }

        /// <summary>
        /// Gives one alert text box a maximum length and read-only state chosen by device type; a
        /// null box is skipped. Lengths are 15 for TC68SCN and TC68SEN, 8 for the CN sub-types of
        /// T322, T322A and T322X and for ZD_VT1, and 16 for everything else.
        /// </summary>
        private void setSMSHeaderLenReadOnly(TextBox textbox)
        {
            if (textbox != null)
            {
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)
                {
                    // MaxLength in WinForms limits only what the user types. Text assigned in code
                    // can still be longer.
                    textbox.MaxLength = 15;
                }
                else
                {
                    // && binds tighter than ||, so each line pairs a sub-type with its own device
                    // type. For example, T322CN counts only when the device type is T322, while
                    // ZD_VT1 matches whatever sub-type is set.
                    if (Program.g_T322Type == EnumDeviceForT322Type.T322CN && Program.g_devicetype == EnumDeviceTypeForMM.T322
                        || Program.g_T322AType == EnumDeviceForT322AType.T322ACN && Program.g_devicetype == EnumDeviceTypeForMM.T322A
                        || Program.g_T322XType == EnumDeviceForT322XType.T322XCN && Program.g_devicetype == EnumDeviceTypeForMM.T322X
                        || Program.g_devicetype == EnumDeviceTypeForMM.ZD_VT1)
                    {
                        textbox.MaxLength = 8;
                    }
                    else
                    {
                        textbox.MaxLength = 16;
                    }
                }

                // Read-only is set apart from the length: MT90CH always locks the box, and TC68CN
                // locks it only when the EEP type is EEP.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MT90CH)
                {
                    textbox.ReadOnly = true;
                }
                else if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN)
                {
                    if (Program.g_deviceEEPtype == EnumEEPType.EEP)
                    {
                        textbox.ReadOnly = true;
                    }
                    else
                    {
                        textbox.ReadOnly = false;
                    }
                }
                else
                {
                    // Every other type sets ReadOnly to false explicitly. A box locked for an
                    // earlier device therefore becomes editable again when this runs for a new
                    // type.
                    textbox.ReadOnly = false;
                }
            }
        }

        /// <summary>
        /// Applies the same length and read-only rule to each alert header box named here. An alert
        /// text box added to the form gets the device-specific limit only if a call is added to
        /// this list.
        /// </summary>
        private void setLenByDeviceType()
        {
            setSMSHeaderLenReadOnly(_txtSOSAlarm);
            setSMSHeaderLenReadOnly(_txtInput2Active);
            setSMSHeaderLenReadOnly(_txtInput3Active);
            setSMSHeaderLenReadOnly(_txtInput4Active);
            setSMSHeaderLenReadOnly(_txtInput5Active);

            setSMSHeaderLenReadOnly(_txtInput1Inactive);
            setSMSHeaderLenReadOnly(_txtInput2Inactive);
            setSMSHeaderLenReadOnly(_txtInput3Inactive);
            setSMSHeaderLenReadOnly(_txtInput4Inactive);
            setSMSHeaderLenReadOnly(_txtInput5Inactive);

            setSMSHeaderLenReadOnly(_txtLowBattery);
            setSMSHeaderLenReadOnly(_txtLowExtPower);
            setSMSHeaderLenReadOnly(_txtSpeeding);

            setSMSHeaderLenReadOnly(_txtEnterGeoFence);
            setSMSHeaderLenReadOnly(_txtExitGeoFence);

            setSMSHeaderLenReadOnly(_txtExtPowerOn);
            setSMSHeaderLenReadOnly(_txtExtPowerOff);

            setSMSHeaderLenReadOnly(_txtEnterGPSBlind);
            setSMSHeaderLenReadOnly(_txtExitGPSBlind);

            setSMSHeaderLenReadOnly(_txtEnterSleep);
            setSMSHeaderLenReadOnly(_txtExitSleep);

            setSMSHeaderLenReadOnly(_txtGPSAntennaCut);

            setSMSHeaderLenReadOnly(_txtReboot);

            setSMSHeaderLenReadOnly(_txtDistance);
            setSMSHeaderLenReadOnly(_txtCurrentLocation);
            setSMSHeaderLenReadOnly(_txtTimeInterval);

            setSMSHeaderLenReadOnly(_txtTowAlarm);

            setSMSHeaderLenReadOnly(_txtHighTemperature);
            setSMSHeaderLenReadOnly(_txtLowTemperature);
            setSMSHeaderLenReadOnly(_txtLowFuel);
            setSMSHeaderLenReadOnly(_txtHighFuel);
            setSMSHeaderLenReadOnly(_txtOilSteal);
            setSMSHeaderLenReadOnly(_txtOilAdd);

            setSMSHeaderLenReadOnly(_txtArm);
            setSMSHeaderLenReadOnly(_txtDisarm);
            setSMSHeaderLenReadOnly(_txtSteal);

            setSMSHeaderLenReadOnly(_txtHeadingChange);
            setSMSHeaderLenReadOnly(_txtFatigueDriving);
            setSMSHeaderLenReadOnly(_txtFatigueDrivingBack);
            setSMSHeaderLenReadOnly(_txtSpeedingBack);

            setSMSHeaderLenReadOnly(_txtIgnitionOn);
            setSMSHeaderLenReadOnly(_txtIgnitionOff);

            setSMSHeaderLenReadOnly(_txtStill);
            setSMSHeaderLenReadOnly(_txtMove);

            setSMSHeaderLenReadOnly(_txtFallDown);

            setSMSHeaderLenReadOnly(_txtRFID);

            setSMSHeaderLenReadOnly(_txtDropOff);

            setSMSHeaderLenReadOnly(_txtInstall);

            setSMSHeaderLenReadOnly(_txtGSMJamming);
            setSMSHeaderLenReadOnly(_txtGSMNOJamming);
        }

        private void loadSkin()
        {
            // Skin indexes 0 to 3 load a skin file and set the three search labels to white (0 and
            // 3) or black (1 and 2). Index 4 turns the skin engine off. Any other value leaves the
            // skin, the label colours and _brush as they were.
            if (Program.g_intskin == 0)
            {
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\BlackBlue.ssk";
                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;
                // Each branch allocates a new blue SolidBrush without disposing the one _brush
                // held before, so repeated calls create a new brush each time.
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 1)
            {
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\DiamondGreen.ssk";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 2)
            {
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\DiamondBlue.ssk";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 3)
            {
                this.skinEngine1.Active = true;
                this.skinEngine1.SkinFile = "skin\\SteelBlue.ssk";
                lblSearch.ForeColor = Color.White;
                lblFrom.ForeColor = Color.White;
                lblTo.ForeColor = Color.White;
                _brush = new SolidBrush(Color.Blue);
            }
            else if (Program.g_intskin == 4)
            {
                // Deactivating the engine and clearing SkinFile together return the form to
                // standard Windows drawing with black labels.
                this.skinEngine1.Active = false;
                this.skinEngine1.SkinFile = "";
                lblSearch.ForeColor = Color.Black;
                lblFrom.ForeColor = Color.Black;
                lblTo.ForeColor = Color.Black;
                _brush = new SolidBrush(Color.Blue);
            }

        }

        /// <summary>
        /// Rebuilds the IMEI search combo in the order getAllIMEI returns. Each item's Value is
        /// always the IMEI, so a search uses the IMEI whatever text is shown.
        /// </summary>
        private void inicmbIMEI()
        {
            cmbSearchIMEI.Items.Clear();
            // The IMEI list and the name dictionary come from two separate database calls, and
            // names are matched to IMEIs by dictionary key.
            List<string> IMEIList = Program.g_DataBase.getAllIMEI();
            Dictionary<String, String> listDic = Program.g_DataBase.getAllTrackerNames();
            foreach (String imei in IMEIList)
            {
                String text = imei;
                ComboBoxItem item = new ComboBoxItem();
                if (listDic.ContainsKey(imei))
                {
                    // The name is trimmed of trailing NUL characters only for this test. A name
                    // made only of NULs falls back to the IMEI, while a real name is shown
                    // untrimmed. Example: "Truck\0\0" passes the test and is displayed with its
                    // NULs.
                    if (listDic[imei].TrimEnd('\0').Length > 0)
                    {
                        item.Text = listDic[imei];
                        item.Value = imei;
                    }
                    else
                    {
                        item.Text = imei;
                        item.Value = imei;
                    }
                }
                else
                {
                    item.Text = imei;
                    item.Value = imei;
                }
                cmbSearchIMEI.Items.Add(item);
            }
        }

        /// <summary>
        /// Works like inicmbIMEI but draws its IMEIs from the fault records and fills the fault
        /// search combo, with the same name-or-IMEI display rule.
        /// </summary>
        private void inicmbFaultIMEI()
        {
            cmbFaultSearchIMEI.Items.Clear();
            List<string> IMEIList = Program.g_DataBase.getAllFaultIMEI();
            Dictionary<String, String> listDic = Program.g_DataBase.getAllTrackerNames();
            foreach (string text in IMEIList)
            {
                ComboBoxItem item = new ComboBoxItem();
                if (listDic.ContainsKey(text))
                {
                    // The same NUL-trimmed emptiness test decides between the tracker name and the
                    // raw IMEI for the item text.
                    if (listDic[text].TrimEnd('\0').Length > 0)
                    {
                        item.Text = listDic[text];
                        item.Value = text;
                    }
                    else
                    {
                        item.Text = text;
                        item.Value = text;
                    }
                }
                else
                {
                    item.Text = text;
                    item.Value = text;
                }
                cmbFaultSearchIMEI.Items.Add(item);
            }
        }

        /// <summary>
        /// Appends without clearing _vehiclelist, so a second call would add every entry again.
        /// </summary>
        private void loadVehicleList()
        {
            // Each entry carries its own code, so list position and code differ from ROVER on.
            // Codes 0 to 23 sit at positions 0 to 23, but position 24 holds code 25. "OBD" is a
            // literal rather than a resource, so it is not localized.
            _vehiclelist.Add(new VehicleType(0, "OBD"));
            _vehiclelist.Add(new VehicleType(1, DorriLia.Resources.VehicleType.FORD));
            _vehiclelist.Add(new VehicleType(2, DorriLia.Resources.VehicleType.GM));
            _vehiclelist.Add(new VehicleType(3, DorriLia.Resources.VehicleType.CHRYSLER));
            _vehiclelist.Add(new VehicleType(4, DorriLia.Resources.VehicleType.BENZ));
            _vehiclelist.Add(new VehicleType(5, DorriLia.Resources.VehicleType.BMW));
            _vehiclelist.Add(new VehicleType(6, DorriLia.Resources.VehicleType.VW));
            _vehiclelist.Add(new VehicleType(7, DorriLia.Resources.VehicleType.PORSCHE));
            _vehiclelist.Add(new VehicleType(8, DorriLia.Resources.VehicleType.JAGUAR));
            _vehiclelist.Add(new VehicleType(9, DorriLia.Resources.VehicleType.VOLVO));
            _vehiclelist.Add(new VehicleType(10, DorriLia.Resources.VehicleType.OPEL));
            _vehiclelist.Add(new VehicleType(11, DorriLia.Resources.VehicleType.SAAB));
            _vehiclelist.Add(new VehicleType(12, DorriLia.Resources.VehicleType.TOYOTA));
            _vehiclelist.Add(new VehicleType(13, DorriLia.Resources.VehicleType.HONDA));
            _vehiclelist.Add(new VehicleType(14, DorriLia.Resources.VehicleType.NISSAN));
            _vehiclelist.Add(new VehicleType(15, DorriLia.Resources.VehicleType.MITSUBISHI));
            _vehiclelist.Add(new VehicleType(16, DorriLia.Resources.VehicleType.MAZDA));
            _vehiclelist.Add(new VehicleType(17, DorriLia.Resources.VehicleType.SUBARU));
            _vehiclelist.Add(new VehicleType(18, DorriLia.Resources.VehicleType.SUZUKI));
            _vehiclelist.Add(new VehicleType(19, DorriLia.Resources.VehicleType.ISUZU));
            _vehiclelist.Add(new VehicleType(20, DorriLia.Resources.VehicleType.HYUNDAI));
            _vehiclelist.Add(new VehicleType(21, DorriLia.Resources.VehicleType.KIA));
            _vehiclelist.Add(new VehicleType(22, DorriLia.Resources.VehicleType.LAND_ROVER));
            _vehiclelist.Add(new VehicleType(23, DorriLia.Resources.VehicleType.LEXUS));
            // No entry uses code 24, so any lookup must go by the stored code, not by position in
            // the list.
            _vehiclelist.Add(new VehicleType(25, DorriLia.Resources.VehicleType.ROVER));
            _vehiclelist.Add(new VehicleType(26, DorriLia.Resources.VehicleType.CITROEN));
            _vehiclelist.Add(new VehicleType(27, DorriLia.Resources.VehicleType.DAEWOO));
            _vehiclelist.Add(new VehicleType(28, DorriLia.Resources.VehicleType.DAIHATSU));
            _vehiclelist.Add(new VehicleType(29, DorriLia.Resources.VehicleType.FIAT));
        }

        private void translate()
        {
            // Column headers are taken from the resource strings, so they follow the UI culture
            // that is current when this runs. The trip, max-speed, max-height and fault grids
            // reuse the same resource for columns with matching content.
            colAltitude.HeaderText = WinFormResource.Altitude;
            colAverageSpeed.HeaderText = WinFormResource.AverageSpeed;
            colBeginTime.HeaderText = WinFormResource.BeginTime;
            colDirection.HeaderText = WinFormResource.Direction;
            colEndTime.HeaderText = WinFormResource.EndTime;
            colGPSTime.HeaderText = WinFormResource.GPSTime;
            colLatitude.HeaderText = WinFormResource.Latitude;
            colSpeed.HeaderText = WinFormResource.Speed;
            colLongitude.HeaderText = WinFormResource.Longitude;

            colMaxHighAltitude.HeaderText = WinFormResource.Altitude;
            colMaxHighDiretcion.HeaderText = WinFormResource.Direction;
            colMaxHighGPSTime.HeaderText = WinFormResource.GPSTime;
            colMaxHighLatitude.HeaderText = WinFormResource.Latitude;
            colMaxHighLongitude.HeaderText = WinFormResource.Longitude;
            colMaxHighSpeed.HeaderText = WinFormResource.Speed;
            colMaxSpeedAltitude.HeaderText = WinFormResource.Altitude;
            colMaxSpeedDirection.HeaderText = WinFormResource.Direction;
            colMaxSpeedGPSTime.HeaderText = WinFormResource.GPSTime;
            colMaxSpeedLatitude.HeaderText = WinFormResource.Latitude;
            colMaxSpeedLongitude.HeaderText = WinFormResource.Longitude;
            colMaxSpeedSpeed.HeaderText = WinFormResource.Speed;

            colOdometers.HeaderText = WinFormResource.Odometers;
            colTimeSpan.HeaderText = WinFormResource.TimeSpan;

            colOdometers1.HeaderText = WinFormResource.Odometers;
            colMaxHighOdometers.HeaderText = WinFormResource.Odometers;
            colMaxSpeedOdometers.HeaderText = WinFormResource.Odometers;

            colEventCode.HeaderText = WinFormResource.Event;
            colMaxSpeedEventCode.HeaderText = WinFormResource.Event;
            colMaxHighEvent.HeaderText = WinFormResource.Event;

            colExtPower.HeaderText = WinFormResource.ExternalPower;
            colGPSTimeFault.HeaderText = WinFormResource.GPSTime;
            colLatitudeFault.HeaderText = WinFormResource.Latitude;
            colLongitudeFault.HeaderText = WinFormResource.Longitude;

            colPID.HeaderText = WinFormResource.PID;
            colFreezeFrame.HeaderText = WinFormResource.FreezeFrame;
            colEngineRPM.HeaderText = WinFormResource.EngineRPM;
            colIdentifications.HeaderText = WinFormResource.Identifications;
            colCoolantTemperature.HeaderText = WinFormResource.Coolant_Temperature;
            colFuelConsumption.HeaderText = WinFormResource.Fuel_Consumption;
            colIntakeAirTemperature.HeaderText = WinFormResource.Intake_Air_Temperature;
            colFuelPressure.HeaderText = WinFormResource.Fuel_Pressure;
            colAirPressure.HeaderText = WinFormResource.Air_Pressure;
            colInAirPressure.HeaderText = WinFormResource.InAir_Pressure;
            colAirFlow.HeaderText = WinFormResource.Air_Flow;
            colThrottlePosition.HeaderText = WinFormResource.Throttle_Position;
            colSingleOdometers.HeaderText = WinFormResource.Single_Odometers;
            colFuelLeft.HeaderText = WinFormResource.Fuel_Left;

            colMaxSpeedEngineRPM.HeaderText = WinFormResource.EngineRPM;
            colMaxSpeedIdentifications.HeaderText = WinFormResource.Identifications;
            colMaxSpeedCoolantTemperature.HeaderText = WinFormResource.Coolant_Temperature;
            colMaxSpeedFuelConsumption.HeaderText = WinFormResource.Fuel_Consumption;
            colMaxSpeedIntakeAirTemperature.HeaderText = WinFormResource.Intake_Air_Temperature;
            colMaxSpeedFuelPressure.HeaderText = WinFormResource.Fuel_Pressure;
            colMaxSpeedAirPressure.HeaderText = WinFormResource.Air_Pressure;
            colMaxSpeedInAirPressure.HeaderText = WinFormResource.InAir_Pressure;
            colMaxSpeedAirFlow.HeaderText = WinFormResource.Air_Flow;
            colMaxSpeedThrottlePosition.HeaderText = WinFormResource.Throttle_Position;
            colMaxSpeedSingleOdometers.HeaderText = WinFormResource.Single_Odometers;
            colMaxSpeedFuelLeft.HeaderText = WinFormResource.Fuel_Left;
            colMaxSpeedExtPower.HeaderText = WinFormResource.ExternalPower;

            colMaxHighEngineRPM.HeaderText = WinFormResource.EngineRPM;
            colMaxHighIdentifications.HeaderText = WinFormResource.Identifications;
            colMaxHighCoolantTemperature.HeaderText = WinFormResource.Coolant_Temperature;
            colMaxHighFuelConsumption.HeaderText = WinFormResource.Fuel_Consumption;
            colMaxHighIntakeAirTemperature.HeaderText = WinFormResource.Intake_Air_Temperature;
            colMaxHighFuelPressure.HeaderText = WinFormResource.Fuel_Pressure;
            colMaxHighAirPressure.HeaderText = WinFormResource.Air_Pressure;
            colMaxHighInAirPressure.HeaderText = WinFormResource.InAir_Pressure;
            colMaxHighAirFlow.HeaderText = WinFormResource.Air_Flow;
            colMaxHighThrottlePosition.HeaderText = WinFormResource.Throttle_Position;
            colMaxHighSingleOdometers.HeaderText = WinFormResource.Single_Odometers;
            colMaxHighFuelLeft.HeaderText = WinFormResource.Fuel_Left;
            colMaxHighExtPower.HeaderText = WinFormResource.ExternalPower;
        }

        //business requirements use T355 when only need basic function
        private void ExperienceBetter()
        {
            // For T355 and T355G this hides settings controls, removes the OBD and fault tab pages
            // and detaches three picture boxes. Other device types change nothing, and nothing
            // here shows these controls again, so they stay hidden for the life of this form
            // instance.
            if (Program.g_devicetype == EnumDeviceTypeForMM.T355 || Program.g_devicetype == EnumDeviceTypeForMM.T355G)
            {
                lblTrackerName.Visible = false;
                txtTrackerName.Visible = false;

                lblVehicleType.Visible = false;
                cmbVehicleType.Visible = false;

                chkAGPSOff.Visible = false;
                chkLEDOff.Visible = false;
                chkBuzzerOff.Visible = false;

                chkEngineCheck.Visible = false;

                chkRFIDControlOut1.Visible = false;
                chkGPRSButton.Visible = false;
                chkDorriLiaButton.Visible = false;
                chk3DWakeUp.Visible = false;

                lblTimezone.Visible = false;
                numGPRSTimezone.Visible = false;
                lblMinutes3.Visible = false;

                lblFlashCap.Visible = false;
                lblFlash.Visible = false;
                proFlash.Visible = false;
                btnClearFlash.Visible = false;

                gboxOtherSetting.Visible = false;

                radUDP.Visible = false;

                lblProtocol.Visible = false;
                cmbProtocol.Visible = false;

                lblFault.Visible = false;
                proOBDFault.Visible = false;
                btnClearFault.Visible = false;
                lblFaultCount.Visible = false;

                // A TabPage ignores Visible in its TabControl, so setting Parent to null is what
                // takes the tab out of the strip. Setting it back is the only way to restore the
                // page.
                pagOBD.Parent = null;
                pagFault.Parent = null;

                lblEngineOffInterval.Visible = false;
                numEngineOffInterval.Visible = false;
                lbl10Seconds2.Visible = false;
                chkEngineOffIntervalDisable.Visible = false;

                lblMonitorNumber.Visible = false;
                txtMonitorNO1.Visible = false;
                txtMonitorNO2.Visible = false;

                // These picture boxes are both detached and hidden, so they stay out of view even
                // if they are added back to a parent later.
                pctDorriLia.Parent = null;
                pctDorriLia.Visible = false;

                pctOBD.Parent = null;
                pctOBD.Visible = false;
                pctFault.Parent = null;
                pctFault.Visible = false;

                // The photo event and the two TC68 grid columns are hidden through separate helper
                // methods instead of being set inline here.
                hidePhotoEvent();

                hideTC68FreezeFrameColumn();
                hideTC68SExternalPowerColumn();
            }
        }
    }

}
