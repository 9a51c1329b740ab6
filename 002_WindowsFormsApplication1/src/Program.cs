/*
 * Runs the logon form with the command-line arguments in the application message loop. Any
 * exception escaping that loop is shown in a message box before the application exits.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        /// 
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                Application.Run(new FrmLogon(args));
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Program Error: " + ex.Message);
            }

            Application.Exit();
        }
    }
}
