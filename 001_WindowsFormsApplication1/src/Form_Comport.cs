/*
 * Lets the user pick a serial port for a SerialPort object the caller supplies, and changes that
 * same object in place. On load and on Refresh, the combo box is filled with the names the system
 * reports, and the current port is preselected. Each change of selection stores the chosen name.
 * Select applies the name by closing the port, renaming it, opening it and then closing it again.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace WindowsFormsApplication1
{
    public partial class Form_Comport : Form
    {
        /// <summary>
        /// SerialPort is a class, so every change made here, PortName included, shows up on the
        /// caller's object.
        /// </summary>
        SerialPort local_port;
        /// <summary>
        /// Holds the name that Select applies; it stays empty until a selection with a non-empty
        /// name is made.
        /// </summary>
        string new_port_Nmane = "";

        public Form_Comport(SerialPort comport)
        {
            local_port = comport;
            InitializeComponent();
        }

        public Form_Comport(SerialPort comport, System.Drawing.Icon icon) : this(comport)
        {
            Icon = icon;
        }

        private void Comport_Load(object sender, EventArgs e)
        {
            // The baud figure in this text is the literal "1200", not a value read from the port.
            toolStripStatusLabel1.Text = local_port.PortName + " 1200 " + local_port.DataBits.ToString() + " " + local_port.Parity.ToString();
            list_available_ports(1);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void list_available_ports(int h)
        {
            int found_port_to_use = 0;
            // This defaults to 0, so when the port's current name is not among those found, the
            // first listed port is selected.
            int index_of_port_number = 0;
            try
            {
                string[] ArrayComPortsNames = System.IO.Ports.SerialPort.GetPortNames();
                comboBox1.Items.Clear();
           
                for (int index = 0; (index < ArrayComPortsNames.Length); index++)
                {
                   String ComPortName = ArrayComPortsNames[index];
                   // Example: names COM1, COM3 and COM4 with the port on COM3 give index 1.
                   if (ComPortName == local_port.PortName)
                   {
                       index_of_port_number = index;
                   }
                
                   comboBox1.Items.Add(ComPortName);
                }
                if (ArrayComPortsNames.Length > 0)
                {
                    comboBox1.SelectedItem = found_port_to_use;
                    // Clear left the selection at -1, so this always changes it and raises
                    // SelectedIndexChanged, which stores the preselected name in new_port_Nmane.
                    comboBox1.SelectedIndex = index_of_port_number;
                }
            }
            catch (Exception ex)
            {
               label1.Text = ex.Message;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                local_port.DtrEnable = false;
                local_port.RtsEnable = false;
                // Removing a handler that is not attached does nothing, so this step is harmless
                // whether or not port_OnReceiveData was subscribed.
                local_port.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(port_OnReceiveData);
                System.Threading.Thread.Sleep(200);
                if (local_port.IsOpen)
                {
                    local_port.DiscardInBuffer();
                    local_port.DiscardOutBuffer();
                    local_port.BaseStream.Close();
                    local_port.Close();
                }

                // If no port was ever selected, the name is empty, this assignment throws, and the
                // general catch shows "Could not open port".
                local_port.PortName = new_port_Nmane;
                local_port.Open();
                local_port.DtrEnable = false;
                local_port.RtsEnable = false;
                local_port.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(port_OnReceiveData);
                System.Threading.Thread.Sleep(200);
                // A successful open is followed at once by a close, so the caller's object ends up
                // renamed but closed.
                if (local_port.IsOpen)
                {
                    local_port.DiscardInBuffer();
                    local_port.DiscardOutBuffer();
                    local_port.BaseStream.Close();
                    local_port.Close();

                    toolStripStatusLabel1.Text = local_port.PortName + " 1200 " + local_port.DataBits.ToString() + " " + local_port.Parity.ToString();
                }
            }
            catch (ArgumentOutOfRangeException)
            {
                // Reached only when the first attempt throws ArgumentOutOfRangeException. The same
                // close, rename, open and close sequence runs again with BaudRate set to 64 first,
                // and any failure here shows the message.
                try
                {
                    local_port.DtrEnable = false;
                    local_port.RtsEnable = false;
                    local_port.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(port_OnReceiveData);
                    System.Threading.Thread.Sleep(200);
                    if (local_port.IsOpen)
                    {
                        local_port.DiscardInBuffer();
                        local_port.DiscardOutBuffer();
                        local_port.BaseStream.Close();
                        local_port.Close();
                    }

                    local_port.PortName = new_port_Nmane;
                    local_port.BaudRate = 64;
                    local_port.Open();
                    local_port.DtrEnable = false;
                    local_port.RtsEnable = false;
                    local_port.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(port_OnReceiveData);
                    System.Threading.Thread.Sleep(200);
                    if (local_port.IsOpen)
                    {
                        local_port.DiscardInBuffer();
                        local_port.DiscardOutBuffer();
                        local_port.BaseStream.Close();
                        local_port.Close();

                        toolStripStatusLabel1.Text = local_port.PortName + " 1200 " + local_port.DataBits.ToString() + " " + local_port.Parity.ToString();
                    }
                }
                catch
                {
                    MessageBox.Show("Could not open port");
                }

            }
            catch
            {
                MessageBox.Show("Could not open port");
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string result = string.Empty;
            
            // Items.Clear during a refresh raises this handler with no selection; the empty result
            // is ignored, so the name chosen before is kept.
            if (comboBox1.SelectedItem != null)
            {
                result = comboBox1.SelectedItem.ToString();
            }
            if (result != "")
            {
                new_port_Nmane = result;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            list_available_ports(1);
        }

        public delegate void myDelegate(string sData);
        public void port_OnReceiveData(object sender, SerialDataReceivedEventArgs e)
        {
            // With a 20 ms timeout, ReadLine throws TimeoutException when no full line arrives in
            // time, and that exception is shown in a message box.
            local_port.ReadTimeout = 20;

            try
            {
                string sData = local_port.ReadLine();
                // DataReceived runs on a thread-pool thread, so the line is passed to Text_Out
                // through BeginInvoke, which runs it on the form's thread without waiting.
                this.BeginInvoke(new myDelegate(Text_Out), new object[] { sData });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void Text_Out(string sData)
        {
        }
    }
}
