using System;
using System.Windows.Forms;

namespace R_HH_M3O_LEG42_USB_SDK.NET_DEMO
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            // Runs the form on this MTA thread until the window closes.
            Application.Run(new Main());
        }
    }
}
