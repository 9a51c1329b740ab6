/*
 * Turns unit codes into display labels, converts values between unit scales and formats them as
 * text, using the parameter table in Globals.A_parameter_info. Rows are found by matching their
 * column 0 text. Most labels come from Globals.unit_type_string, indexed by the Globals.unit_type
 * enum. Two codes instead take their label from a setting read from column 6 of a fixed table row.
 * convert_to_measurement_units and update_value take a value in metres and scale it by a unit code
 * from 1 to 5; update_value also rounds it to a number of decimals that depends on the data type.
 * These members read global state but never write it.
 */
using WindowsFormsApplication1;
using System.Windows.Forms;


namespace WindowsFormsApplication1
{
    class Parameter_info
    {
        /// <summary>
        /// Scans every row and returns the index of the last row whose column 0 equals p_number by
        /// ordinal, case-sensitive string equality. Because the loop has no break, a duplicated key
        /// resolves to its last row. When nothing matches the result stays 0, which looks the same
        /// as a real match on row 0.
        /// </summary>
        public int get_index_from_parameter_string(string p_number)
        {
            int index = 0;
            // GetLength(0) is the row count of the two-dimensional table, so each row is visited
            // once.
            int number_of_params = Globals.A_parameter_info.GetLength(0);
            for (int i = 0; i < number_of_params; i++)
            {
                if (p_number == Globals.A_parameter_info[i, 0])
                {
                    index = i;
                }
            }
            return index;
        }
        /// <summary>
        /// Maps a unit code such as "U_CM" to its display label; an unrecognised code, or null,
        /// returns an empty string.
        /// </summary>
        public static string unit_type_string_to_engineering_val_string(string data_type)
        {
            string result = "";
            switch (data_type)
            {
                case "U_NO":
                    // Each plain code depends on its enum value being the matching position in
                    // Globals.unit_type_string.
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_NO];
                    break;
                case "U_MU":
                    int old_device_units;
                    // The label follows the text in row 8, column 6; text that does not parse as
                    // an integer falls back to 1, which the inner switch shows as "m".
                    if (!int.TryParse(Globals.A_parameter_info[8, 6], out old_device_units))
                        old_device_units = 1;
                    switch(old_device_units)
                    {
                        // The default is listed first but is taken only for values other than 2 to
                        // 5, so 1, 0, negatives and 6 or more all give "m"; for example "4" parses
                        // to 4 and gives "ft".
                        default: result = "m"; break;
                        case 2: result = "cm"; break;
                        case 3: result = "mm"; break;
                        case 4: result = "ft"; break;
                        case 5: result = "ins"; break;
                    }
                    break;
                case "U_PC":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_PC];
                    break;
                case "U_ME":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_ME];
                    break;
                case "U_MM":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_MM];
                    break;
                case "U_CM":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_CM];
                    break;
                case "U_FT":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_FT];
                    break;
                case "U_IN":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_IN];
                    break;
                case "U_SE":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_SE];
                    break;
                case "U_MN":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_MN];
                    break;
                case "U_HR":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_HR];
                    break;
                case "U_MES":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_MES];
                    break;
                case "U_M3":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_M3];
                    break;
                case "U_MA":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_MA];
                    break;
                case "U_GA":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_GA];
                    break;
                case "U_LI":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_LI];
                    break;
                case "U_DB":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_DB];
                    break;
                case "U_TP":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_TP];
                    break;
                case "U_CY":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_CY];
                    break;
                case "U_TIME":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_TIME];
                    break;
                case "U_DDMMYY":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_DDMMYY];
                    break;
                case "U_MMDDYY":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_MMDDYY];
                    break;
                case "U_YYMMDD":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_YYMMDD];
                    break;
                case "U_VU":
                    // The label comes from the text in row 75, column 6, compared as a string, so
                    // " 3" or "03" match no case and give an empty label.
                    string setting = Globals.A_parameter_info[75, 6];
                    switch (setting)
                    {
                        case "1":
                            setting = "Tons";
                            break;
                        case "2":
                            setting = "Tonnes";
                            break;
                        case "3":
                            setting = "m³";
                            break;
                        case "4":
                            setting = "Litres";
                            break;
                        case "5":
                            setting = "UK Gallons";
                            break;
                        case "6":
                            setting = "US Gallons";
                            break;
                        case "7":
                            setting = "Cubic Ft";
                            break;
                        case "8":
                            setting = "Barrels";
                            break;
                        default:
                            setting = "";
                            break;
                    }
                    result = setting;
                    break;
                case "U_FLO":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_FLO];
                    break;
                case "U_VEL":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_VEL];
                    break;
                case "U_FLO_OR_AREA":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_FLO_OR_AREA];
                    break;
                case "U_MU_M":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_MU_M];
                    break;
                case "U_M_DEG_C":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_M_DEG_C];
                    break;
                case "U_MV":
                    result = Globals.unit_type_string[(int)Globals.unit_type.U_MV];
                    break;
                default:
                    result = "";
                    break;
            }
            return result;
        }
        /// <summary>
        /// Scales a metre value by unit code 1 to 5; any other code returns the input unchanged,
        /// the same as code 1. Example: 2.5 with units 4 gives 2.5 × 3.28083 ≈ 8.202.
        /// </summary>
        public static float convert_to_measurement_units(float range_in_mtrs, int units)
        {
            float result;
            switch (units)
            {
                case 1: // meters
                    result = range_in_mtrs;
                    break;
                case 2: // centimeters
                    result = range_in_mtrs * 100f;
                    break;
                case 3: // millimeters
                    result = range_in_mtrs * 1000f;
                    break;
                case 4: // feet
                    result = range_in_mtrs * 3.28083f;
                    break;
                case 5: // inches
                    result = range_in_mtrs * 39.37f;
                    break;
                default:
                    result = range_in_mtrs;
                    break;
            }

            return result;
        }
        /// <summary>
        /// Returns value as text rounded to the decimals chosen by data_type. Only "U_MU" also
        /// converts the number: it treats the value as metres and scales it by measurement_units
        /// before rounding. Types without a case, including null, use the whole-number default, so
        /// 12.6 becomes "13".
        /// </summary>
        public static string update_value(string data_type, float value, int measurement_units)
        {
            string rtn_val = "";
            // The following assings set the variables converted to desired accuracy.
            switch (data_type)
            {
                default:
                    rtn_val = string.Format(Globals.g_culture, "{0:0}", value);
                    break;
                case "U_MU":
                    switch (measurement_units)
                    {// Device measurement units  1-Meters, 2:CM, 3:MM, 4:FT, 5:IN
                        case 1:
                            rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                            break;
                        case 2:
                            // Example: 0.125 with units 2 becomes 12.5 and is shown as "12.5".
                            value = value * 100;
                            // Branches 2 to 5 call string.Format without Globals.g_culture, so
                            // their decimal separator follows the thread's current culture.
                            rtn_val = string.Format("{0:0.0}", value);
                            break;
                        case 3:
                            value = value * 1000;
                            rtn_val = string.Format("{0:0}", value);
                            break;
                        case 4:
                            value = value * 3.2808f;  //excel numbers agree but need to add .0002 to the value
                            // Adding the double 0.0002 promotes the sum to double before rounding
                            // to two decimals; for example 1 becomes 3.2808, then 3.2810, shown as
                            // "3.28".
                            rtn_val = string.Format("{0:0.00}", (value + 0.0002));
                            break;
                        case 5:
                            // Example: 1 becomes 39.37008 and is shown as "39.4".
                            value = value * 39.37008f;
                            rtn_val = string.Format("{0:0.0}", (value));
                            break;
                        default:
                            // For codes outside 1 to 5, the value is not scaled and is shown with
                            // two decimals, like metres.
                            rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                            break;
                    } break;
                case "U_PC":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                    break;
                case "U_ME":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                    break;
                case "U_MM":
                    rtn_val = string.Format(Globals.g_culture, "{0:0}", value);
                    break;
                case "U_CM":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.0}", value);
                    break;
                case "U_FT":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                    break;
                case "U_IN":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.0}", value);
                    break;
                case "U_MN":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                    break;
                case "U_MA":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                    break;
                case "U_GA":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.0}", value);
                    break;
                case "U_LI":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.0}", value);
                    break;
                case "U_TP":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                    break;
                case "U_DC2":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                    break;
                case "U_MES":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                    break;
                case "U_M_DEG_C":
                    // Three decimals here, so 0.0123 is shown as "0.012".
                    rtn_val = string.Format(Globals.g_culture, "{0:0.000}", value);
                    break;
                case "U_VU":
                    rtn_val = string.Format(Globals.g_culture, "{0:0.00}", value);
                    break;
                case "U_DDMMYY":
                    // The only branch with no format pattern: float.ToString uses the current
                    // culture and prints as many digits as the value needs.
                    rtn_val = value.ToString();
                    break;
            }
            return rtn_val;
        }
    }
}
