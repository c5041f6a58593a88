/*
 * Drives FrmCommon's log and fault screens end to end. WriteFiles writes a 42-record track file
 * and a two-fault file. PlugTracker starts the device with them and waits for the main form. Each
 * test then presses buttons or calls private handlers by reflection, and checks the SQLite
 * database, the grids and the exported CSV, KML and Excel files. Modal and Export post a handler
 * to the UI thread and answer the message box or file dialog it opens while it is still running.
 * xUnit makes a new instance per test, so each test gets its own IMEI and temporary folder, and
 * Dispose closes leftover dialogs and deletes that folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Mono.Data.Sqlite;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace DorriLia.Tests
{
    /// <summary>
    /// FrmCommon's track log and OBD fault jobs, each run from its own button against a TC68
    /// stand-in (64-byte OBD log records) loaded from files this class writes.
    /// </summary>
    public class LogTests : IDisposable
    {
        /// <summary>
        /// Record i is Start plus i minutes, so the 42 records run from 08:00 to 08:41 within one
        /// day.
        /// </summary>
        private static readonly DateTime Start = new DateTime(2023, 5, 10, 8, 0, 0);
        /// <summary>
        /// A 15-digit IMEI: "86" followed by the clock's ticks modulo 10^13, zero-padded to 13
        /// digits. Each instance is therefore likely to get an IMEI of its own.
        /// </summary>
        private readonly string imei = "86" + (DateTime.Now.Ticks % 10000000000000L).ToString("D13");
        /// <summary>
        /// Per-instance folder for the input files and the exports. WriteFiles creates it and
        /// Dispose removes it if it exists.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "logtests-" + Guid.NewGuid().ToString("N"));

        // Record i of the track file: ignition on at 0, off at 41 (one trip), top speed at 17, top altitude at 25.
        private static DateTime Time(int i) { return Start.AddMinutes(i); }
        /// <summary>
        /// Latitude and longitude climb by fixed steps, so every record has its own position and
        /// the KML point order can be checked one point at a time.
        /// </summary>
        private static double Lat(int i) { return 22.5 + i * 0.001; }
        private static double Lon(int i) { return 114.0 + i * 0.0013; }
        /// <summary>
        /// Every other speed is 20 + i, at most 61 for i = 41. That makes 99 at record 17 the
        /// single top speed the max-speed grid must report.
        /// </summary>
        private static int Speed(int i) { return i == 17 ? 99 : 20 + i; }
        /// <summary>
        /// Altitude is likewise 5 + i (at most 46), except 300 at record 25, the single top height.
        /// </summary>
        private static int Altitude(int i) { return i == 25 ? 300 : 5 + i; }
        /// <summary>
        /// Metres in 150 m steps: 1000 at record 0 and 7150 at record 41. The grid shows 7150 as
        /// 7.150 km, and the trip length is 7150 - 1000 = 6150 m, shown as 6.150.
        /// </summary>
        private static int Odometer(int i) { return 1000 + i * 150; }

        /// <summary>
        /// Writes both input files into dir and returns the switches that point the tracker at
        /// them, together with this instance's IMEI.
        /// </summary>
        private string WriteFiles()
        {
            Directory.CreateDirectory(dir);
            // Direction is i * 8 and rpm is 2000 + i; coolant 85 and fuel left 70 are constants.
            // The later checks on the database and the grid rely on all of these.
            var track = new List<string> { "time,lat,lon,speed,direction,altitude,odometer,alarm,state,battery,voltage,rpm,coolant,throttle,fuel_left,fuel_pressure" };
            // InvariantCulture keeps the decimal point a dot, so commas stay field separators
            // whatever the locale. The alarm field is non-zero only on records 0 and 41.
            for (int i = 0; i < 42; i++)
                track.Add(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss},{1:0.000000},{2:0.000000},{3},{4},{5},{6},{7},01A0,80,12.5,{8},85,20,70,123",
                    Time(i), Lat(i), Lon(i), Speed(i), i * 8, Altitude(i), Odometer(i), i == 0 ? 42 : i == 41 ? 41 : 0, 2000 + i));
            File.WriteAllLines(Path.Combine(dir, "track.csv"), track);
            // The two faults fall on records 5 and 30 of the track, with the same times and
            // positions. The last field is the freeze frame as spaced hex bytes, and it is shorter
            // for the second fault.
            File.WriteAllLines(Path.Combine(dir, "faults.csv"), new[] { "time,lat,lon,code,freeze",
                "2023-05-10 08:05:00,22.505000,114.006500,0301,04 80 05 7B 0C 1A F8 0D 3C",
                "2023-05-10 08:30:00,22.530000,114.039000,1234,0D 28 2F 80" });
            // The paths are quoted so that a temporary folder with spaces stays a single argument.
            return "--imei " + imei + " --track \"" + Path.Combine(dir, "track.csv") + "\" --faults \"" + Path.Combine(dir, "faults.csv") + "\"";
        }

        /// <summary>
        /// Plugs the stand-in and waits for its form to have read the device's settings. Message
        /// boxes then return at once (and the link is no longer checked) until Dispose.
        /// </summary>
        private FrmCommon PlugTracker(string args)
        {
            // Starts from false whatever an earlier test left, so the form's first read runs with
            // message boxes shown normally.
            Program.g_bolHasModalForm = false;
            Device.Plug(args);
            // The form must exist and be visible. The IMEI box then showing this instance's IMEI
            // marks the device's settings as read.
            App.WaitFor(() => Program.g_frmCommon != null && Program.g_frmCommon.Visible, 60, "FrmCommon");
            FrmCommon form = Program.g_frmCommon;
            App.WaitFor(() => App.Field<Control>(form, "txtIMEI").Text == imei, 30, "the IMEI");
            // Waits for the command queue of that first read to empty before the test presses
            // anything.
            Link.Idle();
            Program.g_bolHasModalForm = true;
            return form;
        }

        /// <summary>
        /// Runs after every test: closes any message box or file dialog still open, clears the
        /// modal flag that PlugTracker and Modal raise, and removes the folder.
        /// ANewSearchAfterPagingStartsAtPageOne never writes files, hence the Exists check.
        /// </summary>
        public void Dispose()
        {
            App.On(() => Application.OpenForms.Cast<Form>().Where(CommonDialogForm).ToList().ForEach(f => f.Close()));
            Program.g_bolHasModalForm = false;
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        /// <summary>Rows of a table in the program's database, read beside it.</summary>
        private static List<object[]> Query(string sql, string imei)
        {
            var rows = new List<object[]>();
            // A connection is opened and closed on every call, so polling loops such as the wait
            // for 42 records read the database file afresh each time.
            using (var conn = new SqliteConnection("Data Source=" + Path.Combine(App.Dir, "dorrilia.mdb")))
            {
                conn.Open();
                using (var cmd = new SqliteCommand(sql, conn))
                {
                    // Exactly one unnamed parameter is bound, so every SQL passed in must hold
                    // exactly one ? and it always receives the IMEI. DELETE statements also go
                    // through here and simply yield no rows.
                    cmd.Parameters.Add(new SqliteParameter { Value = imei });
                    using (SqliteDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            // Each row gets a fresh array with the columns in SELECT order; the
                            // tests then format it by position.
                            object[] row = new object[r.FieldCount];
                            r.GetValues(row);
                            rows.Add(row);
                        }
                }
            }
            return rows;
        }

        /// <summary>
        /// Runs a handler that opens a modal window (message box or file dialog), lets answer act on
        /// that window on the UI thread, and waits for the handler to end. Returns the message text.
        /// </summary>
        private static string Modal(object form, string handler, Action<Form> answer, params object[] args)
        {
            // Handlers are private instance methods, looked up by name.
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            // Lowered so the handler's window really opens and can be found. It is raised again at
            // the end, so later boxes return at once, as PlugTracker left them.
            Program.g_bolHasModalForm = false;
            Program.g_DateLastMessageTime = DateTime.MinValue;
            // BeginInvoke posts the handler to the waiting form's thread and returns at once. This
            // thread is then free to find and answer the modal window the handler blocks on.
            IAsyncResult run = Program.g_frmWaiting.BeginInvoke((Action)(() => m.Invoke(form, args)));
            Form dialog = null;
            // The assignment inside the predicate keeps the first message box or file dialog
            // found, for use in the next two steps.
            App.WaitFor(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(CommonDialogForm)) != null, 20, "the window " + handler + " opens");
            // A message box's text is read from its msgbox_text field; for any other dialog the
            // window title is returned.
            string text = App.On(() => dialog.GetType().Name == "MessageBoxForm" ? App.Field<string>(dialog, "msgbox_text") : dialog.Text);
            App.On(() => answer(dialog));
            // The handler can only go on and finish once the answer has closed its window.
            App.WaitFor(() => run.IsCompleted, 60, handler);
            Program.g_frmWaiting.EndInvoke(run);
            Program.g_bolHasModalForm = true;
            return text;
        }

        /// <summary>
        /// Recognises message boxes and file dialogs by their type names, since these types are
        /// never referenced directly here.
        /// </summary>
        private static bool CommonDialogForm(Form f)
        {
            return f.GetType().Name == "MessageBoxForm" || f.GetType().Name == "DialogForm";
        }

        private static void Press(Form dialog, string button)
        {
            // Mnemonic ampersands are removed before comparing, so "&Save" matches "Save". First
            // throws when no button has that text.
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        private static IEnumerable<Control> All(Control c)
        {
            // Depth-first and pre-order: each control comes before its own descendants, and those
            // come before its next sibling.
            foreach (Control k in c.Controls)
            {
                yield return k;
                foreach (Control x in All(k))
                    yield return x;
            }
        }

        /// <summary>Answers the program's SaveFileDialog with a file name, as a user types it.</summary>
        private static string Export(FrmCommon form, string handler, string file)
        {
            Modal(form, handler, d =>
            {
                // The first editable (DropDown-style) combo box in the file dialog is treated as
                // the file-name box; typing into it and pressing Save mirrors a user.
                All(d).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                Press(d, "Save");
            }, null, EventArgs.Empty);
            // The file must exist by the time the handler has returned.
            Assert.True(File.Exists(file), file);
            return file;
        }

        private static void SelectImei(FrmCommon form, string combo, string imei)
        {
            // The combo's Click handler runs first, as when a user opens the list. The selection
            // is then reset to -1 and set to the item whose Value property matches. When no item
            // matches, as with "", nothing stays selected; this is how the tests search without an
            // IMEI.
            App.Call(form, combo + "_Click", null, EventArgs.Empty);
            App.On(() =>
            {
                ToolStripComboBox cmb = App.Field<ToolStripComboBox>(form, combo);
                cmb.SelectedIndex = -1;
                for (int i = 0; i < cmb.Items.Count; i++)
                    if (cmb.Items[i].GetType().GetProperty("Value").GetValue(cmb.Items[i]).ToString() == imei)
                        cmb.SelectedIndex = i;
            });
        }

        private static int Rows(DataGridView grv)
        {
            // The empty new-row line at the bottom of an editable grid is not counted.
            return App.On(() => grv.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
        }

        private static string Cell(DataGridView grv, int row, int col)
        {
            // Convert.ToString turns a null cell value into an empty string.
            return App.On(() => Convert.ToString(grv.Rows[row].Cells[col].Value));
        }

        /// <summary>
        /// One long run over the track log: a paused and resumed read, the stored rows, the
        /// position search and its summaries, paging, the map window, three exports, the trip
        /// search, and the searches with no IMEI and with no records.
        /// </summary>
        [Fact]
        public void TrackLogIsReadPausedResumedStoredSearchedAndExported()
        {
            // Model 26 with vehicle type 3, the same device the fault test plugs.
            FrmCommon form = PlugTracker("--model 26 --vehicle-type 3 " + WriteFiles());
            // No other record in the dates this test uses.
            Query("DELETE FROM gps_info_history WHERE l_datetime LIKE '2023-05-1%' OR imei = ?", imei);
            // The read button toggles. Its tooltip reads BeginReadData while idle and StopReadData
            // while reading, and the waits below use this to tell the state.
            ToolStripButton read = App.Field<ToolStripButton>(form, "butReadData");
            ProgressBar progress = App.Field<ToolStripProgressBar>(form, "proReadingData").ProgressBar;

            // Start and pause at once: the read stops at the device's next answer (the first or
            // second block of 16, as the link's polling falls), and the bar shows what is left.
            App.On(() => { read.PerformClick(); read.PerformClick(); });
            // A bar maximum under 42 means the bar was reset to the records still unread, so the
            // pause has taken effect.
            App.WaitFor(() => progress.Maximum < 42, 30, "the pause");
            Assert.Equal(Resources.Common.BeginReadData, App.On(() => read.ToolTipText));
            // Third press: on from where it stopped to the end.
            App.On(() => read.PerformClick());
            Assert.Equal(Resources.Common.StopReadData, App.On(() => read.ToolTipText));
            // The tooltip returning to BeginReadData marks the end of the resumed read.
            App.WaitFor(() => read.ToolTipText == Resources.Common.BeginReadData, 60, "readCompleted");
            // DISTINCT counts each record time once even if a row is stored more than once, so the
            // wait ends when all 42 times are present.
            App.WaitFor(() => Query("SELECT DISTINCT l_datetime FROM gps_info_history WHERE imei = ?", imei).Count == 42, 20, "42 stored records");
            // Azimuth is selected after altitude here, while the file has direction before
            // altitude. The expected string below follows this column order.
            List<object[]> stored = Query("SELECT DISTINCT l_datetime, latitude, longitude, speed, altitude, azimuth, odometers, Engine_RPM, Coolant_Temperature, Fuel_Left FROM gps_info_history WHERE imei = ? ORDER BY l_datetime", imei);
            Assert.Equal(42, stored.Count);
            // Each stored row must match its record: time, position, speed, altitude, direction i
            // * 8, odometer, rpm 2000 + i, and the constant coolant 85 and fuel 70.
            for (int i = 0; i < 42; i++)
                Assert.Equal(string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss} {1:0.000000} {2:0.000000} {3} {4} {5} {6} {7} 85 70", Time(i), Lat(i), Lon(i), Speed(i), Altitude(i), i * 8, Odometer(i), 2000 + i),
                    string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss} {1:0.000000} {2:0.000000} {3} {4} {5} {6} {7} {8} {9}", stored[i]));

            // Search by IMEI and dates: newest first, with the top speed, top height and trip grids.
            App.Call(form, "pctDorriLia_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            DateTimePicker after = App.Field<DateTimePicker>(form, "dtpAfter"), before = App.Field<DateTimePicker>(form, "dtpBefore");
            // The window runs from midnight of the test day to the next midnight and covers all 42
            // records.
            App.On(() => { after.Value = Start.Date; before.Value = Start.Date.AddDays(1); });
            SelectImei(form, "cmbSearchIMEI", imei);
            App.Call(form, "butSearch_Click", null, EventArgs.Empty);
            DataGridView grid = App.Field<DataGridView>(form, "grvDataInfo");
            Assert.Equal(42, Rows(grid));
            for (int r = 0; r < 42; r++)
            {
                // Rows come newest first, so grid row r is record 41 - r: row 0 is 08:41 and row
                // 41 is 08:00.
                int i = 41 - r;
                Assert.Equal(new[] { Time(i).ToString("yyyy-MM-dd HH:mm:ss"), imei, Lat(i).ToString("0.000000"), Lon(i).ToString("0.000000"), Speed(i).ToString("0.00"), Altitude(i).ToString(), (i * 8).ToString() },
                    Enumerable.Range(0, 7).Select(c => Cell(grid, r, c)).ToArray());
                // Column 8 is the odometer in km with three decimals, e.g. record 41 gives 7150 /
                // 1000 = 7.150. Column 7 is not checked.
                Assert.Equal((Odometer(i) / 1000.0).ToString("0.000"), Cell(grid, r, 8));
                // Column 9 is the rpm, 2000 + i.
                Assert.Equal((2000 + i).ToString(), Cell(grid, r, 9));
                // Fuel pressure is stored in tenths.
                Assert.Equal("12.3", Cell(grid, r, 14));
            }
            // Record 17 (speed 99) heads the top-speed grid and record 25 (altitude 300) heads the
            // top-height grid.
            Assert.Equal(Time(17).ToString("yyyy-MM-dd HH:mm:ss"), Cell(App.Field<DataGridView>(form, "grvMaxSpeed"), 0, 0));
            Assert.Equal(Time(25).ToString("yyyy-MM-dd HH:mm:ss"), Cell(App.Field<DataGridView>(form, "grvMaxHigh"), 0, 0));
            // 42 records from 08:00 to 08:41 give the count 42 and the duration 00:41:00.
            Assert.Equal("42", App.On(() => App.Field<TextBox>(form, "txtTotal").Text));
            Assert.Equal("00:41:00", App.On(() => App.Field<TextBox>(form, "txtTotalTime").Text));
            // One page of 10000: the page buttons stay on page 1.
            App.Call(form, "btnNextPage_Click", null, EventArgs.Empty);
            App.Call(form, "btnLastPage_Click", null, EventArgs.Empty);
            Assert.Equal("1", App.On(() => App.Field<Label>(form, "lblCurrentPageIndex").Text));
            Assert.Equal(42, Rows(grid));

            // A double click on selected positions opens the map window.
            App.On(() => { grid.ClearSelection(); grid.Rows[0].Selected = true; grid.Rows[1].Selected = true; });
            // The map forms already open are noted first, so Single can pick out exactly the
            // window the double click opens.
            FrmHistoryMap[] open = App.On(() => Application.OpenForms.OfType<FrmHistoryMap>().ToArray());
            App.Call(form, "grv_DoubleClick", grid, EventArgs.Empty);
            FrmHistoryMap map = App.On(() => Application.OpenForms.OfType<FrmHistoryMap>().Single(f => !open.Contains(f)));
            // One entry per selected row.
            Assert.Equal(2, map.TrackerInfoAL.Count);
            App.On(() => map.Close());

            // Exports of the same search.
            string[] csv = File.ReadAllLines(Export(form, "butExportToCSV_Click", Path.Combine(dir, "track.out.csv")));
            // A header plus 42 rows. The first data row is the newest record, 41.
            Assert.Equal(43, csv.Length);
            Assert.StartsWith(string.Join(",", Time(41).ToString("yyyy-MM-dd HH:mm:ss"), imei, Lat(41).ToString("0.000000"), Lon(41).ToString("0.000000"), Speed(41).ToString("0.00"), Altitude(41)), csv[1]);
            // Every row carries its own time, so no record was exported twice.
            Assert.Equal(42, csv.Skip(1).Select(l => l.Split(',')[0]).Distinct().Count());
            // Field 13 of the first data row is the fuel pressure, 123 tenths shown as 12.3.
            Assert.Equal("12.3", csv[1].Split(',')[13]);
            XmlDocument kml = new XmlDocument();
            kml.Load(Export(form, "butExportToKML_Click", Path.Combine(dir, "track.out.KML")));
            // The coordinate list splits on CRLF. Each point is longitude first with ten decimals
            // and a height of 10, newest first like the grid.
            string[] coords = kml.GetElementsByTagName("coordinates")[0].InnerText.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            Assert.Equal(Enumerable.Range(0, 42).Reverse().Select(i => Lon(i).ToString("0.0000000000") + "," + Lat(i).ToString("0.0000000000") + ",10"), coords);
            // Sheet history0 has a header in row 0 and 42 data rows, so the zero-based LastRowNum
            // is 42. Row 42 holds the oldest record, 0.
            ISheet sheet = Workbook(Export(form, "butExportToExcel_Click", Path.Combine(dir, "track.out.xls"))).GetSheet("history0");
            Assert.Equal(42, sheet.LastRowNum);
            Assert.Equal(new[] { Time(0).ToString("yyyy-MM-dd HH:mm:ss"), imei, Lat(0).ToString("0.000000"), Lon(0).ToString("0.000000"), Speed(0).ToString("0.00"), Altitude(0).ToString() },
                Enumerable.Range(0, 6).Select(c => sheet.GetRow(42).GetCell(c).StringCellValue).ToArray());

            // Trips: one, from ignition on to off.
            App.On(() => App.Field<ToolStripComboBox>(form, "cmbSearchType").SelectedIndex = 1);
            App.Call(form, "butSearch_Click", null, EventArgs.Empty);
            DataGridView trips = App.Field<DataGridView>(form, "grvTrip");
            // Ignition on at record 0 and off at 41 make one trip: 41 minutes and (7150 - 1000) /
            // 1000 = 6.150 km.
            Assert.Equal(1, Rows(trips));
            Assert.Equal(new[] { imei, Time(0).ToString("yyyy-MM-dd HH:mm:ss"), Time(41).ToString("yyyy-MM-dd HH:mm:ss"), "00:41:00", "6.150" },
                Enumerable.Range(0, 5).Select(c => Cell(trips, 0, c)).ToArray());
            // Trips with no IMEI: the code asks for one.
            SelectImei(form, "cmbSearchIMEI", "");
            // The message box is answered OK, and the trip grid from the previous search is
            // emptied too.
            Assert.Equal(Resources.Message.MustSelectOne, Modal(form, "butSearch_Click", d => Press(d, "OK"), null, EventArgs.Empty));
            Assert.Equal(0, Rows(trips));
            // Positions with no IMEI: every stored position of those dates.
            App.On(() => App.Field<ToolStripComboBox>(form, "cmbSearchType").SelectedIndex = 0);
            // Without an IMEI the position search returns the same 42 rows, because the clean-up
            // at the start removed every other record matching its date pattern.
            App.Call(form, "butSearch_Click", null, EventArgs.Empty);
            Assert.Equal(42, Rows(grid));
            // Dates with no record: an empty grid and the no-data message.
            App.On(() => { after.Value = Start.Date.AddDays(-3); before.Value = Start.Date.AddDays(-2); });
            // Answered OK; the grid that held the 42 rows ends up empty.
            Assert.Equal(Resources.Message.NoData, Modal(form, "butSearch_Click", d => Press(d, "OK"), null, EventArgs.Empty));
            Assert.Equal(0, Rows(grid));
        }

        /// <summary>
        /// A new search must reset the paging: 10050 positions fill two pages of 10000, the second
        /// holding 50, and a later narrower search must show 1 / 1.
        /// </summary>
        [Fact]
        public void ANewSearchAfterPagingStartsAtPageOne()
        {
            // Model 1 and no input files: the positions are saved straight into the database
            // below.
            FrmCommon form = PlugTracker("--model 1 --imei " + imei);
            // 10050 positions a second apart, stored as a read log stores them.
            DateTime day = new DateTime(2023, 6, 1);
            // Clears that day and this IMEI so the page and row counts below are exact.
            Query("DELETE FROM gps_info_history WHERE l_datetime LIKE '2023-06-01%' OR imei = ?", imei);
            // 10050 locations one second apart, from 00:00:00 to 02:47:29 (10049 s). Only the GPS
            // time and the IMEI are set, and SNID is empty.
            Program.g_DataBase.saveDataBatch(Enumerable.Range(0, 10050).Select(i =>
            {
                var l = new DataStructure.ClsLocationInfo { SNID = "", IMEIID = imei };
                l.GpsInfo.GPSTime = day.AddSeconds(i);
                return l;
            }).ToList());

            App.Call(form, "pctDorriLia_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            DateTimePicker after = App.Field<DateTimePicker>(form, "dtpAfter"), before = App.Field<DateTimePicker>(form, "dtpBefore");
            App.On(() => { after.Value = day; before.Value = day.AddDays(1); });
            SelectImei(form, "cmbSearchIMEI", imei);
            // Reads the page labels as "current / total", e.g. "2 / 2".
            Func<string> page = () => App.On(() => App.Field<Label>(form, "lblCurrentPageIndex").Text + " / " + App.Field<Label>(form, "lblTotalPage").Text);
            DataGridView grid = App.Field<DataGridView>(form, "grvDataInfo");
            // This test goes through the button rather than calling the handler, as the first test
            // does.
            App.Click(form, "butSearch");
            Assert.Equal("1 / 2", page());
            App.Click(form, "btnNextPage");
            Assert.Equal("2 / 2", page());
            // Page 2 holds the remaining 10050 - 10000 = 50 rows.
            Assert.Equal(50, Rows(grid));
            // A new search of nine seconds: its one page, its rows and its total.
            App.On(() => before.Value = day.AddSeconds(8));
            // From 00:00:00 to 00:00:08 inclusive gives records 0 to 8, nine rows. The page must
            // return to 1 even though page 2 was showing.
            App.Click(form, "butSearch");
            Assert.Equal("1 / 1", page());
            Assert.Equal(9, Rows(grid));
            Assert.Equal("9", App.On(() => App.Field<TextBox>(form, "txtTotal").Text));
        }

        /// <summary>
        /// Faults read from the device are stored with UTC times, searched, explained in tooltips,
        /// exported and finally cleared on the device. A track read in between still fetches all 42
        /// records.
        /// </summary>
        [Fact]
        public void FaultsAreReadStoredSearchedExplainedExportedAndCleared()
        {
            FrmCommon form = PlugTracker("--model 26 --vehicle-type 3 " + WriteFiles());
            // The same date-pattern and IMEI clean-up as the track test, applied to the fault
            // table.
            Query("DELETE FROM obd_problem WHERE l_datetime LIKE '2023-05-1%' OR IMEI = ?", imei);
            ToolStripButton read = App.Field<ToolStripButton>(form, "btnReadOBDProblem");
            App.On(() => read.PerformClick());
            App.WaitFor(() => read.ToolTipText == Resources.Common.BeginReadData, 30, "readOBDCompleted");
            List<object[]> stored = Query("SELECT l_datetime, latitude, longitude, pid, hex(freeze_frame) FROM obd_problem WHERE IMEI = ? ORDER BY l_datetime", imei);
            Assert.Equal(2, stored.Count);
            // The file's local 08:05 is stored as UTC, so the expected value is converted the same
            // way.
            Assert.Equal(new DateTime(2023, 5, 10, 8, 5, 0).ToUniversalTime(), Convert.ToDateTime(stored[0][0]));
            Assert.Equal("22.505000 114.006500 0301", string.Format(CultureInfo.InvariantCulture, "{1:0.000000} {2:0.000000} {3}", stored[0]));
            Assert.Equal("22.530000 114.039000 1234", string.Format(CultureInfo.InvariantCulture, "{1:0.000000} {2:0.000000} {3}", stored[1]));
            // hex() gives two characters per byte. The second fault's four bytes are followed by
            // zero fill, so the stored frame is 498 bytes (996 hex characters) although the file
            // gave only four.
            Assert.StartsWith("0D282F80000000", (string)stored[1][4]);
            Assert.Equal(498 * 2, ((string)stored[1][4]).Length);
            // The track log read next starts from its own index, not the faults': all 42 records.
            ToolStripButton readLog = App.Field<ToolStripButton>(form, "butReadData");
            App.On(() => readLog.PerformClick());
            App.WaitFor(() => readLog.ToolTipText == Resources.Common.BeginReadData, 30, "readCompleted");
            App.WaitFor(() => Query("SELECT DISTINCT l_datetime FROM gps_info_history WHERE imei = ?", imei).Count == 42, 20, "42 stored records");

            // Opens the fault search page.
            App.Call(form, "pctFault_Click", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            DateTimePicker after = App.Field<DateTimePicker>(form, "dtpFaultAfter"), before = App.Field<DateTimePicker>(form, "dtpFaultBefore");
            App.On(() => { after.Value = Start.Date; before.Value = Start.Date.AddDays(1); });
            SelectImei(form, "cmbFaultSearchIMEI", imei);
            App.Call(form, "butFaultSearch_Click", null, EventArgs.Empty);
            DataGridView grid = App.Field<DataGridView>(form, "grvFault");
            Assert.Equal(2, Rows(grid));
            // Grid row 0 is the newer fault (08:30, code 1234), shown with the stored time as
            // text. Column 5 shows the frame as spaced hex.
            Assert.Equal(new[] { Convert.ToDateTime(stored[1][0]).ToString("yyyy-MM-dd HH:mm:ss"), imei, "22.530000", "114.039000", "1234" },
                Enumerable.Range(0, 5).Select(c => Cell(grid, 0, c)).ToArray());
            Assert.StartsWith("0D 28 2F 80 00", Cell(grid, 0, 5));

            // A click on the code and on the freeze frame explains them for the stored vehicle type.
            object tip = App.Field<object>(App.Field<ToolTip>(form, "toolTip1"), "tooltip_window");
            // The row is selected before the click. The cell event carries column 4 (the code) or
            // column 5 (the freeze frame), then the row.
            App.On(() => grid.Rows[0].Selected = true);
            App.Call(form, "grvFault_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(4, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            // The explanation of code 1234 names vehicle type 3, the type the device was plugged
            // with.
            Assert.Equal("P1234 Manufacturer specific code (vehicle type 3)", App.On(() => ((Control)tip).Text));
            App.Call(form, "grvFault_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(5, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            Assert.Equal("Vehicle speed: 40 km/h\r\nFuel tank level input: 50.2 %\r\nCount: 2", App.On(() => ((Control)tip).Text));
            App.On(() => grid.Rows[1].Selected = true);
            App.Call(form, "grvFault_CellMouseClick", grid, new DataGridViewCellMouseEventArgs(4, 1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            // Row 1 is the older fault, 0301.
            Assert.Equal("P0301 Ignition system or misfire", App.On(() => ((Control)tip).Text));

            // Exports.
            string[] csv = File.ReadAllLines(Export(form, "butFaultExportToCSV_Click", Path.Combine(dir, "faults.out.csv")));
            // A header plus two faults. csv[2] is the older 0301 fault, with its frame written out
            // as explained text in place of hex.
            Assert.Equal(3, csv.Length);
            Assert.Equal(string.Join(",", Cell(grid, 1, 0), imei, "22.505000", "114.006500", "0301",
                "Calculated engine load: 50.2 % Engine coolant temperature: 83 °C Engine speed: 1726 rpm Vehicle speed: 60 km/h Count: 4"), csv[2]);
            XmlDocument kml = new XmlDocument();
            kml.Load(Export(form, "btnFaultExportToKML_Click", Path.Combine(dir, "faults.out.KML")));
            // Each Placemark's text is its coordinates, newest fault first, longitude then
            // latitude with ten decimals and a height of 10.
            Assert.Equal("114.0390000000,22.5300000000,10\r\n114.0065000000,22.5050000000,10\r\n", string.Concat(kml.GetElementsByTagName("Placemark").Cast<XmlNode>().Select(p => p.InnerText)));
            ISheet sheet = Workbook(Export(form, "btnFaultExportToExcel_Click", Path.Combine(dir, "faults.out.xls"))).GetSheet("history0");
            // Two data rows under the header. Row 1 is the newer fault, with its frame column
            // already explained as text.
            Assert.Equal(2, sheet.LastRowNum);
            Assert.Equal(new[] { Cell(grid, 0, 0), imei, "22.530000", "114.039000", "1234" }, Enumerable.Range(0, 5).Select(c => sheet.GetRow(1).GetCell(c).StringCellValue).ToArray());
            Assert.StartsWith("Vehicle speed: 40 km/h", sheet.GetRow(1).GetCell(5).StringCellValue);

            // No IMEI: every fault of those dates; no record: an empty grid.
            SelectImei(form, "cmbFaultSearchIMEI", "");
            // With no IMEI selected, both faults of those dates are found.
            App.Call(form, "butFaultSearch_Click", null, EventArgs.Empty);
            Assert.Equal(2, Rows(grid));
            App.On(() => { after.Value = Start.Date.AddDays(-3); before.Value = Start.Date.AddDays(-2); });
            App.Call(form, "butFaultSearch_Click", null, EventArgs.Empty);
            Assert.Equal(0, Rows(grid));

            // Clear the device's faults: the form reads the count again.
            Label count = App.Field<Label>(form, "lblFaultCount");
            // The count label begins with the device's fault count, 2 from the file.
            Assert.StartsWith("2/", App.On(() => count.Text));
            // The confirmation is answered Yes. The count must then reach 0 once the form reads it
            // back from the device.
            Modal(form, "btnClearFault_Click", d => Press(d, "Yes"), null, EventArgs.Empty);
            App.WaitFor(() => count.Text.StartsWith("0/"), 30, "no fault left");
        }

        /// <summary>
        /// For each of three clear buttons, the counter starts at the loaded amount and the
        /// SureClearData box is answered Yes. The counter must then drop to 0. The loaded amounts
        /// are 42 log records from the track file, and 7 GPRS and 5 SMS from the switches.
        /// </summary>
        [Fact]
        public void LogGprsAndSmsBuffersAreCleared()
        {
            FrmCommon form = PlugTracker("--model 1 --sms 5 --gprs 7 " + WriteFiles());
            // Each tuple holds the handler, the counter label and the label's expected starting
            // prefix.
            foreach (var c in new[] { Tuple.Create("btnClearFlash_Click", "lblFlash", "42/"), Tuple.Create("btnClearBuffer_Click", "lblBuffer", "7/"), Tuple.Create("btnClearSMS_Click", "lblSMSLeft", "5/") })
            {
                Label label = App.Field<Label>(form, c.Item2);
                Assert.StartsWith(c.Item3, App.On(() => label.Text));
                Assert.Equal(Resources.Message.SureClearData, Modal(form, c.Item1, d => Press(d, "Yes"), null, EventArgs.Empty));
                App.WaitFor(() => label.Text.StartsWith("0/"), 30, c.Item2 + " emptied");
            }
        }

        private static IWorkbook Workbook(string file)
        {
            // HSSFWorkbook reads the binary .xls format. The stream is closed once the workbook
            // has been loaded.
            using (FileStream fs = File.OpenRead(file))
                return new HSSFWorkbook(fs);
        }
    }
}
