using System;
using System.Globalization;
using System.Linq;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The members of Globals that only the PC tool uses; the shared ones are in the
    /// re-programmer's Globals.cs.
    /// </summary>
    partial class Globals
    {
        /// <summary>
        /// Unit codes of the parameter table (column 2, "U_xx"). The device sends a unit as the
        /// position in this list, see int_to_unit_type_string.
        /// </summary>
        public enum unit_type
        {
            U_NO, U_MU, U_PC, U_ME, U_MM, U_CM, U_FT, U_IN, U_SE, U_MN, U_HR, U_MES, U_M3, U_MA, U_GA, U_LI, U_DB, U_TP, U_CY,
            U_TIME, U_DDMMYY, U_MMDDYY, U_YYMMDD, U_VU, U_FLO, U_VEL, U_FLO_OR_AREA, U_MU_M, U_M_DEG_C, U_MV, U_DC2, U_DC3
        };
        /// <summary>
        /// Display label of each unit_type, in the same order. U_MU and U_VU follow the device
        /// settings and are worked out by Parameter_info.
        /// </summary>
        public static string[] unit_type_string = { "", "m", "%", "", "mm", "cm", "ft", "ins", "s", "min", "h", "ms", "m³", "mA", "dB", "µs", "dB", "°C", "cycles",
            "hhmm", "ddmmyy", "mmddyy", "yymmdd", "", "m³/h", "m/s", "", "m", "m°C", "mV", "°", "°" };
        public static string[] int_to_unit_type_string = Enumerable.Range(0, 256).Select(i => Enum.IsDefined(typeof(unit_type), i) ? ((unit_type)i).ToString() : "U_NO").ToArray();
        public static string[] volume_units = { "", "Tons", "Tonnes", "m³", "Litres", "UK Gallons", "US Gallons", "Cubic Ft", "Barrels" };

        // culture of the selected language
        public static CultureInfo g_culture = new CultureInfo("en-GB");
        public static string s_culture = "en-GB";

        /// <summary>
        /// One row per f_offset entry. Columns: 0 P-number, 1 read/write, 2 units, 3 min, 4 max,
        /// 5 default, 6 value, 7 calibration value, 8 display value, 9 decimals. Row 0 column 6
        /// holds the number of parameters, row 132 column 6 the version that picks the language
        /// and default parameter folders.
        /// </summary>
        public static string[,] A_parameter_info = new string[(int)f_offset.f_s_checksum + 1, 10];
        public static string[] parameter_list_logon = new string[0];
        public static float[] runtime_float_array = new float[(int)f_runtime_variables_array.f_r_max_number];
        public static int[] runtime_int_array = new int[(int)i_offset.i_last_variable];
        public static int i_measurement_units = 1;
        public static int i_last_measurement_units = 0;
        public static float compensated_range;
        public static float graph_scaling;
        public static int last_selected_single_parameter = 0;
        public static bool updated_parameters = false;
        public static bool get_all_parameters_button = false;

        // language tables, filled by Load_language_definitions: column 0 tag, column 1 text.
        // _description_array: column 0 offset, 1 control name, 2 text; its scans stop at the
        // first empty row.
        public static string[,] _description_array = new string[2000, 3];
        public static string[,] description_strings = new string[512, 2];
        public static string[,] enumerated_data_language = new string[256, 2];
        public static string[,] status_box_description = new string[32, 2];
        public static string[,] message_box_messages = new string[64, 2];
        public static string[,] logon_strings = new string[16, 2];
        public static string[,] form_comport_language = new string[64, 2];
        public static string[,] form_upload_language = new string[64, 2];
        public static string[,] form_print_parameters = new string[64, 2];
        public static string[,] single_parameter_description = new string[32, 2];
        public static string[,] get_all_parameters_description = new string[32, 2];
        public static string[,] changed_parameters_description = new string[16, 2];
        public static string[,] hart_code_to_clasification_array = new string[256, 2];

        // logon
        public static int logon_level = 0;
        public static int passcode = 0;
        public static string Logon_cancel_button_text = "Cancel";
        public static string Logon_OK_button_text = "OK";
        public static string file_version = "";

        // HART link
        public static int tx_no_preambles = 5;
        public static string addressing_mode = "Short";
        public static bool broadcast_mode = false;
        public static int master = 1;
        public static bool extra_char = false;
        public static string timeout_val = "50ms";
        public static int short_addrerss = 63;
        public static byte[] hart_bytes = new byte[1024];
        public static int hart_index = 0;
        public static bool hart_data_valid = false;
        public static byte Hart_comms_status = 0;
        public static bool Device_connected = false, Device_got_static_floats = false, Device_got_static_ints = false, Device_got_runtime_floats = false;
        public static int Device_id_lng_last = 0;
        public static int exit_val = 0;
        public static bool Ultra4_get_data = false;
        public static float Ultra4_result = 0;
        public static byte dtm_value = 0;

        // decoded HART replies
        public static string s_device_type = "", s_preambles = "", s_protocol_version = "", s_device_revision = "", s_software_revision = "",
            s_hardware_revision = "", s_device_id = "", s_max_num_variables = "", s_configuration_change_counter = "", s_Manufacters_ID = "",
            s_private_label_distributor_code = "", s_Device_profile = "", s_level = "", s_build_date = "", s_build_time = "",
            s_cmd_2_loop_current = "", s_cmd_2_percentage = "", s_cmd_3_pv_loop_current = "", s_cmd_6_value = "", s_cmd_6_status = "",
            s_cmd_7_value = "", s_cmd_9_time = "", s_cmd_12_message = "", s_cmd_14_serial_no = "", s_cmd_14_limits_units = "",
            s_cmd_14_upper_limit = "", s_cmd_14_lower_limit = "", s_cmd_14_min_span = "", s_cmd_16_final_ass_number = "",
            s_cmd_19_final_ass_number = "", s_cmd_20_read_long_tag = "", s_cmd_22_write_long_tag = "", s_cmd_34_damping_value = "",
            s_cmd_35_status = "", s_cmd_35_units = "", s_cmd_35_lower_range = "", s_cmd_35_upper_range = "", s_cmd_35_span = "",
            s_cmd_35_URV = "", s_cmd_35_LRV = "", s_cmd_38_reset_change_flag = "", s_cmd_40_current = "", s_cmd_40_status = "",
            s_cmd_44_status = "", s_cmd_44_write_pv_units = "", s_cmd_45_current = "", s_cmd_45_status = "", s_cmd_46_status = "",
            s_cmd_89_date_code = "", s_cmd_89_time_code = "", s_cmd_90_status = "", s_cmd_90_current_date_time = "", s_cmd_90_set_date_time = "",
            s_cmd_122_status = "", s_cmd_122_log_on_as = "", s_cmd_122_write_protect_status = "", s_cmd_123_status = "",
            s_cmd_123_channel = "", s_cmd_123_channel_bt_mode = "";
        public static string[] s_cmd_3_variables = Enumerable.Repeat("", 4).ToArray();
        public static string[] s_cmd_8_classification = Enumerable.Repeat("", 4).ToArray();
        public static string[] s_cmd_9_dv = Enumerable.Repeat("", 10).ToArray();
        public static string[] s_cmd_13 = Enumerable.Repeat("", 3).ToArray();
        public static string[] s_cmd_15_information = Enumerable.Repeat("", 8).ToArray();
        public static string[] s_cmd_18 = Enumerable.Repeat("", 3).ToArray();
        public static string[] s_cmd_33_device_variables = Enumerable.Repeat("", 4).ToArray();
        public static string[] s_cmd_48_status = Enumerable.Repeat("", 8).ToArray();
        public static string[] s_cmd_50_dynamic_variables = Enumerable.Repeat("", 4).ToArray();
        public static byte s_cmd_123_channel_bt_reply = 0;
        public static byte[] Message = new byte[32];
        public static byte[] long_tag = new byte[32];
        public static int transducer_serial_number = 0;

        // traces, recording and limits
        public static byte[] trace_array = new byte[1000];
        public static byte[] datem_array = new byte[1000];
        public static int trace_rx_pointer = 0, datem_rx_pointer = 0;
        public static byte trace_number = 0, trace_resolution = 0;
        public static bool recording = false, limits_log_enabled = false, stop_recording_enabled = false;
        public static float max_limit, min_limit, max_value, min_value;
        public static int trace_no_high_trigger, trace_no_low_trigger;
        public static DateTime date_max_limit_triggered, date_min_limit_triggered;

        // logging channels ("1"/"0" flags as text)
        public static string Logging_transducer_1 = "", Logging_transducer_2 = "";
        public static string[] logging_description = Enumerable.Repeat("", 10).ToArray();
        public static string[] channels_checked = Enumerable.Repeat("0", 10).ToArray();
        public static string[] channels_log_enabled = Enumerable.Repeat("0", 10).ToArray();
        public static int[] channels_index = new int[10];

        // bluetooth firmware file
        public static string bt_binary_file_name = "", bt_binary_file_name_path = "", bt_binary_file_name_full_path = "";
        public static int bt_program_size = 0;

        public static int debug_mode = 0;
        public static string[] debug_string_array = new string[500];

        static Globals()
        {
            // The callers scan every row of these tables and cut column 0 without a null check,
            // so unused rows hold a tag that matches nothing and an empty text.
            foreach (string[,] table in new[] { description_strings, enumerated_data_language, status_box_description, message_box_messages,
                logon_strings, form_comport_language, form_upload_language, form_print_parameters, single_parameter_description,
                get_all_parameters_description, changed_parameters_description, hart_code_to_clasification_array })
                for (int i = 0; i < table.GetLength(0); i++)
                {
                    table[i, 0] = "~~~~~~";
                    table[i, 1] = "";
                }
            // Version 6 until a device or file says otherwise: the language file and the default
            // parameter file are looked up by it before anything is loaded.
            A_parameter_info[132, 6] = "6";
        }

        /// <summary>
        /// Row of the parameter table for a P-number such as "P104", "P92" or "104"; -1 when no
        /// row has that number.
        /// </summary>
        public static int get_index_pnumber_string(string pnum)
        {
            int key, number;
            if (int.TryParse(pnum.TrimStart('P'), out key))
                for (int i = 0; i < A_parameter_info.GetLength(0); i++)
                    if (int.TryParse(A_parameter_info[i, 0], out number) && number == key) return i;
            return -1;
        }

        /// <summary>
        /// Text of a HART classification code; the language file tags them "HC" and the code as
        /// two hex digits. An unknown code gives the number.
        /// </summary>
        public static string get_hart_code_to_clasification(int code)
        {
            for (int i = 0; i < hart_code_to_clasification_array.GetLength(0); i++)
                if (hart_code_to_clasification_array[i, 0] == code.ToString("X2")) return hart_code_to_clasification_array[i, 1];
            return code.ToString();
        }

        // The language tables hold only the language that was loaded, so language picks nothing.
        public static string get_mesage_box_message(string language, int index) { return message_box_messages[index, 1]; }
        public static string get_form_print_form_language(string language, int row) { return form_print_parameters[row, 1]; }
        public static string get_form_get_set_parameter_language(string language, int row) { return single_parameter_description[row, 1]; }
        public static string get_all_parameters_language(string language, int row) { return get_all_parameters_description[row, 1]; }

        /// <summary>
        /// Mode 0 adds text to the first free entry of debug_string_array (nothing when it is
        /// full), mode 1 clears it.
        /// </summary>
        public static void debug_string(string text, int mode = 0)
        {
            if (mode == 1) Array.Clear(debug_string_array, 0, debug_string_array.Length);
            else
            {
                int i = Array.IndexOf(debug_string_array, null);
                if (i >= 0) debug_string_array[i] = text;
            }
        }
    }
}
