/*
 * Turns form inputs into device commands through checkAndSendCommand and then calls
 * Program.g_ClsDorriLiaCOM.sendCommandInBuffer, either at once from the button handlers or later
 * when a send* method is called with sendnow false. Other handlers erase device storage after a
 * confirmation and start or pause reading of logged records. The completion and pause callbacks
 * may arrive off the UI thread, so they marshal themselves onto it. The search handler fills grids
 * from Program.g_DataBase, and selected grid rows can be parsed back into location objects for the
 * map form. Geofence rows live in two table layouts and share Program.g_GeoFence, whose per-mode
 * flags mark which slots are shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using DorriLia.Resources;
using DorriLia.SerialPort;

using DataStructure;




using Message = DorriLia.Resources.Message;

namespace DorriLia
{
    /// <summary>
    /// MVT 800 Zalrotro 相关
    /// </summary>
    /// <remarks></remarks>
    public partial class FrmMainMVT800Zalrotro
    {
        #region SMS授权参数

        /// <summary>
        /// 发送写入授权参数命令:SMS模式
        /// </summary>
        /// <param name="sendnow"></param>
        /// <remarks></remarks>
        private void sendWriteSMSAuth(bool sendnow)
        {

            // Runs before the loop below, which reads entries 0 to 2 of Program.g_SMSAuth.
            this.doSMSAuth();

            //发送授权
            for (int i = 0; i < 3; i += 1)
            {
                // Exactly three authorisation entries are sent, with indices 0, 1 and 2 passed as
                // the slot number.
                this.checkAndSendSMSAuth(Program.g_SMSAuth[i], i);
            }

            //最大速度
            this.numGPRSMaxSpeed.Value = this.numSMSMaxSpeed.Value;
            // Convert.ToUInt16 rounds the decimal to the nearest integer and throws
            // OverflowException outside 0 to 65535. BitConverter then yields two bytes in the
            // machine's byte order (low byte first on x86/x64), e.g. 120 gives {0x78, 0x00}.
            byte[] databuf = BitConverter.GetBytes(Convert.ToUInt16(this.numSMSMaxSpeed.Value));
            // Unlike the text fields below, numeric writes pass databuf.Length as the length, here
            // 2.
            this.checkAndSendCommand(0x292, databuf, Convert.ToUInt16(databuf.Length), SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //发送距离
            this.numGPRSDistance.Value = this.numSMSDistanceInterval.Value;
            // The distance is read back from the GPRS control after it was copied from the SMS
            // one, and is sent as four bytes from a UInt32.
            databuf = BitConverter.GetBytes(Convert.ToUInt32(this.numGPRSDistance.Value));
            this.checkAndSendCommand(0x28c, databuf, Convert.ToUInt16(databuf.Length), SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            //发送定时间隔-SOS前缀
            databuf = Encoding.ASCII.GetBytes(this.txtSOSAlarm.Text);
            // Encoding.ASCII turns any non-ASCII character into '?'. The length argument stays a
            // fixed 16 whatever the text's byte count, and each prefix that follows keeps this
            // pattern at its own address, most of them 0x10 apart.
            this.checkAndSendCommand(0x340, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //输入1
            databuf = Encoding.ASCII.GetBytes(this.txtInput2Active.Text);
            this.checkAndSendCommand(0x350, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //输入2
            databuf = Encoding.ASCII.GetBytes(this.txtInput3Active.Text);
            this.checkAndSendCommand(0x360, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //输入3
            databuf = Encoding.ASCII.GetBytes(this.txtInput4Active.Text);
            this.checkAndSendCommand(0x370, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //输入4
            databuf = Encoding.ASCII.GetBytes(this.txtInput1Inactive.Text);
            this.checkAndSendCommand(0x3c0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //左转向灯前缀
            databuf = Encoding.ASCII.GetBytes(this.txtInput2Inactive.Text);
            this.checkAndSendCommand(0x3d0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //右转向灯前缀
            databuf = Encoding.ASCII.GetBytes(this.txtInput3Inactive.Text);
            this.checkAndSendCommand(0x3e0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //双闪灯前缀
            databuf = Encoding.ASCII.GetBytes(this.txtInput4Inactive.Text);
            this.checkAndSendCommand(0x3f0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //低电压 前缀
            databuf = Encoding.ASCII.GetBytes(this.txtPowerLow.Text);
            this.checkAndSendCommand(0x440, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            // This low external power prefix sits at 0x450, directly after the low voltage prefix
            // at 0x440.
            databuf = Encoding.ASCII.GetBytes(this.txtLowExtPower.Text);
            this.checkAndSendCommand(0x450, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(2.1.9)	超过最高限速前缀
            databuf = Encoding.ASCII.GetBytes(this.txtSpeedAlarm.Text);
            this.checkAndSendCommand(0x460, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(2.1.10)	进入地理围栏前缀
            databuf = Encoding.ASCII.GetBytes(this.txtEnterGeoFence.Text);
            this.checkAndSendCommand(0x470, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //离开地理围栏前缀
            databuf = Encoding.ASCII.GetBytes(this.txtExitGeoFence.Text);
            this.checkAndSendCommand(0x480, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(2.1.11)	外电开启前缀
            databuf = Encoding.ASCII.GetBytes(this.txtExtPowerOn.Text);
            this.checkAndSendCommand(0x490, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //外电关闭前缀
            databuf = Encoding.ASCII.GetBytes(this.txtExtPowerOff.Text);
            this.checkAndSendCommand(0x4a0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(2.1.12)	进入GPS盲区前缀
            databuf = Encoding.ASCII.GetBytes(this.txtEnterGPSBlind.Text);
            this.checkAndSendCommand(0x4b0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //离开GPS盲区前缀
            databuf = Encoding.ASCII.GetBytes(this.txtExitGPSBlind.Text);
            this.checkAndSendCommand(0x4c0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(2.1.13)	进入睡眠前缀
            databuf = Encoding.ASCII.GetBytes(this.txtEnterSleep.Text);
            this.checkAndSendCommand(0x4D0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //退出睡眠前缀
            databuf = Encoding.ASCII.GetBytes(this.txtExitSleep.Text);
            this.checkAndSendCommand(0x4e0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            //(2.1.14)	GPS天线被剪前缀
            databuf = Encoding.ASCII.GetBytes(this.txtGPSAntennaCut.Text);
            this.checkAndSendCommand(0x4f0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(2.1.15)	重启前缀
            databuf = Encoding.ASCII.GetBytes(this.txtReboot.Text);
            this.checkAndSendCommand(0x500, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(2.1.16)	碰撞前缀
            databuf = Encoding.ASCII.GetBytes(this.txtImpact.Text);
            this.checkAndSendCommand(0x510, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            //(3.1.23)	行驶距离前缀
            databuf = Encoding.ASCII.GetBytes(this.txtDistance.Text);
            this.checkAndSendCommand(0x540, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(3.1.24)	拖车警告前缀
            databuf = Encoding.ASCII.GetBytes(this.txtTowAlarm.Text);
            this.checkAndSendCommand(0x570, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(3.1.25)	超过高温设置前缀
            databuf = Encoding.ASCII.GetBytes(this.txtHighTemperature.Text);
            this.checkAndSendCommand(0x650, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(3.1.26)	超过低温设置前缀
            databuf = Encoding.ASCII.GetBytes(this.txtLowTemperature.Text);
            this.checkAndSendCommand(0x660, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(3.1.27)	超过高燃油设置前缀
            databuf = Encoding.ASCII.GetBytes(this.txtHighFuel.Text);
            this.checkAndSendCommand(0x670, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(3.1.28)	超过低燃油设置前缀
            databuf = Encoding.ASCII.GetBytes(this.txtLowFuel.Text);
            this.checkAndSendCommand(0x680, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(3.1.29)	油路被盗前缀
            databuf = Encoding.ASCII.GetBytes(this.txtOilSteal.Text);
            this.checkAndSendCommand(0x690, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(3.2.32)	(付费)成功设定布防前缀
            databuf = Encoding.ASCII.GetBytes(this.txtArm.Text);
            this.checkAndSendCommand(0x6b0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(3.2.33)	(付费)成功设定撤防前缀
            databuf = Encoding.ASCII.GetBytes(this.txtDisarm.Text);
            this.checkAndSendCommand(0x6c0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            //(3.2.34)	(付费)成功设定被盗警报前缀
            databuf = Encoding.ASCII.GetBytes(this.txtStealing.Text);
            this.checkAndSendCommand(0x6d0, databuf, 16, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);

            //下面处理地理围栏设置
            //读取已存在行数
            int existcount = this.tabpanGPRSAuth.RowCount - 1 - _fixSMSTableRowCount;
            // Searching all children finds every nested panel named panGeoContainer, one per
            // geofence row shown in the SMS table, so the loop runs zero times when none was
            // added.
            Control[] controls = this.tabpanelSMSMain.Controls.Find("panGeoContainer", true);
            for (int i = 0; i < controls.Length; i += 1)
            {
                // The cast assumes each match is a Panel; any other control type with that name
                // would throw InvalidCastException.
                Panel panGeoItem = (Panel)controls[i];

                // Each lookup searches only inside this row's panel, so rows with identically
                // named child controls do not mix; index [0] below assumes each lookup found one
                // match.
                Control[] controlsOut = panGeoItem.Controls.Find("numRadius", true);
                Control[] controlsIndex = panGeoItem.Controls.Find("lblIndex", true);
                Control[] controlsLat = panGeoItem.Controls.Find("txtLatitude", true);
                Control[] controlsLong = panGeoItem.Controls.Find("txtLongitude", true);
                Control[] controlsIn = panGeoItem.Controls.Find("chkEnter", true);
                Control[] controlsO = panGeoItem.Controls.Find("chkExit", true);
                // The label shows a one-based number, so "3" selects slot 2 of Program.g_GeoFence.
                // Non-numeric text throws FormatException.
                int index = Convert.ToInt32(controlsIndex[0].Text) - 1;
                // Convert.ToUInt32 rounds the NumericUpDown decimal and throws on negative values.
                uint radius = Convert.ToUInt32(((NumericUpDown)controlsOut[0]).Value);
                // InvariantCulture makes "22.5" parse as twenty-two and a half even when the
                // system culture uses a comma as decimal separator; empty text throws
                // FormatException.
                double lat = Convert.ToDouble(((TextBox)controlsLat[0]).Text, System.Globalization.CultureInfo.InvariantCulture);
                double log = Convert.ToDouble(((TextBox)controlsLong[0]).Text, System.Globalization.CultureInfo.InvariantCulture);
                bool bIn = ((CheckBox)controlsIn[0]).Checked;
                bool bOut = ((CheckBox)controlsO[0]).Checked;

                // The UI values are written into the shared array before sending, so the array
                // mirrors what was last sent and later searches for free slots see the new
                // coordinates.
                Program.g_GeoFence[index].Radius = radius;
                Program.g_GeoFence[index].Latitude = lat;
                Program.g_GeoFence[index].Longitude = log;
                Program.g_GeoFence[index].InAlarm = bIn;
                Program.g_GeoFence[index].OutAlarm = bOut;

                // Each row is sent separately with its zero-based slot index.
                checkAndSendGeofence(Program.g_GeoFence[index], index);
            }

            //读取围栏设置，
            this.checkAndSendCommand(0x100, new byte[0], 128, SerialPort.EnumReadWrite.Read, SerialPort.EnumCommandType.READ_ALL_GEOFENCE_SETTINGS);

            // With sendnow false nothing is flushed here, which lets a caller combine this with
            // other send* methods and flush once.
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// 写入授权应答数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnWriteAuth_Click(System.Object sender, System.EventArgs e)
        {
            // Clicks are ignored while a read is in progress.
            if (!this._readingdata)
            {
                // Passing true flushes the commands immediately after they are built.
                this.sendWriteSMSAuth(true);
            }
        }
        #endregion

        /// <summary>
        /// 生成写入主要参数的命令，sendnow为true时立即发送
        /// </summary>
        private void sendWriteMainParam(bool sendnow)
        {
            #region （保留）2.1.3	GPS定位上报，2.1.1	成功设置更新间隔 + 2.1.9	超过最高限速
            //GPS定位上报，2.1.1	成功设置更新间隔
            byte[] databuf = BitConverter.GetBytes(Convert.ToUInt16(this.numLogInterval.Value));
            // The log interval goes out as a two-byte unsigned value; decimals are rounded and
            // values above 65535 throw.
            this.checkAndSendCommand(0x298, databuf, Convert.ToUInt16(databuf.Length), SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            #endregion
            #region 2.1.6	成功设置睡眠前每次GPS定位前开启GPS时间
            // The explicit decimal-to-byte cast drops any fraction and throws OverflowException
            // outside 0 to 255.
            databuf = new byte[] { (byte)this.numTowSeconds.Value };
            // A single byte is written, so the length argument evaluates to 1.
            this.checkAndSendCommand(0x29e, databuf, Convert.ToUInt16(databuf.Length), SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            #endregion

            #region 3.1.1	成功设置速度上下限
            // The combo box's selected position itself is the value written, so the order of its
            // items defines the codes sent.
            databuf = new byte[] {  (byte)this.cmbSpeedometer.SelectedIndex };
            this.checkAndSendCommand(0x2d8, databuf, Convert.ToUInt16(databuf.Length), SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            #endregion
            {
                // 3.1.10	成功设置里程表比率
                databuf = BitConverter.GetBytes(Convert.ToUInt16(this.numVehicleTransferCoefficient.Value));
                // Sent as two bytes like the other UInt16 settings.
                this.checkAndSendCommand(0x2bb, databuf, Convert.ToUInt16(databuf.Length), SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            }
            #region 成功设置输入1级能、输入2级能

            // Both trigger modes are packed into one byte, input 2 weighted by 2 and input 3 by 4.
            // Indices 1 and 1 give 2 + 4 = 6; 1 and 0 give 2.
            databuf = new byte[] {  (byte)(this.cmbInput2TriggerMode.SelectedIndex *2 +
                                                                this.cmbInput3TriggerMode.SelectedIndex *4) };
            // Written as a single byte at 0x2d9.
            this.checkAndSendCommand(0x2d9, databuf, Convert.ToUInt16(databuf.Length), SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            #endregion

            // Same flush rule as in sendWriteSMSAuth: only when sendnow is true and a port object
            // exists.
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer(); 
        }

        /// <summary>
        /// 写入参数
        /// </summary>
        private void btnWriteLog_Click(System.Object sender, System.EventArgs e)
        {
            // Unlike the other write buttons, this handler does not check _readingdata.
            sendWriteMainParam(true);
        }

        #region 下面是清除flash 和缓冲区，以及彻底删除

        /// <summary>
        /// 清空临时存储
        /// </summary>
        /// <remarks></remarks>
        private void btnClearFlash_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user answers Yes; the three erase handlers differ only in
            // the command code.
            if (Program.MessageBoxShow(Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // A command with no data: empty buffer, length 0 and CommandWithOutData as the
                // mode.
                checkAndSendCommand(0xc6, new byte[] { }, 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                // The null check guards the flush only; checkAndSendCommand above was already
                // called.
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// 清除缓冲区
        /// </summary>
        private void btnClearBuffer_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Same confirmation and flush pattern as the flash erase, with code 0xc5.
                checkAndSendCommand(0xc5, new byte[] { }, 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// 彻底删除
        /// </summary>
        /// <remarks></remarks>
        private void btnClearSMS_Click(object sender, EventArgs e)
        {
            if (Program.MessageBoxShow(Message.SureClearData, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // Same pattern again with code 0xc4.
                checkAndSendCommand(0xc4, new byte[] { }, 0, EnumReadWrite.CommandWithOutData, EnumCommandType.WRITE_SETTINGS);
                if (Program.g_ClsDorriLiaCOM != null)
                    Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }

        /// <summary>
        /// 读取数据
        /// </summary>
        /// <remarks></remarks>
        private void butReadData_Click(object sender, EventArgs e)
        {

            // The button's tooltip text doubles as the state flag: equal to BeginReadData means
            // idle, anything else means a read is running.
            if (butReadData.ToolTipText == Common.BeginReadData)
            {
                // A missing port object and a closed port both lead to the same PortNotOpen
                // warning.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // Reading resumes from _uintReadedDorriLiaIndex, which is passed where the
                        // other calls pass an address.
                        checkAndSendCommand(this._uintReadedDorriLiaIndex, new byte[] { }, (ushort)0, SerialPort.EnumReadWrite.ReadLogData, SerialPort.EnumCommandType.READ_EXT_LOG);
                        // Flushed at once so the read starts as soon as the button is clicked.
                        Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
                        // Tooltip, text and image are switched together so the next click takes
                        // the stop branch.
                        butReadData.ToolTipText = Common.StopReadData;
                        butReadData.Text = Common.StopReadData;
                        butReadData.Image = global::DorriLia.Properties.Resources.Pause;
                        showInfoInStatus(Message.StartReadingData);
                    }
                    else
                    {
                        // The button stays in its start state, so the user can retry after opening
                        // the port.
                        Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    Program.MessageBoxShow(Message.PortNotOpen, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // When the port object is missing or closed, this branch does nothing and the
                // button keeps showing the stop state.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.IsPortOpen)
                    {
                        // The button is reset here right after the pause request, without waiting
                        // for dataPaused.
                        Program.g_ClsDorriLiaCOM.sendPause();
                        butReadData.ToolTipText = Common.BeginReadData;
                        butReadData.Text = Common.BeginReadData;
                        butReadData.Image = global::DorriLia.Properties.Resources.start;
                        showInfoInStatus(Message.StopReadingData);
                    }
                }
            }
        }

        /// <summary>
        /// 读取完成
        /// </summary>
        public void readCompleted()
        {
            // May be called from a thread other than the UI thread; controls are only touched on
            // the UI thread.
            if (!this.InvokeRequired)
            {
                //读取数据按钮
                butReadData.ToolTipText = Common.BeginReadData;
                butReadData.Text = Common.BeginReadData;
                butReadData.Image = global::DorriLia.Properties.Resources.start;
                // Resetting the progress bar to 0 clears the finished read from view.
                proReadingData.Value = 0;
                showInfoInStatus(Message.ReadingDataComplete);
                // The message box is modal, so the method returns only after the user closes it.
                Program.MessageBoxShow(Message.ReadingDataComplete, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Invoke runs this same method on the UI thread and blocks the calling thread
                // until it returns, including the time the message box stays open.
                DeleReadDataCompleted InvokeCallBack = new DeleReadDataCompleted(this.readCompleted);
                this.Invoke(InvokeCallBack);
            }
        }

        /// <summary>
        /// 停止读取
        /// </summary>
        public void dataPaused()
        {
            // Same thread-marshalling pattern as readCompleted.
            if (!this.InvokeRequired)
            {
                //读取数据按钮
                proReadingData.Value = 0;
                // The pause flag is set only after the user can see the reset, and it runs on the
                // UI thread. g_ClsDorriLiaCOM must not be null at this point.
                Program.g_ClsDorriLiaCOM.ReadingPlused = true;
                // Unlike readCompleted, this does not reset the button; the pause branch of
                // butReadData_Click already did that.
                Program.MessageBoxShow(Message.ReadingDataStopped, Common.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Invoke is synchronous, so the calling thread waits until the user closes the
                // message box.
                DeleReadPaused InvokeCallBack = new DeleReadPaused(this.dataPaused);
                this.Invoke(InvokeCallBack);
            }
        }
        #endregion

        #region 查询形成表格
        /// <summary>
        /// 将指定的GPS信息加入到表格
        /// </summary>
        /// <param name="grv"></param>
        /// <param name="linfo"></param>
        /// <remarks></remarks>
        private void grvAddLocationInfo(DataGridView grv, ClsLocationInfo linfo)
        {
            // CreateCells gives the row one cell per column of the target grid, so the indices
            // below must match that grid's column order.
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grv);
            // Times are stored as text; getTrackerInfoFromDataGridView parses this same format
            // back.
            row.Cells[0].Value = linfo.GpsInfo.GPSTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[1].Value = linfo.IMEIID;
            // Six decimals with no grouping, e.g. 22.5 gives "22.500000". Formatting uses the
            // current culture, so the decimal separator follows the system setting.
            row.Cells[2].Value = linfo.GpsInfo.Latitude.ToString("###0.000000");
            row.Cells[3].Value = linfo.GpsInfo.Longitude.ToString("####0.000000");
            row.Cells[4].Value = linfo.GpsInfo.Speed.ToString("#0.00");
            row.Cells[5].Value = linfo.GpsInfo.Alititude.ToString();
            row.Cells[6].Value = linfo.GpsInfo.Direction.ToString();
            // Column 7 holds the alarm as display text, so it cannot be read back as an alarm
            // value.
            row.Cells[7].Value = Program.getAlarmStringFromAlarmType(linfo.DeviceState.Alarm);
            // Dividing by 1000 with three decimals, e.g. 12345 gives "12.345".
            row.Cells[8].Value = (linfo.Odometers / 1000f).ToString("0.000");

            grv.Rows.Add(row);
        }

        /// <summary>
        /// 将指定的Trip加入到表格
        /// </summary>
        /// <param name="grv"></param>
        /// <param name="tripinfo"></param>
        /// <remarks></remarks>
        private void grvAddTripInfo(DataGridView grv, ClsTripInfo tripinfo)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(grv);
            row.Cells[0].Value = tripinfo.IMEI;
            row.Cells[1].Value = tripinfo.BeginTime.ToString("yyyy-MM-dd HH:mm:ss");
            row.Cells[2].Value = tripinfo.EndTime.ToString("yyyy-MM-dd HH:mm:ss");
            // The TimeSpan's default text, e.g. 90 minutes gives "01:30:00".
            row.Cells[3].Value = (tripinfo.EndTime - tripinfo.BeginTime).ToString();
            // The odometer difference divided by 1000, e.g. 5000 to 17500 gives "12.500".
            row.Cells[4].Value = ((tripinfo.EndOdometers - tripinfo.BeginOdometers) / 1000f).ToString("0.000");
            // Four decimals, more than the speed column of the location grid.
            row.Cells[5].Value = tripinfo.AverageSpeed.ToString("0.0000");

            grv.Rows.Add(row);
        }

        #endregion

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void butSearch_Click(object sender, EventArgs e)
        {
            // All four result grids are cleared first, so an empty result leaves them blank rather
            // than showing the previous search.
            grvTrip.Rows.Clear();
            grvDataInfo.Rows.Clear();
            grvMaxHigh.Rows.Clear();
            grvMaxSpeed.Rows.Clear();

            DateTime dafter = dtpAfter.Value;
            DateTime dbefore = dtpBefore.Value;
            // The detail grid is shown and the trip grid hidden, as this search fills only
            // location data.
            grvDataInfo.Visible = true;
            grvTrip.Visible = false;

            this.panMaxSpeedAltitude.Visible = true;


            // A chosen item supplies its stored Value; otherwise whatever was typed in the combo
            // box is used as the IMEI filter.
            string imeiid = "";
            if(this.cmbSearchIMEI.SelectedItem != null)
                imeiid = ((ComboBoxItem)this.cmbSearchIMEI.SelectedItem).Value.ToString();
            else
                imeiid = this.cmbSearchIMEI.Text;

            //grdvDataInfo
            List<ClsLocationInfo> LocationLst = Program.g_DataBase.getLocationInfoRecord(dafter, dbefore, 1, imeiid, -1);
            // The loop below and the indexing into the first and last record both rely on the list
            // having at least one item.
            if (LocationLst.Count > 0)
            {
                // The maxima start at 0 and their indices at 0, so when no speed or altitude
                // exceeds 0 the first record is shown as the maximum.
                double maxspeed = 0;
                int indexmaxspeed = 0;
                int maxheight = 0;
                int indexmaxheight = 0;
                double totalspeed = 0;

                for (int i = 0; i < LocationLst.Count; i++)
                {
                    ClsLocationInfo LInfo = LocationLst[i];
                    this.grvAddLocationInfo(grvDataInfo, LInfo);

                    // Strict greater-than keeps the earliest record on ties; speeds 30, 50, 50
                    // select index 1.
                    if (LInfo.GpsInfo.Speed > maxspeed)
                    {
                        maxspeed = LInfo.GpsInfo.Speed;
                        indexmaxspeed = i;
                    }
                    // Altitude is an int here, compared against an int maximum that starts at 0.
                    if (LInfo.GpsInfo.Alititude > maxheight)
                    {
                        maxheight = LInfo.GpsInfo.Alititude;
                        indexmaxheight = i;
                    }
                    // Every record's speed is summed for the plain average shown below.
                    totalspeed += LInfo.GpsInfo.Speed;

                }

                //grv_MaxSpeed_Height
                this.grvAddLocationInfo(grvMaxSpeed, LocationLst[indexmaxspeed]);
                // Only one row goes into each maximum grid.
                this.grvAddLocationInfo(grvMaxHigh, LocationLst[indexmaxheight]);

                // The count shown is every returned record.
                this.txtTotal.Text = LocationLst.Count.ToString();
                // First record's odometer minus the last, divided by 1000; e.g. 20000 and 8000
                // give "12.000". The sign depends on the order the database call returns.
                this.txtOdometers.Text = ((LocationLst[0].Odometers - LocationLst[LocationLst.Count - 1].Odometers) / 1000f).ToString("0.000");
                // Also first minus last, shown as TimeSpan text; the same ordering rule applies.
                this.txtTotalTime.Text = (LocationLst[0].GpsInfo.GPSTime - LocationLst[LocationLst.Count - 1].GpsInfo.GPSTime).ToString();
                // An unweighted mean over records, e.g. speeds 10, 20 and 60 give "30.0"
                // regardless of time between points.
                this.txtAverageSpeed.Text = (totalspeed / LocationLst.Count).ToString("0.0");

            }
            else
            {
                // The grids were already cleared above, so they stay empty when nothing matches.
                Program.MessageBoxShow(Message.NoData, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

        }

        /// <summary>
        /// 发送写入名称命令
        /// </summary>
        private void sendWriteName(bool sendnow)
        {

            // Encoding.Unicode is UTF-16 little-endian, two bytes per character, so "Truck1"
            // becomes 12 bytes.
            byte[] databuf = Encoding.Unicode.GetBytes(this.txtTrackerName.Text);
            // The fixed length 32 matches 16 UTF-16 code units.
            this.checkAndSendCommand(0xb09, databuf, 32, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            // Flushed only when sendnow is true and a port object exists.
            if (sendnow && Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer(); 
        }

        /// <summary>
        /// 写入名称
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteName_Click(object sender, EventArgs e)
        {
            // Ignored while reading data, as with the authorisation write.
            if (!this._readingdata)
            {
                this.sendWriteName(true);
            }
        }

        #region 获取相关信息
        /// <summary>
        /// Rebuilds location objects from the selected rows by reading cells in the column order
        /// grvAddLocationInfo writes; the alarm and odometer columns are not read back.
        /// </summary>
        private List<ClsLocationInfo> getTrackerInfoFromDataGridView(DataGridView drv)
        {
            List<ClsLocationInfo> locationLst = new List<ClsLocationInfo>();
            ClsLocationInfo GLINFO;
            foreach (DataGridViewRow row in drv.SelectedRows)
            {
                // The grid's new-row placeholder holds no data and is skipped.
                if (!row.IsNewRow)
                {
                    GLINFO = new ClsLocationInfo(); ;
                    GLINFO.GpsInfo = new ClsGPSInfo();
                    // Convert.ToDateTime parses the cell text with the current culture.
                    GLINFO.GpsInfo.GPSTime = Convert.ToDateTime(row.Cells[0].Value);
                    // Calls ToString on the cell value, so an empty cell throws
                    // NullReferenceException.
                    GLINFO.IMEIID = row.Cells[1].Value.ToString();
                    // Every rebuilt point is marked valid, whatever its original status.
                    GLINFO.GpsInfo.GPSValid = true;
                    // Parsed with the current culture, which matches the current-culture
                    // formatting used when the cell was filled.
                    GLINFO.GpsInfo.Latitude = Convert.ToDouble(row.Cells[2].Value);
                    GLINFO.GpsInfo.Longitude = Convert.ToDouble(row.Cells[3].Value);
                    GLINFO.GpsInfo.Speed = Convert.ToDouble(row.Cells[4].Value);
                    // The cell holds the int's text, so ToInt32 reverses it exactly.
                    GLINFO.GpsInfo.Alititude = Convert.ToInt32(row.Cells[5].Value);
                    // Direction is read back as a 16-bit integer; values over 32767 would throw.
                    GLINFO.GpsInfo.Direction = Convert.ToInt16(row.Cells[6].Value);
                    locationLst.Add(GLINFO);
                }
            }
            // The list follows the grid's SelectedRows order, which need not match time order.
            return locationLst;

        }
        #endregion

        /// <summary>
        /// 在地图中显示历史路径
        /// </summary>
        private void showHistoryOnMap(DataGridView drv)
        {
            //打开地图

            List<ClsLocationInfo> locationLst = getTrackerInfoFromDataGridView(drv);
            // With no rows selected nothing happens.
            if (locationLst.Count > 0)
            {
                // Selections of 500 or more points silently open no map.
                if (locationLst.Count < 500)
                {
                    // The points go to TrackerInfoAL; showTripOnMap fills LineAL instead.
                    FrmHistoryMap frmHistoryMap = new FrmHistoryMap();
                    frmHistoryMap.TrackerInfoAL = locationLst;
                    // Shown modeless and owned by the main form.
                    frmHistoryMap.Show(Program.g_frmMainMVT800Zalrotro);
                }
            }
        }

        /// <summary>
        /// 在地图中显示Trip路径
        /// </summary>
        private void showTripOnMap()
        {
            //打开地图

            if (this.grvTrip.SelectedRows.Count > 0)
            {
                // Only the first selected trip row is used; columns 0, 1 and 2 hold IMEI, start
                // and end as written by grvAddTripInfo.
                string imei = this.grvTrip.SelectedRows[0].Cells[0].Value.ToString();
                // The start and end times are parsed back from the "yyyy-MM-dd HH:mm:ss" text of
                // the trip grid.
                DateTime afterdt = Convert.ToDateTime(this.grvTrip.SelectedRows[0].Cells[1].Value);
                DateTime beforedt = Convert.ToDateTime(this.grvTrip.SelectedRows[0].Cells[2].Value);
                // Same query as the search but with a last argument of 3 instead of -1.
                List<ClsLocationInfo> locationLst = Program.g_DataBase.getLocationInfoRecord(afterdt, beforedt, 1, imei, 3);
                // Unlike butSearch_Click, this path checks for a null list before using it.
                if (locationLst != null)
                {
                    if (locationLst.Count > 0)
                    {
                        FrmHistoryMap frmHistoryMap = new FrmHistoryMap();
                        frmHistoryMap.LineAL = locationLst;
                        // No window opens when the query returns no points.
                        frmHistoryMap.Show(Program.g_frmMainMVT800Zalrotro);
                    }
                }
            }
        }

        /// <summary>
        /// 双击后在地图中显示
        /// </summary>
        private void grv_DoubleClick(object sender, EventArgs e)
        {
            //打开地图
            this.showHistoryOnMap(sender as DataGridView);

        }


        #region 地理围栏动态布局
        /// <summary>
        /// 第一个没有设置的地理围栏序列
        /// </summary>
        /// <returns></returns>
        private int findFirstNoSetGeoFenceIndex(bool isSMS)
        {
            // Scans slots in order and returns the lowest free one.
            for (int i = 0; i < Program.g_GeoFence.Length; i += 1)
            {
                // SMS and GPRS have separate in-use flags, so one slot can be shown in both
                // tables.
                bool inset = false;
                if (isSMS)
                    inset = Program.g_GeoFence[i].inSetSMS;
                else
                    inset = Program.g_GeoFence[i].inSetGPRS;
                // Slots already shown in this mode's table are never returned.
                if (!inset)//没有被加入到列表
                {
                    // A slot counts as free when both coordinates are 0, either coordinate is out
                    // of range, or the radius is 0; e.g. latitude 91 or radius 0 qualifies. A slot
                    // holding a valid fence that is not shown yet is skipped.
                    if (((Program.g_GeoFence[i].Latitude == 0) && (Program.g_GeoFence[i].Longitude == 0))
                        || (Math.Abs(Program.g_GeoFence[i].Latitude) > 90 || Math.Abs(Program.g_GeoFence[i].Longitude) > 180)
                        || Program.g_GeoFence[i].Radius == 0)//经纬度都是0
                        return i;
                }
            }
            // -1 means no free slot. The caller then adds no fence.
            return -1;
        }

        /// <summary>
        /// 增加一个地理围栏设置后，调整用户界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void butAddNewGeoFence_click(object sender, EventArgs e)
        {
            // The Tag set by addAddNewButtonToSMSTable selects the table: 0 means the SMS table,
            // any other value the GPRS table.
            Button btn = sender as Button;
            int isSMSMode = Convert.ToInt32(btn.Tag);

            // The table and its count of fixed rows are chosen together, since the fence count is
            // derived from both.
            TableLayoutPanel tpanel = (isSMSMode == 0) ? this.tabpanelSMSMain : this.tabpanGPRSAuth;
            int fixedrow = (isSMSMode == 0) ? _fixSMSTableRowCount : _fixGPRSTableRowCount;

            //已有Geo的个数
            if (tpanel.RowCount - 1 - fixedrow < 8)
            {
                //找到现在第一个为0的行
                int index = findFirstNoSetGeoFenceIndex(((isSMSMode == 0)));
                // The row limit was not reached, but no array slot qualifies as free.
                if (index < 0)
                {
                    Program.MessageBoxShow(Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
                // Marking the slot before building the row stops the next click from picking it
                // again.
                if (isSMSMode == 0)
                    Program.g_GeoFence[index].inSetSMS = true;
                else
                    Program.g_GeoFence[index].inSetGPRS = true;

                // The row held by the add-new button is given up here; autoAddGeoFence places the
                // fence and addAddNewButtonToSMSTable then adds a new last row for the button.
                tpanel.RowCount -= 1;
                this.autoAddGeoFence(tpanel, Program.g_GeoFence[index], index);            //更改两个tableLayoutPanel的行数
                this.addAddNewButtonToSMSTable(tpanel);

                // Scrolls to the bottom so the new row and the button are visible.
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;
                tpanel.VerticalScroll.Value = tpanel.VerticalScroll.Maximum;

            }
            else
            {
                // Reached when RowCount minus 1 minus the fixed rows is 8 or more; e.g. 5 fixed
                // rows and RowCount 14 give 8 fences.
                Program.MessageBoxShow(Message.MaxGeoFence, Program.g_strTitleName, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 添加按钮
        /// </summary>
        /// <param name="tpanel"></param>
        private void addAddNewButtonToSMSTable(TableLayoutPanel tpanel)
        {
            // A fresh button is made on every add, with the same name each time.
            Button btn = new Button();
            btn.Anchor = AnchorStyles.Left;
            btn.Margin = new System.Windows.Forms.Padding(200, 0, 0, 0);
            btn.Location = new Point(150, 63);
            btn.Size = new Size(100, 23);
            btn.Name = "btnAddNew";
            btn.Text = WinFormResource.AddNew;
            // The Tag records which table the button belongs to, read back in
            // butAddNewGeoFence_click.
            if (tpanel == this.tabpanelSMSMain)
                btn.Tag = 0;
            else
                btn.Tag = 1;

            // Each new button is wired to the add handler, so clicking it adds the next fence.
            btn.Click += new EventHandler(this.butAddNewGeoFence_click);
            btn.UseVisualStyleBackColor = true;

            //为调整过的表格添加上"增加新的"按钮
            tpanel.RowCount += 1;
            // Placed in column 0 of the row just added, so it stays below all fence rows.
            tpanel.Controls.Add(btn, 0, tpanel.RowCount - 1);
        }
        #endregion


        /// <summary>
        /// 窗体关闭前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMainMVT800Zalrotro_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close and the form stays open.
            if (Program.MessageBoxShow(Message.SureToQuit, Program.g_strTitleName,
                MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The tray icon is hidden before the process ends.
                this.notifyIcon1.Visible = false;
                // Cleanup runs before the kill, since nothing after Kill is executed.
                Program.BeforeExitProgram();
                // Kill ends the process at once, so the close does not complete through the usual
                // form shutdown.
                Process.GetCurrentProcess().Kill();
            }
            else
                e.Cancel = true;
        }
    }
}
