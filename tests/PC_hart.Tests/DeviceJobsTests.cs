/*
 * Scans for a device with the main form's search button, waits for the device list to fill,
 * selects its first entry and checks that the connected flag is set and that textBox37 shows the
 * device id.
 */
using System;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

namespace PC_hart.Tests
{
    /// <summary>
    /// The main tool's device jobs, each from its button or menu, against the device stand-in.
    /// </summary>
    public class DeviceJobsTests
    {
        [Fact]
        public void Scan_finds_the_device_and_selecting_it_connects()
        {
            using (DeviceFixture f = new DeviceFixture())
            {
                ComboBox devices = f.Find<ComboBox>("devices_list_comboBox");
                f.Find<Button>("button_Search").PerformClick();
                Assert.True(f.Until(() => devices.Items.Count > 0, 60), "no device found");
                devices.SelectedIndex = 0;
                Assert.True(f.Until(() => Globals.Device_connected, 30), "not connected");
                Assert.NotEqual(0, Globals.Device_id_lng);
                // The box uses the device list's "address  :id" form, so 0 is the poll address the
                // scan found and the number after the colon is Device_id_lng.
                Assert.Equal("0  :" + Globals.Device_id_lng, f.Find<TextBox>("textBox37").Text);
            }
        }
    }
}
