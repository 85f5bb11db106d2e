/*
 * Starts the application: sets rendering defaults, configures logging, then runs the main form
 * until it closes.
 */
namespace LabelMaker
{
    using System;
    using System.Windows.Forms;
    using Duoserve.Framework.Diagnostics;
    using Duoserve.Framework.GlobalConfiguration;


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
            // Set before any form runs, so errors logged anywhere use it.
            Logger.GlobalConfiguration = Globals.Gl.GetConfiguration();
            Application.Run(new frmMain());
        }
    }
}
