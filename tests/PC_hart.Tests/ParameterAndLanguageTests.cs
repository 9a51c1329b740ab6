/*
 * Loads small XML parameter and language tables through the program's own loaders and checks where
 * their values end up in Globals: the parameter table columns, the runtime float and integer
 * arrays, and the message, form and HART classification lookups. Each parameter load writes its
 * text to a new temp file. The language file goes into a version folder beside the executable,
 * picked through the version cell, and that folder is removed again afterwards.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace PC_hart.Tests
{
    /// <summary>
    /// The parameter table and the language tables of Globals, filled by the program's own
    /// loaders. One class, so that the tests sharing these static tables never run at once.
    /// </summary>
    public class ParameterAndLanguageTests
    {
        /// <summary>
        /// One parameter row at index 1, plus a float at index 3 and an integer at index 16.
        /// </summary>
        const string ParameterFile = @"<Parameters>
  <Parameters><Index>1</Index><Parameter>101</Parameter><Read_Write>RD_WR</Read_Write><Units>U_MU</Units><Min>0</Min><Max>4</Max>
    <Default>2</Default><Value>2.5</Value><Calibration_value>0</Calibration_value><Display_value>2.5</Display_value></Parameters>
  <Floats><Index>3</Index><Value>7</Value></Floats>
  <Integers><Index>16</Index><Value>42</Value></Integers>
</Parameters>";

        /// <summary>
        /// The asserts expect each item in a different lookup: M_000 among the messages, SP_1 among
        /// the parameter form texts, HC40 under HART code 0x40, and button_Search at offset 3 of
        /// the description array.
        /// </summary>
        const string LanguageFile = @"<Language>
  <Item><offset>0</offset><tag>M_000</tag><English>No reply from</English><German>Keine Antwort von</German></Item>
  <Item><offset>1</offset><tag>SP_1</tag><English>Parameter</English><German>Parameter-Nr.</German></Item>
  <Item><offset>2</offset><tag>HC40</tag><English>Temperature</English><German>Temperatur</German></Item>
  <Item><offset>3</offset><tag>button_Search</tag><English>Search</English><German>Suchen</German></Item>
</Language>";

        static bool LoadParameterFile(string text, bool load_values)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            // Besides the path, the loader gets 2 and the values flag; its bool result is what the
            // tests assert.
            return new load_save_settings_and_parameters().load_parameter_file(path, 2, load_values);
        }

        [Fact]
        public void Parameter_number_gives_its_row_or_minus_one()
        {
            // Clears the number column of every row, so no leftover parameter number from another
            // test can match.
            for (int i = 0; i < Globals.A_parameter_info.GetLength(0); i++)
                Globals.A_parameter_info[i, 0] = null;
            Globals.A_parameter_info[5, 0] = "092";

            // "P92" finds the row holding "092", so the lookup ignores the leading zero; "P105" is
            // in no row and gives -1.
            Assert.Equal(5, Globals.get_index_pnumber_string("P92"));
            Assert.Equal(-1, Globals.get_index_pnumber_string("P105"));
        }

        [Fact]
        public void Parameter_file_fills_the_table_and_the_runtime_values()
        {
            // Under German culture, the display value 2.5 is stored as "2,5" in column 8, while
            // columns 0 to 7 keep the file's text.
            Globals.g_culture = new CultureInfo("de-DE");

            Assert.True(LoadParameterFile(ParameterFile, true));
            Assert.Equal(new[] { "101", "RD_WR", "U_MU", "0", "4", "2", "2.5", "0" },
                new[] { 0, 1, 2, 3, 4, 5, 6, 7 }.Select(c => Globals.A_parameter_info[1, c]));
            Assert.Equal("2,5", Globals.A_parameter_info[1, 8]);
            Assert.Equal(7f, Globals.runtime_float_array[3]);
            Assert.Equal(42, Globals.runtime_int_array[16]);
            // Sets the culture back to en-GB for the tests that follow.
            Globals.g_culture = new CultureInfo("en-GB");
        }

        [Fact]
        public void Parameter_file_without_values_keeps_the_current_values()
        {
            // With load_values false, the default (column 5) becomes the file's 2, but the value
            // (column 6) keeps the 3 set here.
            Globals.A_parameter_info[1, 5] = "9";
            Globals.A_parameter_info[1, 6] = "3";

            Assert.True(LoadParameterFile(ParameterFile, false));
            Assert.Equal("2", Globals.A_parameter_info[1, 5]);
            Assert.Equal("3", Globals.A_parameter_info[1, 6]);
        }

        [Fact]
        public void Missing_parameter_file_loads_nothing()
        {
            // The overload with the path alone; a file that does not exist gives false.
            Assert.False(new load_save_settings_and_parameters().load_parameter_file(Path.Combine(Path.GetTempPath(), "no such parameters.xml")));
        }

        [Fact]
        public void Language_file_fills_the_tables_in_the_chosen_language()
        {
            // The program reads the file of the version in row 132 from beside its executable.
            string folder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "REFLECT language");
            // The whole folder is deleted only when this test created it; otherwise only the
            // version subfolder is removed, so existing files stay.
            bool made_folder = !Directory.Exists(folder);
            Directory.CreateDirectory(Path.Combine(folder, "language_ver_97"));
            File.WriteAllText(Path.Combine(folder, "language_ver_97", "language.xml"), LanguageFile);
            Globals.A_parameter_info[132, 6] = "97";
            try
            {
                // The second argument picks which language's texts load; the asserts expect the
                // German column.
                using (Load_language_definitions lld = new Load_language_definitions())
                    lld.load_language_file(false, 1);
            }
            finally
            {
                Directory.Delete(made_folder ? folder : Path.Combine(folder, "language_ver_97"), true);
                Globals.A_parameter_info[132, 6] = "6";
            }

            Assert.Equal("Keine Antwort von", Globals.get_mesage_box_message(Globals.language, 0));
            Assert.Equal("Parameter-Nr.", Globals.get_form_get_set_parameter_language(Globals.language, 0));
            Assert.Equal("Temperatur", Globals.get_hart_code_to_clasification(0x40));
            // Code 1 has no entry, so the lookup returns the code itself as text.
            Assert.Equal("1", Globals.get_hart_code_to_clasification(1));
            Assert.Equal("Suchen", Globals._description_array[3, 2]);
        }
    }
}
