/*
 * Fills a rich text box with a tab-separated parameter listing, then prints it or saves it as RTF.
 * populate_rich_textbox builds the text from the Globals tables, and the Load handler sets tab
 * stops on the text already present. print shows the print dialog; OnBeginPrint then splits the
 * text into the lines array, and OnPrintPage draws from that array page by page. linesPrinted is
 * shared between those handlers and carries the position from one page to the next.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;



namespace WindowsFormsApplication1
{
    public partial class Print_parameters : Form
    {
        /// <summary>
        /// Index in lines of the next line to draw. It survives between PrintPage calls so each
        /// page resumes where the last stopped, and it is reset to 0 once all lines are drawn.
        /// </summary>
        int linesPrinted;
        /// <summary>
        /// Filled by OnBeginPrint before the first page is drawn.
        /// </summary>
        string[] lines;
        PrintDialog printDlg = new PrintDialog();
        PrintDocument printDocument1 = new PrintDocument();
        /// <summary>
        /// Starting folder for the save dialog: the user's Personal (Documents) folder.
        /// </summary>
        string file_path = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        public Print_parameters(System.Drawing.Icon myicon)
        {
            InitializeComponent();

            // Set after InitializeComponent so it replaces the icon loaded from the designer
            // resources.
            Icon = myicon;


            // Must follow InitializeComponent because it reads the Tag values the designer
            // assigns.
            load_language_descriptions();

            printDocument1.BeginPrint += new PrintEventHandler(OnBeginPrint);
            printDocument1.PrintPage += new PrintPageEventHandler(OnPrintPage);
        }
        /// <summary>
        /// Rebuilds the whole text. header_strings is indexed 0–4, and 0–3 are read only when
        /// show_header is true. When list_changes is true, rows come from diff_array; otherwise
        /// they come from the logon parameter list.
        /// </summary>
        public void populate_rich_textbox(string[] header_strings, bool show_header = false, bool list_changes = false, string[,] diff_array = null)
        {
            int i;
            string pnum_string = "0";
            richTextBox1.Text = "";

            // The definitions object is used only for tag-to-description lookups and is disposed
            // when the listing is built.
            using (Load_language_definitions form_display_parameters = new Load_language_definitions())
            {
                

                if (show_header)
                {
                    richTextBox1.Text += "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n";
                    // Pairs label rows 7–10 of form_print_parameters with header_strings[0..3].
                    for (i = 0; i < 4; i++)
                        richTextBox1.Text += Globals.form_print_parameters[7 + i, 1] + "\t\t" + header_strings[i] + "\r\n";
                }
                richTextBox1.Text += Globals.form_print_parameters[13, 1] + "\t\t" + Globals.A_parameter_info[132, 8] + "\r\n";     // DEVICE TYPE
                richTextBox1.Text += Globals.form_print_parameters[14, 1] + "\t\t" + Globals.A_parameter_info[43, 8] + "\r\n";     // MANUFACTURER
                richTextBox1.Text += Globals.form_print_parameters[15, 1] + "\t\t" + header_strings[4] + "\r\n";                                 // FORM TYPE
                richTextBox1.Text += Globals.form_print_parameters[16, 1] + "\t\t" + Globals.A_parameter_info[2, 8] + "\r\n";    // MODEL NUMBER

                richTextBox1.Text += "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n";
                // Column heading line built from label rows 3–6.
                richTextBox1.Text += Globals.form_print_parameters[3, 1] + "\t" + Globals.form_print_parameters[4, 1] + "\t" + Globals.form_print_parameters[5, 1] + "\t" + Globals.form_print_parameters[6, 1] + "\r\n";
                richTextBox1.Text += "----------------------------------------------------------------------------------------------------------------------------------------------------------------------------------\r\n";

                i = 0;
                if (list_changes == true)
                {

                    // Reads rows until the first null tag. For example, with rows ("P1",a,b) and
                    // (null,…), exactly one line is printed, with columns 1 and 2 after the
                    // description.
                    while (diff_array[i, 0] != null)
                    {
                        richTextBox1.Text += diff_array[i, 0] + "\t" + form_display_parameters.get_description_from_array_by_tag(diff_array[i, 0]) + "\t" + diff_array[i, 1] + "\t" + diff_array[i, 2] + "\r\n";
                        i++;
                    }
                }
                else
                {
                    // Each logon entry is resolved to its row in A_parameter_info, and columns 8
                    // and 5 of that row are printed.
                    int numberOfEntries = Globals.parameter_list_logon.GetLength(0);
                    for (int c = 0; c < numberOfEntries; c++)
                    {
                        pnum_string = Globals.parameter_list_logon[c];
                        i = Globals.get_index_pnumber_string(pnum_string);
                        richTextBox1.Text += pnum_string + "\t" + form_display_parameters.get_description_from_array_by_tag(pnum_string) + "\t" + Globals.A_parameter_info[i, 8] + "\t" + Globals.A_parameter_info[i, 5] + "\r\n";
                    }
                }
            }
        }
        /// <summary>
        /// The form caption is always replaced, even by "". Direct child controls keep their text
        /// when the lookup returns "". Only the form's own Controls collection is walked, not
        /// nested children.
        /// </summary>
        private void load_language_descriptions()
        {
            string tag_string = (string)Tag;

            Text = get_language_string(tag_string);

            foreach (Control control in Controls)
            {

                if (control.Tag != null)
                {
                    tag_string = get_language_string((string)control.Tag);
                    if (tag_string != "")  //if item does not exist in list then leave as is 
                        control.Text = tag_string;
                }
            }
        }
        /// <summary>
        /// Scans the table linearly, comparing the first three characters of each row's key with
        /// those of tag_name. The first match wins; for example, "PP2" selects the first row whose
        /// key starts with "PP2". Returns "" when nothing matches.
        /// </summary>
        private string get_language_string(string tag_name)
        {
            string language_string = "";


            int length = Globals.form_print_parameters.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                string temp_tag_name = Globals.form_print_parameters[i, 0].Substring(0, 3);

                if (temp_tag_name == tag_name.Substring(0, 3))
                {
                    language_string = Globals.get_form_print_form_language(Globals.language, i);
                    break;
                }
            }

            return language_string;
        }


        private void OnBeginPrint(object sender, PrintEventArgs e)
        {
            // Split the string in richTextBox1 into individual lines.
            char[] param = { '\n' };
            // The Selection choice is available only because print sets AllowSelection.
            if (printDlg.PrinterSettings.PrintRange == PrintRange.Selection)
                lines = richTextBox1.SelectedText.Split(param);
            else
                lines = richTextBox1.Text.Split(param);

            // Trim the carriage return character.
            int i = 0;
            // Splitting on '\n' leaves a trailing '\r' from each "\r\n". For example, "a\r\nb"
            // becomes "a\r","b", which is trimmed to "a","b".
            char[] tParams = { '\r' };
            foreach (string line in lines)
                lines[i++] = line.TrimEnd(tParams);
        }

        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            // The left margin for the text, in hundredths of an inch.
            int leftMargin = e.MarginBounds.Left;

            // The top margin for the text, in hundredths of an inch.
            int topMargin = e.MarginBounds.Top;

            // The brush used to draw the text to the page, which is the same as
            // the brush used to draw the text in richTextBox1.
            Brush brush = new SolidBrush(richTextBox1.ForeColor);

            // SetTabStops treats each value after the first as an offset from the previous stop.
            // The stops therefore fall at 120, 530, 1000, 1500 and 2040 units from the line start.
            float[] MyTabs = new float[5];
            MyTabs[0] = 120;
            MyTabs[1] = 410;
            MyTabs[2] = 470;
            MyTabs[3] = 500;
            MyTabs[4] = 540;

            StringFormat stringFormat = new StringFormat();
            stringFormat.SetTabStops(0, MyTabs);


            // Continue painting lines while you haven't reached the end of the lines
            // array and the bottom margin of the page hasn't been reached yet.
            while (linesPrinted < lines.Length)
            {

                e.Graphics.DrawString(lines[linesPrinted++],
                   richTextBox1.Font, brush, leftMargin, topMargin, stringFormat);
                // Fixed advance per line, independent of the font's actual height.
                topMargin += 15;


                // Checked after drawing, so a line that crosses the bottom margin is still drawn.
                // Returning keeps linesPrinted, so the next page continues with the following
                // line.
                if (topMargin >= e.MarginBounds.Bottom)
                {
                    e.HasMorePages = true;
                    return;
                }
            }

            // At the end of the while loop lines have been printed so start over
            // at the start of the array and set the property HasMorePages to
            // false to indicate that the document pages are complete.
            linesPrinted = 0;
            // Ends the print job. linesPrinted is already 0, so the next print starts from the
            // first line.
            e.HasMorePages = false;
        }

        private void button_print_Click(object sender, EventArgs e)
        {
            print();
        }
        public void print()
        {
            // Sets the document name

            printDocument1.DocumentName = "parameters";
            printDlg.Document = printDocument1;
            printDlg.AllowSelection = true;

            // Nothing is printed if the dialog is cancelled.
            if (printDlg.ShowDialog() == DialogResult.OK)
                printDocument1.Print();

        }

        private void button_print_pdf_Click(object sender, EventArgs e)
        {
            // Writes RichText content to whatever name is chosen, with .doc offered as the default
            // extension. Write failures are shown in a message box rather than thrown.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.InitialDirectory = file_path;
            saveFileDialog1.FileName = "parameters";
            saveFileDialog1.DefaultExt = "doc";
            saveFileDialog1.Filter = "Parameter files (*.doc)|*.doc|All files (*.*)|*.*";
            DialogResult result = saveFileDialog1.ShowDialog(); // Show the dialog.

            if (result == DialogResult.OK) // Test result.
            {
                try
                {
                    richTextBox1.SaveFile(saveFileDialog1.FileName, RichTextBoxStreamType.RichText);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        private void Print_parameters_Load(object sender, EventArgs e)
        {

            // SelectionTabs applies only to the selected text, so everything present at load time
            // is selected first. The selection is then collapsed to the start so no text appears
            // highlighted.
            richTextBox1.SelectAll();
            richTextBox1.SelectionTabs = new int[] { 150, 440, 500, 530, 570 };
            richTextBox1.AcceptsTab = true;
            richTextBox1.Select(0, 0);

        }
    }
}
