/*
 * Tests the online upgrade against a Python stub service on local port 8731. StartService launches
 * the stub with a version and a folder of files to offer, then returns once the port accepts
 * connections. Each test kills the stub in a finally block. The first test calls StartUpgrade
 * directly and checks the results on disk; the second drives the upgrade button on the common form
 * with an equal version, a higher version and no service at all.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace DorriLia.Tests
{
    public class UpgradeTests
    {
        /// <summary>
        /// Starts stubs/upgrade's service on the port of the program's config, offering the
        /// version and the files given.
        /// </summary>
        internal static Process StartService(string version, string folder)
        {
            string script = Path.Combine(Repo.Root, "stubs", "upgrade", "upgrade_service.py");
            Process p = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" --port 8731 --version " + version + " --files \"" + folder + "\"") { UseShellExecute = false });
            // Polls up to 100 times with a 100 ms sleep between tries, so it waits about 10 s
            // before throwing. A successful connect means the stub is listening, and the process
            // is returned still running for the caller to kill.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", 8731).Close();
                    return p;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            throw new TimeoutException("upgrade service did not start");
        }

        [Fact]
        public void StartUpgradeFetchesTheOfferedFilesBesideTheProgram()
        {
            // A fresh GUID-named temp folder holds the files the stub offers; finally deletes it
            // recursively.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "upgrade-a.txt"), "first file");
            File.WriteAllText(Path.Combine(folder, "upgrade-b.txt"), "second file");
            // The installed upgrader is a copy of the program: file version 2.0.2.11, older than 10.0.0.0.
            string upgrader = Path.Combine(Application.StartupPath, "MMOnlineUpgrade.exe");
            // The third argument overwrites an upgrader left from an earlier run.
            File.Copy(typeof(Program).Assembly.Location, upgrader, true);
            Process service = StartService("10.0.0.0", folder);
            try
            {
                new UpgradeOnlineUpgrade().StartUpgrade();
                Assert.Equal("first file", File.ReadAllText(Path.Combine(Application.StartupPath, "upgrade-a.txt")));
                Assert.Equal("second file", File.ReadAllText(Path.Combine(Application.StartupPath, "upgrade-b.txt")));
                // After the upgrade, the temp download folder under the startup path must be gone.
                Assert.False(Directory.Exists(Path.Combine(Application.StartupPath, "temp")));
                // The stored last software version must now be the offered one.
                Assert.Equal("10.0.0.0", new TalbeNiaService.Service1().GetLastSoftwareVersion());
            }
            finally
            {
                service.Kill();
                // Removes the copied upgrader and the fetched files so later runs start clean.
                File.Delete(upgrader);
                File.Delete(Path.Combine(Application.StartupPath, "upgrade-a.txt"));
                File.Delete(Path.Combine(Application.StartupPath, "upgrade-b.txt"));
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void UpgradeButtonSaysTheProgramIsUpToDateOnlyWhenItIsAndFailsQuietlyWithoutTheService()
        {
            Device.Plug("--model 1");
            App.WaitFor(() => Program.g_frmCommon != null && Program.g_frmCommon.Visible, 60, "FrmCommon");
            Link.Idle();
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            // Offers exactly the running assembly's version, so the button must answer that the
            // program is up to date.
            string version = typeof(Program).Assembly.GetName().Version.ToString();
            Process service = StartService(version, folder);
            try
            {
                Assert.Equal(Resources.MSUpgradeResources.YouHaveNewestVersion, App.PressAndAnswer(Program.g_frmCommon, "btnUpgrade"));
                service.Kill();
                // Waits for the old stub to exit before a new one is started on the same port.
                service.WaitForExit();
                // A newer version with more digits: the code asks whether to upgrade (a user32 box,
                // which throws under Mono and is caught), so no box holds the button. The program
                // skips boxes within 3 s of the last one.
                Thread.Sleep(3000);
                service = StartService("10.0.0.0", folder);
                // Clicking on a worker task lets WaitFor give up after 10 s if a box blocks the
                // button, instead of hanging the test thread.
                Task click = Task.Run(() => App.Click(Program.g_frmCommon, "btnUpgrade"));
                App.WaitFor(() => click.IsCompleted, 10, "Upgrade to end with no message box open");
            }
            finally
            {
                service.Kill();
                service.WaitForExit();
                Directory.Delete(folder, true);
            }
            // With no service the code only writes the failure to the debug output.
            App.Click(Program.g_frmCommon, "btnUpgrade");
            // No MessageBoxForm may be open after the click made with no service running.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "MessageBoxForm");
        }
    }
}
