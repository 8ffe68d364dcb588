/*
 * Starts the tray application. Visual styles are enabled before any window exists, and MainForm
 * then runs the message loop until Application.Exit.
 */
using System;
using System.Windows.Forms;


namespace Cyteno.EmarooGlobalHotkey
{
    static class Program
    {
        #region Methods

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        #endregion
    }
}
