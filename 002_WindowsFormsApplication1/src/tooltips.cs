using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Tool tips for the parameter controls (Tag "Pnnn"): range, default and units from the
    /// parameter table, so they follow the loaded parameter file and the unit settings.
    /// </summary>
    class tooltips
    {
        /// <summary>
        /// The parameter table has no per-language text, so language picks nothing here.
        /// </summary>
        public tooltips(string language)
        {
        }

        public void update_tool_tips(Control form, ToolTip tip)
        {
            foreach (Control control in form.Controls)
            {
                string tag = control.Tag as string;
                int row = tag != null && tag.StartsWith("P") ? Globals.get_index_pnumber_string(tag) : -1;
                if (row >= 0)
                    tip.SetToolTip(control, string.Format("{0}: {1} .. {2}, default {3} {4}", tag, Globals.A_parameter_info[row, 3],
                        Globals.A_parameter_info[row, 4], Globals.A_parameter_info[row, 5],
                        Parameter_info.unit_type_string_to_engineering_val_string(Globals.A_parameter_info[row, 2])));
                update_tool_tips(control, tip);
            }
        }
    }
}
