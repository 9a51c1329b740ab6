/*
 * Reads a second settings file, Hart X PC.xml, into the static fields of Globals: device identity
 * bytes, polling address, file paths, language and logon text. The AppData copy is used unless it
 * is missing or the caller asks for the installed copy beside the executable. Values are matched
 * to elements by remembering the last element name, and elements with other names are ignored. Any
 * exception is shown in a message box, and fields read before it stay changed.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    class load_save_settings_and_parameters
    {
        /// <summary>
        /// A field, so it keeps the path of the last file tried after the call returns.
        /// </summary>
        string app_data_path = "";
        public load_save_settings_and_parameters()
        { }
        public string load_data_settings(Boolean get_install_ini_file=false)
        {
            string readText;
            readText = "ff";
            string[] tokens = new string[4];
            string return_result = "";
             try
             {
                app_data_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\Pellefen\\HartPC\\Hart X PC.xml";

                // The non-short-circuit | still runs File.Exists when get_install_ini_file is
                // true. Either a missing AppData file or a true argument switches to the copy in
                // the executable's folder.
                if (!System.IO.File.Exists(app_data_path) | get_install_ini_file)
                {
                    string start_path = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                 
                    app_data_path = start_path + "\\Hart X PC.xml";
                }

                if (System.IO.File.Exists(app_data_path))
                {
                    System.Xml.XmlReader xmlTextReader = System.Xml.XmlReader.Create(app_data_path);
                    // Element nodes set readText and the Text node that follows supplies the
                    // value, so an element with no text leaves its Globals field unchanged.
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
                                    case "Ini_file_version":
                                        Globals.ini_file_version = xmlTextReader.Value;
                                        break;
                                    case "Port":
                                        Globals.port_name = (xmlTextReader.Value);
                                        break;
                                    case "Device_Type":
                                        // The value is space-separated hex with empty entries
                                        // dropped, so "E0  1F" gives 0xE0 and 0x1F. Fewer than two
                                        // tokens throws IndexOutOfRangeException, which the catch
                                        // below reports; extra tokens are ignored.
                                        tokens = xmlTextReader.Value.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                        Globals.Device_type[0] = Convert.ToByte(tokens[0], 16); Globals.Device_type[1] = Convert.ToByte(tokens[1], 16);
                                        break;
                                    case "Device_ID":
                                        // Same format with three hex bytes: "0A 1B 2C" gives 0x0A,
                                        // 0x1B and 0x2C.
                                        tokens = xmlTextReader.Value.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                        Globals.Device_id[0] = Convert.ToByte(tokens[0], 16);
                                        Globals.Device_id[1] = Convert.ToByte(tokens[1], 16);
                                        Globals.Device_id[2] = Convert.ToByte(tokens[2], 16);
                                        break;
                                    case "Manufacterers_ID0":
                                        // Parsed as decimal, not hex: "38" becomes 38, and a value
                                        // above 255 throws OverflowException.
                                        Globals.Manufacters_ID[0] = Convert.ToByte((xmlTextReader.Value));
                                        break;
                                    case "Manufacterers_ID1":
                                        Globals.Manufacters_ID[1] = Convert.ToByte((xmlTextReader.Value));
                                        break;
                                    case "Poll_address":
                                        // A decimal byte, 0 to 255.
                                        Globals.Device_polling_address = Convert.ToByte((xmlTextReader.Value));
                                        break;
                                   case "Distributor":
                                        // A decimal 16-bit value, -32768 to 32767.
                                        Globals.distributor = (Convert.ToInt16((xmlTextReader.Value)));
                                        break;
                                   case "Date_format":
                                        // Converted as a 16-bit value and then widened, so text
                                        // outside the short range throws even though the field is
                                        // an int.
                                        Globals.date_format = (Convert.ToInt16((xmlTextReader.Value)));
                                        break;
                                   case "Load_Save_parameter_file_path":
                                        Globals.load_parameter_file_path = (xmlTextReader.Value);
                                        break;
                                    case "Load_Save_parameter_file_name":
                                        Globals.load_parameter_file_name = (xmlTextReader.Value);
                                        break;
                                    case "Language":
                                        Globals.language = (xmlTextReader.Value);
                                        break;
                                    case "Load_Save_trace_file_path":
                                        Globals.load_trace_file_path = (xmlTextReader.Value);
                                        break;
                                    case "Load_Save_trace_file_name":
                                        Globals.load_trace_file_name = (xmlTextReader.Value);
                                        break;
                                    case "Record_trace_path":
                                        Globals.Record_playback_path = (xmlTextReader.Value);
                                        break;
                                    case "Record_trace_file_name":
                                        Globals.Record_playback_file_name = (xmlTextReader.Value);
                                        break;
                                    case "Ref_trace_file_name":
                                        Globals.Ref_file_name = (xmlTextReader.Value);
                                        break;

                                    case "Form_icon":
                                        Globals.Form_icon_name = (xmlTextReader.Value);
                                        break;
                                    case "Taskbar_icon":
                                        Globals.Taskbar_icon_name = (xmlTextReader.Value);
                                        break;
                                    case "Logon_icon":
                                        Globals.Logon_icon_name = (xmlTextReader.Value);
                                        break;
                                    case "Logon_company_name":
                                        Globals.Logon_company_name = (xmlTextReader.Value);
                                        break;
                                    case "Product_name":
                                        Globals.Product_name = (xmlTextReader.Value);
                                        break;
                                    case "Logon_version_text":
                                        Globals.Logon_version_text = (xmlTextReader.Value);
                                        break;
                                    case "Logon_passcode_text":
                                        Globals.Logon_passcode_text = (xmlTextReader.Value);
                                        break;
                                    case "Logon_warning_text":
                                        Globals.Logon_warning_text = (xmlTextReader.Value);
                                        break;
                                    case "Logon_picture_file_name":
                                        Globals.Logon_picture_file_name = (xmlTextReader.Value);
                                        break;
                                    case "Start_delay":
                                        // int.Parse rejects empty or non-numeric text, which ends
                                        // the read through the catch below.
                                        Globals.start_delay = (int.Parse((xmlTextReader.Value)));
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
                    return_result = "File not found";
                }
                
             }
             catch (Exception ex)
             {
                 MessageBox.Show("load_data_settings Error:: " + ex.Message);
             }
             // An empty string comes back both on success and after a caught exception; only the
             // lack of both files gives "File not found".
             return return_result;            
        }
    }
}
