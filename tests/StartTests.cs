/*
 * Checks how the program starts and closes: the FormHelp2 dialog opened during start, the pages
 * hosted in panel_home, the program closing itself when a reader fails to start, the config file
 * written on close, and how each mode choice sets the NFC button text, the status and the Gen2
 * reader state.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_hosts_the_pages_and_asks_for_the_programmer()
        {
            Ui.Run(() =>
            {
                bool asked = false;
                // Registered before the App is built so its timer is already running when
                // FormHelp2 opens during start; the answer only records that the dialog appeared.
                Ui.Answer<FormHelp2>(f => asked = true);
                using (App app = new App())
                {
                    Assert.True(asked);
                    Panel home = Ui.Get<Panel>(app.Main, "panel_home");
                    Assert.Equal(7, home.Controls.Count);
                    // Only home is visible at first; the OTP page stays hidden until its button is
                    // pressed.
                    Assert.True(app.Home.Visible);
                    Assert.False(app.Page<FormOTP>("frmOTP").Visible);
                    Assert.Equal("NFC Gen1", Ui.Get<ToolStripButton>(app.Main, "tBtn_nfc").Text);
                }
            });
        }

        [Fact]
        public void A_reader_that_fails_to_start_closes_the_program()
        {
            Ui.Run(() =>
            {
                // Built directly rather than through App, so the field can be cleared before Show
                // runs the form's start-up code.
                using (FrmMain main = new FrmMain())
                {
                    // Without the Gen1 reader's driver, its Init throws.
                    Ui.Set(main, "NFC_V1", null);
                    main.Show();
                    // Pumping lets the start-up code run and fail; the form must then have
                    // disposed itself.
                    Ui.Pump(300);
                    Assert.True(main.IsDisposed);
                }
            });
        }

        [Fact]
        public void Close_writes_Config_xml()
        {
            Ui.Run(() =>
            {
                string config = App.Config;
                // Deleting first makes the assertions read only a file written by this run.
                File.Delete(config);
                // The empty block opens the program in cable mode and disposes it at once; the
                // dispose closes the program, which writes the file.
                using (App app = new App("bt_Cable")) { }
                string text = File.ReadAllText(config);
                Assert.Contains("<lang>ENG</lang>", text);
                Assert.Contains("<mode>cable</mode>", text);
            });
        }
    
        /// <summary>
        /// Each row gives a mode button, the text tBtn_nfc must then show, and the status the
        /// chosen programmer reports.
        /// </summary>
        [Theory]
        [InlineData("bt_Gen1", "NFC Gen1", "NFC programmer is ready for operation now")]
        [InlineData("bt_Gen2", "NFC Gen2", "NFC Programmer Gen21.0")]
        [InlineData("bt_CPR30", "NFC CPR30", "NFC programmer is ready for operation now")]
        [InlineData("bt_Cable", "Cable", "Cable programmer version 1.0.3")]
        public void Mode_choice_selects_the_programmer_and_the_NFC_button_asks_again(string button, string mode, string status)
        {
            Ui.Run(() =>
            {
                using (App app = new App(button))
                {
                    Assert.Equal(mode, Ui.Get<ToolStripButton>(app.Main, "tBtn_nfc").Text);
                    app.WaitStatus(status);
                    // Only the Gen2 choice leaves the NFC_V2 reader open.
                    Assert.Equal(button == "bt_Gen2", Ui.Get<NFC_FUNC.NFC_V2>(app.Main, "NFC_V2").IsOpen());

                    // Queued before the click so the mode dialog that tBtn_nfc opens is answered
                    // with cable, whatever mode the row chose.
                    App.AnswerMode("bt_Cable");
                    app.Click("tBtn_nfc");
                    Assert.Equal("Cable", Ui.Get<ToolStripButton>(app.Main, "tBtn_nfc").Text);
                }
            });
        }
    }
}
