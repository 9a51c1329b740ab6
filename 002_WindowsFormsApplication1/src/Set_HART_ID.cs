using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Writes the HART identity of a distributor to the unit: tag and descriptor (command 18),
    /// long tag (command 22) and message (command 17), each the distributor's name. The writes run
    /// on a timer; ValueChanged is raised when they are finished, with status 1 on failure.
    /// </summary>
    public class Set_HART_ID
    {
        /// <summary>
        /// Same order as the items of Form_main's distributor combo box.
        /// </summary>
        private static readonly string[] distributor_names = { "PULSAR", "DORRAREN", "GARRONIX", "Obnorex", "Priratia" };
        /// <summary>
        /// The commands sent in turn.
        /// </summary>
        private static readonly byte[] hart_commands = { 18, 22, 17 };

        private enum timer1_modes
        {
            timer1_idle = 0,
            timer1_send_command,
            timer1_send_command_wait
        };

        public event ValueChangedEventHandler ValueChanged;
        public int distributor_index { get; set; }
        public int status { get; private set; }

        private decode_command decode_hart_commnds;
        private Timer timer1 = new Timer();
        private byte[] command_data = new byte[256];
        private int command_step = 0;
        private int timer1_retry = 0;
        private timer1_modes time1_mode = timer1_modes.timer1_idle;

        public Set_HART_ID()
        {
            timer1.Interval = 50;
            timer1.Tick += new EventHandler(timer1_Tick);
        }

        public void init(decode_command comms)
        {
            decode_hart_commnds = comms;
        }

        public void start_set_hart_id()
        {
            command_step = 0;
            timer1_retry = 0;
            time1_mode = timer1_modes.timer1_send_command;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Fills command_data for the command and returns its byte count.
        /// </summary>
        private int create_command_data(byte command, string name)
        {
            Array.Clear(command_data, 0, command_data.Length);
            switch (command)
            {
                case 18:
                    // Packed tag (6 bytes), packed descriptor (12 bytes), today's date (day,
                    // month, year - 1900).
                    Buffer.BlockCopy(Form_main.create_packed_array(name, 8), 0, command_data, 0, 6);
                    Buffer.BlockCopy(Form_main.create_packed_array(name, 12), 0, command_data, 6, 12);
                    command_data[18] = (byte)DateTime.Now.Day;
                    command_data[19] = (byte)DateTime.Now.Month;
                    command_data[20] = (byte)(DateTime.Now.Year - 1900);
                    return 21;
                case 22:
                    // Plain ASCII, zero filled to 32 bytes.
                    System.Text.Encoding.ASCII.GetBytes(name, 0, name.Length, command_data, 0);
                    return 32;
                default:
                    // Message: 32 characters packed into 24 bytes.
                    Buffer.BlockCopy(Form_main.create_packed_array(name, 24), 0, command_data, 0, 24);
                    return 24;
            }
        }

        private void finish(int result)
        {
            timer1.Enabled = false;
            time1_mode = timer1_modes.timer1_idle;
            status = result;
            if (status == 0) Globals.distributor = (short)distributor_index;
            if (ValueChanged != null) ValueChanged(this, new ValueChangedEventArgs(status));
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            switch (time1_mode)
            {
                case timer1_modes.timer1_send_command:
                    byte command = hart_commands[command_step];
                    int len = create_command_data(command, distributor_names[distributor_index]);
                    if (decode_hart_commnds.create_string_from_command(command, command_data, len))
                        finish(1);
                    else
                        time1_mode = timer1_modes.timer1_send_command_wait;
                    break;

                case timer1_modes.timer1_send_command_wait:
                    if (decode_hart_commnds.got_hart_command_data)
                    {
                        // Response code 7: the unit is write protected.
                        if (decode_hart_commnds.device_status_code == 7)
                            finish(1);
                        else if (++command_step >= hart_commands.Length)
                            finish(0);
                        else
                        {
                            timer1_retry = 0;
                            time1_mode = timer1_modes.timer1_send_command;
                        }
                    }
                    else if (decode_hart_commnds.rx_timeout)
                    {
                        // One first send plus four retries per command.
                        if (timer1_retry++ > 3)
                            finish(1);
                        else
                            time1_mode = timer1_modes.timer1_send_command;
                    }
                    break;
            }
        }
    }
}
