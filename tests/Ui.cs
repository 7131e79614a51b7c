using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelmeRix.Tests
{
    // One UI thread for the whole run, in a work folder that holds C:/ASE (MONO_IOMAP=all maps the
    // program's C:\ASE paths there). Test threads act on the forms through it and wait while it pumps.
    static class Ui
    {
        public const string GOOD_CONFIG = "OBBEBEX,COM1,4800,Odd,One,MIF,COM2,9600,None,Two,GEM,COM3,9600,None,Two,";
        static Control Pump;
        static frmMAIN Shared;

        static Ui()
        {
            string work = Path.Combine(Path.GetTempPath(), "velmerix-tests");
            Directory.CreateDirectory(Path.Combine(work, "C:", "ASE"));
            Environment.CurrentDirectory = work;
            // The UI thread may not touch Ui's statics before this constructor ends.
            ManualResetEvent ready = new ManualResetEvent(false);
            Control pump = null;
            Thread thread = new Thread(() =>
            {
                pump = new Control();
                pump.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            Pump = pump;
        }

        public static string Ase(string file) { return Path.Combine("C:", "ASE", file); }

        // Forms and drawing objects left behind are finalized while the UI thread waits: libgdiplus
        // may not be used from the finalizer thread and the UI thread at once (the test host crashes).
        static void Settle()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public static void Do(Action action) { Pump.Invoke((Action)(() => { Settle(); action(); })); }
        public static T Get<T>(Func<T> read) { T value = default(T); Do(() => value = read()); return value; }
        // For a press that opens a modal dialog: the UI thread stays in the dialog's loop.
        public static void Post(Action action) { Pump.BeginInvoke(action); }

        public static void WaitFor(Func<bool> condition, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Get(condition))
            {
                if (DateTime.Now > end) throw new TimeoutException("Condition not met in " + seconds + " s");
                Thread.Sleep(50);
            }
        }

        public static Form Open(string typeName, int seconds = 10)
        {
            Form found = null;
            WaitFor(() => (found = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == typeName && f.Visible)) != null, seconds);
            return found;
        }

        public static T C<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }
        public static void Click(Control form, string name) { Do(() => C<Button>(form, name).PerformClick()); }
        public static void Press(Control form, string name) { Post(() => C<Button>(form, name).PerformClick()); }
        public static string Text(Control form, string name) { return Get(() => C<Control>(form, name).Text); }
        public static string Log(Control form, string name) { return Get(() => string.Join("\n", C<ListView>(form, name).Items.Cast<ListViewItem>().Select(i => i.Text))); }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
        public static T Field<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
        public static void SetField(object target, string field, object value)
        {
            target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(target, value);
        }

        // A main window shown as Program.Main shows it; without the start-up timers unless asked.
        // As in the program, one main window at a time listens to the devices.
        public static frmMAIN NewMain(bool startUp = false)
        {
            if (Shared != null && !Shared.IsDisposed) Do(() => Shared.Close());
            Shared = null;
            return Get(() =>
            {
                frmMAIN main = new frmMAIN();
                Field<System.Windows.Forms.Timer>(main, "SplashTime").Enabled = startUp;
                main.Show();
                return main;
            });
        }

        // "Configure Manually" (1) or "Load Previous" (2) as timer1_Tick starts it, through
        // frmMANUAL_CONFIG (set or checked by "choose") and frmAUTOSCAN; returns what the scan showed.
        public static string ConfigureBy(frmMAIN main, int selection, Action<Form> choose)
        {
            Do(() => clsSYSTEM.Configuration_Selection_Type = selection);
            Post(() => Call(main, "Manual_Configuartion_Setup"));
            Form manual = Open("frmMANUAL_CONFIG");
            Do(() => choose(manual));
            Press(manual, "btnOK");
            Form scan = Open("frmAUTOSCAN");
            WaitFor(() => C<Button>(scan, "btnOK").Enabled, 20);
            string shown = Text(scan, "tbAUTOPROG");
            Click(scan, "btnOK");
            WaitFor(() => clsSYSTEM.HardwareConfigDone);
            return shown;
        }

        public static void LoadPrevious(frmMAIN main, string record)
        {
            File.WriteAllText(Ase("config.ini"), record + Environment.NewLine);
            Do(() => clsSYSTEM.SetUpFileREAD = record);
            ConfigureBy(main, 2, manual => { });
        }

        // The main window configured with all three devices, kept for the panel tests.
        public static frmMAIN Configured()
        {
            if (Shared != null && !Shared.IsDisposed && clsSERIAL.OBBEBEX_Port.IsOpen && clsSERIAL.Mifare_Port.IsOpen && clsSERIAL.GEMCORE_Port.IsOpen) return Shared;
            frmMAIN main = NewMain();
            LoadPrevious(main, GOOD_CONFIG);
            return Shared = main;
        }

        // Answers the message box that is showing, after checking its caption.
        public static void Answer(string caption, DialogResult answer = DialogResult.OK)
        {
            Form message = Open("MessageBoxForm");
            Assert.Equal(caption, Get(() => message.Text));
            Do(() => message.DialogResult = answer);
            WaitFor(() => !message.Visible);
        }

        // Keys typed into a text box through its KeyPress handler; an unhandled key goes in.
        public static void Type(Form form, string box, string keys)
        {
            Do(() =>
            {
                TextBox target = C<TextBox>(form, box);
                foreach (char key in keys)
                {
                    KeyPressEventArgs e = new KeyPressEventArgs(key);
                    Call(form, box + "_KeyPress", target, e);
                    if (!e.Handled) target.Text += key;
                }
            });
        }

        public static int Lines(Control form, string view) { return Get(() => C<ListView>(form, view).Items.Count); }

        // Presses a button and waits for the given number of lines more in a comms view.
        public static void Send(Control form, string button, string view, int more)
        {
            int before = Lines(form, view);
            Click(form, button);
            WaitFor(() => C<ListView>(form, view).Items.Count >= before + more);
        }
    }
}
