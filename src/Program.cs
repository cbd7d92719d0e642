using System;
using System.Windows.Forms;

namespace BraviVan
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
            // Form1 is the main window, and the application exits when it closes.
            Application.Run(new Form1());
        }
    }
}
