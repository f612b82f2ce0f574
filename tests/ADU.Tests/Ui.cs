/*
 * Runs each queued test body on one background STA thread and answers modal dialogs from a 100 ms
 * Windows Forms timer created on that thread. The timer ticks only while the thread pumps
 * messages, that is inside Pump or a dialog's modal loop, so dialogs are answered while ShowDialog
 * blocks the test. Run blocks the caller until its body finishes and rethrows any failure. Box
 * writes a JSON state file, starts the Python script on it through StartStub, points
 * Module1.DeviceAddress at its address and waits for a status reply. Get, Set, Call and Click
 * reach non-public members by reflection, and the assembly attribute keeps the static Answer and
 * Seen from being shared by parallel tests.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ADU.Tests
{
    // Runs every test on one UI thread, answers the modal dialogs that the program opens
    // (a Windows Forms timer that ticks inside their modal loops) and reaches private members.
    public static class Ui
    {
        /// <summary>
        /// Consumed for the life of the process by the UI thread; GetConsumingEnumerable blocks
        /// while it is empty.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        /// <summary>
        /// When each modal form was first answered, so it is answered only once and later ticks
        /// only check how long it has stayed open.
        /// </summary>
        private static readonly Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
        public static readonly List<string> Seen = new List<string>();   // "caption: text" of each dialog
        public static Func<Form, bool> Answer;                            // true: handled; else closed with OK

        /// <summary>
        /// Runs once, on first use of Ui; the copy and its .state file are deleted on unload or
        /// exit only when this constructor made the copy, so a service already present is left
        /// alone.
        /// </summary>
        static Ui()
        {
            // The program runs the USB service beside its executable: here that is the test host's folder.
            string service = Path.Combine(Application.StartupPath, "UsbService64.exe");
            if (!File.Exists(service))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UsbService64.exe"), service);
                EventHandler remove = (s, e) => { File.Delete(service); File.Delete(service.Replace(".exe", ".state")); };
                AppDomain.CurrentDomain.DomainUnload += remove;
                AppDomain.CurrentDomain.ProcessExit += remove;
            }
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                foreach (Action action in work.GetConsumingEnumerable())
                    action();
            });
            // A background thread lets the process exit despite the endless loop, and Windows
            // Forms needs the STA apartment.
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            Exception failure = null;
            ManualResetEvent done = new ManualResetEvent(false);
            // Seen and Answer are reset first so one test's handler and messages cannot leak into
            // the next.
            work.Add(() =>
            {
                Seen.Clear();
                Answer = null;
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                try { test(); } catch (Exception e) { failure = e; }
                // ToList takes a copy because disposing a form removes it from
                // Application.OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    form.Dispose();
                done.Set();
            });
            done.WaitOne();
            // Wrapped with the same message so the original exception and its stack stay available
            // as the inner exception.
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// Calls DoEvents every 20 ms until the condition holds or the time runs out; with the
        /// default ten seconds that is about 500 rounds. The final condition() call decides the
        /// result, so a condition that turns true right at the deadline still counts.
        /// </summary>
        public static bool Pump(Func<bool> condition, int seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // Non-modal and hidden forms are skipped.
                if (!form.Modal || !form.Visible)
                    continue;
                if (answered.ContainsKey(form))
                {
                    // A dialog still open ten seconds after its answer is logged and cancelled,
                    // and this repeats on every later tick while it stays open.
                    if (DateTime.Now - answered[form] > TimeSpan.FromSeconds(10))
                    {
                        Seen.Add("left open: " + form.Text);
                        form.DialogResult = DialogResult.Cancel;
                    }
                    continue;
                }
                answered[form] = DateTime.Now;
                // Reads the private msgbox_text field when the form has one, else logs an empty
                // text after the caption.
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                Seen.Add(form.Text + ": " + (text == null ? "" : text.GetValue(form)));
                // Deferred through BeginInvoke so the Tick handler returns first; if Answer opens
                // further dialogs, the timer keeps ticking inside their modal loops and answers
                // them too.
                form.BeginInvoke(new Action(() =>
                {
                    if (Answer == null || !Answer(form))
                        form.DialogResult = DialogResult.OK;
                }));
            }
        }

        public static Process StartStub(string script, string args)
        {
            // Starts python3 directly, not through the shell, with the script taken from the test
            // output folder and the arguments joined by single spaces.
            return Process.Start(new ProcessStartInfo("python3", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, script) + " " + args) { UseShellExecute = false });
        }

        public static T Get<T>(object target, string name)
        {
            // Finds instance fields declared on the runtime type or public ones it inherits; a
            // missing name makes GetField return null and the call throw.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            // Non-public instance methods only; overloads sharing the name make GetMethod throw.
            return target.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        public static void Click(object target, string name)
        {
            object control = target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
            // PerformClick on a Button does nothing unless the button can be selected, i.e. it is
            // visible and enabled. Any other control, such as a picture box or a row control, gets
            // its protected OnClick called by reflection.
            if (control is ToolStripItem item) item.PerformClick();
            else if (control is Button button) button.PerformClick();
            else control.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }

    // The stand-in box (stubs/airdirect.py) on an address of this machine, with its state file.
    public sealed class Box : IDisposable
    {
        public readonly string Address;
        /// <summary>
        /// GetTempFileName creates the empty file at once; the constructor fills it.
        /// </summary>
        private readonly string stateFile = Path.GetTempFileName();
        private Process process;

        public Box(string address, string state)
        {
            Address = address;
            // Module1.DeviceAddress is shared by the whole program, so the Box constructed last
            // decides where Module1.Request goes.
            Module1.DeviceAddress = address;
            State = JObject.Parse(state);
        }

        public JObject State
        {
            // Read fresh on each access, so it reflects changes the script writes; editing the
            // returned JObject does not write back unless it is assigned.
            get { return JObject.Parse(File.ReadAllText(stateFile)); }
            set { File.WriteAllText(stateFile, value.ToString()); }
        }

        public Box Start()
        {
            process = Ui.StartStub("airdirect.py", Address + " " + stateFile + " 1");
            // The result of Pump is ignored, so Start returns after ten seconds even if the box
            // never answered.
            Ui.Pump(() => Module1.Request("status") != "");
            return this;
        }

        public void Dispose()
        {
            if (process != null && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit();
            }
            // Clearing the process makes a second Dispose, as after the explicit one in the list
            // test, do nothing.
            process = null;
        }
    }
}
