/*
 * Test helper: starts the program as Program.Main does (FrmMain, shown, its Load handler run),
 * answers the programmer-mode dialog, and gives the simulated LED driver a fresh folder of its own.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet.Tests
{
    sealed class App : IDisposable
    {
        public static readonly string ExeDir = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Config.xml as FrmMain names it (the test host's base directory has no trailing slash).
        /// </summary>
        public static readonly string Config = ExeDir + "Config.xml";
        public readonly string DriverDir;
        public readonly FrmMain Main;

        /// <summary>
        /// modeButton is the FormHelp2 button to press: bt_Gen1, bt_Gen2, bt_CPR30 or bt_Cable.
        /// </summary>
        public App(string modeButton = "bt_Gen1", string driverDir = null)
        {
            Directory.SetCurrentDirectory(ExeDir);
            DriverDir = driverDir ?? NewDriverDir();
            Environment.SetEnvironmentVariable("SIM_DRIVER_DIR", DriverDir);
            AnswerMode(modeButton);
            Main = new FrmMain();
            Main.Show();
        }

        public static string NewDriverDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "airset-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(ExeDir, "driver.xml"), Path.Combine(dir, "driver.xml"));
            return dir;
        }

        public static void AnswerMode(string modeButton)
        {
            Ui.Answer<FormHelp2>(f => Ui.Click(f, modeButton));
            if (modeButton == "bt_Gen2")
            {
                Ui.Answer<PrgNfcV2cfg>(f =>
                {
                    Ui.Get<ComboBox>(f, "cBox_COMM").Text = "/dev/ttyUSB0";
                    Ui.Click(f, "bt_OK");
                });
            }
        }

        public FormHome Home { get { return Ui.Get<FormHome>(Main, "frmHome"); } }

        public T Page<T>(string field) { return Ui.Get<T>(Main, field); }

        public string Status { get { return Ui.Get<Label>(Main, "label_STATUS").Text; } }

        public void Click(string button) { Ui.Click(Main, button); }

        /// <summary>
        /// Pumps the program until the status line reads text.
        /// </summary>
        public void WaitStatus(string text, int ms = 60000)
        {
            Ui.WaitFor(() => Status.Contains(text), ms);
        }

        public void Dispose()
        {
            Main.Close();
            Main.Dispose();
            Environment.SetEnvironmentVariable("SIM_DRIVER_DIR", null);
            try { Directory.Delete(DriverDir, true); } catch { }
        }
    }
}
