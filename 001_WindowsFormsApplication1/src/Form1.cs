/*
 * Reflashes a sensor over a serial port using HART-style frames. It reads an Intel HEX file, sends
 * it in blocks of up to 128 bytes with loader commands that erase sectors and write data, then
 * reboots the unit and polls it. Three timers work together on the UI thread: timer3 (40 ms) steps
 * the program_modes state machine; each send routine arms timer2 for the frame's transmit time so
 * RTS can be dropped; timer2 then starts timer1, which passes a finished reply to decode_command.
 * Received bytes arrive on the serial event thread, where comPort_DataReceived feeds decode_hart2
 * one byte at a time. The state machine waits on got_command and the ok flags, counting ticks in
 * rx_timeout_count to decide when to retry.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Receiver state for decode_hart2: the delimiter byte of the current frame, the expansion
        /// count taken from that delimiter, and check_byte, which is the running XOR of every byte
        /// from the delimiter up to the checksum.
        /// </summary>
        byte
            delimiter,
            expansion_bytes,
            check_byte;

        /// <summary>
        /// Shared counters. hart_decode_mode is the state of decode_hart2, with 0 meaning waiting
        /// for a frame. rx_timer_count counts timer1 ticks since the last send. no_tx_bytes is the
        /// payload length of the current write command, that is data bytes plus the three-byte
        /// header. data_received is set to 1 from the serial thread.
        /// </summary>
        int
            address_count,
            total_byte_count,
            no_tx_bytes,
            rx_timer_count,
            hart_decode_mode,
            hart_byte_count,
            byte_count,
            rx_count,
            data_received;
        
        /// <summary>
        /// Snapshot of the port's CDHolding, taken just before each carrier burst and compared in
        /// _detect_carrier to see whether the line changed while the unit was being switched on.
        /// </summary>
        bool
            cts_state;

        /// <summary>
        /// Tick counter used by _power_off_wait and _wait_dbi_reboot. Both wait for about 100
        /// ticks, which is roughly 4 s at timer3's 40 ms interval.
        /// </summary>
        int
            power_off_count;

        /// <summary>
        /// Payload of a write command. Bytes 0 and 1 hold the start address of the block (high byte
        /// first), byte 2 holds the data count, and the data starts at index 3. A block is at most
        /// 128 data bytes, so 520 leaves room to spare.
        /// </summary>
        private byte[] data_array = new byte[520];
        /// <summary>
        /// Buffer for a command payload.
        /// </summary>
        private byte[] command_array = new byte[12];
        /// <summary>
        /// Single transmit buffer shared by every send routine. send_command_poll_address and
        /// _burst_carrier_mode also use slot 0 as scratch when they drain input, so it must not be
        /// assumed to hold the last frame.
        /// </summary>
        private byte[] tx_hart_array = new byte[550];
        /// <summary>
        /// loader_connect is set when a '?' byte arrives in listen mode. got_hart_data is raised on
        /// the serial thread when a frame passes its checksum, and timer1 clears it after decoding.
        /// </summary>
        private bool loader_connect, got_hart_data;
        /// <summary>
        /// Data bytes of the most recent reply, indexed from 0 at the first byte after the byte
        /// count. Decode state 0 clears it, so it is only valid after a frame has completed.
        /// </summary>
        byte[] hart_data = new byte[256];
        /// <summary>
        /// Payload for the standard command 123 requests built in get_firmware_version and
        /// _send_reboot_command.
        /// </summary>
        byte[] command_data = new byte[50];
        /// <summary>
        /// Command number of the last frame parsed by decode_hart2; -1 until the first frame
        /// arrives. decode_command switches on this value and ignores its argument.
        /// </summary>
        int hart_command = -1;
        string current_line = "";
        /// <summary>
        /// Sectors already erased during this run. set_array fills it with -1 so that no real
        /// sector number matches at start. Entries are appended at erased_sector_index.
        /// </summary>
        int[] erased_sectors = new int[256];
        /// <summary>
        /// Holds a HEX record that ended the previous block because it crossed into another sector
        /// or started a new page. _read_file replays it when use_last_line is set.
        /// </summary>
        string last_line = "";
        /// <summary>
        /// Sector of the end of the last record read. When it differs from current_sector, the next
        /// erase or write moves on to it.
        /// </summary>
        int next_sector = -1;
        private Stopwatch stopWatch = new Stopwatch();
        public string addressing_mode = "Short";
        public byte[] Device_type = new byte[2];
        public int master = 1;
        /// <summary>
        /// Steps of the programming sequence, run one step per timer3 tick. Re-Program enters at
        /// _power_off and Runmode Program enters at _Poll_dbi_start. Every path finishes at
        /// _close_file or _end, which stop timer3.
        /// </summary>
        private enum program_modes
        {
            _Poll_dbi_start,
            _Poll_dbi,
            _Poll_wait,
            _get_firmware_version,
            _get_firmware_version_wait,
            _send_reboot_command,
            _wait_dbi_reboot,
            _send_loader_command,
            _send_loader_command_wait,
            _power_off,
            _power_off_wait,
            _send_loader_command2,
            _send_loader_command_wait2,
            _burst_carrier_mode,
            _detect_carrier,
            _connected,
            _get_bootloader_version,
            _get_bootloader_version_wait,
            _read_file,
            _Wait_command,
            _erase_command_wait,
            _programmed_ok,
            _wait_running_mode,
            _post_run_poll_mode,
            _close_file,
            _end
        }       
        /// <summary>
        /// Current step of timer3_Tick. It is written by the button handlers before timer3 is
        /// enabled, and by the state machine itself.
        /// </summary>
        private program_modes program_mode;
        public bool broadcast_mode;
        public bool connected;
        public bool got_command;
        public bool stream_open;
        public byte Device_polling_address;
        /// <summary>
        /// Toggled from the Settings menu. It enables buttonPoll and is cleared when polling in run
        /// mode gives up.
        /// </summary>
        bool reprogram_in_run_mode;
        /// <summary>
        /// Bursts still to send in _burst_carrier_mode. It starts at 100 and is shown in label7.
        /// </summary>
        int timer3_burst_count;
        StreamReader myStream;
        /// <summary>
        /// Next free slot in erased_sectors.
        /// </summary>
        int erased_sector_index;
        /// <summary>
        /// Sum of the data lengths in the HEX file, as returned by get_file_info. It is used as the
        /// progress bar maximum and as the divisor for the percentage.
        /// </summary>
        int program_size;
        int total_no_of_bytes;
        int no_of_bytes;
        int current_sector;
        /// <summary>
        /// When true, the next _read_file pass takes last_line instead of reading from the stream.
        /// </summary>
        bool use_last_line;
        int start_address;
        /// <summary>
        /// Retry counter shared by several states. It is tested with try_again++ &gt; 3, so the
        /// fifth failure is the one that gives up. It is reset to 0 on success and when a new block
        /// is sent.
        /// </summary>
        int try_again;
        int address_val;
        int rx_address_val;
        int tx_address_val;
        bool erase_sector_ok;
        bool write_data_ok;
        int line_number;
        bool eof;
        bool set_start_address;
        int bootloader_version;
        bool reboot_OK;
        /// <summary>
        /// 0 or 1, set by a page record in the HEX file. When 1, 0x10000 is added to record
        /// addresses and writes use loader command 8 instead of 7.
        /// </summary>
        int page_sel;
        /// <summary>
        /// Incremented on every timer3 tick and reset by each send. The wait states compare it
        /// against 20, 40 or 75 ticks, which at 40 ms is about 0.84 s, 1.6 s or 3 s.
        /// </summary>
        int rx_timeout_count;
        int poll_retry_count;
        /// <summary>
        /// Hex text of the received bytes, built on the serial thread for the console view.
        /// </summary>
        public string rx_data;        
        public string timestamp = "";
        public int accesslevel = 0;
        /// <summary>
        /// Static reference to the form, used by code that calls Update for the console.
        /// </summary>
        public static Form1 _Form1;

        /// <summary>
        /// Loads the saved settings, hooks the serial receive handler, then applies the
        /// command-line arguments before showing the file details, so that an argument can override
        /// the saved port name.
        /// </summary>
        public Form1(string[] s_logon)
        {
            InitializeComponent();           

            _Form1 = this;
            _Form1.Size = new Size(413, 570);

            // The argument true is passed on to load_data_settings; what it selects is decided
            // inside that class.
            load_save_settings_and_parameters ll = new load_save_settings_and_parameters();

            ll.load_data_settings(true);
            
            Icon = Icon.ExtractAssociatedIcon(Globals.Logon_icon_name);
            // The handler is attached once here. The button handlers detach and reattach it around
            // each port reopen, so only one subscription exists at a time.
            Globals.comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);

            new load_data();

            // Any argument containing "debug" turns on debug logging and prints the paths in use.
            // Any argument containing "COM" or "com", for example COM3, becomes the port name as
            // given.
            foreach (string param in s_logon)
            {
                if (param.Contains("debug"))
                {
                    Globals.debug = true;
                    add_text_tolog_text_box("Debug on");
                    add_text_tolog_text_box(Globals.common_path);
                    add_text_tolog_text_box(Globals.hex_file_name_full_path);
                }
                if (param.Contains("COM") || param.Contains("com"))
                {
                    Globals.comPort.PortName = string.Copy(param);
                }
            }

            toolStripStatusLabel1.Text = Globals.comPort.PortName;
            textBox1.Text = Globals.hex_file_name;
            // Fills the file name and date boxes and returns the total data byte count of the HEX
            // file, which becomes the size shown and the progress maximum.
            program_size = get_file_info(Globals.hex_file_name_full_path);
            textBox3.Text = program_size.ToString();
            // Sets the View and Hide menu checks from the saved log setting so that exactly one of
            // them is checked.
            if (Globals.view_log == true)
            {
                viewToolStripMenuItem.Checked = true;
                hideToolStripMenuItem.Checked = false;
            }
            else
            {
                viewToolStripMenuItem.Checked = false;
                hideToolStripMenuItem.Checked = true;
            }          
        }
              
        //
        // ------------  menu event handlers
        //
        private void fileToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Lets the user pick a HEX file. The chosen directory and full path are stored in
            // Globals and saved, and the size is recounted from the file's records.
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.InitialDirectory = Globals.hex_file_name_path + "dBi Hex";
            if (Globals.debug)
                add_text_tolog_text_box(Globals.hex_file_name_path + "dBi Hex");
            fileDialog.Filter = "Hex files (*.hex)|*.Hex";
            fileDialog.FilterIndex = 2;
            fileDialog.RestoreDirectory = true;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // The directory is stored so the next dialog can start in it.
                Globals.hex_file_name_path = System.IO.Path.GetDirectoryName(fileDialog.FileName);
                Globals.hex_file_name_full_path = fileDialog.FileName.ToString();
                System.IO.FileInfo
                        fileInfo = new System.IO.FileInfo(Globals.hex_file_name_full_path);
                // Opening the file here throws if it cannot be read, which happens before any
                // Globals setting after this point is saved.
                using (System.IO.FileStream fs = fileInfo.OpenRead())
                {
                    // The byte length written here is replaced by the last-write time when
                    // get_file_info runs a few lines below.
                    textBox2.Text = fileInfo.Length.ToString();
                    fs.Close();
                };

                textBox1.Text = Globals.hex_file_name_full_path;
                Globals.hex_file_name = fileDialog.SafeFileName.ToString();
                // Creating save_data persists the new file choice.
                new save_data();
                program_size = get_file_info(Globals.hex_file_name_full_path);
                textBox3.Text = program_size.ToString();
            }
        }
        /// <summary>
        /// Sends standard command 123 with a fixed five-byte payload. The reply is decoded under
        /// case 123 of decode_command, which sets Globals.firmware_version.
        /// </summary>
        public void get_firmware_version()
        {
            command_data[0] = 0;
            command_data[1] = 0;
            command_data[2] = 0x84;
            command_data[3] = 1;
            command_data[4] = 4;
            send_standard_hart_command(123, command_data, 5);
        }
        /// <summary>
        /// Sends a short polling frame to the running sensor. Its reply is decoded as command 0,
        /// which fills Globals.Device_type and Device_id for later long-frame commands.
        /// </summary>
        public void send_command_poll_address()
        {
            int
                bit_index = 0;
            float
                delay;

            // Opens the port if it is not already open. On ArgumentOutOfRangeException it closes
            // the port, sets BaudRate to 64, reopens it and reattaches the receive handler. Any
            // other failure shows a message and returns without sending.
            if(!Globals.comPort.IsOpen)
                try
                {
                    Globals.comPort.Open();
                }
                catch (ArgumentOutOfRangeException)
                {
                    Globals.comPort.DtrEnable = false;
                    Globals.comPort.RtsEnable = false;
                    // attempt to close com port ready to reopen
                    Globals.comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                    System.Threading.Thread.Sleep(200);
                    if (Globals.comPort.IsOpen)
                    {
                        Globals.comPort.DiscardInBuffer();
                        Globals.comPort.DiscardOutBuffer();
                        Globals.comPort.BaseStream.Close();
                        Globals.comPort.Close();
                    }
                    try
                    {
                        Globals.comPort.BaudRate = 64;
                        Globals.comPort.Open();
                        Globals.comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
                    }
                    catch
                    {
                        MessageBox.Show("Could not open port");

                        return;
                    }
                }
                catch
                {
                    MessageBox.Show("Could not open port");
                    return;
                }

            // Throws away any waiting input one byte at a time into tx_hart_array[0], so that a
            // reply is not confused with old bytes. The last byte drained is logged if it is
            // non-zero.
            while (Globals.comPort.BytesToRead > 0)
            {
                Globals.comPort.Read(tx_hart_array, 0, 1);
            }

            if (tx_hart_array[0] != 0)
            {
                rx_data = BitConverter.ToString(tx_hart_array, 0, 1) + " ";
                timestamp = DateTime.UtcNow.ToString("dd-MM-yyyy HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                _Form1.Update("[" + timestamp + "] RX: " + rx_data + "\n\n");
            }

            // Stops a pending timer2 from an earlier send so that its tick cannot drop RTS in the
            // middle of this frame.
            if (timer2.Enabled)
                timer2.Enabled = false;

            // Frame layout: three 0xff preambles, then delimiter 0x02, address 0x80, command 0,
            // byte count 0, checksum and a trailing 0xff.
            bit_index = 0;
            for (int i = 0; i < 3; i++)
                tx_hart_array[bit_index++] = 0xff;

            Globals.comPort.DtrEnable = true;
            tx_hart_array[bit_index++] = 0x02;
            tx_hart_array[bit_index++] = 0x80;
            tx_hart_array[bit_index++] = 0x00;
            tx_hart_array[bit_index++] = 0x00; // No data
            // The checksum is the XOR of the four bytes before it: 0x02 ^ 0x80 ^ 0x00 ^ 0x00 =
            // 0x82.
            tx_hart_array[bit_index++] = 0x82;
            tx_hart_array[bit_index++] = 0xff;
            // The receive flags and decoder state are reset before sending so that only a reply to
            // this frame can complete.
            got_command = false;
            got_hart_data = false;
            hart_decode_mode = 0;
            // timer2's interval grows by 9.2 for each byte sent, plus the carrier-on delay. For
            // this 10-byte frame that is 92 + carrier_on_delay, truncated to an int.
            delay = (bit_index * 9.2f + Globals.carrier_on_delay);
            timer2.Interval = (int)(delay);
            // RTS is raised and held for 35 ms before the write. timer2 later drops RTS again when
            // the frame time has passed.
            Globals.comPort.RtsEnable = true;
            Thread.Sleep(35);
            timer2.Enabled = true;
            Globals.comPort.Write(tx_hart_array, 0, bit_index);
            timestamp = DateTime.UtcNow.ToString("dd-MM-yyyy HH:mm:ss.fff");
            if(viewConsoleToolStripMenuItem.Checked)
                richTextBox2.Text += "[" + timestamp + "] TX: " +  BitConverter.ToString(tx_hart_array, 0, bit_index).Replace("-", " ") + "\n";
            rx_timer_count = 0;
            rx_timeout_count = 0;

        }
        /// <summary>
        /// Builds a loader frame for command with len payload bytes from data, opens the port if
        /// needed, and sends it. Returns true if the port could not be opened, in which case
        /// nothing is sent.
        /// </summary>
        public bool send_loader_command(byte command, byte[] data, byte len)
        {
            int
                bit_index = 0;
            bool
                stop = false;
            float
                delay;
            byte
                checksum;

            if (timer2.Enabled)
                timer2.Enabled = false;
            // Clears the first 500 bytes so that stale bytes from a longer earlier frame do not
            // trail this one.
            Array.Clear(tx_hart_array, 0, 500);
            stop = false;
            button3.BackColor = Color.Red;
            for (int i = 0; i < 3; i++)
                tx_hart_array[bit_index++] = 0xff;

            // Nine fixed bytes go after the three preambles, starting at index 3, followed by
            // command at index 10 and len at index 11. Payload bytes start at index 12.
            tx_hart_array[bit_index++] = 0xfc;
            tx_hart_array[bit_index++] = 0xbe;
            tx_hart_array[bit_index++] = 0xc7;
            tx_hart_array[bit_index++] = 0xee;
            tx_hart_array[bit_index++] = 0xee;
            tx_hart_array[bit_index++] = 0xee;
            tx_hart_array[bit_index++] = 0x01;
            tx_hart_array[bit_index++] = command;
            tx_hart_array[bit_index++] = len;

            for (byte i = 0; i < len; i++)
                tx_hart_array[bit_index++] = data[i];
            // The XOR runs from index 3 through the last payload byte. With len 0, for example, it
            // covers indexes 3 to 11, the checksum goes to index 12, 0xff to index 13, and 14
            // bytes are written.
            checksum = create_checksum_from_array(tx_hart_array, 3, bit_index - 1);
            tx_hart_array[bit_index++] = checksum;
            tx_hart_array[bit_index++] = 0xff;
            
            // Opens the port the same way as send_command_poll_address does, including the
            // BaudRate 64 retry on ArgumentOutOfRangeException. stop records a failure so that the
            // send is skipped.
            if (!Globals.comPort.IsOpen & !stop)
                try
                {                 
                    Globals.comPort.Handshake = Handshake.None;
                    add_text_tolog_text_box(string.Format("Opening port {0}", Globals.comPort.PortName));
                    Globals.comPort.Open();
                    Globals.comPort.DtrEnable = true;
                    add_text_tolog_text_box(string.Format("Wait for carrier to drop"));
                    toolStripStatusLabel3.Text = Globals.comPort.PortName + " 1200 " + Globals.comPort.Parity.ToString() + " " + Globals.comPort.DataBits.ToString();
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    try
                    {
                        Globals.comPort.Handshake = Handshake.None;
                        add_text_tolog_text_box(string.Format("Opening port {0}", Globals.comPort.PortName));
                        Globals.comPort.BaudRate = 64;
                        Globals.comPort.Open();
                        Globals.comPort.DtrEnable = true;
                        add_text_tolog_text_box(string.Format("Wait for carrier to drop"));
                        toolStripStatusLabel3.Text = Globals.comPort.PortName + " 1200 " + Globals.comPort.Parity.ToString() + " " + Globals.comPort.DataBits.ToString();
                    }
                    catch
                    {
                        stop = true;
                        MessageBox.Show("Could not open port");
                    }
                }
                catch
                {
                    stop = true;
                    MessageBox.Show("Could not open port");
                }
            if (!stop)
            {
                got_command = false;
                // Cleared before each send so that an erase or write result from an earlier frame
                // is not taken as the answer to this one.
                erase_sector_ok = false;
                write_data_ok = false;
                got_hart_data = false;
                hart_decode_mode = 0;

                // A 14-byte frame gives 128.8 + carrier_on_delay. A full write of 128 data bytes
                // plus the 3 header bytes gives a 145-byte frame and 1334 + carrier_on_delay.
                delay = (bit_index * 9.2f + Globals.carrier_on_delay);

                timer2.Interval = (int)(delay);

                Globals.comPort.RtsEnable = true;
                Thread.Sleep(35);
                timer2.Enabled = true;
                Globals.comPort.Write(tx_hart_array, 0, bit_index);

                timestamp = DateTime.UtcNow.ToString("dd-MM-yyyy HH:mm:ss.fff");

                if (viewConsoleToolStripMenuItem.Checked)
                    richTextBox2.Text += "[" + timestamp + "] TX: " + BitConverter.ToString(tx_hart_array, 0, bit_index).Replace("-", " ") + "\n";
                rx_timeout_count = 0;
                rx_timer_count = 0;
                got_command = false;
                // The timeout box is reset to neutral; the wait states turn it red when they
                // retry.
                textBox_timeout.BackColor = SystemColors.Control;
            }
            return stop;
        }
        /// <summary>
        /// Sends a long-frame standard command addressed with the device type and id saved from the
        /// last command 0 reply, so a successful poll must come first. The XOR checksum covers
        /// delimiter 0x82 through the last data byte.
        /// </summary>
        public void send_standard_hart_command(byte command, Byte[] data, int len)
        {
            int
                bit_index = 0,
                checksum_start,
                checksum_end;
            byte
                checksum;
            float
                delay;

            // Five 0xff preambles, so the delimiter sits at index 5, where the checksum begins.
            for (int i = 0; i < 5; i++)
                tx_hart_array[bit_index++] = 0xff;


            checksum_start = bit_index;

            tx_hart_array[bit_index++] = 0x82;

            // The address is five bytes: the first device type byte with bit 0x80 set, the second
            // type byte, then the three id bytes. This fills indexes 6 to 10.
            tx_hart_array[bit_index++] = (byte)(Globals.Device_type[0] | 0x80);
            tx_hart_array[bit_index++] = Globals.Device_type[1];
            tx_hart_array[bit_index++] = Globals.Device_id[0];
            tx_hart_array[bit_index++] = Globals.Device_id[1];
            tx_hart_array[bit_index++] = Globals.Device_id[2];

            tx_hart_array[bit_index++] = command;
            tx_hart_array[bit_index++] = (byte)len;

            if (len > 0)
            {
                for (int i = 0; i < len; i++)
                    tx_hart_array[i + bit_index] = data[i];
                bit_index = bit_index + len;
            }
            // Worked trace for the five-byte payload of command 123: command goes to index 11 and
            // len to 12, data fills 13 to 17, and bit_index reaches 18. It is stepped back to 17
            // as the checksum end, then the checksum goes to 18 and 0xff to 19, so 20 bytes are
            // written.
            bit_index--;
            checksum = 0;
            checksum_end = bit_index++;
            checksum = create_checksum_from_array(tx_hart_array, checksum_start,checksum_end);
            tx_hart_array[bit_index++] = checksum;

            tx_hart_array[bit_index++] = 0xff;
            got_command = false;
            got_hart_data = false;
            hart_decode_mode = 0;
            // 20 bytes give 184 + carrier_on_delay.
            delay = (bit_index * 9.2f + Globals.carrier_on_delay);
            timer2.Interval = (int)(delay);
            Globals.comPort.RtsEnable = true;
            // RTS is held only 5 ms here, against 35 ms in the other two send routines.
            Thread.Sleep(5);
            timer2.Enabled = true;
            Globals.comPort.Write(tx_hart_array, 0, bit_index);
            timestamp = DateTime.UtcNow.ToString("dd-MM-yyyy HH:mm:ss.fff");
            if (viewConsoleToolStripMenuItem.Checked)
                richTextBox2.Text += "[" + timestamp + "] TX: " + BitConverter.ToString(tx_hart_array, 0, bit_index).Replace("-", " ") + "\n";
            rx_timer_count = 0;
            rx_timeout_count = 0;
        }

        //
        // ---------- serial port receiver state machine
        //
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 50 ms (10 ms once the file is open) after timer2 starts it. A completed
            // frame is decoded here on the UI thread and the timer stops. If no frame has started
            // (decoder still in state 0), the timer gives up after 13 ticks.
            if (got_hart_data)
            {
                got_hart_data = false;
                decode_command(hart_command);
                timer1.Enabled = false;
            }
            else if (hart_decode_mode == 0)
                if (rx_timer_count++ >= 12)
                    timer1.Enabled = false;
        }
        /// <summary>
        /// Fires once the frame's transmit time has passed. It drops RTS so the line can receive,
        /// and starts timer1 to watch for the reply.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            Globals.comPort.RtsEnable = false;
            button3.BackColor = Color.White;
            timer2.Enabled = false;
            Globals.comPort.RtsEnable = false;
            Globals.comPort.DtrEnable = true;
            timer1.Enabled = true;
            rx_timer_count = 0;
        }
        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread. Each byte is logged in hex
        /// and fed to decode_hart2. A completed frame raises got_hart_data for timer1 and is
        /// written to the console through Update, which hands the text to the UI thread.
        /// </summary>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte[] rx_byte = new byte[2];

            while (Globals.comPort.BytesToRead > 0)
            {
                button4.BackColor = Color.Yellow;
                rx_count++;

                Globals.comPort.Read(rx_byte, 0, 1);
                rx_data += BitConverter.ToString(rx_byte, 0, 1) + " ";
                // data_received is set while DSR is low. _detect_carrier treats this as a sign
                // that the unit is answering.
                if (!Globals.comPort.DsrHolding)
                {
                    data_received = 1;
                }
                if (decode_hart2(rx_byte[0]))
                {
                    got_hart_data = true; // flag uart timer to decode hart data

                    timestamp = DateTime.UtcNow.ToString("dd-MM-yyyy HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                    _Form1.Update("[" + timestamp + "] RX: " + rx_data + "\n\n");
                    // Sets got_command here only if decode_command has already set the matching ok
                    // flag for a write (7 or 8) or erase (6) reply. Normal completion goes through
                    // timer1.
                    if ((hart_command == 7 || hart_command == 8) && write_data_ok == true)
                        got_command = true;
                    if (hart_command == 6 && erase_sector_ok == true)
                    {
                        got_command = true;
                    }
                }
            }
        }
        /// <summary>
        /// Byte-at-a-time frame parser. It returns true on the byte whose value equals the running
        /// XOR, which marks a valid frame. After that the state stays at 8 until a send routine
        /// resets hart_decode_mode to 0. A bad checksum restarts the search at state 0.
        /// </summary>
        public bool decode_hart2(byte data)
        {
            bool
                next_state = false;
            switch (hart_decode_mode)
            {
                //--- Hart protocol 
                case 0: // Get start of packet
                    {
                        // hart_data is cleared on every byte seen while waiting, so a new frame
                        // always starts with a zeroed buffer.
                        Array.Clear(hart_data, 0, hart_data.Length);
                        // A 0xff preamble moves to state 1. A bare 0x80 switches to listen mode,
                        // state 9, which gathers raw bytes until the next send resets the decoder.
                        if (data == 0xff)
                        {
                            hart_decode_mode = 1;
                        }
                        else if (data == 0x80)
                        {
                            byte_count = 0;
                            hart_data[byte_count++] = data;
                            hart_decode_mode = 9;   // jump to listen mode
                        }
                        rx_data = ((data).ToString("X") + " ");
                        break;
                    }
                // Further 0xff preambles are skipped. Only delimiters 0xFC, 0x06 and 0x86 are
                // accepted; any other byte returns to state 0.
                case 1: // Check Start of message character
                    if (data != 0xFF)
                    {
                        if (data == 0xFC
                            || data == 0x06
                            || data == 0x86)
                        {
                            delimiter = data;
                            check_byte = 0x00;
                            check_byte ^= data;
                            // If bit 0x80 of the delimiter is set, a five-byte address follows
                            // (state 3). Otherwise one byte is read in state 2. 0xFC and 0x86 take
                            // the five-byte path and 0x06 the one-byte path.
                            if ((delimiter & 0x80) == 0x80)
                            {
                                address_count = 0;
                                hart_decode_mode = 3;
                            }
                            else
                                hart_decode_mode = 2;
                            // Bits 5 and 6 of the delimiter give expansion_bytes. 0xFC & 0x60 =
                            // 0x60, and 0x60 / 32 = 3; for 0x06 and 0x86 the result is 0. Only a
                            // value of exactly 1 sends the parser through state 4 for one extra
                            // byte.
                            expansion_bytes = (byte)((delimiter & 0x60) / 32);
                        }
                        else
                            hart_decode_mode = 0;
                    }
                    break;
                case 2: // Get expansion bytes
                    check_byte ^= data;
                    if (expansion_bytes == 1)
                        hart_decode_mode = 4;
                    else
                        hart_decode_mode = 5;
                    break;

                // address_count is tested before it is incremented, so values 0 to 4 pass through
                // and the state moves on after the fifth address byte.
                case 3: // Get address
                    check_byte ^= data;
                    if (address_count++ >= 4)
                    {
                        if (expansion_bytes == 1)
                            hart_decode_mode = 4;
                        else
                            hart_decode_mode = 5;
                    }
                    break;

                case 4: // Get expansion
                    hart_decode_mode = 5;
                    check_byte ^= data;
                    break;

                case 5: // Get Command
                    hart_command = data;
                    check_byte ^= data;
                    hart_decode_mode = 6;
                    break;

                // A count of 0 goes straight to the checksum byte. Otherwise the next count bytes
                // are stored in hart_data from index 0.
                case 6: // Get byte count

                    no_of_bytes = (int)data;
                    hart_byte_count = (int)data;
                    check_byte ^= data;

                    byte_count = 0;
                    if (hart_byte_count > 0)
                    {
                        hart_decode_mode = 7;
                    }
                    else
                    {
                        hart_decode_mode = 8;
                    }
                    break;

                // byte_count can reach at most 255, so writes stay inside the 256-byte hart_data.
                case 7: // Get data
                    hart_data[byte_count] = data;
                    check_byte ^= data;
                    if (++byte_count >= no_of_bytes)
                    {
                        hart_decode_mode = 8;
                    }
                    break;

                case 8:
                    if (check_byte == data)
                    {
                        next_state = true;
                    }
                    else
                    {
                        hart_decode_mode = 0;
                    }
                    break;

                // Listen mode stores raw bytes up to the buffer length. A '?' byte sets
                // loader_connect, which _detect_carrier checks.
                case 9: // Get listen reply
                    {
                        if (byte_count < hart_data.Length)
                            hart_data[byte_count++] = data;
                        if (data == (byte)'?')
                        {
                            loader_connect = true;
                        }
                        break;
                    }
                default:
                    hart_decode_mode = 0;
                    break;
            }
            return next_state;
        }
        /// <summary>
        /// Called from timer1 after a valid frame. It acts on hart_command, not on its argument,
        /// and copies the fields the state machine needs into shared fields and Globals.
        /// hart_data[0] is read as the return code.
        /// </summary>
        public bool decode_command(int rx_data_size)
        {
            bool result = true;

            byte[] ut = new byte[4];
            byte[] Versiondata = new byte[32];
            int byte_index;
            byte return_code = hart_data[0];
            byte device_status = hart_data[1];

            button4.BackColor = Color.Green;

            switch (hart_command)
            {
                // The command 0 reply gives the device type in data bytes 3 and 4 and the id in
                // bytes 11 to 13. Only replies with more than two data bytes are used.
                case 0:
                    if (hart_byte_count > 2)
                    {
                        Globals.Device_type[0] = (byte)hart_data[3];
                        Globals.Device_type[1] = (byte)hart_data[4];
                        Globals.Device_id[0] = (byte)hart_data[11];
                        Globals.Device_id[1] = (byte)hart_data[12];
                        Globals.Device_id[2] = (byte)hart_data[13];
                        // The id is read big-endian. Bytes 01 02 03 give 0x10000 + 0x200 + 3 =
                        // 66051. _Poll_wait treats any value above 0 as a found sensor.
                        Globals.Device_id_lng = hart_data[11] * 0x10000 + hart_data[12] * 256 + hart_data[13];
                        richTextBox1.Text += string.Format("Address = {0}\r\n", Globals.Device_id_lng);
                    }
                    break;
                // Any loader reply to command 1 marks the loader as connected, whatever its return
                // code.
                case 1:
                    connected = true;
                    break;
                case 2:
                    bootloader_version = hart_data[2];
                    break;
                // Erase reply. Return code 0 or 2 counts as success. The echoed address is data
                // bytes 2 and 3, high byte first; for example 0x34 then 0x00 gives 0x3400.
                case 6: 
                    rx_address_val = hart_data[3] + hart_data[2] * 256;
                    if ((return_code == 0x0 || return_code == 0x02) == true)
                    {
                        erase_sector_ok = true;
                    }
                    else
                    {
                        erase_sector_ok = false;
                    }
                    break;
                // Write reply for page 0. Only return code 0 counts as success.
                case 7:
                    if (return_code == 0x00)
                        write_data_ok = true;
                    else
                        write_data_ok = false;
                    rx_address_val = hart_data[3] + hart_data[2] * 256;
                    break;
                // Write reply for page 1. The echoed address gets 0x10000 added to match the page
                // offset used when sending.
                case 8:
                    if (return_code == 0x00)
                        write_data_ok = true;
                    else
                        write_data_ok = false;
                    rx_address_val = hart_data[3] + hart_data[2] * 256 + 0x10000;
                    break;
                // A reply to loader command 9 (reboot) sets reboot_OK for _programmed_ok, whatever
                // its contents.
                case 9:
                    reboot_OK = true;
                    break;
                // Reply to command 123. Data bytes 7 to 10 hold a float sent high byte first. They
                // are reversed so that BitConverter on a little-endian machine reads them; for
                // example 41 70 00 00 gives 15.0, which is stored truncated as 15.
                case 123:  //get data
                    byte_index = hart_data[2];
                    int manufact_id = hart_data[3];
                    int dev_type = hart_data[4];
                    int no_preams = hart_data[5];
                    int univ_cmd_rev = hart_data[6];
                    ut[0] = (byte)hart_data[10];
                    ut[1] = (byte)hart_data[9];
                    ut[2] = (byte)hart_data[8];
                    ut[3] = (byte)hart_data[7];
                    Globals.firmware_version = (int)BitConverter.ToSingle(ut, 0);
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5:
                    {

                        break;
                    }
            }
            // got_command is set after every decoded reply, including ones with a failing return
            // code. Waiting states therefore check the ok flags as well.
            got_command = true;
            return result;
        }

        //
        // ------------- Checksum
        // 
        private byte create_checksum_from_array(byte[] array, int start_point, int end)
        {
            // XOR of array[start_point] through array[end], both ends included. For example, bytes
            // 02 80 00 00 give 0x82.
            byte checksum = 0x00;
            for (int i = start_point; i <= end; i++)
                checksum ^= array[i];
            return checksum;
        }
        
        //
        // ------------ Timer3 -------------
        //
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Counts every tick of the 40 ms timer, whatever the state. The send routines zero it,
            // so in a wait state it measures the time since the last frame went out.
            rx_timeout_count++;
            switch (program_mode)
            {
                // Start of run-mode programming. It clears the log and colours and resets the poll
                // retry count.
                case program_modes._Poll_dbi_start:
                    {
                        richTextBox1.Text = "";
                        buttonPoll.BackColor = SystemColors.Control;
                        button4.BackColor = SystemColors.Control;
                        poll_retry_count = 0;
                        program_mode = program_modes._Poll_dbi;
                        break;
                    }
                case program_modes._Poll_dbi:
                    {
                        data_received = 0;
                        send_command_poll_address();
                        add_text_tolog_text_box("Polling sensor");
                        program_mode = program_modes._Poll_wait;
                        break;
                    }
                // A reply that carries a device id moves on to reading the firmware version. A
                // reply with id 0, or 21 ticks with no reply, polls again. After the fifth silent
                // poll the sequence falls back to sending the loader command directly.
                case program_modes._Poll_wait:
                    {
                        if (got_command)
                        {
                            if (Globals.Device_id_lng > 0)
                            {
                                add_text_tolog_text_box("Got response OK");
                                buttonPoll.BackColor = Color.Green;
                                program_mode = program_modes._get_firmware_version;
                            }
                            else
                            {
                                // Five replies with no device id end the run.
                                if (poll_retry_count++ > 3)
                                {
                                    reprogram_in_run_mode = false;
                                    buttonPoll.Enabled = false;
                                    add_text_tolog_text_box("Polling sensor timeout fail");
                                    program_mode = program_modes._end;
                                }
                                else
                                {
                                    program_mode = program_modes._Poll_dbi;
                                }
                            }
                        }
                        else
                        {
                            if (rx_timeout_count > 20)
                            {
                                rx_timeout_count = 0;
                                if (poll_retry_count++ > 3)
                                {
                                    reprogram_in_run_mode = false;
                                    buttonPoll.Enabled = false;
                                    add_text_tolog_text_box("Try connecting in loader mode");
                                    program_mode = program_modes._send_loader_command;
                                }
                                else
                                {
                                    program_mode = program_modes._Poll_dbi;
                                    add_text_tolog_text_box("Polling sensor timeout responding, try again");
                                }
                            }
                        }
                        break;
                    }
                // The reply is decoded under command 123. send_standard_hart_command clears
                // got_command first, so only this reply can satisfy the wait.
                case program_modes._get_firmware_version:
                    {
                        add_text_tolog_text_box("Get firmware version");
                        get_firmware_version();
                        program_mode = program_modes._get_firmware_version_wait;
                        break;

                    }
                case program_modes._get_firmware_version_wait:
                    {
                        if(got_command)
                        {
                            add_text_tolog_text_box("Firmware version = " + Globals.firmware_version.ToString());
                            // Only firmware reporting version 15 or higher is asked to reboot into
                            // the loader. Older units end the run here.
                            if (Globals.firmware_version >= 15)
                            {
                                add_text_tolog_text_box("Sending reboot command");
                                program_mode = program_modes._send_reboot_command;
                            }
                            else
                            {
                                add_text_tolog_text_box("Upgrade firmware not supported in this mode");
                                program_mode = program_modes._end;

                            }
                        }
                        else
                        {
                            if (rx_timeout_count > 20)
                            {
                                rx_timeout_count = 0;
                                // Shares poll_retry_count with _Poll_wait, so retries already used
                                // while polling count against this limit.
                                if (poll_retry_count++ > 3)
                                {
                                    reprogram_in_run_mode = false;
                                    buttonPoll.Enabled = false;
                                    add_text_tolog_text_box("Failed to get bootloader version");
                                    program_mode = program_modes._end;
                                }
                                else
                                {
                                    program_mode = program_modes._get_firmware_version;
                                    add_text_tolog_text_box("Timed out getting firmware version, try again");
                                }
                            }
                        }
                        break;
                    }
                
               // Entry point of Re-Program. It resets the connection flags and eof, and tells the
               // user to switch the sensor off. _power_off_wait then gives about 4 s before the
               // carrier bursts begin.
               case program_modes._power_off:
                    {
                        textBox4.BackColor = Color.White;
                        button3.BackColor = SystemColors.Control;
                        button4.BackColor = SystemColors.Control;
                        connected = false;
                        button1.BackColor = Color.Green;
                        loader_connect = false;
                        richTextBox1.Font = new Font("Arial", 16);
                        richTextBox1.Text = "Make Sure sensor is switched OFF";
                        data_received = 0;
                        program_mode = program_modes._power_off_wait;
                        eof = false;
                        power_off_count = 0;
                        break;
                    }
                // Sends command 123 with a fixed payload that differs from the version request,
                // then waits about 4 s in _wait_dbi_reboot before addressing the loader.
                case program_modes._send_reboot_command:
                    {
                        command_data[0] = 1;
                        command_data[1] = 23;
                        command_data[2] = 0;
                        command_data[3] = 1;
                        command_data[4] = 4;
                        send_standard_hart_command(123, command_data, 5);
                        power_off_count = 0;
                        program_mode = program_modes._wait_dbi_reboot;
                        break;
                    }
                case program_modes._wait_dbi_reboot:
                    {
                        if(power_off_count++ > 100)
                        {
                            power_off_count = 0;
                            program_mode = program_modes._send_loader_command;
                        }
                        break;
                    }
                case program_modes._send_loader_command:
                    {
                        add_text_tolog_text_box("Sending loader command");
                        send_loader_command(1, data_array, 0);
                        program_mode = program_modes._send_loader_command_wait;
                        break;
                    }
                // Waits for the command 1 reply that sets connected. Each 21 ticks without one
                // resends, and the fifth timeout ends through _post_run_poll_mode. try_again is
                // not reset on the way into this state.
                case program_modes._send_loader_command_wait:
                    {
                        if (connected)
                            program_mode = program_modes._connected;
                       else
                        {
                            if (rx_timeout_count > 20)
                            {
                                rx_timeout_count = 0;
                                textBox_timeout.BackColor = Color.Red;
                                if (try_again++ > 3)
                                    program_mode = program_modes._post_run_poll_mode;
                                else
                                {
                                    add_text_tolog_text_box("Retry sending loader command");
                                    program_mode = program_modes._send_loader_command;
                                }
                            }
                        }
                        break;
                    }
                // After about 100 ticks, arms 100 bursts, resets timer1 to 50 ms and takes the
                // first carrier-detect snapshot.
                case program_modes._power_off_wait:
                    {
                        if (power_off_count++ >= 100)
                        {
                            timer3_burst_count = 100;
                            timer1.Interval = 50;
                            label7.Text = timer3_burst_count.ToString();
                            cts_state = Globals.comPort.CDHolding;
                            data_received = 0;
                            program_mode = program_modes._burst_carrier_mode;
                        }
                        break;
                    }
                case program_modes._send_loader_command2:
                    {
                        add_text_tolog_text_box("Sending loader command");
                        send_loader_command(1, data_array, 0);
                        program_mode = program_modes._send_loader_command_wait2;
                        break;
                    }
                // Same wait as _send_loader_command_wait, but after the fifth timeout it asks the
                // user whether to try again. Yes returns to _power_off; No ends the run.
                case program_modes._send_loader_command_wait2:
                    {
                        if (connected)
                            program_mode = program_modes._connected;
                        else
                        {
                            if (rx_timeout_count > 20)
                            {
                                rx_timeout_count = 0;
                                textBox_timeout.BackColor = Color.Red;
                                if (try_again++ > 3)
                                {
                                    // MessageBox.Show keeps processing messages while the question
                                    // is open. timer3 is stopped around it so that ticks do not
                                    // step the state machine while the user decides.
                                    timer3.Enabled = false;
                                    if (MessageBox.Show("Try Again?", "Re-program",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        program_mode = program_modes._power_off;
                                    }
                                    else
                                        program_mode = program_modes._end;
                                    timer3.Enabled = true;
                                }
                                else
                                {
                                    add_text_tolog_text_box("Retry sending loader command");
                                    program_mode = program_modes._send_loader_command2;
                                }
                            }
                        }
                        break;
                    }
                // Alternates with _detect_carrier, one burst per two ticks, while the user powers
                // the unit on. The post-decrement tests the old value, so starting from 100 gives
                // 100 bursts before moving on to _send_loader_command2.
                case program_modes._burst_carrier_mode:
                    {
                        if(timer3_burst_count-- <= 0)
                        {
                            program_mode = program_modes._send_loader_command2;
                            break;
                        } else
                            label7.Text = timer3_burst_count.ToString();

                        byte[] rx_byte = new byte[2];

                        // Drains input left in the port without decoding it. Only the last byte
                        // read is logged.
                        while (Globals.comPort.BytesToRead > 0)
                            Globals.comPort.Read(rx_byte, 0, 1);

                        if (rx_byte[0] != 0)
                        {
                            rx_data = BitConverter.ToString(rx_byte, 0, 1) + " ";
                            timestamp = DateTime.UtcNow.ToString("dd-MM-yyyy HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture);
                            _Form1.Update("[" + timestamp + "] RX: " + rx_data + "\n\n");
                        }

                        // Each burst is four 0xff bytes sent with RTS held high for 30 ms. The CD
                        // state is sampled just before the write for _detect_carrier to compare.
                        tx_hart_array[0] = 0xff;
                        tx_hart_array[1] = 0xff;
                        tx_hart_array[2] = 0xff;
                        tx_hart_array[3] = 0xff;
                        Globals.comPort.RtsEnable = true;
                        cts_state = Globals.comPort.CDHolding;
                        Globals.comPort.Write(tx_hart_array, 0, 4);
                        Thread.Sleep(30);
                        timestamp = DateTime.UtcNow.ToString("dd-MM-yyyy HH:mm:ss.fff");
                        if (viewConsoleToolStripMenuItem.Checked)
                            richTextBox2.Text += "[" + timestamp + "] TX: " + BitConverter.ToString(tx_hart_array, 0, 4).Replace("-", " ") + "\n";
                        Globals.comPort.RtsEnable = false;
                        Globals.comPort.DtrEnable = true;
                        // The first burst, when the count has just dropped to 99, shows the
                        // switch-on prompt in large type. Later bursts add the count and the
                        // number of bytes received so far.
                        if (timer3_burst_count == 99)
                        {
                            richTextBox1.BackColor = Color.White;
                            richTextBox1.Font = new Font("Arial", 16);
                            richTextBox1.Text = "SWITCH ON the Transducer now";
                        }
                        else
                        {
                            richTextBox1.Font = new Font("Arial", 10);
                            richTextBox1.Text = "SWITCH ON the Transducer now\r\nsending burst count = "
                                                + timer3_burst_count.ToString() + ", rx_count = " + rx_count.ToString() + "\r\n";
                        }
                        program_mode = program_modes._detect_carrier;
                        break;
                    }
                // A change in CD, data seen while DSR is low, or a '?' from the loader starts a
                // confirmation. After 5 ms only the CD change or data_received is checked again; a
                // '?' alone does not pass. A confirmed signal sends the loader command, and
                // anything else goes back to bursting.
                case program_modes._detect_carrier:
                    {
                        if (cts_state != Globals.comPort.CDHolding || loader_connect || data_received == 1)
                        {
                            Thread.Sleep(5);
                            if (cts_state != Globals.comPort.CDHolding || data_received == 1)
                            {
                                button1.BackColor = SystemColors.Control;
                                textBox4.BackColor = Color.White;

                                textBox4.Text = "Connected";
                                program_mode = program_modes._send_loader_command;
                            }
                            else
                            {
                                program_mode = program_modes._burst_carrier_mode;
                            }
                        }
                        else
                        {
                            program_mode = program_modes._burst_carrier_mode;
                        }
                        break;
                    }
                // Loader reached. It resets the progress and counters, starts the stopwatch and
                // asks for the bootloader version. got_command is cleared so that the connect
                // reply is not taken as the version reply.
                case program_modes._connected:
                    {
                        current_sector = 0;
                        line_number = 0;
                        progressBar1.Value = 0;
                        total_byte_count = 0;
                        progressBar1.Maximum = program_size;
                        textBox_timeout.BackColor = Color.LightGreen;
                        richTextBox1.Font = new Font("Arial", 10);
                        richTextBox1.Text = "Re-Program";
                        toolStripStatusLabel2.Text = "Online";
                        richTextBox1.Text = "";
                        add_text_tolog_text_box(string.Format("Connected OK count={0}", rx_timer_count));
                        stopWatch.Reset();
                        stopWatch.Start();
                        textBox4.BackColor = Color.LightGreen;
                        got_command = false;
                        program_mode = program_modes._get_bootloader_version;
                        break;                    
                    }
                case program_modes._get_bootloader_version:
                    {
                        add_text_tolog_text_box("Get Bootloader version");
                        send_loader_command(2, data_array, 0);
                        program_mode = program_modes._get_bootloader_version_wait;
                        break;
                    }
                // Waits up to 41 ticks for the version reply, which decode_command stores in
                // bootloader_version.
                case program_modes._get_bootloader_version_wait:
                    {
                        if (got_command)
                        {
                            textBox_timeout.BackColor = Color.LightGreen;
                            textBox_timeout.Text = rx_timeout_count.ToString();
                            textBox9.Text = bootloader_version.ToString();
                            add_text_tolog_text_box(string.Format("Got bootloader version OK count={0}", rx_timer_count));
                            got_command = false;
                            add_text_tolog_text_box("open File for reading");
                            // The hex file is opened only after the loader has answered.
                            // erased_sectors is reset to all -1 so that sectors from an earlier
                            // run are erased again, and a record held back at the end of an
                            // earlier run is dropped.
                            if (File.Exists(Globals.hex_file_name_full_path))
                            {
                                // The stream stays open across ticks and is read a block at a time
                                // by _read_file. stream_open tells the closing states whether to
                                // close it.
                                myStream = new StreamReader(Globals.hex_file_name_full_path);
                                myStream.BaseStream.Seek(0, SeekOrigin.Begin);
                                stream_open = true;
                                total_no_of_bytes = 0;
                                set_array();
                                erased_sector_index = 0;
                                try_again = 0;
                                next_sector = -1;
                                current_sector = -1;
                                use_last_line = false;
                                // Replies are checked every 10 ms from here on, to speed up the
                                // many write round trips.
                                timer1.Interval = 10;
                                program_mode = program_modes._read_file;
                            }
                            else
                            {
                                MessageBox.Show("Could not open file" + Globals.hex_file_name_full_path);
                                timer3.Enabled = false;
                                program_mode = program_modes._Poll_dbi_start;
                            }
                        }
                        else
                        {
                            if (rx_timeout_count > 40)
                            {
                                rx_timeout_count = 0;
                                textBox_timeout.BackColor = Color.Red;
                                if (try_again++ > 3)
                                    program_mode = program_modes._post_run_poll_mode;
                                else
                                {
                                    add_text_tolog_text_box("Retry getting bootloader version");
                                    program_mode = program_modes._get_bootloader_version;
                                }
                            }
                        }
                        break;
                    }
                // Builds one block from consecutive HEX records: at most 128 data bytes, all
                // inside one sector and one page. Reading stops at a record shorter than 16 bytes.
                // The block is then sent, with an erase first if its sector has not been erased
                // yet. Reaching the end of the file sends the reboot command.
                case program_modes._read_file:
                    {
                        try
                        {
                            string chunk;
                            int tmp, data_array_index = 0;

                            no_of_bytes = 0;
                            set_start_address = false;
                            bool get_out = false;
                            bool last_txn = true;
                            bool prepare_for_page_swap = false;

                            byte[] arr1 = new byte[1];

                            // With 16-byte records, eight records fill a block: 8 × 16 = 128
                            // bytes, which ends the loop.
                            while (!eof & !get_out & no_of_bytes < 128 & last_txn)
                            {
                                // A record held back by the sector or page check of the previous
                                // block is used first.
                                if (use_last_line == true)
                                {
                                    current_line = last_line;
                                }
                                else
                                {
                                    current_line = myStream.ReadLine();
                                }
                                if (current_line != null)
                                {
                                    // A short or malformed line throws here. The catch shows a
                                    // message and ends the run through _close_file.
                                    chunk = current_line.Substring(1, 2);               // get hex byte count
                                    // Fields follow Intel HEX layout: the byte count is at offset
                                    // 1, the 16-bit address at 3, the record type at 7 and the
                                    // data from 9. Data records do not have their type checked in
                                    // this method.
                                    tmp = Convert.ToByte(chunk, 16);
                                    chunk = current_line.Substring(3, 4);               // get hex address
                                    address_val = Convert.ToUInt16(chunk, 16);
                                    if (tmp != 0)
                                    {
                                        chunk = current_line.Substring(9, 4);
                                        prepare_for_page_swap = false;
                                        // A page record after data records is held back, so that
                                        // this block is sent and the next one starts in its page.
                                        if (set_start_address && (tmp == 2) && (address_val == 0) && (Convert.ToUInt16(chunk, 16) <= 1))
                                        {
                                            use_last_line = true;
                                            last_line = current_line;
                                            get_out = true;
                                            continue;
                                        }
                                        // Any record with length 2 at address 0 whose first data
                                        // word is 0 or 1 sets page_sel to match. The block
                                        // containing such a record is not sent, and the next tick
                                        // starts a fresh block.
                                        if ((tmp == 2) && (address_val == 0) && (Convert.ToUInt16(chunk, 16) == 1))
                                        {
                                            page_sel = 1;
                                            prepare_for_page_swap = true;
                                        }
                                        else if ((tmp == 2) && (address_val == 0) && (Convert.ToUInt16(chunk, 16) == 0))
                                        {
                                            page_sel = 0;
                                            prepare_for_page_swap = true;
                                        }
                                    }
                                    // Length 0 at address 0, as in the standard end record, marks
                                    // the end of the file. populate_data_array also sets eof for
                                    // type-01 records.
                                    if ((address_val == 0) && (tmp == 0))
                                    {
                                        eof = true;
                                        prepare_for_page_swap = false;
                                    }
                                    if (page_sel == 1)
                                    {
                                        address_val = address_val + 0x10000;// add high bytes
                                    }
                                    // The first record of a block fixes the start address and
                                    // sector. Its address bytes go into data_array[0] and [1], and
                                    // data is copied from index 3. Index 2 is filled with the
                                    // count after the loop.
                                    if (!set_start_address)
                                    {
                                        use_last_line = false;
                                        start_address = address_val;
                                        current_sector = get_sector_from_address(address_val);
                                        next_sector = current_sector;
                                        set_start_address = true;
                                        arr1 = StringToByteArray((current_line.Substring(3, 4)));
                                        data_array[0] = arr1[0];
                                        data_array[1] = arr1[1];
                                        data_array_index = 3;
                                        populate_data_array(current_line, tmp, ref data_array_index);
                                        no_of_bytes = no_of_bytes + tmp;
                                    }
                                    else
                                    {
                                        // The sector is computed from the byte just past this
                                        // record's end. A record that would reach into a different
                                        // sector is held back for the next block. For example, 16
                                        // bytes at 0x33F8 end at 0x3408: sector (0x3408 − 0x3000)
                                        // / 0x200 = 2, against sector 1 for the start.
                                        next_sector = get_sector_from_address(address_val + tmp);
                                        if (next_sector != current_sector)
                                        {
                                            use_last_line = true;
                                            last_line = current_line;
                                            get_out = true;
                                        }
                                        else
                                        {
                                            use_last_line = false;
                                            populate_data_array(current_line, tmp, ref data_array_index);
                                            no_of_bytes = no_of_bytes + tmp;
                                        }
                                    }
                                    // A record shorter than 16 bytes closes the block after being
                                    // added.
                                    if (tmp < 0x10)
                                        last_txn = false;
                                }
                                else
                                {
                                    eof = true;
                                }

                            } //while(!end_of_file)
                            total_no_of_bytes = total_no_of_bytes + no_of_bytes;
                            total_byte_count += no_of_bytes;
                            toolStripStatusLabel_byte_count.Text = total_byte_count.ToString();
                            // The count is stored before sending. If the end was reached with no
                            // bytes gathered, the stream is closed and loader command 9 is sent
                            // with payload 1.
                            data_array[2] = (byte)no_of_bytes;
                            if (!prepare_for_page_swap)
                            {
                                if (eof & no_of_bytes == 0)
                                {
                                    myStream.Close();
                                    stream_open = false;
                                    button1.BackColor = Color.LightGreen;
                                    add_text_tolog_text_box("Program File OK now re-booting");
                                    data_array[0] = 1;
                                    send_loader_command(9, data_array, 1);
                                    try_again = 0;
                                    program_mode = program_modes._programmed_ok;
                                }
                                else
                                {
                                    // The payload length is the data count plus the two address
                                    // bytes and the count byte, so 128 data bytes give 131.
                                    no_tx_bytes = no_of_bytes + 3;
                                    // An unerased sector is erased first. _Wait_command sends the
                                    // data once the erase reply arrives.
                                    if (!has_sector_been_erased(current_sector))
                                    {
                                        add_text_tolog_text_box(string.Format("Erase sector {0:X}", current_sector));
                                        erase_sector(current_sector);
                                        program_mode = program_modes._Wait_command;
                                    }
                                    else
                                    {
                                        if (current_sector != next_sector)
                                        {
                                            current_sector = next_sector;
                                            if (!has_sector_been_erased(current_sector))
                                            {
                                                erase_sector(current_sector);
                                                add_text_tolog_text_box(string.Format("Erase sector {0:X}", current_sector));
                                                program_mode = program_modes._Wait_command;
                                            }
                                            else
                                            {
                                                send_data();
                                                program_mode = program_modes._erase_command_wait;
                                            }
                                        }
                                        else
                                        {
                                            send_data();
                                            program_mode = program_modes._erase_command_wait;
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception err)
                        {
                            program_mode = program_modes._close_file;
                            MessageBox.Show("Error: Could not read file from disk. Original error: " + err.Message);
                        }
                        break;
                    }
                // Erase wait. On success the sector is recorded. If next_sector differs, that
                // sector is erased next while staying in this state; otherwise the block is
                // written. A failed reply re-erases, and the fifth failure ends the run.
                case program_modes._Wait_command:
                    {
                        if (got_command)
                        {
                            textBox_timeout.BackColor = Color.LightGreen;
                            textBox_timeout.Text = rx_timeout_count.ToString();
                            if (erase_sector_ok)
                            {
                                add_text_tolog_text_box("OK");
                                erased_sectors[erased_sector_index++] = current_sector;
                                if (next_sector != current_sector)
                                {
                                    current_sector = next_sector;
                                    if (!has_sector_been_erased(current_sector))
                                    {
                                        add_text_tolog_text_box(string.Format("Erase sector {0:X}", current_sector));
                                        erase_sector(current_sector);
                                    }
                                    else
                                    {
                                        send_data();
                                        program_mode = program_modes._erase_command_wait;
                                    }
                                }
                                else
                                {
                                    send_data();
                                    program_mode = program_modes._erase_command_wait;
                                }
                            }
                            else
                            {
                                if (try_again++ > 3)
                                {
                                    program_mode = program_modes._post_run_poll_mode;
                                }
                                else
                                {
                                    add_text_tolog_text_box(string.Format("Erase sector @ {0:X} FAIL", current_sector));
                                    add_text_tolog_text_box("Got command, erasing flash Fail");
                                    add_text_tolog_text_box(string.Format("Erase sector {0:X}", current_sector));
                                    erase_sector(current_sector);
                                }
                            }
                        }
                        else
                        {
                            // After 76 ticks, an erase reply that was decoded but not yet acted on
                            // is accepted. Otherwise the erase is resent, up to the shared retry
                            // limit.
                            if (rx_timeout_count > 75)
                            {
                                rx_timeout_count = 0;
                                textBox_timeout.BackColor = Color.Red;
                                if (hart_command == 6 && erase_sector_ok == true)
                                {
                                    got_command = true;
                                }
                                else
                                {
                                    if (try_again++ > 3)
                                    {
                                        textBox4.BackColor = Color.Red;
                                        program_mode = program_modes._post_run_poll_mode;
                                    }
                                    else
                                    {
                                        textBox4.BackColor = Color.LightPink;
                                        add_text_tolog_text_box(string.Format("Retry erasing flash Timeout count={0}", rx_timer_count));
                                        tx_address_val = data_array[0] * 256 + data_array[1];
                                        add_text_tolog_text_box(string.Format("Erase sector {0:X}", current_sector));
                                        Thread.Sleep(5);
                                        erase_sector(current_sector);
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Write wait. Success updates progress and elapsed time and reads the next block.
                // Failure resends the same data_array, which still holds the block, with command 7
                // or 8 according to page_sel.
                case program_modes._erase_command_wait:
                    {
                        if (got_command)
                        {
                            textBox_timeout.BackColor = Color.LightGreen;
                            textBox_timeout.Text = rx_timeout_count.ToString();
                            textBox4.BackColor = Color.LightGreen;
                            if (write_data_ok)
                            {
                                add_text_tolog_text_box("OK");

                                if (total_byte_count < progressBar1.Maximum)
                                    progressBar1.Value = total_byte_count;
                                else
                                    progressBar1.Value = program_size;
                                // For example, 640 of 2560 bytes written gives 25.0%. The bar
                                // value is capped at its maximum.
                                float percent = ((float)total_byte_count / (float)program_size) * 100;
                                label5.Text = string.Format("%={0:00.0}", percent);
                                TimeSpan ts = stopWatch.Elapsed;
                                string elapsedTime = String.Format("{0:00}:{1:00}", ts.Minutes, ts.Seconds);
                                textBox6.Text = elapsedTime;
                                try_again = 0;
                                program_mode = program_modes._read_file;
                            }
                            else
                            {
                                tx_address_val = data_array[0] * 256 + data_array[1];
                                if (page_sel == 0)
                                {
                                    add_text_tolog_text_box(string.Format("Got command but failed to write @{0:X}", tx_address_val));
                                    add_text_tolog_text_box(string.Format("Sending data @ address {0:X}", tx_address_val));
                                    Thread.Sleep(5);
                                    send_loader_command(7, data_array, (byte)no_tx_bytes);
                                }
                                else
                                {
                                    add_text_tolog_text_box(string.Format("Got command but failed to write @{0:X}"
                                                                          , tx_address_val + 0x10000));
                                    add_text_tolog_text_box(string.Format("Sending data @ address {0:X}", tx_address_val + 0x10000));
                                    Thread.Sleep(5);
                                    send_loader_command(8, data_array, (byte)no_tx_bytes);
                                }
                            }
                        }
                        else
                        {
                            if (rx_timeout_count > 75)
                            {
                                rx_timeout_count = 0;
                                textBox_timeout.BackColor = Color.Red;

                                // On timeout, a write reply already decoded as ok counts as
                                // success on the next tick. Otherwise the block is resent, and the
                                // fifth timeout ends the run through _close_file.
                                if ((hart_command == 7 || hart_command == 8) 
                                    && write_data_ok == true)
                                {
                                    got_command = true;
                                }
                                else
                                {
                                    if (try_again++ > 3)
                                    {
                                        textBox4.BackColor = Color.Red;
                                        add_text_tolog_text_box("Retries failed");
                                        program_mode = program_modes._close_file;
                                    }
                                    else
                                    {
                                        textBox4.BackColor = Color.LightPink;
                                        add_text_tolog_text_box(string.Format("Retry writing line Timeout count={0}", rx_timer_count));
                                        tx_address_val = data_array[0] * 256 + data_array[1];
                                        if (page_sel == 0)
                                        {
                                            add_text_tolog_text_box(string.Format("Sending data @ address {0:X}", tx_address_val));
                                            send_loader_command(7, data_array, (byte)no_tx_bytes);
                                        }
                                        else
                                        {
                                            add_text_tolog_text_box(string.Format("Sending data @ address {0:X}", tx_address_val + 0x10000));
                                            send_loader_command(8, data_array, (byte)no_tx_bytes);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    }
                // Waits for the reply to reboot command 9. If none arrives within 41 ticks, it
                // polls the running sensor instead and moves to _wait_running_mode.
                case program_modes._programmed_ok:
                    {
                        if (reboot_OK)
                        {
                            button1.Text = "Re-Program OK";
                            if (stream_open)
                            {
                                myStream.Close();
                            }
                            toolStripStatusLabel2.Text = "Re-Boot";
                            add_text_tolog_text_box("Re-boot OK");
                            program_mode = program_modes._close_file;
                        }
                        else
                        {
                            if (rx_timeout_count > 40)
                            {
                                rx_timeout_count = 0;
                                try_again = 0;
                                send_command_poll_address();
                                program_mode = program_modes._wait_running_mode;
                            }
                        }
                        break;
                    }
                // Any reply to the poll counts as the unit running. Each 41 ticks of silence polls
                // again, and the fifth retry ends the run.
                case program_modes._wait_running_mode:
                    {
                        if (got_command)
                        {
                            richTextBox1.Text = "----------------------------\r\n";
                            add_text_tolog_text_box("Unit now running");
                            add_text_tolog_text_box("----------------------------");
                            program_mode = program_modes._close_file;
                        }
                        else
                        {
                            if (rx_timeout_count > 40)
                            {
                                rx_timeout_count = 0;
                                send_command_poll_address();
                                if (try_again++ > 3)
                                    program_mode = program_modes._post_run_poll_mode;
                            }
                        }
                        break;
                    }
                case program_modes._post_run_poll_mode:
                    {
                        add_text_tolog_text_box("Retry 3 times and failed");
                        program_mode = program_modes._close_file;
                        break;
                    }
                // End of a run, whether it succeeded or failed. It closes the HEX stream if open,
                // restores the colours and stops timer3. program_mode stays here until a button
                // sets a new start state.
                case program_modes._close_file:
                    {
                        textBox4.BackColor = Color.White;
                        if (stream_open)
                        {
                            myStream.Close();
                        }
                        richTextBox1.BackColor = SystemColors.Control;
                        button1.BackColor = SystemColors.Control;
                        timer3.Enabled = false;
                        break;
                    }
                case program_modes._end:
                    {
                        add_text_tolog_text_box("End");
                        if (stream_open)
                        {
                            myStream.Close();
                        }
                        button1.BackColor = SystemColors.Control;
                        button4.BackColor = SystemColors.Control;
                        textBox4.BackColor = Color.White;
                        richTextBox1.BackColor = SystemColors.Control;
                        timer3.Enabled = false;
                        break;
                    }
            }
        }
        /// <summary>
        /// Appends the data bytes of the current line to data_array at data_array_index, advancing
        /// the index. Data is taken from current_line, not from record; only the type check reads
        /// record. A type-01 record sets eof and adds nothing.
        /// </summary>
        private void populate_data_array(string record, int bytes, ref int data_array_index)
        {
            byte[] b_array = new byte[1];
            if (Convert.ToByte(record.Substring(7, 2), 16) == 0x01)
            {
                eof = true;
            }
            else
            {
                line_number++;
                // Each data byte is two hex characters starting at offset 9. A 16-byte record
                // reads characters 9 to 40.
                for (int index = 0; index < (bytes * 2);)  // hex file 2 bytes per byte
                {
                    b_array = StringToByteArray((current_line.Substring(index + 9, 2)));
                    data_array[data_array_index++] = b_array[0];
                    address_val++;
                    index += 2;
                }
            }
        }
        /// <summary>
        /// Maps an address to a 0x200-byte sector counted from 0x3000. For example, 0x3400 gives 2,
        /// and 0x13000 on page 1 gives 0x10000 / 0x200 = 128. The result is made positive with
        /// Math.Abs.
        /// </summary>
        public int get_sector_from_address(int address)
        {
            int sector_from_addr;

            sector_from_addr = Math.Abs((address - 0x3000) / 0x200);

            return sector_from_addr;
        }
        /// <summary>
        /// Sends the current block with command 7 for page 0 or command 8 for page 1, clearing
        /// got_command and the retry count first. The logged address includes the page offset.
        /// </summary>
        private void send_data()
        {
            got_command = false;
            tx_address_val = data_array[0] * 256 + data_array[1];
            try_again = 0;
            if (page_sel == 0)
            {
                add_text_tolog_text_box(string.Format("Sending data @ address {0:X}", tx_address_val));
                send_loader_command(7, data_array, (byte)no_tx_bytes);
            }
            else
            {
                add_text_tolog_text_box(string.Format("Sending data @ address {0:X}", tx_address_val + 0x10000));
                send_loader_command(8, data_array, (byte)no_tx_bytes);
            }
        }
        /// <summary>
        /// Converts the sector back to its start address and sends it as three bytes, high byte
        /// first, with loader command 6. Sector 2 gives 0x3400, sent as 00 34 00. Sector 0 would
        /// give 0x3000 and is sent as 0x3100.
        /// </summary>
        private void erase_sector(int sector)
        {
            byte[] b_array = new byte[3];
            Int32 address;

            address = sector * 0x200 + 0x3000;
            if (address <= 0x3000)
                address = 0x3100;
            byte[] intBytes = BitConverter.GetBytes(address);
            b_array[2] = intBytes[0];
            b_array[1] = intBytes[1];
            b_array[0] = intBytes[2];
            send_loader_command(6, b_array, 3); // flash
        }
        /// <summary>
        /// Marks every slot of erased_sectors as -1, so that no sector counts as erased at the
        /// start of a run.
        /// </summary>
        private void set_array()
        {
            int i, size;

            size = erased_sectors.GetLength(0);

            for (i = 0; i < size; i++)
            {
                erased_sectors[i] = -1;
            }
        }
        /// <summary>
        /// Linear search of erased_sectors for the sector number.
        /// </summary>
        private bool has_sector_been_erased(int sector)
        {
            bool rt = false;
            int i, size;

            size = erased_sectors.GetLength(0);

            for (i = 0; i < size; i++)
            {
                if (erased_sectors[i] == sector)
                {
                    rt = true;
                    break;
                }
            }
            return (rt);
        }
        /// <summary>
        /// Reads the file at Globals.hex_file_name_full_path, whatever filename is passed. It shows
        /// the file's name and last-write time and sums the length field of every record up to the
        /// first type-01 record. A read or parse error shows a message and returns the sum so far,
        /// which is 0 if the file is missing.
        /// </summary>
        private int get_file_info(string filename)
        {
            string record;
            int lines = 0;
            int size = 0;

            try
            {
                if (File.Exists(Globals.hex_file_name_full_path))
                {
                    StreamReader myStream = new StreamReader(Globals.hex_file_name_full_path);
                    stream_open = true;
                    // Extract the filename.
                    int startLastName = Globals.hex_file_name_full_path.LastIndexOf(@"\");
                    int dot_pos = Globals.hex_file_name_full_path.Length;
                    textBox1.Text = Globals.hex_file_name_full_path.Substring(startLastName + 1, dot_pos - startLastName - 1);
                    System.DateTime dt = Directory.GetLastWriteTime(Globals.hex_file_name_full_path);
                    textBox2.Text = dt.ToString();
                    System.IO.FileInfo
                            fileInfo = new System.IO.FileInfo(Globals.hex_file_name_full_path);

                    using (myStream)
                    {
                        while ((record = myStream.ReadLine()) != null)
                        {
                            byte length = Convert.ToByte(record.Substring(1, 2), 16);
                            int address = int.Parse(record.Substring(3, 4), System.Globalization.NumberStyles.HexNumber);
                            byte record_type = (byte)int.Parse(record.Substring(7, 2), System.Globalization.NumberStyles.HexNumber);
                            if (record_type == 1)
                                break;
                            size += length;
                            lines += 1;
                        }
                    }
                    myStream.Close();
                    stream_open = false;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show("Error: Could not read file from disk. Original error: " + err.Message);
            }
            return size;
        }
        void test3(object sender, EventArgs e)
        {
            byte[] b_array = new byte[2];
            UInt16 address;

            address = Convert.ToUInt16("FFE2", 16);
            command_data = BitConverter.GetBytes(123);
            command_data[0] = b_array[1];
            command_data[1] = b_array[0];
            send_loader_command(5, data_array, 0);
        }
        /// <summary>
        /// Turns a string of hex digit pairs into bytes, for example "3400" into {0x34, 0x00}. The
        /// string must have an even length.
        /// </summary>
        public static byte[] StringToByteArray(String hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }
        /// <summary>
        /// Appends a line and scrolls to it when the log is set to view. When it is hidden, each
        /// call clears the box, including any prompt set directly on richTextBox1.
        /// </summary>
        public void add_text_tolog_text_box(string newtext)
        {
            if (Globals.view_log)
            {
                richTextBox1.Text += newtext + "\r\n";
                richTextBox1.SelectionStart = richTextBox1.Text.Length;
                richTextBox1.ScrollToCaret();
            }
            else
                richTextBox1.Text = "";
        }
        /// <summary>
        /// Opens the carrier-delay form, which is not modal.
        /// </summary>
        private void carrierOnDelayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form3 newFrm = new Form3();
            newFrm.Show();
        }
        /// <summary>
        /// Shows the port settings dialog for the shared port, then saves the settings and
        /// refreshes the status labels.
        /// </summary>
        private void comPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form_Comport newFrm = new Form_Comport(Globals.comPort);
                newFrm.ShowDialog();
                new save_data();
                toolStripStatusLabel1.Text = Globals.comPort.PortName;
                toolStripStatusLabel3.Text = Globals.comPort.PortName + " 1200 " + Globals.comPort.Parity.ToString() + " " + Globals.comPort.DataBits.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
        	} 
        }
        /// <summary>
        /// Turns the log on, updates both menu checks and saves the setting.
        /// </summary>
        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Globals.view_log = true;
            viewToolStripMenuItem.Checked = true;
            hideToolStripMenuItem.Checked = false;
            new save_data();
        }
        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Globals.view_log = false;
            viewToolStripMenuItem.Checked = false;
            hideToolStripMenuItem.Checked = true;
            new save_data();
        }
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            MessageBox.Show("Version 1.1.2");
        }
        /// <summary>
        /// Starts Re-Program. It needs a file name, closes and reopens the port with the receive
        /// handler reattached, then starts timer3 at _power_off. The ArgumentOutOfRangeException
        /// path repeats this with BaudRate set to 64.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            eof = false;
            page_sel = 0;
            timer3.Enabled = false;
            if (textBox1.Text == "")
            {
                richTextBox1.Text = "Open file name first";
                return;
            }
            progressBar1.Value = 0;
            button1.BackColor = Color.Transparent;
            button1.BackColor = Color.Transparent;
            try
            {
                Globals.comPort.DtrEnable = false;
                Globals.comPort.RtsEnable = false;
                // The handler is removed before closing and added again after opening, so each
                // reopen leaves exactly one subscription.
                Globals.comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                Thread.Sleep(200);
                if (Globals.comPort.IsOpen)
                {
                    Globals.comPort.DiscardInBuffer();
                    Globals.comPort.DiscardOutBuffer();
                    Globals.comPort.BaseStream.Close();
                    Globals.comPort.Close();
                }
                add_text_tolog_text_box(string.Format("Opening port {0}", Globals.comPort.PortName));
                Globals.comPort.Open();
                Globals.comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
                toolStripStatusLabel3.Text = Globals.comPort.PortName + " 1200 " + Globals.comPort.Parity.ToString() + " " + Globals.comPort.DataBits.ToString();
                button1.BackColor = Color.White;
                Globals.comPort.DtrEnable = true;
                Globals.comPort.Handshake = Handshake.None;
                program_mode = program_modes._power_off;
                timer3.Enabled = true;
            }
            catch (ArgumentOutOfRangeException)
            {             
                try
                {
                    Globals.comPort.DtrEnable = false;
                    Globals.comPort.RtsEnable = false;
                    // attempt to close com port ready to reopen
                    Globals.comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                    Thread.Sleep(200);
                    if (Globals.comPort.IsOpen)
                    {
                        Globals.comPort.DiscardInBuffer();
                        Globals.comPort.DiscardOutBuffer();
                        Globals.comPort.BaseStream.Close();
                        Globals.comPort.Close();
                        Globals.comPort.Dispose();
                    }
                    add_text_tolog_text_box(string.Format("Opening port {0}", Globals.comPort.PortName));
                    Globals.comPort.BaudRate = 64;
                    Globals.comPort.Open();
                    Globals.comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
                    toolStripStatusLabel3.Text = Globals.comPort.PortName + " 1200 " + Globals.comPort.Parity.ToString() + " " + Globals.comPort.DataBits.ToString();
                    button1.BackColor = Color.White;
                    Globals.comPort.DtrEnable = true;
                    Globals.comPort.Handshake = Handshake.None;
                    program_mode = program_modes._power_off;
                    timer3.Enabled = true;
                }
                catch
                {
                    add_text_tolog_text_box(string.Format("Failed to open comport"));
                    MessageBox.Show("Could not open port");
                }
            }
            catch
            {
                add_text_tolog_text_box(string.Format("Failed to open comport"));
                MessageBox.Show("Could not open port");
            }
        }
        /// <summary>
        /// Drops DTR and RTS, detaches the handler and closes the port, ignoring any error, then
        /// closes the form.
        /// </summary>
        private void exitToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                Globals.comPort.DtrEnable = false;
                Globals.comPort.RtsEnable = false;
                // attempt to close com port ready to reopen
                Globals.comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                Thread.Sleep(200);
                if (Globals.comPort.IsOpen)
                {
                    Globals.comPort.DiscardInBuffer();
                    Globals.comPort.DiscardOutBuffer();
                    Globals.comPort.BaseStream.Close();
                    Globals.comPort.Close();
                    Globals.comPort.Dispose();
                }
            }
            catch
            {
            }
            Close();
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void startDelayToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        private void Form1_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Toggles run-mode reprogramming and enables or disables the Runmode Program button to
        /// match.
        /// </summary>
        private void reprogramInRunModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (reprogram_in_run_mode)
            {
                reprogram_in_run_mode = false;
                buttonPoll.Enabled = false;
            }
            else
            {
                reprogram_in_run_mode = true;
                buttonPoll.Enabled = true;
            }
        }
        private void logToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Shows or hides the console box. The form is resized to 730 or 570 pixels high to make
        /// room for it, and the console is cleared when shown.
        /// </summary>
        private void viewConsoleToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if(viewConsoleToolStripMenuItem.Checked == true)
            {
                _Form1.Size = new Size(413, 570);
                viewConsoleToolStripMenuItem.Checked = false;  
                richTextBox2.Visible = false;              
            }
            else
            {
                _Form1.Size = new Size(413, 730);
                viewConsoleToolStripMenuItem.Checked = true;
                richTextBox2.Visible = true;
                richTextBox2.Text = "";
            }
        }
        /// <summary>
        /// Starts run-mode programming if the HEX file exists. timer3 is enabled before the port is
        /// reopened, but its ticks run on the UI thread, so none can run before this handler
        /// returns with the port open.
        /// </summary>
        private void buttonPoll_Click(object sender, EventArgs e)
        {
            eof = false;
            page_sel = 0;

            try
            {
                if (File.Exists(Globals.hex_file_name_full_path))
                {
                    program_mode = program_modes._Poll_dbi_start;
                    timer3.Enabled = true;
                    Globals.comPort.DtrEnable = false;
                    Globals.comPort.RtsEnable = false;
                    Globals.comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                    System.Threading.Thread.Sleep(200);
                    if (Globals.comPort.IsOpen)
                    {
                        Globals.comPort.DiscardInBuffer();
                        Globals.comPort.DiscardOutBuffer();
                        Globals.comPort.BaseStream.Close();
                        Globals.comPort.Close();
                    }
                    add_text_tolog_text_box(string.Format("Opening port {0}", Globals.comPort.PortName));
                    Globals.comPort.Open();
                    Globals.comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
                    toolStripStatusLabel3.Text = Globals.comPort.PortName + " 1200 " + Globals.comPort.Parity.ToString() + " " + Globals.comPort.DataBits.ToString();
                    button1.BackColor = Color.White;
                    Globals.comPort.DtrEnable = true;
                    Globals.comPort.Handshake = Handshake.None;
                }
                else
                    MessageBox.Show("Could not open file :-" + Globals.hex_file_name_full_path);
			}
            catch (Exception ex)
            {
                add_text_tolog_text_box(string.Format("Failed to open comport"));
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Keeps the console scrolled to its newest line.
        /// </summary>
        private void richTextBox2_TextChanged(object sender, EventArgs e)
        {
            richTextBox2.SelectionStart = richTextBox2.Text.Length;
            richTextBox2.ScrollToCaret();
        }
        /// <summary>
        /// If access is already granted, it revokes it and hides the console. Otherwise it shows
        /// Form2 and grants level 1 when the entered text matches one of a fixed set of values,
        /// which makes the View Console item visible.
        /// </summary>
        private void accessCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (accesslevel == 1)
            {
                viewConsoleToolStripMenuItem.Visible = false;
                _Form1.Size = new Size(413, 570);
                viewConsoleToolStripMenuItem.Checked = false;
                richTextBox2.Visible = false;
                accesslevel = 0;
            }
            else
            {
                Form2 newFrm = new Form2();
                newFrm.ShowDialog();
                if (newFrm.TextBoxValue == "345876" || newFrm.TextBoxValue == "774232" || newFrm.TextBoxValue == "1905" || newFrm.TextBoxValue == "1906")
                {
                    accesslevel = 1;
                    viewConsoleToolStripMenuItem.Visible = true;
                }
            }
        }
        /// <summary>
        /// Releases the port when the form closes, ignoring any error, including when it is already
        /// closed.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Globals.comPort.DtrEnable = false;
                Globals.comPort.RtsEnable = false;
                Globals.comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                System.Threading.Thread.Sleep(200);
                Globals.comPort.DiscardInBuffer();
                Globals.comPort.DiscardOutBuffer();
                Globals.comPort.BaseStream.Close();
                Globals.comPort.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Can be called from the serial thread. BeginInvoke queues the append on the UI thread
        /// that owns richTextBox2 and returns without waiting.
        /// </summary>
        public void Update(string message)
        {
            if(richTextBox2.Enabled)
                richTextBox2.BeginInvoke((Action)(() =>
                {
                    richTextBox2.Text += message;
                }));
        }
    }
}
