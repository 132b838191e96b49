/*
 * Drives the running program through its main window to check that the language button relabels
 * the main window, FormHome and three pages, that the chosen language survives a restart through
 * the config file, and that the page buttons show one page at a time beside home. Captions gathers
 * six captions into one string, so a single assertion compares them all against Chs or Eng. Each
 * test runs its body inside Ui.Run and disposes its App before returning.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class PagesTests
    {
        /// <summary>
        /// One caption each of the main window, FormHome and the TMR, OTP and CLO pages.
        /// </summary>
        static string Captions(App app)
        {
            // Joins the six captions in a fixed order with bars between them, so the result can be
            // compared exactly with Chs or Eng.
            return string.Join("|", Ui.Get<ToolStripButton>(app.Main, "tBtn_Read").Text, Ui.Get<Label>(app.Main, "lab_status").Text,
                Ui.Get<Label>(app.Home, "lab_Model_Name").Text, Ui.Get<Label>(app.Page<Form>("frmTmr"), "lab_Tmr_Title").Text,
                Ui.Get<Label>(app.Page<Form>("frmOTP"), "lab_OTP_Title").Text, Ui.Get<Label>(app.Page<Form>("frmCLO"), "lab_CLO_Title").Text);
        }

        /// <summary>
        /// The same six captions in Chinese, in the order Captions joins them; Eng below is the
        /// English set.
        /// </summary>
        const string Chs = "读取设置|状态:|驱动型号名称:|定时调光|过热保护|恒定流明";
        const string Eng = "Read|Status:|Driver Model Name:|Time Dimming|Thermal Protection|Constant Lumen";

        [Fact]
        public void Language_button_relabels_both_ways_and_the_next_start_restores_it()
        {
            Ui.Run(() =>
            {
                try
                {
                    using (App app = new App())
                    {
                        // One press from the start moves the captions to Chs, so this first App
                        // must start in English.
                        app.Click("bt_Lang_Swt");
                        Assert.Equal(Chs, Captions(app));
                        app.Click("tBtn_Read");
                        app.WaitStatus("读取LED驱动电源参数成功");
                        app.Click("bt_Lang_Swt");     // while the read goes on polling the driver
                        Assert.Equal(Eng, Captions(app));
                        // The status that the read writes after the switch must come out in
                        // English, not in the language the read started in.
                        app.WaitStatus("Read LED driver parameters OK");
                        app.Click("bt_Lang_Swt");
                    }
                    // The third press left Chinese selected, so disposing the App must have saved
                    // CHS to the config file.
                    Assert.Contains("<lang>CHS</lang>", File.ReadAllText(App.Config));
                    using (App app = new App())
                    {
                        // A fresh App reads that file and must start with the Chinese captions and
                        // the Chinese ready status.
                        Assert.Equal(Chs, Captions(app));
                        app.WaitStatus("NFC编程器已准备就绪");
                        app.Click("bt_Lang_Swt");
                        Assert.Equal(Eng, Captions(app));
                    }
                }
                finally
                {
                    // Removes the saved file so the Chinese choice does not carry into later
                    // tests.
                    File.Delete(App.Config);
                }
            });
        }

        [Fact]
        public void Page_buttons_show_one_page_under_home_and_a_second_press_hides_it()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    app.Click("tBtn_Read");
                    app.WaitStatus("Read LED driver parameters OK");
                    // Lists the visible pages among these seven names, in this fixed order, so the
                    // expected string can be compared exactly.
                    Func<string> shown = () => string.Join(",", new[] { "frmHome", "frmTmr", "frmCLO", "frmOTP", "frmD4i", "frmDAL", "frmDMX" }
                        .Where(f => app.Page<Form>(f).Visible));
                    foreach (string page in new[] { "OTP", "DAL", "D4i" })
                    {
                        Assert.True(Ui.Get<ToolStripButton>(app.Main, "tBtn_" + page).Visible);
                        app.Click("tBtn_" + page);
                        // Each press leaves only home and the pressed page visible, so the page
                        // shown before it, such as frmOTP after tBtn_DAL, has been hidden.
                        Assert.Equal("frmHome,frm" + page, shown());
                    }
                    // Pressing the button of the page already shown hides that page again, leaving
                    // home alone.
                    app.Click("tBtn_D4i");
                    Assert.Equal("frmHome", shown());
                }
            });
        }
    }
}
