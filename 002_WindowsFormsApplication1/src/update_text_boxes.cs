/*
 * Gathers tagged input controls, status-strip items and radio buttons from a form's control tree,
 * then writes device values held in Globals into them, finding each control by its Tag string.
 * GetAllControls must run first to fill the four lists. Every lookup and populate method reads
 * only those lists, so controls added to the form later are not seen until it runs again.
 * populate_hart_text_boxes decodes a shared HART status value into status-strip text, then sends
 * per-command values to the boxes whose tags carry that command number. populate_runtime_ints
 * formats one runtime integer into the box tagged "I" plus its index, and a helper turns unit
 * strings into combo box indexes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Holds no reference to the form itself; the four lists are its only state, filled by
    /// GetAllControls and read by every other method.
    /// </summary>
    public class update_text_boxes
    {

        /// <summary>
        /// Only TextBoxes with a non-null Tag are kept. The lookup and scan code casts each Tag to
        /// string, so any Tag set on these boxes must be a string or the cast throws.
        /// </summary>
        public List<TextBox> textboxlist = new List<TextBox>();
        /// <summary>
        /// Follows the same rule as the text box list: only tagged combo boxes are kept, and
        /// get_combobox_from_tag expects their tags to be strings.
        /// </summary>
        public List<ComboBox> comboboxlist = new List<ComboBox>();
        /// <summary>
        /// Filled with every item of every StatusStrip found. populate_hart_text_boxes reads
        /// positions 0 to 4 by index, so the order of items on the strip decides which label shows
        /// which message.
        /// </summary>
        public List<ToolStripItem> ToolStripStatusLabellist = new List<ToolStripItem>();
        /// <summary>
        /// Radio buttons are added even with no Tag, unlike text boxes and combos. A null Tag casts
        /// to a null string and simply never matches a lookup.
        /// </summary>
        public List<RadioButton> RadioButtonlist = new List<RadioButton>();

        /// <summary>
        /// Walks the tree depth first, recursing into each child before classifying it, so nested
        /// controls are listed before their parents, in Controls order. The lists are never
        /// cleared, so a second call on the same container appends every control again. Lookups
        /// still return the first match, but the scan in populate_hart_text_boxes would then write
        /// each matching box twice.
        /// </summary>
        public  void GetAllControls(Control container)
        {
            foreach (Control c in container.Controls)
            {
                // Recursion happens for every control type, so boxes inside panels, group boxes or
                // tab pages are reached as well.
                GetAllControls(c);
                if (c is TextBox)
                {
                    TextBox c1 = (TextBox)c;
                    if (c1.Tag != null)
                        textboxlist.Add(c1);                   
                }
                else if (c is ComboBox)
                {
                    ComboBox c1 = (ComboBox)c;
                    if (c1.Tag != null)
                        comboboxlist.Add(c1);
                }
                else if (c is StatusStrip)//obtain the controls form statusstrip box
                {
                    // A StatusStrip keeps its labels in Items rather than Controls, so the
                    // recursive call above does not reach them. They are copied here in strip
                    // order, with no Tag check.
                    StatusStrip c1 = new StatusStrip();
                    c1 = (StatusStrip)c;
                    foreach (ToolStripItem XtraLabel in c1.Items)
                    {
                        ToolStripStatusLabellist.Add(XtraLabel);
                    }
                }
                else if (c is RadioButton)
                {
                    RadioButton rb = new RadioButton();
                    rb = (RadioButton)c;
                    RadioButtonlist.Add(rb);
                }

            }
        }
        /// <summary>
        /// Each accessor returns the live list object, not a copy. A caller that adds or removes
        /// entries changes what the lookup and populate methods see.
        /// </summary>
        public List<RadioButton> list_radio_buttons()
        {
            return RadioButtonlist;
        }
        public List<TextBox> list()
        {
            return textboxlist;
        }
        public List<ComboBox> list_combobox()
        {
            return comboboxlist;
        }
        public List<ToolStripItem> list_ToolStripStatusLabel()
        {
            return ToolStripStatusLabellist;
        }
        /// <summary>
        /// Searches the list and returns the first box whose Tag equals tag_name exactly, using
        /// ordinal, case-sensitive string equality. When none matches it returns a fresh TextBox
        /// that belongs to no form. Callers therefore never get null, and a write to a missing tag
        /// is lost without an exception.
        /// </summary>
        private TextBox get_text_box_from_tag(string tag_name)
        {
            TextBox rtb_temp = new TextBox();
            for (int i = 0; i < textboxlist.Count; i++)
            {
                string temp_tag;
                temp_tag = (string)textboxlist[i].Tag;
                if (temp_tag == tag_name)
                {
                    rtb_temp = textboxlist[i];
                    break;
                }
            }
            return rtb_temp;
        }
        /// <summary>
        /// Runs the same search over combo boxes, but returns null when no tag matches. Callers
        /// must check the result before touching SelectedIndex.
        /// </summary>
        private ComboBox get_combobox_from_tag(string tag_name)
        {
            ComboBox rtb_temp = new ComboBox();
            rtb_temp = null;
            for (int i = 0; i < comboboxlist.Count; i++)
            {
                string temp_tag;
                temp_tag = (string)comboboxlist[i].Tag;
                if (temp_tag == tag_name)
                {
                    rtb_temp = comboboxlist[i];
                    break;
                }
            }
            return rtb_temp;
        }
        /// <summary>
        /// Returns null when no radio button carries the tag. Untagged buttons compare as null and
        /// never match.
        /// </summary>
        private RadioButton get_radio_button_from_tag(string tag_name)
        {
            RadioButton rtb_temp = new RadioButton();
            rtb_temp = null;
            for (int i = 0; i < RadioButtonlist.Count; i++)
            {
                string temp_tag;
                temp_tag = (string)RadioButtonlist[i].Tag;
                if (temp_tag == tag_name)
                {
                    rtb_temp = RadioButtonlist[i];
                    break;
                }
            }
            return rtb_temp;
        }

        /// <summary>
        /// Touches only the box tagged "T1.1020", and only when the status string equals "2"; any
        /// other status leaves its text unchanged. The index argument is not read.
        /// </summary>
        public void populate_parameter_text_boxes(int index)
        {
            TextBox rtb_temp = new TextBox();
            rtb_temp = get_text_box_from_tag("T1.1020");
            if (Globals.s_cmd_123_status == "2")
                rtb_temp.Text = "Data out of range";
            else
            {
            }
        }

        /// <summary>
        /// Builds the tag from the index, so 28 becomes "I28", and formats the entry of
        /// Globals.runtime_int_array at that same index into the box. The index must be inside the
        /// array bounds or the read throws.
        /// </summary>
        public void populate_runtime_ints(int index)
        {
            string index_string_tag;
            index_string_tag = "I" + index.ToString();
            TextBox tbTemp = new TextBox();

            tbTemp = get_text_box_from_tag(index_string_tag);
            // get_text_box_from_tag does not return null. When no "I" box exists for the index,
            // the text goes to an unattached TextBox and nothing appears on screen.
            if (tbTemp != null)
            {
                switch (index)
                {
                    case 22:
                        byte temp_byte;
                        // Index 22 holds a bit field. The byte cast keeps only the low eight bits
                        // of the stored value.
                        temp_byte = (byte)(Globals.runtime_int_array[index]);
                        tbTemp.Text = "";
                        // Zero gives "OK". Each set bit from 2 to 128 appends its own line, so
                        // several conditions stack; for example 10 (bits 2 and 8) gives "low
                        // Volts" then "LOE", each followed by CR LF. Bit 1 has no text, so a value
                        // of 1 leaves the box empty.
                        if (temp_byte == 0) tbTemp.Text = "OK";



                        if ((temp_byte & 2) == 2)
                            tbTemp.Text += "low Volts\r\n";
                        if ((temp_byte & 4) == 4)
                            tbTemp.Text += "Temp Sensor fail\r\n";
                        if ((temp_byte & 8) == 8)
                            tbTemp.Text += "LOE\r\n";
                        if ((temp_byte & 16) == 16)
                            tbTemp.Text += "LOE fail\r\n";
                        if ((temp_byte & 32) == 32)
                            tbTemp.Text += "LOE fail high\r\n";
                        if ((temp_byte & 64) == 64)
                            tbTemp.Text += "LOE fail low\r\n";
                        if ((temp_byte & 128) == 128)
                            tbTemp.Text += "Alarm\r\n";



                        break;

                    case 28:

                        // Index 28 is scaled by 0.005 and shown with three decimals, so a stored
                        // 200 displays as "1.000 secs" and 3 displays as "0.015 secs".
                        tbTemp.Text = string.Format("{0:0.000} secs", Globals.runtime_int_array[index] * 0.005f);
                        break;

                    default:
                        // Every other index shows the raw value's ToString.
                        tbTemp.Text = Globals.runtime_int_array[index].ToString();
                        break;
                }
            }
        }

        /// <summary>
        /// Works in two stages. First it decodes Globals.Hart_comms_status into status-strip labels
        /// 1 to 3; then it puts the values for one HART command number into the controls tagged for
        /// it. At least five status-strip items must have been collected, because positions 0 to 4
        /// are read directly and a shorter list throws ArgumentOutOfRangeException before any label
        /// changes.
        /// </summary>
        public void populate_hart_text_boxes(int command)
        {


            ToolStripItem TemporaryToolStrip = ToolStripStatusLabellist[0];
            ToolStripItem TemporaryToolStrip1 = ToolStripStatusLabellist[1]; //comm status/error
            ToolStripItem TemporaryToolStrip2 = ToolStripStatusLabellist[2];
            ToolStripItem TemporaryToolStrip3 = ToolStripStatusLabellist[3];
            ToolStripItem TemporaryToolStrip4 = ToolStripStatusLabellist[4];
            TextBox temp_text_box = new TextBox();

            // Labels 1 to 3 are reset to "-" first, so text from an earlier command does not
            // remain when the branches below leave a label alone.
            TemporaryToolStrip1.Text = "-";
            TemporaryToolStrip2.Text = "-";
            TemporaryToolStrip3.Text = "-";

            if ((Globals.Hart_comms_status & 128) == (1))
            {
                TemporaryToolStrip1.Text = "Comms error";
            }
            else
            {
                // When bit 7 (128) is set, the low bits are read as communication error flags.
                // Each later test overwrites the earlier text, so only the highest set flag shows:
                // 200 (128+64+8) ends as "Parity error", and 128 alone stays "Comms OK".
                TemporaryToolStrip1.Text = "Comms OK";
                if ((Globals.Hart_comms_status & 128) == 128)
                {
                    if ((Globals.Hart_comms_status & 2) == (2))
                        TemporaryToolStrip1.Text = "Rx Buffer overflow";
                    if ((Globals.Hart_comms_status & 8) == (8))
                        TemporaryToolStrip1.Text = "Checksum error";
                    if ((Globals.Hart_comms_status & 16) == (16))
                        TemporaryToolStrip1.Text = "Framing error";
                    if ((Globals.Hart_comms_status & 32) == (32))
                        TemporaryToolStrip1.Text = "Overrun error";
                    if ((Globals.Hart_comms_status & 64) == (64))
                        TemporaryToolStrip1.Text = "Parity error";

                }
                else
                {
                    // When bit 7 is clear, a non-zero status is treated as a command response
                    // code.
                    if (Globals.Hart_comms_status > 0)
                    {
                        TemporaryToolStrip2.Text = "Cmd OK";
                        // Masking with 0x7f drops bit 7, which is already clear on this path, so
                        // error_code is the low seven bits of the status.
                        byte error_code = (byte)(Globals.Hart_comms_status & 0x7f);
                        // Bit 64 is tested first and the exact codes after it, so a matching code
                        // replaces "CMD not implemented". For example, 7 gives "Write protected"
                        // and 0x20 (32) gives "Busy". 70 (64+6) stays "CMD not implemented"
                        // because 70 is not one of the listed codes.
                        if ((Globals.Hart_comms_status & 64) == (64))
                        {
                            TemporaryToolStrip2.Text = "CMD not implemented";
                        }
                        if (error_code == (5))
                        {
                            TemporaryToolStrip2.Text = "Too few bytes";
                        }
                        if (error_code == (9))
                        {
                            TemporaryToolStrip2.Text = "Configuration counter mismatch";
                        }
                        if (error_code == (7))
                        {
                            TemporaryToolStrip2.Text = "Write protected";
                        }
                        if (error_code == (0x20))
                        {
                            TemporaryToolStrip2.Text = "Busy";
                        }
                    }
                    else
                    {
                        // Reached when the status is not greater than zero. "Analog Status OK" is
                        // the base text, and each set bit appends its phrase after a space, from
                        // bit 128 down to bit 1.
                        TemporaryToolStrip3.Text = "Analog Status OK"; //this is the general Sensor Status
                        if (((byte)(Globals.Hart_comms_status & 128)) == (128))
                            TemporaryToolStrip3.Text += " Device status changed";

                        if (((byte)(Globals.Hart_comms_status & 64)) == (64))
                            TemporaryToolStrip3.Text += " Configuration change";

                        if (((byte)(Globals.Hart_comms_status & 32)) == (32))
                            TemporaryToolStrip3.Text += " Cold start";

                        if (((byte)(Globals.Hart_comms_status & 16)) == (16))
                            TemporaryToolStrip3.Text += " More Status available";

                        if (((byte)(Globals.Hart_comms_status & 8)) == (8))
                            TemporaryToolStrip3.Text += " Fixed curent mode";

                        if (((byte)(Globals.Hart_comms_status & 4)) == (4))
                            TemporaryToolStrip3.Text += " Analogue 1 fixed";

                        if (((byte)(Globals.Hart_comms_status & 2)) == (2))
                            TemporaryToolStrip3.Text += " Analogue 1 saturated";

                        if (((byte)(Globals.Hart_comms_status & 1)) == (1))
                            TemporaryToolStrip3.Text += " PV out of limits";

                    }
                }
            }





            // From here on the work depends on the command number. Labels written below overwrite
            // what the status decoding put on label 2.
            TextBox temp_rtb = new TextBox();// for command specific status codes
            ComboBox temp_combo = new ComboBox();// for command specific units
            // Commands 7, 44 and 48 write straight to fixed tags; every other number goes through
            // the tag scan in the else branch.
            if ((command == 7) || (command == 44) || (command == 48))
            {
                switch (command)
                {
                    case 7:
                        // Command 7's value goes into the box tagged "H6.s_cmd_6_value", found by
                        // exact tag match.
                        temp_rtb = get_text_box_from_tag("H6.s_cmd_6_value");;
                        temp_rtb.Text = Globals.s_cmd_7_value;
                        break;
                    case 44:
                        // Only the status strings "0", "2", "7" and "16" change label 2. Any other
                        // status keeps the text from the general decoding above.
                        switch (Globals.s_cmd_44_status)
                        {
                        case "0": // no command specific erro
                            TemporaryToolStrip2.Text = "OK";
                            ComboBox temp_narrow_wide = new ComboBox();
                            // On success the level units combo is set from the written PV units
                            // string. The null check lets a form without that combo pass through.
                            temp_narrow_wide = get_combobox_from_tag("C.HartCommands.level.1");
                            if (temp_narrow_wide != null)
                                temp_narrow_wide.SelectedIndex = get_index_from_hart_units_string(Globals.s_cmd_44_write_pv_units);
                            break;

                        case "2":
                            TemporaryToolStrip2.Text = "invalid selection";
                            break;

                        case "7":
                            TemporaryToolStrip2.Text = "In write protect mode";
                            break;

                        case "16":
                            TemporaryToolStrip2.Text = "access restricted";
                            break;
                        }

                        break;
                    case 48:
                            // Fills eight boxes, tagged "H48.s_cmd_48_status0" to
                            // "H48.s_cmd_48_status7", from the matching entries, so
                            // Globals.s_cmd_48_status needs at least eight elements. A missing box
                            // gets the detached TextBox from the lookup, so nothing shows and
                            // nothing throws.
                            for (int i = 0; i < 8; i++)
                            {
                                temp_text_box = get_text_box_from_tag("H48.s_cmd_48_status"+i.ToString());
                                if(temp_text_box!=null)temp_text_box.Text = Globals.s_cmd_48_status[i];
                        }
                        break;
                }
            }
             else
            {
            // Scans every tagged box. A tag belongs to a command when it starts with "H" and the
            // text between "H" and the first dot equals the command number. The switch runs once
            // per matching box, so commands that also write fixed controls repeat those writes for
            // each match. If no box has a tag for the command, those commands do nothing at all.
            for (int i = 0; i < textboxlist.Count; i++)
            {
                string temp_tag;
                temp_tag = (string)textboxlist[i].Tag;
                // Tags of other forms, such as "I22" or "T1.1020", are skipped here.
                if (temp_tag.StartsWith("H"))
                {
                    int punto;
                    string string_restul;
                    // For "H35.s_cmd_35_upper_range" the dot is at 3, punto is 2, and Substring(1,
                    // 2) gives "35". The exact compare keeps "H12.x" from matching command 1, and
                    // "H.x" yields an empty string that never matches. An "H" tag with no dot
                    // makes punto -2 and Substring throws ArgumentOutOfRangeException, so every
                    // such tag must contain a dot.
                    punto = temp_tag.IndexOf('.')-1;                    
                    string_restul = temp_tag.Substring(1, punto);
                    if(string_restul == command.ToString())
                    {
                        

                        switch (command)
                        {
                            case 0: //h0 Read_Unique_Identifier
                                // The part after the first dot picks the field. A box whose field
                                // name is not listed is left unchanged, and names must match these
                                // literals exactly, spelling included.
                                string[] values = temp_tag.Split('.');
                                switch (values[1])
                                {
                                    case "device_type":
                                        textboxlist[i].Text = Globals.s_device_type;
                                        break;
                                    case "preambles":
                                        textboxlist[i].Text = Globals.s_preambles;
                                        break;
                                    case "protcol_version":
                                        textboxlist[i].Text = Globals.s_protocol_version;
                                        break;
                                    case "s_device_revision":
                                        textboxlist[i].Text = Globals.s_device_revision;
                                        break;
                                    case "s_software_revision":
                                        textboxlist[i].Text = Globals.s_software_revision;
                                        break;
                                    case "s_hardware_revision":
                                        textboxlist[i].Text = Globals.s_hardware_revision;
                                        break;
                                    case "s_device_id":
                                        textboxlist[i].Text = Globals.s_device_id;
                                        break;
                                    case "s_max_num_variables":
                                        textboxlist[i].Text = Globals.s_max_num_variables;
                                        break;
                                    case "s_configuration_change_counter":
                                        textboxlist[i].Text = Globals.s_configuration_change_counter;
                                        break;
                                    case "s_Manufacters_ID":
                                        textboxlist[i].Text = Globals.s_Manufacters_ID;
                                        break;
                                }
                                break;


                            case 1: //h1
                                // Every box whose tag number is 1 gets the same level string,
                                // whatever follows the dot.
                                textboxlist[i].Text = Globals.s_level;
                                break;
                            case 2: // H2
                                // The field name chooses between the loop current and the
                                // percentage value.
                                string[] cmd_2_values = temp_tag.Split('.');
                                switch (cmd_2_values[1])
                                {

                                    case "s_loop_current":
                                        textboxlist[i].Text = Globals.s_cmd_2_loop_current;
                                        break;
                                    case "s_percentage":
                                        textboxlist[i].Text = Globals.s_cmd_2_percentage;
                                        break;
                                }

                                break;

                            case 3: // h3 
                                string[] values_cmd_3 = temp_tag.Split('.');
                                switch (values_cmd_3[1])
                                {


                                    case "s_cmd_3_pv_loop_current":
                                        // The PV loop current is shown with " mA" appended. The
                                        // four variables below come from array positions 0 to 3.
                                        textboxlist[i].Text = Globals.s_cmd_3_pv_loop_current + " mA";
                                        break;
                                    case "s_cmd_3_pv":
                                        textboxlist[i].Text = Globals.s_cmd_3_variables[0];
                                        break;
                                    case "s_cmd_3_sv":
                                        textboxlist[i].Text = Globals.s_cmd_3_variables[1];
                                        break;
                                    case "s_cmd_3_tv":
                                        textboxlist[i].Text = Globals.s_cmd_3_variables[2];
                                        break;
                                    case "s_cmd_3_qv":
                                        textboxlist[i].Text = Globals.s_cmd_3_variables[3];
                                        break;
                                }
                                break;
                            // Commands 6, 41, 89 and 123 match their boxes but change nothing.
                            case 6:
                                break;
                            case 8:
                                // Four classification fields, chosen by suffixes 0 to 3, map to
                                // the same positions in the array.
                                string[] values_cmd_8 = temp_tag.Split('.');
                                switch (values_cmd_8[1])
                                {


                                    case "s_cmd_8_0":
                                        textboxlist[i].Text = Globals.s_cmd_8_classification[0];
                                        break;
                                    case "s_cmd_8_1":
                                        textboxlist[i].Text = Globals.s_cmd_8_classification[1];
                                        break;
                                    case "s_cmd_8_2":
                                        textboxlist[i].Text = Globals.s_cmd_8_classification[2];
                                        break;
                                    case "s_cmd_8_3":
                                        textboxlist[i].Text = Globals.s_cmd_8_classification[3];
                                        break;
                                }
                                break;
                            case 9:
                                // Six device-variable fields and a time field. Globals.s_cmd_9_dv
                                // needs at least six entries for the last suffix.
                                string[] values_cmd_9 = temp_tag.Split('.');
                                switch (values_cmd_9[1])
                                {



                                    case "s_cmd_9_dv0":
                                        textboxlist[i].Text = Globals.s_cmd_9_dv[0];
                                        break;
                                    case "s_cmd_9_dv1":
                                        textboxlist[i].Text = Globals.s_cmd_9_dv[1];
                                        break;
                                    case "s_cmd_9_dv2":
                                        textboxlist[i].Text = Globals.s_cmd_9_dv[2];
                                        break;
                                    case "s_cmd_9_dv3":
                                        textboxlist[i].Text = Globals.s_cmd_9_dv[3];
                                        break;
                                    case "s_cmd_9_dv4":
                                        textboxlist[i].Text = Globals.s_cmd_9_dv[4];
                                        break;
                                    case "s_cmd_9_dv5":
                                        textboxlist[i].Text = Globals.s_cmd_9_dv[5];
                                        break;
                                    case "s_cmd_9_time":
                                        textboxlist[i].Text = Globals.s_cmd_9_time;
                                        break;
                                }
                                break;
                            case 12:
                                // Every box tagged with command 12 gets the message, regardless of
                                // field name.
                                textboxlist[i].Text = Globals.s_cmd_12_message;
                                break;
                            case 13:
                                // The suffixes "s_cmd_131" to "s_cmd_133" map to entries 0 to 2 of
                                // Globals.s_cmd_13. Command 18 below writes these same boxes.
                                string[] values_cmd_13 = temp_tag.Split('.');
                                switch (values_cmd_13[1])
                                {

                                    case "s_cmd_131":
                                        textboxlist[i].Text = Globals.s_cmd_13[0];
                                        break;
                                    case "s_cmd_132":
                                        textboxlist[i].Text = Globals.s_cmd_13[1];
                                        break;
                                    case "s_cmd_133":
                                        textboxlist[i].Text = Globals.s_cmd_13[2];
                                        break;
                                }

                                break;
                            case 14:
                                // Five command 14 fields, each copied from its own global string.
                                string[] values_cmd_14 = temp_tag.Split('.');
                                switch (values_cmd_14[1])
                                {

                                    case "s_cmd_14_serial_no":
                                        textboxlist[i].Text = Globals.s_cmd_14_serial_no;
                                        break;
                                    case "s_cmd_14_limits_units":
                                        textboxlist[i].Text = Globals.s_cmd_14_limits_units;
                                        break;
                                    case "s_cmd_14_upper_limit":
                                        textboxlist[i].Text = Globals.s_cmd_14_upper_limit;
                                        break;
                                    case "s_cmd_14_lower_limit":
                                        textboxlist[i].Text = Globals.s_cmd_14_lower_limit;
                                        break;
                                    case "s_cmd_14_min_span":
                                        textboxlist[i].Text = Globals.s_cmd_14_min_span;
                                        break;
                                }

                                break;
                            case 15:
                                // Eight information fields with suffixes 0 to 7, read from the
                                // same positions.
                                string[] values_cmd_15 = temp_tag.Split('.');
                                switch (values_cmd_15[1])
                                {

                                    case "s_cmd_15_information0":
                                        textboxlist[i].Text = Globals.s_cmd_15_information[0];
                                        break;
                                    case "s_cmd_15_information1":
                                        textboxlist[i].Text = Globals.s_cmd_15_information[1];
                                        break;
                                    case "s_cmd_15_information2":
                                        textboxlist[i].Text = Globals.s_cmd_15_information[2];
                                        break;
                                    case "s_cmd_15_information3":
                                        textboxlist[i].Text = Globals.s_cmd_15_information[3];
                                        break;
                                    case "s_cmd_15_information4":
                                        textboxlist[i].Text = Globals.s_cmd_15_information[4];
                                        break;
                                    case "s_cmd_15_information5":
                                        textboxlist[i].Text = Globals.s_cmd_15_information[5];
                                        break;
                                    case "s_cmd_15_information6":
                                        textboxlist[i].Text = Globals.s_cmd_15_information[6];
                                        break;
                                    case "s_cmd_15_information7":
                                        textboxlist[i].Text = Globals.s_cmd_15_information[7];
                                        break;
                                }
                                //update range units from H15 command
                                temp_combo = get_combobox_from_tag("C.HartCommands.level.1");
                                // After the H15 fields, the level units combo and the H35 upper
                                // and lower range boxes are refreshed too. The units index comes
                                // from Globals.s_cmd_35_units, and information entries 3 and 4 are
                                // reused as the upper and lower range. Neither combo is
                                // null-checked, so "C.HartCommands.level.1" and
                                // "C.HartCommands.units" must both exist or this throws
                                // NullReferenceException.
                                int index = get_index_from_hart_units_string(Globals.s_cmd_35_units);
                                // Setting SelectedIndex beyond a combo's item count throws
                                // ArgumentOutOfRangeException, so the units combos need at least
                                // five items for "mm" to be selectable.
                                temp_combo.SelectedIndex = index;
                                temp_rtb = get_text_box_from_tag("H35.s_cmd_35_upper_range");
                                temp_rtb.Text = Globals.s_cmd_15_information[3];
                                temp_rtb = get_text_box_from_tag("H35.s_cmd_35_lower_range");
                                temp_rtb.Text = Globals.s_cmd_15_information[4];

                                //update range units from H35 command
                                temp_combo = get_combobox_from_tag("C.HartCommands.units");
                                temp_combo.SelectedIndex = index;
                                break;
                            case 16:
                                textboxlist[i].Text = Globals.s_cmd_16_final_ass_number;
                                break;

                            case 17:
                                // Runs only if some box tag starts with "H17."; it then writes the
                                // command 12 message global into "H17.s_cmd_17".
                                TextBox HART_17_message = new TextBox();
                                HART_17_message = get_text_box_from_tag("H17.s_cmd_17");
                                HART_17_message.Text = Globals.s_cmd_12_message;
                                break;
                            case 18:
                                TextBox HART_18 = new TextBox();
                                // Command 18 copies its three entries into the H13 boxes and entry
                                // 0 again into "H18.s_cmd_18", so both places agree after a write.
                                HART_18 = get_text_box_from_tag("H13.s_cmd_131");
                                HART_18.Text = Globals.s_cmd_18[0];
                                HART_18 = get_text_box_from_tag("H13.s_cmd_132");
                                HART_18.Text = Globals.s_cmd_18[1];
                                HART_18 = get_text_box_from_tag("H13.s_cmd_133");
                                HART_18.Text = Globals.s_cmd_18[2];
                                HART_18 = get_text_box_from_tag("H18.s_cmd_18");
                                HART_18.Text = Globals.s_cmd_18[0];

                                break;

                            case 19:
                                TextBox HART_19 = new TextBox();
                                // The command 19 number is shown in the box tagged
                                // "H16.s_cmd_16_final_ass_number".
                                HART_19 = get_text_box_from_tag("H16.s_cmd_16_final_ass_number");
                                HART_19.Text = Globals.s_cmd_19_final_ass_number;

                                break;
                            case 20:
                                // Command 20 puts the long tag into every box tagged with its
                                // number.
                                textboxlist[i].Text = Globals.s_cmd_20_read_long_tag;
                                break;
                            case 22:
                                TextBox HART_22 = new TextBox();
                                // The written long tag goes into the box tagged
                                // "H22.s_cmd_20_read_long_tag".
                                HART_22 = get_text_box_from_tag("H22.s_cmd_20_read_long_tag");
                                HART_22.Text = Globals.s_cmd_22_write_long_tag;

                                break;
                            case 33:
                                // Four device-variable fields, chosen by suffixes 0 to 3.
                                string[] values_cmd_33 = temp_tag.Split('.');
                                switch (values_cmd_33[1])
                                {

                                    case "s_cmd_33_device_variables0":
                                        textboxlist[i].Text = Globals.s_cmd_33_device_variables[0];
                                        break;
                                    case "s_cmd_33_device_variables1":
                                        textboxlist[i].Text = Globals.s_cmd_33_device_variables[1];
                                        break;
                                    case "s_cmd_33_device_variables2":
                                        textboxlist[i].Text = Globals.s_cmd_33_device_variables[2];
                                        break;
                                    case "s_cmd_33_device_variables3":
                                        textboxlist[i].Text = Globals.s_cmd_33_device_variables[3];
                                        break;
                                }
                                break;
                            case 34:
                                // Every box tagged with command 34 gets the damping value.
                                textboxlist[i].Text = Globals.s_cmd_34_damping_value;
                                break;
                            case 35:// Hart command 35
                                    
                                string[] values_cmd_35 = temp_tag.Split('.');
                                // Status "2" marks label 2; any other status leaves it as decoded
                                // above.
                                if (Globals.s_cmd_35_status == "2") TemporaryToolStrip2.Text = "Invalid selection";


                                switch (values_cmd_35[1])
                                {

                                    case "s_cmd_35_upper_range":
                                        textboxlist[i].Text = Globals.s_cmd_35_upper_range;
                                        break;
                                    case "s_cmd_35_lower_range":
                                        textboxlist[i].Text = Globals.s_cmd_35_lower_range;
                                        break;
                                    case "s_cmd_35_span":
                                        textboxlist[i].Text = Globals.s_cmd_35_span;
                                        break;
                                }
                                // Like command 15, this needs the "C.HartCommands.units" combo to
                                // exist, and it is set again for each H35 box matched.
                                temp_combo = get_combobox_from_tag("C.HartCommands.units");
                                temp_combo.SelectedIndex = get_index_from_hart_units_string(Globals.s_cmd_35_units);
                                break;
                            case 38:
                                // Every box tagged with command 38 gets the reset-flag string.
                                textboxlist[i].Text = Globals.s_cmd_38_reset_change_flag;
                                break;
                            case 40:
                                string[] values_cmd_40 = temp_tag.Split('.');


                                // The status string alone picks the label text; unlisted codes
                                // keep the general decoding.
                                switch (Globals.s_cmd_40_status)
                                {
                                    case "11":
                                        TemporaryToolStrip2.Text = "Device in multidrop mode";
                                        break;
                                    case "3":
                                        TemporaryToolStrip2.Text = "Too large";
                                        break;
                                    case "4":
                                        TemporaryToolStrip2.Text = "Too small";
                                        break;

                                    case "7":
                                        TemporaryToolStrip2.Text = "Write protect mode";
                                        break;


                                }
                                break;

                            case 41:
                                break;
                            case 45:
                                // Only statuses "0" and "9" change label 2.
                                if (Globals.s_cmd_45_status == "0") TemporaryToolStrip2.Text = "Set 4mA OK";
                                else if (Globals.s_cmd_45_status == "9") TemporaryToolStrip2.Text = "Incorrect loop current or mode";
                                break; 
                            case 46:
                                // Label 2 shows success whatever the command status is.
                                TemporaryToolStrip2.Text = "Set 20mA OK";
                                break; 
                            case 50:
                                string[] values_cmd_50 = temp_tag.Split('.');
                                // Four boxes, chosen by field suffix, are filled from array
                                // entries 0 to 3.
                                switch (values_cmd_50[1])
                                {

                                    case "data_type_500":

                                        textboxlist[i].Text = Globals.s_cmd_50_dynamic_variables[0];
                                        break;
                                    case "data_type_501":

                                        textboxlist[i].Text = Globals.s_cmd_50_dynamic_variables[1];
                                        break;

                                    case "data_type_502":

                                        textboxlist[i].Text = Globals.s_cmd_50_dynamic_variables[2];
                                        break;

                                    case "data_type_503":

                                        textboxlist[i].Text = Globals.s_cmd_50_dynamic_variables[3];
                                        break;

                                }
                                break;
                            case 89:
                                break;
                            case 90:
                                // Two date-time fields, chosen by field name.
                                string[] values_cmd_90 = temp_tag.Split('.');
                                switch (values_cmd_90[1])
                                {

                                    case "s_cmd_90_current_date_time":

                                        textboxlist[i].Text = Globals.s_cmd_90_current_date_time;
                                        break;
                                    case "s_cmd_90_set_date_time":

                                        textboxlist[i].Text = Globals.s_cmd_90_set_date_time;
                                        break;


                                }
                                // Any status other than "6" shows "OK" on label 2.
                                if (Globals.s_cmd_90_status == "6") TemporaryToolStrip2.Text = "Clock Fail";
                                else TemporaryToolStrip2.Text = "OK";
                                break;
                            case 122:
                                //h122 
                                if (Globals.s_cmd_122_status == "6") TemporaryToolStrip2.Text = "Invalid password";
                                // Log-on values "0" to "4" pick the text; other values leave the
                                // box unchanged. Status "6" has already set label 2 before this.
                                switch (Globals.s_cmd_122_log_on_as) {

                                    case "0":
                                        textboxlist[i].Text = "Logged Off";
                                        break;
                                    case "1":
                                        textboxlist[i].Text = "User 1";
                                        break;
                                    case "2":
                                        textboxlist[i].Text = "User 2";
                                        break;
                                    case "3":
                                        textboxlist[i].Text = "User 3";
                                        break;
                                    case "4":
                                        textboxlist[i].Text = "Production";
                                        break;
                                }//Write protect

                                // Both radio buttons must exist, since the lookup returns null for
                                // a missing tag and they are used without a check.
                                RadioButton rb_write_prot_on = get_radio_button_from_tag("Write_protect_on");
                                RadioButton rb_write_prot_off = get_radio_button_from_tag("Write_protect_off");
                                // Only the exact string "0" selects write protect off. Any other
                                // value, null included, selects on, and both Checked properties
                                // are written so the pair always shows one state.
                                if (Globals.s_cmd_122_write_protect_status == "0")
                                {
                                    rb_write_prot_off.Checked = true;
                                    rb_write_prot_on.Checked = false;
                                }
                                else
                                {
                                    rb_write_prot_off.Checked = false;
                                    rb_write_prot_on.Checked = true;
                                }

                                break;
                            case 123:
                                break;

                        }
                        
                    }
                }

            }
            }
        }
        /// <summary>
        /// Maps a units string to a combo index: "ft" 0, "m" 1, "ins" 2, "cm" 3, "mm" 4, matched
        /// case-sensitively. Null and any other string give 0, the same as "ft", so an unknown unit
        /// selects the first item with no error. Callers assign the result to SelectedIndex, so the
        /// combo items must appear in that order.
        /// </summary>
        private Int32 get_index_from_hart_units_string(string combobox_units)
        {
            Int32 temp_int = 0;
            if (combobox_units != null)
            {
                switch (combobox_units)
                {

                    case "ft":
                        temp_int = 0;
                        break;
                    case "m":
                        temp_int = 1;
                        break;
                    case "ins":
                        temp_int = 2;
                        break;
                    case "cm":
                        temp_int = 3;
                        break;
                    case "mm":
                        temp_int = 4;
                        break;
                }

            }
            return temp_int;

        }







    }


}
