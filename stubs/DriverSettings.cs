/*
 * Stand-in support: the factory data of the simulated LED driver that the NFC and cable programmer
 * stand-ins (NFC.cs, NFC_V2.cs, FEIG_CPR30.cs, CBL.cs) answer for. There is no real driver on this
 * machine. The data comes from driver.xml; the simulated driver's memory is kept in files in the
 * same folder, so what a write leaves there is what the next read, also in a later run, sees.
 * The folder is the one named by the environment variable SIM_DRIVER_DIR, else the program's own.
 */
using System;
using System.IO;
using System.Xml;

namespace NFC_FUNC
{
    public class DriverSettings
    {
        public string Model;
        public byte FwMajor;
        public byte FwMinor;
        public byte HwRev;
        /// <summary>Current range of channels 1 to 4, in mA.</summary>
        public ushort[] IoutMax = new ushort[4];
        public ushort[] IoutMin = new ushort[4];
        /// <summary>Power limit, in W.</summary>
        public ushort PwrMax;
        /// <summary>Driver type word the cable programmer reports (0xFFFF: multi-channel).</summary>
        public ushort TypeWord;

        /// <summary>
        /// The folder that holds driver.xml and the simulated driver's memory files.
        /// </summary>
        public static string Folder
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("SIM_DRIVER_DIR");
                return string.IsNullOrEmpty(dir) ? AppDomain.CurrentDomain.BaseDirectory : dir;
            }
        }

        /// <summary>
        /// Path of a memory file of the simulated driver, such as "tag.bin".
        /// </summary>
        public static string FilePath(string name)
        {
            return Path.Combine(Folder, name);
        }

        public static DriverSettings Load()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(FilePath("driver.xml"));
            DriverSettings s = new DriverSettings();
            s.Model = Text(doc, "model");
            s.FwMajor = (byte)Number(doc, "fw_major");
            s.FwMinor = (byte)Number(doc, "fw_minor");
            s.HwRev = (byte)Number(doc, "hw_rev");
            for (int i = 0; i < 4; i++)
            {
                s.IoutMax[i] = (ushort)Number(doc, "iout_max_" + (i + 1));
                s.IoutMin[i] = (ushort)Number(doc, "iout_min_" + (i + 1));
            }
            s.PwrMax = (ushort)Number(doc, "pwr_max");
            s.TypeWord = (ushort)Number(doc, "type_word");
            return s;
        }

        private static string Text(XmlDocument doc, string tag)
        {
            XmlNode node = doc.GetElementsByTagName(tag)[0];
            return node == null ? "" : node.InnerText.Trim();
        }

        /// <summary>
        /// A decimal number, or a hexadecimal one written with 0x.
        /// </summary>
        private static int Number(XmlDocument doc, string tag)
        {
            string t = Text(doc, tag);
            if (t == "") return 0;
            return t.StartsWith("0x") ? Convert.ToInt32(t.Substring(2), 16) : Convert.ToInt32(t);
        }
    }
}
