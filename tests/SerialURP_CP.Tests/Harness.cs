/*
 * Gives the tests a running MainForm and a way to reach it from the test thread. One background
 * STA thread, started once, runs a message loop that owns a marshalling control. Calls from the
 * test thread go through Ui, which invokes them on that thread and waits for the result. Fields
 * and protected handlers of the form are reached by reflection, so clicks and key presses raise
 * the same events a user's would. Each Program sets the process-wide current directory, so the
 * tests in this assembly run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Samples.SerialTest;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialURP_CP.Tests
{
    /// <summary>
    /// Runs MainForm on one STA thread with a message loop, as Application.Run would, in a working
    /// folder of its own. Closing the window would end the process (sair), so a test ends by
    /// stopping the form's timers and disposing it instead.
    /// </summary>
    public sealed class Program : IDisposable
    {
        /// <summary>
        /// Created once, the first time the class is used. Every Ui call is invoked on the thread
        /// that owns this control's handle.
        /// </summary>
        static readonly Control marshal = StartUiThread();

        static Control StartUiThread()
        {
            Control control = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                control = new Control();
                // The handle is made on the new thread before the event is set, because Invoke
                // needs a handle to know which thread to run on.
                control.CreateControl();
                ready.Set();
                // Run with no form keeps the message loop going for the life of the process.
                // IsBackground lets the process end without stopping the loop.
                Application.Run();
            });
            // Windows Forms expects its UI thread to be STA.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public readonly MainForm Form;
        public readonly string Folder;

        public Program(string folder = null)
        {
            Folder = folder ?? NewFolder();
            // The current directory is shared by the whole process, which is why the assembly
            // attribute turns off parallel tests.
            Environment.CurrentDirectory = Folder;
            // The form is built and shown on the UI thread, where its timers and handlers then
            // run.
            Form = Ui(() => { var form = new MainForm(); form.Show(); return form; });
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "serialurp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Invoke blocks the test thread until the delegate has finished on the UI thread, then
        /// returns its value.
        /// </summary>
        public static T Ui<T>(Func<T> action) { return (T)marshal.Invoke(action); }
        public static void Ui(Action action) { marshal.Invoke(action); }

        public T Get<T>(string name)
        {
            // The field is looked up by name, public or not. A wrong name makes GetField return
            // null, and the call then throws.
            return Ui(() => (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form));
        }

        public void Call(string method, params object[] args)
        {
            Ui(() => typeof(MainForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args));
        }

        /// <summary>The tab page shown, by name; setting it shows that page.</summary>
        public string Tab
        {
            get { return Ui(() => Get<TabControl>("tabControl_URPE_6104_7104").SelectedTab.Name); }
            // The page is found by its field name, not by its caption.
            set { Ui(() => Get<TabControl>("tabControl_URPE_6104_7104").SelectedTab = Get<TabPage>(value)); }
        }

        public string Text(string control) { return Ui(() => Get<Control>(control).Text); }
        /// <summary>Clicks a button or check box that the user can reach.</summary>
        public void Click(string control)
        {
            Ui(() =>
            {
                var target = Get<Control>(control);
                // Fails the test rather than clicking a control a user could not reach.
                Assert.True(target.Enabled && target.Visible, control + " cannot be clicked");
                // Calls the protected OnClick, which raises Click as a real click would.
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { EventArgs.Empty });
            });
        }

        public static object Resource(string name)
        {
            return new System.Resources.ResourceManager("SerialURP_CP.Properties.Resources", typeof(MainForm).Assembly).GetObject(name);
        }

        /// <summary>Types the text into a box and presses Enter (key down, key press, key up), as a user does.</summary>
        public void Enter(string box, string text)
        {
            Ui(() =>
            {
                var control = Get<Control>(box);
                // Text is set first, so the key handlers see the typed value when the Enter keys
                // arrive.
                control.Text = text;
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(Control).GetMethod("OnKeyDown", flags).Invoke(control, new object[] { new KeyEventArgs(Keys.Enter) });
                typeof(Control).GetMethod("OnKeyPress", flags).Invoke(control, new object[] { new KeyPressEventArgs('\r') });
                typeof(Control).GetMethod("OnKeyUp", flags).Invoke(control, new object[] { new KeyEventArgs(Keys.Enter) });
            });
        }

        /// <summary>
        /// Types the text and raises TypeValidationCompleted through the delegate the control
        /// holds, since Mono's MaskedTextBox never raises it.
        /// </summary>
        public void Validate(string box, string text)
        {
            Ui(() =>
            {
                var control = Get<MaskedTextBox>(box);
                control.Text = text;
                // If no handler is attached, events[key] gives null and the Invoke below throws.
                object key = typeof(MaskedTextBox).GetField("TypeValidationCompletedEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                var events = (System.ComponentModel.EventHandlerList)typeof(System.ComponentModel.Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
                ((TypeValidationEventHandler)events[key]).Invoke(control, new TypeValidationEventArgs(typeof(decimal), true, text, ""));
            });
        }

        /// <summary>
        /// Clicks the control, and when its file dialog opens, types the path into the dialog's
        /// file name box and presses Open or Save.
        /// </summary>
        public void ClickAndChooseFile(string control, string path)
        {
            // The timer is made on the UI thread, so its ticks run there, including inside a
            // dialog's message loop while that dialog is open.
            var timer = Ui(() => new System.Windows.Forms.Timer { Interval = 100 });
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == "DialogForm");
                if (dialog == null)
                    return;
                // The timer is stopped before the dialog is filled in, so a later tick cannot act
                // on the same dialog again.
                timer.Stop();
                // Keeps combo boxes of exactly the ComboBox type and drops the one showing the
                // .rcf filter. Single fails the test unless exactly one name box is left.
                var names = dialog.Controls.OfType<ComboBox>().Where(box => box.GetType() == typeof(ComboBox) && !box.Text.Contains("(*.rcf)")).ToList();
                names.Single().Text = path;
                // The button is matched by its English caption.
                dialog.Controls.OfType<Button>().Single(button => button.Text == "Open" || button.Text == "Save").PerformClick();
            };
            Ui(() => timer.Start());
            Click(control);
            // The timer is disposed even when no dialog appeared, so none is left ticking.
            Ui(() => timer.Dispose());
        }

        public string Message { get { return Text("textBox_mensagens"); } }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                // The condition runs on the UI thread so it can read controls. One last check
                // after the deadline catches a change made during the final sleep.
                if (Ui(condition))
                    return true;
                Thread.Sleep(50);
            }
            return Ui(condition);
        }

        public void AcceptTerms() { Click("button_aceito_6104"); }

        public void Dispose()
        {
            Ui(() =>
            {
                foreach (var timer in new[] { "timer1", "timerMain", "timer_watch_dog" })
                    Get<System.Windows.Forms.Timer>(timer).Enabled = false;
                var modbus = Get<Serial_modbus>("modbus");
                if (modbus != null)
                    modbus.Close();
                Form.Hide();
                Form.Dispose();
            });
        }
    }
}
