using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace POCSAGencoderFULL.Tests
{
    /// <summary>
    /// The modem stand-in (stubs/modem.py) on a pty of its own, with its settings at their defaults.
    /// </summary>
    sealed class Modem : IDisposable
    {
        public readonly string Port = "/tmp/ttyPOCSAG-test-" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly Process process;

        public Modem(string banner = null)
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "modem.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            string arguments = "\"" + Path.Combine(root, "stubs", "modem.py") + "\" " + Port;
            if (banner != null)
            {
                arguments += " \"" + banner + "\"";
            }
            process = Process.Start(new ProcessStartInfo("python3", arguments) { UseShellExecute = false });
            for (int wait = 0; !File.Exists(Port); wait++)
            {
                if (wait == 100) throw new TimeoutException("the modem stand-in did not start");
                Thread.Sleep(50);
            }
        }

        /// <summary>Stops the stand-in where it is, as a modem that is switched off: it answers nothing more.</summary>
        public void Silence() => Process.Start("kill", "-STOP " + process.Id).WaitForExit();

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }

    /// <summary>
    /// The settings dialog as a user reaches it: Form1 on the one UI thread of the tests, a port
    /// name typed and the button pressed. Every message box shown meanwhile is answered (with the
    /// next of Answers, else OK) and its text kept in Boxes.
    /// </summary>
    sealed class Session : IDisposable
    {
        static readonly Control ui = StartUi();
        public readonly List<string> Boxes = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Form1 main;
        readonly ManualResetEventSlim returned;
        Exception thrown;
        public Form3 Form;

        static Control StartUi()
        {
            Control control = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            return control;
        }

        /// <summary>Opens the dialog and answers what Form3_Shown shows.</summary>
        public Session(string port)
        {
            main = Run(() =>
            {
                var form = new Form1();
                form.Show();
                Field<ComboBox>(form, "portName").Text = port;
                return form;
            });
            returned = Post(() => Field<Button>(main, "setupButton").PerformClick());
            Pump(() => Boxes.Count > 0);
        }

        public static T Run<T>(Func<T> function) => (T)ui.Invoke(function);

        public static void Run(Action action) => ui.Invoke(action);

        public static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>Raises a control's event as the user's action does, for example "Click".</summary>
        public static void Raise(Control control, string name) =>
            control.GetType().GetMethod("On" + name, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null)
                .Invoke(control, new object[] { EventArgs.Empty });

        public T Control<T>(string name) => Field<T>(Form, name);

        /// <summary>Does what a user does in the open dialog, then returns the texts it showed.</summary>
        public List<string> Do(Action<Session> action)
        {
            int before = Boxes.Count;
            ManualResetEventSlim done = Post(() => action(this));
            Pump(() => done.IsSet);
            return Boxes.Skip(before).ToList();
        }

        public List<string> GetSetup() => Do(s => s.Control<Button>("getSetup").PerformClick());

        public T Read<T>(Func<Session, T> read) => Run(() => read(this));

        public bool Closed => returned.IsSet;

        /// <summary>Waits for the dialog to close by itself.</summary>
        public void WaitClosed() => Pump(() => returned.IsSet);

        public void Dispose()
        {
            if (!returned.IsSet)
            {
                Run(Form.Close);
                WaitClosed();
            }
            Run(main.Close);
        }

        ManualResetEventSlim Post(Action action)
        {
            var done = new ManualResetEventSlim();
            ui.BeginInvoke(new Action(() => { try { action(); } catch (Exception e) { thrown = e; } finally { done.Set(); } }));
            return done;
        }

        void Pump(Func<bool> finished)
        {
            var watch = Stopwatch.StartNew();
            while (true)
            {
                bool box = Run(AnswerBox);
                if (thrown != null) throw new InvalidOperationException("the program threw", thrown);
                if (!box && finished()) return;
                if (watch.Elapsed.TotalSeconds > 30) throw new TimeoutException("the dialog did not finish");
                Thread.Sleep(50);
            }
        }

        bool AnswerBox()
        {
            Form = Form ?? Application.OpenForms.OfType<Form3>().FirstOrDefault();
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && !answered.Contains(f));
            if (box == null) return false;
            answered.Add(box);
            Boxes.Add(Field<string>(box, "msgbox_text"));
            box.DialogResult = Answers.Count > 0 ? Answers.Dequeue() : DialogResult.OK;
            return true;
        }
    }
}
