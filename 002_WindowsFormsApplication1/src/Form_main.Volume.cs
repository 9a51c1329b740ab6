/*
 * Responds to edits in volume-parameter text boxes. The box's Tag names a parameter, the text is
 * parsed as a number, and the result is stored as a string in column 8 of the shared
 * Globals.A_parameter_info table. Two parameters get extra UI work. For P600 a stored value picks
 * which vessel picture is shown, or brings chart2 forward instead. For P605 a description piece is
 * copied into two text boxes. Every accepted value ends with a volume-graph redraw, and any
 * exception is reported in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;


namespace WindowsFormsApplication1
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Shared handler. Senders that are not text boxes, boxes without a Tag, and text that
        /// fails to parse leave the table and the graph unchanged.
        /// </summary>
        private void Vol_textboxhandler(object sender, EventArgs e)
        {
            try
            {
                if (sender is TextBox)
                {
                    TextBox n = (TextBox)sender;
                    if (n.Tag != null)
                    {
                        string P_str = n.Tag.ToString();
                        // The Tag string, such as "P600", is mapped to a row index of
                        // A_parameter_info.
                        int param_index = Globals.get_index_pnumber_string(P_str);
                        float test_data_f = 0;
                        // When legal is false, test_data_f is not written to the table.
                        bool legal = convert_string_tosingle_langauge(n.Text, ref test_data_f);
                        if (legal)
                        {
                            // The float is stored back as text, so a typed 3 is kept as "3", which
                            // int.Parse can read later.
                            Globals.A_parameter_info[param_index, 8] = test_data_f.ToString();
                            if (P_str == "P600")
                            {
                                // Reads row 76 of column 8, not param_index, so the switch follows
                                // whatever row 76 holds after the write above.
                                string string_P600 = Globals.A_parameter_info[76, 8];
                                int index_P600 = int.Parse(string_P600);
                                // chart2 is pushed back first so the picture stays in front for
                                // cases 0 to 10. Values outside 0 to 12 change only this z-order.
                                chart2.SendToBack();
                                switch (index_P600)
                                {
                                    case 0:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_0));
                                        break;
                                    case 1:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_1));
                                        break;
                                    case 2:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_2));
                                        break;
                                    case 3:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_3));
                                        break;
                                    case 4:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_4));
                                        break;
                                    case 5:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_5));
                                        break;
                                    case 6:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_6));
                                        break;
                                    case 7:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_7));
                                        break;
                                    case 8:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_8));
                                        break;
                                    case 9:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_9));
                                        break;
                                    case 10:
                                        pictureBox1.Image = ((System.Drawing.Image)(Properties.Resources.Vessel_10));
                                        break;
                                    // Values 11 and 12 show the chart in place of a vessel
                                    // picture.
                                    case 11:
                                        pictureBox1.SendToBack();
                                        chart2.BringToFront();
                                        break;
                                    case 12:
                                        pictureBox1.SendToBack();
                                        chart2.BringToFront();
                                        break;
                                }
                            }
                            else if (P_str == "P605")
                            {
                                string string_P605 = get_description_from_pnum("P605");
                                // Piece k+1 of this split holds the text after the k-th '=', so a
                                // typed 2 reads Array_P605[3].
                                string[] Array_P605 = string_P605.Split('=');
                                int index_P605 = 0;
                                if (int.TryParse(n.Text, out index_P605))
                                {
                                    // checked makes int.MaxValue throw OverflowException rather
                                    // than wrap, and an out-of-range index throws
                                    // IndexOutOfRangeException; both reach the catch. Only the
                                    // text before the first comma is kept.
                                    string[] temp = Array_P605[checked(index_P605 + 1)].Split(',');
                                    string description_string = temp[0];
                                    textBox124.Text = description_string;
                                    textBox125.Text = description_string;

                                }

                            }

                            // Runs for every legal value, including P600 and P605, after the table
                            // has been updated.
                            update_volume_graph();
                        }


                    }

                }
            }
            catch (Exception ex)
            {
                // The message prefix names update_text_boxes_by_tag rather than this handler.
                MessageBox.Show("update_text_boxes_by_tag Error:" + ex.Message);
            }


        }
    }
}
