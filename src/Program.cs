using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace NetworkTrayTool
{
    static class Program
    {
        /// <summary>
        /// Held while this copy runs, so that a second copy does not start.
        /// </summary>
        static Mutex mutex;

        /// <summary>
        /// Starts in the tray; the argument "show", which Main.RunAs passes, shows the window at
        /// once.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (!TakeMutex())
                return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            NetworkTrayTool.Main main = new NetworkTrayTool.Main();
            if (args.Contains("show"))
                main.ToggleAppVisibility();
            Application.Run();
        }

        /// <summary>
        /// Takes the mutex; false when another copy holds it.
        /// </summary>
        public static bool TakeMutex()
        {
            bool createdNew;
            mutex = new Mutex(true, "NetworkTrayTool", out createdNew);
            return createdNew;
        }

        /// <summary>
        /// Releases the mutex, so that the copy that RunAs starts can take it.
        /// </summary>
        public static void CloseMutex()
        {
            if (mutex != null)
            {
                mutex.ReleaseMutex();
                mutex.Close();
                mutex = null;
            }
        }
    }
}
