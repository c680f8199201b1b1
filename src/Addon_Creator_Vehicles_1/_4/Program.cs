using System;
using System.Windows.Forms;

namespace Addon_Creator_Vehicles_1._4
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
            // Both calls must come before any form is created; otherwise
            // SetCompatibleTextRenderingDefault throws.
            Application.SetCompatibleTextRenderingDefault(false);
            // Form1 is in a different namespace from Program.
            Application.Run(new Addon_Creator_Vehicles.Form1());
        }
    }
}
