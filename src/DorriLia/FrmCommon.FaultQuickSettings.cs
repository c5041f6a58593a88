/*
 * Handles the diagnostic and settings actions of the main form. It writes a VIN, starts and pauses
 * reads of the OBD fault log over the serial link, looks up stored fault records by date range and
 * IMEI, and exports them to KML, Excel or CSV. Each settings helper calls checkAndSendCommand and
 * calls sendCommandInBuffer only when its sendnow flag is true, so writeAllData can build many
 * writes and then call sendCommandInBuffer once. The rest limits text box lengths from
 * IdDictionary and toggles groups of check boxes on the authorization tab by matching parts of
 * their names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using System.IO;

using DorriLia.SerialPort;
using DataStructure;

namespace DorriLia
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {

        #region 诊断
        /// <summary>
        /// Empty handler for the diagnostic group box's Enter event; entering the box does nothing.
        /// </summary>
        private void gboxDiagnostic_Enter(object sender, EventArgs e)
        {
         
        }
        #endregion



        #region     故障诊断
        /// <summary>
        /// Writes the VIN text box to the device as a fixed 32-byte settings value and sends it at
        /// once.
        /// </summary>
        private void btnWriteVIN_Click(object sender, EventArgs e)
        {
            {
                // Nothing is written while _readingdata is true, so a click during a read is
                // ignored with no message.
                if (!_readingdata)
                {
                    // ASCII encoding turns each character outside the ASCII range into '?', so
                    // every character becomes exactly one byte.
                    byte[] aa = System.Text.Encoding.ASCII.GetBytes(txtVIN.Text);
                    // The payload is always 32 bytes. Bytes after the text stay zero, so a
                    // 17-character VIN fills bytes 0 to 16 and leaves bytes 17 to 31 as zero.
                    byte[] TwentyData = new byte[32];
                    Array.Copy(aa, TwentyData, aa.Length);
                    // The length argument is the full buffer length, 32, not the length of the
                    // text.
                    checkAndSendCommand(4096u, 20492u, TwentyData, (ushort)TwentyData.Length, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
                    // Sends the write right away. If the serial object is null, the write is built
                    // but never sent.
                    if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                }
            }
        }

        /// <summary>
        /// Starts or pauses the OBD fault log read. The button's ToolTipText holds the toggle
        /// state, so comparing it with BeginReadData decides which branch runs.
        /// </summary>
        private void btnReadOBDProblem_Click(object sender, EventArgs e)
        {


            if (btnReadOBDProblem.ToolTipText==Resources.Common.BeginReadData)
            {


                if (Program.g_ClsDorriLiaCOM != null)
                {
                    // Both the serial object and an open port are required. Otherwise the user
                    // gets the PortNotOpen warning and the button keeps its Begin state.
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // Asks for the extended log starting at _uintReadedFaultIndex with an
                        // empty payload of length 0, and sends it at once.
                        checkAndSendCommand(_uintReadedFaultIndex, new byte[0], 0, EnumReadWrite.ReadOBDProblem, DorriLia.SerialPort.EnumCommandType.READ_EXT_LOG);
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                        // Switching the tooltip, text and image to the Stop state makes the next
                        // click take the pause branch.
                        btnReadOBDProblem.ToolTipText = DorriLia.Resources.Common.StopReadData;
                        btnReadOBDProblem.Text = DorriLia.Resources.Common.StopReadData;
                        btnReadOBDProblem.Image = DorriLia.Properties.Resources.Pause;




                        showInfoInStatus(DorriLia.Resources.Message.StartReadingData);
                        inicmbFaultIMEI();
                    }
                    else
                    {

                        Program.MessageBoxShow(DorriLia.Resources.Message.PortNotOpen,DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }

                else
                    Program.MessageBoxShow(DorriLia.Resources.Message.PortNotOpen, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {

                // The pause branch does anything only when the port is open. Otherwise the button
                // stays in its Stop state and no message is shown.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // Sends the pause, then puts the button back to its Begin state so the
                        // next click starts a new read.
                        Program.g_ClsDorriLiaCOM.sendPause();
                        btnReadOBDProblem.ToolTipText = Resources.Common.BeginReadData;
                        btnReadOBDProblem.Text = Resources.Common.BeginReadData;
                        btnReadOBDProblem.Image = DorriLia.Properties.Resources.start;

                        showInfoInStatus(DorriLia.Resources.Message.StopReadingData);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the fault grid with stored records in the picked date range for the chosen IMEI,
        /// one row per record through grvAddProblemInfo.
        /// </summary>
        private void butFaultSearch_Click(object sender, EventArgs e)
        {
            // The grid is cleared first, so a search that finds nothing leaves it empty.
            grvFault.Rows.Clear();
            DateTime dtAfter = dtpFaultAfter.Value;
            DateTime dtBefore = dtpFaultBefore.Value;
            string strIMEI = "";
            // A selected ComboBoxItem gives its Value as the IMEI. With nothing selected, the
            // typed text is used, which may be empty. The export handlers pick the IMEI the same
            // way.
            if (cmbFaultSearchIMEI.SelectedItem != null)
                strIMEI = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else
                strIMEI = cmbFaultSearchIMEI.Text;

            // Uses the same arguments as the export handlers, so search and export work on the
            // same set of records.
            List<ClsOBDProblemInfo> lstProblem = Program.g_DataBase.getOBDInfoRecord(dtAfter, dtBefore, 1, strIMEI);
            // Only a null result shows NoData. An empty list just leaves the grid empty with no
            // message.
            if (lstProblem != null)
            {
                foreach (ClsOBDProblemInfo problem in lstProblem)
                {
                    grvAddProblemInfo(grvFault, problem);
                }
            }
            else
                Program.MessageBoxShow(DorriLia.Resources.Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Exports the matching fault records to a KML file. Unlike search, Excel and CSV, it needs
        /// a non-empty IMEI and shows MustSelectOne without one.
        /// </summary>
        private void btnFaultExportToKML_Click(object sender, EventArgs e)
        {
            DateTime dtAfter = dtpFaultAfter.Value;
            DateTime dtBefore = dtpFaultBefore.Value;
            string strIMEI = "";
            if (cmbFaultSearchIMEI.SelectedItem != null)
                strIMEI = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else
                strIMEI = cmbFaultSearchIMEI.Text;

            if (strIMEI != "")
            {
                List<ClsOBDProblemInfo> lstProblem = Program.g_DataBase.getOBDInfoRecord(dtAfter, dtBefore, 1, strIMEI);
                // No Count check is made here, so an empty list still opens the save dialog and
                // reaches writeProblemKML.
                if (lstProblem != null)
                {
                    // g_bolHasModalForm is true while the save dialog is open and is set back to
                    // false whether a file was chosen or the dialog was cancelled.
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = DorriLia.Resources.WinFormResource.KMLFile + "|*.KML";
                    sfd.Title = DorriLia.Resources.WinFormResource.ExportToKML;
                    sfd.ShowDialog();
                    // The dialog result is not read. An empty FileName is what marks a cancel, and
                    // then nothing is written.
                    if (sfd.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        // An existing file is deleted first. If the delete throws, for example
                        // because the file is open elsewhere, the user sees FileUsingNow and the
                        // export stops. The flag was already reset just above.
                        if (File.Exists(sfd.FileName))
                        {
                            try
                            {
                                File.Delete(sfd.FileName);
                            }
                            catch (Exception ex)
                            {
                                System.Diagnostics.Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        writeProblemKML(sfd.FileName, lstProblem);
                    }
                    Program.g_bolHasModalForm = false;
                }
            }
            else
                Program.MessageBoxShow(DorriLia.Resources.Message.MustSelectOne, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Exports the matching fault records to an .xls file through JExcel, splitting them into
        /// sheets of at most 65534 rows.
        /// </summary>
        private void btnFaultExportToExcel_Click(object sender, EventArgs e)
        {
            DateTime dtAfter = dtpFaultAfter.Value;
            DateTime dtBefore = dtpFaultBefore.Value;
            string strIMEI = "";
            if (cmbFaultSearchIMEI.SelectedItem != null)
                strIMEI = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else
                strIMEI = cmbFaultSearchIMEI.Text;

            List<ClsOBDProblemInfo> lstProblem = Program.g_DataBase.getOBDInfoRecord(dtAfter, dtBefore, 1, strIMEI);
            // A null result shows ReadingDBError, and an empty list shows NoDataMatchSelection, so
            // the save dialog opens only when there is data.
            if (lstProblem != null)
            {
                if (lstProblem.Count > 0)
                {
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = DorriLia.Resources.WinFormResource.ExcelFile + "|*.xls";
                    sfd.Title = DorriLia.Resources.WinFormResource.ExportToExcel;
                    sfd.ShowDialog();
                    if (sfd.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        if (File.Exists(sfd.FileName))
                        {
                            try
                            {
                                File.Delete(sfd.FileName);
                            }
                            catch (Exception ex)
                            {
                                System.Diagnostics.Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }

                        //每张表最多65534行
                        int sheetCount = lstProblem.Count % 65534 == 0 ? lstProblem.Count / 65534 : lstProblem.Count / 65534 + 1;
                        // sheetCount is the record count divided by 65534, rounded up. For
                        // example, 70000 records give 70000 / 65534 = 1 with a remainder of 4466,
                        // so 2 sheets, while exactly 65534 records give 1 sheet.
                        for (int sheet = 0; sheet < sheetCount; sheet++)
                        {
                            // Each sheet gets its own table name, history0, history1 and so on,
                            // and the same six localized column headers.
                            DataTable dtHistory = new DataTable("history" + sheet.ToString());
                            dtHistory.Columns.Add(DorriLia.Resources.WinFormResource.GPSTime);
                            dtHistory.Columns.Add("IMEI");
                            dtHistory.Columns.Add(DorriLia.Resources.WinFormResource.Latitude);
                            dtHistory.Columns.Add(DorriLia.Resources.WinFormResource.Longitude);
                            dtHistory.Columns.Add(DorriLia.Resources.WinFormResource.ProblemID);
                            dtHistory.Columns.Add(DorriLia.Resources.WinFormResource.FreezeFrame);

                            // rowEnd caps the last sheet at the record count. With 70000 records,
                            // sheet 1 runs from row 65534 up to min(131068, 70000) = 70000, so it
                            // holds 4466 rows.
                            int rowEnd = (sheet + 1) * 65534 > lstProblem.Count ? lstProblem.Count : (sheet + 1) * 65534;
                            for (int row = sheet * 65534; row < rowEnd; row++)
                            {
                                ClsOBDProblemInfo problem = lstProblem[row];
                                // BitConverter gives hex pairs joined by dashes. Replacing the
                                // dashes gives space-separated pairs, such as "01 A2 FF", which is
                                // the form passed to ShowFrozenNeedleInfoAndCount.
                                string strFreezeFrame = BitConverter.ToString(problem.FreezeFrame).Replace("-", " ");
                                string strContent = Program.g_CarCode.ShowFrozenNeedleInfoAndCount(strFreezeFrame);
                                // The decoded freeze-frame text is cut to its first 255 characters
                                // before it goes into the cell.
                                if (strContent.Length > 255)
                                    strContent = strContent.Substring(0, 255);
                                // GPS time uses a sortable 24-hour format, and latitude and
                                // longitude are fixed to six decimals.
                                dtHistory.Rows.Add(new object[] { problem.GPSTime.ToString("yyyy-MM-dd HH:mm:ss"), problem.IMEI, problem.Latitude.ToString("0.000000"), problem.Longitude.ToString("0.000000"), problem.ProblemID.ToString(), strContent });
                            }
                            // Every sheet's table is written to the same file name, one
                            // DataTableToExcel call per sheet.
                            Galvovo.JExcel.DataTableToExcel(dtHistory, sfd.FileName);
                        }
                    }
                    Program.g_bolHasModalForm = false;
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.NoDataMatchSelection, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                Program.MessageBoxShow(DorriLia.Resources.WinFormResource.ReadingDBError, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Exports the matching fault records to one CSV file with no row limit, writing the header
        /// and then one line per record.
        /// </summary>
        private void butFaultExportToCSV_Click(object sender, EventArgs e)
        {
            DateTime dtAfter = dtpFaultAfter.Value;
            DateTime dtBefore = dtpFaultBefore.Value;
            string strIMEI = "";
            if (cmbFaultSearchIMEI.SelectedItem != null)
                strIMEI = ((ComboBoxItem)cmbFaultSearchIMEI.SelectedItem).Value.ToString();
            else
                strIMEI = cmbFaultSearchIMEI.Text;

            List<ClsOBDProblemInfo> lstProblem = Program.g_DataBase.getOBDInfoRecord(dtAfter, dtBefore, 1, strIMEI);
            if (lstProblem != null)
            {
                // Same null and empty checks as the Excel export, so the save dialog opens only
                // when there is data.
                if (lstProblem.Count > 0)
                {
                    Program.g_bolHasModalForm = true;
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = DorriLia.Resources.WinFormResource.CSVFile + "|*.csv";
                    sfd.Title = DorriLia.Resources.WinFormResource.ExportToCSV;
                    sfd.ShowDialog();
                    if (sfd.FileName != "")
                    {
                        Program.g_bolHasModalForm = false;
                        if (File.Exists(sfd.FileName))
                        {
                            try
                            {
                                File.Delete(sfd.FileName);
                            }
                            catch (Exception ex)
                            {
                                System.Diagnostics.Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(DorriLia.Resources.WinFormResource.FileUsingNow, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }

                        // Opens the file with append set to false, using Encoding.Default, the
                        // system's default code page, so the localized headers keep that encoding.
                        StreamWriter sw = new StreamWriter(sfd.FileName, false, Encoding.Default);
                        sw.WriteLine(DorriLia.Resources.WinFormResource.GPSTime + ",IMEI," + DorriLia.Resources.WinFormResource.Latitude + "," + DorriLia.Resources.WinFormResource.Longitude + "," + DorriLia.Resources.WinFormResource.ProblemID + "," + DorriLia.Resources.WinFormResource.FreezeFrame);
                        for (int row = 0; row < lstProblem.Count; row++)
                        {
                            ClsOBDProblemInfo problem = lstProblem[row];
                            string strFreezeFrame = BitConverter.ToString(problem.FreezeFrame).Replace("-", " ");
                            // CRLF in the decoded freeze-frame text becomes a space, so each
                            // record stays on one CSV line. Unlike the Excel export, the text is
                            // not cut to 255 characters.
                            string strContent = Program.g_CarCode.ShowFrozenNeedleInfoAndCount(strFreezeFrame).Replace("\r\n", " ");
                            sw.WriteLine(problem.GPSTime.ToString("yyyy-MM-dd HH:mm:ss") + "," + problem.IMEI + "," + problem.Latitude.ToString("0.000000") + "," + problem.Longitude.ToString("0.000000") + "," + problem.ProblemID.ToString() + "," + strContent);
                            // Flushes on rows 0, 10, 20 and so on, so written rows reach the file
                            // while the loop is still running.
                            if (row % 10 == 0)
                                sw.Flush();
                        }
                        // The final flush and close write out any rows left since the last
                        // multiple of 10.
                        sw.Flush();
                        sw.Close();
                    }
                    Program.g_bolHasModalForm = false;
                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.NoDataMatchSelection, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                Program.MessageBoxShow(DorriLia.Resources.WinFormResource.ReadingDBError, DorriLia.Resources.Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Shows a tooltip that decodes the clicked cell. Column 4 is read as a fault code looked
        /// up for the vehicle's car type, and column 5 is read as a freeze frame. Other columns
        /// show nothing.
        /// </summary>
        private void grvFault_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on header cells have a negative index and are ignored before the shared
            // CellColumnIndex and CellRowIndex fields are changed.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;

            CellColumnIndex = e.ColumnIndex;
            CellRowIndex = e.RowIndex;

            if ((CellColumnIndex >= 0) && (CellRowIndex >= 0))
            {
                // l, x and y set where the tooltip appears on plnmsg. It is placed at l - x across
                // and y - 555 down, and the column 5 tooltip is shifted 200 pixels further right.
                int l = grvFault.Location.X;
                int x = grvFault.GetCellDisplayRectangle(CellColumnIndex, CellRowIndex, false).X;
                int y = grvFault.GetCellDisplayRectangle(CellColumnIndex, CellRowIndex, false).Y;
                DataGridViewCell cell = grvFault[CellColumnIndex, CellRowIndex];

                // A tooltip is shown only while the grid has a selected row.
                if (grvFault.SelectedRows.Count > 0)
                {
                    string cellvalue = grvFault.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
                    // Column 1 holds the IMEI, which gives the car type that ReadDTC uses to
                    // decode the code in column 4.
                    string imei = grvFault.Rows[e.RowIndex].Cells[1].Value.ToString();
                    int cartype = Program.g_DataBase.getCarTypeByIMEI(imei);
                    string cfromdb = "";
                    Rectangle rect = cell.ContentBounds;

                    if (CellColumnIndex == 4)
                    {
                        cfromdb = Program.g_CarCode.ReadDTC(cartype, cellvalue);
                        // An empty lookup result is replaced by NoFound, so the tooltip never
                        // appears blank.
                        if (cfromdb == "")
                            cfromdb = DorriLia.Resources.WinFormResource.NoFound;
                        // RemoveAll clears any earlier tooltip before the new one is shown for
                        // 20000 ms, that is, 20 seconds.
                        toolTip1.RemoveAll();
                        toolTip1.Show(cfromdb, plnmsg, l - x, y - 555, 20000);
                    }
                    else if (CellColumnIndex == 5)
                    {
                        cfromdb = Program.g_CarCode.ShowFrozenNeedleInfoAndCount(cellvalue);
                        if (cfromdb == "")
                            cfromdb = DorriLia.Resources.WinFormResource.NoFound;
                        toolTip1.RemoveAll();
                        toolTip1.Show(cfromdb, plnmsg, l - x + 200, y - 555, 20000);
                    }
                }
            }
        }

        #endregion


        #region 检查和重设验证器

        /// <summary>
        /// Shows the result of a protocol switch. When called off the UI thread, it calls itself
        /// again through Invoke with the same flag, so the message boxes and form change always
        /// happen on the UI thread.
        /// </summary>
        public void SwitchProtocolResponsed(bool success)
        {
            if (this.InvokeRequired == false)
            {
                if (success)
                {
                    
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.SwicthProtocolOK, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // The 2-second sleep runs on the UI thread after the message box is closed, so
                    // the form does not respond until backToWaitingForm is called.
                    System.Threading.Thread.Sleep(2000);
                    backToWaitingForm();

                }
                else
                    Program.MessageBoxShow(DorriLia.Resources.WinFormResource.SwicthProtocolErr, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
                this.Invoke(new DeleSwitchProtocol(SwitchProtocolResponsed), new object[] { success });

        }


        //设置写入到device中的数据
        private void writeAllData()
        {
            // Builds every settings write from the form and sends them all together. While
            // _readingdata is true, nothing is built or sent.
            if (!_readingdata)
            {
                // Only the MVT800Zalrotro sets its device-specific timer before the batch.
                if (Program.g_devicetype == EnumDeviceTypeForMM.MVT800Zalrotro && Program.g_ClsDorriLiaCOM != null)
                {
                    Program.g_ClsDorriLiaCOM.SetTimerByDeviceType(Program.g_devicetype);
                }
                // Each helper gets false, so they only build their writes, in the order listed
                // here, and nothing is sent until the single call at the end.
                SendWriteGeoFence(false);
                sendWriteName(false);
                sendWriteLED(false);
                sendWrite3DWakeUp(false);
                sendWriteEngineCheck(false);
                sendWriteGPRSButton(false);
                sendWriteDorriLiaButton(false);
                sendWriteRFIDControlOut1(false);
                sendWriteBuzzer(false);
                sendWriteSleep(false);
                sendWriteLog(false);
                sendWriteSMSSettings(false);
                sendWriteGPRSSettings(false);
                sendWriteAuth(false);

                // Only TC68SCN and TC68SEN devices get the maintenance settings write.
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68SCN || Program.g_devicetype == EnumDeviceTypeForMM.TC68SEN)//保养设置仅限于 TC68sCN需求
                {
                    SendWriteMaintiam(false);
                }
                // Only TC68CN and TC68EN devices get the OBD alarm and OBD diagnostic writes.
                if (Program.g_devicetype == EnumDeviceTypeForMM.TC68CN || Program.g_devicetype == EnumDeviceTypeForMM.TC68EN)
                {
                    SendWriteOBDAlarm(false);
                    SendWriteOBDDiagnostic(false);

                }
                // One call sends every write built above. If the serial object is null, none of
                // them are sent.
                if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

            }
        }




        #region 按项发送设置项


        /// <summary>
        /// Convert.ToByte turns the check box state into 1 or 0, which is sent as a one-byte
        /// payload of length 1. The same pattern is used by each sendWrite helper below.
        /// </summary>
        private void sendWriteEngineCheck(bool sendnow)
        {
            byte EngineCheckdata = System.Convert.ToByte(chkEngineCheck.Checked);
            checkAndSendCommand(712u, 20480u, new byte[] { EngineCheckdata }, (ushort)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Does nothing when the box changes. Its state is read only when sendWriteEngineCheck
        /// builds the write.
        /// </summary>
        private void chkEngineCheck_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion
        /// <summary>
        /// Builds the one-byte write for the RFID Control Out1 check box, 1 when checked and 0 when
        /// not, and sends it only when sendnow is true.
        /// </summary>
        private void sendWriteRFIDControlOut1(bool sendnow)
        {
            byte RFIDControlOut1data = System.Convert.ToByte(chkRFIDControlOut1.Checked);
            checkAndSendCommand(757u, 24578u, new byte[] { RFIDControlOut1data }, (ushort)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Does nothing when the box changes. sendWriteRFIDControlOut1 reads the state when it
        /// builds the write.
        /// </summary>
        private void chkRFIDControlOut1_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds the one-byte write for the GPRS button check box and sends it only when sendnow
        /// is true.
        /// </summary>
        private void sendWriteGPRSButton(bool sendnow)
        {
            byte GPRSButtondata = System.Convert.ToByte(chkGPRSButton.Checked);
            checkAndSendCommand(703u, 12337u, new byte[] { GPRSButtondata }, (ushort)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Does nothing when the box changes. sendWriteGPRSButton reads the state when it builds
        /// the write.
        /// </summary>
        private void chkGPRSButton_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds the one-byte write for the DorriLia button check box. Its numeric IDs sit next to
        /// those of sendWriteGPRSButton.
        /// </summary>
        private void sendWriteDorriLiaButton(bool sendnow)
        {
            byte DorriLiaButtondata = System.Convert.ToByte(chkDorriLiaButton.Checked);
            checkAndSendCommand(702u, 12336u, new byte[] { DorriLiaButtondata }, (ushort)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Does nothing when the box changes. sendWriteDorriLiaButton reads the state when it
        /// builds the write.
        /// </summary>
        private void chkDorriLiaButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the one-byte write for the 3D wake-up check box. It uses the same first numeric
        /// argument, 756, as sendWriteAGPSOff, and the two differ only in the second argument.
        /// </summary>
        private void sendWrite3DWakeUp(bool sendnow)
        {
            byte W3DWakeUpdata = System.Convert.ToByte(chk3DWakeUp.Checked);
            checkAndSendCommand(756u, 12310u, new byte[] { W3DWakeUpdata }, (ushort)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();

        }
        /// <summary>
        /// Does nothing when the box changes. sendWrite3DWakeUp reads the state when it builds the
        /// write.
        /// </summary>
        private void chk3DWakeUp_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the one-byte write for the AGPS-off check box, 1 when checked, and sends it only
        /// when sendnow is true.
        /// </summary>
        private void sendWriteAGPSOff(bool sendnow)
        {
            byte AGPSOffdata = System.Convert.ToByte(chkAGPSOff.Checked);
            checkAndSendCommand(756u, 12340u, new byte[] { AGPSOffdata }, (ushort)1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            if (sendnow && Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// Does nothing when the box changes. sendWriteAGPSOff reads the state when it builds the
        /// write.
        /// </summary>
        private void chkAGPSOff_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion



        #region   其他
        /// <summary>
        /// Returns true when each non-empty address field is a valid domain or IP address. Empty
        /// fields are skipped, so two empty fields pass.
        /// </summary>
        private bool ValidateIPDomain()
        {
            bool ipDomainOk = true;

            string ipDomain = cmbIPDomain.Text;
            // Only the part after the first colon is checked, so "prefix:value" is checked as
            // "value". With no colon, IndexOf gives -1 and Substring(0) keeps the whole text.
            int index = ipDomain.IndexOf(":");

            ipDomain = ipDomain.Substring(index + 1).Replace("\r\n", "");
            if (ipDomain.Length > 0)
            {
                // The first field passes if either the domain check or the IP check accepts it.
                ipDomainOk = ipDomainOk && (Galvovo.ClsValidate.ValidateDomain(ipDomain) || Galvovo.ClsValidate.ValidateIP(ipDomain));
            }

            if (txtIPDomain2.Text.Length > 0)
            {
                // The second field must also pass, because its result is combined with AND.
                ipDomainOk = ipDomainOk && (Galvovo.ClsValidate.ValidateDomain(txtIPDomain2.Text) || Galvovo.ClsValidate.ValidateIP(txtIPDomain2.Text));
            }

            return ipDomainOk;
        }

        #endregion











        /// <summary>
        /// Empty MouseHover handler; hovering over the tab does nothing.
        /// </summary>
        private void tabpanAuth_MouseHover(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Asks the device to switch protocol. It needs a connected device, not just an open port,
        /// and is silently skipped while _readingdata is true.
        /// </summary>
        private void btnSwitchProtocol_Click(object sender, EventArgs e)
        {
            #region check
            if (!_readingdata)
            {
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                    {
                        // The result is not returned here. sendSwitchProtocol is called with true,
                        // and no further step follows in this handler.
                        Program.g_ClsDorriLiaCOM.sendSwitchProtocol(true);
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            #endregion

        }

        /// <summary>
        /// Empty MouseHover handler for panSet1.
        /// </summary>
        private void panSet1_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empty MouseLeave handler for panSet1.
        /// </summary>
        private void panSet1_MouseLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty Paint handler; panSet7 is drawn with no extra painting.
        /// </summary>
        private void panSet7_Paint(object sender, PaintEventArgs e)
        {

        }
        #region 设置EEP允许的最大长度
        /// <summary>
        /// Sets input length limits from IdDictionary, which is keyed by ushort setting IDs. Each
        /// value is turned into an int through ToString and int.Parse. When a key is missing, that
        /// control keeps its current limit.
        /// </summary>
        private void SetTextMaxLength()
        {
            if (IdDictionary.ContainsKey((ushort)10241))
            {
                txtAPN.MaxLength = int.Parse(IdDictionary[(ushort)10241].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)10242))
            {
                txtAPNUsername.MaxLength = int.Parse(IdDictionary[(ushort)10242].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)10243))
            {
                txtAPNPassword.MaxLength = int.Parse(IdDictionary[(ushort)10243].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)10247))
            {
                cmbIPDomain.MaxLength = int.Parse(IdDictionary[(ushort)10247].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)10248))
            {
                numPort1.MaxLength = int.Parse(IdDictionary[(ushort)10248].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)10249))
            {
                txtIPDomain2.MaxLength = int.Parse(IdDictionary[(ushort)10249].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)10250))
            {
                numPort2.MaxLength = int.Parse(IdDictionary[(ushort)10250].ToString());
            }

            if (IdDictionary.ContainsKey((ushort)12290))
            {
                // For this ID the stored value is not read; its presence alone sets a fixed limit
                // of 16.
                txtTrackerName.MaxLength = 16;
            }
            if (IdDictionary.ContainsKey((ushort)12312))
            {
                txtSMSTrackNO.MaxLength = int.Parse(IdDictionary[(ushort)12312].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)28673))
            {
                txtAuthPhone1.MaxLength = int.Parse(IdDictionary[(ushort)28673].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)28674))
            {
                txtAuthPhone2.MaxLength = int.Parse(IdDictionary[(ushort)28674].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)28675))
            {
                txtAuthPhone3.MaxLength = int.Parse(IdDictionary[(ushort)28675].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)28676))
            {
                txtMonitorNO1.MaxLength = int.Parse(IdDictionary[(ushort)28676].ToString());
            }
            if (IdDictionary.ContainsKey((ushort)28677))
            {
                txtMonitorNO2.MaxLength = int.Parse(IdDictionary[(ushort)28677].ToString());
            }
        }
        #endregion


        /// <summary>
        /// Sets every check box directly on tabpanAuth whose name contains "GPRS" to the master
        /// box's state. Boxes nested inside child containers are not reached.
        /// </summary>
        private void chkAllCheckGPRS_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = false;
            // Setting a box to the state it already has does not raise CheckedChanged again, so if
            // the master box is itself matched there is no loop.
            isChecked = chkAllCheckGPRS.Checked;

            foreach (Control ctr in tabpanAuth.Controls)
            {
                if (ctr is CheckBox)
                {
                    CheckBox chk = ctr as CheckBox;
                    if (ctr.Name.Contains("GPRS"))
                    {
                        chk.Checked = isChecked;
                    }
                }
            }
        }

        /// <summary>
        /// Same as the GPRS master box, but for direct check boxes on tabpanAuth whose names
        /// contain "Photo".
        /// </summary>
        private void chkAllCheckPhoto_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = false;
            isChecked = chkAllCheckPhoto.Checked;

            foreach (Control ctr in tabpanAuth.Controls)
            {
                if (ctr is CheckBox)
                {
                    CheckBox chk = ctr as CheckBox;
                    if (ctr.Name.Contains("Photo"))
                    {
                        chk.Checked = isChecked;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for direct check boxes on tabpanAuth whose names contain "Buzzer".
        /// </summary>
        private void chkAllCheckBuzzer_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = false;
            isChecked = chkAllCheckBuzzer.Checked;

            foreach (Control ctr in tabpanAuth.Controls)
            {
                if (ctr is CheckBox)
                {
                    CheckBox chk = ctr as CheckBox;
                    if (ctr.Name.Contains("Buzzer"))
                    {
                        chk.Checked = isChecked;
                    }
                }
            }
        }

        /// <summary>
        /// The three SMS master boxes are always shown, and only the three Call master boxes follow
        /// isShow.
        /// </summary>
        private void SetSMSAndCallIsVisible(bool isShow)
        {
            chkAllCheckSMS1.Visible = true;
            chkAllCheckCall1.Visible = isShow;
            chkAllCheckSMS2.Visible = true;
            chkAllCheckCall2.Visible = isShow;
            chkAllCheckSMS3.Visible = true;
            chkAllCheckCall3.Visible = isShow;
        }

        /// <summary>
        /// Sets every check box whose name contains "SMS1" to this master box's state. The layout
        /// depends on g_deviceEEPtype, so which level is searched changes with it.
        /// </summary>
        private void chkAllCheckSMS1_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = false;
            isChecked = chkAllCheckSMS1.Checked;
            // With EEP2ID, the boxes sit one level down, inside the containers on tabpanAuth. Only
            // those grandchildren are checked, and check boxes directly on the tab are skipped.
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                foreach (Control ctrP in tabpanAuth.Controls)//获得组控件GPRS Photo buzzer等
                {
                    foreach (Control ctr in ctrP.Controls)//获得组控件下的每一行控件
                    {
                        if (ctr is CheckBox)
                        {
                            CheckBox chk = ctr as CheckBox;
                            if (ctr.Name.Contains("SMS1"))
                            {
                                chk.Checked = isChecked;
                            }
                        }
                    }
                }

            }
            else
            {
                // For the other EEP types, only the direct children of tabpanAuth are checked.
                foreach (Control ctrP in tabpanAuth.Controls)//获得组控件GPRS Photo buzzer等
                {
                    if (ctrP is CheckBox)
                    {
                        CheckBox chk = ctrP as CheckBox;
                        if (ctrP.Name.Contains("SMS1"))
                        {
                            chk.Checked = isChecked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same two-layout search as the SMS1 master box, matching names that contain "Call1".
        /// </summary>
        private void chkAllCheckCall1_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = false;
            isChecked = chkAllCheckCall1.Checked;
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                foreach (Control ctrP in tabpanAuth.Controls) //获得组控件GPRS Photo buzzer等
                {
                    foreach (Control ctr in ctrP.Controls)//获得组控件下的每一行控件
                    {
                        if (ctr is CheckBox)
                        {
                            CheckBox chk = ctr as CheckBox;
                            if (ctr.Name.Contains("Call1"))
                            {
                                chk.Checked = isChecked;
                            }
                        }
                    }
                }

            }
            else
            {
                foreach (Control ctrP in tabpanAuth.Controls) //获得组控件GPRS Photo buzzer等
                {
                    if (ctrP is CheckBox)
                    {
                        CheckBox chk = ctrP as CheckBox;
                        if (ctrP.Name.Contains("Call1"))
                        {
                            chk.Checked = isChecked;
                        }

                    }
                }

            }

        }

        /// <summary>
        /// Same two-layout search, matching names that contain "SMS2". Under EEP2ID only the nested
        /// boxes are reached, and otherwise only the direct ones.
        /// </summary>
        private void chkAllCheckSMS2_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = false;
            isChecked = chkAllCheckSMS2.Checked;

            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                foreach (Control ctrP in tabpanAuth.Controls) //获得组控件GPRS Photo buzzer等
                {
                    foreach (Control ctr in ctrP.Controls)//获得组控件下的每一行控件
                    {
                        if (ctr is CheckBox)
                        {
                            CheckBox chk = ctr as CheckBox;
                            if (ctr.Name.Contains("SMS2"))
                            {
                                chk.Checked = isChecked;
                            }
                        }
                    }
                }

            }
            else
            {

                foreach (Control ctrP in tabpanAuth.Controls)//获得组控件GPRS Photo buzzer等
                {
                    if (ctrP is CheckBox)
                    {
                        CheckBox chk = ctrP as CheckBox;
                        if (ctrP.Name.Contains("SMS2"))
                        {
                            chk.Checked = isChecked;
                        }

                    }
                }

            }

        }

        /// <summary>
        /// Same two-layout search, matching names that contain "Call2".
        /// </summary>
        private void chkAllCheckCall2_CheckedChanged(object sender, EventArgs e)
        {
            bool isChecked = false;
            isChecked = chkAllCheckCall2.Checked;


            // Under EEP2ID only the check boxes inside tabpanAuth's child containers are changed;
            // under the other EEP types only direct children are.
            if (Program.g_deviceEEPtype == EnumEEPType.EEP2ID)
            {
                foreach (Control ctrP in tabpanAuth.Controls) //获得组控件GPRS Photo buzzer等
                {
                    foreach (Control ctr in ctrP.Controls)//获得组控件下的每一行控件
                    {
                        if (ctr is CheckBox)
                        {
                            CheckBox chk = ctr as CheckBox;
                            if (ctr.Name.Contains("Call2"))
                            {
                                chk.Checked = isChecked;
                            }
                        }
                    }
                }

            }
            else
            {
                foreach (Control ctrP in tabpanAuth.Controls) //获得组控件GPRS Photo buzzer等
                {
                    if (ctrP is CheckBox)
                    {
                        CheckBox chk = ctrP as CheckBox;
                        if (ctrP.Name.Contains("Call2"))
                        {
                            chk.Checked = isChecked;
                        }

                    }
                }

            }
        }
    }
}
