using System;
using System.Windows.Forms;

namespace DcnApiDemonstrator
{
    /// <summary>
    /// The program's entry point.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Opens the main form and runs the message loop until it closes.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ApiDemonstratorMainForm());
        }
    }
}
