/*
 * Checks that the program's windows build their controls. The first test plugs an MVT600 and looks
 * at FrmCommon's tab pages and at the controls placed on its auth panel, including one the model
 * must not get. The second creates several other forms on the UI thread and forces each window
 * handle into existence before disposing it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DorriLia.Tests
{
    public class FormsTests
    {
        [Fact]
        public void FrmCommonBuildsItsPagesAndTheEventRowsOfItsModel()
        {
            // MVT600 (10) has the input 2 event; only MVT800Zalrotro has input 4.
            Device.Plug("--model 10");
            App.WaitFor(() => Program.g_frmCommon != null && Program.g_frmCommon.Visible && Program.g_devicetype == EnumDeviceTypeForMM.MVT600, 60, "FrmCommon for MVT600");
            Link.Idle();
            FrmCommon form = Program.g_frmCommon;
            TabControl tabs = App.Field<TabControl>(form, "tabMain");
            Assert.Contains(App.Field<TabPage>(form, "pagMain"), App.On(() => tabs.TabPages.Cast<TabPage>().ToList()));
            Assert.Contains(App.Field<TabPage>(form, "pagAuth"), App.On(() => tabs.TabPages.Cast<TabPage>().ToList()));
            Control auth = App.Field<Control>(form, "tabpanAuth");
            Assert.True(App.On(() => auth.Contains(App.Field<TextBox>(form, "_txtSOSAlarm"))));
            Assert.True(App.On(() => auth.Contains(App.Field<TextBox>(form, "_txtInput2Active"))));
            // A null field means the form never created this text box for this model.
            Assert.Null(App.Field<TextBox>(form, "_txtInput4Active"));
        }

        [Fact]
        public void TheProgramsOtherWindowsBuildTheirWindows()
        {
            App.Start();
            foreach (Type type in new[] { typeof(FrmWaiting), typeof(FrmCustomer1), typeof(FrmMainMVT800Jalneria), typeof(FrmMainT1TalriVio) })
                App.On(() =>
                {
                    // Reading Handle creates the native window, so a nonzero value shows the form
                    // was built and laid out; using disposes it at once.
                    using (Form form = (Form)Activator.CreateInstance(type))
                        Assert.NotEqual(IntPtr.Zero, form.Handle);
                });
        }
    }
}
