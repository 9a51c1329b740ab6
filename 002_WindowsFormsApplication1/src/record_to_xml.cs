/*
 * Moves instrument state between the shared Globals arrays and a four-table DataSet (Parameters,
 * Runtime_floats, Runtime_ints, Trace) that is saved to and loaded from XML files. One path builds
 * the schema, fills rows from Globals and refreshes them before WriteXml. Another reads a file
 * back, writes parameter values and runtime numbers into Globals, and decodes a chosen trace row
 * into two 200-byte arrays. Each trace row holds selected readings plus both byte arrays as
 * colon-separated text. A Trace_type of "-1" marks a placeholder row, which
 * append_trace_to_xml_file overwrites instead of appending after it. Many methods catch exceptions
 * and show them in a message box rather than rethrowing.
 */
using System;
using System.Linq;
using System.Data;
using System.Globalization;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Instances hold no state of their own. Every method reads or writes Globals.A_parameter_info
    /// (column 6 feeds P_value, column 8 feeds P_display), Globals.runtime_float_array or
    /// Globals.runtime_int_array, so callers must have those arrays sized and filled before
    /// calling.
    /// </summary>
    class record_to_xml
    {
        /// <summary>
        /// Builds only the schema. It returns at once if the DataSet already holds any table, so a
        /// second call changes nothing, but a partly built schema is not completed either. The
        /// column names here must match the string indexers used by the row-filling and update
        /// methods; renaming one breaks them.
        /// </summary>
        public void poulate_Trace_dataset_with_tables(ref DataSet local_ds)
        {
            int num_tables = 0;
            num_tables = local_ds.Tables.Count;
            if (num_tables > 0)
                return;
            //---------------------
            DataTable par_table = local_ds.Tables.Add("Parameters");
            // Create new DataColumn.
           
            DataColumn index_Column = par_table.Columns.Add("P_index", typeof(int));
            DataColumn pnumColumn = par_table.Columns.Add("P_num", typeof(string));
            DataColumn pread_write_Column = par_table.Columns.Add("P_read_write", typeof(string));
            DataColumn punits_Column = par_table.Columns.Add("P_units", typeof(string));
            DataColumn pmin_Column = par_table.Columns.Add("P_min", typeof(string));
            DataColumn pmax_Column = par_table.Columns.Add("P_max", typeof(string));
            DataColumn pdefault_Column = par_table.Columns.Add("P_default", typeof(string));
            DataColumn pvalue_Column = par_table.Columns.Add("P_value", typeof(string));
            DataColumn pcal_Column = par_table.Columns.Add("P_cal", typeof(string));
            DataColumn pdisplay_Column = par_table.Columns.Add("P_display", typeof(string));
            DataColumn pdecimal_Column = par_table.Columns.Add("P_decimal", typeof(string));
            local_ds.AcceptChanges();

            //-------------------
            DataTable runtim_float_table = local_ds.Tables.Add("Runtime_floats");
            DataColumn fOffset_Column = runtim_float_table.Columns.Add("F_offset", typeof(int));
            runtim_float_table.Columns.Add("F_value", typeof(string));
            runtim_float_table.AcceptChanges();
            //------------
            DataTable runtim_ints_table = local_ds.Tables.Add("Runtime_ints");
            DataColumn iOffset_Column = runtim_ints_table.Columns.Add("I_offset", typeof(int));
            runtim_ints_table.Columns.Add("I_value", typeof(string));
            runtim_ints_table.AcceptChanges();
            //--------------
            DataTable trace_table = local_ds.Tables.Add("Trace");
            DataColumn traceno_Column = trace_table.Columns.Add("Trace_no", typeof(string));
            // Trace_no must be non-null and unique, so adding a second Trace row with the same
            // number throws ConstraintException; code appending traces must pass a number not yet
            // in the table.
            traceno_Column.AllowDBNull = false;
            traceno_Column.Unique = true;
            trace_table.Columns.Add("Trace_type", typeof(string));
            trace_table.Columns.Add("Level", typeof(string));
            trace_table.Columns.Add("Distance", typeof(double));
            trace_table.Columns.Add("Volume", typeof(string));
            trace_table.Columns.Add("Comp_range", typeof(string));
            trace_table.Columns.Add("four_to_twenty_mA", typeof(string));
            trace_table.Columns.Add("Temperature", typeof(string));
            trace_table.Columns.Add("Date", typeof(string));
            trace_table.Columns.Add("Time", typeof(string));
            trace_table.Columns.Add("Front_gate", typeof(string));
            trace_table.Columns.Add("Back_gate", typeof(string));
            trace_table.Columns.Add("Strength", typeof(string));
            trace_table.Columns.Add("Noise_floor", typeof(string));
            trace_table.Columns.Add("Status", typeof(string));
            //--------------
            trace_table.Columns.Add("Trace_data", typeof(string));
            trace_table.Columns.Add("Datem_data", typeof(string));
            trace_table.AcceptChanges();

            local_ds.AcceptChanges();

        }
        /// <summary>
        /// Fills the tables made by poulate_Trace_dataset_with_tables and must run after it,
        /// because it looks tables up by name. Rows are added without AcceptChanges, so they stay
        /// in the Added state. Any exception, such as a missing table or a short array, is shown in
        /// a message box, and rows added before the failure remain.
        /// </summary>
        public void populate_trace_dataset_with_rows(ref DataSet local_ds)
        {
            int num_paramters = 0;
            try
            {
                // The row count is read from A_parameter_info[0, 6] and clamped to the array's
                // first dimension, so a stored count of 500 with a 200-row array still loops only
                // 200 times. A count of zero or below adds no rows, and non-numeric text throws
                // FormatException before any row is added.
                num_paramters = int.Parse(Globals.A_parameter_info[0, 6]);
                if (num_paramters > Globals.A_parameter_info.GetLength(0))
                    num_paramters = Globals.A_parameter_info.GetLength(0);

                for (int i = 0; i < num_paramters; i++)
                {
                    DataRow row = local_ds.Tables["Parameters"].NewRow();
                    row["P_index"] = (i).ToString();
                    row["P_num"] = Globals.A_parameter_info[i, 0];
                    row["P_read_write"] = Globals.A_parameter_info[i, 1];
                    row["P_units"] = Globals.A_parameter_info[i, 2];
                    row["P_min"] = Globals.A_parameter_info[i, 3];
                    row["P_max"] = Globals.A_parameter_info[i, 4];
                    row["P_default"] = Globals.A_parameter_info[i, 5];
                    row["P_value"] = Globals.A_parameter_info[i, 6];
                    row["P_cal"] = Globals.A_parameter_info[i, 7];
                    row["P_display"] = Globals.A_parameter_info[i, 8];
                    row["P_decimal"] = Globals.A_parameter_info[i, 9];
                    local_ds.Tables["Parameters"].Rows.Add(row);
                }
                // runtime float
                int floatCount = 31;
                // Copies the first 31 runtime floats here and, below, the first 32 runtime ints.
                // The arrays must hold at least that many entries, or the loop throws and the
                // later tables stay incomplete.
                for (int i = 0; i < floatCount; i++)
                {
                    DataRow row = local_ds.Tables["Runtime_floats"].NewRow();
                    row["F_offset"] = (i);
                    row["F_value"] = Globals.runtime_float_array[i];
                    local_ds.Tables["Runtime_floats"].Rows.Add(row);
                }
                // runtime int
                int intCount = 32;
                for (int i = 0; i < intCount; i++)
                {
                    DataRow row = local_ds.Tables["Runtime_ints"].NewRow();
                    row["I_offset"] = (i);
                    row["I_value"] = Globals.runtime_int_array[i];
                    local_ds.Tables["Runtime_ints"].Rows.Add(row);
                }
                // Trace data table
                DataRow trace_row = local_ds.Tables["Trace"].NewRow();
                // Adds one placeholder trace with Trace_no "0" and Trace_type "-1";
                // append_trace_to_xml_file detects that type and overwrites the row instead of
                // appending. Trace_data and Datem_data hold a single space instead of
                // colon-separated bytes.
                trace_row["Trace_no"] = "0";
                trace_row["Trace_type"] = "-1";
                trace_row["Level"] = Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds + 1];
                trace_row["Distance"] = Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds];
                trace_row["Volume"] = Globals.runtime_float_array[(int)rf_offset.volume];
                trace_row["Comp_range"] = Globals.runtime_float_array[(int)rf_offset.compensated_range];
                trace_row["four_to_twenty_mA"] = Globals.runtime_float_array[(int)rf_offset.filtered_100_mA];
                trace_row["Temperature"] = Globals.A_parameter_info[(int)Param_set.Sensor_temperature, 6];
                trace_row["Date"] = Globals.A_parameter_info[(int)Param_set.Real_time_clock_DATE, 8];
                trace_row["Time"] = Globals.A_parameter_info[(int)Param_set.Real_time_clock_TIME, 8];
                // Front_gate, Back_gate, Strength, Noise_floor and Status take fixed positions of
                // runtime_int_array. The same positions appear in append_row_to_data_set,
                // add_trace_row_to_table and append_trace_to_xml_file, so a change must be made in
                // all of them.
                trace_row["Front_gate"] = Globals.runtime_int_array[9];
                trace_row["Back_gate"] = Globals.runtime_int_array[10];
                trace_row["Strength"] = Globals.runtime_int_array[16];
                trace_row["Noise_floor"] = Globals.runtime_int_array[25];
                trace_row["Status"] = Globals.runtime_int_array[22];
                trace_row["Trace_data"] = (object)" ";
                trace_row["Datem_data"] = (object)" ";
                local_ds.Tables["Trace"].Rows.Add(trace_row);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("populate_trace_dataset_with_rows Error: " + ex.Message);
            }


        }
        /// <summary>
        /// Refreshes P_value and P_display in place. It pairs the n-th row with parameter n by
        /// position, not by P_index, so rows must keep their original order. If there are more rows
        /// than array entries it throws, and the exception is caught only after the earlier rows
        /// have already changed.
        /// </summary>
        public void update_trace_dataset_parameters(ref DataSet local_ds)
        {
            try
            {
                int index = 0;
                foreach (DataRow row in local_ds.Tables["Parameters"].Rows)
                {
                    row["P_value"] = Globals.A_parameter_info[index, 6];
                    row["P_display"] = Globals.A_parameter_info[index++, 8];
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("update_trace_dataset_parameters Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Rewrites F_value for every existing row by position from runtime_float_array. Formatting
        /// uses en-US, so the decimal separator is a period whatever the machine culture; for
        /// example, 2.5f becomes "2.5".
        /// </summary>
        public void update_trace_dataset_runtime_floats(ref DataSet local_ds)
        {
            int offset = 0;
            CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            // F_value
            try
            {
                foreach (DataRow row in local_ds.Tables["Runtime_floats"].Rows)
                {
                    row["F_value"] = Globals.runtime_float_array[offset++].ToString(customCulture);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("update_trace_dataset_runtime_floats Error: " + ex.Message);
            }
        }

        /// <summary>
        /// The same position-based refresh for I_value: row n takes runtime_int_array[n], so the
        /// row count must not exceed the array length.
        /// </summary>
        public void update_trace_dataset_runtime_ints(ref DataSet local_ds)
        {
            int offset = 0;
           
            // I_value
            try
            {
                foreach (DataRow row in local_ds.Tables["Runtime_ints"].Rows)
                {
                    row["I_value"] = Globals.runtime_int_array[offset++];
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("update_trace_dataset_runtime_floats Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Builds and fills all four tables in one pass and returns untouched if any table already
        /// exists. Unlike poulate_Trace_dataset_with_tables, it gives Parameters rows only P_index
        /// and P_value, formats floats and ints with the current culture, types Trace_no as int,
        /// and finishes by adding one real trace row through add_trace_row_to_table.
        /// </summary>
        public void poulate_dataset(ref DataSet local_ds, byte[] trace_array, byte[] datem_array)
        {
            try
            {
                // check if tables allready exisit, if so return
                int num_tables = 0;
                num_tables = local_ds.Tables.Count;
                if (num_tables > 0)
                    return;

                DataTable par_table = local_ds.Tables.Add("Parameters");
                // Create new DataColumn.

                DataColumn index_Column = par_table.Columns.Add("P_index", typeof(int));
                DataColumn pnumColumn = par_table.Columns.Add("P_num", typeof(string));
                DataColumn pread_wrire_Column = par_table.Columns.Add("P_read_wrire", typeof(string));
                DataColumn punits_Column = par_table.Columns.Add("P_units", typeof(string));
                DataColumn pmin_Column = par_table.Columns.Add("P_min", typeof(string));
                DataColumn pmax_Column = par_table.Columns.Add("P_max", typeof(string));
                DataColumn pdefault_Column = par_table.Columns.Add("P_default", typeof(string));
                DataColumn pvalue_Column = par_table.Columns.Add("P_value", typeof(string));
                DataColumn pcal_Column = par_table.Columns.Add("P_cal", typeof(string));
                DataColumn pdisplay_Column = par_table.Columns.Add("P_display", typeof(string));
                //-----------------
                // populate the Parameter table
                int num_paramters = 0;
                num_paramters = int.Parse(Globals.A_parameter_info[0, 6]); // first row is number of paramterss
                if (num_paramters > Globals.A_parameter_info.GetLength(0))
                    num_paramters = Globals.A_parameter_info.GetLength(0);

                string local_string = "";
                for (int i = 0; i < num_paramters; i++)
                {
                    DataRow row = par_table.NewRow();
                    row["P_index"] = (i).ToString();
                    local_string = Globals.A_parameter_info[i, 6];
                    row["P_value"] = local_string;
                    par_table.Rows.Add(row);
                }
                par_table.AcceptChanges();
                //--------------  
                DataTable runtim_float_table = local_ds.Tables.Add("Runtime_floats");
                DataColumn fOffset_Column = runtim_float_table.Columns.Add("F_offset", typeof(int));
                runtim_float_table.Columns.Add("F_value", typeof(string));
                local_string = "";
                // runtime float
                int floatCount = 31;
                string num_string = "";
                for (int i = 0; i < floatCount; i++)
                {
                    DataRow row = runtim_float_table.NewRow();
                    row["F_offset"] = (i).ToString();
                    // ToString() without a culture follows the machine's current culture, so where
                    // the comma is the decimal separator 2.5f is stored as "2,5". Readers must
                    // parse with a matching culture or go through
                    // convert_string_to_float_langauge, which turns commas into periods.
                    num_string = Globals.runtime_float_array[i].ToString();
                    row["F_value"] = num_string;
                    runtim_float_table.Rows.Add(row);
                }
                runtim_float_table.AcceptChanges();
                //-------------
                DataTable runtim_ints_table = local_ds.Tables.Add("Runtime_ints");
                DataColumn iOffset_Column = runtim_ints_table.Columns.Add("I_offset", typeof(int));
                runtim_ints_table.Columns.Add("I_value", typeof(string));

                local_string = "";
                // runtime ints
                int intCount = 32;
                num_string = "";
                for (int i = 0; i < intCount; i++)
                {
                    DataRow row = runtim_ints_table.NewRow();
                    row["I_offset"] = (i).ToString();
                    num_string = Globals.runtime_int_array[i].ToString();
                    row["I_value"] = num_string;
                    runtim_ints_table.Rows.Add(row);
                }


                runtim_float_table.AcceptChanges();
                //------------------

                // Trace data table
                DataTable trace_table = local_ds.Tables.Add("Trace");
                DataColumn traceno_Column = trace_table.Columns.Add("Trace_no", typeof(int));
                traceno_Column.AllowDBNull = false;
                traceno_Column.Unique = true;
                trace_table.Columns.Add("Trace_type", typeof(string));
                trace_table.Columns.Add("Level", typeof(string));
                trace_table.Columns.Add("Distance", typeof(double));
                trace_table.Columns.Add("Volume", typeof(string));      
                trace_table.Columns.Add("Comp_range", typeof(string));
                trace_table.Columns.Add("four_to_twenty_mA", typeof(string));
                trace_table.Columns.Add("Temperature", typeof(string));
                trace_table.Columns.Add("Date", typeof(string));
                trace_table.Columns.Add("Time", typeof(string));
                trace_table.Columns.Add("Front_gate", typeof(string));
                trace_table.Columns.Add("Back_gate", typeof(string));
                trace_table.Columns.Add("Strength", typeof(string));
                trace_table.Columns.Add("Noise_floor", typeof(string));
                trace_table.Columns.Add("Status", typeof(string));              
                //--------------
                trace_table.Columns.Add("Trace_data", typeof(string));
                trace_table.Columns.Add("Datem_data", typeof(string));
                // add_trace_row_to_table inserts the single trace row, with Trace_no 1, and calls
                // AcceptChanges on the Trace table.
                add_trace_row_to_table(trace_table, trace_array, datem_array);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("poulate_dataset Error: " + ex.Message);

            }
        }
        //-----------------
        //--------------
        public void update_parameter_table(DataSet local_data_set)
        {
            // Copies column 6 of each parameter into P_value by row position. There is no
            // try/catch, so if there are more rows than array entries the exception reaches the
            // caller, with the earlier rows already changed.
            string local_string = "";
            int offset = 0;
            foreach (DataRow row in local_data_set.Tables["Parameters"].Rows)
            {
                local_string = Globals.A_parameter_info[offset++, 6];
                row["P_value"] = local_string;
            }
        }
        /// <summary>
        /// Appends one trace row built from the current Globals readings plus the two byte arrays,
        /// each of which needs at least 200 elements. Where the schema's unique constraint is
        /// present, a Trace_no already in the table makes Rows.Add throw, and nothing is caught
        /// here. AcceptChanges runs on the whole DataSet, which commits pending edits in the other
        /// tables too.
        /// </summary>
        public void append_row_to_data_set(ref DataSet local_data_set, byte[] trace_array, byte[] datem_array, int Trace_no = 0, int trace_type = 0)
        {
            string local_string = "";
            //--------------------
            DataRow trace_row = local_data_set.Tables["Trace"].NewRow();
            CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            trace_row["Trace_no"] = (Trace_no).ToString();
            trace_row["Trace_type"] = (trace_type).ToString();
            trace_row["Level"] = Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds + 1].ToString(customCulture);
            trace_row["Distance"] = Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds].ToString(customCulture);
            trace_row["Volume"] = Globals.runtime_float_array[(int)rf_offset.volume].ToString(customCulture); ;
            trace_row["Comp_range"] = Globals.runtime_float_array[(int)rf_offset.compensated_range].ToString(customCulture); 
            trace_row["four_to_twenty_mA"] = Globals.runtime_float_array[(int)rf_offset.filtered_100_mA].ToString(customCulture);
            trace_row["Temperature"] = Globals.A_parameter_info[(int)Param_set.Sensor_temperature, 6];
            trace_row["Date"] = Globals.A_parameter_info[(int)Param_set.Real_time_clock_DATE, 8];
            trace_row["Time"] = Globals.A_parameter_info[(int)Param_set.Real_time_clock_TIME, 8];
            trace_row["Front_gate"] = Globals.runtime_int_array[9];
            trace_row["Back_gate"] = Globals.runtime_int_array[10];
            trace_row["Strength"] = Globals.runtime_int_array[16];
            trace_row["Noise_floor"] = Globals.runtime_int_array[25];
            trace_row["Status"] = Globals.runtime_int_array[22];
            //--------------
            local_string = "";
            // Writes elements 0 to 199 as decimal text, each followed by a colon. Bytes 12, 0, 255
            // start the string as "12:0:255:", and the result always ends with ':'.
            // get_trace_from_data_set reverses this with Split(':').
            for (int i = 0; i <= 199; i++)
                local_string = local_string + trace_array[i].ToString() + ":";
            trace_row["Trace_data"] = (object)local_string;
            //--------------
            local_string = "";
            for (int i = 0; i <= 199; i++)
                local_string = local_string + datem_array[i].ToString() + ":";
            trace_row["Datem_data"] = (object)local_string;
            local_data_set.Tables["Trace"].Rows.Add(trace_row);
            local_data_set.AcceptChanges();
        }
        /// <summary>
        /// Works like append_row_to_data_set but on a bare DataTable, with Trace_no fixed at "1"
        /// and Trace_type at "0". A second call on the same table therefore collides on the unique
        /// Trace_no. It commits only this table.
        /// </summary>
        public void add_trace_row_to_table(DataTable local_data_table, byte[] trace_array, byte[] datem_array)
        {
            string local_string = "";
            //--------------------
            DataRow trace_row = local_data_table.NewRow();
            CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            trace_row["Trace_no"] = "1";
            trace_row["Trace_type"] = "0";
            trace_row["Level"] = Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds + 1].ToString(customCulture);
            trace_row["Distance"] = Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds].ToString(customCulture);
            trace_row["Volume"] = Globals.runtime_float_array[(int)rf_offset.volume].ToString(customCulture); ;
            trace_row["Comp_range"] = Globals.runtime_float_array[(int)rf_offset.compensated_range].ToString(customCulture) ;
            trace_row["four_to_twenty_mA"] = Globals.runtime_float_array[(int)rf_offset.filtered_100_mA].ToString(customCulture);
            trace_row["Temperature"] = Globals.A_parameter_info[(int)Param_set.Sensor_temperature, 6].ToString(customCulture);
            trace_row["Date"] = Globals.A_parameter_info[(int)Param_set.Real_time_clock_DATE, 8];
            trace_row["Time"] = Globals.A_parameter_info[(int)Param_set.Real_time_clock_TIME, 8];
            trace_row["Front_gate"] = Globals.runtime_int_array[9];
            trace_row["Back_gate"] = Globals.runtime_int_array[10];
            trace_row["Strength"] = Globals.runtime_int_array[16];
            trace_row["Noise_floor"] = Globals.runtime_int_array[25];
            trace_row["Status"] = Globals.runtime_int_array[22];
            //--------------
            local_string = "";
            for (int i = 0; i <= 199; i++)
                local_string = local_string + trace_array[i].ToString() + ":";
            trace_row["Trace_data"] = (object)local_string;
            //--------------
            local_string = "";
            for (int i = 0; i <= 199; i++)
                local_string = local_string + datem_array[i].ToString() + ":";
            trace_row["Datem_data"] = (object)local_string;
            local_data_table.Rows.Add(trace_row);
            local_data_table.AcceptChanges();
        }
        /// <summary>
        /// Restores parameters from a loaded DataSet. Each row's P_index picks the Globals row, and
        /// P_value goes to column 6. The display text in column 8 is rebuilt by parsing that value
        /// and passing it to decode_command.update_value_into_decimal with en-US; a value that
        /// cannot be parsed becomes 0 before decoding. A P_index outside the array throws and stops
        /// the loop, and rows already applied stay changed.
        /// </summary>
        public void populate_parameters_from_dataset(DataSet parameter_data_set, CultureInfo culture)
        {
            int offset = 0;
            try
            {
                string str = "";
                float f = 0;
                decode_command my_decode_command = new decode_command();
            
                foreach (DataRow row in parameter_data_set.Tables["Parameters"].Rows)
                {
                    offset = int.Parse(row["P_index"].ToString());
                    str = row["P_value"].ToString();
                    Globals.A_parameter_info[offset, 6] = str;
                    // P_display
                    f = convert_string_to_float_langauge(str);
                    Globals.A_parameter_info[offset, 8] = my_decode_command.update_value_into_decimal(offset, f, "en-US");
                    offset++;
                    
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("populate_parameters_from_dataset Error: " + ex.Message);
            }
        }
      
        /// <summary>
        /// Writes the DataSet's current data to the path, replacing any existing file. This
        /// overload writes no inline schema, so a later ReadXml infers the tables from the data.
        /// </summary>
        public void save_trace_to_xml(DataSet local_ds, string path_name)
        {
            local_ds.WriteXml(path_name);
        }
        /// <summary>
        /// Loads an existing XML file, then either fills the placeholder trace or adds a new one,
        /// and writes the whole DataSet back to the same path. Only the first Trace row's
        /// Trace_type is checked: "-1" means every Trace row is overwritten with the new readings,
        /// and any other value appends a row. Nothing is caught, so a missing file, an empty Trace
        /// table or arrays shorter than 200 elements throw to the caller before the file is
        /// rewritten.
        /// </summary>
        public void append_trace_to_xml_file(byte[] trace_array, byte[] datem_array, int Trace_no, int trace_type, string full_filename_path)
        {
            CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            DataSet local_ds = new DataSet();
            local_ds.ReadXml(full_filename_path);

            DataRow readRow = local_ds.Tables["Trace"].Rows[0];
            string local_string = readRow["Trace_type"].ToString();

            DateTime m_date;
            m_date = DateTime.Now;
            // The date is a two-digit day, a two-digit month, then the year minus 2000 without
            // padding, so any year below 2010 gives a single digit and a five-character string.
            // The time is hour and minute padded to two digits, so 9:05 becomes "0905". Unlike the
            // other row builders, these values come from the PC clock, not from the parameter
            // array.
            int year = int.Parse(m_date.Year.ToString()) - 2000;
            int day = m_date.Day;
            string date_string = string.Format("{0:00}{1:00}{2}", day, m_date.Month, year);
            int local_hour = m_date.Hour;
            int local_min = m_date.Minute;
            string time_string = string.Format("{0:00}{1:00}", local_hour, local_min);
            if (local_string == "-1")
            {
                foreach (DataRow row in local_ds.Tables["Trace"].Rows)
                {
                    row["Trace_no"] = (Trace_no).ToString();
                    row["Trace_type"] = (trace_type).ToString();
                    row["Level"] = Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds + 1].ToString(customCulture);
                    row["Distance"] = Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds].ToString(customCulture);
                    row["Volume"] = Globals.runtime_float_array[(int)rf_offset.volume].ToString(customCulture);
                    row["Comp_range"] = Globals.runtime_float_array[(int)rf_offset.compensated_range].ToString(customCulture);
                    row["four_to_twenty_mA"] = Globals.runtime_float_array[(int)rf_offset.filtered_100_mA].ToString(customCulture);
                    row["Temperature"] = Globals.A_parameter_info[(int)Param_set.Sensor_temperature, 6].ToString(customCulture);
                    row["Date"] = date_string;
                    row["Time"] = time_string;
                    row["Front_gate"] = Globals.runtime_int_array[9];
                    row["Back_gate"] = Globals.runtime_int_array[10];
                    row["Strength"] = Globals.runtime_int_array[16];
                    row["Noise_floor"] = Globals.runtime_int_array[25];
                    row["Status"] = Globals.runtime_int_array[22];
                    string trace_text = "";
                    for (int i = 0; i <= 199; i++)
                        trace_text = trace_text + trace_array[i].ToString() + ":";
                    row["Trace_data"] = trace_text;
                    //--------------
                    string datem_text = "";
                    for (int i = 0; i <= 199; i++)
                        datem_text = datem_text + datem_array[i].ToString() + ":";
                    row["Datem_data"] = datem_text;
                 
                }
            }
            else
            {
                // The appended row copies the same Globals positions as the placeholder branch;
                // only the target row differs.
                DataRow trace_row = local_ds.Tables["Trace"].NewRow();
                trace_row["Trace_no"] = (Trace_no).ToString();
                trace_row["Trace_type"] = (trace_type).ToString();
                trace_row["Level"] = Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds + 1].ToString(customCulture);
                trace_row["Distance"] = Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds].ToString(customCulture);
                trace_row["Volume"] = Globals.runtime_float_array[(int)rf_offset.volume].ToString(customCulture);
                trace_row["Comp_range"] = Globals.runtime_float_array[(int)rf_offset.compensated_range].ToString(customCulture);
                trace_row["four_to_twenty_mA"] = Globals.runtime_float_array[(int)rf_offset.filtered_100_mA].ToString(customCulture);
                trace_row["Temperature"] = Globals.A_parameter_info[(int)Param_set.Sensor_temperature, 6].ToString(customCulture);
                trace_row["Date"] = date_string;
                trace_row["Time"] = time_string;
                trace_row["Front_gate"] = Globals.runtime_int_array[9];
                trace_row["Back_gate"] = Globals.runtime_int_array[10];
                trace_row["Strength"] = Globals.runtime_int_array[16];
                trace_row["Noise_floor"] = Globals.runtime_int_array[25];
                trace_row["Status"] = Globals.runtime_int_array[22];
                //--------------
                string trace_text = "";
                for (int i = 0; i <= 199; i++)
                    trace_text = trace_text + trace_array[i].ToString() + ":";
                trace_row["Trace_data"] = trace_text;
                //--------------
                string datem_text = "";
                for (int i = 0; i <= 199; i++)
                    datem_text = datem_text + datem_array[i].ToString() + ":";
                trace_row["Datem_data"] = datem_text;
                local_ds.Tables["Trace"].Rows.Add(trace_row);
            }
            local_ds.AcceptChanges();
            // Rewrites the file from the in-memory DataSet, so the result holds every row that was
            // read plus the new or updated trace.
            local_ds.WriteXml(full_filename_path);
           
        }
        /// <summary>
        /// Reads a file into a fresh DataSet, restores parameters, then loads the trace whose
        /// Trace_no equals the default 0. The return value of get_trace_from_data_set is discarded,
        /// and the fresh DataSet is not returned to the caller.
        /// </summary>
        public void get_parameters_and_trace_data(string filename, ref byte[] trace_array, ref byte[] datem_array, CultureInfo culture)
        {
            DataSet read_data_set = new DataSet("DS");
            read_data_set.ReadXml(filename);
            populate_parameters_from_dataset(read_data_set,culture);
            get_trace_from_data_set(read_data_set, ref trace_array, ref datem_array, culture);
        }
        /// <summary>
        /// Reads F_offset/F_value pairs back into runtime_float_array using float.Parse with the
        /// current culture. An offset beyond the array, or text that culture cannot parse, stops
        /// the loop with a message box.
        /// </summary>
        void populate_runtime_float_from_dataset(DataSet local_ds)
        {
            int offset = 0;
            try
            {
                float local_float = 0;
                foreach (DataRow row in local_ds.Tables["Runtime_floats"].Rows)
                {
                    offset = int.Parse(row["F_offset"].ToString());
                    local_float = float.Parse(row["F_value"].ToString());
                    Globals.runtime_float_array[offset] = local_float;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("populate_runtime_float_from_dataset Error: " + ex.Message);
            }
        }
        /// <summary>
        /// The integer counterpart: each I_offset row writes its parsed I_value into
        /// runtime_int_array, and rows after a failing one are not applied.
        /// </summary>
        void populate_runtime_ints_from_dataset(DataSet local_ds)
        {
            int offset = 0;
            try
            {
                int value = 0;
                foreach (DataRow row in local_ds.Tables["Runtime_ints"].Rows)
                {
                    offset = int.Parse(row["I_offset"].ToString());
                    value = int.Parse(row["I_value"].ToString());
                    Globals.runtime_int_array[offset] = value;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("populate_runtime_ints_from_dataset Error: " + ex.Message);
            }
        }
        /// <summary>
        /// Reads the file into the caller's DataSet, restores parameters and runtime values, and
        /// decodes trace number 1 into the arrays. Because get_no_records is true, the result is
        /// the number of Trace rows, not a trace number. A failure shows a message and returns 0,
        /// so 0 can mean either a failure or an empty Trace table.
        /// </summary>
        public System.Int32 populate_data_set_from_file_name(ref DataSet local_ds, ref byte[] trace_array, ref byte[] datem_array, string file_name, CultureInfo culture)
        {
            int local_trace_no = 0;
            try
            {

                local_ds.ReadXml(file_name);
                populate_parameters_from_dataset(local_ds, culture);

                local_trace_no = get_trace_from_data_set(local_ds, ref trace_array, ref datem_array, culture, 1, true);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("populate_data_set_from_file_name Error: " + ex.Message);
                return 0;
            }
            return local_trace_no;
        }
      
   
        /// <summary>
        /// Loads the runtime float and int tables into Globals, then scans every Trace row. For a
        /// row whose Trace_no equals trace_no, it writes the readings into Globals and decodes its
        /// byte strings into trace_array and datem_array; if several rows match, the last one wins.
        /// It returns the Trace row count when get_no_records is true, otherwise trace_no if found
        /// or -1 if not, and 0 after any caught exception in either mode. A null DataSet skips all
        /// loading and returns 0 or -1 by the same rules.
        /// </summary>
        public int get_trace_from_data_set(DataSet local_data_set, ref byte[] trace_array, ref byte[] datem_array, CultureInfo culture, int trace_no = 0, bool get_no_records = false)
        {
            int local_trace_no = 0;
            string temp_string_1 = "";
            string level_string = "";
            string distance_string = "";
            string volume_string = "";
            string comp_range_string = "";
            string four_to_twenty_string = "";
            string temperature_string = "";
            string date_string = "";
            string time_string = "";
            string front_gate_string = "";
            string back_gate_string = "";
            string strength_string = "";
            string noise_floor_string = "";
            string status_string = "";
            string[] trace_array_string;
            string[] datem_array_string;
            bool found_my_trace = false;
            int index = 0;

            try
            {
                if (local_data_set != null)
                {
                    decode_command my_decode_command = new decode_command();
                    float f_conv = 0;
                    int offset = 0;


                    float local_runtime_float = 0;
                    foreach (DataRow row in local_data_set.Tables["Runtime_floats"].Rows)
                    {
                        offset = int.Parse(row["F_offset"].ToString());
                        // Runtime values are parsed with the caller's culture, which must match
                        // how the file was written: update_trace_dataset_runtime_floats writes
                        // en-US, while poulate_dataset writes in the machine's current culture.
                        local_runtime_float = float.Parse(row["F_value"].ToString(), culture);
                        Globals.runtime_float_array[offset] = local_runtime_float;
                    }
                    int run_int = 0;
                    foreach (DataRow row in local_data_set.Tables["Runtime_ints"].Rows)
                    {
                        offset = int.Parse(row["I_offset"].ToString());
                        run_int = int.Parse(row["I_value"].ToString(), culture);
                        Globals.runtime_int_array[offset] = run_int;
                    }

                    
                    //--------------
                    // look for the requested trace number and load its values
                    //---------------
                    foreach (DataRow row in local_data_set.Tables["Trace"].Rows)
                    {
                        // parameter_offset picks the fixed A_parameter_info rows updated below
                        // (74, 134 and 135). Each gets the raw text in column 6 and a decoded
                        // display string in column 8.
                        int parameter_offset = 0;
                        local_trace_no = int.Parse(row["Trace_no"].ToString());
                        if (trace_no == local_trace_no)
                        {
                            found_my_trace = true;
                            temp_string_1 = row["Trace_no"].ToString();
                            level_string = row["Level"].ToString();
                            // Trace readings go through convert_string_to_float_langauge, so comma
                            // and period decimals both load, and unparsable text quietly becomes 0
                            // instead of failing.
                            Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds + 1] = convert_string_to_float_langauge(level_string);
                            distance_string = row["Distance"].ToString();
                            Globals.runtime_float_array[(int)rf_offset.signed_raw_mm_inds] = convert_string_to_float_langauge(distance_string);
                            volume_string = row["Volume"].ToString();
                            Globals.runtime_float_array[(int)rf_offset.volume] = convert_string_to_float_langauge(volume_string);
                            comp_range_string = row["Comp_range"].ToString();
                            Globals.runtime_float_array[(int)rf_offset.compensated_range] = convert_string_to_float_langauge(comp_range_string);
                            four_to_twenty_string = row["four_to_twenty_mA"].ToString();
                            Globals.runtime_float_array[(int)rf_offset.filtered_100_mA] = convert_string_to_float_langauge(four_to_twenty_string);
                            temperature_string = row["Temperature"].ToString();
                            parameter_offset = 74;
                            Globals.A_parameter_info[parameter_offset, 6] = temperature_string;
                            f_conv = convert_string_to_float_langauge(temperature_string);
                            Globals.A_parameter_info[parameter_offset, 8] = my_decode_command.update_value_into_decimal(parameter_offset, f_conv, "en-US");
                            date_string = row["Date"].ToString();
                            parameter_offset = 134;
                            Globals.A_parameter_info[parameter_offset, 6] = date_string;
                            // Date and Time use float.Parse instead, so a non-numeric or empty
                            // field throws and aborts the whole load with a result of 0; a
                            // six-digit text such as "123456" becomes 123456f before decoding.
                            f_conv = float.Parse(date_string, culture);
                            Globals.A_parameter_info[parameter_offset, 8] = my_decode_command.update_value_into_decimal(parameter_offset, f_conv, "en-US");
                            time_string = row["Time"].ToString();
                            parameter_offset = 135;
                            Globals.A_parameter_info[parameter_offset, 6] = time_string;
                            f_conv = float.Parse(time_string, culture);
                            Globals.A_parameter_info[parameter_offset, 8] = my_decode_command.update_value_into_decimal(parameter_offset, f_conv, "en-US");
                            front_gate_string = row["Front_gate"].ToString();
                            // These five writes use ri_offset names, while the row builders read
                            // positions 9, 10, 16, 25 and 22 directly. Both must refer to the same
                            // slots, or a saved trace reloads into different places.
                            Globals.runtime_int_array[(int)ri_offset.Front_gate] = int.Parse(front_gate_string);
                            back_gate_string = row["Back_gate"].ToString();
                            Globals.runtime_int_array[(int)ri_offset.Back_gate] = int.Parse(back_gate_string);
                            strength_string = row["Strength"].ToString();
                            Globals.runtime_int_array[(int)ri_offset.trace_Strength] = int.Parse(strength_string);
                            noise_floor_string = row["Noise_floor"].ToString();
                            Globals.runtime_int_array[(int)ri_offset.trace_Noise_floor] = int.Parse(noise_floor_string);
                            status_string = row["Status"].ToString();
                            Globals.runtime_int_array[(int)ri_offset.Status_Flags_1] = int.Parse(status_string);



                            // Split(':') on text ending in ':' yields 201 pieces, the last one
                            // empty, and only the first 200 are parsed. Fewer than 200 pieces, or
                            // a piece outside 0 to 255, throws and gives a result of 0. Both
                            // arrays must already hold at least 200 elements.
                            trace_array_string = row["Trace_data"].ToString().Split(':');
                            for (int i = 0; i <= 199; i++)
                                trace_array[i] = byte.Parse(trace_array_string[i]);
                            //-----------------------------
                            datem_array_string = row["Datem_data"].ToString().Split(':');
                            for (int i = 0; i <= 199; i++)
                                datem_array[i] = byte.Parse(datem_array_string[i]);


                        }
                        // index counts every Trace row, matched or not; this is the value returned
                        // when get_no_records is set.
                        index++;
                    }

                }
                    
                    

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("get_trace_from_data_set Error: " + ex.Message);
                return 0;
            }
            if (get_no_records)
                return index;
            else
            if (found_my_trace)
                return trace_no;
            else
                return -1;
        }
        /// <summary>
        /// Accepts either decimal separator: every comma becomes a period and the text is parsed as
        /// en-US with NumberStyles.Number, so "3,25" and "3.25" both give 3.25f. Text with both
        /// separators, such as "1,234.5", becomes "1.234.5" and fails, as does empty text, and a
        /// failure returns 0 instead of throwing. A null input throws from Contains.
        /// </summary>
        private float convert_string_to_float_langauge(string s_input)
        {
            CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            if (s_input.Contains<char>(','))
                s_input = s_input.Replace(',', '.');
            float input_float = 0;
            if (float.TryParse(s_input, System.Globalization.NumberStyles.Number, customCulture, out input_float))
                return input_float;
            else
                return 0;
        }

        /// <summary>
        /// Formats with en-US so the result always uses a period as the decimal separator, the form
        /// convert_string_to_float_langauge reads back.
        /// </summary>
        private string float_to_string(float f_input)
        {
            string local_str = "";
            CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            local_str = f_input.ToString(customCulture);
            return local_str;
        }
        /// <summary>
        /// Shorthand for append_row_to_data_set with Trace_type 0. The trace_no must be new
        /// whenever the Trace table carries the unique constraint.
        /// </summary>
        public void append_trace(ref DataSet local_data_set, byte[] trace_array, byte[] datem_array, int trace_no)
        {
            append_row_to_data_set(ref local_data_set, trace_array, datem_array, trace_no, 0);
        }
    }

}
