using System;
using System.Windows.Forms;

namespace TalsaRen
{
    static class Program
    {
        public const string PROD = "emlResender";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new emlResender.Form1());
        }
    }
}
