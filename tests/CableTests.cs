using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class CableTests
    {
        /// <summary>
        /// Starts the program in Cable mode in English (no Config.xml left by other tests) and
        /// waits until tmr_Connect shows the cable programmer's version.
        /// </summary>
        static App Start(string driverDir = null)
        {
            File.Delete(App.Config);
            App app = new App("bt_Cable", driverDir);
            app.WaitStatus("Cable programmer version 1.0.3", 10000);
            return app;
        }

        /// <summary>
        /// Clicks a toolbar button and pumps until the run it starts (with a write, also the
        /// verifying read) has ended and the buttons are enabled again; returns the status line.
        /// </summary>
        static string Finish(App app, string button)
        {
            app.Click(button);
            Ui.WaitFor(() => Ui.Get<ToolStripButton>(app.Main, "tBtn_Write").Enabled);
            return app.Status;
        }

        static void Read(App app)
        {
            Assert.Equal("Read LED driver parameters OK", Finish(app, "tBtn_Read"));
        }

        static NumericUpDown Box(App app, string name) { return Ui.Get<NumericUpDown>(app.Home, name); }

        static string Text(App app, string name) { return Ui.Get<Control>(app.Home, name).Text; }

        [Fact]
        public void Read_fills_the_home_page_from_the_driver()
        {
            Ui.Run(() =>
            {
                using (App app = Start())
                {
                    // Channel 4 gets a range of its own; the driver is first reached by the read.
                    string xml = Path.Combine(app.DriverDir, "driver.xml");
                    File.WriteAllText(xml, File.ReadAllText(xml).Replace("<iout_max_4>1050", "<iout_max_4>980"));
                    Read(app);
                    Assert.Equal(1, app.Home.GetIdxGUI());
                    Assert.Equal("TYKQ_15V_4CH_GRC_D4i", Text(app, "drv_name"));
                    Assert.Equal("1.2", Text(app, "lab_Fw_Revision"));
                    Assert.Equal("700-1050", Text(app, "label_Iout_Range"));
                    Assert.Equal("700-1050", Text(app, "dmx_Iout_Range_sub_3"));
                    Assert.Equal("700-980", Text(app, "dmx_Iout_Range_sub_4"));
                    Assert.Contains("75W", Text(app, "lab_Notes_2"));
                    Assert.Equal(700, Box(app, "Iout_set").Value);
                    Assert.Equal(700, Box(app, "dmx_Iout_set_sub_2").Value);
                    Assert.False(Ui.Get<ToolStripButton>(app.Main, "tBtn_OTP").Visible);
                }
            });
        }

        [Fact]
        public void Write_programs_and_verifies_and_a_new_run_reads_it_back()
        {
            Ui.Run(() =>
            {
                App first = Start();
                Read(first);
                Box(first, "Iout_set").Value = 1000;
                for (int k = 1; k <= 4; k++) Box(first, "dmx_Iout_set_sub_" + k).Value = 750 + 50 * k;
                Box(first, "Vout_Min_1").Value = 30;
                Box(first, "dmx_addr").Value = 37;
                Assert.Equal("Parameters set up and verify OK", Finish(first, "tBtn_Write"));
                Assert.Equal("1000", Text(first, "lab_Iout_Read"));
                first.Main.Close();
                first.Main.Dispose();

                using (App app = Start(first.DriverDir))
                {
                    Read(app);
                    Assert.Equal(1000, Box(app, "Iout_set").Value);
                    for (int k = 1; k <= 4; k++) Assert.Equal(750 + 50 * k, Box(app, "dmx_Iout_set_sub_" + k).Value);
                    Assert.Equal(30, Box(app, "Vout_Min_1").Value);
                    Assert.Equal(37, Box(app, "dmx_addr").Value);
                }
            });
        }

        /// <summary>
        /// The reply to the channel-select write (step 6) is lost: the write ends in the failure
        /// message, without a verifying read.
        /// </summary>
        [Fact]
        public void A_lost_channel_select_reply_fails_the_write()
        {
            Ui.Run(() =>
            {
                using (App app = Start())
                {
                    Read(app);
                    app.Click("tBtn_Write");
                    Ui.WaitFor(() => Ui.Get<byte>(app.Main, "bStatus_USB_Write_In_Process") == 6);
                    uint len = 0;
                    Ui.Get<CBL>(app.Main, "CBL_PRG").ReceiveMessage(new byte[32], ref len);
                    Ui.WaitFor(() => Ui.Get<ToolStripButton>(app.Main, "tBtn_Write").Enabled);
                    Assert.Equal("Error, communcation fails, please try to read/set LED driver again", app.Status);
                }
            });
        }

        /// <summary>
        /// Before any read the form holds its own default of 2000 mA per channel, outside the
        /// driver's 700-1050 mA. The driver refuses channel B (byte 2 = 0x15): the write stops
        /// with the failure message, without a verifying read. With B and C in range, the refused
        /// D and E (their replies are not checked for a refusal) must still not pass as written.
        /// </summary>
        [Fact]
        public void Currents_the_driver_refuses_are_not_reported_as_set()
        {
            Ui.Run(() =>
            {
                using (App app = Start())
                {
                    string failure = "Error, communcation fails, please try to read/set LED driver again";
                    Assert.Equal(failure, Finish(app, "tBtn_Write"));
                    Assert.Equal(Color.Red, Ui.Get<Label>(app.Main, "label_STATUS").ForeColor);
                    Box(app, "dmx_Iout_set_sub_1").Value = 800;
                    Box(app, "dmx_Iout_set_sub_2").Value = 800;
                    Assert.Contains(Finish(app, "tBtn_Write"), new[] { "Parameters set up FAIL", failure });
                }
            });
        }
    }
}
