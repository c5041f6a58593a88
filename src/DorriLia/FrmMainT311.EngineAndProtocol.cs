/*
 * Handles device-setting events on the main form: it queues setting writes, switches the device's
 * protocol and shows the outcome, and manages the tray icon and port list when visibility changes.
 * Each write helper puts a command into the port object's buffer through checkAndSendCommand, and
 * its sendnow flag decides whether that buffer is flushed at once. Handlers do nothing while
 * _readingdata is set, so changes made to controls in that state send no commands.
 */
using System;
using System.Windows.Forms;
using System.Media;
using System.Threading;
using DorriLia;
using DorriLia.SerialPort;
using System.Net.NetworkInformation;
using System.Resources;
using Facebook;
namespace DorriLia
{
    public partial class FrmMainT311 : Form
    {
        private void tabpanel_MouseMove(object sender, MouseEventArgs e)
        {
            TableLayoutPanel pnl = sender as TableLayoutPanel;
            for (int k = 0; k < pnl.RowCount; k++)
            {
            }
        }

        private void cmbSearchIMEI_Click(object sender, EventArgs e)
        {
            inicmbIMEI();
        }
        /// <summary>
        /// 按下寫入照片ID列表
        /// </summary>
        private void btnWritePhotoAuth_Click(object sender, EventArgs e)
        {
            sendWritePhotoAuth(true);
        }

        private void FrmMainT311_VisibleChanged(object sender, EventArgs e)
        {
            notifyIcon1.Visible = this.Visible;
            // Each time the form is shown, the port-name list is rebuilt so it matches the ports
            // present at that moment.
            if (this.Visible) Program.g_strAllCOMNames = Program.getPortsNameByOrder();
        }
        /// <summary>
        /// 發動機觀察不上傳啟用時觸發，決定numEngineOffInterval是否啟用
        /// </summary>
        private void chkEngineOffIntervalDisable_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the disable box turns the interval entry off, and unchecking it turns the
            // entry back on.
            numEngineOffInterval.Enabled = !chkEngineOffIntervalDisable.Checked;
        }
        /// <summary>
        /// 發送寫入發電機輸出檢測訊息
        /// </summary>
        private void sendWriteEngineCheck(bool sendnow)
        {
            // Convert.ToByte maps the checkbox state to 1 when checked and 0 when unchecked.
            byte chk = Convert.ToByte(chkEngineCheck.Checked);
            // Queues a one-byte write under code 712 as a settings write, without sending it yet.
            checkAndSendCommand(712, new byte[] { chk }, 1, EnumReadWrite.Write, EnumCommandType.WRITE_SETTINGS);
            // When sendnow is false, the command stays in the buffer for a later flush, which is
            // how writeAllData batches it.
            if (sendnow) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }
        /// <summary>
        /// 啟動發電機偵測觸發
        /// </summary>
        private void chkEngineCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                sendWriteEngineCheck(true);
            }
        }

        private void btnSwitchProtocol_Click(object sender, EventArgs e)
        {
            if (!_readingdata)
            {
                // A missing port object and a disconnected device both produce the same no-device
                // message.
                if (Program.g_ClsDorriLiaCOM != null)
                {
                    if (Program.g_ClsDorriLiaCOM.DeviceConnected)
                    {
                        Program.g_ClsDorriLiaCOM.sendSwitchProtocol(true);
                    }
                    else
                        Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                }
                else
                {
                    Program.MessageBoxShow(DorriLia.Resources.Message.NoFindDevice, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
        /// <summary>
        /// 回復傳控定時上送模式結果
        /// </summary>
        /// <param name="success">成功?</param>
        public void SwitchProtocolResponsed(bool success)
        {
            if (success)
            {
                Program.MessageBoxShow(DorriLia.Resources.WinFormResource.SwicthProtocolOK , Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // The calling thread is paused for two seconds before the form returns to the
                // waiting screen.
                System.Threading.Thread.Sleep(2000);
                backToWaitingForm();
            }
            else
                Program.MessageBoxShow(DorriLia.Resources.WinFormResource.SwicthProtocolErr, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        private void writeAllData()
        {

            // Every helper below is called with false, so it only queues its command, and nothing
            // is sent while _readingdata is set.
            if (!_readingdata)
            {
                sendWriteName(false);
                sendWriteLED(false);
                sendWriteBuzzer(false);
                sendWriteSleep(false);
                sendWriteEngineCheck(false);
                sendWriteMainParam(false);
                sendWriteSMSAuth(false);
                sendWriteSMSMonitorNO(false);

                sendWriteSMSTrack(false);
                sendWriteSMSSettings(false);

                sendWriteGPRSSettings(false);
                sendWriteGPRSAuth(false);
                sendWritePhotoAuth(false);
                // A single flush sends everything queued above, in the order it was queued.
                Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit dispose, before
            // the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
