using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{

    static class Program
    {
        /// <summary>
        /// The main entry point for the re-programmer. The arguments are "<port> [debug]", as the
        /// PC tool's Re-Program menu passes them; Form1 reads them.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args));
        }
    }
}
