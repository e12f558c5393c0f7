using System;
using System.Windows.Forms;

namespace App.Forms
{
    static class Program
    {
        /// <summary>
        /// Creates the main window with the command-line arguments and runs it until
        /// ShutdownApplication exits the message loop.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args));
        }
    }
}
