using System;
using System.Windows.Forms;

namespace ParallComp_1
{
    /// <summary>
    /// Entry point. The UI thread must be STA for Windows Forms.
    /// </summary>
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
            Application.Run(new Form1());
        }
    }
}
