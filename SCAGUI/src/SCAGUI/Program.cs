using System;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("SCA.Tests")]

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
            var form = new MainForm(args.Length > 0 ? args[0] : null);
            // An exception in an event handler or in painting is listed in the progress area and
            // the window stays usable.
            Application.ThreadException += (s, e) => form.addMessage("Error: " + e.Exception.GetType().Name + ": " + e.Exception.Message);
            Application.Run(form);
        }
    }
}
