/*
 * Starts the Windows Forms application with visual styles and GDI+ text rendering turned off, then
 * runs MainForm until it closes.
 */
using System;
using System.Windows.Forms;

namespace MetaTxt
{
    internal static class Program
    {
        /// <summary>
        /// A program belépési pontja.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
