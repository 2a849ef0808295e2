using System;
using System.Windows.Forms;

namespace MitaVel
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
            // Runs Form1 as the main window; closing it ends the application.
            Application.Run(new Form1());
        }
    }
}
