/*
 * Round-trips settings through the program's Save and Load buttons. After a read and a stop, known
 * values go into the home, DAL, D4i and OTP pages, and a save writes them to a temporary XML file.
 * Other values then overwrite them, and a load must bring the first ones back. AnswerFile arms a
 * timer before each button click, because the dialog that the click opens holds the call until it
 * closes.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_AirSet.Tests
{
    public class FileTests
    {
        /// <summary>
        /// Picks path in the file dialog that the program opens next, as a user types it and presses
        /// Open or Save (Mono's dialog form).
        /// </summary>
        static void AnswerFile(object main, string dialog, string path)
        {
            // Reaches into the dialog's private fields by name: form is the window it shows, and
            // fileNameComboBox and openSaveButton are the controls the answer goes through.
            FileDialog d = Ui.Get<FileDialog>(main, dialog);
            const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Instance;
            // Polls every 50 ms; ticks still arrive while the modal dialog runs its own message
            // loop, so the answer is given from inside the click that opened it.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = (Form)typeof(FileDialog).GetField("form", Any).GetValue(d);
                if (form == null || !form.Visible) return;
                // Stopped before typing so that the answer is given once; until the form exists
                // and shows, each tick just returns.
                timer.Stop();
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(d)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(d)).PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void Save_then_Load_brings_back_home_DALI_D4i_and_OTP_settings()
        {
            Ui.Run(() =>
            {
                string file = Path.Combine(Path.GetTempPath(), "airset-" + Guid.NewGuid().ToString("N") + ".xml");
                using (App app = new App())
                {
                    app.Click("tBtn_Read");
                    app.WaitStatus("Read LED driver parameters OK");
                    app.Click("tBtn_Stop");
                    Ui.WaitFor(() => Ui.Get<ToolStripButton>(app.Main, "tBtn_Save").Enabled);
                    FormHome home = app.Home;
                    DAL dal = app.Page<DAL>("frmDAL");
                    D4i d4i = app.Page<D4i>("frmD4i");
                    FormOTP otp = app.Page<FormOTP>("frmOTP");
                    home.ResetSubIoutSet(2, 1, 800);
                    dal.Set_ShortAddr(12);
                    d4i.Show_GTIN(123456789);
                    otp.SetNTCena(0xE1);
                    otp.Reset_Config(900, 800, 60);

                    AnswerFile(app.Main, "saveFileDialog", file);
                    app.Click("tBtn_Save");
                    // The file is already written here, because Click returns only after the
                    // dialog has closed.
                    Assert.Contains("<dali_shortaddr>12</dali_shortaddr>", File.ReadAllText(file));

                    // Each field gets a different value, so the asserts below can pass only if
                    // Load restores the saved ones.
                    home.ResetSubIoutSet(2, 1, 1000);
                    dal.Set_ShortAddr(40);
                    d4i.Show_GTIN(5);
                    otp.SetNTCena(0xFF);
                    otp.Reset_Config(1600, 1600, 100);

                    AnswerFile(app.Main, "openFileDialog", file);
                    app.Click("tBtn_Load");
                    Assert.Equal(800, home.GetSubIoutSet(2, 1));
                    Assert.Equal(12, dal.Get_ShortAddr());
                    Assert.Equal(123456789UL, d4i.Get_GTIN());
                    Assert.Equal(0xE1, otp.GetNTCena());
                    ushort end = 0, start = 0;
                    byte level = 0;
                    otp.GetConfig(ref end, ref start, ref level);
                    Assert.Equal("900 800 60", end + " " + start + " " + level);
                }
                File.Delete(file);
            });
        }
    }
}
