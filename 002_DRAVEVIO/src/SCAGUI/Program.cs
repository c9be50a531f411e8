using System;
using System.Windows.Forms;

namespace SCAGUI
{
    static class Program
    {
        /// <summary>
        /// A file path given as the first argument is opened and analyzed once the window shows.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args.Length > 0 ? args[0] : null));
        }
    }
}
