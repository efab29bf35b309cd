using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dbasic;
using Dbasic.EnhancedControls;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Thermo.Tests
{
    /// <summary>
    /// Starts the program through its own Main on a thread of its own, as a user starts it, and
    /// acts on its controls on that thread: taps, list choices, text, and the boxes it shows.
    /// </summary>
    public sealed class App : IDisposable
    {
        public static readonly string Ini = Path.Combine(Path.GetDirectoryName(typeof(b4p).Assembly.Location), "LastMetrics.ini");
        public readonly b4p B;
        private readonly Thread thread;
        private IAsyncResult tap;

        /// <summary>Starts the program; with no settings file unless keepSettings.</summary>
        public App(bool keepSettings = false)
        {
            if (!keepSettings) File.Delete(Ini);
            MethodInfo main = typeof(b4p).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            thread = new Thread(() => main.Invoke(null, new object[] { new string[0] }));
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Form form = Wait(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is CEnhancedForm && f.IsHandleCreated));
            B = (b4p)form.Invoke(new Func<object>(() => Thread.GetData(Thread.GetNamedDataSlot("b4p"))));
            Wait(() => B.mainForm != null && Ui(() => B.mainForm.Visible));
        }

        public static T Wait<T>(Func<T> probe)
        {
            for (int i = 0; i < 300; i++)
            {
                try
                {
                    T value = probe();
                    if (value != null && !value.Equals(false)) return value;
                }
                catch (InvalidOperationException) { }
                Thread.Sleep(50);
            }
            throw new TimeoutException("the program did not get there");
        }

        public T Ui<T>(Func<T> f) { return (T)B.mainForm.Invoke(f); }

        public void Do(Action a) { B.mainForm.Invoke(a); }

        public T Get<T>(string name) { return (T)B.htControls[name]; }

        public string Text(string name) { return Ui(() => Get<Control>(name).Text); }

        public void SetText(string name, string text) { Do(() => Get<Control>(name).Text = text); }

        public void Choose(string combo, int index) { Do(() => Get<ComboBox>(combo).SelectedIndex = index); }

        /// <summary>Taps a menu item, a key, or a field (which then gets the focus).</summary>
        public void Tap(string name) { Do(Action(name)); }

        private Action Action(string name)
        {
            object control = B.htControls[name];
            if (control is MenuItem) return ((MenuItem)control).PerformClick;
            if (control is TextBox) return () => Raise(control, "OnGotFocus");
            return () => Raise(control, "OnClick");
        }

        private static void Raise(object control, string method)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Taps and waits for the message box that the tap brings up.</summary>
        public Form TapForBox(string name)
        {
            tap = B.mainForm.BeginInvoke(Action(name));
            return Wait(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is CEnhancedForm) && f.Visible));
        }

        /// <summary>The message a box shows.</summary>
        public static string Message(Form box)
        {
            return box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).FirstOrDefault(s => s != null && s != box.Text);
        }

        /// <summary>Answers the box, and waits for the tap that brought it up to finish.</summary>
        public void Answer(Form box, DialogResult result)
        {
            box.Invoke(new Action(() => box.DialogResult = result));
            tap.AsyncWaitHandle.WaitOne(10000);
        }

        /// <summary>Closes the main window, as the user does; true when the program then ended.</summary>
        public bool Close()
        {
            try
            {
                if (thread.IsAlive) B.mainForm.BeginInvoke(new Action(B.mainForm.Close));
            }
            catch (InvalidOperationException) { }
            return Ended();
        }

        public bool Ended() { return thread.Join(10000); }

        public void Dispose()
        {
            Close();
        }
    }
}
