using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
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
            return string.Join("|", Ui.Get<ToolStripButton>(app.Main, "tBtn_Read").Text, Ui.Get<Label>(app.Main, "lab_status").Text,
                Ui.Get<Label>(app.Home, "lab_Model_Name").Text, Ui.Get<Label>(app.Page<Form>("frmTmr"), "lab_Tmr_Title").Text,
                Ui.Get<Label>(app.Page<Form>("frmOTP"), "lab_OTP_Title").Text, Ui.Get<Label>(app.Page<Form>("frmCLO"), "lab_CLO_Title").Text);
        }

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
                        app.Click("bt_Lang_Swt");
                        Assert.Equal(Chs, Captions(app));
                        app.Click("tBtn_Read");
                        app.WaitStatus("读取LED驱动电源参数成功");
                        app.Click("bt_Lang_Swt");     // while the read goes on polling the driver
                        Assert.Equal(Eng, Captions(app));
                        app.WaitStatus("Read LED driver parameters OK");
                        app.Click("bt_Lang_Swt");
                    }
                    Assert.Contains("<lang>CHS</lang>", File.ReadAllText(App.Config));
                    using (App app = new App())
                    {
                        Assert.Equal(Chs, Captions(app));
                        app.WaitStatus("NFC编程器已准备就绪");
                        app.Click("bt_Lang_Swt");
                        Assert.Equal(Eng, Captions(app));
                    }
                }
                finally
                {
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
                    Func<string> shown = () => string.Join(",", new[] { "frmHome", "frmTmr", "frmCLO", "frmOTP", "frmD4i", "frmDAL", "frmDMX" }
                        .Where(f => app.Page<Form>(f).Visible));
                    foreach (string page in new[] { "OTP", "DAL", "D4i" })
                    {
                        Assert.True(Ui.Get<ToolStripButton>(app.Main, "tBtn_" + page).Visible);
                        app.Click("tBtn_" + page);
                        Assert.Equal("frmHome,frm" + page, shown());
                    }
                    app.Click("tBtn_D4i");
                    Assert.Equal("frmHome", shown());
                }
            });
        }

        [Fact]
        public void Tmr_Otp_and_Clo_pages_code_what_the_reads_and_writes_carry()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    FormTmrDim tmr = app.Page<FormTmrDim>("frmTmr");
                    Assert.Equal(0xFF, tmr.GetPwrOnTime());      // new page: not set
                    tmr.SetPwrOnTime(3.5m);
                    Assert.Equal(7, tmr.GetPwrOnTime());         // half hours
                    tmr.SetPwrOnTime(127.5m);                    // an erased tag (FF) reads back as not set
                    Assert.Equal(0xFF, tmr.GetPwrOnTime());

                    FormOTP otp = app.Page<FormOTP>("frmOTP");
                    Assert.Equal(0xFF, otp.GetNTCena());
                    foreach (byte code in new byte[] { 0xE1, 0xE0, 0xFF })
                    {
                        otp.SetNTCena(code);
                        Assert.Equal(code, otp.GetNTCena());
                    }
                    otp.SetNTCena(0x12);                         // any other code below FF is type 1
                    Assert.Equal(0xE0, otp.GetNTCena());
                    otp.Reset_Config(2000, 5, 0);
                    ushort end = 0, start = 0;
                    byte level = 0;
                    otp.GetConfig(ref end, ref start, ref level);
                    Assert.Equal(new[] { 1600, 5, 1 }, new int[] { end, start, level });

                    FormCLO clo = app.Page<FormCLO>("frmCLO");
                    decimal[] lev = { 0, 0.5m, 50, 58.5m, 100, 6399.5m, 1, 2, 3, 4, 5, 6, 7, 8 };
                    ushort[] tim = { 65535, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 65, 65 };
                    clo.SetConfig(lev, tim);
                    lev[1] = tim[1] = 9;                         // the page keeps copies
                    decimal[] gotLev = new decimal[14];
                    ushort[] gotTim = new ushort[14];
                    clo.GetConfig(ref gotLev, ref gotTim);
                    Assert.Equal(new[] { 0, 0.5m, 50, 58.5m, 100, 100, 1, 2, 3, 4, 5, 6, 7, 8 }, gotLev);
                    Assert.Equal(new ushort[] { 65535, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 50, 65 }, gotTim);

                    // FormHome's CLO switch, as a read sets it, opens the page, enables its table and
                    // clears the hour-counter reset request (off on a new page: every write reads it).
                    NumericUpDown lev0 = Ui.Get<NumericUpDown>(clo, "nud_CLO_Lev_0");
                    Assert.False(clo.GetTmrResetSta());
                    app.Home.SetCLOEna(true);
                    Assert.True(clo.Visible && lev0.Enabled);
                    Ui.Get<RadToggleSwitch>(clo, "rTS_CLO_Reset").Value = true;
                    Assert.True(clo.GetTmrResetSta());
                    app.Home.SetCLOEna(false);
                    Assert.False(lev0.Enabled || clo.GetTmrResetSta());
                }
            });
        }

        [Fact]
        public void D4i_and_DAL_pages_keep_what_the_tag_holds()
        {
            Ui.Run(() =>
            {
                using (App app = new App())
                {
                    D4i d4i = app.Page<D4i>("frmD4i");
                    d4i.Show_GTIN(ulong.MaxValue);
                    d4i.Show_ID_Number(ulong.MaxValue);
                    d4i.Show_LightOutput(uint.MaxValue);
                    Assert.Equal(new ulong[] { (1UL << 48) - 1, ulong.MaxValue, (1 << 24) - 1 },
                        new ulong[] { d4i.Get_GTIN(), d4i.Get_ID_Number(), d4i.Get_LightOutput() });

                    d4i.Show_Color(null);
                    Assert.Equal("", d4i.Get_Color());
                    // The reads show 30 chars of page 112, then append page 120's 30 to Get_ID_String.
                    string id = "LUMINAIRE-0123456789-ABCDEFGHIJ-XYZ";
                    d4i.Show_ID_String(id.Substring(0, 30));
                    d4i.Show_ID_String(d4i.Get_ID_String() + id.Substring(30).PadRight(30, '\0'));
                    Assert.Equal(id, d4i.Get_ID_String());

                    DAL dal = app.Page<DAL>("frmDAL");
                    dal.Set_MinimumLevel(254);                   // the reads set min before max
                    dal.Set_MaximumLevel(1);
                    dal.Set_ShortAddr(255);
                    Assert.Equal(new byte[] { 254, 1, 255 }, new[] { dal.Get_MinimumLevel(), dal.Get_MaximumLevel(), dal.Get_ShortAddr() });
                }
            });
        }
    }
}
