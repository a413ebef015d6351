using System;
using System.Windows.Forms;
using Belleria.Ui;

namespace VELRILOR
{
    static class Program
    {
        /// <summary>
        /// Opens the wizard with the PDF named as the first argument, if any.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain(args.Length > 0 ? args[0] : ""));
        }
    }
}
