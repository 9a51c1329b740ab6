/*
 * Each time a log_file is constructed, it appends one line of text to a fixed log file, first
 * creating the file with a timestamped header line if it is missing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    class log_file
    {
        private string file_name = @"c:\logfile.txt";
        public log_file(string text_to_write)
        {
            // The header is written only when the file does not yet exist, so later instances
            // simply append.
            if (!File.Exists(file_name))
            {
                // Create a file to write to.
                DateTime Second = DateTime.Now;
                using (StreamWriter sw_create = File.CreateText(file_name))
                {
                    sw_create.WriteLine("File opened " + Second.ToString());
                }

            }

            //write to the file 

            using (StreamWriter w = File.AppendText(file_name))
            {
                w.WriteLine(text_to_write);
                w.Close();
            }

        }
    }


}
