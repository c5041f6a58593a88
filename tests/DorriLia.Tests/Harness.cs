using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace DorriLia.Tests
{
    /// <summary>
    /// Runs the program as its user does: Program.Main on its own UI thread, in the folder of the
    /// exe (where Option.xml, the schema and the tracker's COM link lie). Tests act on its forms
    /// through that thread.
    /// </summary>
    internal static class App
    {
        private static Thread ui;

        public static bool Started
        {
            get { return ui != null; }
        }

        public static string Dir
        {
            get { return Application.StartupPath; }
        }

        /// <summary>Starts Program.Main once per test run; later calls return at once.</summary>
        public static void Start()
        {
            lock (typeof(App))
            {
                if (ui != null)
                    return;
                MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                ui = new Thread(() => main.Invoke(null, null)) { IsBackground = true };
                ui.SetApartmentState(ApartmentState.STA);
                ui.Start();
                WaitFor(() => Program.g_frmWaiting != null && Program.g_frmWaiting.IsHandleCreated, 30, "the waiting window");
            }
        }

        /// <summary>Runs f on the program's UI thread and returns its result.</summary>
        public static T On<T>(Func<T> f)
        {
            Control c = Program.g_frmWaiting;
            return (T)c.Invoke(f);
        }

        public static void On(Action a)
        {
            On(() => { a(); return 0; });
        }

        /// <summary>Polls cond on the UI thread until it holds; fails the test after the time given.</summary>
        public static void WaitFor(Func<bool> cond, int seconds, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end)
            {
                bool ok;
                try
                {
                    ok = Program.g_frmWaiting != null && Program.g_frmWaiting.IsHandleCreated ? On(cond) : cond();
                }
                catch (Exception)
                {
                    ok = false;
                }
                if (ok)
                    return;
                Thread.Sleep(200);
            }
            throw new TimeoutException("Waited " + seconds + " s for " + what);
        }

        /// <summary>Calls a form's own (private) member on the UI thread, e.g. a button's handler.</summary>
        public static object Call(object target, string member, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .First(x => x.Name == member && x.GetParameters().Length == args.Length);
            return On(() => m.Invoke(target, args));
        }

        /// <summary>Reads a (private) field of an object or of its base types, e.g. a form's control.</summary>
        public static T Field<T>(object target, string name)
        {
            Type t = target.GetType();
            while (t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null)
                t = t.BaseType;
            return (T)t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        /// <summary>
        /// Presses a button whose job ends in a message box, answers the box with OK and returns its
        /// text.
        /// </summary>
        public static string PressAndAnswer(Form form, string button)
        {
            Task click = Task.Run(() => Click(form, button));
            Form box = null;
            WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null, 30, "the message box of " + button);
            string text = On(() =>
            {
                string t = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
                return t;
            });
            if (!click.Wait(10000))
                throw new TimeoutException(button + " did not return");
            return text;
        }

        /// <summary>Presses a button the way a click does: its Click handlers run on the UI thread.</summary>
        public static void Click(object form, string button)
        {
            object b = Field<object>(form, button);
            On(() =>
            {
                if (b is ToolStripItem)
                    ((ToolStripItem)b).PerformClick();
                else
                    ((Button)b).PerformClick();
            });
        }
    }

    /// <summary>
    /// The tracker stand-in (stubs/tracker/tracker.py) linked as COM&lt;port&gt; in the program's
    /// folder, with the arguments given. Disposing it unplugs the device.
    /// </summary>
    internal sealed class Tracker : IDisposable
    {
        private readonly Process process;
        public readonly string Link;

        public Tracker(int port, string args)
        {
            Link = Path.Combine(App.Dir, "COM" + port);
            string script = Path.Combine(Repo.Root, "stubs", "tracker", "tracker.py");
            process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" -p " + port + " -d \"" + App.Dir + "\" " + args)
            {
                UseShellExecute = false,
                WorkingDirectory = Path.Combine(Repo.Root, "stubs", "tracker"),
            });
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!File.Exists(Link) && DateTime.Now < end)
                Thread.Sleep(100);
        }

        public void Dispose()
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
            File.Delete(Link);
        }
    }

    /// <summary>The one device plugged into the program at a time.</summary>
    internal static class Device
    {
        private static Tracker current;

        /// <summary>
        /// Unplugs the device there is, plugs a stand-in started with these arguments as COM7 and
        /// starts the program if it is not running yet.
        /// </summary>
        public static Tracker Plug(string args)
        {
            // A box left open by a test would stop the program noticing the unplug.
            Program.g_bolHasModalForm = false;
            if (current != null)
            {
                current.Dispose();
                App.WaitFor(() => Program.g_frmWaiting.Visible, 60, "the waiting window after unplugging");
            }
            current = new Tracker(7, args);
            if (App.Started)
            {
                // What Windows tells the waiting window when a port arrives (WM_DEVICECHANGE,
                // DBT_DEVICEARRIVAL); Linux sends no such message.
                MethodInfo wndProc = typeof(FrmWaiting).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
                App.On(() => wndProc.Invoke(Program.g_frmWaiting, new object[] { Message.Create(Program.g_frmWaiting.Handle, 0x0219, (IntPtr)0x8000, IntPtr.Zero) }));
            }
            App.Start();
            return current;
        }
    }

    internal static class Link
    {
        /// <summary>
        /// Waits until the program's link to the device has sent every queued command and got its
        /// answer (e.g. the settings read on connect), and stays so for a second.
        /// </summary>
        public static void Idle(int seconds = 60)
        {
            DateTime idleSince = DateTime.MaxValue;
            App.WaitFor(() =>
            {
                System.Collections.ArrayList queue = App.Field<System.Collections.ArrayList>(Program.g_ClsDorriLiaCOM, "m_CommandList");
                if (queue.Count > 0)
                    idleSince = DateTime.MaxValue;
                else if (idleSince == DateTime.MaxValue)
                    idleSince = DateTime.Now;
                return DateTime.Now - idleSince > TimeSpan.FromSeconds(1);
            }, seconds, "the link to be idle");
        }
    }

    /// <summary>
    /// A control's value as its user sets and reads it: a check box or radio button's state, a
    /// number, a combo box's index (for an int), a track bar's position, else the text. Called on
    /// the UI thread.
    /// </summary>
    internal static class Value
    {
        public static void Set(Control c, object v)
        {
            if (c is CheckBox)
                ((CheckBox)c).Checked = (bool)v;
            else if (c is RadioButton)
                ((RadioButton)c).Checked = (bool)v;
            else if (c is NumericUpDown)
                ((NumericUpDown)c).Value = Convert.ToDecimal(v);
            else if (c is ComboBox && v is int)
                ((ComboBox)c).SelectedIndex = (int)v;
            else if (c is TrackBar)
                ((TrackBar)c).Value = (int)v;
            else
                c.Text = (string)v;
        }

        public static object Get(Control c, object like)
        {
            if (c is CheckBox)
                return ((CheckBox)c).Checked;
            if (c is RadioButton)
                return ((RadioButton)c).Checked;
            if (c is NumericUpDown)
                return Convert.ChangeType(((NumericUpDown)c).Value, like.GetType());
            if (c is ComboBox && like is int)
                return ((ComboBox)c).SelectedIndex;
            if (c is TrackBar)
                return ((TrackBar)c).Value;
            return c.Text;
        }
    }

    internal static class Repo
    {
        /// <summary>The repository's root: the folder above tests/.</summary>
        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }
    }
}
