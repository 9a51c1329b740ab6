/*
 * Holds the program's shared settings as static fields and stores a few of them in an XML file.
 * Creating a save_data writes the port name, hex file names and paths, carrier delay and log flag
 * under the user's AppData folder. Creating a load_data reads that file back, or a copy beside the
 * executable, into the same fields. Both classes do all their work in their constructors, so
 * constructing one is the whole call, and both set settings_path to the file they used.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace WindowsFormsApplication1
{
    partial class Globals
    {
    // Configure to use COM1 at 1200,o, 8, 1
        public static System.IO.Ports.SerialPort comPort = new System.IO.Ports.SerialPort("Com1", 1200, System.IO.Ports.Parity.Odd, 8, System.IO.Ports.StopBits.One);

        // default and saved settings parameters
        public static string common_path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\";
        public static string hex_file_name = "17.04.2013.dBi_Hart_Firmware_0.0.6.hex";
        /// <summary>
        /// Static initializers run top to bottom, so common_path must stay above the fields built
        /// from it; if it were moved below, they would be formed while it is still null.
        /// </summary>
        public static string hex_file_name_path = common_path;
        /// <summary>
        /// Computed once at start-up; later changes to hex_file_name or common_path do not update
        /// it, and only load_data replaces it.
        /// </summary>
        public static string hex_file_name_full_path = common_path + "dBi Hex\\" + hex_file_name;
        /// <summary>
        /// This is a bare file name until save_data or load_data replaces it with a full path.
        /// </summary>
        public static string settings_path = "Pellefen Re-programmer.xml";

        // default and saved setup parameters
        public static int carrier_on_delay = 50;
        public static Boolean view_log = false;
        public static Boolean debug = false;
        
        // ini file parameters
        public static string ini_file_version = "";
        public static string port_name = "";
        /// <summary>
        /// The loader in load_save_settings_and_parameters writes exactly 2, 2 and 3 bytes into
        /// these arrays by index, so shorter arrays would throw.
        /// </summary>
        public static byte[] Device_type = new byte[2];
        public static byte[] Manufacters_ID = new byte[2];
        public static byte[] Device_id = new byte[3];
        public static int Device_id_lng = 0;
        public static byte Device_polling_address = 0;
        public static short distributor = 0;
        public static int date_format = 0;
        public static string load_parameter_file_path = "";
        public static string load_parameter_file_name = "";
        public static int firmware_version = 0;
        public static string language = "English";
        public static string load_trace_file_path = "";
        public static string load_trace_file_name = "";
        public static string Record_playback_path = "";
        public static string Record_playback_file_name = "";
        public static string Ref_file_name = "";

        // Logon parameters
        public static string Form_icon_name = "dBi Hart PC.ico";
        public static string Taskbar_icon_name = "dBi Hart PC.ico";
        public static string Logon_icon_name = "dBi Hart PC.ico";
        public static string Logon_company_name = "PELLEFEN";
        public static string Product_name = "PELLEFEN Re_programmer";
        public static string Form_logon_name = "";
        public static string Logon_version_text = "";
        public static string Logon_passcode_text = "";
        public static string Logon_warning_text = "";
        public static string Logon_picture_file_name = "";
        /// <summary>
        /// Both XML loaders read this as Start_delay, but save_data does not write it.
        /// </summary>
        public static int start_delay = 1;
    }
    class save_data
    {
        /// <summary>
        /// Any failure, such as being unable to create the folder or the file, is shown in a
        /// message box and is not rethrown.
        /// </summary>
        public save_data()
        {
            try
            {
                string app_data_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                string file_name;

                // The leading backslash separates this name from the folder when the two are
                // joined below, giving AppData\Pellefen\HartPC\Pellefen Re-programmer.xml.
                file_name = "\\Pellefen Re-programmer.xml";
                string file_name_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                
                // Creates the Pellefen\HartPC folder under AppData if needed, so the writer below
                // can create its file there.
                string dir_name = app_data_path + "\\Pellefen";
                System.IO.DirectoryInfo getdir = new System.IO.DirectoryInfo(dir_name);
                if (!getdir.Exists)
                {
                    getdir.Create();
                }

                string sub_dir_name = dir_name + "\\HartPC";
                System.IO.DirectoryInfo getsubdir = new System.IO.DirectoryInfo(sub_dir_name);
                if (!getsubdir.Exists)
                {
                    getsubdir.Create();
                }

                Globals.settings_path = sub_dir_name + file_name;

                // A null encoding makes the writer use UTF-8, and disposing it at the end of the
                // block flushes and closes the file, replacing any earlier copy.
                using (System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(Globals.settings_path, null))
                {
                    // Use automatic indentation for readability
                    xmlWriter.Formatting = System.Xml.Formatting.Indented;

                    // Write the root element
                    xmlWriter.WriteStartElement("Settings");

                    xmlWriter.WriteElementString("Port", Globals.comPort.PortName);
                    xmlWriter.WriteElementString("Hex_File_name", Globals.hex_file_name);
                    xmlWriter.WriteElementString("Hex_File_path", Globals.hex_file_name_path);
                    xmlWriter.WriteElementString("Hex_File_name_full_path", Globals.hex_file_name_full_path);
                    xmlWriter.WriteElementString("Carrier_on_delay", Globals.carrier_on_delay.ToString());
                    // ToString writes "True" or "False", which Boolean.Parse in load_data accepts.
                    xmlWriter.WriteElementString("View_log", Globals.view_log.ToString());
                    xmlWriter.WriteEndElement();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Save data Error:" + ex.Message);
            }
        }
    }

    class load_data
    {
        public load_data()
        {
            string readText;
            readText = "ff";
            string[] tokens = new string[4];
            string app_data_path = "";
            
            app_data_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Pellefen\\HartPC\\Pellefen Re-programmer.xml";

            // The AppData copy is checked first, then the file beside the executable; if neither
            // exists, the defaults in the else branch apply.
            if (!System.IO.File.Exists(app_data_path))
            {
                Globals.settings_path = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\Pellefen Re-programmer.xml";
            }
            else
            {
                Globals.settings_path = app_data_path;
            }
            if (System.IO.File.Exists(Globals.settings_path))
            {
                
                System.Xml.XmlReader xmlTextReader = System.Xml.XmlReader.Create(Globals.settings_path);
                // readText holds the name of the last element opened, and the next Text node is
                // taken as its value. Example: Port containing COM3 sets readText to "Port" and
                // then PortName to "COM3". Indentation arrives as Whitespace nodes and is not
                // matched. An empty element gives no Text node, so its field keeps its value.
                while (xmlTextReader.Read())
                {
                    switch (xmlTextReader.NodeType)
                    {
                        case System.Xml.XmlNodeType.Element:             // Node Element
                            readText = xmlTextReader.Name;
                            break;
                        case System.Xml.XmlNodeType.Text:
                            switch (readText)
                            {
                                case "Port":
                                    Globals.comPort.PortName = xmlTextReader.Value;
                                    break;
                                case "Hex_File_name":
                                    Globals.hex_file_name = xmlTextReader.Value;
                                    break;
                                case "Hex_File_path":
                                    Globals.hex_file_name_path = xmlTextReader.Value;
                                    break;
                                case "Hex_File_name_full_path":
                                    Globals.hex_file_name_full_path = xmlTextReader.Value;
                                    break;
                                case "Carrier_on_delay":
                                    // There is no catch in this constructor, so text that
                                    // int.Parse or Boolean.Parse rejects, such as "abc", throws
                                    // out to the caller. Fields read before it stay changed.
                                    Globals.carrier_on_delay = int.Parse(xmlTextReader.Value);
                                    break;
                                case "View_log":
                                    Globals.view_log = Boolean.Parse(xmlTextReader.Value);
                                    break;
                                case "Start_delay":
                                    Globals.start_delay = int.Parse(xmlTextReader.Value);
                                    break;

                            }
                            break;
                        case System.Xml.XmlNodeType.EndElement:
                            break;
                    }
                }
                xmlTextReader.Close();

            }
            else
            {
                Globals.comPort.PortName = "COM1";
                Globals.carrier_on_delay = 50;
                // This default joins the hex file name directly to the executable folder, unlike
                // the initializer, which puts the file under a dBi Hex folder.
                Globals.hex_file_name_full_path = Globals.common_path + Globals.hex_file_name;
            }
        }
    }
}
