/*
 * Runs each NFC programmer mode through the main window's buttons against the simulated driver,
 * whose files sit in the App's driver folder. It checks the home page, the other pages, the status
 * line and the programmer's busy state. Ready waits for the chosen programmer before any click,
 * Read and Stop wait for a run to finish, and Busy adds the read and write in-process step bytes,
 * so zero means no run is going. Some tests edit driver.xml or tag.bin in that folder between runs
 * to change what the driver reports.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    /// <summary>
    /// Read, write, stop and the offline sync through the three NFC programmers.
    /// </summary>
    public class NfcTests
    {
        /// <summary>
        /// Status text of a finished read, waited for by Read and by the GRC test.
        /// </summary>
        const string ReadOk = "Read LED driver parameters OK";

        [Theory]
        [InlineData("bt_Gen1")]
        [InlineData("bt_Gen2")]
        [InlineData("bt_CPR30")]
        public void Read_fills_the_home_page_and_the_pages(string mode)
        {
            Ui.Run(() =>
            {
                using (App app = Ready(new App(mode)))
                {
                    Read(app);
                    FormHome home = app.Home;
                    Assert.StartsWith("TYKQ_15V_4CH_GRC_D4i", home.GetDrvModel());
                    Assert.Equal("1.2", Ui.Get<Label>(home, "lab_Fw_Revision").Text);
                    Assert.Equal("700-1050", Ui.Get<Label>(home, "TYK_Iout_Range_sub_4").Text);
                    Assert.Equal(7, app.Page<DAL>("frmDAL").Get_FadeRate());
                    Assert.Equal("0 Hours", Ui.Get<Label>(app.Page<FormCLO>("frmCLO"), "lab_CLO_TotalHours").Text);
                    Assert.True(Ui.Get<ToolStripButton>(app.Main, "tBtn_D4i").Visible);
                }
            });
        }

        [Theory]
        [InlineData("bt_Gen1")]
        [InlineData("bt_Gen2")]
        [InlineData("bt_CPR30")]
        public void Write_programs_a_changed_current_that_the_next_run_reads(string mode)
        {
            Ui.Run(() =>
            {
                // Not in a using block: App.Dispose deletes the driver folder, which the second
                // run must read back.
                App first = Ready(new App(mode));
                try
                {
                    Read(first);
                    Stop(first, "tBtn_Stop");
                    Ui.Get<NumericUpDown>(first.Home, "TYK_Iout_set_sub_1").Value = 800;
                    first.Click("tBtn_Write");
                    first.WaitStatus("Parameters set up and verify OK");
                    // The counter shows one programmed driver after the verified write.
                    Assert.Equal("1 driver(s) are set ok", Ui.Get<Label>(first.Main, "lab_TotalSetNum").Text);
                }
                finally
                {
                    // Ends this run but keeps its driver folder for the next one.
                    first.Main.Close();
                    first.Main.Dispose();
                }
                using (App next = Ready(new App(mode, first.DriverDir)))
                {
                    Read(next);
                    Assert.Equal(800, Ui.Get<NumericUpDown>(next.Home, "TYK_Iout_set_sub_1").Value);
                }
            });
        }

        /// <summary>
        /// The button that ends a run differs by mode: for CPR30 a read is ended by clicking Read
        /// again and a write by Stop, and for Gen1 and Gen2 it is the reverse.
        /// </summary>
        [Theory]
        [InlineData("bt_Gen1", "tBtn_Read", "tBtn_Stop")]
        [InlineData("bt_Gen2", "tBtn_Read", "tBtn_Stop")]
        [InlineData("bt_CPR30", "tBtn_Read", "tBtn_Read")]
        [InlineData("bt_Gen1", "tBtn_Write", "tBtn_Write")]
        [InlineData("bt_Gen2", "tBtn_Write", "tBtn_Write")]
        [InlineData("bt_CPR30", "tBtn_Write", "tBtn_Stop")]
        public void Stop_ends_a_running_read_or_write(string mode, string start, string stop)
        {
            Ui.Run(() =>
            {
                using (App app = Ready(new App(mode)))
                {
                    app.Click(start);
                    // The step bytes must add up to more than 2 before the stop. Afterwards both
                    // must be back at 0, with none of the six read or write timers left running.
                    Ui.WaitFor(() => Busy(app) > 2);
                    Stop(app, stop);
                    Ui.Pump(300);
                    Assert.Equal(0, Busy(app));
                    string[] timers = { "tmr_nfc_Read", "tmr_nfc_v2_read", "tmr_nfc_cpr30_read",
                                        "tmr_nfc_Write", "tmr_nfc_v2_write", "tmr_nfc_cpr30_write" };
                    Assert.DoesNotContain(timers, t => Ui.Get<Timer>(app.Main, t).Enabled);
                }
            });
        }

        [Fact]
        public void Offline_sync_writes_the_profile_into_the_Gen2_programmer()
        {
            Ui.Run(() =>
            {
                using (App app = Ready(new App("bt_Gen2")))
                {
                    // 1000 mA is 03E8 in hex, the value that the profile line checked below
                    // carries after 32.
                    Ui.Get<NumericUpDown>(app.Home, "Iout_set").Value = 1000;
                    Ui.Answer<OfflineCfg>(f =>
                    {
                        // Spaces around the name check that the profile's first line holds it
                        // trimmed.
                        Ui.Get<TextBox>(f, "tBox_ProfileName").Text = " Lamp A ";
                        Ui.Click(f, "bt_OK");
                    });
                    // The designer hides tBn_OffLine_Save, so its Click runs from code.
                    Ui.Call(app.Main, "tBn_OffLine_Save_Click", null, EventArgs.Empty);
                    app.WaitStatus("Sync profile OK");
                    Ui.WaitFor(() => Busy(app) == 0);
                    Assert.True(Ui.Get<Control>(app.Home, "Flag_OK").Visible);
                    string[] profile = File.ReadAllLines(Path.Combine(app.DriverDir, "profile.txt"));
                    Assert.Equal("Lamp A", profile[0]);
                    Assert.Contains(profile, l => l.StartsWith("32 03E8"));
                }
            });
        }

        /// <summary>
        /// Max CH1 at 50 is refused and nothing is written; max CH2 at 45 only warns, and the write
        /// goes ahead.
        /// </summary>
        [Theory]
        [InlineData("Vout_Max_0", 50, "Error,Please make sure max.CH1 LED voltage is higher than its min", false)]
        [InlineData("Vout_Max_1", 45, "Warning,Please make sure max.CH2 LED voltage is lower than min.CH1", true)]
        public void Write_checks_the_agriculture_voltages(string box, int value, string message, bool writes)
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    FormHome home = app.Home;
                    Ui.Get<TabControl>(home, "tabControl_Home").SelectedTab = Ui.Get<TabPage>(home, "tabPage_Agr");
                    NumericUpDown input = Ui.Get<NumericUpDown>(home, box);
                    input.Value = value;
                    app.Click("tBtn_Write");
                    // The message may land in either label or in the status line, so all three are
                    // joined and searched together.
                    string shown = Ui.Get<Label>(home, "lab_Warn").Text + Ui.Get<Label>(home, "lab_Tips").Text + "|" + app.Status;
                    Assert.Contains(message, shown);
                    Assert.Equal(writes, Busy(app) > 0);
                }
            });
        }

        [Theory]
        [InlineData("bt_Gen1", 16)]
        [InlineData("bt_CPR30", 16)]
        [InlineData("bt_Gen1", 40)]
        [InlineData("bt_Gen2", 40)]
        [InlineData("bt_CPR30", 40)]
        public void Read_rejects_a_page_whose_checksum_fails(string mode, int page)
        {
            Ui.Run(() =>
            {
                using (App app = Ready(new App(mode)))
                {
                    Read(app);
                    // The page's first byte (on page 16, ch1's max current) changes without its
                    // checksum.
                    string tag = Path.Combine(app.DriverDir, "tag.bin");
                    byte[] mem = File.ReadAllBytes(tag);
                    // The index is page times 4, so page 16 starts at byte 64 and page 40 at byte
                    // 160; flipping the lowest bit changes the value while its checksum stays the
                    // same.
                    mem[page * 4] ^= 0x01;
                    File.WriteAllBytes(tag, mem);
                    // Instead of another OK read the status falls back to searching, the range
                    // label keeps the earlier read's value and Flag_OK stays hidden.
                    app.WaitStatus("Searching LED driver");
                    Assert.Equal("700-1050", Ui.Get<Label>(app.Home, "TYK_Iout_Range_sub_1").Text);
                    Assert.False(Ui.Get<Control>(app.Home, "Flag_OK").Visible);
                }
            });
        }

        /// <summary>
        /// After a GRC driver, a driver without GRC goes on the reader: its read or write hides the
        /// DAL and D4i pages, so their blocks are neither read from it nor written into it.
        /// </summary>
        [Theory]
        [InlineData("bt_Gen1", "tBtn_Read")]
        [InlineData("bt_Gen2", "tBtn_Read")]
        [InlineData("bt_CPR30", "tBtn_Read")]
        [InlineData("bt_Gen1", "tBtn_Write")]
        [InlineData("bt_Gen2", "tBtn_Write")]
        [InlineData("bt_CPR30", "tBtn_Write")]
        public void A_driver_without_GRC_hides_the_DAL_and_D4i_pages(string mode, string button)
        {
            Ui.Run(() =>
            {
                using (App app = Ready(new App(mode)))
                {
                    Read(app);
                    Stop(app, "tBtn_Stop");
                    string xml = Path.Combine(app.DriverDir, "driver.xml");
                    // Dropping _GRC_D4i from the model name in driver.xml makes the driver report
                    // a model without GRC.
                    File.WriteAllText(xml, File.ReadAllText(xml).Replace("_GRC_D4i", ""));
                    File.Delete(Path.Combine(app.DriverDir, "tag.bin"));
                    Ui.Get<NumericUpDown>(app.Home, "TYK_Iout_set_sub_1").Value = 800;
                    app.Click(button);
                    // The model shown on the home page changes first, and then the run ends with
                    // its usual OK status.
                    Ui.WaitFor(() => !app.Home.GetDrvModel().Contains("GRC"));
                    app.WaitStatus(button == "tBtn_Read" ? ReadOk : "Parameters set up and verify OK");
                    Assert.False(Ui.Get<ToolStripButton>(app.Main, "tBtn_DAL").Visible);
                    Assert.False(Ui.Get<ToolStripButton>(app.Main, "tBtn_D4i").Visible);
                }
            });
        }

        /// <summary>
        /// Waits until the programmer the mode chose is ready, as the user waits for the status.
        /// </summary>
        static App Ready(App app)
        {
            // Either the status mentions ready or nfc_v2_found is set, and either condition ends
            // the wait.
            Ui.WaitFor(() => app.Status.Contains("ready") || Ui.Get<bool>(app.Main, "nfc_v2_found"));
            return app;
        }

        static void Read(App app)
        {
            app.Click("tBtn_Read");
            app.WaitStatus(ReadOk);
        }

        static void Stop(App app, string button)
        {
            app.Click(button);
            // A stop is complete when neither step byte is set and the Read button is enabled
            // again.
            Ui.WaitFor(() => Busy(app) == 0 && Ui.Get<ToolStripButton>(app.Main, "tBtn_Read").Enabled);
        }

        static int Busy(App app)
        {
            // The two step bytes summed, which is zero only when neither a read nor a write is in
            // process.
            return Ui.Get<byte>(app.Main, "bStatus_NFC_Read_In_Process") + Ui.Get<byte>(app.Main, "bStatus_NFC_Write_In_Process");
        }
    }
}
