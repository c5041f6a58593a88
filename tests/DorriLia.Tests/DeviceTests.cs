/*
 * Checks that a plugged tracker's reported values reach FrmCommon. Each test hands an option
 * string to Device.Plug, waits up to the given seconds for Program.g_frmCommon to be shown, then
 * reads private controls by name until they show the device's values. The second test first writes
 * a state file holding a memory image.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DorriLia.Tests
{
    public class DeviceTests
    {
        [Fact]
        public void TheProgramFindsTheTrackerAndOpensItsForm()
        {
            Device.Plug("--model 1 --power 80 --imei 860000000000001 --firmware V1.0 --track track.csv");
            App.WaitFor(() => Program.g_frmCommon != null && Program.g_frmCommon.Visible, 60, "FrmCommon");
            FrmCommon form = Program.g_frmCommon;
            App.WaitFor(() => App.Field<Control>(form, "txtIMEI").Text == "860000000000001", 30, "the IMEI");
            Assert.Equal("V1.0", App.On(() => App.Field<Control>(form, "lblFirmwareVer").Text));
            // The power option of 80 is shown with a percent sign, as "80%".
            Assert.Equal("80%", App.On(() => App.Field<Control>(form, "lblPowerLeft").Text));
        }

        [Fact]
        public void TheTc68CnShowsItsUtf16SmsTexts()
        {
            // The TC68CN keeps its SMS texts as big-endian UTF-16 from 5088, 16 bytes each.
            byte[] eep = new byte[0x10000];
            Encoding.BigEndianUnicode.GetBytes("Slow").CopyTo(eep, 5088);
            string state = Path.Combine(App.Dir, "tc68cn-state.json");
            // BitConverter gives byte pairs joined by dashes; removing them leaves one hex string
            // for all 0x10000 bytes.
            File.WriteAllText(state, "{\"eep\": \"" + BitConverter.ToString(eep).Replace("-", "") + "\", \"log\": [], \"faults\": [], \"sms\": 0, \"gprs\": 0, \"protocol\": 0}");
            Device.Plug("--model 25 --state \"" + state + "\"");
            App.WaitFor(() => Program.g_frmCommon != null && Program.g_frmCommon.Visible, 60, "FrmCommon");
            App.WaitFor(() => App.Field<Control>(Program.g_frmCommon, "_txtSlowDownAcc").Text == "Slow", 60, "the first SMS text");
        }
    }
}
