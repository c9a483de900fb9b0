using System;
using System.Windows.Forms;

namespace PIPP_Application
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. File names given on the command line are
        /// added to the source files by Form1_Load.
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
