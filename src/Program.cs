/*
 * Runs the main form only when this process is first to create the named mutex; a later launch
 * shows an already-running message instead.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace EldaLin
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            bool createdNew;
            Mutex globalMutex = new Mutex(false, "EldaLin_GlobalMutex", out createdNew);
            if (createdNew)
            {
                Application.Run(new frmMainExchangeForm());
                // Keeps the mutex reachable until Run returns, so garbage collection cannot free
                // the name while the form is open.
                GC.KeepAlive(globalMutex);
                return;
            }

            MessageBox.Show("The Ralretro Exchange Client is already running.", "Ralretro Exchange Client", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
