using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NetworkTrayTool.Classes.Interfaces;
using NetworkTrayTool.Classes.Mappings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NetworkTrayTool.Tests
{
    /// <summary>
    /// A fresh copy of the sample WMI store and an empty HKLM network registry for each test; the
    /// netsh stand-in lies beside the tests, on PATH.
    /// </summary>
    public class Sandbox : IDisposable
    {
        static readonly string Bin = Path.GetDirectoryName(typeof(Sandbox).Assembly.Location);

        public Sandbox()
        {
            StorePath = Path.Combine(Path.GetTempPath(), "wmi-" + Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(Path.Combine(Bin, "SampleStore.xml"), StorePath);
            Environment.SetEnvironmentVariable("WMI_STANDIN_STORE", StorePath);
            string path = Environment.GetEnvironmentVariable("PATH");
            if (!path.StartsWith(Bin)) Environment.SetEnvironmentVariable("PATH", Bin + Path.PathSeparator + path);
            Registry.LocalMachine.DeleteSubKeyTree("SYSTEM", false);
        }

        public string StorePath { get; private set; }

        public string Store
        {
            get { return File.ReadAllText(StorePath); }
        }

        public static IConnection Connection(string name)
        {
            return Manager().Connections.Single(m => m.Name == name);
        }

        /// <summary>
        /// A manager on the WinForms context that Main's form has installed when Main creates one;
        /// the test runner's own context would wait for the manager's operation to complete.
        /// </summary>
        public static ConnectionManager Manager()
        {
            if (!(System.Threading.SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            return new ConnectionManager();
        }

        public virtual void Dispose()
        {
            File.Delete(StorePath);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        /// <summary>
        /// Acts on the first shown form of type T once the modal loop that shows it runs: on its
        /// second sighting, since the form is already visible while ShowDialog sets up.
        /// </summary>
        public static void WhenShown<T>(Action<T> action, Func<T, bool> match = null) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            T seen = null;
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (match == null || match(f)));
                if (form == null || form != seen)
                {
                    seen = form;
                    return;
                }
                timer.Stop();
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        /// <summary>Closes the next message box and hands back its caption.</summary>
        public static Func<string> CloseMessageBox()
        {
            string caption = null;
            WhenShown<Form>(f =>
            {
                caption = f.Text;
                f.DialogResult = DialogResult.OK;
            }, f => f.GetType().Name == "MessageBoxForm");
            return () => caption;
        }

        /// <summary>Pumps the UI thread until the condition holds or the time is up.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return condition();
        }
    }
}
