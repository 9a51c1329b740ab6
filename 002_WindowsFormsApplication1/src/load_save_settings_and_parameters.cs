/*
 * Reads and writes the application's settings file and its parameter files as XML, copying values
 * between those files and static fields on Globals. Settings are read from a per-user application
 * data folder named after Globals.Logon_company_name, or from a copy beside the executable if that
 * is missing or requested, and are written back only to the per-user folder. Parameter files hold
 * a parameter table followed by a float section and an int section; load_parameter_file reads them
 * and save_data_parameters writes them. Both file dialogs remember the chosen folder in
 * Globals.load_parameter_file_path and persist it at once by calling save_data_settings. Because
 * the settings path is built from the company name, and that name is itself one of the loaded
 * settings, loading can change the folder that later saves and deletes use.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    internal class load_save_settings_and_parameters
    {
        /// <summary>
        /// Holds the settings path most recently built by a method of this class. Each method
        /// overwrites it before use, so it carries nothing from one call to the next.
        /// save_data_settings sets it to the bare application data root and writes through its own
        /// local path instead.
        /// </summary>
        private string app_data_path = "";



        /// <summary>
        /// Removes the per-user settings file so that the next load_data_settings falls back to the
        /// copy beside the executable. The path comes from the current Globals.Logon_company_name,
        /// so it only matches the file that save_data_settings wrote under the same name.
        /// </summary>
        public void delete_user_ini_inifile()
        {
            app_data_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData)  + @"\" + Globals.Logon_company_name + @"\HartPC\REFLECT PC.xml";
            // The existence check makes a missing file a no-op instead of a call to File.Delete on
            // a path that may not exist.
            if (File.Exists(app_data_path))
            {
                File.Delete(app_data_path);
            }
        }

      
        /// <summary>
        /// Returns "File not found" only when neither the per-user file nor the executable-folder
        /// file exists. Every other outcome returns "", including a failed read, whose error is
        /// shown in a message box instead. Passing true skips the per-user copy and reads the one
        /// installed beside the executable.
        /// </summary>
        public string load_data_settings(bool get_install_ini_file = false)
        {
            try
            {

                // try load data from the users Appdata directory else load from the run directory 
                app_data_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\" + Globals.Logon_company_name + @"\HartPC\REFLECT PC.xml";
                string exe_dir = Path.GetDirectoryName(Application.ExecutablePath);
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
                // The file version is recorded before any file check, so it is set even when no
                // settings file is found.
                Globals.file_version = fvi.FileVersion;

                // override load of settings 
                if (!File.Exists(app_data_path) | get_install_ini_file)
                {
                    app_data_path = exe_dir + @"\REFLECT PC.xml";
                }

                // get setting file path
                if (File.Exists(app_data_path))
                {
                    // Remembers the name of the last element opened, and each text node is matched
                    // against it. The starting value matches no case and none of the indexed
                    // prefixes, so text seen before the first element is ignored.
                    string name = "ff";
                    string[] value;

                    // Streams the file node by node. Only element and text nodes change state, and
                    // end elements are skipped.
                    XmlReader reader = XmlReader.Create(app_data_path);
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element: // The node is an element, save element name
                                name = reader.Name;
                                break;
                            // Text is routed by the enclosing element's name. An element with no
                            // text produces no text node, so its Globals field keeps its earlier
                            // value.
                            case XmlNodeType.Text: //Display the text in each element, stored in Element name.
                                switch (name)
                                {
                                    case "Ini_file_version":
                                        Globals.ini_file_version = reader.Value;
                                        break;
                                   
                                    case "Port":
                                        Globals.port_name = reader.Value;
                                        break;

                                    case "Device_Type":
                                        // Expects hex byte pairs separated by spaces, the form
                                        // save_data_settings writes, e.g. "0A 1F" gives
                                        // Device_type {0x0A, 0x1F}. Fewer than two tokens throws,
                                        // which the catch below turns into a message and ends the
                                        // load there.
                                        value = reader.Value.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                        Globals.Device_type[0] = Convert.ToByte(value[0], 16);
                                        Globals.Device_type[1] = Convert.ToByte(value[1], 16);
                                        break;

                                    case "Device_ID":
                                        // Same format with three tokens, e.g. "01 02 FF" gives
                                        // {0x01, 0x02, 0xFF}. Globals.Device_id must already hold
                                        // at least three bytes.
                                        value = reader.Value.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                                        Globals.Device_id[0] = Convert.ToByte(value[0], 16);
                                        Globals.Device_id[1] = Convert.ToByte(value[1], 16);
                                        Globals.Device_id[2] = Convert.ToByte(value[2], 16);
                                        break;

                                    case "Manufacterers_ID0":
                                        // Unlike the device fields, these are decimal text, e.g.
                                        // "26" gives 26, and must lie in 0–255. This matches the
                                        // plain ToString used when saving.
                                        Globals.Manufacters_ID[0] = Convert.ToByte(reader.Value);
                                        break;

                                    case "Manufacterers_ID1":
                                        Globals.Manufacters_ID[1] = Convert.ToByte(reader.Value);
                                        break;

                                    case "Poll_address":
                                        Globals.Device_polling_address = Convert.ToByte(reader.Value);
                                        break;

                                    case "Distributor":
                                        // Parsed as a 16-bit integer, so text outside -32768 to
                                        // 32767 throws and ends the load.
                                        Globals.distributor = Convert.ToInt16(reader.Value);
                                        break;

                                    case "Date_format":
                                        Globals.date_format = Convert.ToInt16(reader.Value);
                                        break;

                                    case "Load_Save_parameter_file_path":
                                        Globals.load_parameter_file_path = reader.Value;
                                        break;

                                    case "Load_Save_parameter_file_name":
                                        Globals.load_parameter_file_name = reader.Value;
                                        break;

                                    case "Language":
                                        Globals.language = reader.Value;
                                        break;

                                    case "Load_Save_trace_file_path":
                                        Globals.load_trace_file_path = reader.Value;
                                        break;

                                    case "Load_Save_trace_file_name":
                                        Globals.load_trace_file_name = reader.Value;
                                        break;

                                    case "Record_trace_path":
                                        Globals.Record_playback_path  = reader.Value;
                                        break;

                                    case "Record_trace_file_name":
                                        Globals.Record_playback_file_name = reader.Value;
                                        break;

                                    case "Ref_trace_file_name":
                                        Globals.Ref_file_name = reader.Value;
                                        break;

                                    case "Form_icon":
                                        Globals.Form_icon_name = reader.Value;
                                        break;

                                    case "Taskbar_icon":
                                        Globals.Taskbar_icon_name = reader.Value;
                                        break;

                                    case "Logon_icon":
                                        Globals.Logon_icon_name = reader.Value;
                                        break;

                                    case "Logon_company_name":
                                        // Overwrites the company name that the settings path was
                                        // built from. Later saves and deletes then use the folder
                                        // of the newly loaded name.
                                        Globals.Logon_company_name = reader.Value;
                                        break;

                                    case "Product_name":
                                        Globals.Product_name = reader.Value;
                                        break;

                                    case "Logon_version_text":
                                        Globals.Logon_version_text = reader.Value;
                                        break;

                                    case "Logon_passcode_text":
                                        Globals.Logon_passcode_text = reader.Value;
                                        break;

                                    case "Logon_warning_text":
                                        Globals.Logon_warning_text = reader.Value;
                                        break;

                                    case "Logon_picture_file_name":
                                        Globals.Logon_picture_file_name = reader.Value;
                                        break;

                                    case "Logon_cancel_button_text":
                                        Globals.Logon_cancel_button_text = reader.Value;
                                        break;

                                    case "Logon_OK_button_text":
                                        Globals.Logon_OK_button_text = reader.Value;
                                        break;

                                    case "Logging_transducer_1":
                                        Globals.Logging_transducer_1 = reader.Value;
                                        break;

                                    case "Logging_transducer_2":
                                        Globals.Logging_transducer_2 = reader.Value;
                                        break;
                                    default:
                                        // Indexed elements end in a two-digit suffix, as written
                                        // with {0:00} by save_data_settings. For example
                                        // "channels_checked_07" takes the last two characters
                                        // "07", giving index 7. The index must be within the
                                        // target Globals array.
                                        if (name.Contains("channels_log_enable_"))
                                        {
                                            int str_length = name.Length;
                                            string stringPart2 = name.Substring(str_length - 2);
                                            int index = int.Parse(stringPart2);
                                            // Log-enable and checked flags are kept as the text
                                            // read. Only channels_index is converted to a number.
                                            Globals.channels_log_enabled[index] = reader.Value;
                                        }
                                        else if (name.Contains("channels_checked_"))
                                        {
                                            int str_length = name.Length;
                                            string stringPart2 = name.Substring(str_length - 2);
                                            int index = int.Parse(stringPart2);
                                            Globals.channels_checked[index] = reader.Value;
                                        }
                                        else if (name.Contains("channels_index_"))
                                        {
                                            int str_length = name.Length;
                                            string stringPart2 = name.Substring(str_length - 2);
                                            int index = int.Parse(stringPart2);
                                            // Non-numeric text throws here and aborts the
                                            // remaining load through the catch below.
                                            Globals.channels_index[index] = int.Parse(reader.Value);
                                        }
                                        else if (name.Contains("log_description_"))
                                        {
                                            int str_length = name.Length;
                                            string stringPart2 = name.Substring(str_length - 2);
                                            int index = int.Parse(stringPart2);
                                            Globals.logging_description[index] = reader.Value;
                                        }

                                        break;
                                }
                                break;
                            case XmlNodeType.EndElement: //Display the end of the element.
                                break;
                        }
                    }
                    reader.Close();
                }
                else  return "File not found";
            }

            catch (Exception ex)
            {
                // Any exception stops the read partway. Fields assigned before the failure keep
                // their new values, and the rest keep their old ones.
                MessageBox.Show("load_data_settings Error:: " + ex.Message);
            }
            return "";
        }


        // load the saved add on parameter table to ram 
        public bool load_parameter_file(string file_name_path = "", int transducer_type = 2, bool load_values = true)
        {
            // Becomes true only when the file exists and is read to the end without an exception.
            bool done_ok = false;
            // Shared by all three sections. Each record's Index element must come before its
            // fields, otherwise those fields land in the row of the previous record.
            int index = 0;

            // Row 132, column 6 of the parameter table supplies the configuration version that
            // names the default folder. If it is not an integer, TryParse leaves number at 0.
            var config_items = Globals.A_parameter_info[132, 6];
            int.TryParse(config_items, out int number);

            // if no file name given load the default parameter file
            string exe_dir = Application.ExecutablePath;
            int last_slash = Application.ExecutablePath.LastIndexOf(Path.DirectorySeparatorChar);
            // Trims the executable path at its last separator to get the folder the default
            // parameter sets sit in.
            exe_dir = exe_dir.Substring(0, last_slash);
            string select_string = "";
            // Stays the file name when transducer_type is outside 1–4.
            string file_string = "dBi6 Parameters.xml";
            if (file_name_path == "")
            {
                // Searches versioned folders downward from the configured version. Starting at 8,
                // it tries ver_8, ver_7 and ver_6, stopping at the first file that exists. Because
                // number is decremented before the test, ver_6 is the last folder tried. A start
                // of 6 or less, including 0 from a failed parse, tries that one folder only.
                do
                {
                    switch (transducer_type)
                    {
                        case 1:
                            file_string = "dBi3 Parameters.xml";
                            break;
                        case 2:
                            file_string = "dBi6 Parameters.xml";
                            break;
                        case 3:
                            file_string = "dBi10 Parameters.xml";
                            break;
                        case 4:
                            file_string = "dBi15 Parameters.xml";
                            break;
                    }
                    file_name_path = exe_dir + @"\dbi Default parameters\" + @"ver_" + number + @"\" + file_string;
                    number--;
                }
                while (!(File.Exists(file_name_path)) && (number >= 6) );
            }
            // Recorded before the existence check, so a default search that finds nothing still
            // leaves its last tried path in Globals.load_parameter_file_name.
            Globals.load_parameter_file_name = file_name_path;



            try
            {
                // Two pieces of state drive parsing: name is the last element opened, and
                // select_string is the section last entered.
                string name = "ff";

                select_string = "";
                if (File.Exists(file_name_path) == true)
                {
                    XmlReader reader = XmlReader.Create(file_name_path);
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element: // The node is an element, save element name
                                name = reader.Name;
                                // Section wrappers and their records share a name, e.g. each
                                // record inside "Floats" is also "Floats". Either one sets the
                                // section. Other element names leave select_string unchanged.
                                switch (name)
                                {
                                    case "Parameters":
                                        select_string = name;
                                        break;

                                    case "Floats":
                                        select_string = name;
                                        break;

                                    case "Integers":
                                        select_string = name;
                                        break;
                                }
                                break;
                            // Text is routed first by section and then by element. The same
                            // element name, such as Value, therefore fills the table or an array
                            // depending on the section it sits in.
                            case XmlNodeType.Text: //Display the text in each element, stored in Element name.
                                switch (select_string)
                                {
                                    case "Parameters":

                                        switch (name)
                                        {

                                            case "Index":
                                                index = int.Parse(reader.Value);
                                                break;

                                            case "Parameter":
                                                // Columns 0–5 hold the parameter definition: name,
                                                // access, units, min, max and default. They are
                                                // always loaded, whatever load_values is.
                                                Globals.A_parameter_info[index, 0] = reader.Value;
                                                break;

                                            case "Read_Write":
                                                Globals.A_parameter_info[index, 1] = reader.Value;
                                                break;

                                            case "Units":
                                                Globals.A_parameter_info[index, 2] = reader.Value;
                                                break;

                                            case "Min":
                                                Globals.A_parameter_info[index, 3] = reader.Value;
                                                break;

                                            case "Max":
                                                Globals.A_parameter_info[index, 4] = reader.Value;
                                                break;

                                            case "Default":
                                                Globals.A_parameter_info[index, 5] = reader.Value;
                                                break;

                                            case "Value":
                                                {
                                                    // With load_values false, only definitions are
                                                    // refreshed. The current value, calibration and
                                                    // display columns and both runtime arrays are left
                                                    // as they were.
                                                    if (load_values == true) Globals.A_parameter_info[index, 6] = reader.Value;
                                                    break;
                                                }

                                            case "Calibration_value":
                                                {
                                                    if (load_values == true) Globals.A_parameter_info[index, 7] = reader.Value;
                                                    break;
                                                }

                                            case "Display_value":
                                                {
                                                    if (load_values == true)
                                                    {
                                                        // force the decimal place to the current culture   
                                                        string oldseparator = Globals.g_culture.NumberFormat.CurrencyDecimalSeparator;
                                                        string newvalue = reader.Value;
                                                        newvalue = newvalue.Replace(".", oldseparator);

                                                        Globals.A_parameter_info[index, 8] = newvalue.ToString(Globals.g_culture);
                                                    }
                                                    break;
                                                }
                                        }
                                        break;

                                    case "Floats":
                                        switch (name)
                                        {
                                            case "Index":
                                                index = int.Parse(reader.Value);
                                                break;

                                            case "Value":
                                                {
                                                    // A dot is read as the current culture's decimal
                                                    // separator, as for Display_value above, so a file
                                                    // written with dot decimals loads under any culture.
                                                    if (load_values == true) Globals.runtime_float_array[index] = float.Parse(reader.Value.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                                                    break;
                                                }
                                        }
                                        break;

                                    case "Integers":
                                        switch (name)
                                        {
                                            case "Index":
                                                index = int.Parse(reader.Value);
                                                break;

                                            case "Value":
                                                // Integers need no separator handling. Text that is
                                                // not an integer throws and ends the load.
                                                if (load_values == true) Globals.runtime_int_array[index] = int.Parse(reader.Value);
                                                break;
                                        }
                                        break;
                                }                                

                                break;
                            case XmlNodeType.EndElement: //Display the end of the element.
                                break;
                        }
                    }
                    reader.Close();
                    // Set only after the whole file has been read and closed. An exception leaves
                    // the result false.
                    done_ok = true;
                }
            }
            catch (Exception ex)
            {
                // Failure is reported here and the method returns false. Rows and array slots
                // filled before the error keep their new contents.
                MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
            }

            return done_ok;
        }

        // opens a load saved parameter file and loads it to data set
        public bool load_data_parameters(bool defaults = false)
        {
            // Lets the user pick a parameter file and loads it, returning load_parameter_file's
            // result, or false if the dialog is cancelled. With defaults true the dialog opens in
            // the bundled folder for the configured version; otherwise it opens in the last folder
            // used.
            bool done_ok = false;
            OpenFileDialog ofd = new OpenFileDialog();

            // if no file name given load the default parameter file
            string exe_dir = Path.GetDirectoryName(Application.ExecutablePath);
            var config_items = Globals.A_parameter_info[132, 6];
            // Only versions 5 and 6 select their own folder. Any other value in row 132, column 6,
            // including an empty cell, falls back to ver_5.
            switch (config_items)
            {
                case "5": break;
                case "6": break;
                default:
                    config_items = "5";
                    break;
            }
            string config_val = @"ver_" + config_items;

            string exe_file_path = exe_dir + @"\dBi Default parameters\" + config_val + @"\";



            if (defaults == true)  ofd.InitialDirectory = exe_file_path; else
            {
                ofd.InitialDirectory = Globals.load_parameter_file_path;
            }
                ofd.Filter = "xml files (*.xml)|*.xml";
                ofd.FilterIndex = 2;
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // A folder is remembered only when the user browsed from the remembered
                    // location. When it differs from the stored one, the settings file is saved at
                    // once so that the next dialog opens there. Picks made from the defaults
                    // folder are not remembered.
                    if (defaults == false)
                    {
                        string get_file_path = Path.GetDirectoryName(ofd.FileName);
                        if (get_file_path != Globals.load_parameter_file_path)
                        {
                            Globals.load_parameter_file_path = get_file_path;
                            save_data_settings();
                        }
                    }

                    // A non-empty path skips the default-folder search. The transducer type is
                    // therefore irrelevant here, and values are loaded because load_values
                    // defaults to true.
                    done_ok = load_parameter_file(ofd.FileName);
                }

            return done_ok;
        }

        // saves the ram wdataset to an xml file on disk
        public void save_data_settings()
        {
            // Builds the per-user settings path from Globals.Logon_company_name and writes every
            // settings field to it.
            try
            {
                string exe_dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                string file_name = @"\REFLECT PC.xml";
                app_data_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
                exe_dir = exe_dir + @"\" + Globals.Logon_company_name;

                // create company directory if does not exist
                DirectoryInfo di = new DirectoryInfo(exe_dir);
                // The company folder and then its subfolder are created if missing, so the writer
                // below has a directory to write into.
                if (!di.Exists) {          // if not make directory
                    di.Create();
                }

                exe_dir = exe_dir + @"\HartPC";
                // create logon product directory if does not exist
                DirectoryInfo di2 = new DirectoryInfo(exe_dir);
                if (!di2.Exists)
                {          // if not make directory
                    di2.Create();
                }


                Encoding enc = Encoding.GetEncoding("UTF-8");
                // Creates or overwrites the settings file, encoded as UTF-8.
                XmlTextWriter writer = new XmlTextWriter(exe_dir + file_name, enc);
                writer.Formatting = Formatting.Indented;
                //Writes XML Processing Instruction block
                writer.WriteStartDocument();

                writer.WriteStartElement("Settings");
                // Declares the standard xsi namespace prefix on the root element. No element below
                // uses it.
                writer.WriteAttributeString(@"xmlns", @"xsi", null, @"http://www.w3.org/2001/XMLSchema-instance");

                writer.WriteElementString("Ini_file_version", Globals.ini_file_version);
                writer.WriteElementString("Port", Globals.port_name);
                // BitConverter gives "0A-1F". Replacing the dashes gives "0A 1F", the
                // space-separated hex form that load_data_settings splits and parses.
                writer.WriteElementString("Device_Type", BitConverter.ToString(Globals.Device_type).Replace("-", " "));
                writer.WriteElementString("Device_ID", BitConverter.ToString(Globals.Device_id).Replace("-", " "));
                // Written as decimal text, matching the plain Convert.ToByte used when loading.
                writer.WriteElementString("Manufacterers_ID0", Globals.Manufacters_ID[0].ToString());
                writer.WriteElementString("Manufacterers_ID1", Globals.Manufacters_ID[1].ToString());
                writer.WriteElementString("Poll_address", Globals.Device_polling_address.ToString());
                writer.WriteElementString("Distributor", Globals.distributor.ToString());
                writer.WriteElementString("Date_format", Globals.date_format.ToString());
                writer.WriteElementString("Load_Save_parameter_file_path", Globals.load_parameter_file_path);
                writer.WriteElementString("Load_Save_parameter_file_name", Globals.load_parameter_file_name);
                writer.WriteElementString("Load_Save_trace_file_path", Globals.load_trace_file_path);
                writer.WriteElementString("Load_Save_trace_file_name", Globals.load_trace_file_name);
                writer.WriteElementString("Language", Globals.language);
                writer.WriteElementString("Record_trace_path", Globals.Record_playback_path);
                writer.WriteElementString("Record_trace_file_name", Globals.Record_playback_file_name);
                writer.WriteElementString("Ref_trace_file_name", Globals.Ref_file_name);

                writer.WriteElementString("Form_icon", Globals.Form_icon_name);
                writer.WriteElementString("Taskbar_icon", Globals.Taskbar_icon_name);
                writer.WriteElementString("Logon_icon", Globals.Logon_icon_name);
                writer.WriteElementString("Logon_company_name", Globals.Logon_company_name);
                writer.WriteElementString("Product_name", Globals.Product_name);
                writer.WriteElementString("Logon_version_text", Globals.Logon_version_text);
                writer.WriteElementString("Logon_passcode_text", Globals.Logon_passcode_text);
                writer.WriteElementString("Logon_warning_text", Globals.Logon_warning_text);
                writer.WriteElementString("Logon_picture_file_name", Globals.Logon_picture_file_name);
                writer.WriteElementString("Logon_cancel_button_text", Globals.Logon_cancel_button_text);
                writer.WriteElementString("Logon_OK_button_text", Globals.Logon_OK_button_text);

                writer.WriteElementString("Logging_transducer_1", Globals.Logging_transducer_1);
                writer.WriteElementString("Logging_transducer_2", Globals.Logging_transducer_2);

              
                // Each group writes entries 00 through 09. This requires at least ten entries in
                // each Globals array, and the two-digit suffix is what the loader's
                // last-two-characters parse expects.
                for (int i = 0; i < 10; i++)
                {
                    string element = String.Format("log_description_{0:00}", i);
                    writer.WriteElementString(element, Globals.logging_description[i]);
                }

                for (int i = 0; i < 10; i++)
                {
                    string element = String.Format("channels_checked_{0:00}", i);
                    writer.WriteElementString(element, Globals.channels_checked[i].ToString());
                }

                for (int i = 0; i < 10; i++)
                {
                    string element = String.Format("channels_index_{0:00}", i);
                    writer.WriteElementString(element, Globals.channels_index[i].ToString());
                }

                for (int i = 0; i < 10; i++)
                {
                    string element = String.Format("channels_log_enable_{0:00}", i);
                    writer.WriteElementString(element, Globals.channels_log_enabled[i].ToString());
                }

                // Closes the Settings root. Close then flushes and releases the file.
                writer.WriteEndElement();
                       
                writer.Close();
            }
            catch (Exception ex)
            {
                // Errors are reported only by a message box, so callers cannot tell whether the
                // save succeeded.
                MessageBox.Show("Error saving file"+ex.Message);
            }
        }

        // opens a dialog box and saves ram parameters to an xml file on disk
        public void save_data_parameters()
        {
            // Asks for a target file, remembers its folder, then writes the parameter table, the
            // float array and the int array in the layout that load_parameter_file reads.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Globals.load_parameter_file_path;

            sfd.Filter = "xml files (*.xml)|*.xml";
            // Restores the process's current directory after the dialog closes, so relative paths
            // elsewhere are not shifted by the user's browsing.
            sfd.RestoreDirectory = true;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName != "")
                {
                    try
                    {
                        string get_file_path = Path.GetDirectoryName(sfd.FileName);
                        // When the chosen folder differs from the remembered one, it is stored and
                        // persisted immediately, as when loading.
                        if (get_file_path != Globals.load_parameter_file_path)
                        {
                            Globals.load_parameter_file_path = get_file_path;
                            save_data_settings();
                        }

                        Globals.load_parameter_file_name = sfd.FileName;
                        Encoding enc = Encoding.GetEncoding("UTF-8");
                        XmlTextWriter writer = new XmlTextWriter(Globals.load_parameter_file_name, enc);
                        writer.Formatting = Formatting.Indented;

                        //Writes XML Processing Instruction block
                        writer.WriteStartDocument();

                        // Row 0, column 6 holds the number of parameter rows to write, clamped to
                        // the table size. For example, a count of 500 with 200 rows writes 200.
                        // Non-numeric text throws and is reported below.
                        int number_of_parameters = int.Parse(Globals.A_parameter_info[0, 6]);
                        if (number_of_parameters > Globals.A_parameter_info.GetLength(0)) number_of_parameters = Globals.A_parameter_info.GetLength(0);

                        // Parameters

                        writer.WriteStartElement("Parameters");
                        // The root element is named Parameters and also encloses the Floats and
                        // Integers sections. When loading, it sets the section to Parameters until
                        // the first Floats element appears.
                        writer.WriteAttributeString(@"xmlns", @"xsi", null,@"http://www.w3.org/2001/XMLSchema-instance");

                        for (int i = 0; i < number_of_parameters; i++)
                        {
                            // Each record repeats the section name, and Index comes first so that
                            // the loader assigns the following fields to the right row.
                            writer.WriteStartElement("Parameters");
                            writer.WriteElementString("Index", i.ToString());
                            writer.WriteElementString("Parameter", Globals.A_parameter_info[i,0]);
                            writer.WriteElementString("Read_Write",Globals.A_parameter_info[i, 1]);
                            writer.WriteElementString("Units", Globals.A_parameter_info[i,2 ]);
                            writer.WriteElementString("Min", Globals.A_parameter_info[i, 3]);
                            writer.WriteElementString("Max",Globals.A_parameter_info[ i, 4]);
                            writer.WriteElementString("Default", Globals.A_parameter_info[ i,5]);
                            // Value, calibration and display columns are written as stored. The
                            // loader puts them back only when its load_values flag is true.
                            writer.WriteElementString("Value", Globals.A_parameter_info[ i,6]);
                            writer.WriteElementString("Calibration_value", Globals.A_parameter_info[i, 7]);
                            writer.WriteElementString("Display_value", Globals.A_parameter_info[i, 8]);
                             writer.WriteEndElement();
                        }

                        
                        // Add ons Floats  

                        writer.WriteStartElement("Floats");

                        // A fixed 31 float slots are written, indices 0–30.
                        // Globals.runtime_float_array must hold at least that many.
                        int float_array_len = 31;
                    
                        for (int i = 0; i < float_array_len; i++)
                        {
                            writer.WriteStartElement("Floats");
                            writer.WriteElementString("Index", i.ToString());
                            // Formatted under the current culture. The loader maps dots to the
                            // current separator, so the file reads back under the same culture and
                            // also accepts dot decimals.
                            writer.WriteElementString("Value", Globals.runtime_float_array[i].ToString());
                            writer.WriteEndElement();
                        }

                           writer.WriteEndElement();



                        // Add ons Integers

                        writer.WriteStartElement("Integers");

                        // A fixed 32 int slots are written, indices 0–31, so
                        // Globals.runtime_int_array must hold at least that many.
                        int on_array_len = 32;
                        for (int i = 0; i < on_array_len; i++)
                        {
                            writer.WriteStartElement("Integers");
                            writer.WriteElementString("Index", i.ToString());
                            writer.WriteElementString("Value", Globals.runtime_int_array[i].ToString());
                            writer.WriteEndElement();
                        }

                        writer.WriteEndElement();



                        // Closes the root Parameters element, which is why the Floats and Integers
                        // sections sit inside it.
                        writer.WriteEndElement();

                        writer.WriteEndDocument();

                        //   Write to file
                        writer.Flush();
                        // Flush pushes buffered output to the file and Close releases it. Without
                        // these the file would be left incomplete and locked.
                        writer.Close();

                    }
                    catch (Exception ex)
                    {
                        // Any failure while writing, including a bad parameter count, is reported
                        // here, and the target file may already have been created.
                        MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                    }
                }
            }
        }
    }
}
