/*
 * Handles the speed-log side of the main form: it writes extended device settings over the serial
 * link, starts and pauses reads of speed records, and queries stored speed records or daily
 * reports into grids or out to Excel and CSV files. The search-type combo chooses the record kind,
 * with index 0 meaning speed records and any other index meaning daily reports. All four query and
 * export handlers build their query from the same two date pickers and the same IMEI combo. The
 * grid query and the Excel export stop the serial port check around the database work and start it
 * again afterwards, but the CSV export leaves it alone. Each export raises
 * Program.g_bolHasModalForm while its save dialog is open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using DorriLia.Resources;
using DorriLia.Properties;
using DorriLia.SerialPort;
using System.Data.OleDb;
using Galvovo;
using System.Security.Cryptography;
using Facebook;

namespace DorriLia
{
    public partial class FrmMainT1TalriVio : Form
    {
        #region 界面事件处理
        private void FrmMainT1TalriVio_VisibleChanged(object sender, EventArgs e)
        {
            // The tray icon is shown exactly when the form is shown, so the app stays reachable
            // from the tray whenever the form is hidden.
            this.notifyIcon1.Visible = this.Visible;
            // The global port-name list is rebuilt each time the form becomes visible, so it
            // reflects ports added or removed while the form was hidden.
            if (this.Visible) Program.g_strAllCOMNames = Program.getPortsNameByOrder();
        }

        /// <summary>
        /// 发送扩展参数设置指令
        /// </summary>
        private void sendWriteExtSettings()
        {          

            // Each setting goes out as its own write command, in this order. The length argument
            // matches the payload size: 2 for the ushort from BitConverter (host byte order,
            // little-endian on usual Windows machines) and 1 for the single byte below. Casting
            // the decimal control value to ushort throws OverflowException for values outside 0 to
            // 65535.
            checkAndSendCommand((uint)0x2BB, BitConverter.GetBytes((ushort)numPulseFactor.Value), 2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // Text settings use the ASCII variant, each with a fixed field length: 24 for the
            // first two, 16 for the serial number, 32 for the VIN, and 16 for the last three. How
            // shorter or longer text fits that length is decided by checkAndSendASCIICommand.
            checkAndSendASCIICommand((uint)0xB29, txtTrackingReport.Text, 24, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            checkAndSendASCIICommand((uint)0xB41, txtDeviceName.Text, 24, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            checkAndSendASCIICommand((uint)0xB59, txtSerialNo.Text, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            checkAndSendASCIICommand((uint)0xB69, txtVINNo.Text, 32, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            checkAndSendASCIICommand((uint)0xB89, txtCarLabel.Text, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            checkAndSendASCIICommand((uint)0xB99, txtDriverName.Text, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            checkAndSendASCIICommand((uint)0xBA9, txtDrivingLicenseNo.Text, 16, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);

            // This is the second ushort setting, sent the same way as the pulse factor above: two
            // bytes from BitConverter with a length of 2.
            checkAndSendCommand((uint)0x2D4, BitConverter.GetBytes((ushort)numFatiguetime.Value), 2, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // Rest time is sent as a single byte. The decimal-to-byte cast throws
            // OverflowException for any control value above 255.
            checkAndSendCommand((uint)0x2D6, new byte[1] { (byte)numResttime.Value}, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
        }

        private void btnWriteExt_Click(object sender, EventArgs e)
        {
            // A click while _readingdata is set does nothing and shows no message, so settings
            // writes never mix with a running read.
            if (!_readingdata)
            {
                // ValidateIPDomain gates the whole batch. If it fails, not one of the extended
                // settings is sent and only a warning is shown.
                if (ValidateIPDomain())
                    sendWriteExtSettings();
                else
                    Program.MessageBoxShow(Resources.Message.IPDomainWrong, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// 读取超速记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butReadSpeedLog_Click(object sender, EventArgs e)
        {
            // The button's tooltip text doubles as its state. If it equals Common.BeginReadData
            // the click starts a read, otherwise it pauses one. Both branches set the tooltip,
            // text and image together so the next click takes the other branch.
            if (butReadSpeedLog.ToolTipText == Common.BeginReadData)
            {
                // A missing COM object and a closed port both show the same PortNotOpen warning
                // and leave the button in its start state.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // The read starts from _uintReadedSpeedLogIndex with an empty payload of
                        // length 0. The button is switched to stop mode only after the command has
                        // been handed off.
                        checkAndSendCommand(_uintReadedSpeedLogIndex, new byte[0], 0, EnumReadWrite.ReadSpeedLog, EnumCommandType.READ_EXT_LOG);
                        butReadSpeedLog.ToolTipText = Common.StopReadData;
                        butReadSpeedLog.Text = Common.StopReadData;
                        butReadSpeedLog.Image = Properties.Resources.Pause;
                        showInfoInStatus(Resources.Message.StartReadingData);
                    }
                    else
                    {
                        Program.MessageBoxShow(Resources.Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                else
                {
                    Program.MessageBoxShow(Resources.Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // When stopping, the button returns to its start state only if the port is still
                // open. With a null COM object or a closed port the click changes nothing and the
                // button keeps showing stop.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // sendPause is sent before the UI flips back, so the next click sends a
                        // fresh read command.
                        Program.g_ClsDorriLiaCOM.sendPause();
                        butReadSpeedLog.ToolTipText = Common.BeginReadData;
                        butReadSpeedLog.Text = Common.BeginReadData;
                        butReadSpeedLog.Image = Properties.Resources.start;
                        showInfoInStatus(Resources.Message.StopReadingData);
                    }
                }
            }
        }

        /// <summary>
        /// 界面上显示GrvTrackerReport
        /// </summary>
        /// <param name="grv"></param>
        /// <param name="proinfo"></param>
        private void grvAddDateReportInfo(DataGridView grv, DataStructure.DateReport proinfo)
        {
            // CreateCells(grv) gives the row one cell per grid column. Indexes 0 to 11 therefore
            // need the report grid to have at least 12 columns, or the cell lookup throws.
            DataGridViewRow row = new DataGridViewRow();

            row.CreateCells(grv);
            row.Cells[0].Value = proinfo.IMEI;

            row.Cells[1].Value = proinfo.CarNumber;
            row.Cells[2].Value = proinfo.VIN;
            row.Cells[3].Value = proinfo.DriverLicense;
            row.Cells[4].Value = proinfo.DriverName;

            // The report date shows as date only, while start and stop times keep the full date
            // and time, for example 2020-03-05 and 2020-03-05 08:15:00.
            row.Cells[5].Value = proinfo.ReportDate.ToString("yyyy-MM-dd");
            row.Cells[6].Value = proinfo.StartTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[7].Value = proinfo.StopTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[8].Value = proinfo.RunTime.ToString();
            row.Cells[9].Value = proinfo.Speeding.ToString();
            row.Cells[10].Value = proinfo.IllegalDoorOpen.ToString();
            row.Cells[11].Value = proinfo.Parking.ToString();
            grv.Rows.Add(row);
        }
        /// <summary>
        /// 界面上显示SpeedLog
        /// </summary>
        /// <param name="grv"></param>
        /// <param name="proinfo"></param>
        private void grvAddSpeedLogInfo(DataGridView grv, DataStructure.ClsSpeedLog proinfo)
        {
            // This uses the same pattern as the date-report row, but with 19 cells, so the
            // speed-log grid needs at least 19 columns.
            DataGridViewRow row = new DataGridViewRow();

            row.CreateCells(grv);
            row.Cells[0].Value = proinfo.IMEI;

            row.Cells[1].Value = proinfo.CarNumber;
            row.Cells[2].Value = proinfo.VIN;
            row.Cells[3].Value = proinfo.DriverLicense;
            row.Cells[4].Value = proinfo.DriverName;

            row.Cells[5].Value = proinfo.Time.ToString("yyyy-MM-dd HH:mm:ss");
            // The format always prints six decimals and at least one integer digit, so 22.5 shows
            // as 22.500000 and -0.25 as -0.250000.
            row.Cells[6].Value = proinfo.Latitude.ToString("###0.000000");
            row.Cells[7].Value = proinfo.Longitude.ToString("####0.000000");
            // The grid shows Speed shifted right by one, which is the stored value halved with
            // integer division, for example 121 shows as 60. The Excel and CSV exports write the
            // stored Speed unshifted.
            row.Cells[8].Value = (proinfo.Speed >> 1).ToString();

            row.Cells[9].Value = (proinfo.isPulseSpeed ).ToString();
            row.Cells[10].Value = proinfo.Altitude.ToString();
            row.Cells[11].Value = proinfo.Direction.ToString();
            row.Cells[12].Value = proinfo.Odometers.ToString();
            row.Cells[13].Value = proinfo.SatilliteNumber.ToString();
           
            // InputOutput is assigned as is, with no ToString, unlike the neighbouring numeric
            // fields.
            row.Cells[14].Value = proinfo.InputOutput;
            row.Cells[15].Value = proinfo.AD1.ToString();
            row.Cells[16].Value = proinfo.AD2.ToString();
            row.Cells[17].Value = proinfo.AD3.ToString();
            // The grid shows the raw numeric EventID, whereas both exports convert it through
            // Program.getAlarmStringFromAlarmType.
            row.Cells[18].Value = proinfo.EventID.ToString();
            grv.Rows.Add(row);
        }

        /// <summary>
        /// 查询超速记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butSearchSpeedLog_Click(object sender, EventArgs e)
        {
            // The serial port check is stopped while the database is queried and the grid is
            // filled, and started again at the end of the method.
            if (Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.stopCheck();

            // Index 0 queries speed records into grvSpeedLog. Any other index queries daily
            // reports into grvTrackerLogReport. Only the target grid is cleared, so the other grid
            // keeps its earlier results.
            if (cmbTrackerLogSearchType.SelectedIndex == 0)
            {
                // The grid is cleared before the query, so a null result leaves it empty and shows
                // NoData.
                grvSpeedLog.Rows.Clear();

                DateTime starttime = dtpFaultAfter.Value;
                DateTime endtime = dtpFaultBefore.Value;
                string IMEI = "";

                
                // A picked combo item supplies its stored Value, while free text typed into the
                // combo is used as typed. An empty combo gives an empty string, which is passed to
                // the query unchanged.
                if (cmbSearchIMEISpeed.SelectedItem != null)
                    IMEI = ((ComboBoxItem)cmbSearchIMEISpeed.SelectedItem).Value.ToString();
                else
                    IMEI = cmbSearchIMEISpeed.Text; 

                // The date range comes straight from the two pickers with no check that the start
                // is before the end. Rows are added in the order the list returns them.
                List<DataStructure.ClsSpeedLog> SpeedLogList = Program.g_DataBase.getSpeedLogList(starttime, endtime, 1, IMEI, "DESC");
                // Only a null list shows NoData. An empty, non-null list leaves the grid empty
                // without any message.
                if (SpeedLogList != null)
                {
                    foreach (DataStructure.ClsSpeedLog proinfo in SpeedLogList)
                    {
                        grvAddSpeedLogInfo(grvSpeedLog, proinfo);
                    }
                }
                else
                    Program.MessageBoxShow(Resources.Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                grvTrackerLogReport.Rows.Clear();

                DateTime starttime = dtpFaultAfter.Value;
                DateTime endtime = dtpFaultBefore.Value;
                string IMEI = "";


                if (cmbSearchIMEISpeed.SelectedItem != null)
                    IMEI = ((ComboBoxItem)cmbSearchIMEISpeed.SelectedItem).Value.ToString();
                else
                    IMEI = cmbSearchIMEISpeed.Text; 

                // The daily-report query takes the same start, end, 1 and IMEI arguments as the
                // speed query, but no ordering string.
                List<DataStructure.DateReport> dateSpeedList = Program.g_DataBase.getDateReport(starttime, endtime, 1,IMEI); 
                if (dateSpeedList != null)
                {
                    foreach (DataStructure.DateReport proinfo in dateSpeedList)
                    {
                        grvAddDateReportInfo(grvTrackerLogReport, proinfo);
                    }
                }
                else
                    Program.MessageBoxShow(Resources.Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);


            }
            // This restart is reached on every path through the method, because nothing above
            // returns early.
            if (Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.startCheck();
        }

        private void butExportExcelSpeedLog_Click(object sender, EventArgs e)
        {
            
            // The port check is paused while the query runs and the file is written. It is
            // restarted at the end of the method, or before returning early.
            if (Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.stopCheck();

            // Index 0 exports speed records and any other index exports daily reports. Both
            // branches share the same dialog, delete, chunk and write steps.
            if (cmbTrackerLogSearchType.SelectedIndex == 0)
            {
                DateTime starttime = dtpFaultAfter.Value;
                DateTime endtime = dtpFaultBefore.Value;
                string IMEI = "";

                
                if (cmbSearchIMEISpeed.SelectedItem != null)
                    IMEI = ((ComboBoxItem)cmbSearchIMEISpeed.SelectedItem).Value.ToString();
                else
                    IMEI = cmbSearchIMEISpeed.Text; 


                List<DataStructure.ClsSpeedLog> SpeedLogList = Program.g_DataBase.getSpeedLogList(starttime, endtime, 1, IMEI, "DESC");
                if (SpeedLogList != null)
                {
                    // The save dialog is offered only when there is at least one row. A null list
                    // shows ReadingDBError and an empty list shows NoDataMatchSelection.
                    if (SpeedLogList.Count > 0)
                    {
                        // The modal flag is raised just before the save dialog opens and is
                        // cleared either right after a file is chosen or at the end of the block.
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = WinFormResource.ExcelFile + "|*.xls";
                        saveFileDialog.Title = WinFormResource.ExportToExcel;
                        // The dialog's return value is not used. A cancelled dialog leaves
                        // FileName empty, which the check below treats as no export.
                        saveFileDialog.ShowDialog();
                        if (saveFileDialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            #region 删除文件
                            // An existing file at the chosen path is deleted before writing. If
                            // the delete fails, for example because the file is open elsewhere,
                            // the user sees FileUsingNow and nothing is written.
                            if (File.Exists(saveFileDialog.FileName))
                            {
                                try
                                {
                                    File.Delete(saveFileDialog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // This early return skips the restart at the end of the
                                    // method, so the port check is started here instead.
                                    if (Program.g_ClsDorriLiaCOM != null)
                                        Program.g_ClsDorriLiaCOM.startCheck();
                                    return;
                                }
                            }
                            #endregion  

                            #region 将数据写入DataTable
                            // The list is split into chunks of at most 65534 rows using ceiling
                            // division. For example, 130000 rows give 130000 / 65534 = 1 with
                            // remainder 64466, so 2 chunks, while exactly 65534 rows give 1 chunk.
                            int dataTableCount = (SpeedLogList.Count % 65534 == 0) ? SpeedLogList.Count / 65534 : SpeedLogList.Count / 65534 + 1;
                            for (int k = 0; k < dataTableCount; k++)
                            {
                                // Each chunk gets its own table, named history0, history1 and so
                                // on, with the same 20 columns in the same order.
                                DataTable dataTable = new DataTable("history" + k.ToString());

                                dataTable.Columns.Add(WinFormResource.GPSTime);
                                dataTable.Columns.Add("IMEI");
                                dataTable.Columns.Add(WinFormResource.CarNumber);
                                dataTable.Columns.Add(WinFormResource.VIN);
                                dataTable.Columns.Add(WinFormResource.driverlicense);
                                dataTable.Columns.Add(WinFormResource.DriverName);
                                dataTable.Columns.Add(WinFormResource.Latitude);
                                dataTable.Columns.Add(WinFormResource.Longitude);
                                dataTable.Columns.Add(WinFormResource.Speed);
                                dataTable.Columns.Add(WinFormResource.ispulsespeed);
                                dataTable.Columns.Add(WinFormResource.Altitude);
                                dataTable.Columns.Add(WinFormResource.Direction);
                                dataTable.Columns.Add(WinFormResource.Odometers);
                                dataTable.Columns.Add(WinFormResource.satellitenumber);
                                dataTable.Columns.Add(WinFormResource.inputoutput);
                                dataTable.Columns.Add(WinFormResource.ad + "1");
                                dataTable.Columns.Add(WinFormResource.ad + "2");
                                dataTable.Columns.Add(WinFormResource.ad + "3");
                                dataTable.Columns.Add(WinFormResource.Event);
                                dataTable.Columns.Add(WinFormResource.changed);

                                // The loop covers rows k*65534 up to the smaller of (k+1)*65534
                                // and Count. With 130000 rows, chunk 0 holds rows 0 to 65533 and
                                // chunk 1 holds rows 65534 to 129999.
                                for (int i = k * 65534; i < ((k + 1) * 65534 > SpeedLogList.Count ? SpeedLogList.Count : (k + 1) * 65534); i++)
                                {
                                    DataStructure.ClsSpeedLog proLog = SpeedLogList[i];
                                    // The 20 values follow the column order above, so GPS time
                                    // comes first and IMEI second. This differs from the grid,
                                    // where IMEI comes first.
                                    dataTable.Rows.Add(
                                        new object[20]{
                                            proLog.Time.ToString("yyyy-MM-dd HH:mm:ss"),
                                            proLog.IMEI,
                                        
                                            proLog.CarNumber,
                                            proLog.VIN,
                                            proLog.DriverLicense,
                                            proLog.DriverName,
                                            proLog.Latitude.ToString("0.000000"), 
                                            proLog.Longitude.ToString("0.000000"), 
                                            proLog.Speed.ToString(), 
                                            proLog.isPulseSpeed.ToString(), 
                                            proLog.Altitude.ToString(), 
                                            proLog.Direction.ToString(), 
                                            proLog.Odometers.ToString(), 
                                            proLog.SatilliteNumber.ToString(), 
                                            proLog.InputOutput, 
                                            proLog.AD1.ToString(), 
                                            proLog.AD2.ToString(), 
                                            proLog.AD3.ToString(), 
                                            Program.getAlarmStringFromAlarmType((uint)proLog.EventID), 
                                            proLog.Changed.ToString(), 
                                            
                                        });
                                }
                                // DataTableToExcel is called once for each chunk, always with the
                                // same chosen path.
                                Galvovo.JExcel.DataTableToExcel(dataTable, saveFileDialog.FileName);
                            }
                            #endregion

                       
                        }

                        // This reset also covers a cancelled dialog, where the flag was never
                        // cleared inside the branch above.
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            

            }
            else
            {
                DateTime starttime = dtpFaultAfter.Value;
                DateTime endtime = dtpFaultBefore.Value;
                string IMEI = "";


                if (cmbSearchIMEISpeed.SelectedItem != null)
                    IMEI = ((ComboBoxItem)cmbSearchIMEISpeed.SelectedItem).Value.ToString();
                else
                    IMEI = cmbSearchIMEISpeed.Text; 

                // The daily-report branch repeats the speed-log export flow with 12 columns and
                // tables named DateReport0, DateReport1 and so on.
                List<DataStructure.DateReport> dateSpeedLogList = Program.g_DataBase.getDateReport(starttime, endtime, 1, IMEI);
                if (dateSpeedLogList != null)
                {
                    if (dateSpeedLogList.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = WinFormResource.ExcelFile + "|*.xls";
                        saveFileDialog.Title = WinFormResource.ExportToExcel;
                        saveFileDialog.ShowDialog();
                        if (saveFileDialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            #region 删除文件
                            if (File.Exists(saveFileDialog.FileName))
                            {
                                try
                                {
                                    File.Delete(saveFileDialog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // As in the speed-log branch, the port check is restarted here
                                    // because the return skips the end of the method.
                                    if (Program.g_ClsDorriLiaCOM != null)
                                        Program.g_ClsDorriLiaCOM.startCheck();
                                    return;
                                }
                            }
                            #endregion  

                            #region 将数据写入DataTable
                            // This uses the same ceiling split into 65534-row chunks as the
                            // speed-log branch.
                            int dataTableCount = (dateSpeedLogList.Count % 65534 == 0) ? dateSpeedLogList.Count / 65534 : dateSpeedLogList.Count / 65534 + 1;
                            for (int k = 0; k < dataTableCount; k++)
                            {
                                DataTable dataTable = new DataTable("DateReport" + k.ToString());

                                dataTable.Columns.Add("IMEI");

                                dataTable.Columns.Add(WinFormResource.CarNumber);
                                dataTable.Columns.Add(WinFormResource.VIN);
                                dataTable.Columns.Add(WinFormResource.driverlicense);
                                dataTable.Columns.Add(WinFormResource.DriverName);

                                dataTable.Columns.Add(WinFormResource.Date);
                                dataTable.Columns.Add(WinFormResource.StartTime);
                                dataTable.Columns.Add(WinFormResource.StopTime);
                                dataTable.Columns.Add(WinFormResource.RunTime);
                                dataTable.Columns.Add(WinFormResource.Speeding);
                                dataTable.Columns.Add(WinFormResource.IllegalDoorOpen);
                                dataTable.Columns.Add(WinFormResource.Parking);

                                for (int i = k * 65534; i < ((k + 1) * 65534 > dateSpeedLogList.Count ? dateSpeedLogList.Count : (k + 1) * 65534); i++)
                                {
                                    DataStructure.DateReport dateLog = dateSpeedLogList[i];
                                    // The 12 values follow the column order above, with dates and
                                    // times in the same formats the grid uses.
                                    dataTable.Rows.Add(
                                        new object[12]{
                                            
                                            dateLog.IMEI,
                                            dateLog.CarNumber,
                                            dateLog.VIN,
                                            dateLog.DriverLicense,
                                            dateLog.DriverName,
                                            
                                            dateLog.ReportDate.ToString("yyyy-MM-dd"),
                                            dateLog.StartTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                            dateLog.StopTime.ToString("yyyy-MM-dd HH:mm:ss"),
                                            dateLog.RunTime.ToString(),
                                            dateLog.Speeding.ToString(),
                                            dateLog.IllegalDoorOpen.ToString(),
                                            dateLog.Parking.ToString(),
                                          
                                        });
                                }
                                Galvovo.JExcel.DataTableToExcel(dataTable, saveFileDialog.FileName);
                            }
                            #endregion

                        }

                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            // This restarts the check on all paths except the two early returns above, which
            // restart it themselves.
            if (Program.g_ClsDorriLiaCOM != null)
                Program.g_ClsDorriLiaCOM.startCheck();
        }

        /// <summary>
        /// Unlike the grid query and the Excel export, the CSV export never stops or starts the
        /// serial port check.
        /// </summary>
        private void butExportCSVSpeedLog_Click(object sender, EventArgs e)
        {
            

            if (cmbTrackerLogSearchType.SelectedIndex == 0)
            {

                DateTime starttime = dtpFaultAfter.Value;
                DateTime endtime = dtpFaultBefore.Value;
                string IMEI = "";


                if (cmbSearchIMEISpeed.SelectedItem != null)
                    IMEI = ((ComboBoxItem)cmbSearchIMEISpeed.SelectedItem).Value.ToString();
                else
                    IMEI = cmbSearchIMEISpeed.Text; 


                List<DataStructure.ClsSpeedLog> SpeedLogList = Program.g_DataBase.getSpeedLogList(starttime, endtime, 1, IMEI, "DESC");
                if (SpeedLogList != null)
                {
                    // The empty and null cases give the same two messages as the Excel export.
                    if (SpeedLogList.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = WinFormResource.CSVFile + "|*.csv";
                        saveFileDialog.Title = WinFormResource.ExportToCSV;
                        saveFileDialog.ShowDialog();
                        if (saveFileDialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            #region 删除文件
                            if (File.Exists(saveFileDialog.FileName))
                            {
                                try
                                {
                                    File.Delete(saveFileDialog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // The early return needs no port-check restart because this
                                    // method never stopped it. The modal flag was already cleared
                                    // right after the dialog.
                                    return;
                                }
                            }
                            #endregion
                            // The second argument, false, makes the writer create or truncate the
                            // file instead of appending. Text is written in Encoding.Default.
                            StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName, false, Encoding.Default);
                            // The header row has 20 names, in the same order as each data row
                            // written below.
                            streamWriter.WriteLine(WinFormResource.GPSTime + ",IMEI," +
                                WinFormResource.CarNumber + "," +
                                WinFormResource.VIN + "," +
                                WinFormResource.driverlicense + "," +
                                WinFormResource.DriverName + "," +
                                WinFormResource.Latitude + "," +
                                WinFormResource.Longitude + "," +
                                WinFormResource.Speed + "," +
                                 WinFormResource.ispulsespeed + "," +
                                WinFormResource.Altitude + "," +
                                WinFormResource.Direction + "," +
                                WinFormResource.Odometers + "," +
                                WinFormResource.satellitenumber + "," +
                                WinFormResource.inputoutput + "," +
                                WinFormResource.ad + "1," +
                                WinFormResource.ad + "2," +
                                WinFormResource.ad + "3," +
                                WinFormResource.Event + "," +
                                WinFormResource.changed);

                            for (int i = 0; i < SpeedLogList.Count; i++)
                            {
                                DataStructure.ClsSpeedLog proinfo = SpeedLogList[i];

                                // Each line joins the fields with commas in header order. Latitude
                                // and longitude get six decimals and the event ID is turned into
                                // text by getAlarmStringFromAlarmType.
                                streamWriter.WriteLine(proinfo.Time.ToString("yyyy-MM-dd HH:mm:ss") + "," +
                                    proinfo.IMEI + "," +
                                    proinfo.CarNumber + "," +
                                    proinfo.VIN + "," +
                                    proinfo.DriverLicense  + "," +
                               proinfo.DriverName + "," +
                                proinfo.Latitude.ToString("0.000000") + "," +
                                proinfo.Longitude.ToString("0.000000") + "," +
                                proinfo.Speed.ToString() + "," +
                                 proinfo.isPulseSpeed.ToString() + "," +
                                proinfo.Altitude.ToString() + "," +
                                proinfo.Direction.ToString() + "," +
                                proinfo.Odometers.ToString() + "," +
                                proinfo.SatilliteNumber.ToString() + "," +
                                proinfo.InputOutput + "," +
                                proinfo.AD1.ToString() + "," +
                                proinfo.AD2.ToString() + "," +
                                proinfo.AD3.ToString() + "," +
                                Program.getAlarmStringFromAlarmType((uint)proinfo.EventID) + "," +
                                proinfo.Changed.ToString()  );
                                // The writer is flushed whenever i is a multiple of 10, so after
                                // rows 0, 10, 20 and so on, which pushes completed rows to the
                                // file as the loop runs.
                                if (i % 10 == 0)
                                    streamWriter.Flush();
                            }
                            // The final flush writes out rows added since the last multiple of 10,
                            // and Close then releases the file.
                            streamWriter.Flush();
                            streamWriter.Close();

                            
                        }

                        // This reset also covers a cancelled dialog, as in the Excel export.
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // The daily-report branch writes 12 comma-separated fields per line, in the same
                // order as its header.
                DateTime starttime = dtpFaultAfter.Value;
                DateTime endtime = dtpFaultBefore.Value;

                string IMEI = "";


                if (cmbSearchIMEISpeed.SelectedItem != null)
                    IMEI = ((ComboBoxItem)cmbSearchIMEISpeed.SelectedItem).Value.ToString();
                else
                    IMEI = cmbSearchIMEISpeed.Text; 


                List<DataStructure.DateReport> dateSpeedLogList = Program.g_DataBase.getDateReport(starttime, endtime, 1, IMEI);
                if (dateSpeedLogList != null)
                {
                    if (dateSpeedLogList.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;

                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = WinFormResource.CSVFile + "|*.csv";
                        saveFileDialog.Title = WinFormResource.ExportToCSV;
                        saveFileDialog.ShowDialog();
                        if (saveFileDialog.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;

                            #region 删除文件
                            if (File.Exists(saveFileDialog.FileName))
                            {
                                try
                                {
                                    File.Delete(saveFileDialog.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // As in the speed-log branch, this return leaves no port check
                                    // to restart and no modal flag to clear.
                                    return;
                                }
                            }
                            #endregion
                            // The file is overwritten and written in Encoding.Default, like the
                            // speed-log CSV.
                            StreamWriter streamWriter = new StreamWriter(saveFileDialog.FileName, false, Encoding.Default);

                            streamWriter.WriteLine("IMEI," +
                                WinFormResource.CarNumber + "," +
                                WinFormResource.VIN + "," +
                                WinFormResource.driverlicense + "," +
                                WinFormResource.DriverName + "," +
                                WinFormResource.Date + "," +
                                WinFormResource.StartTime + "," +
                                WinFormResource.StopTime + "," +
                                WinFormResource.RunTime + "," +
                                WinFormResource.Speeding + "," +
                                WinFormResource.IllegalDoorOpen + "," +
                                WinFormResource.Parking 
                            );

                            for (int i = 0; i < dateSpeedLogList.Count; i++)
                            {
                                DataStructure.DateReport proinfo = dateSpeedLogList[i];

                                // Parking is appended by string concatenation without ToString,
                                // which gives the same text as the other fields that do call
                                // ToString.
                                streamWriter.WriteLine(
                                    proinfo.IMEI + "," +
                                    proinfo.CarNumber + "," +
                                    proinfo.VIN + "," +
                                    proinfo.DriverLicense + "," +
                                    proinfo.DriverName + "," +
                                    proinfo.ReportDate.ToString("yyyy-MM-dd") + "," +
                                    proinfo.StartTime.ToString("yyyy-MM-dd HH:mm:ss") + "," +
                                    proinfo.StopTime.ToString("yyyy-MM-dd HH:mm:ss") + "," +
                                    proinfo.RunTime.ToString() + "," +
                                    proinfo.Speeding.ToString() + "," +
                                    proinfo.IllegalDoorOpen.ToString() + "," +
                                    proinfo.Parking
                                  );
                                // Flushing every tenth row works as in the speed-log branch: after
                                // rows 0, 10, 20 and so on.
                                if (i % 10 == 0)
                                    streamWriter.Flush();
                            }
                            streamWriter.Flush();
                            streamWriter.Close();
                        }

                        // This reset also covers a cancelled dialog. No port-check call follows
                        // because the method never stopped the check.
                        Program.g_bolHasModalForm = false;
                    }
                    else
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

    }
}
