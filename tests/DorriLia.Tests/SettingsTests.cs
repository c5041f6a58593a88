/*
 * Checks FrmCommon's settings against the tracker. Open plugs a device with the given switches and
 * waits for the first read. A test then sets controls and presses a write button or calls its
 * handler, and Drain waits for the command queue. The controls are then scrambled and Sync is
 * pressed, so any value seen afterwards came back from the device. RoundTrip packs this cycle for
 * lists of controls. Press and Answer serve handlers that open file dialogs or message boxes,
 * while other tests raise Program.g_bolHasModalForm around a call so its boxes return at once.
 * Most theories run on "--model 1" and again with "--eep2".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace DorriLia.Tests
{
    /// <summary>FrmCommon's settings jobs, from their buttons through to the tracker stand-in and back by Sync.</summary>
    public class SettingsTests
    {
        /// <summary>
        /// The tests compare their args against this constant to add checks that apply only when it
        /// is used.
        /// </summary>
        private const string Eep2 = "--model 1 --eep2";

        /// <summary>Plugs the stand-in and waits for FrmCommon's first full read to end.</summary>
        private static FrmCommon Open(string args)
        {
            Device.Plug(args);
            App.WaitFor(() => Program.g_frmCommon != null && Program.g_frmCommon.Visible, 60, "FrmCommon");
            FrmCommon form = Program.g_frmCommon;
            // A non-empty IMEI box marks the device information as read. Drain then waits for the
            // rest of that first read's queue.
            App.WaitFor(() => App.Field<Control>(form, "txtIMEI").Text.Length > 0, 30, "the device information");
            Drain();
            return form;
        }

        /// <summary>Waits for the command queue to empty (FrmCommon's command progress at its end).</summary>
        private static void Drain()
        {
            // Passes 90 to Link.Idle, where PlugTracker in the log tests calls it without a value.
            Link.Idle(90);
        }

        /// <summary>Presses Sync (its 4 s guard set aside) and waits for the read to end.</summary>
        private static void Sync(FrmCommon form)
        {
            // Setting the private currentTime to DateTime.MinValue sets the guard aside, so Sync
            // can follow a write at once.
            typeof(FrmCommon).GetField("currentTime", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, DateTime.MinValue);
            App.Call(form, "btnSyncParam_Click", null, EventArgs.Empty);
            Drain();
        }

        private static T Ctl<T>(FrmCommon form, string name) where T : Control
        {
            // Looks up a private control field of the form by name and type.
            return App.Field<T>(form, name);
        }

        private static string Text(FrmCommon form, string name)
        {
            // Reads the text on the UI thread.
            return App.On(() => Ctl<Control>(form, name).Text);
        }

        /// <summary>Shows the tab page that holds the control, as the user does before pressing its button.</summary>
        private static void ShowTab(FrmCommon form, string name)
        {
            App.On(() =>
            {
                // Walks up from the control and selects each TabPage on the way in its TabControl,
                // so nested tabs are all shown: the innermost first, the outermost last.
                for (Control c = Ctl<Control>(form, name); c != null; c = c.Parent)
                    if (c is TabPage)
                        ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            });
        }

        /// <summary>
        /// Sets each control (name, value written, value put back before Sync), presses the
        /// button on its tab (or calls the handler named X_Click), waits for the queue, puts the
        /// other values in, Syncs and checks the written values are shown again. A null value
        /// written leaves the control as it is and unchecked (a column switch).
        /// </summary>
        private static void RoundTrip(FrmCommon form, string button, params object[] ctls)
        {
            // A name ending in _Click means the handler is called, for buttons a user cannot
            // reach. The name without _Click is still the control used to find the tab.
            string handler = button.EndsWith("_Click") ? button : null;
            button = button.Replace("_Click", "");
            ShowTab(form, button);
            // ctls holds triples: control name, value written, value put back. A null written
            // value is skipped both here and in the final check, so such a control takes part only
            // through its put-back value.
            for (int i = 0; i < ctls.Length; i += 3)
                if (ctls[i + 1] != null)
                    App.On(() => Value.Set(Ctl<Control>(form, (string)ctls[i]), ctls[i + 1]));
            if (handler != null)
                App.Call(form, handler, null, EventArgs.Empty);
            else
                App.Click(form, button);
            Drain();
            // Every control gets its put-back value before Sync, so a match afterwards can only
            // come from the device. For example, numLogInterval 45 is written, set to 0, and must
            // read 45 after Sync.
            for (int i = 0; i < ctls.Length; i += 3)
                App.On(() => Value.Set(Ctl<Control>(form, (string)ctls[i]), ctls[i + 2]));
            Sync(form);
            ShowTab(form, button);
            // The control name is appended to both sides, so a failing assertion shows which
            // control went wrong.
            for (int i = 0; i < ctls.Length; i += 3)
                if (ctls[i + 1] != null)
                    Assert.Equal(ctls[i + 1] + " " + ctls[i], App.On(() => Value.Get(Ctl<Control>(form, (string)ctls[i]), ctls[i + 1])) + " " + ctls[i]);
        }

        /// <summary>Presses a handler that opens a modal dialog: it runs later on the UI thread.</summary>
        private static void Press(FrmCommon form, string handler)
        {
            MethodInfo m = typeof(FrmCommon).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            // BeginInvoke queues the handler on the UI thread and returns, so the test can call
            // Answer while the dialog is open. A call that waited for the handler would block
            // until the dialog closed.
            App.On(() => form.BeginInvoke((Action)(() => m.Invoke(form, new object[] { null, EventArgs.Empty }))));
        }

        /// <summary>
        /// Answers the modal dialog open now, as its user does: Mono's file dialogs and message
        /// boxes are forms. A file name fills a file dialog and presses its Open/Save button; else
        /// the message box button with that text is pressed.
        /// </summary>
        private static void Answer(string fileName, string button = null)
        {
            // A file name means a file dialog is expected; otherwise a message box is.
            string kind = fileName != null ? "DialogForm" : "MessageBoxForm";
            // The last visible form of that kind is taken as the dialog now open.
            Func<Form> dialog = () => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == kind && f.Visible);
            App.WaitFor(() => dialog() != null, 30, "a " + kind);
            App.On(() =>
            {
                Form f = dialog();
                // A message box keeps its buttons in a private array that can hold empty slots,
                // hence the null check. Ampersands are stripped before comparing.
                BindingFlags all = BindingFlags.Instance | BindingFlags.NonPublic;
                if (fileName != null)
                {
                    // The dialog form's private owner field holds the FileDialog. Its private
                    // file-name box is filled and its Open/Save button pressed, as a user would.
                    object owner = f.GetType().GetField("owner", all).GetValue(f);
                    ((Control)typeof(FileDialog).GetField("fileNameComboBox", all).GetValue(owner)).Text = fileName;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", all).GetValue(owner)).PerformClick();
                }
                else
                    ((Button[])f.GetType().GetField("buttons", all).GetValue(f)).First(b => b != null && b.Text.Replace("&", "") == button).PerformClick();
            });
        }

        [Theory]
        [InlineData("--model 1")]
        [InlineData(Eep2)]
        public void SyncReadsDeviceInformationAndSettings(string args)
        {
            // The IMEI and firmware come from the switches, and Sync must show them in the header
            // controls.
            FrmCommon form = Open(args + " --imei 860000000000002 --firmware V2.5");
            Sync(form);
            Assert.Equal("860000000000002", Text(form, "txtIMEI"));
            Assert.Equal("V2.5", Text(form, "lblFirmwareVer"));
            // Only the --eep2 device is checked for the server address, port and APN it starts
            // with.
            if (args == Eep2)
            {
                Assert.Equal("192.0.2.10", Text(form, "cmbIPDomain"));
                Assert.Equal("5000", Text(form, "numPort1"));
                Assert.Equal("internet", Text(form, "txtAPN"));
            }
        }

        [Theory]
        [InlineData("--model 1")]
        [InlineData(Eep2)]
        public void QuickLogAndNameSettingsAreWrittenAndReadBack(string args)
        {
            FrmCommon form = Open(args);
            // The sleep radios form a pair: deep sleep is written and no sleep is put back, so
            // reading deep sleep again shows the write reached the device.
            RoundTrip(form, "btnWriteQuick", "chkLEDOff", true, false, "chkBuzzerOff", true, false,
                "chkDorriLiaButton", true, false, "chkGPRSButton", true, false, "chk3DWakeUp", true, false,
                "radDeepSleep", true, false, "radNoSleep", false, true);
            RoundTrip(form, "btnWriteLog", "numLogInterval", 45, 0);
            // The IMEI is written along with the name only on the --eep2 device; the model 1 case
            // writes the name alone.
            if (args == Eep2)
                RoundTrip(form, "btnWriteName", "txtTrackerName", "Car 7", "x", "txtIMEI", "860000000000009", "1");
            else
                RoundTrip(form, "btnWriteName", "txtTrackerName", "Car 7", "x");
        }

        [Theory]
        [InlineData("--model 1")]
        [InlineData(Eep2)]
        public void GprsSettingsAreWrittenAndABadAddressIsRefused(string args)
        {
            FrmCommon form = Open(args);
            // The protocol radios work like the sleep pair: UDP is written and TCP put back. The
            // port goes as text, while the interval and time zone go as numbers.
            RoundTrip(form, "btnWriteGPRSBasic", "cmbIPDomain", "tracker.example.com", "1.2.3.4", "numPort1", "6001", "1",
                "txtAPN", "apn.test", "x", "numGPRSInterval", 120, 0, "numGPRSTimezone", 8, 0, "radUDP", true, false, "radTCP", false, true);
            // A malformed domain must be refused before anything is queued. The flag keeps the
            // refusal box from waiting for an answer, the command list stays empty, and Sync still
            // shows the address written above.
            App.On(() => Ctl<Control>(form, "cmbIPDomain").Text = "bad..address");
            Program.g_bolHasModalForm = true;
            App.Call(form, "btnWriteGPRSBasic_Click", null, EventArgs.Empty);
            Program.g_bolHasModalForm = false;
            Assert.Equal(0, Program.g_ClsDorriLiaCOM.getCommandListCount());
            Sync(form);
            Assert.Equal("tracker.example.com", Text(form, "cmbIPDomain"));
        }

        [Theory]
        [InlineData("--model 1")]
        [InlineData(Eep2)]
        public void SmsSettingsAndMonitorNumbersAreWrittenAndReadBack(string args)
        {
            FrmCommon form = Open(args);
            // A time zone of -5 checks that a negative value comes back intact. The empty put-back
            // values blank the phone numbers before Sync.
            RoundTrip(form, "btnWriteMonitor", "txtSMSPassword", "1234", "0000", "txtSMSTrackNO", "+8613800000001", "",
                "numSMSInterval", 30, 0, "numSMSTimeZone", -5, 0, "txtMonitorNO1", "13900000001", "", "txtMonitorNO2", "13900000002", "");
        }

        [Theory]
        [InlineData("--model 1")]
        [InlineData(Eep2)]
        public void AuthorisationTableIsWrittenAndReadBack(string args)
        {
            FrmCommon form = Open(args);
            // Ticking the column box chkAllCheckSMS1 must tick the first SOS alarm row, and on
            // --eep2 the call column box does the same for its row. The loop ends on true.
            ShowTab(form, "btnWriteAuth");
            foreach (bool on in new[] { true, false, true })
            {
                App.On(() => Value.Set(Ctl<Control>(form, "chkAllCheckSMS1"), on));
                Assert.Equal(on, App.On(() => App.Field<CheckBox[]>(form, "_chkSOSAlarm")[0].Checked));
                if (args == Eep2)
                {
                    App.On(() => Value.Set(Ctl<Control>(form, "chkAllCheckCall1"), on));
                    Assert.Equal(on, App.On(() => App.Field<CheckBox[]>(form, "_chkSOSAlarmCall")[0].Checked));
                }
            }
            // The column switches come with a null written value, so they are only put back to
            // false before Sync. The checks below then see what Sync read: row 0 on and row 1 off.
            RoundTrip(form, "btnWriteAuth", "txtAuthPhone1", "13800000001", "", "_txtSOSAlarm", "Help!", "",
                "_chkGPRSSOSAlarm", true, false, "_chkGPRSReboot", true, false, "chkAllCheckSMS1", null, false,
                args == Eep2 ? "chkAllCheckCall1" : "chkAllCheckSMS1", null, false);
            Assert.True(App.On(() => App.Field<CheckBox[]>(form, "_chkSOSAlarm")[0].Checked));
            Assert.False(App.On(() => App.Field<CheckBox[]>(form, "_chkSOSAlarm")[1].Checked));
            if (args == Eep2)
                Assert.True(App.On(() => App.Field<CheckBox[]>(form, "_chkSOSAlarmCall")[0].Checked));
        }

        /// <summary>
        /// Also called directly by the 40-byte test with an ID-table switch added to the args.
        /// </summary>
        [Theory]
        [InlineData("--model 1")]
        [InlineData(Eep2)]
        public void GeofencesAreWrittenAndReadBack(string args)
        {
            FrmCommon form = Open(args);
            ShowTab(form, "btnWriteGeoFence");
            // Finds, among the geofence panels, the one whose index label reads 3, then the named
            // control inside it.
            Func<string, Control> fence3 = name => Ctl<Control>(form, "tabPnlGeoFence").Controls.Find("panGeoContainer", true)
                .First(p => p.Controls.Find("lblIndex", true)[0].Text == "3").Controls.Find(name, true)[0];
            Action<object[]> set = v => App.On(() =>
            {
                Value.Set(fence3("txtLatitude"), v[0]);
                Value.Set(fence3("txtLongitude"), v[1]);
                Value.Set(fence3("numRadius"), v[2]);
                Value.Set(fence3("chkEnter"), v[3]);
                Value.Set(fence3("chkExit"), v[4]);
            });
            // Eight geofence panels must exist.
            Assert.Equal(8, App.On(() => Ctl<Control>(form, "tabPnlGeoFence").Controls.Find("panGeoContainer", true).Length));
            object[] written = { "22.543211", "114.057801", 500, true, false };
            set(written);
            App.Call(form, "btnWriteGeoFence_Click", null, EventArgs.Empty);
            Drain();
            set(new object[] { "0", "0", 0, false, true });
            Sync(form);
            Assert.Equal(written, App.On(() => new[] { "txtLatitude", "txtLongitude", "numRadius", "chkEnter", "chkExit" }
                .Select((n, i) => Value.Get(fence3(n), written[i])).ToArray()));
        }

        /// <summary>A device whose fence IDs hold 40-byte records (marker at 16, coordinates at 17 and 21).</summary>
        [Fact]
        public void GeofencesOf40BytesAreWrittenAndReadBack()
        {
            string table = System.IO.Path.Combine(App.Dir, "ids40.csv");
            // Copies the device's ID table into the program folder, changing ",16," to ",40," on
            // the lines that start with 310. The geofence test then runs against the copy.
            System.IO.File.WriteAllLines(table, System.IO.File.ReadAllLines(System.IO.Path.Combine(Repo.Root, "stubs", "tracker", "ids.csv"))
                .Select(l => l.StartsWith("310") ? l.Replace(",16,", ",40,") : l));
            GeofencesAreWrittenAndReadBack(Eep2 + " --id-table \"" + table + "\"");
        }

        [Theory]
        [InlineData("--model 26")]
        [InlineData("--model 26 --eep2")]
        public void ObdAlarmDiagnosticAndVinAreWrittenAndReadBack(string args)
        {
            FrmCommon form = Open(args);
            // Alarm thresholds come first, then diagnostics with decimal values (45.5m, 14.2m) and
            // a negative -10, then the VIN.
            RoundTrip(form, "btnWriteOBDAlarm", "numSlowDownValue", 12, 0, "numHardAccelerationValue", 14, 0,
                "numMaxRPM", 5500, 0, "numCoolantMaxTemperature", 105, 0, "numLowFuel", 15, 0);
            RoundTrip(form, "btnWriteOBDDiagnostic", "chkDiagnostic", true, false, "numEngineRPMHigh", 6000, 0,
                "numFuelPressureHigh", 45.5m, 0m, "numShortBank1Low", -10, 0, "numVoltageHigh", 14.2m, 0m);
            // FrmCommon's designer keeps btnWriteVIN hidden: its handler is called.
            RoundTrip(form, "btnWriteVIN_Click", "txtVIN", "LSVAU2180N2183294", "");
        }

        /// <summary>
        /// The device memory the OBD writes leave (the stand-in's state file): the maintenance
        /// times left at 0 stay unset (all 0xFF), and on the second memory type the coolant limits
        /// get their own IDs.
        /// </summary>
        [Fact]
        public void ObdWritesReachTheirPlacesInTheDeviceMemory()
        {
            // The device keeps its memory in this state file. Deleting it first means no earlier
            // test's writes are in it.
            string state = System.IO.Path.Combine(App.Dir, "obd-state.json");
            System.IO.File.Delete(state);
            FrmCommon form = Open("--model 26 --state \"" + state + "\"");
            ShowTab(form, "btnWriteOBDAlarm");
            // The alarm block is written with the controls as loaded, leaving the maintenance
            // times at 0.
            App.Click(form, "btnWriteOBDAlarm");
            Drain();
            // Extracts the hex string of the eep entry from the JSON text.
            string eep = System.Text.RegularExpressions.Regex.Match(System.IO.File.ReadAllText(state), "\"eep\": \"(\\w*)\"").Groups[1].Value;
            // The byte offset 0x112F + 32 = 4431 becomes character index 8862 at two hex
            // characters per byte. The 64 characters are 32 bytes, all expected to be ff.
            Assert.Equal(new string('f', 64), eep.Substring((0x112F + 32) * 2, 64));

            System.IO.File.Delete(state);
            // A fresh --eep2 device with a new state file, whose diagnostic block is written with
            // chosen values.
            form = Open("--model 26 --eep2 --state \"" + state + "\"");
            ShowTab(form, "btnWriteOBDDiagnostic");
            App.On(() =>
            {
                Value.Set(Ctl<Control>(form, "chkDiagnostic"), true);
                Value.Set(Ctl<Control>(form, "numIdentificationsLow"), 20);
                Value.Set(Ctl<Control>(form, "numCoolantTemperatureHigh"), 110);
                Value.Set(Ctl<Control>(form, "numCoolantTemperatureLow"), 60);
            });
            App.Click(form, "btnWriteOBDDiagnostic");
            Drain();
            string ids = System.IO.File.ReadAllText(state);
            // Each ID's value is stored as hex: diagnostic on is 01, and 20, 110 and 60 become 14,
            // 6e and 3c.
            Assert.Contains("\"500E\": \"01\"", ids);
            Assert.Contains("\"5015\": \"14\"", ids);
            Assert.Contains("\"5016\": \"6e\"", ids);
            Assert.Contains("\"5017\": \"3c\"", ids);
        }

        [Fact]
        public void MaintenanceReminderIsWrittenAndReadBack()
        {
            FrmCommon form = Open("--model 26 --eep2");
            ShowTab(form, "btnWriteStoneAndTimePoint");
            // 19 controls in order: eight stones, eight maintenance dates, then the two intervals
            // and the last-maintenance stone.
            string[] names = Enumerable.Range(1, 8).Select(i => "txtStone" + i).Concat(Enumerable.Range(1, 8).Select(i => "dateMainTime" + i))
                .Concat(new[] { "txtFirtInterval", "txtSecondInterval", "txtLastMaintiamStone" }).ToArray();
            App.On(() =>
            {
                // First interval 5000, second 3000, last maintenance at 0. The eight dates are six
                // months apart.
                Ctl<Control>(form, "txtFirtInterval").Text = "5000";
                Ctl<Control>(form, "txtSecondInterval").Text = "3000";
                Ctl<Control>(form, "txtLastMaintiamStone").Text = "0";
                Ctl<DateTimePicker>(form, "dateMainTime1").Value = new DateTime(2025, 3, 1);
                for (int i = 2; i <= 8; i++)
                    Ctl<DateTimePicker>(form, "dateMainTime" + i).Value = new DateTime(2025, 3, 1).AddMonths(6 * (i - 1));
            });
            // Called so the stone boxes hold their values before they are captured. The eighth
            // stone is 26000, which is 5000 + 7 × 3000.
            App.Call(form, "RefreshStoneValue");
            Func<string[]> shown = () => App.On(() => names.Select(n => Ctl<Control>(form, n) is DateTimePicker
                ? Ctl<DateTimePicker>(form, n).Value.ToString("yyyy-MM-dd") : Ctl<Control>(form, n).Text).ToArray());
            string[] written = shown();
            Assert.Equal("26000", written[7]);
            App.Call(form, "btnWriteStoneAndTimePoint_Click", null, EventArgs.Empty);
            Drain();
            // Every text box is set to 1 and every date to today before Sync, so the comparison
            // sees only what the device returns.
            App.On(() =>
            {
                foreach (string n in names)
                    if (n.StartsWith("txt"))
                        Ctl<Control>(form, n).Text = "1";
                    else
                        Ctl<DateTimePicker>(form, n).Value = DateTime.Today;
            });
            Sync(form);
            Assert.Equal(written, shown());
        }

        [Fact]
        public void ShowDescriptionSetsTheTooltipsAndBoldTextsAndASecondPressClearsThem()
        {
            FrmCommon form = Open("--model 1");
            ToolTip tips = App.Field<ToolTip>(form, "toolTip1");
            // The caption before the first press, expected back after the second.
            string caption = Text(form, "btnOpenDescribe");
            ShowTab(form, "btnOpenDescribe");
            // The first press changes the caption to CloseDescription, sets the tooltips and bolds
            // lblFlashCap. The second press undoes all three.
            App.Click(form, "btnOpenDescribe");
            Assert.Equal(Resources.Tip.CloseDescription, Text(form, "btnOpenDescribe"));
            Assert.Equal(Resources.Tip.LightOff, App.On(() => tips.GetToolTip(Ctl<Control>(form, "chkLEDOff"))));
            Assert.True(App.On(() => Ctl<Control>(form, "lblFlashCap").Font.Bold));
            App.Click(form, "btnOpenDescribe");
            Assert.Equal(caption, Text(form, "btnOpenDescribe"));
            Assert.Equal("", App.On(() => tips.GetToolTip(Ctl<Control>(form, "chkLEDOff"))));
            Assert.False(App.On(() => Ctl<Control>(form, "lblFlashCap").Font.Bold));
        }

        [Theory]
        [InlineData("--model 1")]
        [InlineData(Eep2)]
        public void FactoryResetPutsTheDefaultsBack(string args)
        {
            FrmCommon form = Open(args);
            // The password the device starts with, expected back after the reset.
            string password = Text(form, "txtSMSPassword");
            ShowTab(form, "btnWriteQuick");
            App.On(() => Value.Set(Ctl<Control>(form, "chkLEDOff"), true));
            App.Call(form, "btnWriteQuick_Click", null, EventArgs.Empty);
            Drain();
            ShowTab(form, "btnWriteMonitor");
            App.On(() => Value.Set(Ctl<Control>(form, "txtSMSPassword"), "4321"));
            App.Call(form, "btnWriteMonitor_Click", null, EventArgs.Empty);
            Drain();
            // The flag lets the reset's confirmation return at once without showing a window.
            Program.g_bolHasModalForm = true;
            App.Call(form, "btnFactory_Click", null, EventArgs.Empty);
            Program.g_bolHasModalForm = false;
            Drain();
            // The LED option and the password written before the reset must both be back to their
            // starting values.
            Assert.False(App.On(() => ((CheckBox)Ctl<Control>(form, "chkLEDOff")).Checked));
            Assert.Equal(password, Text(form, "txtSMSPassword"));
        }

        [Fact]
        public void BackupAndRestoreInsideTheDevice()
        {
            FrmCommon form = Open(Eep2);
            ShowTab(form, "btnWriteQuick");
            App.On(() => Value.Set(Ctl<Control>(form, "chkLEDOff"), true));
            App.Call(form, "btnWriteQuick_Click", null, EventArgs.Empty);
            Drain();
            // The backup is taken while the LED option is on, and the option is then written off.
            // The restore must turn it on again, as read back by the form within the wait.
            App.Call(form, "btnBackupSettings_Click", null, EventArgs.Empty);
            Drain();
            App.On(() => Value.Set(Ctl<Control>(form, "chkLEDOff"), false));
            App.Call(form, "btnWriteQuick_Click", null, EventArgs.Empty);
            Drain();
            Program.g_bolHasModalForm = true;
            App.Call(form, "btnRestoreBackup_Click", null, EventArgs.Empty);
            Program.g_bolHasModalForm = false;
            App.WaitFor(() => ((CheckBox)Ctl<Control>(form, "chkLEDOff")).Checked, 60, "the restored settings read back");
        }

        [Fact]
        public void SwitchProtocolGoesBackToTheWaitingWindow()
        {
            FrmCommon form = Open("--model 1");
            Program.g_bolHasModalForm = true;
            App.Call(form, "btnSwitchProtocol_Click", null, EventArgs.Empty);
            // Switching protocol hides FrmCommon and shows the waiting window again.
            App.WaitFor(() => Program.g_frmWaiting.Visible && !form.Visible, 30, "the waiting window");
            Program.g_bolHasModalForm = false;
        }

        [Fact]
        public void QuitAnsweredNoLeavesTheFormOpen()
        {
            FrmCommon form = Open("--model 1");
            foreach (string handler in new[] { "mnuExit_Click", "pctClose_Click" })
            {
                Program.g_DateLastMessageTime = DateTime.MinValue;
                // The handler runs on a worker task because it waits on the quit box. Answer
                // presses No from this thread; the task must then end without an exception and the
                // form must stay visible.
                System.Threading.Tasks.Task quit = System.Threading.Tasks.Task.Run(() => App.Call(form, handler, null, EventArgs.Empty));
                Answer(null, "No");
                App.WaitFor(() => quit.IsCompleted, 10, handler);
                Assert.Null(quit.Exception);
                Assert.True(App.On(() => form.Visible), handler);
            }
        }

        [Fact]
        public void SettingsAreSavedToAFileAndLoadedAndWrittenBack()
        {
            FrmCommon form = Open(Eep2);
            string file = System.IO.Path.Combine(App.Dir, "settings-test.mms");
            System.IO.File.Delete(file);
            // Triples as in RoundTrip: control name, value saved to the file, value put back.
            object[] ctls = { "chkLEDOff", true, false, "numLogInterval", 45, 0, "txtAPN", "apn.file", "x", "txtSMSPassword", "2468", "0000" };
            // set(1) puts in the saved values and set(2) the put-back values.
            Action<int> set = k => App.On(() => { for (int i = 0; i < ctls.Length; i += 3) Value.Set(Ctl<Control>(form, (string)ctls[i]), ctls[i + k]); });
            set(1);
            Press(form, "btnSaveSettings_Click");
            Answer(file);
            // The file must exist and the modal flag must be down before the next dialog is
            // opened.
            App.WaitFor(() => System.IO.File.Exists(file) && !Program.g_bolHasModalForm, 30, "the settings file");
            set(2);
            Press(form, "btnLoadSettings_Click");
            // Loading asks for the file and then a Yes/No question, answered Yes. Drain waits for
            // the queue the load fills.
            Answer(file);
            Answer(null, "Yes");
            Drain();
            set(2);
            // The put-back values are set again just before this Sync, so what the checks see
            // comes from the device, not from the loaded file.
            Sync(form);
            for (int i = 0; i < ctls.Length; i += 3)
                Assert.Equal(ctls[i + 1] + " " + ctls[i], App.On(() => Value.Get(Ctl<Control>(form, (string)ctls[i]), ctls[i + 1])) + " " + ctls[i]);
        }

        [Fact]
        public void ConfigurationFileHoldsTheIdsReadFromTheDevice()
        {
            FrmCommon form = Open(Eep2);
            string file = System.IO.Path.Combine(App.Dir, "settings-test.cfg");
            System.IO.File.Delete(file);
            Program.g_UserCfg = true; // Option.xml's UserConfiguration=True
            try
            {
                Press(form, "btnSaveSettings_Click");
                Answer(file);
                App.WaitFor(() => System.IO.File.Exists(file), 30, "the configuration file");
            }
            finally
            {
                Program.g_UserCfg = false;
            }
            // The header holds a 16-bit 1 at offset 0, an 8-character tag at 2, a 16-bit count at
            // 10 and a 32-bit body length at 14. BitConverter reads them in the host's byte order.
            byte[] cfg = System.IO.File.ReadAllBytes(file);
            Assert.Equal(1, BitConverter.ToUInt16(cfg, 0));
            Assert.Equal("#V201501", System.Text.Encoding.ASCII.GetString(cfg, 2, 8));
            // The body starts 256 + count × 6 bytes in; a count of 10, for example, puts it at
            // 316. The file must end exactly where the length says.
            int head = 256 + BitConverter.ToUInt16(cfg, 10) * 6;
            Assert.Equal(cfg.Length, head + (int)BitConverter.ToUInt32(cfg, 14));
            // The APN read from the device, internet, must appear in the body.
            Assert.Contains("internet", System.Text.Encoding.ASCII.GetString(cfg, head, cfg.Length - head));
        }

        [Fact]
        public void CustomerFileIsEncryptedAndDecryptedAndReadAtStart()
        {
            FrmCommon form = Open("--model 1");
            string cusset = System.IO.Path.Combine(App.Dir, "cusset.mxml"), tdb = System.IO.Path.Combine(App.Dir, "t.db");
            string xml = "<?xml version=\"1.0\"?><Settings><Title>Fleet Manager</Title><MT90Name>Tracker 90</MT90Name><ShowT1>False</ShowT1></Settings>";
            // Every writable static string or bool of Program is captured here and restored in
            // finally, because the customer settings below overwrite some of them.
            FieldInfo[] globals = typeof(Program).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Where(f => !f.IsLiteral && !f.IsInitOnly && (f.FieldType == typeof(string) || f.FieldType == typeof(bool))).ToArray();
            object[] kept = globals.Select(f => f.GetValue(null)).ToArray();
            try
            {
                System.IO.File.WriteAllText(cusset, xml);
                // Encrypt replaces the plain XML in cusset.mxml. The file must no longer contain
                // "Fleet", and AESDecrypt must give the XML back.
                App.Call(form, "btnEncrypt_Click", null, EventArgs.Empty);
                string encrypted = System.IO.File.ReadAllText(cusset);
                Assert.DoesNotContain("Fleet", encrypted);
                Assert.Equal(xml, MyCryptography.AES.AESDecrypt(encrypted));
                // What Program.Main does with the files at start.
                System.IO.File.WriteAllText(tdb, MyCryptography.AES.AESEncrypt("Fleet Tool,车队工具"));
                // The title is the part before the comma, "Fleet Tool", and g_bolShowLogo must
                // then be false.
                Assert.Equal("Fleet Tool", typeof(Program).GetMethod("getTitleName", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null));
                Assert.False(Program.g_bolShowLogo);
                // The decrypted XML is loaded as the customer configuration. GetCustomSettings
                // must take the title, the MT90 name and ShowT1 from it, while g_bolShowMT90 stays
                // true.
                Program.g_CustomerConfig = new System.Configuration.MyConfig.ClsConfig(MyCryptography.AES.AESDecrypt(System.IO.File.ReadAllText(cusset)), true);
                Program.GetCustomSettings();
                Assert.Equal(new object[] { "Fleet Manager", "Tracker 90", false, true },
                    new object[] { Program.g_strTitleName, Program.g_strMT90Name, Program.g_bolShowT1, Program.g_bolShowMT90 });
                // Decrypt must write the original XML back.
                App.Call(form, "btnDecrypt_Click", null, EventArgs.Empty);
                Assert.Equal(xml, System.IO.File.ReadAllText(cusset));
            }
            finally
            {
                // Puts every captured global back, then drops the configuration and deletes both
                // files.
                for (int i = 0; i < globals.Length; i++)
                    globals[i].SetValue(null, kept[i]);
                Program.g_CustomerConfig = null;
                System.IO.File.Delete(cusset);
                System.IO.File.Delete(tdb);
            }
        }

        [Fact]
        public void CtrlLSwitchesTheLanguageAndCtrlSTheSkin()
        {
            FrmCommon form = Open("--model 1");
            string language = Program.g_strLanguage;
            int skin = Program.g_intskin;
            Program.g_bolHasModalForm = true;
            try
            {
                // Ctrl+L swaps en-US and zh-CN, so two presses restore the language. The flag
                // keeps any message from waiting for an answer.
                App.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.L));
                Assert.Equal(language == "en-US" ? "zh-CN" : "en-US", Program.g_strLanguage);
                App.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.L));
                Assert.Equal(language, Program.g_strLanguage);
                App.Call(form, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.S));
                // Ctrl+S moves the skin one step through five values and wraps, so skin 4 becomes
                // 0. The new number is written to Option.xml, and the skin engine is inactive only
                // on skin 4.
                Assert.Equal((skin + 1) % 5, Program.g_intskin);
                Assert.Contains("<Skin>" + Program.g_intskin + "</Skin>", System.IO.File.ReadAllText(System.IO.Path.Combine(App.Dir, "Option.xml")));
                Assert.Equal(Program.g_intskin != 4, App.Field<Sunisoft.IrisSkin.SkinEngine>(form, "skinEngine1").Active);
            }
            finally
            {
                Program.g_bolHasModalForm = false;
                // The skin is put back and saved, so Option.xml is left as it was found.
                Program.g_intskin = skin;
                Program.SaveModuleValueToXML();
            }
        }

        [Theory]
        [InlineData("--model 32")]
        [InlineData("--model 32 --eep2")]
        public void LogIntervalSpeedSourceAndInputTriggersAreWrittenAndReadBack(string args)
        {
            FrmCommon form = Open(args);
            // Model 32's log block: interval, speed source, transfer coefficient and two input
            // trigger modes, each written and put back to zero.
            RoundTrip(form, "btnWriteLog", "numLogInterval", 20, 0, "cmbSpeedometer", 1, 0, "numVehicleTransferCoefficient", 1200, 0,
                "cmbInput2TriggerMode", 1, 0, "cmbInput3TriggerMode", 1, 0);
        }

        [Fact]
        public void ExtendedTabBlocksAreWrittenAndReadBack()
        {
            FrmCommon form = Open(Eep2);
            // Six blocks on the extended tabs, each with its own write-then-Sync cycle. They
            // include a decimal (2.5m) and negative thresholds (-600, -300).
            RoundTrip(form, "btnGpsFilter", "chkGPSFilterOp", true, false, "numGPSFilterSpeed", 5, 0, "numGPSFilterSpeedMax", 150, 0,
                "numGPSFilterNum", 3, 0, "numGPSFilterPrecision", 2.5m, 0m);
            RoundTrip(form, "btnSystemOutput", "numOp1TrigTime", 30, 10, "cmbOp1TrigMode", 2, 0, "numOp1DutyRt", 50, 10,
                "numOp1Period", 2000, 1000, "numOp2TrigTime", 60, 10);
            RoundTrip(form, "btnParaTableEn", "chkParTableEn", true, false);
            RoundTrip(form, "btnAccDecAlarm", "numAccArmVal", 500, 300, "numAccArmDut", 200, 100, "numDecArmVal", -600, -300, "numDecArmDut", 150, 100);
            RoundTrip(form, "btnOilType", "cmbOilMassSensor", 1, 0, "numFullOilValue", 500, 100, "numLowOilValue", 50, 10);
            RoundTrip(form, "btnWriteOilSet", "numFullOil", 90, 0, "numEmptyOil", 5, 0, "numAddOilChgValue", 20, 0, "cmbOilFiltersLevel", 1, 0);
        }

        [Fact]
        public void PeripheralPortsAndStorageSplitAreWrittenAndReadBack()
        {
            FrmCommon form = Open(Eep2);
            ShowTab(form, "btnPerType");
            // The form's private list of port 1 settings. Choosing 19200 in the baud box must
            // update its first entry at once.
            List<Struct_Usart_Property> port1 = App.Field<List<Struct_Usart_Property>>(form, "Port1Set");
            App.On(() =>
            {
                Value.Set(Ctl<Control>(form, "cmbPort1Type"), 0);
                Value.Set(Ctl<Control>(form, "cmbSerialPort1Set"), 0);
                Value.Set(Ctl<Control>(form, "cmbSerialPort1SetValue"), ((ComboBox)Ctl<Control>(form, "cmbSerialPort1SetValue")).FindStringExact("19200"));
            });
            Assert.Equal(19200, port1[0].Baud);
            App.Click(form, "btnPerType");
            Drain();
            App.On(() => Value.Set(Ctl<Control>(form, "cmbPort1Type"), 1));
            // After the write, both the type combo and the in-memory baud are changed, so Sync
            // must restore type index 0 and baud 19200 from the device. The list is fetched again
            // from the field after Sync.
            port1[0].Baud = 0;
            Sync(form);
            Assert.Equal(0, App.On(() => ((ComboBox)Ctl<Control>(form, "cmbPort1Type")).SelectedIndex));
            Assert.Equal(19200, App.Field<List<Struct_Usart_Property>>(form, "Port1Set")[0].Baud);

            ShowTab(form, "btnWriteFlash");
            // A storage split of 70 is written through a dialog answered Yes, then moved to 50 on
            // screen. It must read 70 after Sync.
            App.On(() => Value.Set(Ctl<Control>(form, "takStorSp"), 70));
            Press(form, "btnWriteFlash_Click");
            Answer(null, "Yes");
            Drain();
            App.On(() => Value.Set(Ctl<Control>(form, "takStorSp"), 50));
            Sync(form);
            Assert.Equal(70, App.On(() => ((TrackBar)Ctl<Control>(form, "takStorSp")).Value));
        }
    }
}
