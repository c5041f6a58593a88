using System;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace DorriLia.Tests
{
    /// <summary>
    /// FrmCustomer1, the first window when Option.xml has UseCustomer1=True: the tracker's APN (EEP2
    /// ids 10241-10243) read and written over a port chosen by hand.
    /// </summary>
    public class CustomerTests
    {
        [Fact]
        public void ItOpensTheChosenPortAndReadsAndWritesTheApn()
        {
            FrmCustomer1 form = OpenOnTracker("--eep2");
            try
            {
                ComboBox ports = App.Field<ComboBox>(form, "cmbManaulCOM");
                Assert.Contains("COM7", App.On(() => ports.Items.Cast<object>().Select(o => o.ToString()).ToArray()));
                App.On(() => ports.SelectedItem = "COM7");
                App.Click(form, "btnSave");
                App.WaitFor(() => App.Field<Button>(form, "btnSave").Text == "Close", 10, "the port to open");
                // Opening reads the EEP version, which puts the link in EEP2 id mode.
                App.WaitFor(() => Program.g_ClsDorriLiaCOM.NewEEP2IDProtocol && Program.g_ClsDorriLiaCOM.getCommandListCount() == 0, 30, "the settings read on opening");

                Assert.Equal(Text("ReadingDataComplete"), App.PressAndAnswer(form, "btnReadGPRSBasic"));
                Assert.Equal(new[] { "internet", "", "" }, Apn(form));

                Write(form, "cmnet", "user1", "pw1");
                Fill(form, "x", "x", "x");
                App.PressAndAnswer(form, "btnReadGPRSBasic");
                Assert.Equal(new[] { "cmnet", "user1", "pw1" }, Apn(form));

                // An empty APN goes out as 32 zero bytes and reads back empty.
                Write(form, "", "user1", "pw1");
                Fill(form, "x", "x", "x");
                App.PressAndAnswer(form, "btnReadGPRSBasic");
                Assert.Equal(new[] { "", "user1", "pw1" }, Apn(form));

                App.Click(form, "btnSave");
                App.WaitFor(() => App.Field<Button>(form, "btnSave").Text == "Open" && !Program.g_ClsDorriLiaCOM.IsPortOpen, 10, "the port to close");
            }
            finally
            {
                // Back where an unplugged device leaves the program: no link, the waiting window shown.
                App.On(() =>
                {
                    Program.CloseDorriLiaCOM();
                    form.Hide();
                    Program.g_frmWaiting.Show();
                });
            }
        }

        [Fact]
        public void TheLanguageButtonSwitchesBetweenEnglishAndChinese()
        {
            App.Start();
            FrmCustomer1 form = App.On(() =>
            {
                FrmCustomer1 f = new FrmCustomer1();
                f.Show();
                return f;
            });
            try
            {
                App.Click(form, "btnTranslate");
                Assert.Equal("zh-CN", Program.g_strLanguage);
                App.Click(form, "btnTranslate");
                Assert.Equal("en-US", Program.g_strLanguage);
            }
            finally
            {
                App.On(() => form.Hide());
            }
        }

        /// <summary>
        /// Plugs the tracker and lets the program find it, then leaves it as a user with
        /// UseCustomer1=True has it: no link open and no other window, FrmCustomer1 made and shown as
        /// Program.Main makes it.
        /// </summary>
        private static FrmCustomer1 OpenOnTracker(string args)
        {
            Device.Plug(args);
            App.WaitFor(() => Program.g_frmCommon != null && Program.g_frmCommon.Visible
                && App.Field<Control>(Program.g_frmCommon, "txtIMEI").Text.Length > 0, 60, "the device form");
            return App.On(() =>
            {
                Program.CloseDorriLiaCOM();
                Program.g_frmCommon.Hide();
                Program.g_frmCommon = null;
                Program.g_frmCustomer1 = new FrmCustomer1();
                Program.g_frmCustomer1.Show();
                return Program.g_frmCustomer1;
            });
        }

        private static void Write(FrmCustomer1 form, string apn, string user, string password)
        {
            // The read's box shows before its last read leaves the queue: a write sent sooner would
            // send that read again, and its second box would stay open.
            Link.Idle();
            Fill(form, apn, user, password);
            Assert.Equal(Text("WriteDataSuccess"), App.PressAndAnswer(form, "btnWriteGPRSBasic"));
            App.WaitFor(() => Program.g_ClsDorriLiaCOM.getCommandListCount() == 0, 30, "the write");
        }

        private static void Fill(FrmCustomer1 form, string apn, string user, string password)
        {
            App.On(() =>
            {
                App.Field<TextBox>(form, "txtAPN").Text = apn;
                App.Field<TextBox>(form, "txtAPNUsername").Text = user;
                App.Field<TextBox>(form, "txtAPNPassword").Text = password;
            });
        }

        private static string[] Apn(FrmCustomer1 form)
        {
            return App.On(() => new[] { "txtAPN", "txtAPNUsername", "txtAPNPassword" }.Select(n => App.Field<TextBox>(form, n).Text).ToArray());
        }

        private static string Text(string name)
        {
            return new ResourceManager("DorriLia.Resources.Message", typeof(Program).Assembly).GetString(name);
        }
    }
}
