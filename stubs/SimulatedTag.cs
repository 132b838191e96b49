/*
 * Stand-in support: the NFC tag memory of the simulated LED driver that the three NFC programmer
 * stand-ins (NFC.cs, NFC_V2.cs, FEIG_CPR30.cs) read and write. The memory is 128 blocks of 4 bytes,
 * block b at byte 4·b, kept in tag.bin beside driver.xml (see DriverSettings). Every access reads
 * the file and every write goes straight back to it, so all three programmers and later runs see
 * the same driver. When tag.bin does not exist, a fresh tag is laid out from driver.xml: the
 * factory pages (model text, current limits, firmware block) and plain defaults for the settings
 * pages, each checked page with its checksum in byte 31. While neither file can be read there is
 * no driver on the reader.
 */
using System;
using System.IO;
using System.Text;
using CheckSum;

namespace NFC_FUNC
{
    public static class SimulatedTag
    {
        public const int BlockCount = 128;

        private static CRC crc = new CRC();

        private static string TagFile
        {
            get { return DriverSettings.FilePath("tag.bin"); }
        }

        /// <summary>
        /// True when a driver answers on the reader.
        /// </summary>
        public static bool Present()
        {
            return Load() != null;
        }

        /// <summary>
        /// Copies count blocks from block on into dest[0 .. 4·count-1]. False when no driver answers
        /// or the blocks run past the end of the memory.
        /// </summary>
        public static bool Read(int block, int count, byte[] dest)
        {
            byte[] mem = Load();
            if (mem == null || block < 0 || (block + count) * 4 > mem.Length)
            {
                return false;
            }
            Array.Copy(mem, block * 4, dest, 0, count * 4);
            return true;
        }

        /// <summary>
        /// Stores data[0 .. 4·count-1] in count blocks from block on. Ignored when no driver answers
        /// or the blocks run past the end of the memory.
        /// </summary>
        public static void Write(int block, int count, byte[] data)
        {
            byte[] mem = Load();
            if (mem == null || block < 0 || (block + count) * 4 > mem.Length)
            {
                return;
            }
            Array.Copy(data, 0, mem, block * 4, count * 4);
            File.WriteAllBytes(TagFile, mem);
        }

        /// <summary>
        /// The memory from tag.bin, or a fresh tag saved there first; null when neither works.
        /// </summary>
        private static byte[] Load()
        {
            try
            {
                if (File.Exists(TagFile))
                {
                    return File.ReadAllBytes(TagFile);
                }
                byte[] mem = Fresh(DriverSettings.Load());
                File.WriteAllBytes(TagFile, mem);
                return mem;
            }
            catch
            {
                return null;
            }
        }

        private static byte[] Fresh(DriverSettings drv)
        {
            byte[] mem = new byte[BlockCount * 4];
            for (int i = 0; i < mem.Length; i++)
            {
                mem[i] = 0xFF;
            }

            // Page 0: model text, NUL-padded to 31 bytes.
            byte[] model = Encoding.ASCII.GetBytes(drv.Model);
            for (int i = 0; i < 31; i++)
            {
                mem[i] = (i < model.Length) ? model[i] : (byte)0;
            }
            Seal(mem, 0);

            // Page 16: max and min current of channels 1 to 4 at 0/2, 4/6, 12/14, 16/18.
            int[] limitAt = { 0, 4, 12, 16 };
            for (int ch = 0; ch < 4; ch++)
            {
                Word(mem, 16 * 4 + limitAt[ch], drv.IoutMax[ch]);
                Word(mem, 16 * 4 + limitAt[ch] + 2, drv.IoutMin[ch]);
            }
            Seal(mem, 16);

            // Page 32: every channel set to its maximum, DMX address 1, minimum level 1, sync off,
            // linear curve, fail mode off, fail levels 255, fail time 12.
            int p = 32 * 4;
            int[] setAt = { 0, 6, 8, 10 };
            for (int ch = 0; ch < 4; ch++)
            {
                Word(mem, p + setAt[ch], drv.IoutMax[ch]);
            }
            Word(mem, p + 4, 1);
            mem[p + 12] = 1;
            mem[p + 13] = 0;
            mem[p + 14] = 0;
            mem[p + 15] = 0;
            Word(mem, p + 24, 12);
            Seal(mem, 32);

            // Pages 40, 48, 56: OTP off (NTC byte 0xFF) and CLO off (byte 30 not 0xE0).
            Seal(mem, 40);
            Seal(mem, 48);
            Seal(mem, 56);

            // Page 72, DALI: no short address, logarithmic curve, power-on and failure level 254,
            // levels 1 to 254, fade rate 7, fade time 0, EOF 0.
            p = 72 * 4;
            byte[] dali = { 0xFF, 0, 254, 254, 1, 254, 7, 0, 0, 0, 0, 0 };
            Array.Copy(dali, 0, mem, p, dali.Length);
            mem[p + 28] = 0;
            mem[p + 30] = 0x55;
            Seal(mem, 72);

            // Pages 88, 104, 112, 120, D4i: all fields zero (empty texts).
            int[] d4i = { 88, 104, 112, 120 };
            foreach (int b in d4i)
            {
                for (int i = 0; i < 30; i++)
                {
                    mem[b * 4 + i] = 0;
                }
                mem[b * 4 + 30] = 0x55;
                Seal(mem, b);
            }

            // Block 96: firmware and hardware revision. Block 97: 0 hours. Block 98: an hours
            // record of 0 with power-on time 0. Block 99 stays FF FF FF FF.
            p = 96 * 4;
            mem[p] = drv.FwMajor;
            mem[p + 1] = drv.FwMinor;
            mem[p + 2] = drv.HwRev;
            mem[p + 4] = 0;
            mem[p + 5] = 0;
            mem[p + 8] = 0;
            mem[p + 9] = 0;
            mem[p + 10] = 0;
            mem[p + 11] = 0;
            return mem;
        }

        private static void Word(byte[] mem, int at, ushort value)
        {
            mem[at] = (byte)(value >> 8);
            mem[at + 1] = (byte)value;
        }

        /// <summary>
        /// Puts the checksum of the page's bytes 0-30 into its byte 31.
        /// </summary>
        private static void Seal(byte[] mem, int block)
        {
            int at = block * 4;
            mem[at + 31] = crc.GetChecksum(mem, (uint)at, (uint)(at + 31));
        }
    }
}
