/*
 * Two xUnit tests check start-up. The first calls App.Start in-process, then checks the language,
 * the database file, the filled model list and an HTML page on the HTTP port. The second runs
 * DeviceManager.exe under mono in a temporary copy of App.Dir that lacks the options file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using Xunit;

namespace DorriLia.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartReadsOptionsOpensTheDatabaseAndListensForThePage()
        {
            // Start has to run first, because the asserts below read the Program fields it sets.
            App.Start();
            Assert.Equal("en-US", Program.g_strLanguage);
            Assert.NotNull(Program.g_DataBase);
            Assert.True(File.Exists(Path.Combine(App.Dir, "dorrilia.mdb")));
            // The model list is filled from the Show flags.
            Assert.True(App.On(() => App.Field<System.Windows.Forms.ComboBox>(Program.g_frmWaiting, "cmbType").Items.Count) > 1);
            using (WebClient web = new WebClient())
                Assert.Contains("<html", web.DownloadString("http://127.0.0.1:" + Program.g_intHttpPort + "/").ToLower());
        }

        [Fact]
        public void WithoutTheOptionsFileItStopsAtItsMessage()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // Every file is copied except the options file, any .mdb and names starting with COM,
            // so the new process has no options and no database.
            foreach (string f in Directory.GetFiles(App.Dir))
                if (!f.EndsWith("Option.xml") && !f.EndsWith(".mdb") && !Path.GetFileName(f).StartsWith("COM"))
                    File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            Process p = Process.Start(new ProcessStartInfo("mono", "DeviceManager.exe") { WorkingDirectory = dir, UseShellExecute = false });
            try
            {
                // A fixed five-second wait gives the process time to reach its message before the
                // checks run.
                Thread.Sleep(5000);
                // It waits on the OptionFileLost box and has opened no database.
                Assert.False(p.HasExited);
                Assert.False(File.Exists(Path.Combine(dir, "dorrilia.mdb")));
            }
            finally
            {
                // The process is killed and the copy deleted even when an assert fails.
                p.Kill();
                Directory.Delete(dir, true);
            }
        }
    }
}
