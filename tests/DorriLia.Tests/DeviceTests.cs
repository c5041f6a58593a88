using System;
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
            Assert.Equal("80%", App.On(() => App.Field<Control>(form, "lblPowerLeft").Text));
        }
    }
}
