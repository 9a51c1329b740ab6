/*
 * Loads translated UI strings from a versioned language XML file into shared two-column string
 * tables in Globals, and copies strings between those tables and a form's menus and controls.
 * load_language_file reads the XML as a stream. Each "offset" and "tag" element picks a row and a
 * table by the tag's prefix. The element named after the selected language then fills that row's
 * text. populate_menus_by_language and GetControls match a control's Name against column 1 of
 * _description_array and copy column 2 into its Text. populate_array_from_controls and GetItems
 * work the other way, filling that array from a form's current texts. Lookups stop at the first
 * null row, so the tables must be filled contiguously from row 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// None of the shown members use the Form base. The class holds the language helpers and the
    /// control_size counter.
    /// </summary>
    class Load_language_definitions: Form
    {
       
        
        /// <summary>
        /// lang_to_load picks which language element is stored: 0 English, 1 German, 2 French, 3
        /// Italian. Any other value stores no translated text. Any exception, such as a non-numeric
        /// offset or an index past an array's end, shows a message box and stops loading. Rows
        /// already written stay filled.
        /// </summary>
        public void load_language_file(bool debug = false, int lang_to_load = 0)
        {
            
            // Row of _description_array chosen by the most recent "offset" element. The following
            // tag and language text for the entry use this row.
            int offset_pointer = 0;
            // Each per-table index starts at -1 and is incremented before the first write, so the
            // first tag of each prefix lands in row 0 of its table.
            int enum_lang_index = -1;
            int status_boxes_lang_index = -1;
            int description_lang_index = -1;
            int form_comport_lang_index = -1;
            int form_upload_lang_index = -1;
            int form_print_parameters_lang_index = -1;
            int message_box_message_index = -1;
            int logon_strings_index = -1;
            int hart_table = -1;
            int single_parameter_index = -1;
            int get_all_parameters_index = -1;
            int changed_parameters_index = -1;
            // Remembers the last element name, so the Text node that follows it can be routed by
            // that name.
            string tag_name = "";
            string value = "";
            int current_array_item = 0;
            int description_line = 0;
            string tag = "";
            String appdir = Path.GetDirectoryName(Application.ExecutablePath);
            // The version comes from row 132, column 6 of A_parameter_info. Parsed values of 7 or
            // more are kept; lower values become 6. For example, "9" gives language_ver_9 and "5"
            // gives language_ver_6. A value that does not parse is used as the folder suffix
            // unchanged.
            String language_version = Globals.A_parameter_info[132, 6];
            int lang_ver = 7;
            if (Int32.TryParse(language_version, out lang_ver))
            {
                if (lang_ver >= 7) language_version = lang_ver.ToString();
                else language_version = "6";
            }
            String version_dir = "language_ver_" + language_version;
            // For version 7 this resolves to <exe folder>\REFLECT
            // language\language_ver_7\language.xml.
            String lanuage_path_to_load = appdir + "\\REFLECT language\\" + version_dir + "\\language.xml";
            try
            {
                //check if the language fille exists on disk
                if (debug)
                {
                    log_file lf = new log_file("check if exist:-load_language_file=" + lanuage_path_to_load);
                }
                // When the file is absent nothing is loaded and the global tables keep their
                // previous contents. Only the debug log records the miss.
                if (File.Exists(lanuage_path_to_load))
                {
                    if (debug)
                    {
                        log_file lf2 = new log_file("check if exist:- OK----------------------------------");
                    }
                    XmlReader reader = XmlReader.Create(lanuage_path_to_load);
                    // Reset here, then counted up once per "offset" element, so it ends as the
                    // number of entries in the file.
                    control_size = 0;
                    // Element nodes only record their name. The text of an element is handled when
                    // its Text node arrives. An empty element yields no Text node, so its slot
                    // keeps whatever it held before.
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element: // The node is an element.
                                tag_name = reader.Name; //store the name for compariosn in the next element
                                break;
                            case XmlNodeType.Text:
                                switch (tag_name)
                                {
                                    // int.Parse throws on non-numeric text, which the outer catch
                                    // reports. The offset string itself is stored in column 0 of
                                    // that row.
                                    case "offset":
                                        value = reader.Value;
                                        offset_pointer = (int)(int.Parse(value));
                                        Globals._description_array[offset_pointer, 0] = value;
                                        control_size += 1;
                                        break;
                                    // Each entry needs its offset before its tag, because the tag
                                    // goes into column 1 of the current offset row. A known prefix
                                    // also opens the next row of that prefix's table. The table's
                                    // column 0 holds the tag.
                                    case "tag":
                                        tag = reader.Value;
                                        Globals._description_array[offset_pointer, 1] = tag;
                                        if (tag == "D_000") description_line += 1;

                                        if (tag.StartsWith("U_"))
                                        {
                                            enum_lang_index += 1;
                                            Globals.enumerated_data_language[enum_lang_index, 0] = tag;
                                        }
                                        else if (tag.StartsWith("S_"))
                                        {
                                            status_boxes_lang_index += 1;
                                            Globals.status_box_description[status_boxes_lang_index, 0] = tag;
                                        }
                                        else if (tag.StartsWith("D_"))
                                        {
                                            description_lang_index += 1;
                                            Globals.description_strings[description_lang_index, 0] = tag;
                                        }
                                        else if (tag.StartsWith("C_"))
                                        {
                                            form_comport_lang_index += 1;
                                            Globals.form_comport_language[form_comport_lang_index, 0] = tag;
                                        }
                                        else if (tag.StartsWith("P_"))
                                        {
                                            form_upload_lang_index += 1;
                                            Globals.form_upload_language[form_upload_lang_index, 0] = tag;
                                        }
                                        else if (tag.StartsWith("PP"))
                                        {
                                            form_print_parameters_lang_index += 1;
                                            Globals.form_print_parameters[form_print_parameters_lang_index, 0] = tag;
                                        }
                                        else if (tag.StartsWith("MA"))
                                        {
                                            logon_strings_index += 1;
                                            Globals.logon_strings[logon_strings_index, 0] = tag;
                                        }
                                        else if (tag.StartsWith("M_"))
                                        {
                                            message_box_message_index += 1;
                                            Globals.message_box_messages[message_box_message_index, 0] = tag;
                                        }else if (tag.StartsWith("SP_"))
                                        {
                                            single_parameter_index += 1;
                                            Globals.single_parameter_description[single_parameter_index, 0] = tag;
                                        }
                                        else if (tag.StartsWith("GA_"))
                                        {
                                            get_all_parameters_index += 1;
                                            Globals.get_all_parameters_description[get_all_parameters_index, 0] = tag;
                                        }
                                        else if (tag.StartsWith("CP_"))
                                        {
                                            changed_parameters_index += 1;
                                            Globals.changed_parameters_description[changed_parameters_index, 0] = tag;
                                        }
                                        else if (tag.StartsWith("HC"))
                                        {
                                            hart_table += 1;
                                            // Only characters 2 and 3 of an HC tag are kept; for
                                            // example, "HC12" stores "12". A tag shorter than four
                                            // characters throws ArgumentOutOfRangeException.
                                            Globals.hart_code_to_clasification_array[hart_table, 0] = tag.Substring(2,2);
                                        }
                                        else current_array_item += 1;
                                        break;

                                    // Text goes to column 1 of the row opened by the last tag with
                                    // the same prefix. Tags with no known prefix put their text in
                                    // column 2 of _description_array at the current offset row. A
                                    // language element seen before any tag of its prefix indexes
                                    // row -1 and throws.
                                    case "English":
                                        if (lang_to_load == 0)
                                        {
                                            if (tag.StartsWith("U_")) Globals.enumerated_data_language[enum_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("S_")) Globals.status_box_description[status_boxes_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("D_")) Globals.description_strings[description_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("C_")) Globals.form_comport_language[form_comport_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("P_")) Globals.form_upload_language[form_upload_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("PP")) Globals.form_print_parameters[form_print_parameters_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("MA")) Globals.logon_strings[logon_strings_index, 1] = reader.Value;
                                            else if (tag.StartsWith("M_")) Globals.message_box_messages[message_box_message_index, 1] = reader.Value;
                                            else if (tag.StartsWith("SP_")) Globals.single_parameter_description[single_parameter_index, 1] = reader.Value;
                                            else if (tag.StartsWith("GA_")) Globals.get_all_parameters_description[get_all_parameters_index, 1] = reader.Value;
                                            else if (tag.StartsWith("CP_")) Globals.changed_parameters_description[changed_parameters_index, 1] = reader.Value;
                                            else if (tag.StartsWith("HC")) Globals.hart_code_to_clasification_array[hart_table, 1] = reader.Value;
                                            else {
                                                Globals._description_array[offset_pointer, 2] = reader.Value;
                                            }
                                        }
                                        
                                        break;
                                    // Same routing as English, kept only when lang_to_load is 1.
                                    case "German":
                                        if (lang_to_load == 1)
                                        {
                                            if (tag.StartsWith("U_")) Globals.enumerated_data_language[enum_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("S_")) Globals.status_box_description[status_boxes_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("D_")) Globals.description_strings[description_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("C_")) Globals.form_comport_language[form_comport_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("P_")) Globals.form_upload_language[form_upload_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("PP")) Globals.form_print_parameters[form_print_parameters_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("MA")) Globals.logon_strings[logon_strings_index, 1] = reader.Value;
                                            else if (tag.StartsWith("M_")) Globals.message_box_messages[message_box_message_index, 1] = reader.Value;
                                            else if (tag.StartsWith("SP_")) Globals.single_parameter_description[single_parameter_index, 1] = reader.Value;
                                            else if (tag.StartsWith("GA_")) Globals.get_all_parameters_description[get_all_parameters_index, 1] = reader.Value;
                                            else if (tag.StartsWith("CP_")) Globals.changed_parameters_description[changed_parameters_index, 1] = reader.Value;
                                            else if (tag.StartsWith("HC")) Globals.hart_code_to_clasification_array[hart_table, 1] = reader.Value;
                                            else Globals._description_array[offset_pointer, 2] = reader.Value;
                                        }
                                        break;
                                    // Same routing as English, kept only when lang_to_load is 2.
                                    case "French":
                                        if (lang_to_load == 2)
                                        {
                                            if (tag.StartsWith("U_")) Globals.enumerated_data_language[enum_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("S_")) Globals.status_box_description[status_boxes_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("D_")) Globals.description_strings[description_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("C_")) Globals.form_comport_language[form_comport_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("P_")) Globals.form_upload_language[form_upload_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("PP")) Globals.form_print_parameters[form_print_parameters_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("MA")) Globals.logon_strings[logon_strings_index, 1] = reader.Value;
                                            else if (tag.StartsWith("M_")) Globals.message_box_messages[message_box_message_index, 1] = reader.Value;
                                            else if (tag.StartsWith("SP_")) Globals.single_parameter_description[single_parameter_index, 1] = reader.Value;
                                            else if (tag.StartsWith("GA_")) Globals.get_all_parameters_description[get_all_parameters_index, 1] = reader.Value;
                                            else if (tag.StartsWith("CP_")) Globals.changed_parameters_description[changed_parameters_index, 1] = reader.Value;
                                            else if (tag.StartsWith("HC") && lang_to_load == 2) Globals.hart_code_to_clasification_array[hart_table, 1] = reader.Value;
                                            else Globals._description_array[offset_pointer, 2] = reader.Value;
                                        }
                                        break;
                                    // Same routing as English, kept only when lang_to_load is 3.
                                    // Adding a language needs another case like these and another
                                    // number.
                                    case "Italian":
                                        if (lang_to_load == 3)
                                        {
                                            if (tag.StartsWith("U_")) Globals.enumerated_data_language[enum_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("S_")) Globals.status_box_description[status_boxes_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("D_")) Globals.description_strings[description_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("C_")) Globals.form_comport_language[form_comport_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("P_")) Globals.form_upload_language[form_upload_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("PP")) Globals.form_print_parameters[form_print_parameters_lang_index, 1] = reader.Value;
                                            else if (tag.StartsWith("MA")) Globals.logon_strings[logon_strings_index, 1] = reader.Value;
                                            else if (tag.StartsWith("M_")) Globals.message_box_messages[message_box_message_index, 1] = reader.Value;
                                            else if (tag.StartsWith("SP_")) Globals.single_parameter_description[single_parameter_index, 1] = reader.Value;
                                            else if (tag.StartsWith("GA_")) Globals.get_all_parameters_description[get_all_parameters_index, 1] = reader.Value;
                                            else if (tag.StartsWith("CP_")) Globals.changed_parameters_description[changed_parameters_index, 1] = reader.Value;
                                            else if (tag.StartsWith("HC")) Globals.hart_code_to_clasification_array[hart_table, 1] = reader.Value;
                                            else Globals._description_array[offset_pointer, 2] = reader.Value;

                                        }
                                        break;

                                }
                                break;
                            // tag_name is not cleared at an end element, so it stays set until the
                            // next element starts.
                            case XmlNodeType.EndElement:
                                break;
                        }
                    }
                    reader.Close();
                   
                }else if(debug)
                {
                    log_file lf = new log_file("check if exist:- fail----------------------------------");
                }
            }
            catch(Exception e)
            {
                // The message shows the full exception text, including the stack trace.
                System.Windows.Forms.MessageBox.Show(String.Format(" load_language_file Error {0}", e.ToString()));
            }
   
        }


        private void load_language_arrays(string tag, string value)
        {

        }

        /// <summary>
        /// Linear search of column 0 of A_parameter_info for pnum. The number of rows searched is
        /// parsed from row 0, column 6 and capped at the array's row count. The result is 0 when
        /// nothing matches, the same as a match in row 0. Int32.Parse throws if that count cell is
        /// not numeric.
        /// </summary>
        private int get_index_from_pnum(string pnum)
        {
            int a_parameter_index = Int32.Parse(Globals.A_parameter_info[0, 6]);
            if (a_parameter_index > Globals.A_parameter_info.GetLength(0)) a_parameter_index = Globals.A_parameter_info.GetLength(0);
            int tmp = 0;
            for (int i = 0; i < a_parameter_index; i++)
            {
                if (Globals.A_parameter_info[i, 0] == pnum)
                {
                    tmp = i;
                    break;
                }
            }
            return tmp;
        }

        /// <summary>
        /// Renames the top-level menu items and their direct drop-down items only; deeper levels
        /// are left unchanged. Every item at both levels is cast to ToolStripMenuItem, so a
        /// separator or other item type throws InvalidCastException.
        /// </summary>
        public void populate_menus_by_language(MenuStrip menus, bool debug = false)
        {
           
            // Counts rows until column 0 is null. The post-increment leaves n one past the null
            // row: with rows 0–4 filled, n ends at 6. The search loops then cover rows 0–5, so the
            // null row is compared too. With no null row, reading past the end throws
            // IndexOutOfRangeException.
            int n = 0;

            while (Globals._description_array[n++, 0] != null) ;

            foreach (ToolStripMenuItem item in menus.Items)
            {
                for (int i = 0; i < n; i++)
                {
                    // The first matching row wins, and its column 2 becomes the item's text.
                    if (item.Name == Globals._description_array[i, 1])
                    {
                        item.Text = Globals._description_array[i, 2];
                        break;
                    }
                }
                if (item.HasDropDownItems)
                {
                    foreach (ToolStripMenuItem subitem in item.DropDownItems)
                    {
                        for (int j = 0; j < n; j++)
                        {
                            if (subitem.Name == Globals._description_array[j, 1])
                            {
                                subitem.Text = Globals._description_array[j, 2];
                                break;

                            }
                        }
                    }
                }
            }
            
        }

            /// <summary>
            /// Walks the control tree recursively. A named control takes column 2 from the first
            /// row of _description_array whose column 1 equals its Name. A control with no match
            /// keeps its text.
            /// </summary>
            public void GetControls(Control controlsToCheck)
        {
            int offset_index = 0;
            bool extracted = false;
            foreach(Control cnt in controlsToCheck.Controls)
            {
                
                // Unnamed controls skip the lookup, but their children are still visited below.
                if (cnt.Name!="")
                {
                    

                    if (cnt.Name != "")
                    {
                        offset_index = 0;
                        extracted = false;
                        // The scan ends at the first row with a null tag. A full array with no
                        // null row would index past its end.
                        while (Globals._description_array[offset_index, 1] != null && !extracted)
                        {
                            if (cnt.Name == Globals._description_array[offset_index, 1])
                            {
                                cnt.Text = Globals._description_array[offset_index, 2];
                                extracted = true;
                            }
                            offset_index++;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                // Recursion happens whether or not the parent control was renamed.
                if (cnt.HasChildren)
                {
                    GetControls(cnt);
                }
            }
        }


        /// <summary>
        /// Applies whatever language load_language_file last loaded; the text comes from
        /// GetControls' lookup.
        /// </summary>
        public void pol_controls_by_language(Control formInstance, int language = 0)
        {
            GetControls(formInstance);
        }


        /// <summary>
        /// Flattens the menu depth-first and writes one row per item, starting at index. Returns
        /// the next free row: with index 10 and three items, rows 10–12 are written and 13 is
        /// returned. Top-level items are cast to ToolStripMenuItem, so any other item type throws
        /// InvalidCastException.
        /// </summary>
        public int GetItems(MenuStrip menuStrip, int index)
        {

            List<ToolStripMenuItem> items = new List<ToolStripMenuItem>();

            foreach (ToolStripMenuItem item in menuStrip.Items)
            {
                GetMenuItems(item, items);
            }

            foreach (var item in items)
            {
                // Column 0 holds the row number as text, column 1 the item name, and column 2 its
                // current text.
                Globals._description_array[index, 0] = (index).ToString();
                Globals._description_array[index, 1] = item.Name;
                Globals._description_array[index++, 2] = item.Text;
            }

            return index;
        }

        /// <summary>
        /// Pre-order: a parent is added before its children. Nested drop-down entries that are not
        /// ToolStripMenuItem, such as separators, are skipped along with anything under them.
        /// </summary>
        private static void GetMenuItems(ToolStripMenuItem item, List<ToolStripMenuItem> items)
        {
            items.Add(item);

            foreach (var subItem in item.DropDownItems)
            {
                if (subItem is ToolStripMenuItem)
                {
                    GetMenuItems((ToolStripMenuItem)subItem, items);
                }
            }
        }

        /// <summary>
        /// Returns every descendant of container in pre-order. The container itself is not
        /// included.
        /// </summary>
        public List<Control> Get_controls(Control container)
        {
            List<Control> controls = new List<Control>();

            foreach (Control cnt in container.Controls)
            {
                GetcontrolItems(cnt, controls);
            }

            return controls;
        }

        /// <summary>
        /// Adds item before recursing, so the list order is parent first, then each child's
        /// subtree.
        /// </summary>
        private static void GetcontrolItems(Control item, List<Control> items)
        {
            items.Add(item);

            foreach (Control cnt in item.Controls)
            {
                if (cnt != null)
                {
                    GetcontrolItems(cnt, items);
                }
            }
        }

        /// <summary>
        /// Only place controls with a description that is not ""
        /// </summary>
        /// <param name="container"></param>
        /// <returns></returns>
        public int populate_array_from_controls(Control container)
        {

            // Only Label, GroupBox, RadioButton, Button, CheckBox, TabControl and TabPage controls
            // with non-empty text are stored. Names containing PRODUCTION, TEST or DEBUG are
            // excluded. Rows are overwritten from 0, and rows past the returned count keep older
            // contents. A null-terminated lookup may therefore reach those older rows.
            List<Control> controls = Get_controls(container);
            int n = 0;
            // Reset here so that, on return, it equals the returned count n.
            control_size = 0;
            foreach (var item in controls)
            {
                if ((item is Label || item is GroupBox || item is RadioButton || item is Button || item is CheckBox || item is TabControl || item is GroupBox) || item is TabPage)
                {
                    if (item.Text != "" & !item.Name.Contains("PRODUCTION") & !item.Name.Contains("TEST") & !item.Name.Contains("DEBUG") )
                    {
                        string value = item.Text;
                        Globals._description_array[n, 0] = n.ToString();
                        Globals._description_array[n, 1] = item.Name;
                        Globals._description_array[n++, 2] = value;
                        control_size += 1;
                    }
                    
                }
            }
            return n;
        }


        /// <summary>
        /// Writes rows starting at 140. A Tag must be a string starting with "T" and have a number
        /// after the first '.'. For example, "T.25" stores "25" in column 0 and the box's text in
        /// column 2. Column 1 is not set. A non-string Tag throws InvalidCastException, and a Tag
        /// with no '.' throws IndexOutOfRangeException.
        /// </summary>
        private void populate_array_from_textbox_tag_name(List<TextBox> text_box_List)
        {
            int n = 140;
            
            foreach (var item in text_box_List)
            {
       
                if (item.Tag!= null)
                {
                    string Tag_description = (string)item.Tag;

                    if(Tag_description.StartsWith("T"))
                    {
                        string[] splits = Tag_description.Split('.');
                        int offset = int.Parse(splits[1]);
                        string details = item.Text;
                        Globals._description_array[n, 0] = offset.ToString();
                        Globals._description_array[n++, 2] = details;
                    }

                }
            }
        }

        /// <summary>
        /// Drops the first character of tag_name and compares the rest with each description tag
        /// minus its two-character prefix. For example, "X012" matches "D_012". Returns that row's
        /// column 1, which may be null if no translation was loaded. Returns "" when nothing
        /// matches.
        /// </summary>
        public string get_description_from_array_by_tag(string tag_name)
        {
            bool control_extracted = false;
            string tag_string = "";
            int offset = -1;
            string returned_description = "";

            try
            {
                // An empty tag_name makes Substring(1) throw, and a null one throws
                // NullReferenceException. The catch shows the message and "" is returned.
                tag_name = tag_name.Substring(1);
                int max_tags_size = Globals.description_strings.GetLength(0);
                while (!control_extracted)
                {
                    // offset starts at -1, so the pre-increment makes the first read row 0. The
                    // bound check yields null past the last row, which ends the loop.
                    string raw_tag = ++offset < max_tags_size ? Globals.description_strings[offset, 0] : null;
                    // A stored tag shorter than two characters throws here.
                    tag_string = raw_tag == null ? null : raw_tag.Substring(2);//remove D_
                    if (tag_string == null || offset >= max_tags_size) control_extracted = true;
                    else if (tag_string == tag_name)
                    {
                        control_extracted = true;
                        returned_description = Globals.description_strings[offset, 1];
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            


            return returned_description;
        }

        private List<TextBox> _text_box_List = new List<TextBox>();
        /// <summary>
        /// Rows counted by the last load_language_file or populate_array_from_controls call.
        /// </summary>
        private int control_size = 0;
    }
}
