using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The application's main form: shows the logon texts from the settings file and hands the
    /// typed passcode to Form_main, whose constructor decides the access level.
    /// </summary>
    public partial class FrmLogon : Form
    {
        /// <summary>
        /// Loads the settings beside the exe, then the user copy; a user copy written for another
        /// ini file version is deleted so the install settings apply. An argument containing
        /// "debug" turns on debug, one containing "COM" or "com" is taken whole as the port name.
        /// </summary>
        public FrmLogon(string[] s_logon)
        {
            InitializeComponent();

            load_save_settings_and_parameters ll = new load_save_settings_and_parameters();
            ll.load_data_settings(true);
            string install_ini_version = Globals.ini_file_version;
            ll.load_data_settings();
            if (Globals.ini_file_version != install_ini_version)
            {
                ll.delete_user_ini_inifile();
                ll.load_data_settings(true);
            }

            foreach (string param in s_logon)
            {
                if (param.Contains("debug")) Globals.debug = true;
                if (param.Contains("COM") || param.Contains("com"))
                {
                    // Form_main reads the port from the user settings, so the choice is saved there.
                    Globals.port_name = string.Copy(param);
                    ll.save_data_settings();
                }
            }

            string exe_dir = Path.GetDirectoryName(Application.ExecutablePath);
            Icon = Icon.ExtractAssociatedIcon(Path.Combine(exe_dir, Globals.Logon_icon_name));
            pictureBox_logon.Load(Path.Combine(exe_dir, Globals.Logon_picture_file_name));

            Text = Globals.Form_logon_name;
            label_company.Text = Globals.Logon_company_name;
            label_product.Text = Globals.Product_name;
            label_version.Text = Globals.Logon_version_text + " " + Globals.file_version;
            label_passcode.Text = Globals.Logon_passcode_text;
            label_warning.Text = Globals.Logon_warning_text;
            button_OK.Text = Globals.Logon_OK_button_text;
            button_cancel.Text = Globals.Logon_cancel_button_text;
        }

        /// <summary>
        /// This form stays hidden while Form_main runs, because closing it ends the program.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            Hide();
            using (Form_main main = new Form_main(Icon, textBox_passcode.Text))
            {
                main.ShowDialog();
            }
            Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
