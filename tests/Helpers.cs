using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Prolink.Tests
{
    /// <summary>
    /// Answers the dialogs the program opens, in order, from a timer on the test's own thread, which
    /// keeps ticking inside modal loops. Records the text of every message box it answers.
    /// </summary>
    static class Ui
    {
        static readonly Queue<Func<Form, Action>> Steps = new Queue<Func<Form, Action>>();
        public static readonly List<string> Messages = new List<string>();
        static System.Windows.Forms.Timer timer;
        static Thread timerThread;

        public static void Answer(params Func<Form, Action>[] steps)
        {
            foreach (var step in steps) Steps.Enqueue(step);
            // xunit may run each test on another thread, and a timer ticks on its own thread only.
            if (timer != null && timerThread == Thread.CurrentThread) return;
            timer?.Dispose();
            timerThread = Thread.CurrentThread;
            timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (Steps.Count == 0) return;
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !(f is MainFrm)).Reverse().ToList())
                {
                    // Run after this tick returns: a timer does not tick again inside its own handler.
                    Action act = Steps.Peek()(f);
                    if (act == null) continue;
                    Steps.Dequeue();
                    f.BeginInvoke(act);
                    return;
                }
            };
            timer.Start();
        }

        public static void Reset() { Steps.Clear(); Messages.Clear(); }
        public static int Pending { get { return Steps.Count; } }

        public static IEnumerable<Control> All(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>Clicks the button with this text; on a message box, records its text first.</summary>
        public static Func<Form, Action> Click(string button)
        {
            return f =>
            {
                Button b = All(f).OfType<Button>().FirstOrDefault(x => x.Text == button);
                if (b == null) return null;
                if (f.GetType() == typeof(DevExpress.XtraEditors.XtraForm))
                    Messages.Add(All(f).OfType<Label>().First().Text);
                return b.PerformClick;
            };
        }

        /// <summary>Runs an action on a form of type T.</summary>
        public static Func<Form, Action> On<T>(Action<T> action) where T : Form
        {
            return f => f is T ? () => action((T)f) : (Action)null;
        }

        /// <summary>Runs an action on a form of type T once it is ready.</summary>
        public static Func<Form, Action> When<T>(Func<T, bool> ready, Action<T> action) where T : Form
        {
            return f => f is T && ready((T)f) ? () => action((T)f) : (Action)null;
        }

        /// <summary>Raises a protected On... event method of a control, as the user's input does.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
            Pump();
        }

        /// <summary>Logs in with LoginFrm at a level (1 Operator, 2 Service, 3 Factory).</summary>
        public static Func<Form, Action> Login(int level, string password)
        {
            return On<LoginFrm>(f =>
            {
                Field<ComboBox>(f, "Cmb_User").SelectedIndex = level - 1;
                Field<TextBox>(f, "Txt_Password").Text = password;
                Field<Button>(f, "Btn_Login").PerformClick();
            });
        }

        /// <summary>Answers an open or save file dialog with a full path.</summary>
        public static Func<Form, Action> File(string path)
        {
            return f =>
            {
                ComboBox name = All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                Button ok = All(f).OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open");
                if (name == null || ok == null) return null;
                return () => { name.Text = path; ok.PerformClick(); };
            };
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>The rows the main form's grid shows.</summary>
        public static DataGridView Rows(MainFrm frm)
        {
            return Field<DataGridView>(Field<object>(frm, "Grid_Parameters"), "Table");
        }

        /// <summary>Clicks a ribbon item of the main form by its field name.</summary>
        public static void Click(MainFrm frm, string item)
        {
            Field<BarItem>(frm, item).PerformClick();
            Pump();
        }

        public static void Pump(int ms = 0)
        {
            var sw = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(10); } while (sw.ElapsedMilliseconds < ms);
        }

        /// <summary>Pumps until the condition holds, up to 20 s.</summary>
        public static void Until(Func<bool> condition)
        {
            var sw = Stopwatch.StartNew();
            while (!condition() && sw.ElapsedMilliseconds < 20000) Pump(50);
            Assert.True(condition(), "timed out");
        }
    }

    /// <summary>
    /// The device stand-in on /dev/ttyUSB0 through socat, from a register file in stubs/.
    /// </summary>
    sealed class Device : IDisposable
    {
        readonly Process socat;
        readonly StringBuilder log = new StringBuilder();

        /// <summary>With answerBytes, the unit falls silent after that many bytes of answers.</summary>
        public Device(string regs, int answerBytes = 0)
        {
            string run = "mono " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Device.exe") + " " + Path.Combine(Repo.Stubs, regs);
            var info = new ProcessStartInfo("socat", "pty,raw,echo=0,link=/dev/ttyUSB0 \"" + (answerBytes > 0 ? "SYSTEM:" + run + " | dd bs=1 count=" + answerBytes + " 2>/dev/null" : "EXEC:" + run) + "\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            socat = Process.Start(info);
            socat.ErrorDataReceived += (s, e) => { lock (log) log.AppendLine(e.Data); };
            socat.BeginErrorReadLine();
            var sw = Stopwatch.StartNew();
            while (!System.IO.File.Exists("/dev/ttyUSB0") && sw.ElapsedMilliseconds < 10000) Thread.Sleep(50);
            Thread.Sleep(300);
        }

        /// <summary>The last value written to each register, from the stand-in's "write A = V" lines.</summary>
        public Dictionary<int, int> Writes()
        {
            var writes = new Dictionary<int, int>();
            lock (log)
                foreach (string line in log.ToString().Split('\n'))
                {
                    string[] p = line.Trim().Split(' ');
                    if (p.Length == 4 && p[0] == "write") writes[int.Parse(p[1])] = int.Parse(p[3]);
                }
            return writes;
        }

        public void Dispose()
        {
            if (!socat.HasExited) socat.Kill();
            socat.WaitForExit(5000);
            var sw = Stopwatch.StartNew();
            while (System.IO.File.Exists("/dev/ttyUSB0") && sw.ElapsedMilliseconds < 5000) Thread.Sleep(50);
        }
    }

    /// <summary>A number format and an interface language for the test's thread and every new thread.</summary>
    sealed class Culture : IDisposable
    {
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture, ui = Thread.CurrentThread.CurrentUICulture;

        public Culture(string culture, string ui)
        {
            CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(ui);
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = ui;
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = null;
        }
    }

    /// <summary>A fresh session: no device, no level, settings at their defaults.</summary>
    static class Session
    {
        public static void Clear()
        {
            Ui.Reset();
            Function.Time_Out();
            GlbVar.BasincGosterim = "B";
            GlbVar.SicaklikGosterim = "C";
            GlbVar.BasincGosterimModbusValue = 0;
            GlbVar.SicaklikGosterimModbusValue = 0;
            Properties.Settings.Default.Reset();
        }

        /// <summary>A shown MainFrm whose start-up port search has ended.</summary>
        public static MainFrm Main()
        {
            Clear();
            var frm = new MainFrm();
            frm.Show();
            Ui.Until(() => !GlbVar.SearchingDevice);
            return frm;
        }

        /// <summary>Read from Device with a login at a level.</summary>
        public static void Read(MainFrm frm, int level = 3)
        {
            string[] passwords = { "1001", "2002", "3003" };
            Ui.Answer(Ui.Login(level, passwords[level - 1]));
            Ui.Click(frm, "Btn_ReadFromDevice");
        }
    }
}
