using System;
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
                Ui.Answer<FormHelp2>(f => asked = true);
                using (App app = new App())
                {
                    Assert.True(asked);
                    Panel home = Ui.Get<Panel>(app.Main, "panel_home");
                    Assert.Equal(7, home.Controls.Count);
                    Assert.True(app.Home.Visible);
                    Assert.False(app.Page<FormOTP>("frmOTP").Visible);
                    Assert.Equal("NFC Gen1", Ui.Get<ToolStripButton>(app.Main, "tBtn_nfc").Text);
                }
            });
        }

        [Fact]
        public void Close_writes_Config_xml()
        {
            Ui.Run(() =>
            {
                string config = App.Config;
                File.Delete(config);
                using (App app = new App("bt_Cable")) { }
                string text = File.ReadAllText(config);
                Assert.Contains("<lang>ENG</lang>", text);
                Assert.Contains("<mode>cable</mode>", text);
            });
        }
    }
}
