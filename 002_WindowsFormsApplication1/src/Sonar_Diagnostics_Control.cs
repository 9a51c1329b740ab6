/*
 * Declares shared types: an event delegate, a date-order enum, and three index enums that number
 * entries consecutively from 0. Per the comments on the trace-record enums at the end, these
 * numbers are positions in the parameter table, the runtime float array and the runtime int array.
 * The trace-record enums hardcode some of those positions as plain numbers, so adding, removing or
 * reordering a member in the index enums silently moves every later position out of step with
 * them.
 */
using WindowsFormsApplication1;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Any method taking (object, ValueChangedEventArgs) and returning void can be attached to an
    /// event declared with this delegate type.
    /// </summary>
    public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);
    /// <summary>
    /// Values are implicit: DD_MM_YY = 0, MM_DD_YY = 1, YY_MM_DD = 2, so reordering changes the
    /// meaning of any format stored as an int.
    /// </summary>
    public enum date_formats { DD_MM_YY, MM_DD_YY, YY_MM_DD };

    /// <summary>
    /// Only the first member has an explicit value; the rest count up by one, and a trailing number
    /// in a name is not its value. For example, f_s_transducer_type_101 is 1 and
    /// f_s_current_temp_586 is 74.
    /// </summary>
    public enum f_offset : int
    {
        f_s_no_of_variables_00 = 0,
        f_s_transducer_type_101,
        f_s_serial_number_928,
        f_s_hart_poll_address,
        f_s_customer_id_90,
        f_s_Serial_no_92,
        f_s_four_20_output_zero_cal_838,
        f_s_our_20_output_span_cal_839,
        f_s_measurement_units_104,
        f_s_material_type_102,
        f_s_empty_distance_105,
        f_s_span_106,

        f_s_near_blanking_107,
        f_s_far_blanking_108,

        f_S_transducer_offset_851,

        f_s_no_of_starts_940,
        f_s_last_power_off_date_941,
        f_s_last_power_off_time_942,
        f_s_last_runtime_mins_943,
        f_s_total_runtime_hours_944,
        f_s_measurement_mode_100,

        f_s_enable_password_921,
        f_s_password_922,

        f_s_ma_output_fixed_05,
        f_s_Send_hart_level_start_06,
        f_s_boot_loader_version_07,

        f_s_default_datum_20,
        f_s_set_datum_distance_21,
       
        f_s_ping_width_28,
      
        f_s_noise_floor_clamp_on_35,
       
        f_s_display_resolution_42,
        f_s_break_point_43,
        f_s_Slope_44,
        f_s_average_max_count_45,
        
        f_s_gate_max_count_47,
        f_s_scale_first_49,
        
        f_s_datem_speed_66,

        f_s_echo_algorithm_67,

        f_s_datum_on_71,
        f_s_debug_mode_85,
        f_s_ping_interval_86,
        f_s_startup_current_87,
        f_s_default_parameters_88,
        f_s_hard_ware_version_93,
    
        /// <summary>
        /// The 24 loss-limit entries alternate x and Y at positions 44 to 67, so xN is 42 + 2N and
        /// YN is 43 + 2N; x1 is 44 and Y12 is 67.
        /// </summary>
        f_s_loss_limit_x1,
        f_s_loss_limit_Y1,
        f_s_loss_limit_x2,
        f_s_loss_limit_Y2,
        f_s_loss_limit_x3,
        f_s_loss_limit_Y3,
        f_s_loss_limit_x4,
        f_s_loss_limit_Y4,
        f_s_loss_limit_x5,
        f_s_loss_limit_Y5,
        f_s_loss_limit_x6,
        f_s_loss_limit_Y6,
        f_s_loss_limit_x7,
        f_s_loss_limit_Y7,
        f_s_loss_limit_x8,
        f_s_loss_limit_Y8,
        f_s_loss_limit_x9,
        f_s_loss_limit_Y9,
        f_s_loss_limit_x10,
        f_s_loss_limit_Y10,
        f_s_loss_limit_x11,
        f_s_loss_limit_Y11,
        f_s_loss_limit_x12,
        f_s_loss_limit_Y12,

        f_s_Minimum_temp_580,
        f_s_Minimum_temp_date_581,
        f_s_Minimum_temp_time_582,

        f_s_Maximum_temp_583,
        f_s_Maximum_temp_date_584,
        f_s_Maximum_temp_time_585,

        /// <summary>
        /// Counting from 0 at the top, this entry lands on 74, the position
        /// Param_set.Sensor_temperature names.
        /// </summary>
        f_s_current_temp_586,

        f_s_Volume_units_605,
        f_s_vessel_shape_600,
        f_s_Vessel_dimenion_601,
        f_s_Vessel_dimenion_602,
        f_s_Vessel_dimenion_603,
       
        f_s_correction_factor_606,
       
        /// <summary>
        /// Breakpoints 610 to 641 fill 32 consecutive positions, 81 to 112, so f_s_Break_point_6nn
        /// sits at 6nn minus 529; for example, 610 maps to 81 and 641 to 112.
        /// </summary>
        f_s_Break_point_610,
        f_s_Break_point_611,
        f_s_Break_point_612,
        f_s_Break_point_613,
        f_s_Break_point_614,
        f_s_Break_point_615,
        f_s_Break_point_616,
        f_s_Break_point_617,
        f_s_Break_point_618,
        f_s_Break_point_619,
        f_s_Break_point_620,
        f_s_Break_point_621,
        f_s_Break_point_622,
        f_s_Break_point_623,
        f_s_Break_point_624,
        f_s_Break_point_625,
        f_s_Break_point_626,
        f_s_Break_point_627,

        f_s_Break_point_628,
        f_s_Break_point_629,
        f_s_Break_point_630,
        f_s_Break_point_631,
        f_s_Break_point_632,
        f_s_Break_point_633,

        f_s_Break_point_634,
        f_s_Break_point_635,
        f_s_Break_point_636,
        f_s_Break_point_637,
        f_s_Break_point_638,
        f_s_Break_point_639,
        f_s_Break_point_640,
        f_s_Break_point_641,
        f_s_Number_breakpoints_set_697,
        f_s_calculated_volume_604,
        f_s_max_volume_607,
        f_s_vapour_compensation_645,
        f_s_reset_break_pomits_696,

        f_s_failsafe_mode_808,
        f_s_failsafe_timeout_809,

        f_s_four_20_output_low_point_834,
        f_s_four_20_output_high_point_835,

        f_s_spare_841,

        f_S_temperature_source_852,
        f_s_fixed_temperature_854,
        f_s_velocity_860,
        f_s_fill_damping_870,
        f_s_empty_damping_871,
        f_s_gate_width_881,
        f_s_Peak_percenetage_884,

        f_s_height_above_loss_limit_905,
        f_s_side_clearance_906,

        f_s_software_revision_926,
        f_s_hardware_revision_927,
        /// <summary>
        /// f_s_date_931 is 134 and f_s_time_932 is 135, matching Param_set.Real_time_clock_DATE and
        /// Real_time_clock_TIME.
        /// </summary>
        f_s_date_931,
        f_s_time_932,
        f_s_save_echo_datem_trace_on_loe_950,
        f_s_default_unit_930,
        f_s_date_time_format_933,
        f_s_alarm_low_point_951,
        f_s_alarm_high_point_952,
        f_s_alarm_mode_953,

        /// <summary>
        /// From here most names carry no numeric suffix; f_s_tilt_enable is 142 and
        /// f_s_dist_avg_factor is 154.
        /// </summary>
        f_s_tilt_enable,
        f_s_x_mid,
        f_s_y_mid,
        f_s_z_mid,
        f_s_cal_status,
        f_s_reflect_mode,
        f_s_bt_mode,
        f_s_indicator_mode,
        f_s_signal_strength_thresh_1,
        f_s_signal_strength_thresh_2,
        f_s_signal_strength_avg_factor,
        f_s_int_temp_offset,
        f_s_dist_avg_factor,

        f_s_near_field_gain_247 ,
        f_s_startup_current_2_248 ,
        f_s_dummy1 ,
        f_s_dummy2 ,
        f_s_dummy3,
        /// <summary>
        /// f_s_checksum is the last member, at 160, so the enum has 161 entries.
        /// </summary>
        f_s_checksum
    };


    /// <summary>
    /// Values run from f_r_distance = 0 to f_r_avg_echo_strength = 30. rf_offset relies on this
    /// order: volume 3 is f_r_volume, compensated_range 7 is f_r_compensated_range, and
    /// filtered_100_mA 10 is f_r_current_set_4_20.
    /// </summary>
    public enum f_runtime_variables_array
    {
        f_r_distance = 0,
        f_r_level,
        f_r_space,
        f_r_volume,
        f_r_datem_distance,
        f_r_level_distance_vol_reading,
        f_r_scaling,
        f_r_compensated_range,
        f_r_last_current_demand,
        f_r_current_demand,
        f_r_current_set_4_20,
        f_r_fixed_4_20_ma,
        f_r_factory_cal_p838_offset,
        f_r_factory_cal_p839_offset,
        f_r_up_time_minutes,
        f_r_9_30V_supply,
        f_r_6v3_supply,
        f_r_ping_supply,
        f_r_MSP_temp,
        f_r_min_temp,
        f_r_max_temp,
        f_r_4_20_sense,
      
        f_r_comp_offset,
        f_r_comp_range,
        f_r_near_distance,
        f_r_far_distance,

        f_r_temperature,
        
        f_r_xval,
        f_r_yval,
        f_r_zval,
        f_r_avg_echo_strength,
        /// <summary>
        /// At 31, f_r_max_number equals the number of entries before it.
        /// </summary>
        f_r_max_number,
    }
    
    /// <summary>
    /// ri_offset hardcodes five of these positions. Front_gate 9 is i_gate_start_count, Back_gate
    /// 10 is i_gate_stop_count, trace_Strength 16 is i_echo_strength, Status_Flags_1 22 is
    /// i_error_code, and trace_Noise_floor 25 is i_noise_floor_low_point.
    /// </summary>
    public enum i_offset : int
    {
        i_transducer_type = 0,
        i_ping_interval,
        i_loop_current_changed,
        i_measurement_mode,

        i_four_twenty_loe_mode_840,
        i_start_count,
        i_stop_count,
        i_peak_count,

        i_gate_width_count,
        i_gate_start_count,
        i_gate_stop_count,
        i_fill_count,
        
        i_empty_count,
        i_echo_algorithm,
        i_current_gate_count,
        i_last_gate_position,
        
        i_echo_strength,
        i_gate_count_max,
        i_measurement_av_count,
        i_loe_flag,

        i_loe_timeout,
        i_fail_safe_mode_808,
        i_error_code,
        i_current_signaling_enabled,

        i_echo_loss,
        i_noise_floor_low_point,
        i_side_clearance_count,
        i_noise_floor_offset,

       
        i_ping_interval_count,
        i_short_ping_range_count_range,
        i_datem_update_count,
        i_inside_gate_count,

        /// <summary>
        /// At 32, i_last_variable equals the number of entries before it.
        /// </summary>
        i_last_variable
    };

    /// <summary>
    /// Entries of the runtime float array that a trace record keeps (f_runtime_variables_array
    /// positions; the level is signed_raw_mm_inds + 1).
    /// </summary>
    public enum rf_offset { signed_raw_mm_inds = 0, volume = 3, compensated_range = 7, filtered_100_mA = 10 };

    /// <summary>
    /// Entries of the runtime int array that a trace record keeps (i_offset positions).
    /// </summary>
    public enum ri_offset { Front_gate = 9, Back_gate = 10, trace_Strength = 16, Status_Flags_1 = 22, trace_Noise_floor = 25 };

    /// <summary>
    /// Parameter table rows that a trace record keeps (f_offset positions).
    /// </summary>
    public enum Param_set { Sensor_temperature = 74, Real_time_clock_DATE = 134, Real_time_clock_TIME = 135 };

}
