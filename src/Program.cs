using System;
using System.IO;
using System.Windows.Forms;

namespace DockSample
{
    static class Program
    {
        /// <summary>
        /// Start RibbonVu. The first argument, if any, is the folder (or zip file) to show.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(args.Length > 0 ? Path.GetFullPath(args[0]) : null));
        }
    }
}
