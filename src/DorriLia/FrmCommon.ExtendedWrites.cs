/*
 * These handlers pack values from form controls into byte payloads and queue them on the shared
 * serial link as write commands, then flush that queue with sendCommandInBuffer. Most go through
 * checkAndSendCommand with a parameter id and WRITE_SETTINGS. The GPS filter handler builds its
 * write record by hand and only when IdDictionary holds its id. The table combo asks the user to
 * confirm a change, reverts on No with an ignore flag so the revert doesn't prompt again, then
 * sets the table to read and starts a parameter sync. Backup and restore share id 0x3052 and
 * differ by a mode byte; two other handlers rewrite a local file through AES.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

using DorriLia.Resources;
using Message = DorriLia.Resources.Message;

namespace DorriLia
{
    public partial class FrmCommon : System.Windows.Forms.Form
    {
        private void btnGpsFilter_Click(object sender, EventArgs e)
        {
            ArrayList arrayList = new ArrayList();

            // The record is built only if the device id dictionary has 0x3039; otherwise an empty
            // list is still queued and the send still runs.
            if (IdDictionary.ContainsKey((ushort)0x3039))
            {
                SerialPort.ClsEEP2WriteStruct ArrayItemValue;
                List<byte> bytelist = new List<byte>();
                // Eight-byte layout: enable byte, Int16 speed, Int16 max speed, count byte, then
                // precision times ten as Int16 (2.5 becomes 25). BitConverter uses machine byte
                // order, and values outside the Int16 or byte range throw OverflowException.
                bytelist.Add(chkGPSFilterOp.Checked ? (byte)1 : (byte)0);
                bytelist.AddRange(BitConverter.GetBytes(Convert.ToInt16(numGPSFilterSpeed.Value)));
                bytelist.AddRange(BitConverter.GetBytes(Convert.ToInt16(numGPSFilterSpeedMax.Value)));
                bytelist.Add(Convert.ToByte(numGPSFilterNum.Value));
                bytelist.AddRange(BitConverter.GetBytes(Convert.ToInt16(numGPSFilterPrecision.Value * (decimal)10)));
                byte[] settingArray = bytelist.ToArray();
                ArrayItemValue = new SerialPort.ClsEEP2WriteStruct(0x3039, Convert.ToUInt16(settingArray.Length), settingArray);
                arrayList.Add(ArrayItemValue);
            }
            // The list is queued first; the following call then flushes whatever the buffer holds.
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.addCommandListToBuffer(arrayList, SerialPort.EnumReadWrite.Write, maxBufferSize);
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnParaTableEn_Click(object sender, EventArgs e)
        {
            byte[] lstCommandList;
            byte SwitchAndTableInfo;
            byte tableno;
            // The enable flag goes in bit 4 and the table index from the combo Tag is added below
            // it, so checked with Tag 2 gives (1<<4)+2 = 0x12.
            SwitchAndTableInfo = Convert.ToByte(((chkParTableEn.Checked ? 1 : 0) << 4) + Convert.ToByte(cmbParTable.Tag));
            // The first byte is the item count minus one; an empty combo gives -1 and
            // Convert.ToByte throws.
            tableno = Convert.ToByte(cmbParTable.Items.Count - 1);
            List<byte> bytelist = new List<byte>();

            bytelist.AddRange(new byte[] {tableno, SwitchAndTableInfo});
            lstCommandList = bytelist.ToArray();
            checkAndSendCommand(0x3037, 0x3037, lstCommandList, (ushort)lstCommandList.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void cmbParTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected, so there is nothing to confirm.
            if (cmbParTable.SelectedIndex < 0)
                return;
            // The first selection only records the baseline table, with no prompt and no sync.
            if (isFirstIn)
            {
                m_OldTable = cmbParTable.SelectedIndex;
                isFirstIn = false;
                return;
            }
            // This flag is set just before the index is reset to m_OldTable after a No. It absorbs
            // the event that reset raises, and it is cleared when used.
            if (m_bIgnoreSelectedIndexChanged)
            {
                m_bIgnoreSelectedIndexChanged = false;
                return;
            }
            string s ;
            if (cmbParTable.SelectedIndex == 0)
            {
                s = Message.TableChange;
            }
            else
            {
                s = Message.TableChange2;
            }
            if (MessageBox.Show(s, Common.ProgramName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                m_bIgnoreSelectedIndexChanged = true;
                cmbParTable.SelectedIndex = m_OldTable;
                return;
            }
            m_OldTable = cmbParTable.SelectedIndex;
            // Only after the user accepts is the new index stored as the table to read, and the
            // sync button handler is then reused to reload parameters.
            SerialPort.ClsDorriLiaCOM.ReadTableNo = Convert.ToInt16(cmbParTable.SelectedIndex);
            btnSyncParam_Click(btnSyncParam, e);
        }

        private void btnWriteOilSet_Click(object sender, EventArgs e)
        {
            byte[] lstCommandList;
            List<byte> bytelist = new List<byte>();
            //标志
            bytelist.Add(1);
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(cmbUseModel.Tag)));
            // The first character of the model text is parsed as a number, so it must be a digit
            // or Convert.ToByte throws FormatException.
            bytelist.Add(Convert.ToByte(cmbUseModel.Text.Substring(0, 1)));
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(grpAddOil.Tag)));
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(grpStealOil.Tag)));

            bytelist.Add(Convert.ToByte(cmbOilFiltersLevel.SelectedIndex));
            bytelist.AddRange(new byte[2]);//校正为0
            // Counting the leading flag and the two zero bytes, the finished payload is 25 bytes
            // long.
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numFullOil.Value)));
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numEmptyOil.Value)));
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numHighOil.Value)));
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numLowOil.Value)));
            bytelist.Add(Convert.ToByte(numAddOilChgRange.Value));
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numAddOilChgValue.Value)));
            bytelist.Add(Convert.ToByte(numStealOilChgRange.Value));
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numStealOilChgValue.Value)));
            lstCommandList = bytelist.ToArray();

            checkAndSendCommand(0xffff, 0x600A, lstCommandList, (ushort)lstCommandList.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnAccDecAlarm_Click(object sender, EventArgs e)
        {
            List<byte> bytelist = new List<byte>();
            bytelist.Add(1);
            // Alarm values are signed Int16 and durations unsigned UInt16. With the leading 1 and
            // eight zero bytes that follow, the payload is 17 bytes.
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToInt16(numAccArmVal.Value)));
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numAccArmDut.Value)));

            bytelist.AddRange(BitConverter.GetBytes(Convert.ToInt16(numDecArmVal.Value)));
            bytelist.AddRange(BitConverter.GetBytes(Convert.ToUInt16(numDecArmDut.Value)));

            bytelist.AddRange(new byte[2]);
            bytelist.AddRange(new byte[2]);
            bytelist.AddRange(new byte[2]);
            bytelist.AddRange(new byte[2]);
            byte[] lstCommandList = bytelist.ToArray();
            checkAndSendCommand(0xffff, 0x303E, lstCommandList, (ushort)lstCommandList.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            string strPath = Application.StartupPath + "\\cusset.mxml";
            if (File.Exists(strPath))
            {
                FileInfo blah = new FileInfo(strPath);
                // The reader is closed before File.WriteAllText because an open reader would keep
                // the file locked against the write.
                TextReader rdr = blah.OpenText();
                string strText = rdr.ReadToEnd();
                rdr.Close();
                // The whole file is replaced by the AES result; a null result leaves the file as
                // it was.
                string strEncrypt = MyCryptography.AES.AESEncrypt(strText);
                if (strEncrypt != null)
                    File.WriteAllText(strPath, strEncrypt);
            }
        }

        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            string strPath = Application.StartupPath + "\\cusset.mxml";
            if (File.Exists(strPath))
            {
                FileInfo blah = new FileInfo(strPath);
                TextReader rdr = blah.OpenText();
                string strText = rdr.ReadToEnd();
                rdr.Close();
                // This mirrors the encrypt handler: the decrypted text overwrites the file unless
                // AESDecrypt returns null.
                string strDecrypt = MyCryptography.AES.AESDecrypt(strText);
                if (strDecrypt != null)
                    File.WriteAllText(strPath, strDecrypt);
            }
        }

        private void btnBackupSettings_Click(object sender, EventArgs e)
        {
            byte[] lstCommandList;

            List<byte> bytelist = new List<byte>();
            //备份
            bytelist.Add(1);

            //备份时间
            bytelist.Add(Convert.ToByte((DateTime.Now.Year - 2000).ToString(), 16));
            // Each decimal number is turned into text and parsed as hex, which makes it BCD: month
            // 12 becomes "12" and then 0x12. The year minus 2000 works this way only while it has
            // at most two digits.
            bytelist.Add(Convert.ToByte(DateTime.Now.Month.ToString(), 16));
            bytelist.Add(Convert.ToByte(DateTime.Now.Day.ToString(), 16));

            bytelist.Add(Convert.ToByte(DateTime.Now.Hour.ToString(), 16));
            bytelist.Add(Convert.ToByte(DateTime.Now.Minute.ToString(), 16));
            bytelist.Add(Convert.ToByte(DateTime.Now.Second.ToString(), 16));
            //保留值
            for (int i = 0; i < 26; i++)
                bytelist.Add(0);
            // Mode byte, six BCD bytes and 26 zeros make 33 bytes, the same length as the restore
            // payload.
            lstCommandList = bytelist.ToArray();


            checkAndSendCommand(0xFFFF, 0x3052, lstCommandList, (ushort)lstCommandList.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
            // The time is taken again after the send, whatever the device replies, and the restore
            // prompt shows it.
            LastBackupTime = DateTime.Now;
        }

        private void btnRestoreBackup_Click(object sender, EventArgs e)
        {
            // The prompt shows the last backup time this form recorded; answering No returns
            // before any state changes or anything is sent.
            if (Program.MessageBoxShow(string.Format(Message.LastBackTime, LastBackupTime.ToString()), Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            bRestore = true;//停止查询
            byte[] lstCommandList;

            List<byte> bytelist = new List<byte>();
            //恢复
            bytelist.Add(2);

            //保留值
            for (int i = 0; i < 32; i++)
                bytelist.Add(0);
            // Mode 2 plus 32 zero bytes gives 33 bytes, matching the backup layout on the same id.
            lstCommandList = bytelist.ToArray();

            checkAndSendCommand(0xFFFF, 0x3052, lstCommandList, (ushort)lstCommandList.Length, SerialPort.EnumReadWrite.Write, SerialPort.EnumCommandType.WRITE_SETTINGS);
            if (Program.g_ClsDorriLiaCOM != null) Program.g_ClsDorriLiaCOM.sendCommandInBuffer();
        }

        /// <summary>
        /// Designer components are released only when disposing is true; the base Dispose always
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
