/*
 * End-to-end tests for the two device forms, driving each job through its button handler against
 * the tracker that Device.Plug starts. Each test opens a form, waits for it and its device fields
 * to fill, then calls Drain so the command queue is idle before any job starts. Settings are
 * checked by round trip: set the controls, press the write buttons, drain, blank the controls,
 * read back with Sync, then compare. A background thread clicks through message boxes and file
 * dialogs, steered by the static answer and nextFile, which every test constructor resets.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DorriLia.Tests
{
    /// <summary>
    /// FrmMainMVT800Jalneria (model 33) and FrmMainT1TalriVio (model 515): each job from its
    /// button to the tracker stand-in and back by Sync.
    /// </summary>
    public class DeviceFormsTests : IDisposable
    {
        /// <summary>
        /// The --sms 5 and --gprs 7 counts come back as "5/1000" in lblSMSLeft and "7/1000" in
        /// lblBuffer; OpenJalneria appends extra arguments, such as --state, to this string.
        /// </summary>
        private const string Jalneria = "--model 33 --sms 5 --gprs 7 --track track.csv";
        private const string TalriVio = "--model 515 --sms 5 --gprs 7 --track track.csv";

        /// <summary>
        /// Polls the open forms until Dispose sets done; done is volatile so the loop sees that
        /// write from the test thread.
        /// </summary>
        private readonly Thread answerer;
        private volatile bool done;
        /// <summary>The answer to the next question ("Yes" or "No").</summary>
        private static volatile string answer = "Yes";
        /// <summary>What the next file dialog is given (null: cancel).</summary>
        private static volatile string nextFile;
        /// <summary>The texts of the message boxes shown during the test.</summary>
        private static readonly List<string> boxes = new List<string>();

        /// <summary>
        /// The program's timers stand still while g_bolHasModalForm is set, so its message boxes
        /// are shown and answered here instead, like a user would: Yes where asked, else OK; file
        /// dialogs get nextFile.
        /// </summary>
        public DeviceFormsTests()
        {
            // Cleared so that a flag left set by an earlier test cannot stall the timers this test
            // depends on.
            Program.g_bolHasModalForm = false;
            // These fields are static and shared by every test instance, so each constructor puts
            // them back to their defaults.
            answer = "Yes";
            nextFile = null;
            // Locked because the answerer thread adds to this list while tests run.
            lock (boxes)
                boxes.Clear();
            answerer = new Thread(() =>
            {
                while (!done)
                {
                    // Answer only runs through App.On once the waiting window has a handle, that
                    // is, once the program's windows are up.
                    if (Program.g_frmWaiting != null && Program.g_frmWaiting.IsHandleCreated)
                        App.On(Answer);
                    // A box can stay open for up to this 200 ms before it is answered.
                    Thread.Sleep(200);
                }
            }) { IsBackground = true };
            // As a background thread it cannot keep the test process alive if Dispose is never
            // reached.
            answerer.Start();
        }

        public void Dispose()
        {
            // Join makes sure this answerer has stopped before the next test's constructor starts
            // another one, so two never click at once.
            done = true;
            answerer.Join();
        }

        private static void Answer()
        {
            // Copied with ToList because clicking a button closes its form, which changes
            // OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Mono's message box form is matched by type name, and its private msgbox_text and
                // buttons fields are read by reflection.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    lock (boxes)
                        boxes.Add(App.Field<string>(f, "msgbox_text"));
                    // Empty slots are dropped; '&' mnemonics are stripped before comparing. With
                    // answer "No", a Yes/No box gets No and an OK-only box gets OK; if neither
                    // label is there, the first button is pressed.
                    Button[] buttons = App.Field<Button[]>(f, "buttons").Where(b => b != null).ToArray();
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer) ?? buttons.FirstOrDefault(b => b.Text.Replace("&", "") == "OK") ?? buttons[0]).PerformClick();
                }
                else if (f.GetType().Name == "DialogForm" && App.Field<object>(f, "owner") is FileDialog)
                {
                    // For a file dialog, a null nextFile cancels; otherwise the name is typed into
                    // the file name box and Open/Save is pressed.
                    object dialog = App.Field<object>(f, "owner");
                    if (nextFile == null)
                        App.Field<Button>(dialog, "cancelButton").PerformClick();
                    else
                    {
                        App.Field<ComboBox>(dialog, "fileNameComboBox").Text = nextFile;
                        App.Field<Button>(dialog, "openSaveButton").PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Runs a button's click handler (the button may sit on a page not shown), which may ask
        /// first: the program asks at most every 3 s.
        /// </summary>
        private static void Press(Form form, string button)
        {
            // A last-message time far in the past means the 3 s spacing never holds a question
            // back.
            Program.g_DateLastMessageTime = new DateTime(2000, 1, 1);
            // The handler is called directly with a null sender, so it runs even when its button
            // sits on a tab that is not shown.
            App.Call(form, button + "_Click", null, EventArgs.Empty);
        }

        private static FrmMainMVT800Jalneria OpenJalneria(string extra = "")
        {
            // Waits up to 60 s for the form, then 30 s for the IMEI, then drains, so the test's
            // first job is not cut short by a keep-alive.
            Device.Plug(Jalneria + extra);
            App.WaitFor(() => Program.g_frmMainMVT800Jalneria != null && Program.g_frmMainMVT800Jalneria.Visible, 60, "FrmMainMVT800Jalneria");
            FrmMainMVT800Jalneria form = Program.g_frmMainMVT800Jalneria;
            App.WaitFor(() => App.Field<Control>(form, "txtIMEI").Text.Length > 0, 30, "the device information");
            Drain();
            return form;
        }

        private static FrmMainT1TalriVio OpenTalriVio()
        {
            Device.Plug(TalriVio);
            App.WaitFor(() => Program.g_frmMainT1TalriVio != null && Program.g_frmMainT1TalriVio.Visible, 60, "FrmMainT1TalriVio");
            FrmMainT1TalriVio form = Program.g_frmMainT1TalriVio;
            // This model's form is taken as ready once its firmware label reads V1.0, not by its
            // IMEI.
            App.WaitFor(() => App.Field<Control>(form, "lblFirmwareVer").Text == "V1.0", 30, "the device information");
            Drain();
            return form;
        }

        /// <summary>
        /// Waits for the command queue to be empty when a keep-alive is answered: every 9C answer
        /// ends the command at the head of the queue, so a job started while one is on its way
        /// would lose its first command. The next keep-alive goes 3 s after the last output.
        /// </summary>
        private static void Drain()
        {
            SerialPort.ClsDorriLiaCOM com = Program.g_ClsDorriLiaCOM;
            using (ManualResetEvent answered = new ManualResetEvent(false))
            {
                // Sets the event on every device-info answer, which is the keep-alive.
                SerialPort.DeleDeviceInfoResponsed seen = d => answered.Set();
                com.EvnDeviceInfoResponsed += seen;
                // The queue is waited empty, then up to 10 s for the next keep-alive answer; if a
                // command was queued meanwhile, the loop goes round again.
                do
                {
                    App.WaitFor(() => com.getCommandListCount() == 0, 120, "the command queue");
                    answered.Reset();
                    answered.WaitOne(10000);
                }
                while (com.getCommandListCount() > 0);
                // Removed before the using block disposes the event, since a later answer calling
                // Set on a disposed ManualResetEvent would throw.
                com.EvnDeviceInfoResponsed -= seen;
            }
            Thread.Sleep(300);
        }

        private static void Sync(Form form)
        {
            // A read of every setting from the device, followed by Drain so its answers have all
            // landed before the controls are checked.
            App.Call(form, "btnSyncParam_Click", null, EventArgs.Empty);
            Drain();
        }

        /// <summary>Sets a control: text, number, combo index, check box or radio button.</summary>
        private static void Set(Form form, string name, object value)
        {
            Control c = App.Field<Control>(form, name);
            NumericUpDown n = c as NumericUpDown;
            // Clamped on the UI thread to the box's range, because setting NumericUpDown.Value
            // outside Minimum..Maximum throws ArgumentOutOfRangeException.
            if (n != null)
                value = App.On(() => Math.Min(n.Maximum, Math.Max(n.Minimum, Convert.ToDecimal(value))));
            App.On(() => Value.Set(c, value));
        }

        private static object Get(Form form, string name, object like)
        {
            Control c = App.Field<Control>(form, name);
            // The type of like picks how the control's value is read, for example a combo box's
            // index for an int or its text for a string.
            object v = App.On(() => Value.Get(c, like));
            // Windows' text box ends its text at the first NUL; Mono's keeps it all.
            return v is string ? ((string)v).Split('\0')[0] : v;
        }

        /// <summary>A value unlike the one written, put in the control before reading back.</summary>
        private static object Blank(object v)
        {
            // Returns "" for text, the opposite for a bool, and 0 for a number. Because a bool is
            // flipped, a false such as chkOutAlarm still proves the read when it comes back false.
            if (v is string)
                return "";
            if (v is bool)
                return !(bool)v;
            if (v is decimal)
                return 0m;
            return 0;
        }

        /// <summary>
        /// Fills the controls, presses the write buttons, blanks the controls, reads back with Sync
        /// and checks that the controls show the values written.
        /// </summary>
        private static void WriteAndReadBack(Form form, string[] buttons, Dictionary<string, object> values)
        {
            // The writes are drained before blanking, so every write has reached the device before
            // the read-back starts.
            foreach (var v in values)
                Set(form, v.Key, v.Value);
            foreach (string button in buttons)
                Press(form, button);
            Drain();
            Blank(form, values);
            Sync(form);
            // Key and value are compared joined as "name=value", so a failure names the control,
            // for example "numRadius=300" against "numRadius=0".
            foreach (var v in values)
                Assert.Equal(v.Key + "=" + v.Value, v.Key + "=" + Get(form, v.Key, v.Value));
        }

        /// <summary>
        /// Fills the controls, saves them to a settings file, blanks them, loads the file (which
        /// writes what it loads to the device) and checks the controls, then reads back with Sync.
        /// </summary>
        private static void SaveLoadAndReadBack(Form form, string file, Dictionary<string, object> values)
        {
            foreach (var v in values)
                Set(form, v.Key, v.Value);
            // The dialog is given this path, and the file is deleted first so that File.Exists
            // proves this save wrote it.
            nextFile = Path.Combine(App.Dir, file);
            File.Delete(nextFile);
            Press(form, "btnSaveSettings");
            Assert.True(File.Exists(nextFile));
            Blank(form, values);
            // Loading fills the controls, checked right after, and also writes them to the device,
            // which the drain and Sync below check.
            Press(form, "btnLoadSettings");
            foreach (var v in values)
                Assert.Equal(v.Key + "=" + v.Value, v.Key + "=" + Get(form, v.Key, v.Value));
            Drain();
            Blank(form, values);
            Sync(form);
            foreach (var v in values)
                Assert.Equal(v.Key + "=" + v.Value, v.Key + "=" + Get(form, v.Key, v.Value));
        }

        /// <summary>Blanks the controls as a read does (check boxes that write at once stay quiet).</summary>
        private static void Blank(Form form, Dictionary<string, object> values)
        {
            // _readingdata is set while blanking so the form's change handlers treat it as a read
            // and send nothing, then it is cleared.
            System.Reflection.FieldInfo reading = form.GetType().GetField("_readingdata", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            App.On(() => reading.SetValue(form, true));
            foreach (var v in values)
                Set(form, v.Key, Blank(v.Value));
            App.On(() => reading.SetValue(form, false));
        }

        [Fact]
        public void JalneriaConnectsReadsAndWritesEverySettingsPageAndShowsEachTab()
        {
            FrmMainMVT800Jalneria form = OpenJalneria();
            // IMEI, firmware and the two counters show the values the tracker was plugged with.
            Assert.Equal("860000000000001", Get(form, "txtIMEI", ""));
            Assert.Equal("V1.0", Get(form, "lblFirmwareVer", ""));
            Assert.Equal("5/1000", Get(form, "lblSMSLeft", ""));
            Assert.Equal("7/1000", Get(form, "lblBuffer", ""));
            WriteAndReadBack(form, new[] { "btnWriteMainSettings", "btnWriteAuth", "btnWriteGeoFence", "btnWriteSMSTracking", "btnWriteGPRSTracking", "btnWriteInputSettings" }, new Dictionary<string, object>
            {
                { "txtCountryCode", "86" }, { "txtListenIn", "13800000000" }, { "numLogInterval", 30 },
                { "numSpeedingAlarm", 120 }, { "cmbGPSSleepMode", 1 }, { "numCourse", 45 }, { "cmbSpeedometer", 1 },
                { "numVehicleTransferCoefficient", 100 }, { "numPowerDown", 5 }, { "cmbInput2TriggerMode", 1 },
                { "cmbInput3TriggerMode", 1 },
                { "chkCallforSMS", true }, { "chkSMSFormat", true }, { "chkRejectCall", true }, { "chkTrackerOn", true },
                { "chkGPSBinding", true }, { "chkExtPowerCut", true }, { "chkLEDOff", true },
                { "numLatitude", 22.54321m }, { "numLongitude", -114.0578m }, { "numRadius", 300 },
                { "chkInAlarm", true }, { "chkOutAlarm", false },
                { "txtSMSPassword", "123456" }, { "numSMSTimeZone", 8 }, { "txtSMSTrackingNO", "13900000000" },
                { "numSMSTrackingInterval", 60 },
                { "radTCP", true }, { "txtIPDomain1", "192.0.2.10" }, { "numPort1", "5000" }, { "txtAPN", "internet" },
                { "txtAPNUsername", "user" }, { "txtAPNPassword", "pass" }, { "numGPRSInterval", 30 },
                { "numDistance", 500 }, { "txtTrackerID", "1234567" },
                { "txtInput1SMS", "13700000001" }, { "txtInput1Call", "13700000002" }, { "txtInput2SMS", "13700000003" },
                { "txtInput2Call", "13700000004" }, { "txtInput3SMS", "13700000005" }, { "txtInput3Call", "13700000006" },
                { "txtInput1Header", "SOS pressed" }, { "txtInput2Header", "Door open" }, { "txtInput3Header", "Engine on" },
            });
            // The picture tabs and the title bar.
            TabControl tabs = App.Field<TabControl>(form, "tabMain");
            // The picture handlers take mouse arguments, so a left click at 0,0 is passed.
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // Each entry is "picture:tab"; clicking the picture must select that tab.
            foreach (var p in new[] { "pctTracking:pagTracking", "pctAuthorize:pagSMSHeader", "pctDorriLia:pagDorriLia", "pctDevice:pagParameter" })
            {
                App.Call(form, p.Split(':')[0] + "_Click", null, left);
                Assert.Same(App.Field<TabPage>(form, p.Split(':')[1]), App.On(() => tabs.SelectedTab));
            }
            App.Call(form, "pctMax_Click", null, EventArgs.Empty);
            // Maximising bounds the form by the primary screen's working area.
            Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, App.On(() => form.MaximumSize));
            App.On(() => form.WindowState = FormWindowState.Normal);
            // Answering No to the close question must leave the form open.
            answer = "No";
            Press(form, "pctClose");
            Assert.True(App.On(() => form.Visible));
            // Refreshing runs the title panel's paint code; the test only needs it not to throw.
            App.On(() => App.Field<Panel>(form, "panTopLeft").Refresh());
        }

        [Fact]
        public void JalneriaFactoryResetAndClearsSmsBufferAndFlash()
        {
            FrmMainMVT800Jalneria form = OpenJalneria();
            Set(form, "txtCountryCode", "86");
            Press(form, "btnWriteMainSettings");
            Drain();
            // After a factory reset and a Sync, the country code written just before reads back
            // empty.
            Press(form, "btnFactory");
            Drain();
            Assert.Equal("", Get(form, "txtCountryCode", ""));
            Press(form, "btnClearSMS");
            Drain();
            // Each clear sets its counter to zero out of the same total shown before.
            Assert.Equal("0/1000", Get(form, "lblSMSLeft", ""));
            Press(form, "btnClearBuffer");
            Drain();
            Assert.Equal("0/1000", Get(form, "lblBuffer", ""));
            Press(form, "btnClearFlash");
            Drain();
            Assert.Equal("0/10000", Get(form, "lblFlash", ""));
        }

        [Fact]
        public void JalneriaSwitchesProtocolAndGoesBackToWaiting()
        {
            // The tracker writes its state to this file; it is deleted first so what is read comes
            // from this run.
            string state = Path.Combine(App.Dir, "jalneria-state.json");
            File.Delete(state);
            FrmMainMVT800Jalneria form = OpenJalneria(" --state \"" + state + "\"");
            bool waiting = false;
            // OR-ing into waiting catches the waiting window even if it is shown only briefly
            // before the check runs.
            App.On(() => Program.g_frmWaiting.VisibleChanged += (o, e) => waiting |= Program.g_frmWaiting.Visible);
            Press(form, "btnSwitchProtocol");
            App.WaitFor(() => waiting, 30, "the waiting window");
            Assert.Contains("\"protocol\": 1", File.ReadAllText(state));
        }

        [Fact]
        public void JalneriaReadsTheLogSearchesAndExports()
        {
            FrmMainMVT800Jalneria form = OpenJalneria();
            ToolStripButton read = App.Field<ToolStripButton>(form, "butReadData");
            Press(form, "butReadData");
            // The records are stored under the link's IMEI: the device's, or the tracker ID just read.
            string id = App.On(() => Program.g_ClsDorriLiaCOM.IMEI);
            // The tooltip reads "stop" while the log is being read and goes back to "begin" when
            // it is done.
            Assert.Equal(Resources.Common.StopReadData, App.On(() => read.ToolTipText));
            App.WaitFor(() => read.ToolTipText == Resources.Common.BeginReadData, 60, "readCompleted");
            App.On(() =>
            {
                App.Field<DateTimePicker>(form, "dtpAfter").Value = new DateTime(2024, 12, 30);
                App.Field<DateTimePicker>(form, "dtpBefore").Value = new DateTime(2025, 1, 2);
                App.Field<ToolStripComboBox>(form, "cmbSearchIMEI").Text = id;
            });
            // The records can reach the database after the tooltip changes, so the count is polled
            // for up to 20 s until it reaches 42.
            Func<int> count = () => Program.g_DataBase.getLocationInfoRecord(new DateTime(2024, 12, 30), new DateTime(2025, 1, 2), 1, id, -1).Count;
            App.WaitFor(() => count() >= 42, 20, "the records in the database");
            int stored = count();
            Press(form, "butSearch");
            // The search over the same dates and id shows one grid row per stored record.
            Assert.Equal(stored, App.On(() => App.Field<DataGridView>(form, "grvDataInfo").Rows.Count));
            string kml = Export(form, "butExportToKML", "jalneria.kml");
            // KML lists longitude, latitude and altitude, with ten decimals: 114.0578 becomes
            // "114.0578000000".
            Assert.Contains("114.0578000000,22.5432100000,10", kml);
            // The CSV has one line per record plus a header line, with blank lines not counted.
            Assert.Equal(stored + 1, Export(form, "butExportToCSV", "jalneria.csv").Split('\n').Count(l => l.Trim().Length > 0));
            Assert.True(Export(form, "butExportToExcel", "jalneria.xls").Length > 0);
        }

        /// <summary>Presses an export button, gives its dialog a file and returns what was written.</summary>
        private static string Export(Form form, string button, string name)
        {
            nextFile = Path.Combine(App.Dir, name);
            File.Delete(nextFile);
            Press(form, button);
            return File.ReadAllText(nextFile);
        }

        [Fact]
        public void JalneriaSavesAndLoadsTheSettingsFile()
        {
            FrmMainMVT800Jalneria form = OpenJalneria();
            var values = new Dictionary<string, object>
            {
                { "txtCountryCode", "44" }, { "txtSMSPassword", "654321" }, { "numRadius", 250 }, { "chkLEDOff", true },
                { "txtInput2Header", "Door" }, { "txtAPN", "web" },
            };
            SaveLoadAndReadBack(form, "jalneria.mms", values);
            // A file without the three combo keys loads them as the first item, and writes go on.
            File.WriteAllText(nextFile, Regex.Replace(File.ReadAllText(nextFile), "<(GPSSleepMode|Input2TriggerMode|Input3TriggerMode)>[^<]*</\\1>", ""));
            // Set to 1 first, so the 0 seen after loading shows that the missing key fell back to
            // the first item.
            Set(form, "cmbGPSSleepMode", 1);
            Press(form, "btnLoadSettings");
            Assert.Equal(0, Get(form, "cmbGPSSleepMode", 0));
            Assert.Equal("44", Get(form, "txtCountryCode", ""));
            // The load must not leave the form in read mode, or later edits would not be written.
            Assert.False(App.On(() => App.Field<bool>(form, "_readingdata")));
            Drain();
        }

        [Fact]
        public void TalriVioConnectsReadsAndWritesEverySettingsPage()
        {
            FrmMainT1TalriVio form = OpenTalriVio();
            Assert.Equal("5/1000", Get(form, "lblSMSLeft", ""));
            Assert.Equal("7/1000", Get(form, "lblBuffer", ""));
            Assert.Equal("42/10000", Get(form, "lblFlash", ""));
            // A geofence set from the map goes with the alarm settings.
            TableLayoutPanel sms = App.Field<TableLayoutPanel>(form, "tabpanelSMSMain");
            // The add handler gets the existing add button as sender; afterwards exactly one add
            // button must remain in the panel.
            Button add = App.On(() => (Button)sms.Controls.Find("btnAddNew", true)[0]);
            App.Call(form, "butAddNewGeoFence_click", add, EventArgs.Empty);
            Assert.Single(App.On(() => sms.Controls.Find("btnAddNew", true)));
            Control row = App.On(() => sms.Controls.Find("panGeoContainer", true).Last());
            Button map = App.On(() => row.Controls.OfType<Button>().First());
            App.Call(form, "ButtonGeoMap_click", map, EventArgs.Empty);
            // Behaves as if the map had returned latitude 22.54321, longitude 114.0578 and a 300
            // radius for the row that opened it.
            App.Call(form, "setGeoFenceCallbackValue", 22.54321, 114.0578, 300);
            App.On(() => ((CheckBox)row.Controls.Find("chkEnter", true)[0]).Checked = true);
            App.On(() => Program.g_frmGeoFence.Hide());
            WriteAndReadBack(form, new[] { "btnWriteName", "btnWriteLog", "btnWriteSMS", "btnWriteSMSTrack", "btnWriteMonitor", "btnWriteAuth",
                "btnWriteGPRSBasic", "btnWriteGPRSAuth", "btnWritePhotoAuth", "btnWriteExt" }, new Dictionary<string, object>
            {
                { "txtTrackerName", "Car1" }, { "numLogInterval", 30 }, { "chkLEDOff", true }, { "chkBuzzerOff", true }, { "radDeepSleep", true },
                { "txtSMSPassword", "4321" }, { "numSMSTimeZone", 8 },
                { "txtSMSTrackNO", "13900000000" }, { "numSMSInterval", 60 },
                { "txtMonitorNO1", "13600000001" }, { "txtMonitorNO2", "13600000002" },
                { "txtAuthPhone1", "13500000001" }, { "chkSOSAlarm1", true }, { "chkSpeedAlarm1", true }, { "numSMSMaxSpeed", 100 },
                { "numSMSDistanceInterval", 500 }, { "txtSOSAlarm", "SOS" }, { "txtPowerLow", "Low power" }, { "txtTowAlarm", "Tow" },
                { "radTCP", true }, { "numGPRSInterval", 30 }, { "numEngineOffInterval", 60 }, { "txtAPN", "internet" },
                { "txtAPNUsername", "user" }, { "txtAPNPassword", "pass" }, { "txtIPDomain1", "192.0.2.10" }, { "numPort1", 5000 },
                { "txtIPDomain2", "example.com" }, { "numPort2", 6000 },
                { "chkGPRSSOSAlarm", true }, { "chkGPRSTowAlarm", true },
                { "chkPhotoSpeedingAlarm", true }, { "chkPhotoImpact", true },
                { "numPulseFactor", 100 }, { "txtTrackingReport", "REPORT" }, { "txtDeviceName", "T1" }, { "txtVINNo", "VIN0001" },
                { "txtDriverName", "Driver" }, { "numFatiguetime", 240 }, { "numResttime", 20 },
            });
            // A shorter password leaves nothing of the one before.
            WriteAndReadBack(form, new[] { "btnWriteSMS" }, new Dictionary<string, object> { { "txtSMSPassword", "12" } });
            Control fence = App.On(() => sms.Controls.Find("panGeoContainer", true).Last());
            // The geofence coordinates come back formatted with six decimals.
            Assert.Equal("22.543210", App.On(() => fence.Controls.Find("txtLatitude", true)[0].Text));
            Assert.Equal("114.057800", App.On(() => fence.Controls.Find("txtLongitude", true)[0].Text));
            Assert.Equal(300m, App.On(() => ((NumericUpDown)fence.Controls.Find("numRadius", true)[0]).Value));
            Assert.True(App.On(() => ((CheckBox)fence.Controls.Find("chkEnter", true)[0]).Checked));
            // A latitude typed with a dot (the only decimal mark the box takes) under the form's vi-VN.
            CultureInfo culture = CultureInfo.CurrentCulture;
            // vi-VN uses a comma as its decimal mark; "22.5" typed with a dot must still be
            // written and come back as 22.500000.
            CultureInfo.CurrentCulture = new CultureInfo("vi-VN");
            try
            {
                App.On(() => fence.Controls.Find("txtLatitude", true)[0].Text = "22.5");
                Press(form, "btnWriteAuth");
                Drain();
                Sync(form);
                // The last geofence row is looked up again after Sync rather than taken from the
                // earlier reference.
                fence = App.On(() => sms.Controls.Find("panGeoContainer", true).Last());
                Assert.Equal("22.500000", App.On(() => fence.Controls.Find("txtLatitude", true)[0].Text));
                Assert.Equal("114.057800", App.On(() => fence.Controls.Find("txtLongitude", true)[0].Text));
            }
            finally
            {
                // Restored in finally so the other tests run under the culture they started with.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TalriVioReadsTheLogAndTheSpeedLogSearchesExportsAndDrawsTheTrack()
        {
            FrmMainT1TalriVio form = OpenTalriVio();
            ToolStripButton read = App.Field<ToolStripButton>(form, "butReadData");
            Press(form, "butReadData");
            App.WaitFor(() => read.ToolTipText == Resources.Common.BeginReadData, 60, "readCompleted");
            // For this model, records are looked up under the device IMEI itself.
            App.WaitFor(() => Program.g_DataBase.getLocationInfoRecord(new DateTime(2024, 12, 30), new DateTime(2025, 1, 2), 1, "860000000000001", -1).Count >= 42, 20, "the records in the database");
            ToolStripButton readSpeed = App.Field<ToolStripButton>(form, "butReadSpeedLog");
            Press(form, "butReadSpeedLog");
            App.WaitFor(() => readSpeed.ToolTipText == Resources.Common.BeginReadData, 60, "readSpeedLogCompleted");
            App.On(() =>
            {
                foreach (string d in new[] { "dtpAfter", "dtpFaultAfter" })
                    App.Field<DateTimePicker>(form, d).Value = new DateTime(2024, 12, 30);
                foreach (string d in new[] { "dtpBefore", "dtpFaultBefore" })
                    App.Field<DateTimePicker>(form, d).Value = new DateTime(2025, 1, 2);
                App.Field<ToolStripComboBox>(form, "cmbSearchIMEI").Text = "860000000000001";
            });
            App.WaitFor(() => Program.g_DataBase.getAllSpeedLogIMEI().Contains("860000000000001"), 20, "the speed log in the database");
            // The click handler fills the IMEI list; its items are matched by their Value property
            // through reflection.
            App.Call(form, "cmbSearchIMEISpeed_Click", null, EventArgs.Empty);
            App.On(() =>
            {
                ToolStripComboBox imeis = App.Field<ToolStripComboBox>(form, "cmbSearchIMEISpeed");
                imeis.SelectedItem = imeis.Items.Cast<object>().First(i => i.GetType().GetProperty("Value").GetValue(i).ToString() == "860000000000001");
            });
            Press(form, "butSearch");
            // DataGridView's placeholder row for new entries is left out of the count.
            int rows = App.On(() => App.Field<DataGridView>(form, "grvDataInfo").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.True(rows >= 42, rows + " log rows");
            // The form sets vi-VN (comma decimal) on the UI thread; the test thread's culture flows into the calls.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("vi-VN");
            try
            {
                // Even under vi-VN the KML must use dots in its numbers.
                Assert.Contains("114.0578000000,22.5432100000,10", Export(form, "butExportToKML", "talrivio.kml"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
            // As with the other export, the CSV holds one line per log row plus the header.
            Assert.Equal(rows + 1, Export(form, "butExportToCSV", "talrivio.csv").Split('\n').Count(l => l.Trim().Length > 0));
            Assert.True(Export(form, "butExportToExcel", "talrivio.xls").Length > 0);
            Press(form, "butSearchSpeedLog");
            int speedRows = App.On(() => App.Field<DataGridView>(form, "grvSpeedLog").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            Assert.True(speedRows >= 42, speedRows + " speed log rows");
            // The speed log CSV carries the latitude with six decimals.
            Assert.Contains("22.543210", Export(form, "butExportCSVSpeedLog", "talrivio-speed.csv"));
            Assert.True(Export(form, "butExportExcelSpeedLog", "talrivio-speed.xls").Length > 0);
            Press(form, "btnTrackLine");
            // The track button must open a visible history map window.
            Assert.Contains(Application.OpenForms.Cast<Form>().ToList(), f => f is FrmHistoryMap && f.Visible);
        }

        [Fact]
        public void TalriVioSavesAndLoadsTheSettingsFile()
        {
            FrmMainT1TalriVio form = OpenTalriVio();
            var values = new Dictionary<string, object>
            {
                { "txtSMSPassword", "8765" }, { "txtAPN", "web" }, { "numLogInterval", 45 }, { "chkPhotoImpact", true },
                { "txtAuthPhone2", "13500000002" }, { "numGPRSInterval", 35 },
            };
            SaveLoadAndReadBack(form, "talrivio.mms", values);
        }
    }
}
