using System;
using System.Windows.Forms;

namespace VelmeRix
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
            // Must run before any window is created, so it comes before frmMAIN is built.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMAIN());
        }
    }
}
