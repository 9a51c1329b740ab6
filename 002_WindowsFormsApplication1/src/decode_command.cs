/*
 * Runs a HART-style master link over a serial port set to 1200 baud, 8 data bits, odd parity and
 * one stop bit. create_string_from_command builds a frame (preambles, delimiter, address, command,
 * length, data, XOR check byte), opens the port if needed, raises RTS for a time based on the
 * frame length, and writes the frame. Incoming bytes arrive on the port's DataReceived thread and
 * go one at a time through the decode_hart2 state machine, which collects the reply's command
 * number and data field. timer1 then either hands a completed reply to decode_hart_data on the UI
 * thread or flags a timeout, while timer7 drops RTS once the frame has left. decode_hart_data
 * copies each command's fields from fixed offsets into Globals, the trace buffers and
 * A_parameter_info, and the remaining methods format those values and draw them on a Chart using
 * fixed series numbers.
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Globalization;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Owns one SerialPort and all receive state as instance fields, shared by the timer handlers
    /// on the UI thread and by DataReceived on the port's event thread. Each new request resets
    /// that state, so only one request is tracked at a time.
    /// </summary>
    public class decode_command
    {
        //private global variables

        //rx hart frame
        private byte delimiter;
        /// <summary>
        /// Expansion byte count taken from bits 5 and 6 of the delimiter (0 to 3); only a count of
        /// exactly 1 routes the parser through its expansion-byte state.
        /// </summary>
        private byte expansion_bytes;        
        /// <summary>
        /// Running XOR of every received byte from the delimiter through the last data byte,
        /// compared with the received check byte to accept a frame. The local variable of the same
        /// name in create_string_from_command is separate and only used when sending.
        /// </summary>
        private byte check_byte;        
        /// <summary>
        /// Hex log of the reply being received, two hex digits and a space per byte. decode_hart2
        /// replaces it with "FF " on every byte seen while hunting, and DataReceived prints it when
        /// a frame completes.
        /// </summary>
        public string rx_data;
        /// <summary>
        /// TextBoxes with a non-null Tag, filled by GetAllControls and searched by
        /// update_text_boxes_by_tag; it stays empty, and no boxes are updated, until GetAllControls
        /// has run.
        /// </summary>
        private List<Control> ControlList = new List<Control>();
        //timers
        System.Windows.Forms.Timer timer1 = new System.Windows.Forms.Timer();
        /// <summary>
        /// timer1 paces the reply wait in ticks and timer7 fires once to end the transmit. Both are
        /// Forms timers, so their Tick handlers run on the UI thread and not on the serial event
        /// thread.
        /// </summary>
        System.Windows.Forms.Timer timer7 = new System.Windows.Forms.Timer();

        //synchronous serial port
        private SerialPort comPort = new SerialPort();

        /// <summary>
        /// Parser state for decode_hart2: 0 hunts for a 0xFF preamble, 1 waits for the delimiter, 2
        /// and 3 read the short and long address, 4 reads an expansion byte, 5 the command, 6 the
        /// byte count, 7 the data bytes and 8 the check byte. timer1_Tick also reads it and uses
        /// the longer timeout while a frame is part-way in.
        /// </summary>
        private int hart_decode_mode = 0;

        /// <summary>
        /// Output of upack_array: four characters per three packed bytes, so a 24-byte packed field
        /// fills all 32 entries.
        /// </summary>
        private byte[] unpacked_array = new byte[32];
        /// <summary>
        /// Outgoing frame buffer; create_string_from_command writes it from index 0 and sends the
        /// first total_hart_length bytes.
        /// </summary>
        public byte[] tx_hart_array = new byte[1024];
        /// <summary>
        /// Echo trace samples. At 1000 bytes it holds five 200-byte blocks when trace_resolution is
        /// 1, and the chart methods read up to index 998 of it.
        /// </summary>
        public byte[] trace_data = new byte[1000];
        /// <summary>
        /// Same layout as trace_data, filled when a reply marks its samples as datem (type 1, or
        /// type 1 or 3 in build_trace_from_data).
        /// </summary>
        public byte[] datem_data = new byte[1000];
        /// <summary>
        /// Data bytes received so far in the current frame; once a frame completes it equals the
        /// length byte and is passed to decode_hart_data as the byte count.
        /// </summary>
        private int byte_count = 0;
        /// <summary>
        /// Length byte of the current reply, the number of data bytes state 7 waits for.
        /// </summary>
        private int no_of_bytes = 0;
        /// <summary>
        /// timer1 ticks since the last received byte, or since timer7 ended the transmit; every
        /// incoming byte sets it back to 0.
        /// </summary>
        private int rx_timer_count = 0;
        /// <summary>
        /// Data field of the last reply only, without delimiter, address, command or length bytes:
        /// indexes 0 and 1 are the two status bytes and command data starts at index 2. It is
        /// cleared in full before each send, so reads past a short reply see zeros.
        /// </summary>
        private byte[] hart_data = new byte[1024];
        /// <summary>
        /// Long-address bytes seen so far; tested before its increment, so it moves on after the
        /// fifth byte.
        /// </summary>
        private int address_count = 0;
        /// <summary>
        /// Copy of the length byte, used only to choose between the data state and the check-byte
        /// state.
        /// </summary>
        private int hart_byte_count = 0;
        /// <summary>
        /// Command number of the reply being parsed, known before any of its data bytes arrive.
        /// </summary>
        private byte hart_command = 0;
        /// <summary>
        /// Last A_parameter_info row written by a command 123 table read, offset + count - 1 once
        /// the loop has finished.
        /// </summary>
        public int parameter_index = 0;

        /// <summary>
        /// Block-transfer bookkeeping from commands 124 and 125: the two byte counters place each
        /// segment in the table, the port selects which column a segment fills, and the function
        /// value 4 makes command 125 update nothing.
        /// </summary>
        private int master_block_transfer_counter = 0;
        private int field_block_transfer_counter = 0;
        private byte block_transfer_port = 0;
        /// <summary>
        /// Set by DataReceived when decode_hart2 accepts a frame and cleared before each send;
        /// timer1_Tick polls it so the reply is decoded on the UI thread.
        /// </summary>
        private bool got_hart_data = false;
        /// <summary>
        /// Cleared when a frame is sent and set once decode_hart_data has finished with a reply, so
        /// callers can poll it for completion.
        /// </summary>
        public bool got_hart_command_data = false;
        private int block_transfer_function = 0;
        private int block_transfer_segment_length = 0;
        /// <summary>
        /// Set when a command 123 trace reply carries 0x20 in its first status byte, and cleared as
        /// soon as a non-busy trace reply is decoded.
        /// </summary>
        public bool trace_busy = false;
        /// <summary>
        /// Set by every trace reply that stores samples or header values (command 123 channels 17,
        /// 20 and 25); nothing in this class clears it.
        /// </summary>
        public bool got_trace = false;
        /// <summary>
        /// Set false when build_trace_from_data finds a NaN among the eight header floats, true
        /// when all eight are valid.
        /// </summary>
        public bool LOE_trace_ok = false;
        /// <summary>
        /// Set by timer1_Tick when the tick limit passes without a complete reply; reset before
        /// each send.
        /// </summary>
        public bool rx_timeout = false;

        /// <summary>
        /// Indicator buttons recoloured by this class: tx turns red while a request is outstanding,
        /// rx turns light green while bytes arrive, and both return to the system control colour on
        /// completion or timeout.
        /// </summary>
        public Button tx_button = new Button();
        public Button rx_button = new Button();
        /// <summary>
        /// Copies of the two status bytes, hart_data[0] and hart_data[1], of the last decoded
        /// reply.
        /// </summary>
        public byte device_status_code = 0;
        public byte device_comms_status_code = 0;

        //default constructor
        public decode_command()
        {
            // Line settings are fixed at 1200 baud, 8 data bits, odd parity and one stop bit; the
            // same values are applied again by comport_name and before every open.
            comPort.Parity = Parity.Odd;
            comPort.BaudRate = 1200;
            comPort.DataBits = 8;
            comPort.StopBits = StopBits.One;
            // The receive handler is attached before any port name is set; close_comport detaches
            // it again.
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);

            // timer1 starts at 50 ms, but create_string_from_command sets 100 ms before each
            // request, so the timeout tick counts in timer1_Tick are in 100 ms steps.
            timer1.Interval = 50;
            timer1.Tick += new EventHandler(timer1_Tick);

            // This interval is replaced for each frame by the carrier time computed in
            // create_string_from_command.
            timer7.Interval = 50;
            timer7.Tick += new EventHandler(timer7_Tick);
        }

        /// <summary>
        /// Setting the name also reapplies the line settings. SerialPort refuses a name change
        /// while the port is open, so set the name before create_string_from_command opens the
        /// port.
        /// </summary>
        public string comport_name
        {
            set
            {
                comPort.PortName = value;

                comPort.Parity = Parity.Odd;
                comPort.BaudRate = 1200;
                comPort.DataBits = 8;
                comPort.StopBits = StopBits.One;
            }
            get
            {
                return (comPort.PortName);
            }
        }

        /// <summary>
        /// The assigned value is ignored: any assignment closes the port, and reading returns
        /// whether it is open. The steps drop DTR and RTS, detach the receive handler (a new
        /// delegate for the same method compares equal and removes the earlier one), wait 200 ms,
        /// discard both buffers and close. DiscardInBuffer throws on a closed port, so this must
        /// only be set while the port is open.
        /// </summary>
        public bool close_comport
        {
            set
            {
                comPort.DtrEnable = false;
                comPort.RtsEnable = false;
                comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                Thread.Sleep(200);
                comPort.DiscardInBuffer();
                comPort.DiscardOutBuffer();
                comPort.BaseStream.Close();
                comPort.Close();
            }
            get
            {
                return (comPort.IsOpen);
            }
        }

        /// <summary>
        /// Reads one byte at a time until BytesToRead is zero, so bytes that arrive during the loop
        /// are consumed too; needs an open port.
        /// </summary>
        public void clear_input_port_buffer()
        {
            while (comPort.BytesToRead > 0) comPort.ReadByte();
        }

        /// <summary>
        /// Exposes the same SerialPort this class configures and listens on, so any setting changed
        /// through it affects the link directly.
        /// </summary>
        public SerialPort port_instance
        {
            get
            {
                return (comPort);
            }
        }

        //create the hart frame
        public bool create_string_from_command(byte command, byte[] data, int len)
        {
            // Returns true on failure and false on success, the reverse of a success flag; every
            // error path below returns true before or instead of writing.
            bool fail = false;
            try
            {        
                int total_hart_length = 0;
                
                //variables
                byte check_byte = 0;
                int node_address = 0;

                // The frame starts with Globals.tx_no_preambles bytes of 0xFF; commands 0, 11 and
                // 21 set that count from the device's own reply.
                int tx_pointer = Globals.tx_no_preambles;

                // Cleared here so callers polling for completion wait for the reply to this frame.
                got_hart_command_data = false;

                tx_button.BackColor = Color.Red;

                // timer1 is stopped and set to 100 ms before anything else, so a tick from an
                // earlier request cannot run while the frame is being built.
                if (timer1.Enabled) timer1.Enabled = false;
                timer1.Interval = 100;
                //clear receive buffer
                Array.Clear(hart_data, 0, 1024);
                // hart_data is wiped in full; tx_hart_array only in its first 100 bytes, and every
                // byte up to total_hart_length is written again below.
                Array.Clear(tx_hart_array, 0, 100);
                
                //insert preambles
                for (int i = 0; i < tx_pointer; i++) tx_hart_array[i] = 0xFF;                
                // Index of the delimiter. The check byte covers from here to the last data byte,
                // so the preambles are not part of it.
                int check1 = tx_pointer;
                
                //insert address
                if (Globals.broadcast_mode)
                {
                    // Broadcast uses the long-frame delimiter 0x82 followed by five zero address
                    // bytes; both master branches write zero.
                    tx_hart_array[tx_pointer++] = 0x82;
                    if (Globals.master == 1)
                        tx_hart_array[tx_pointer++] = 0x00;
                    else
                        tx_hart_array[tx_pointer++] = 0x00;
                    tx_hart_array[tx_pointer++] = 0x00;
                    tx_hart_array[tx_pointer++] = 0x00;
                    tx_hart_array[tx_pointer++] = 0x00;
                    tx_hart_array[tx_pointer++] = 0x00;
                }
                else
                {
                    // Short frame: delimiter 0x02 and one address byte holding the polling
                    // address, with bit 7 set when master is 1. Example: polling address 3 with
                    // master 1 gives 0x83.
                    if (Globals.addressing_mode == "Short")
                    {
                        tx_hart_array[tx_pointer++] = 0x02;
                        tx_hart_array[tx_pointer] = Globals.Device_polling_address;
                        if (Globals.master == 1) tx_hart_array[tx_pointer] |= 0x80;
                        tx_pointer++;
                    }
                    else
                    {
                        // Long frame: delimiter 0x82 and five address bytes built from Device_type
                        // and Device_id, which commands 0, 11 and 21 fill from a reply. For the
                        // first byte, master 1 ORs in 0x80 and leaves bit 6 as it was; otherwise
                        // it keeps only the low six bits. Example: 0x26 becomes 0xA6 or 0x26.
                        tx_hart_array[tx_pointer++] = 0x82;

                        //convert polling address to long frame address
                        if (Globals.master == 1)
                            node_address = Globals.Device_type[0] | 0x80;
                        else
                            node_address = Globals.Device_type[0] & 0x3f;
                        tx_hart_array[tx_pointer++] = (byte)node_address;

                        tx_hart_array[tx_pointer++] = Globals.Device_type[1];
                        tx_hart_array[tx_pointer++] = Globals.Device_id[0];
                        tx_hart_array[tx_pointer++] = Globals.Device_id[1];
                        tx_hart_array[tx_pointer++] = Globals.Device_id[2];                        
                    }
                }

                //insert command number
                tx_hart_array[tx_pointer++] = command;

                //insert data lenght
                tx_hart_array[tx_pointer++] = (byte)len;

                //insert data field
                if (len > 0)
                {
                    // Copies len bytes from data, so data must hold at least len bytes. The length
                    // byte is a cast, so len above 255 wraps in the frame while all len bytes are
                    // still copied.
                    for (int i = 0; i < len; i++)
                    {
                        tx_hart_array[i + tx_pointer] = data[i];
                    }
                    tx_pointer += len;
                }

                //create check byte
                tx_pointer -= 1;                
                // tx_pointer was stepped back to the last data byte so the inclusive checksum end
                // is right, and the post-increment then moves it onto the check byte slot. Example
                // with 5 preambles, a short frame and no data: delimiter at 5, length at 8, XOR
                // over 5..8, check byte at 9, total length 10.
                check_byte = create_checksum_from_array(tx_hart_array, check1, tx_pointer++); 
                tx_hart_array[tx_pointer++] = check_byte;

                // The optional trailing 0xFF comes after the check byte and is counted in
                // total_hart_length, so it is both sent and included in the carrier time.
                if (Globals.extra_char) tx_hart_array[tx_pointer++] = 0xff;


                total_hart_length = tx_pointer;

                //once frame created, check comport is open
                if (!comPort.IsOpen)
                {
                    try
                    {
                        // The port is opened on demand from Globals.port_name. DTR is raised and
                        // no handshaking is set after Open, and the receive handler is attached.
                        comPort.PortName = Globals.port_name;
                        comPort.Parity = Parity.Odd;
                        comPort.BaudRate = 1200;
                        comPort.DataBits = 8;
                        comPort.StopBits = StopBits.One;                        
                        comPort.Open();
                        comPort.DtrEnable = true;
                        comPort.Handshake = Handshake.None;                        
                        comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
                    }
                    catch (ArgumentOutOfRangeException e1)
                    {
                        // An ArgumentOutOfRangeException while setting up or opening leads here:
                        // if the port reports open it is shut down and disposed, otherwise opening
                        // is tried again with the settings below. If that attempt throws too, the
                        // method returns true.
                        string msg = e1.Message;
                        //failed to open, retry with alternate settings
                        try
                        {
                            comPort.DtrEnable = false;
                            comPort.RtsEnable = false;
                            comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                            Thread.Sleep(200);
                            if (comPort.IsOpen)
                            {
                                comPort.DiscardInBuffer();
                                comPort.DiscardOutBuffer();
                                comPort.BaseStream.Close();
                                comPort.Close();
                                comPort.Dispose();
                            }
                            else
                            {
                                comPort.Parity = Parity.Odd;
                                comPort.BaudRate = 64;
                                comPort.DataBits = 8;
                                comPort.StopBits = StopBits.One;
                                comPort.DtrEnable = true;
                                comPort.Handshake = Handshake.None;
                                comPort.Open();

                                comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
                            }
                        }
                        catch (Exception e2)
                        {
                            msg = e2.Message;
                            fail = true;
                            return (fail);
                        }
                    }
                    catch (Exception e3)
                    {
                        // Any other failure to open ends the request with true before anything is
                        // written.
                        string msg = e3.Message;
                        fail = true;
                        return (fail);
                    }
                }

                //clear input buffer
                byte[] temp = new byte[1];
                // Stale input is drained so leftover bytes are not parsed as part of this reply; a
                // read error here also aborts with true.
                try
                {
                    comPort.ReadTimeout = 1000;
                    while (comPort.BytesToRead > 0)
                    {
                        comPort.ReadByte();
                    }
                }
                catch
                {
                    fail = true;
                    return (fail);
                }

                //prepare timers
                timer1.Enabled = false;
                // Receive state is reset before transmitting: the rx indicator, timeout flag, tick
                // count, completed-frame flag and parser state all start fresh, so nothing left
                // from the previous request counts toward this one.
                rx_button.BackColor = SystemColors.Control;
                rx_timeout = false;
                rx_timer_count = 0;
                got_hart_data = false;
                hart_decode_mode = 0;

                // RTS hold time in milliseconds: about 9.2 ms per byte, close to the 11-bit
                // character time at 1200 baud (start, 8 data, parity, stop: 11/1200 s ≈ 9.17 ms),
                // plus Globals.carrier_on_delay. Example: a 10-byte frame with a 20 ms delay gives
                // 112 ms.
                float carrier_time = total_hart_length * 9.2F + Globals.carrier_on_delay;
                timer7.Interval = (Int32)carrier_time;
                
                //transmit                
                comPort.RtsEnable = true;
                // RTS goes high 5 ms before the write. timer7 is started before Write is called,
                // so its interval has to cover the whole frame from this point.
                Thread.Sleep(5);
                timer7.Enabled = true;
                comPort.Write(tx_hart_array, 0, total_hart_length);
                // The timestamp is UTC with milliseconds. The TX line starts with a blank line
                // only when the log box already holds text, so the first entry has no leading gap.
                string d_string = DateTime.UtcNow.ToString("dd-MM-yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture);
                if (Form_main._Form1.richTextBox5.Text.Length > 0)                                    
                    Form_main._Form1.Update("\n\n[" + d_string + "] TX: " + BitConverter.ToString(tx_hart_array, 0, total_hart_length).Replace("-", " "));
                else
                    Form_main._Form1.Update("[" + d_string + "] TX: " + BitConverter.ToString(tx_hart_array, 0, total_hart_length).Replace("-", " "));
                // timer1 starts only after the write. rx_timer_count is zeroed again when timer7
                // fires, so the silence count that leads to a timeout effectively runs from the
                // end of the transmit.
                timer1.Enabled = true;
            }
            catch
            {
                // Any exception while building or sending, including an index past the end of
                // data, is reported as failure.
                fail = true;
            }

            return (fail);
        }


        //wait until preamble displays on the line before finishing write by sending stop bit
        void timer7_Tick(object sender, EventArgs e)
        {
            // One-shot handler: it ends the transmit by dropping RTS, leaves DTR high, stops
            // itself and restarts the silence count, so time spent transmitting is not counted
            // against the device.
            comPort.RtsEnable = false;
            comPort.DtrEnable = true;
            timer7.Enabled = false;
            rx_timer_count = 0;

        }

        /// <summary>
        /// Runs every timer1 interval while a request is outstanding. It either decodes a frame
        /// that DataReceived completed, here on the UI thread, or counts ticks without received
        /// bytes against a limit chosen from Globals.timeout_val.
        /// </summary>
        public void timer1_Tick(object sender, EventArgs e)
        {
             
            // Tick limits: the slow one applies while a frame is part-way parsed and the fast one
            // while still hunting for a preamble. An unrecognised timeout string keeps 24 and 10.
            // With the 100 ms interval, 10 ticks is about one second and 600 about one minute.
            int ANW_slow_timeout = 24;
            int ANW_fast_timeout = 10;
           
            if (Globals.timeout_val == "50ms")
            {
                ANW_slow_timeout = 24;
                ANW_fast_timeout = 10;
            }
            else if (Globals.timeout_val == "100ms")
            {
                ANW_slow_timeout = 24;
                ANW_fast_timeout = 10;
            }
            else if (Globals.timeout_val == "500ms")
            {
                ANW_slow_timeout = 24;
                ANW_fast_timeout = 10;
            }
            else if (Globals.timeout_val == "1s")
            {
                ANW_slow_timeout = 48;
                ANW_fast_timeout = 40;
            }
            else if (Globals.timeout_val == "2s")
            {
                ANW_slow_timeout = 48;
                ANW_fast_timeout = 40;
            }
            else if (Globals.timeout_val == "5s")
            {
                ANW_slow_timeout = 96;
                ANW_fast_timeout = 100;
            }
            else if (Globals.timeout_val == "10s")
            {
                ANW_slow_timeout = 192;
                ANW_fast_timeout = 200;
            }
            else if (Globals.timeout_val == "15s")
            {
                ANW_slow_timeout = 288;
                ANW_fast_timeout = 300;
            }
            else if (Globals.timeout_val == "30s")
            {
                ANW_slow_timeout = 600;
                ANW_fast_timeout = 600;
            }

            // A completed frame is checked first, so it is decoded even if the limit would have
            // been reached on the same tick.
            if (got_hart_data)
            {
                //call the interpreter
                decode_hart_data(hart_command, hart_data, byte_count);
                
                // The timer is stopped after decoding, so each request is decoded at most once
                // through this path.
                timer1.Enabled = false;                

                tx_button.BackColor = SystemColors.Control;                
                rx_button.BackColor = SystemColors.Control;

                // The parser goes back to hunting here because decode_hart2 leaves its state at 8
                // after a good check byte.
                hart_decode_mode = 0;
            }
            else
            {
                if (hart_decode_mode != 0)
                {
                    // Prefix increment: the tick that brings the count up to the limit is the one
                    // that times out. Example: a limit of 10 fires on the tenth silent tick.
                    if (++rx_timer_count >= ANW_slow_timeout)
                    {
                        // A timeout only stops the timer, clears the indicators and raises
                        // rx_timeout; any partial frame stays in the buffers until the next send
                        // resets them.
                        rx_timeout = true;
                        timer1.Enabled = false;

                        rx_button.BackColor = SystemColors.Control;
                        tx_button.BackColor = SystemColors.Control;
                    }
                }
                else
                {
                    if (++rx_timer_count >= ANW_fast_timeout)
                    {
                        rx_timeout = true;
                        timer1.Enabled = false;

                        rx_button.BackColor = SystemColors.Control;
                        tx_button.BackColor = SystemColors.Control;
                    }
                }

            }
        }
        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread. Each byte is read singly,
        /// restarts the silence count, is added to the log and goes to decode_hart2. When a frame
        /// completes it sets got_hart_data for timer1_Tick and writes the RX log line.
        /// </summary>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte[] rx_data_byte = new byte[1];

            //read all data from com port and decode
            while (comPort.BytesToRead > 0)
            {
                int count = comPort.BytesToRead;
                comPort.Read(rx_data_byte, 0, 1);
                rx_timer_count = 0;

                if(rx_button.BackColor != Color.LightGreen)
                    rx_button.BackColor = Color.LightGreen;

                // The byte is appended before decode_hart2 runs. While hunting, decode_hart2
                // replaces the whole log with "FF ", so the printed RX line begins at the preamble
                // that started the frame.
                rx_data = rx_data + BitConverter.ToString(rx_data_byte) + " ";

                if (decode_hart2(rx_data_byte[0]))
                {
                    got_hart_data = true;

                    string d_string = DateTime.UtcNow.ToString("dd-MM-yyyy HH:mm:ss.fff", CultureInfo.InvariantCulture);
                    Form_main._Form1.Update("\n[" + d_string + "] RX: " + rx_data);

                    // Command 123 replies are decoded right away on this thread when the stored
                    // channel is "40" or "31". This frame has not been decoded yet, so the
                    // comparison uses the channel saved by the previous command 123 reply.
                    if (hart_command == 123)
                    {
                        if (Globals.s_cmd_123_channel == "40" || Globals.s_cmd_123_channel == "31")
                        {
                            Globals.exit_val = 1;
                            decode_hart_data(hart_command, hart_data, byte_count);
                        }
                    }
                }
            }
        }

        //create checksum
        private byte create_checksum_from_array(byte[] array, int start_point, int end)
        {
            // XOR of array[start_point] through array[end], both inclusive. Example: 0x02, 0x80,
            // 0x00, 0x00 gives 0x82. If end is below start_point the loop does not run and the
            // result is 0.
            byte check_byte = 0;
            for (int i = start_point; i <= end; i++)check_byte ^= array[i];

            return (check_byte);
        }

        //hart interpreter,by passing the last recieved byte and index++ the next part of the hart frame grabbed from the com port
        public bool decode_hart2(byte data)
        {
            // Consumes one byte and returns true only on the byte that completes a frame with a
            // matching check byte. Every byte after the first preamble is also written to
            // Globals.hart_bytes, with Globals.hart_index as the write position.
            bool hart_complete_flag = false;

            //frame longer than the receive buffer, wait for the next preamble
            if (hart_decode_mode != 0 && Globals.hart_index >= Globals.hart_bytes.Length)
            {
                // Once hart_index reaches the end of Globals.hart_bytes the frame is dropped and
                // hunting restarts, so the writes below never run past that array.
                hart_decode_mode = 0;
                return (hart_complete_flag);
            }

            switch (hart_decode_mode)
            {
                //find the preambles can be any number from 2 to 255
                case 0:
                    // Any 0xFF starts a frame and resets the index and hart_data_valid. This first
                    // preamble is not stored; any further preambles and the delimiter are.
                    if (data == 0xFF)
                    {
                        hart_decode_mode = 1;
                        Globals.hart_index = 0;
                        Globals.hart_data_valid = false;
                    }
                    // The log restarts on every byte seen in this state, including bytes other
                    // than 0xFF.
                    rx_data = "FF ";
                    break;
                //find the delimiter
                case 1:                    
                    // Further 0xFF bytes keep the state at 1 and are stored as well. Any other
                    // byte must be 0x06 or 0x86, or the parser goes back to hunting.
                    Globals.hart_bytes[Globals.hart_index++] = data;

                    //if more preambles keep monitoring
                    if (data != 0xff)
                    {
                        if (data == 0x06 || data == 0x86)
                        {
                            delimiter = data;

                            //start check byte from the delimiter
                            check_byte = 0;
                            // The check byte starts from the delimiter, matching the sending side,
                            // where the XOR also begins at the delimiter.
                            check_byte ^= data;

                            // Bit 7 of the delimiter selects the five-byte address (state 3)
                            // rather than the one-byte address (state 2).
                            if ((delimiter & 0x80) == 0x80)
                            {
                                //long HART - get device address (5 bytes)
                                address_count = 0;
                                hart_decode_mode = 3;
                            }
                            else
                                hart_decode_mode = 2;

                            // Bits 5 and 6 give an expansion count of 0 to 3; for the two accepted
                            // delimiters both bits are clear, which gives 0.
                            expansion_bytes = (byte)((delimiter & 0x60) / 0x20);
                        }
                        else
                        {
                            hart_decode_mode = 0;
                            //found an FF but not a delimiter
                        }
                    }

                    break;
                //find the address
                case 2:
                    Globals.hart_bytes[Globals.hart_index++] = data;
                    check_byte ^= data;
                    // Only an expansion count of exactly 1 passes through state 4; counts of 0, 2
                    // or 3 go straight to the command byte.
                    if (expansion_bytes == 1)
                    {
                        hart_decode_mode = 4;
                    }
                    else
                    {
                        hart_decode_mode = 5;
                    }
                    break;
                //get all addresses
                case 3:
                    Globals.hart_bytes[Globals.hart_index++] = data;
                    check_byte ^= data;
                    //got all addresses
                    if (address_count++ >= 4)
                    {
                        if (expansion_bytes == 1)
                        {
                            hart_decode_mode = 4;
                        }
                        else
                        {
                            hart_decode_mode = 5;
                        }
                    }
                    break;
                //get first expansion byte
                case 4:
                    Globals.hart_bytes[Globals.hart_index++] = data;
                    hart_decode_mode = 5;
                    check_byte ^= data;
                    break;
                //get command number
                case 5:
                    Globals.hart_bytes[Globals.hart_index++] = data;
                    // The command number is captured here so decode_hart_data knows which layout
                    // to apply.
                    hart_command = data;
                    check_byte ^= data;
                    hart_decode_mode = 6;
                    break;
                //get no of bytes
                case 6:
                    Globals.hart_bytes[Globals.hart_index++] = data;
                    no_of_bytes = data;
                    // The length byte sets how many data bytes follow; a length of zero goes
                    // straight to the check-byte state.
                    hart_byte_count = data;
                    check_byte ^= data;
                    byte_count = 0;
                    if (hart_byte_count > 0)
                        hart_decode_mode = 7;
                    else
                        hart_decode_mode = 8;
                    break;
                //get remaining bytes
                case 7:
                    Globals.hart_bytes[Globals.hart_index++] = data;
                    // hart_data receives only data bytes, so its index 0 is the first status byte;
                    // at most 255 bytes can arrive, well within its 1024.
                    hart_data[byte_count] = data;
                    check_byte ^= data;
                    if (++byte_count >= no_of_bytes)
                        hart_decode_mode = 8;
                    break;
                //get check byte
                case 8:
                    Globals.hart_bytes[Globals.hart_index++] = data;

                    // A match reports completion but leaves the state at 8; timer1_Tick and
                    // create_string_from_command set it back to 0. A mismatch drops the frame
                    // without any report and returns to hunting.
                    if (check_byte == data) //end of hart frame
                    {
                        hart_complete_flag = true;
                        Globals.hart_data_valid = true;
                    }
                    else
                        hart_decode_mode = 0;
                    break;
                default:
                    hart_decode_mode = 0;
                    break;
            }

            return (hart_complete_flag);
        } //end hart decode   
                
        //interpret hart command
        public void decode_hart_data(int hart_command, byte[] hart_data, int hart_byte_count)
        {
            // Chooses a layout by the reply's command number and copies fields from fixed offsets
            // of hart_data into Globals, the trace buffers and A_parameter_info. Offsets count
            // from the first status byte, so command data starts at index 2, and multi-byte
            // numbers are big-endian unless noted. Reads are not checked against hart_byte_count;
            // bytes past a short reply read as the zeros left by the clear before sending.
            try
            {       
                //variables
                byte[] float_bytes = new byte[4];
                byte[] single_bytes = new byte[1];
                byte[] single_chars = new byte[64];
                int loop_count = 0;
                int int_value = 0;
                int int_value_index = 0;
                System.Text.UTF8Encoding objUTF8 = new System.Text.UTF8Encoding();
                float f_value = 0F;
                
                string[] s_array = new string[10];  
              
                //device status
                device_status_code = hart_data[0];
                // Both status bytes are kept for every command before the switch, and
                // Hart_comms_status also takes the first one.
                device_comms_status_code = hart_data[1];

                int temp2 = 0;
                int temp1 = 0;
                // Any reply that reaches this method marks the device as connected.
                Globals.Device_connected = true;
                Globals.Hart_comms_status = hart_data[0];

                switch (hart_command)
                {                    
                    //universal cmd
                    case 0:
                    case 11:
                    case 21:
                        // Identity reply shared by commands 0, 11 and 21; a reply holding only the
                        // two status bytes changes nothing. The device type, device ID and
                        // preamble count read here are what create_string_from_command uses for
                        // the long address and the preamble count of later frames.
                        if (hart_byte_count > 2)
                        {                            
                            Globals.Device_type[0] = hart_data[3];
                            Globals.Device_type[1] = hart_data[4];
                            Globals.s_device_type = string.Format("{0:X2} {1:X2}", Globals.Device_type[0], Globals.Device_type[1]);

                            Globals.tx_no_preambles = hart_data[5];
                            Globals.s_preambles = string.Format("{0}", Globals.tx_no_preambles);

                            Globals.s_protocol_version = string.Format("{0}", hart_data[6]);
                            Globals.s_device_revision = string.Format("{0}", hart_data[7]);
                            Globals.s_software_revision = string.Format("{0}", hart_data[8]);
                            // Only the top five bits of byte 9 form the hardware revision.
                            // Example: 0x21 gives 4.
                            Globals.s_hardware_revision = string.Format("{0}", hart_data[9] >> 3);

                            Globals.Device_id[0] = hart_data[11];
                            Globals.Device_id[1] = hart_data[12];
                            Globals.Device_id[2] = hart_data[13];
                            // 24-bit device ID, most significant byte first. Example: 01 02 03
                            // gives 66051.
                            Globals.Device_id_lng = (hart_data[11] * 0x10000 + hart_data[12] * 0x100 + hart_data[13]);
                            Globals.s_device_id = Globals.Device_id_lng.ToString();

                            Globals.s_max_num_variables = (hart_data[15]).ToString();
                            // Two-byte counter with byte 16 as the high byte. Example: 0x01, 0x02
                            // gives 258.
                            Globals.s_configuration_change_counter = (hart_data[17] + 256 * hart_data[16]).ToString();

                            Globals.Manufacters_ID[0] = hart_data[19];
                            Globals.Manufacters_ID[1] = hart_data[20];
                            Globals.s_Manufacters_ID = string.Format("{0:X2} {1:X2}", hart_data[19], hart_data[20]);
                            // Here byte 21 is the low byte, the opposite order to the change
                            // counter above.
                            Globals.s_private_label_distributor_code = (hart_data[21] + 256 * hart_data[22]).ToString();
                            Globals.s_Device_profile = (hart_data[23]).ToString();
                        }

                        break;
                    
                    // Float bytes are reversed because the reply is big-endian while BitConverter
                    // reads in the machine's byte order, little-endian on usual Windows PCs.
                    // Example: 41 20 00 00 becomes 10.0. The unit code at byte 2 is added as text
                    // after the value.
                    case 1:                        
                        //convert to level
                        float_bytes[0] = hart_data[6];
                        float_bytes[1] = hart_data[5];
                        float_bytes[2] = hart_data[4];
                        float_bytes[3] = hart_data[3];

                        f_value = BitConverter.ToSingle(float_bytes, 0);                        
                        Globals.s_level = string.Format("{0:0.000} {1}", f_value, units_to_string(hart_data[2]));
                        break;

                    // Loop current and percent of range, each a big-endian float, at bytes 2–5 and
                    // 6–9.
                    case 2:
                        float_bytes[0] = hart_data[5];
                        float_bytes[1] = hart_data[4];
                        float_bytes[2] = hart_data[3];
                        float_bytes[3] = hart_data[2];
                        Globals.s_cmd_2_loop_current = string.Format("{0:0.00}", BitConverter.ToSingle(float_bytes, 0));
                        
                        float_bytes[0] = hart_data[9];
                        float_bytes[1] = hart_data[8];
                        float_bytes[2] = hart_data[7];
                        float_bytes[3] = hart_data[6];
                        Globals.s_cmd_2_percentage = string.Format("{0:00.0}", BitConverter.ToSingle(float_bytes, 0));
                        break;

                    // Loop current at bytes 2–5, then repeating 5-byte groups of unit code and
                    // float from byte 6 until hart_byte_count is reached; the do-while always
                    // reads at least one group. Example: a count of 26 gives groups at 6, 11, 16
                    // and 21, filling s_cmd_3_variables 0 to 3.
                    case 3:
                        loop_count = 0;
                        float_bytes[0] = hart_data[5];
                        float_bytes[1] = hart_data[4];
                        float_bytes[2] = hart_data[3];
                        float_bytes[3] = hart_data[2];
                        Globals.s_cmd_3_pv_loop_current = string.Format("{0:00.00}", BitConverter.ToSingle(float_bytes, 0));

                        int_value_index = 6;

                        do
                        {
                            float_bytes[0] = hart_data[int_value_index + 4];
                            float_bytes[1] = hart_data[int_value_index + 3];
                            float_bytes[2] = hart_data[int_value_index + 2];
                            float_bytes[3] = hart_data[int_value_index + 1];

                            // The fourth variable is shown with no decimals and the others with
                            // three.
                            if (loop_count == 3)
                                Globals.s_cmd_3_variables[loop_count] = string.Format("{0:0000} {1}", BitConverter.ToSingle(float_bytes, 0), units_to_string((int)hart_data[int_value_index]));
                            else
                                Globals.s_cmd_3_variables[loop_count] = string.Format("{0:0.000} {1}", BitConverter.ToSingle(float_bytes, 0), units_to_string((int)hart_data[int_value_index]));

                            loop_count++;
                            int_value_index += 5;
                        } while (int_value_index < hart_byte_count);

                        break;
                    case 6:
                        Globals.s_cmd_6_value = (hart_data[2]).ToString();
                        Globals.s_cmd_6_status = (hart_data[0]).ToString();
                        break;
                    
                    case 7:
                        Globals.s_cmd_7_value = (hart_data[2]).ToString();
                        break;
                    
                    // Four classification codes at bytes 2–5, each turned into text by
                    // Globals.get_hart_code_to_clasification.
                    case 8:
                        //classification code
                        Globals.s_cmd_8_classification[0] = Globals.get_hart_code_to_clasification((int)hart_data[2]);
                        Globals.s_cmd_8_classification[1] = Globals.get_hart_code_to_clasification((int)hart_data[3]);
                        Globals.s_cmd_8_classification[2] = Globals.get_hart_code_to_clasification((int)hart_data[4]);
                        Globals.s_cmd_8_classification[3] = Globals.get_hart_code_to_clasification((int)hart_data[5]);
                        break;                    
                    
                    // Byte 2 is shown as a status, then 8-byte groups from byte 3 hold code,
                    // classification, unit, big-endian float and status. The loop stops once no
                    // more than 4 bytes remain beyond the index, and those last 4 bytes are read
                    // as a time. Example: a count of 23 gives groups at 3 and 11, then the time at
                    // 19.
                    case 9:
                        //status,val,units,status;val,units,status;status//
                        int_value_index = 3;
                        loop_count = 0;
                        temp1 = 0;
                        temp2 = 0;                        

                        int unit = 0;
                        int s_i_value = 0;
                        int v_i_value = 0;                        
                        float s_f_value = 0;                        

                        s_array[0] = string.Format("Status={0}",hart_data[2]);
                        do
                        {                       
                            v_i_value = hart_data[int_value_index++];
                            s_i_value = hart_data[int_value_index++];
                            unit = hart_data[int_value_index++];

                            float_bytes[3] = hart_data[int_value_index++];
                            float_bytes[2] = hart_data[int_value_index++];
                            float_bytes[1] = hart_data[int_value_index++];
                            float_bytes[0] = hart_data[int_value_index++];                            

                            s_f_value = BitConverter.ToSingle(float_bytes, 0);

                            single_bytes[0] = hart_data[int_value_index++];

                            s_array[loop_count] = string.Format("{0:0.000}\t  {1}\t {2},\t Status={3}", s_f_value, units_to_string(unit), Globals.get_hart_code_to_clasification(s_i_value), single_bytes[0]);
                           
                            Globals.s_cmd_9_dv[loop_count] = s_array[loop_count];                            
                            loop_count++;
                        }
                        while (int_value_index < (hart_byte_count-4));

                        Globals.s_cmd_9_time = get_time_code(hart_data, int_value_index);
                        
                        break;

                    // Message: 24 packed bytes from byte 2 unpack to 32 characters.
                    // Globals.Message gets the first 32 raw bytes of hart_data, status bytes
                    // included.
                    case 12:
                        upack_array(hart_data, 2, 24);
                        Array.Copy(hart_data, Globals.Message, 32);
                        Globals.s_cmd_12_message = objUTF8.GetString(unpacked_array, 0, 32);
                        break;
                    // Tag is 6 packed bytes at 2 (8 characters), descriptor 12 packed bytes at 8
                    // (16 characters), and the date is 3 bytes at 20.
                    case 13:
                        //tag,descriptor,date
                        upack_array(hart_data, 2, 6);
                        Globals.s_cmd_13[0] = objUTF8.GetString(unpacked_array, 0, 8);
                        upack_array(hart_data, 8, 12);
                        Globals.s_cmd_13[1] = objUTF8.GetString(unpacked_array, 0, 16);
                        Globals.s_cmd_13[2] = get_date_code(hart_data, 20);
                        break;

                    // Serial number is 24-bit big-endian at bytes 2–4 and the limit unit code is
                    // at 5, followed by three big-endian floats at 6, 10 and 14.
                    case 14:
                        Globals.transducer_serial_number = (hart_data[2] * 65536 + hart_data[3] * 256 + hart_data[4]);

                        Globals.s_cmd_14_serial_no = (hart_data[2] * 65536 + hart_data[3] * 256 + hart_data[4]).ToString();
                        Globals.s_cmd_14_limits_units = units_to_string(hart_data[5]);                        
                        
                        float_bytes[0] = hart_data[9];
                        float_bytes[1] = hart_data[8];
                        float_bytes[2] = hart_data[7];
                        float_bytes[3] = hart_data[6];
                        f_value = BitConverter.ToSingle(float_bytes, 0);
                        // The format ".00" drops the leading zero, so 0.5 shows as ".50".
                        Globals.s_cmd_14_upper_limit = string.Format("{0:.00}", f_value);

                        float_bytes[0] = hart_data[13];
                        float_bytes[1] = hart_data[12];
                        float_bytes[2] = hart_data[11];
                        float_bytes[3] = hart_data[10];
                        f_value = BitConverter.ToSingle(float_bytes, 0);
                        Globals.s_cmd_14_lower_limit = string.Format("{0:.00}", f_value);

                        float_bytes[0] = hart_data[17];
                        float_bytes[1] = hart_data[16];
                        float_bytes[2] = hart_data[15];
                        float_bytes[3] = hart_data[14];
                        f_value = BitConverter.ToSingle(float_bytes, 0);
                        Globals.s_cmd_14_min_span = string.Format("{0:.00}", f_value);
                        //Group sensor limits,units,upper lower min span
                        break;
                    //ranges
                    case 15:                        
                        // Bytes 2 and 3 are shown as plain numbers and byte 4 as unit text, which
                        // also becomes the command 35 units.
                        Globals.s_cmd_15_information[0] = string.Format("{0:0}", hart_data[2]);
                        Globals.s_cmd_15_information[1] = string.Format("{0:0}", hart_data[3]);
                        Globals.s_cmd_15_information[2] = string.Format("{0:0}", units_to_string(hart_data[4]));
                        Globals.s_cmd_35_units = Globals.s_cmd_15_information[2];

                        float_bytes[0] = hart_data[8];
                        float_bytes[1] = hart_data[7];
                        float_bytes[2] = hart_data[6];
                        float_bytes[3] = hart_data[5];
                        float upper_range = BitConverter.ToSingle(float_bytes, 0);
                        Globals.s_cmd_15_information[3] = string.Format("{0:.000}", upper_range);

                        float_bytes[0] = hart_data[12];
                        float_bytes[1] = hart_data[11];
                        float_bytes[2] = hart_data[10];
                        float_bytes[3] = hart_data[9];
                        float lower_range = BitConverter.ToSingle(float_bytes, 0);
                        Globals.s_cmd_15_information[4] = string.Format("{0:.000}", lower_range);

                        float_bytes[0] = hart_data[16];
                        float_bytes[1] = hart_data[15];
                        float_bytes[2] = hart_data[14];
                        float_bytes[3] = hart_data[13];

                        float damping_value = BitConverter.ToSingle(float_bytes, 0);
                        Globals.s_cmd_15_information[5] = string.Format("{0:00}", damping_value);
                        Globals.s_cmd_15_information[6] = string.Format("{0:00}", hart_data[17]);

                        // The range values are mirrored into the command 35 strings, so commands
                        // 15 and 35 fill the same fields.
                        Globals.s_cmd_35_lower_range = lower_range.ToString();
                        Globals.s_cmd_35_upper_range = upper_range.ToString();

                        // The span is always the positive difference, and which label pair is used
                        // depends on which value is larger. Example: upper 5 and lower 1 give a
                        // span of 4 with the first label pair.
                        if (upper_range > lower_range)
                        {
                            Globals.s_cmd_35_URV = "URV (4mA)";
                            Globals.s_cmd_35_LRV = "LRV (20mA)";
                            Globals.s_cmd_35_span = (upper_range - lower_range).ToString();
                        }
                        else
                        {
                            Globals.s_cmd_35_URV = "URV (20mA)";
                            Globals.s_cmd_35_LRV = "LRV (4mA)";
                            Globals.s_cmd_35_span = (lower_range - upper_range).ToString();
                        }

                        break;

                    case 16:
                        temp1 = (hart_data[2] * 0x10000 + hart_data[3] * 0x100 + hart_data[4]);
                        Globals.s_cmd_16_final_ass_number = temp1.ToString();
                        break;

                    case 17:
                        // Same handling as command 12, writing to the same message field.
                        upack_array(hart_data, 2, 24);
                        Array.Copy(hart_data, Globals.Message, 32);
                        Globals.s_cmd_12_message = objUTF8.GetString(unpacked_array, 0, 32);
                        break;
                    case 18:
                        // A reply holding no more than the two status bytes sets all three fields
                        // to "-".
                        if (hart_byte_count > 2)
                        {
                            //tag,descriptor,date
                            upack_array(hart_data, 2, 6);
                            Globals.s_cmd_18[0] = objUTF8.GetString(unpacked_array, 0, 8);
                            upack_array(hart_data, 8, 12);
                            Globals.s_cmd_18[1] = objUTF8.GetString(unpacked_array, 0, 16);
                            Globals.s_cmd_18[2] = get_date_code(hart_data, 20);
                        }
                        else
                        {
                            Globals.s_cmd_18[0] = "-";
                            Globals.s_cmd_18[1] = "-";
                            Globals.s_cmd_18[2] = "-";
                        }
                        break;
                    case 19:
                        temp1 = (hart_data[2] * 0x10000 + hart_data[3] * 0x100 + hart_data[4]);
                        Globals.s_cmd_19_final_ass_number = temp1.ToString();
                        break;

                    //read long tag
                    case 20:
                        //hart_data has info, long_tag has actual message                   
                        for (int i = 0; i < 32; i++)
                            Globals.long_tag[i] = hart_data[2 + i];

                        // 32 raw bytes from byte 2 are copied into Globals.long_tag and decoded as
                        // UTF-8.
                        Globals.s_cmd_20_read_long_tag = System.Text.Encoding.UTF8.GetString(Globals.long_tag, 0, 32);
                        break;

                    //Write Long Tag 
                    case 22:
                        //hart_data has info, long_tag has actual message                   
                        for (int i = 0; i < 32; i++)
                            Globals.long_tag[i] = hart_data[2 + i];

                        // The 32 bytes are read as ISO-8859-1 and re-encoded to UTF-8. Each byte
                        // becomes one or two UTF-8 bytes, so r holds at least 32 bytes, and only
                        // its first 32 are decoded; when bytes above 0x7F occur, the end of the
                        // tag is cut off.
                        byte[] r = Encoding.Convert(Encoding.GetEncoding("iso-8859-1"), Encoding.UTF8, Globals.long_tag);

                        Globals.s_cmd_22_write_long_tag = System.Text.Encoding.UTF8.GetString(r, 0, 32);
                        break;
                    
                    case 33:
                        // 6-byte groups from byte 2: variable code, unit code and big-endian
                        // float, repeated until hart_byte_count; at least one group is always
                        // read.
                        int_value_index = 2;
                        int_value = 0;
                        do
                        {                            
                            int variable_code = hart_data[int_value_index++];
                            int units = hart_data[int_value_index++];

                            float_bytes[3] = hart_data[int_value_index++];
                            float_bytes[2] = hart_data[int_value_index++];
                            float_bytes[1] = hart_data[int_value_index++];
                            float_bytes[0] = hart_data[int_value_index++];

                            f_value = BitConverter.ToSingle(float_bytes, 0);

                            Globals.s_cmd_33_device_variables[int_value++] = string.Format("Code={0} Units={1} Value={2:.00}", variable_code, units_to_string(units), f_value);
                        }
                        while (int_value_index < hart_byte_count);
                        break;
                    
                    // Damping value as a big-endian float at bytes 2–5, stored with the current
                    // culture's formatting.
                    case 34:
                        float_bytes[0] = hart_data[5];
                        float_bytes[1] = hart_data[4];
                        float_bytes[2] = hart_data[3];
                        float_bytes[3] = hart_data[2];
                        f_value = BitConverter.ToSingle(float_bytes, 0);
                        Globals.s_cmd_34_damping_value = f_value.ToString();
                        break;
                    
                    case 35:
                        // Units at byte 2, upper value at 3–6 and lower value at 7–10; the span
                        // and labels follow the same rule as command 15.
                        Globals.s_cmd_35_status = hart_data[0].ToString();
                        Globals.s_cmd_35_units = units_to_string(hart_data[2]);
                        float_bytes[0] = hart_data[6];
                        float_bytes[1] = hart_data[5];
                        float_bytes[2] = hart_data[4];
                        float_bytes[3] = hart_data[3];
                        float value1 = (float)BitConverter.ToSingle(float_bytes, 0);

                        float_bytes[0] = hart_data[10];
                        float_bytes[1] = hart_data[9];
                        float_bytes[2] = hart_data[8];
                        float_bytes[3] = hart_data[7];
                        float value2 = (float)BitConverter.ToSingle(float_bytes, 0);
                        Globals.s_cmd_35_lower_range = value2.ToString();
                        Globals.s_cmd_35_upper_range = value1.ToString();

                        if (value1 > value2)
                        {
                            Globals.s_cmd_35_URV = "URV (4mA)";
                            Globals.s_cmd_35_LRV = "LRV (20mA)";
                            Globals.s_cmd_35_span = (value1 - value2).ToString();
                        }
                        else                            
                        {
                            Globals.s_cmd_35_URV = "URV (20mA)";
                            Globals.s_cmd_35_LRV = "LRV (4mA)";
                            Globals.s_cmd_35_span = (value2 - value1).ToString();
                        }

                        break;

                    case 38:
                        // Two-byte value with byte 2 as the high byte.
                        Globals.s_cmd_38_reset_change_flag = (hart_data[3] + 256 * hart_data[2]).ToString();
                        break;

                    case 40://measurement  
                        int_value_index = hart_byte_count;
                        float_bytes[0] = hart_data[5];
                        float_bytes[1] = hart_data[4];
                        float_bytes[2] = hart_data[3];
                        float_bytes[3] = hart_data[2];

                        f_value = (float)BitConverter.ToSingle(float_bytes, 0);

                        Globals.s_cmd_40_current = string.Format("{0:00.00}", f_value);
                        Globals.s_cmd_40_status = hart_data[0].ToString();
                        break;

                    // Commands 41 and 44 share this handler: the first status byte and the unit
                    // code at byte 2.
                    case 41:
                    case 44:
                        Globals.s_cmd_44_status = hart_data[0].ToString();
                        Globals.s_cmd_44_write_pv_units = units_to_string(hart_data[2]);
                        break;
                    case 45:
                        Globals.s_cmd_45_status = hart_data[0].ToString();
                        float_bytes[0] = hart_data[5];
                        float_bytes[1] = hart_data[4];
                        float_bytes[2] = hart_data[3];
                        float_bytes[3] = hart_data[2];
                        f_value = (float)BitConverter.ToSingle(float_bytes, 0);
                        Globals.s_cmd_45_current = f_value.ToString();
                        break;
                    case 46:
                        Globals.s_cmd_46_status = hart_data[0].ToString();
                        break;
                    
                    // Eight bytes from byte 2 are stored one by one as decimal strings.
                    case 48:                        
                        for (int i = 0; i < 8; i++)
                            Globals.s_cmd_48_status[i] = hart_data[2 + i].ToString();
                        break;
                    
                    case 50:
                        // Four variable codes at bytes 2–5, formatted with Globals.g_culture.
                        Globals.s_cmd_50_dynamic_variables[0] = hart_data[2].ToString(Globals.g_culture);
                        Globals.s_cmd_50_dynamic_variables[1] = hart_data[3].ToString(Globals.g_culture);
                        Globals.s_cmd_50_dynamic_variables[2] = hart_data[4].ToString(Globals.g_culture);
                        Globals.s_cmd_50_dynamic_variables[3] = hart_data[5].ToString(Globals.g_culture);
                        break;
                    
                    case 89:
                        // Date (3 bytes) at byte 3 and time (4 bytes) at byte 6.
                        int_value_index = 3;

                        Globals.s_cmd_89_date_code = get_date_code(hart_data, int_value_index);
                        int_value_index += 3;

                        Globals.s_cmd_89_time_code = get_time_code(hart_data, int_value_index);
                        break;

                    case 90:
                        Globals.s_cmd_90_status = hart_data[0].ToString();
                        // The set date and time come from bytes 9 and 12, the current date and
                        // time from bytes 2 and 5, each pair joined using g_culture.
                        Globals.s_cmd_90_set_date_time = string.Format(Globals.g_culture, "{0}, {1}",
                            get_date_code(hart_data, 9)
                            , get_time_code(hart_data, 12));
                        Globals.s_cmd_90_current_date_time = string.Format(Globals.g_culture, "{0} {1}",
                            get_date_code(hart_data, 2)
                            , get_time_code(hart_data, 5));
                        break;

                    case 122:
                        Globals.s_cmd_122_status = hart_data[0].ToString();
                        Globals.s_cmd_122_log_on_as = hart_data[2].ToString();
                        Globals.s_cmd_122_write_protect_status = hart_data[3].ToString();
                        break;
                    
                    case 123:
                        
                        // Sub-header: byte 2 is the command type (0 takes the remote branch,
                        // anything else the local one), 3 the channel, 4 the row offset into the
                        // target table, 5 the item count and 6 the data type; items start at byte
                        // 7. Errors here are only written to the console, and
                        // got_hart_command_data is still set afterwards.
                        try
                        {
                            //update last request and command of type
                            int command_type = hart_data[2];
                            int channel = hart_data[3];
                            int offset = hart_data[4];
                            int float_count = hart_data[5];
                            int data_type = hart_data[6];
                            float ultra4_value = 0;

                            // While Globals.Ultra4_get_data is set, the reply is taken as one
                            // value at byte 7 and nothing else is decoded: a big-endian float for
                            // data type 4, a 16-bit big-endian integer for type 2 (0x01, 0x2C
                            // gives 300), otherwise a single byte. Nothing in this class clears
                            // the flag.
                            if (Globals.Ultra4_get_data)
                            {
                                if (data_type == 4)
                                {
                                    data_type = hart_data[6];
                                    float_bytes[0] = hart_data[10];
                                    float_bytes[1] = hart_data[9];
                                    float_bytes[2] = hart_data[8];
                                    float_bytes[3] = hart_data[7];

                                    Globals.Ultra4_result = BitConverter.ToSingle(float_bytes, 0);
                                }
                                else if (data_type == 2)
                                {
                                    Globals.Ultra4_result = (int)(hart_data[8] + hart_data[7] * 256);
                                }
                                else
                                    Globals.Ultra4_result = hart_data[7];

                                // Returns before the channel fields are updated, so
                                // got_hart_command_data is set here, because the assignment at the
                                // end of the method is skipped.
                                got_hart_command_data = true;
                                return;
                            }
                            
                            if (Globals.debug_mode > 0) Globals.debug_string(string.Format("Hart command={0},channel={1},offset={2}",hart_command,channel,offset), 0);

                            Globals.s_cmd_123_status = hart_data[0].ToString(Globals.g_culture);
                            // The channel is saved as text; DataReceived compares it with "40" and
                            // "31" when the next command 123 reply arrives.
                            Globals.s_cmd_123_channel = channel.ToString(Globals.g_culture);
                            //assume one float
                            CultureInfo en_culture = new CultureInfo("en-US");
                            string current_culture_name = Globals.g_culture.Name;

                            if (command_type == 0)//remote
                            {
                                switch (channel)
                                {
                                    case 0:
                                    case 100:
                                        // Table read: item i is the big-endian float at bytes 7+4i
                                        // to 10+4i, stored in row offset+i. Column 6 gets the
                                        // en-US text and column 8 the display text, whose decimals
                                        // follow that row's unit tag in column 2. Example: offset
                                        // 20 and count 3 read bytes 7–18 into rows 20–22, leaving
                                        // parameter_index at 22.
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            float_bytes[0] = hart_data[(int_value_index * 4) + 10];
                                            float_bytes[1] = hart_data[(int_value_index * 4) + 9];
                                            float_bytes[2] = hart_data[(int_value_index * 4) + 8];
                                            float_bytes[3] = hart_data[(int_value_index * 4) + 7];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            Globals.A_parameter_info[offset + int_value_index, 6] = f_value.ToString(en_culture);
                                            Globals.A_parameter_info[offset + int_value_index, 8] = update_value_into_decimal(offset + int_value_index,
                                                f_value, current_culture_name);

                                            parameter_index = int_value_index + offset;
                                        }
                                        Globals.Device_got_static_floats = true;
                                        break;
                                    case 1:
                                    case 101:
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            float_bytes[0] = hart_data[(int_value_index * 4) + 10];
                                            float_bytes[1] = hart_data[(int_value_index * 4) + 9];
                                            float_bytes[2] = hart_data[(int_value_index * 4) + 8];
                                            float_bytes[3] = hart_data[(int_value_index * 4) + 7];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            // Channel 1 writes the floats as text into column 0,
                                            // the column that update_text_boxes_by_tag compares
                                            // with control tags.
                                            Globals.A_parameter_info[int_value_index + offset, 0] = f_value.ToString(en_culture);
                                            parameter_index = int_value_index + offset;
                                        }
                                        Globals.Device_got_static_floats = true;
                                        break;
                                    case 2:
                                    case 102:
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            // One unit byte per row at 7+i, mapped through
                                            // Globals.int_to_unit_type_string into column 2.
                                            // update_value_into_decimal switches on that column,
                                            // so units must be read before values are formatted
                                            // for display.
                                            int units = hart_data[int_value_index + 7];

                                            Globals.A_parameter_info[int_value_index + offset, 2] = Globals.int_to_unit_type_string[units];
                                            parameter_index = int_value_index + offset;
                                        }
                                        Globals.Device_got_static_floats = true;
                                        break;
                                    case 3:
                                    case 103:
                                        // Channel 3 stores en-US text in column 3, the same way
                                        // channel 4 uses column 4.
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            float_bytes[0] = hart_data[(int_value_index * 4) + 10];
                                            float_bytes[1] = hart_data[(int_value_index * 4) + 9];
                                            float_bytes[2] = hart_data[(int_value_index * 4) + 8];
                                            float_bytes[3] = hart_data[(int_value_index * 4) + 7];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            Globals.A_parameter_info[int_value_index + offset, 3] = f_value.ToString(en_culture);
                                            parameter_index = int_value_index + offset;
                                        }
                                        Globals.Device_got_static_floats = true;

                                        break;
                                    case 4:
                                    case 104:
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            float_bytes[0] = hart_data[(int_value_index * 4) + 10];
                                            float_bytes[1] = hart_data[(int_value_index * 4) + 9];
                                            float_bytes[2] = hart_data[(int_value_index * 4) + 8];
                                            float_bytes[3] = hart_data[(int_value_index * 4) + 7];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            Globals.A_parameter_info[int_value_index + offset, 4] = f_value.ToString(en_culture);
                                            parameter_index = int_value_index + offset;
                                        }
                                        Globals.Device_got_static_floats = true;
                                        break;
                                    case 5:
                                    case 105:
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            float_bytes[0] = hart_data[(int_value_index * 4) + 10];
                                            float_bytes[1] = hart_data[(int_value_index * 4) + 9];
                                            float_bytes[2] = hart_data[(int_value_index * 4) + 8];
                                            float_bytes[3] = hart_data[(int_value_index * 4) + 7];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);
                                            // Channel 5 stores only display text, in column 5,
                                            // using the unit tag of the same row.
                                            Globals.A_parameter_info[int_value_index + offset, 5] = update_value_into_decimal(int_value_index + offset,
                                                    f_value, current_culture_name);
                                            parameter_index = int_value_index + offset;
                                        }
                                        Globals.Device_got_static_floats = true;
                                        break;
                                    case 6:
                                    case 106:
                                        // Channel 6 writes en-US text to column 7, the column
                                        // shown by the "C" case of update_text_boxes_by_tag;
                                        // parameter_index is not updated here.
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            float_bytes[0] = hart_data[(int_value_index * 4) + 10];
                                            float_bytes[1] = hart_data[(int_value_index * 4) + 9];
                                            float_bytes[2] = hart_data[(int_value_index * 4) + 8];
                                            float_bytes[3] = hart_data[(int_value_index * 4) + 7];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            Globals.A_parameter_info[int_value_index + offset, 7] = f_value.ToString(en_culture);
                                        }
                                        Globals.Device_got_static_floats = true;
                                        break;
                                    case 7:
                                    case 107:
                                        if (Globals.debug_mode > 0) Globals.debug_string("Got run time ints", 0);
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            // 16-bit big-endian integers at bytes 7+2i and 8+2i,
                                            // stored from runtime_int_array[offset]. Example:
                                            // 0x01, 0x2C gives 300.
                                            ultra4_value = hart_data[(int_value_index * 2) + 7]*256 + hart_data[(int_value_index * 2) + 8];                                            
                                            Globals.runtime_int_array[offset + int_value_index] = (int)ultra4_value;
                                        }
                                        if (Globals.debug_mode > 0) Globals.debug_string(string.Format("Got {0} ints", int_value_index), 0);
                                        Globals.Device_got_static_ints = true;
                                        break;
                                    case 8:
                                    case 108:
                                        string s_decimal = "";
                                        int_value_index = 0;

                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            float_bytes[0] = hart_data[(int_value_index * 4) + 10];
                                            float_bytes[1] = hart_data[(int_value_index * 4) + 9];
                                            float_bytes[2] = hart_data[(int_value_index * 4) + 8];
                                            float_bytes[3] = hart_data[(int_value_index * 4) + 7];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);
                                            // Runtime floats go into runtime_float_array. The text
                                            // from update_runtime_float (en-US) fills "F"-tagged
                                            // boxes, then "D"-tagged boxes show the raw array
                                            // value.
                                            Globals.runtime_float_array[offset + int_value_index] = f_value;

                                            s_decimal = update_runtime_float(offset + int_value_index, f_value, "en-US");
                                            update_text_boxes_by_tag(offset + int_value_index, s_decimal, 'F', Globals.g_culture);
                                            update_text_boxes_by_tag(offset + int_value_index, s_decimal, 'D', Globals.g_culture);                                            
                                        }
                                        Globals.Device_got_runtime_floats = true;
                                        break;
                                    case 15:
                                        break;
                                    //TRACE DATA
                                    case 17:
                                        // A first status byte of 0x20 marks the trace as not
                                        // ready, and nothing else is read.
                                        if (hart_data[0] == 0x20) //busy
                                        {
                                            trace_busy = true;
                                        }
                                        else
                                        {
                                            trace_busy = false;

                                            // Trace reply layout: type at 7, echo number at 8,
                                            // eight big-endian floats at 10–41, five 16-bit
                                            // big-endian integers at 42–51 and 200 samples at
                                            // 52–251. build_trace_from_data reads the same layout
                                            // when given start 10.
                                            temp1 = hart_data[7];//trace type                                        
                                            temp2 = hart_data[8];//echo number                                        

                                            float_bytes[0] = hart_data[13];
                                            float_bytes[1] = hart_data[12];
                                            float_bytes[2] = hart_data[11];
                                            float_bytes[3] = hart_data[10];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);
                                            Globals.runtime_float_array[1] = f_value;//signal strength

                                            float_bytes[0] = hart_data[17];
                                            float_bytes[1] = hart_data[16];
                                            float_bytes[2] = hart_data[15];
                                            float_bytes[3] = hart_data[14];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);
                                            Globals.runtime_float_array[0] = f_value;//noise

                                            float_bytes[0] = hart_data[21];
                                            float_bytes[1] = hart_data[20];
                                            float_bytes[2] = hart_data[19];
                                            float_bytes[3] = hart_data[18];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);
                                            Globals.runtime_float_array[3] = f_value;//speed of sound

                                            float_bytes[0] = hart_data[25];
                                            float_bytes[1] = hart_data[24];
                                            float_bytes[2] = hart_data[23];
                                            float_bytes[3] = hart_data[22];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);
                                            Globals.runtime_float_array[7] = f_value;//tx pulse speed

                                            float_bytes[0] = hart_data[29];
                                            float_bytes[1] = hart_data[28];
                                            float_bytes[2] = hart_data[27];
                                            float_bytes[3] = hart_data[26];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);
                                            Globals.runtime_float_array[10] = f_value;//gain

                                            float_bytes[0] = hart_data[33];
                                            float_bytes[1] = hart_data[32];
                                            float_bytes[2] = hart_data[31];
                                            float_bytes[3] = hart_data[30];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);
                                            //current
                                            Globals.A_parameter_info[74, 6] = f_value.ToString(en_culture);
                                            Globals.A_parameter_info[74, 8] = string.Format(Globals.g_culture, "{0:00.00}", f_value);

                                            float_bytes[0] = hart_data[37];
                                            float_bytes[1] = hart_data[36];
                                            float_bytes[2] = hart_data[35];
                                            float_bytes[3] = hart_data[34];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);
                                            //measurement resolution
                                            Globals.A_parameter_info[134, 6] = string.Format(Globals.g_culture, "{0:000000}", f_value);

                                            float_bytes[0] = hart_data[41];
                                            float_bytes[1] = hart_data[40];
                                            float_bytes[2] = hart_data[39];
                                            float_bytes[3] = hart_data[38];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);
                                            //volume resolution
                                            Globals.A_parameter_info[135, 6] = string.Format(Globals.g_culture, "{0:0000}", f_value);

                                            //int variables
                                            Globals.runtime_int_array[9] = (hart_data[42] * 256) + hart_data[43]; //pm2
                                            Globals.runtime_int_array[10] = (hart_data[44] * 256) + hart_data[45];//pm3
                                            Globals.runtime_int_array[16] = (hart_data[46] * 256) + hart_data[47];//lo power 
                                            Globals.runtime_int_array[25] = (hart_data[48] * 256) + hart_data[49];//peak rx pulse
                                            Globals.runtime_int_array[22] = (hart_data[50] * 256) + hart_data[51];//flag is being polled

                                            // While recording, the first 255 bytes of hart_data,
                                            // status bytes included, are copied raw: type 1 goes
                                            // to datem_array and any other type to trace_array.
                                            if (Globals.recording)
                                            {
                                                if (temp1 == 1)
                                                {
                                                    for (int i2 = 0; i2 < 255; i2++)
                                                        Globals.datem_array[i2] = hart_data[i2];
                                                }
                                                else
                                                {
                                                    for (int i2 = 0; i2 < 255; i2++)
                                                        Globals.trace_array[i2] = hart_data[i2];
                                                }
                                            }

                                            // Resolution 0 overwrites the first 200 samples.
                                            // Resolution 1 places each reply's 200 samples at echo
                                            // number × 200, so echo 3 fills 600–799; echo numbers
                                            // above 4 would pass the end of the 1000-byte buffers
                                            // and are skipped. Any other resolution stores no
                                            // samples but still sets got_trace.
                                            switch (Globals.trace_resolution)
                                            {
                                                case 0:
                                                    if (temp1 == 1)
                                                    {
                                                        //datem
                                                        for (int_value_index = 0; int_value_index < 200; int_value_index++)
                                                            datem_data[int_value_index] = hart_data[int_value_index + 52];
                                                    }
                                                    else
                                                    {
                                                        //trace
                                                        for (int_value_index = 0; int_value_index < 200; int_value_index++)
                                                            trace_data[int_value_index] = hart_data[int_value_index + 52];
                                                    }
                                                    break;
                                                case 1:
                                                    //200 point blocks placed by echo number
                                                    int offset1 = temp2 * 200;

                                                    if (temp1 == 1)
                                                    {
                                                        //datem
                                                        if (offset1 + 200 <= datem_data.Length)
                                                        {
                                                            for (int_value_index = 0; int_value_index < 200; int_value_index++)
                                                                datem_data[int_value_index + offset1] = hart_data[int_value_index + 52];
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //trace
                                                        if (offset1 + 200 <= trace_data.Length)
                                                        {
                                                            for (int_value_index = 0; int_value_index < 200; int_value_index++)
                                                                trace_data[int_value_index + offset1] = hart_data[int_value_index + 52];
                                                        }
                                                    }
                                                    break;
                                            }
                                            got_trace = true;
                                        }
                                        break;
                                    //ultra 4 info                                
                                    case 18:
                                        byte[] build_date1 = new byte[15];
                                        byte[] build_date2 = new byte[15];
                                        // 11 bytes from byte 7 form the build date text and 8
                                        // bytes from byte 18 the build time; the arrays are 15
                                        // bytes but only those counts are decoded.
                                        Array.Copy(hart_data, 7, build_date1, 0, 11);
                                        Globals.s_build_date = objUTF8.GetString(build_date1, 0, 11);
                                        Array.Copy(hart_data, 18, build_date2, 0, 8);
                                        Globals.s_build_time = objUTF8.GetString(build_date2, 0, 8);
                                        break;
                                    //ULTRA III USB TRACE DATA ONLY ONE TYPE OF TRACE
                                    case 20:
                                        temp1 = hart_data[7];//trace type
                                        got_trace = true;
                                        // build_trace_from_data returns true when any header float
                                        // is NaN; then nothing is stored and LOE_trace_ok becomes
                                        // false. got_trace is set in both cases.
                                        if (build_trace_from_data(hart_data, 10, (int)temp1))
                                            LOE_trace_ok = false;
                                        else
                                            LOE_trace_ok = true;

                                        break;

                                    case 24:
                                        int chunk_id = hart_data[5];
                                        int no_bytes = hart_data[6];
                                        // Same header values as channel 17 but starting at byte 7:
                                        // eight floats at 7–38 go to the same places, then five
                                        // integers at 39–48; no samples are copied.
                                        int start12 = 7;
                                        //8 castable floats
                                        for (int i = 0; i < 8; i++)
                                        {
                                            float_bytes[0] = hart_data[start12 + 3];
                                            float_bytes[1] = hart_data[start12 + 2];
                                            float_bytes[2] = hart_data[start12 + 1];
                                            float_bytes[3] = hart_data[start12];
                                            f_value = (float)BitConverter.ToSingle(float_bytes, 0);
                                            switch (i)
                                            {
                                                case 0:
                                                    Globals.runtime_float_array[1] = f_value;
                                                    break;
                                                case 1:
                                                    Globals.runtime_float_array[0] = f_value;
                                                    break;
                                                case 2:
                                                    Globals.runtime_float_array[3] = f_value;
                                                    break;
                                                case 3:
                                                    Globals.runtime_float_array[7] = f_value;
                                                    break;
                                                case 4:
                                                    Globals.runtime_float_array[10] = f_value;
                                                    break;
                                                case 5:
                                                    Globals.A_parameter_info[74, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[74, 8] = string.Format(Globals.g_culture, "{0:00.00}", f_value);
                                                    break;
                                                case 6:
                                                    f_value = (float)BitConverter.ToSingle(float_bytes, 0);
                                                    Globals.A_parameter_info[134, 6] = string.Format(Globals.g_culture, "{0:000000}", f_value);
                                                    break;
                                                case 7:
                                                    Globals.A_parameter_info[135, 6] = string.Format(Globals.g_culture, "{0:0000}", f_value);
                                                    break;
                                            }
                                            start12 += 4;
                                        }
                                        //5 int values
                                        Globals.runtime_int_array[9] = (hart_data[start12] * 256) + hart_data[start12 + 1]; //pm2
                                        start12 += 2;
                                        Globals.runtime_int_array[10] = (hart_data[start12] * 256) + hart_data[start12 + 1];//pm3
                                        start12 += 2;
                                        Globals.runtime_int_array[16] = (hart_data[start12] * 256) + hart_data[start12 + 1];//lo power
                                        start12 += 2;
                                        Globals.runtime_int_array[25] = (hart_data[start12] * 256) + hart_data[start12 + 1];//peak rx pulse
                                        start12 += 2;
                                        Globals.runtime_int_array[22] = (hart_data[start12] * 256) + hart_data[start12 + 1];//flag is being polled
                                        start12 += 2;
                                        break;

                                    //PELLEFEN TRACE 
                                    case 25:
                                        // Sample chunk: byte 4 is the write position in the
                                        // buffer, byte 5 the chunk size and byte 7 the type (1
                                        // datem, otherwise trace). total_bytes - 1 samples are
                                        // copied from byte 8. Example: position 200 and size 51
                                        // fill 200–249. Both values are single bytes, so writes
                                        // stay below index 509 of the 1000-byte buffers.
                                        int start = hart_data[4];
                                        int total_bytes = hart_data[5];
                                        int trace_start = hart_data[6];
                                        int trace_type = hart_data[7]; //0 = trace data, 1 = datem

                                        if (trace_type == 1)
                                        {
                                            //datem
                                            for (int_value_index = 0; int_value_index < total_bytes - 1; int_value_index++)
                                                datem_data[int_value_index + start] = hart_data[int_value_index + 8];
                                        }
                                        else
                                        {
                                            //trace
                                            for (int_value_index = 0; int_value_index < total_bytes - 1; int_value_index++)
                                                trace_data[int_value_index + start] = hart_data[int_value_index + 8];
                                        }

                                        got_trace = true;
                                        break;

                                    case 26:
                                        Globals.dtm_value = hart_data[7];

                                        Globals.Device_got_static_floats = true;
                                        break;
                                    case 27:
                                        // Stores byte 7 as the result and sets Ultra4_get_data, so
                                        // the next command 123 reply is decoded by the
                                        // single-value path at the top of this case.
                                        ultra4_value = hart_data[7];
                                        
                                        Globals.Ultra4_result = ultra4_value;
                                        Globals.Ultra4_get_data = true;
                                        break;

                                    //DTM extended
                                    case 40:
                                        // Values land in fixed rows 142–146 by item position,
                                        // whatever the offset, while the display format in column
                                        // 8 is looked up from row offset+i; items past the fifth
                                        // are read but not stored.
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            float_bytes[0] = hart_data[(int_value_index * 4) + 10];
                                            float_bytes[1] = hart_data[(int_value_index * 4) + 9];
                                            float_bytes[2] = hart_data[(int_value_index * 4) + 8];
                                            float_bytes[3] = hart_data[(int_value_index * 4) + 7];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            switch (int_value_index)
                                            {
                                                case 0:
                                                    Globals.A_parameter_info[142, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[142, 8] = update_value_into_decimal(offset + int_value_index, f_value, current_culture_name);
                                                    break;
                                                case 1:
                                                    Globals.A_parameter_info[143, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[143, 8] = update_value_into_decimal(offset + int_value_index, f_value, current_culture_name);
                                                    break;
                                                case 2:
                                                    Globals.A_parameter_info[144, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[144, 8] = update_value_into_decimal(offset + int_value_index, f_value, current_culture_name);
                                                    break;
                                                case 3:
                                                    Globals.A_parameter_info[145, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[145, 8] = update_value_into_decimal(offset + int_value_index, f_value, current_culture_name);
                                                    break;
                                                case 4:
                                                    Globals.A_parameter_info[146, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[146, 8] = update_value_into_decimal(offset + int_value_index, f_value, current_culture_name);
                                                    break;
                                            }
                                        }
                                        Globals.Device_got_static_floats = true;
                                        break;
                                    //trace and datem config                                
                                    case 9:
                                        // Channels with an empty case decode nothing;
                                        // got_hart_command_data is still set at the end of the
                                        // method.
                                        break;
                                    case 10:
                                        break;

                                    case 11:
                                        break;

                                    case 12:
                                        break;

                                    case 13:
                                        break;

                                    case 14:
                                        break;

                                    case 16:
                                        break;
                                        //numeric user interface channels
                                    case 19:
                                        break;

                                    case 21:
                                        break;
                                    case 22:
                                        break;
                                    case 23:
                                        break;
                                }
                            }
                            else//local
                            {
                                // Local replies: the same table read as remote channels 0 and 100,
                                // plus a few local-only channels.
                                switch (channel)
                                {
                                    case 0:
                                    case 100:
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            float_bytes[0] = hart_data[(int_value_index * 4) + 10];
                                            float_bytes[1] = hart_data[(int_value_index * 4) + 9];
                                            float_bytes[2] = hart_data[(int_value_index * 4) + 8];
                                            float_bytes[3] = hart_data[(int_value_index * 4) + 7];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            Globals.A_parameter_info[offset + int_value_index, 6] = f_value.ToString(en_culture);
                                            Globals.A_parameter_info[offset + int_value_index, 8] = update_value_into_decimal(offset + int_value_index,
                                                f_value, current_culture_name);
                                        }
                                        Globals.Device_got_static_floats = true;
                                        break;
                                    case 9:
                                        break;
                                    case 10:
                                        break;
                                    case 11:
                                        break;
                                    case 12:
                                        break;
                                    case 13:
                                        break;
                                    case 14:
                                        break;
                                    case 15:
                                        break;
                                    case 16:
                                        break;
                                    case 26:
                                        Globals.dtm_value = hart_data[7];
                                        Globals.Device_got_static_floats = true;
                                        break;
                                    case 30:
                                        // Channel 30 stores byte 4 as text and channel 31 stores
                                        // the raw byte; 31 is one of the channels DataReceived
                                        // decodes straight away.
                                        Globals.s_cmd_123_channel_bt_mode = hart_data[4].ToString(Globals.g_culture);
                                        break;
                                    case 31:
                                        Globals.s_cmd_123_channel_bt_reply = hart_data[4];
                                        break;
                                    //DTM extended
                                    case 40:
                                        int_value_index = 0;
                                        for (; int_value_index < float_count; int_value_index++)
                                        {
                                            float_bytes[0] = hart_data[(int_value_index * 4) + 10];
                                            float_bytes[1] = hart_data[(int_value_index * 4) + 9];
                                            float_bytes[2] = hart_data[(int_value_index * 4) + 8];
                                            float_bytes[3] = hart_data[(int_value_index * 4) + 7];

                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            switch (int_value_index)
                                            {
                                                case 0:
                                                    Globals.A_parameter_info[142, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[142, 8] = update_value_into_decimal(offset + int_value_index, f_value, current_culture_name);
                                                    break;
                                                case 1:
                                                    Globals.A_parameter_info[143, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[143, 8] = update_value_into_decimal(offset + int_value_index, f_value, current_culture_name);
                                                    break;
                                                case 2:
                                                    Globals.A_parameter_info[144, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[144, 8] = update_value_into_decimal(offset + int_value_index, f_value, current_culture_name);
                                                    break;
                                                case 3:
                                                    Globals.A_parameter_info[145, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[145, 8] = update_value_into_decimal(offset + int_value_index, f_value, current_culture_name);
                                                    break;
                                                case 4:
                                                    Globals.A_parameter_info[146, 6] = f_value.ToString(en_culture);
                                                    Globals.A_parameter_info[146, 8] = update_value_into_decimal(offset + int_value_index, f_value, current_culture_name);
                                                    break;
                                            }
                                        }
                                        Globals.Device_got_static_floats = true;
                                        break;

                                }
                            }
                        }
                        catch(Exception e33)
                        {
                            Console.WriteLine("{0} Second exception caught.", e33);
                        }

                        break;
                    //start block transfer
                    case 124:
                        // Start of a block transfer: port, function, segment length and two
                        // counters, with bytes 5 and 7 as the low bytes here. Both receive
                        // pointers are reset to 0.
                        block_transfer_port = hart_data[2];
                        block_transfer_function = hart_data[3];
                        block_transfer_segment_length = hart_data[4];
                        master_block_transfer_counter = hart_data[5] + hart_data[6] * 256;
                        field_block_transfer_counter = hart_data[7] + hart_data[8] * 256;

                        Globals.datem_rx_pointer = 0;
                        Globals.trace_rx_pointer = 0;

                        break;
                    case 125:
                        //block write/read/done
                        block_transfer_port = hart_data[2];
                        block_transfer_function = hart_data[3];

                        // Exceptions in a segment, such as a row index past the table, are dropped
                        // without notice; rows written earlier in the same segment keep their new
                        // values.
                        try
                        {
                            // Function 4 updates nothing. Other functions take the segment length
                            // and both counters, now with bytes 5 and 7 as the high bytes, the
                            // reverse of command 124.
                            if (block_transfer_function != 0x04)
                            {
                                //update table
                                block_transfer_segment_length = hart_data[4];

                                master_block_transfer_counter = 256 * hart_data[5] + hart_data[6];
                                field_block_transfer_counter = 256 * hart_data[7] + hart_data[8];

                                // Row pointer for two-byte items; port 3 moves it on by one row
                                // per byte.
                                Globals.datem_rx_pointer = master_block_transfer_counter / 2;

                                int pulse_ratio;
                                int.TryParse(Globals.A_parameter_info[30, 6], out pulse_ratio);

                                switch (block_transfer_port)
                                {
                                    //A-scan parameter
                                    case 0:
                                        break;
                                    case 1:
                                        break;
                                    case 2:
                                        // Port 2: 16-bit values from byte 9 with the low byte at
                                        // 9+i and the high byte at 10+i, one per row starting at
                                        // counter / 2, written as whole numbers to column 0.
                                        // Example: counter 40 and segment length 8 fill rows
                                        // 20–23.
                                        int index_pointer = master_block_transfer_counter / 2;

                                        for (int_value_index = 0; int_value_index < block_transfer_segment_length; int_value_index += 2)
                                        {
                                            Globals.A_parameter_info[index_pointer++, 0] = string.Format("{0:0}", 256 * hart_data[int_value_index + 10] + hart_data[int_value_index + 9]);
                                        }
                                        break;
                                    case 3:
                                        // Port 3: one unit byte per row from byte 9, mapped to
                                        // unit text in column 2, starting at datem_rx_pointer and
                                        // moving it on.
                                        for (int_value_index = 0; int_value_index < block_transfer_segment_length; int_value_index++)
                                        {
                                            int units = hart_data[int_value_index + 9];
                                            Globals.A_parameter_info[Globals.datem_rx_pointer++, 2] = Globals.int_to_unit_type_string[units];
                                        }
                                        break;
                                    case 4:
                                        // Ports 4 and 5: big-endian floats from byte 9, one per
                                        // row starting at counter / 4, stored in columns 3 and 4
                                        // using the current culture's ToString.
                                        index_pointer = master_block_transfer_counter / 4;
                                        for (int_value_index = 0; int_value_index < block_transfer_segment_length; int_value_index += 4)
                                        {
                                            float_bytes[0] = hart_data[int_value_index + 12];
                                            float_bytes[1] = hart_data[int_value_index + 11];
                                            float_bytes[2] = hart_data[int_value_index + 10];
                                            float_bytes[3] = hart_data[int_value_index + 9];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            Globals.A_parameter_info[index_pointer, 3] = f_value.ToString();
                                            index_pointer++;
                                        }
                                        break;
                                    case 5:
                                        index_pointer = master_block_transfer_counter / 4;
                                        for (int_value_index = 0; int_value_index < block_transfer_segment_length; int_value_index += 4)
                                        {
                                            float_bytes[0] = hart_data[int_value_index + 12];
                                            float_bytes[1] = hart_data[int_value_index + 11];
                                            float_bytes[2] = hart_data[int_value_index + 10];
                                            float_bytes[3] = hart_data[int_value_index + 9];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            Globals.A_parameter_info[index_pointer, 4] = f_value.ToString();
                                            index_pointer++;
                                        }
                                        break;
                                    case 6://trace
                                        index_pointer = master_block_transfer_counter / 4;
                                        for (int_value_index = 0; int_value_index < block_transfer_segment_length; int_value_index += 4)
                                        {
                                            float_bytes[0] = hart_data[int_value_index + 12];
                                            float_bytes[1] = hart_data[int_value_index + 11];
                                            float_bytes[2] = hart_data[int_value_index + 10];
                                            float_bytes[3] = hart_data[int_value_index + 9];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            index_pointer++;
                                        }
                                        break;
                                    case 7:
                                        // Port 7: display text for column 8 in en-US. Row 8 also
                                        // sets Globals.i_measurement_units to the integer part of
                                        // the value, so 3.0 gives 3.
                                        index_pointer = master_block_transfer_counter / 4;
                                        string s_decimal = "";
                                        for (int_value_index = 0; int_value_index < block_transfer_segment_length; int_value_index += 4)
                                        {
                                            float_bytes[0] = hart_data[int_value_index + 12];
                                            float_bytes[1] = hart_data[int_value_index + 11];
                                            float_bytes[2] = hart_data[int_value_index + 10];
                                            float_bytes[3] = hart_data[int_value_index + 9];
                                            f_value = BitConverter.ToSingle(float_bytes, 0);

                                            s_decimal = update_value_into_decimal(index_pointer, f_value, "en-US");
                                            Globals.A_parameter_info[index_pointer, 8] = s_decimal;
                                            if (index_pointer == 8)
                                                Globals.i_measurement_units = (int)f_value;

                                            index_pointer++;
                                        }
                                        break;
                                }//end switch
                            }
                        }
                        catch
                        {
                        }
                        break;
                }//switch
                // Reached for every command, including ones with no case, so pollers see
                // completion even when nothing was stored.
                got_hart_command_data = true;
            }
            catch(Exception e3)
            {
                // Other errors show a message box on whichever thread is decoding, and
                // got_hart_command_data then stays false.
                MessageBox.Show("Error: " + e3.Message);
            }
        } //end decode hart data       

        /// <summary>
        /// Reads day, month and year bytes from start; the year byte counts years after 1900.
        /// Globals.date_format 0 gives dd/mm/yyyy, 1 gives mm/dd/yyyy, 2 gives yyyy/mm/dd, and any
        /// other value an empty string.
        /// </summary>
        public static string get_date_code(byte[] data, int start)
        {
            int day = (int)data[start];
            int month = (int)data[start + 1];
            int year = (int)data[start + 2] + 1900;
            string date = "";

            switch (Globals.date_format)
            {
                case 0:
                    date = string.Format("{0:00}/{1:00}/{2:0000}", day, month, year);
                    break;
                case 1:
                    date = string.Format("{0:00}/{1:00}/{2:0000}", month, day, year);
                    break;
                case 2:
                    date = string.Format("{0:0000}/{1:00}/{2:00}", year, month, day);
                    break;
            }

            return (date);
        }

        /// <summary>
        /// Reads a 32-bit big-endian count in units of 1/32 ms at start and splits it into
        /// hh:mm:ss, dropping fractions; hours are not wrapped at 24. Example: 4,000,000 is 125
        /// seconds, "00:02:05", and 115,200,000 is "01:00:00".
        /// </summary>
        public static string get_time_code(byte[] data, int start)
        {
            Int64 value = 0;
            byte[] byte_value = new byte[8];
            string time = "";

            //32 bit number, divide by 32000 to get seconds
            byte_value[0] = data[start + 3];
            byte_value[1] = data[start + 2];
            byte_value[2] = data[start + 1];
            byte_value[3] = data[start];
            // The upper four bytes are zero, so the 64-bit read gives the count as an unsigned
            // 32-bit value and it can never turn negative.
            byte_value[4] = 0;
            byte_value[5] = 0;
            byte_value[6] = 0;
            byte_value[7] = 0;

            value = System.BitConverter.ToInt64(byte_value, 0);
            
            long seconds = value / 32000;
            long hours = seconds / 3600;
            seconds -= hours * 3600;
            long minutes = seconds / 60;
            seconds -= minutes * 60;

            time = string.Format("{0:00}:{1:00}:{2:00}", hours, minutes, seconds);

            return (time);
        }

        /// <summary>
        /// Maps a unit code to display text. Codes without a case come back as their decimal
        /// number, so 200 gives "200", and code 0 gives a single space. Codes 112 and 113 both give
        /// "Cu Ft", and 43 and 166 both give "m³".
        /// </summary>
        private string units_to_string(int units)
        {
            string unit = "";
            switch (units)
            {
                case 0:
                    unit = " ";
                    break;
                case 4:
                    unit = "mm 68°C";
                    break;
                case 5:
                    unit = "mm °C";
                    break;
                case 7:
                    unit = "bar";
                    break;
                case 32:
                    unit = "°C";
                    break;
                case 39:
                    unit = "ma";
                    break;
                case 40:
                    unit = "Gallons";
                    break;
                case 41:
                    unit = "ltrs";
                    break;
                case 43:
                    unit = "m³";
                    break;
                case 44:
                    unit = "ft";
                    break;
                case 45:
                    unit = "m";
                    break;
                case 47:
                    unit = "ins";
                    break;
                case 48:
                    unit = "cm";
                    break;
                case 49:
                    unit = "mm";
                    break;
                case 57:
                    unit = "%";
                    break;
                case 111:
                    unit = "Cu Yards";
                    break;
                case 112:
                    unit = "Cu Ft";
                    break;
                case 113:
                    unit = "Cu Ft";
                    break;
                case 166:
                    unit = "m³";
                    break;
                case 170:
                    unit = "cm 4 °C";
                    break;
                case 251:
                    unit = "None";
                    break;
                default:
                    unit = units.ToString();
                    break;
            }
            return (unit);
        }        

        /// <summary>
        /// Unpacks len bytes of 6-bit packed text from start_point into unpacked_array: each 3
        /// bytes (24 bits) give four 6-bit values, most significant first. A value with bit 5 set
        /// is kept (0x20–0x3F); otherwise 0x40 is added, so 0x01 becomes 0x41 "A" and 0x20 stays a
        /// space. len should be a multiple of 3 and at most 24, since 24 bytes already fill the 32
        /// entries.
        /// </summary>
        private void upack_array(byte[] hart_data, int start_point, int len)
        {
            byte temp8 = 0;
            byte temp8_2 = 0;

            int pointer = 0;

            // Cleared first so no characters from an earlier unpack remain behind a shorter one.
            Array.Clear(unpacked_array, 0, unpacked_array.Length);

            for (int i = start_point; i < (len + start_point); i += 3)
            {
                temp8 = (byte)(hart_data[i] & 0xfc);
                temp8 >>= 2;
                if ((temp8 & 0x20) == 0x20) temp8 &= 0x3f; else temp8 |= 0x40;
                unpacked_array[pointer] = temp8;

                temp8 = (byte)(hart_data[i] & 0x03);
                temp8 <<= 4;
                temp8_2 = (byte)(hart_data[i + 1] & 0xf0);
                temp8_2 >>= 4;
                temp8_2 |= temp8;
                if ((temp8_2 & 0x20) == 0x20) temp8_2 &= 0x3f; else temp8_2 |= 0x40;
                unpacked_array[1 + pointer] = temp8_2;

                temp8 = (byte)(hart_data[i + 1] & 0x0f);
                temp8 <<= 2;
                temp8_2 = (byte)(hart_data[i + 2] & 0xc0);
                temp8_2 >>= 6;
                temp8_2 |= temp8;
                if ((temp8_2 & 0x20) == 0x20) temp8_2 &= 0x3f; else temp8_2 |= 0x40;
                unpacked_array[2 + pointer] = temp8_2;

                temp8_2 = (byte)(hart_data[i + 2] & 0x3f);
                if ((temp8_2 & 0x20) == 0x20) temp8_2 &= 0x3f; else temp8_2 |= 0x40;
                unpacked_array[3 + pointer] = temp8_2;

                pointer += 4;
            }
        }

        /// <summary>
        /// Maps the unit code held as text in A_parameter_info[8, 8] to a short name: 1 m, 2 cm, 3
        /// mm, 4 Ft, 5 Ins, and anything else empty. int.Parse throws on text that is not a whole
        /// number, such as "3.0".
        /// </summary>
        public string p104_to_units_string()
        {
            string unit = "";

            int temp = int.Parse(Globals.A_parameter_info[8, 8]);

            switch (temp)
            {
                case 1:
                    unit = "m";
                    break;
                case 2:
                    unit = "cm"; 
                    break;
                case 3:
                    unit = "mm"; 
                    break;
                case 4:
                    unit = "Ft"; 
                    break;
                case 5:
                    unit = "Ins";
                    break;
            }

            return (unit);
        }
        
        //Chart functions
        public void clear_trace(Chart chart1,int trace_number)
        {
            // trace_number selects which series to empty: 0 and 1 also wipe the trace_data and
            // datem_data buffers, 2 clears the two datem-point series and 6 both gate lines; 4, 5
            // and unlisted numbers do nothing.
            switch (trace_number)
            {
                case 0:
                    chart1.Series[6].Points.Clear();
                    Array.Clear(trace_data, 0, 1000);
                    break;
                case 1:
                    chart1.Series[7].Points.Clear();
                    Array.Clear(datem_data, 0, 1000);
                    break;
                case 2:
                    chart1.Series[11].Points.Clear();
                    chart1.Series[12].Points.Clear();
                    break;
                case 3:
                    chart1.Series[0].Points.Clear();
                    break;
                case 4:
                    break;
                case 5:
                    break;
                case 6:
                    chart1.Series[3].Points.Clear();
                    chart1.Series[4].Points.Clear();
                    break;
                case 7:
                    chart1.Series[5].Points.Clear();
                    break;
            }
        }

        /// <summary>
        /// Draws the front and back gates as vertical lines from y 0 to 999 on series 3 and 4, the
        /// same height as the traces scaled to at most about 999.9. Distances at or below 0.001 are
        /// raised to 0.001, and clear_gate only empties both series.
        /// </summary>
        public void set_gate(Chart chart1,float front_gate_distance,float back_gate_distance,bool clear_gate = false)
        {
            if (clear_gate)
            {
                chart1.Series[3].Points.Clear();
                chart1.Series[4].Points.Clear();
            }
            else
            {
                chart1.Series[3].Points.Clear();
                chart1.Series[4].Points.Clear();

                if (back_gate_distance <= 0.001f) back_gate_distance = 0.001f;
                if (front_gate_distance <= 0.001f) front_gate_distance = 0.001f;

                chart1.Series[3].Points.AddXY(front_gate_distance, 0);
                chart1.Series[3].Points.AddXY(front_gate_distance, 999);
                chart1.Series[4].Points.AddXY(back_gate_distance, 0);
                chart1.Series[4].Points.AddXY(back_gate_distance, 999);
            }
        }

        /// <summary>
        /// Series 5 gets one vertical line from y 0 to 999 at the distance, raised to 0.001 if
        /// smaller; clear_distance only empties it.
        /// </summary>
        public void set_distance(Chart chart1,float distance, bool clear_distance = false)
        {
            if (clear_distance)
            {
                chart1.Series[5].Points.Clear();
            }
            else
            {
                if (distance <= 0.001f) distance = 0.001f;

                chart1.Series[5].Points.Clear();
                chart1.Series[5].Points.AddXY(distance, 0);
                chart1.Series[5].Points.AddXY(distance, 999);
            }
        }

        /// <summary>
        /// Series 0 gets a horizontal segment at y 999 from 0 to the near blanking distance.
        /// </summary>
        public void set_near_blanking(Chart chart1,float f_s_near_blanking,bool clear_blanking = false)
        {
            if (clear_blanking)
            {
                chart1.Series[0].Points.Clear();
            }
            else
            { 
                chart1.Series[0].Points.Clear();
                chart1.Series[0].Points.AddXY(0, 999);
                chart1.Series[0].Points.AddXY(f_s_near_blanking, 999);
            }
        }

        /// <summary>
        /// Series 2 gets a segment at y 999 from the empty distance outward by far_blanking percent
        /// of it. Example: empty distance 10 and far_blanking 20 give a segment from 10 to 12.
        /// </summary>
        public void set_far_blanking(Chart chart1, float f_s_empty_distance_105,float far_blanking, bool clear_far_blanking= false)
        {
            double max = chart1.ChartAreas[0].AxisX.Maximum;//very big

            if (clear_far_blanking)
            {
                chart1.Series[2].Points.Clear();
            }
            else
            {
                float v1 = f_s_empty_distance_105 * far_blanking * 0.01f + f_s_empty_distance_105;

                chart1.Series[2].Points.Clear();
                chart1.Series[2].Points.AddXY(f_s_empty_distance_105, 999);
                chart1.Series[2].Points.AddXY(v1, 999);
            }
        }

        /// <summary>
        /// Series 13 gets a segment at y 999 from the empty distance minus the span up to the empty
        /// distance. Example: 10 and 8 give 2 to 10.
        /// </summary>
        public void set_span(Chart chart1, float f_s_empty_distance_105, float span, bool clear_span = false)
        {
            if (clear_span)
            {
                chart1.Series[13].Points.Clear();
            }
            else
            {

                float v1 = f_s_empty_distance_105 - span;
                chart1.Series[13].Points.Clear();
                chart1.Series[13].Points.AddXY(v1, 999);
                chart1.Series[13].Points.AddXY(f_s_empty_distance_105, 999);

            }

        }

        /// <summary>
        /// Plots 999 samples on series 6. x is sample index × range × 0.005, so sample 200 lands at
        /// range (range 10 puts it at x 10), and y is the byte × 3.921, so 255 maps to about 999.9.
        /// trace_data must have at least 999 entries.
        /// </summary>
        public void update_echo_trace(Chart chart1, byte[] trace_data, float range)
        {
            double scale = range * 0.005;

            chart1.Series[6].Points.Clear();

            for (int i = 0; i < 999; i++)
                chart1.Series[6].Points.AddXY(i * scale, trace_data[i] * 3.921);
        }

        /// <summary>
        /// Same plot but starting at trace_data[offset]; the array needs offset + 999 entries, so
        /// with the 1000-byte buffer only offsets 0 and 1 fit.
        /// </summary>
        public void update_echo_trace(Chart chart1, byte[] trace_data, float range,int offset)
        {
            double scale = range * 0.005;

            chart1.Series[6].Points.Clear();

            for (int i = 0; i < 999; i++)
                chart1.Series[6].Points.AddXY(i * scale, trace_data[i + offset] * 3.921);
        }

        /// <summary>
        /// Same scaling as update_echo_trace, drawn on series 15 so a reference trace can stay
        /// beside the live one.
        /// </summary>
        public void update_ref_trace(Chart chart1, byte[] trace_data, float range)
        {
            double scale = range * 0.005;

            chart1.Series[15].Points.Clear();

            for (int i = 0; i < 999; i++)
                chart1.Series[15].Points.AddXY(i * scale, trace_data[i] * 3.921);
        }

        /// <summary>
        /// Empties only series 15; no buffer is touched.
        /// </summary>
        public void clear_ref_trace(Chart chart1)
        {
            chart1.Series[15].Points.Clear();
        }

        /// <summary>
        /// Same scaling as update_echo_trace, drawn on series 7 from the given datem bytes.
        /// </summary>
        public void update_datem_trace(Chart chart1,byte[] datem_data,float range)
        {            
            double scale = range * 0.005;

            chart1.Series[7].Points.Clear();

            for(int i = 0; i < 999; i++)
                chart1.Series[7].Points.AddXY(i * scale, datem_data[i] * 3.921);
        }

        /// <summary>
        /// Sets the x-axis maximum that re_scale_graph_interval reads to choose the interval and
        /// label format, so call it first.
        /// </summary>
        public void set_chart_maximum(Chart chart1, float maximum)
        {
            chart1.ChartAreas[0].AxisX.Maximum = maximum;
        }

        /// <summary>
        /// Takes 12 (x, y) pairs from the first 24 entries and plots each on both series 11 and 12.
        /// With a shorter array the loop stops at the first missing pair, the points already added
        /// stay, and the exception is dropped.
        /// </summary>
        public void update_datem_points(Chart chart1, float[] loss_limit_data,bool clear_data = false)
        {
            try
            {
                if (clear_data)
                {
                    chart1.Series[11].Points.Clear();
                    chart1.Series[12].Points.Clear();
                }
                else
                {
                    chart1.Series[11].Points.Clear();
                    chart1.Series[12].Points.Clear();

                    for (int i = 0; i < 24; i += 2)
                    {
                        float x_point = loss_limit_data[i];
                        float y_point = loss_limit_data[i + 1];

                        chart1.Series[11].Points.AddXY(x_point, y_point);
                        chart1.Series[12].Points.AddXY(x_point, y_point);
                    }
                }
            }
            catch
            {
            }
        }

        //ReadRam in build_trace uses hard coded array indexes for both the Ultra III and Pellefen

        private bool build_trace_from_data(byte[] hart_data, int start,int trace_type)
        {
            // Reads a trace header from start: eight big-endian floats, five 16-bit big-endian
            // integers, then 200 samples. If any float is NaN, nothing is stored and true is
            // returned; otherwise the values go to the same places as the command 123 channel 17
            // decode and false is returned. With start 10 the samples come from bytes 52–251.
            byte[] byte_data = new byte[4];

            float[] float_data = new float[8];
            int[] int_data = new int[5];

            //get masks and gain
            int float_index = 0;
            int int_index = 0;
            int data_index = start;

            bool LOE_flag = false;

            for (int i = 0; i < 8; i++)
            {
                byte_data[3] = hart_data[data_index++];
                byte_data[2] = hart_data[data_index++];
                byte_data[1] = hart_data[data_index++];
                byte_data[0] = hart_data[data_index++];
                float f_value = BitConverter.ToSingle(byte_data, 0);

                if (float.IsNaN(f_value))
                {
                    LOE_flag = true;
                    // Zeroing here has no effect on what is stored, since a NaN prevents every
                    // write below.
                    f_value = 0;
                }

                float_data[float_index++] = f_value;
            }

            if (!LOE_flag)
            {
                Globals.runtime_float_array[1] = float_data[0];//process sensitivity
                Globals.runtime_float_array[0] = float_data[1];//background noise
                Globals.runtime_float_array[3] = float_data[2];//pulse propagation
                Globals.runtime_float_array[7] = float_data[3];//tx pulse width
                Globals.runtime_float_array[10] = float_data[4];//gain 

                Globals.A_parameter_info[74, 6] = string.Format("{0:00.00}", float_data[5]);
                Globals.A_parameter_info[134, 6] = string.Format("{0:0}", float_data[6]);
                Globals.A_parameter_info[135, 6] = string.Format("{0:0}", float_data[7]);


                //get ints
                for (int i = 0; i < 5; i++)
                {
                    // C# evaluates operands left to right, so the first byte read is the high
                    // byte. Example: 0x01, 0x2C gives 300.
                    int_data[int_index++] = (hart_data[data_index++] * 256) + hart_data[data_index++];
                }
                Globals.runtime_int_array[9] = int_data[0];
                Globals.runtime_int_array[10] = int_data[1];
                Globals.runtime_int_array[16] = int_data[2];
                Globals.runtime_int_array[25] = int_data[3];
                Globals.runtime_int_array[22] = int_data[4];

                //get trace data points
                if (trace_type == 1 || trace_type == 3)//trace_type is datem in these cases
                {
                    // Types 1 and 3 fill datem_data and all other types trace_data, always the
                    // first 200 entries.
                    for (int i = 0; i < 200; i++)
                    {
                        datem_data[i] = hart_data[data_index++];
                    }
                }
                else
                {
                    for (int i = 0; i < 200; i++)
                    {
                        trace_data[i] = hart_data[data_index++];
                    }
                }
            }

            return (LOE_flag);
        }



        /// <summary>
        /// Picks a base value per transducer type (unlisted types give 0) and converts it with
        /// Parameter_info.convert_to_measurement_units for the given units code.
        /// </summary>
        public float f_range(int transducer_type, int measurement_units)
        {
            float f_value = 0;

            switch (transducer_type)
            {
                case 1://Global
                    f_value = 9.6f;
                    break;
                case 2://global
                    f_value = 9.6f;
                    break;
                case 3://bat
                    f_value = 40f;
                    break;
                case 4:
                    f_value = 24f;
                    break;
            }

            return (Parameter_info.convert_to_measurement_units(f_value, measurement_units));
        }

        /// <summary>
        /// Sets the x-axis interval, label format and title from the current AxisX.Maximum and the
        /// units code: 2 cm, 3 mm, 4 ft, 5 in, and any other code is treated as meters. Example:
        /// meters with a maximum of 20 give format "0.0" and interval 1; a maximum of 10 gives
        /// "0.00" and 0.5.
        /// </summary>
        public void re_scale_graph_interval(Chart chart1, int measurement_units)
        {
            float interval = 0;

            switch (measurement_units)
            {
                //meters
                default:
                    if (chart1.ChartAreas[0].AxisX.Maximum > 17F)
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "0.0";
                    else
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "0.00";

                    if (chart1.ChartAreas[0].AxisX.Maximum > 30F)
                        interval = 2F;
                    else if (chart1.ChartAreas[0].AxisX.Maximum > 17F)
                        interval = 1F;
                    else
                        interval = 0.5F;

                    chart1.ChartAreas[0].AxisX.Title = "mtr";
                    break;

                //cm
                case 2:
                    if (chart1.ChartAreas[0].AxisX.Maximum > 3000F)
                        interval = 200F;
                    else
                        interval = 100F;

                    chart1.ChartAreas[0].AxisX.LabelStyle.Format = "0";
                    chart1.ChartAreas[0].AxisX.Title = "cm";
                    break;

                //mm
                case 3:
                    if (chart1.ChartAreas[0].AxisX.Maximum > 30000F)
                        interval = 2000F;
                    else
                        interval = 1000F;

                    chart1.ChartAreas[0].AxisX.LabelStyle.Format = "0";
                    chart1.ChartAreas[0].AxisX.Title = "mm";
                    break;

                //feet
                case 4:
                    // Feet: the interval steps from 1 to 2 to 5 at maxima above 55 and above 100,
                    // and labels drop their decimal once the maximum passes 25.
                    if (chart1.ChartAreas[0].AxisX.Maximum > 100F)
                        interval = 5F;
                    else if (chart1.ChartAreas[0].AxisX.Maximum > 55F)
                        interval = 2F;
                    else
                        interval = 1.0F;

                    if (chart1.ChartAreas[0].AxisX.Maximum > 25F)
                    {
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "0";
                    }
                    else
                        chart1.ChartAreas[0].AxisX.LabelStyle.Format = "0.0";

                    chart1.ChartAreas[0].AxisX.Title = "Ft";
                    break;

                //inches
                case 5:
                    if (chart1.ChartAreas[0].AxisX.Maximum > 1000F)
                        interval = 100F;
                    else if (chart1.ChartAreas[0].AxisX.Maximum > 600F)
                        interval = 50F;
                    else
                        interval = 20;

                    chart1.ChartAreas[0].AxisX.LabelStyle.Format = "0.0";
                    chart1.ChartAreas[0].AxisX.Title = "in";
                    break;
            }

            chart1.ChartAreas[0].AxisX.Interval = interval;

        }

        /// <summary>
        /// Rebuilds every point's colour with the given alpha and the point's existing RGB after
        /// ApplyPaletteColors has run; alpha 0 hides the points and 255 makes them opaque.
        /// </summary>
        private void SetChartTransparency(Chart chart1, byte alpha)
        {
            chart1.ApplyPaletteColors();

            foreach (var series in chart1.Series)
            {
                foreach (var point in series.Points)
                {                    
                    point.Color = Color.FromArgb(alpha, point.Color);
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth first and adds every TextBox with a non-null Tag to
        /// ControlList. The list is never cleared, so each further call adds the same boxes again
        /// and update_text_boxes_by_tag then sets them more than once.
        /// </summary>
        public void GetAllControls(Control container)
        {
            List<TextBox> textBoxlist = new List<TextBox>();

            foreach (Control record in container.Controls)
            {
                GetAllControls(record);
                if (record is TextBox)
                {
                    if(record.Tag != null)
                        ControlList.Add(record);
                }
            }
        }

        /// <summary>
        /// Formats a value for display, choosing the decimals by the unit tag in
        /// A_parameter_info[P_offset, 2] and the decimal separator by s_culture. As a side effect
        /// it parses Globals.i_measurement_units again from A_parameter_info[8, 6] on every call;
        /// text that is not an integer makes TryParse set it to 0, which the U_MU case formats as
        /// meters.
        /// </summary>
        public string update_value_into_decimal(int P_offset, float f_value, string s_culture = "en-US")
        {
            string s1 = "";
            CultureInfo g_culture1 = new CultureInfo(s_culture);

            try
            {
                int.TryParse(Globals.A_parameter_info[8, 6], out Globals.i_measurement_units);

                switch (Globals.A_parameter_info[P_offset, 2])
                {
                    case "U_MU"://measurement units
                        switch (Globals.i_measurement_units)
                        {
                            //m
                            default:
                                s1 = string.Format(g_culture1, "{0:0.000}", f_value);
                                break;
                            //cm
                            case 2:
                                s1 = string.Format(g_culture1, "{0:0.0}", f_value);
                                break;
                            //mm
                            case 3:
                                s1 = string.Format(g_culture1, "{0:0}", f_value);
                                break;
                            //ft
                            case 4:
                                // Feet add 0.0002 before rounding to two places, so 1.2349 shows
                                // as 1.24 rather than 1.23.
                                s1 = string.Format(g_culture1, "{0:0.00}", f_value + 0.0002);
                                break;
                            //in
                            case 5:
                                s1 = string.Format(g_culture1, "{0:0.0}", f_value);                                
                                break;
                        }
                        
                        break;

                    //percentage
                    case "U_PC":
                        s1 = string.Format(g_culture1, "{0:0.00}", f_value);
                        break;

                    //Pulse ratio display in the form x.xx
                    case "U_ME":
                        s1 = string.Format(g_culture1, "{0:0.00}", f_value);
                        break;

                    //mm display as xxx
                    case "U_MM":
                        s1 = string.Format(g_culture1, "{0:0}", f_value);
                        break;

                    //cm displayed as xx.x
                    case "U_CM":
                        s1 = string.Format(g_culture1, "{0:0.0}", f_value);
                        break;

                    //feet displayed as x.xx
                    case "U_FT":
                        s1 = string.Format(g_culture1, "{0:0.00}", f_value);
                        break;

                    //inches displayed as xx.x
                    case "U_IN":
                        s1 = string.Format(g_culture1, "{0:0.0}", f_value);
                        break;

                    //second display as x.xxx
                    case "U_SE":
                        s1 = string.Format(g_culture1, "{0:0.000}", f_value);
                        break;

                    //minutes display as x.xx
                    case "U_MN":
                        s1 = string.Format(g_culture1, "{0:0.00}", f_value);
                        break;

                    //current display as xx.xxx
                    case "U_MA":
                        s1 = string.Format(g_culture1, "{0:0.000}", f_value);
                        break;

                    //gain display as xxx.x
                    case "U_GA":
                        s1 = string.Format(g_culture1, "{0:0.0}", f_value);
                        break;

                    //pulse duration display as xxx.x
                    case "U_LI":
                        s1 = string.Format(g_culture1, "{0:0.0}", f_value);
                        break;

                    //temperature xx.xx
                    case "U_TP":
                        s1 = string.Format(g_culture1, "{0:0.00}", f_value);
                        break;

                    //Degree 0.1 xx.xx
                    case "U_DC2":
                        s1 = string.Format(g_culture1, "{0:0.00}", f_value);
                        break;
                    //Degree 0.01
                    case "U_DC3":
                        s1 = string.Format(g_culture1, "{0:0.000}", f_value);
                        break;
                    // milli Second xx.xx
                    case "U_MES":
                        s1 = string.Format(g_culture1, "{0:0.00}", f_value);
                        break;

                    // milli degree C 
                    case "U_M_DEG_C":
                        s1 = string.Format(g_culture1, "{0:0.000}", f_value);
                        break;

                    //velocity used for speed of sound
                    case "U_VU":
                        s1 = string.Format(g_culture1, "{0:0.00}", f_value);
                        break;

                    //time 
                    case "U_TIME":
                        s1 = string.Format(g_culture1, "{0:0000}", f_value);
                        break;

                    case "U_DDMMYY":
                        s1 = string.Format(g_culture1, "{0:000000}", f_value);
                        break;
                    default:
                        // Unknown tags, including a null column value, give a whole number
                        // formatted with the thread's current culture rather than s_culture.
                        s1 = string.Format("{0:0}", f_value);
                        break;                   
                }
            }
            catch(Exception e1)
            {                
                // Errors, such as an unknown culture name or a row outside the table, show a
                // message box and return an empty string.
                MessageBox.Show("update_value Error: "+e1.Message);
            }

            return (s1);
        }

        /// <summary>
        /// Chooses a format and suffix by runtime index, and unlisted indices get two decimals and
        /// " V". Example: index 18 with 23.456 gives "23.46°C", while index 14 prints the value
        /// unformatted followed by " mins".
        /// </summary>
        private string update_runtime_float(int index, float value, string s_culture = "en-US")
        {
            string s1 = "";
            CultureInfo g_culture1 = new CultureInfo(s_culture);

            switch (index)
            {
                case 14:
                    s1 = string.Format(g_culture1, "{0} mins", value);
                    break;
                case 15://transmit voltage
                    s1 = string.Format(g_culture1, "{0:00.0} V", value);
                    break;
                case 16://loop voltage
                    s1 = string.Format(g_culture1, "{0:00.0} V", value);
                    break;
                case 17://min power velocity
                    s1 = string.Format(g_culture1, "{0:00.0} V", value);
                    break;
                case 18://tx pcb temperature
                    s1 = string.Format(g_culture1, "{0:00.00}°C", value);
                    break;
                case 19:
                    s1 = string.Format(g_culture1, "{0:00.00}°C", value);
                    break;
                case 20://rx pc temperature
                    s1 = string.Format(g_culture1, "{0:00.00}°C", value);
                    break;
                case 21://min loop current.
                    s1 = string.Format(g_culture1, "{0:00.00} mA", value);
                    break;
                case 27://temp0
                    s1 = string.Format(g_culture1, "{0:00.00}°", value);
                    break;
                case 28://temp1
                    s1 = string.Format(g_culture1, "{0:00.00}°", value);
                    break;
                case 29://temp2
                    s1 = string.Format(g_culture1, "{0:00.00}°", value);
                    break;
                case 30://temp3
                    s1 = string.Format(g_culture1, "{0:00.00}%", value);
                    break;
                default:
                    s1 = string.Format(g_culture1, "{0:0.00} V", value);
                    break;
            }

            return (s1);
        }
        /// <summary>
        /// With Runtime floats and parameter float have same index display values updated independently
        /// </summary>
        /// <param name="index"></param>
        /// <param name="s_value"></param>
        /// <param name="type"></param>
        /// <param name="current_culture"></param>
        /// <returns></returns>
        public string update_text_boxes_by_tag(int index, string s_value, char type, CultureInfo current_culture)
        {            
            // Tag suffixes for "P", "U" and "C" are matched against this row's column 0, while "D"
            // and "F" are matched against the index number itself. Example: index 12 with type "F"
            // sets the box tagged "F12" to s_value.
            string s_tag1 = Globals.A_parameter_info[index, 0];
            // The returned text stays "0" unless a "P" or "U" match sets it.
            string f_value_str = "0";

            try
            {
                for (int i = 0; i < ControlList.Count; i++)
                {
                    string s_tag = (string)ControlList[i].Tag;
                    
                    if (s_tag != null)
                    {
                        switch (type)
                        {
                            case 'D':
                                //run time float                                
                                if (s_tag.StartsWith("D"))
                                {
                                    string s_tag2 = s_tag.Substring(1);

                                    if (s_tag2 == index.ToString())
                                    {
                                        // "D" boxes ignore s_value and show
                                        // runtime_float_array[index] with default formatting.
                                        ControlList[i].Text = string.Format("{0}", Globals.runtime_float_array[index]);                                        
                                    }
                                }

                                break;
                            //value updated from table                            
                            case 'P':
                                if (s_tag.StartsWith("P"))
                                {
                                    string s_tag2 = s_tag.Substring(1);

                                    if (s_tag2 == s_tag1)
                                    {
                                        // The column 8 text is used as a format string, so it
                                        // appears unchanged unless it contains braces, which make
                                        // string.Format throw into the catch below.
                                        f_value_str = string.Format(current_culture, Globals.A_parameter_info[index, 8]);
                                        ControlList[i].Text = f_value_str;
                                    }
                                }
                                break;
                            //str value passed
                            case 'F':
                                if (s_tag.StartsWith("F")) //units ie mm,cm,m,feet,inches
                                {
                                    string s_tag2 = s_tag.Substring(1);

                                    if (s_tag2 == index.ToString())
                                    {
                                        ControlList[i].Text = s_value;
                                    }
                                }
                                break;
                            //unit type update text boxes with units
                            case 'U':
                                if (s_tag.StartsWith("U")) //units ie mm,cm,m,feet,inches
                                {
                                    string s_tag2 = s_tag.Substring(1);

                                    if (s_tag2 == s_tag1)
                                    {
                                        // Only the tag suffix "605" is handled: s_value is read as
                                        // an index into Globals.volume_units, 3 is used when it is
                                        // not a number, and an index outside the array leaves the
                                        // box unchanged.
                                        if (s_tag2 == "605")
                                        {                                            
                                            int volume_index = 3;
                                            int volume_index1 = 0;
                                            if (int.TryParse(s_value, out volume_index1)) volume_index = volume_index1;

                                            if (volume_index >= 0)
                                            {
                                                if (volume_index < Globals.volume_units.Length)
                                                {
                                                    f_value_str = Globals.volume_units[volume_index];
                                                    ControlList[i].Text = f_value_str;
                                                }
                                            }
                                           
                                        }
                                    }
                                }
                                break;

                            case 'C':
                                if (s_tag.StartsWith("C")) //units ie mm,cm,m,feet,inches
                                {
                                    string s_tag2 = s_tag.Substring(1);

                                    if (s_tag2 == s_tag1)
                                    {                                        
                                        // Shows column 7, the column written by command 123
                                        // channel 6.
                                        ControlList[i].Text = Globals.A_parameter_info[index, 7];
                                    }
                                }
                                break;

                            case 'E':                                
                                break;                            
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                // Any error shows a message box; boxes updated before the error keep their new
                // text.
                MessageBox.Show("update_text_boxes_by_tag Error:"+e1.Message);
            }

            return (f_value_str);
        }

        /// <summary>
        /// Returns the unit tag in column 2 of the row, the same value update_value_into_decimal
        /// switches on.
        /// </summary>
        private string get_data_type_from_index(int index)
        {
            return(Globals.A_parameter_info[index,2]);
        }                
    }
}
