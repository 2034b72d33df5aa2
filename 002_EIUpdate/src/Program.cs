/*
 * Shows a notice and kills each running e-iktat process, including its Visual Studio host process,
 * then starts the main window.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;

namespace EIUpdate
{
    static class Program
    {
        /// <summary>
        /// Az alkalmazás belépési pontja.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Process[] processes = Process.GetProcessesByName("e-iktat").Concat(Process.GetProcessesByName("e-iktat.vshost")).ToArray();

            foreach (Process iRunningProcesses in processes)
            {
                if(iRunningProcesses.ProcessName == "e-iktat" || iRunningProcesses.ProcessName == "e-iktat.vshost"   )
                {
                    MessageBox.Show("Kiléptetem az E-Iktató programot!");
                    // Kill returns without waiting for exit, so the process may still be ending
                    // when the form opens.
                    iRunningProcesses.Kill();
                 }

            }
           
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
