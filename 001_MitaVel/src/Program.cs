using System;
using System.Windows.Forms;

namespace MitaVel
{
    /// <summary>
    /// Entry point; the single-threaded apartment attribute on Main is what Windows Forms and its
    /// COM-based controls expect.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before any window is created, so they stay ahead of
            // Application.Run.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
