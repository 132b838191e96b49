/*
 * Stand-in for the Gen2 NFC programmer (on a serial port) with the simulated LED driver's tag on it
 * (SimulatedTag); there is no programmer on this machine. InitComm opens it on any port name.
 * Query_PrgFwVer and Read_NFC_blocks are requests; the programmer keeps only the answer to the
 * latest one, and Read collects it into ReadBuffer from index 0 (firmware major and minor, or 4
 * bytes per block). Write_NFC_blocks writes at once and leaves no answer. The offline_* calls build
 * a profile in the programmer (a name and 4-byte blocks); offline_save keeps it in profile.txt
 * beside tag.bin: the name on the first line, then one line per block, "block hex-bytes".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace NFC_FUNC
{
    public class NFC_V2
    {
        /// <summary>Firmware version the programmer reports.</summary>
        private static readonly byte[] PrgFwVer = { 1, 0 };

        public byte[] ReadBuffer = new byte[32];

        private bool open = false;
        private byte[] reply = null;
        private string profileName = null;
        private SortedDictionary<int, byte[]> profile = new SortedDictionary<int, byte[]>();

        /// <summary>
        /// Opens the programmer on port; null or empty leaves it closed.
        /// </summary>
        public void InitComm(string port)
        {
            open = !string.IsNullOrEmpty(port);
            reply = null;
        }

        public bool IsOpen()
        {
            return open;
        }

        public void Query_PrgFwVer()
        {
            reply = open ? (byte[])PrgFwVer.Clone() : null;
        }

        /// <summary>
        /// Takes the answer to the latest request into ReadBuffer; false when there is none.
        /// </summary>
        public bool Read()
        {
            if (!open || reply == null)
            {
                return false;
            }
            Array.Copy(reply, ReadBuffer, reply.Length);
            reply = null;
            return true;
        }

        /// <summary>
        /// Asks for count blocks from startBlock on; no answer comes when no tag is there.
        /// </summary>
        public void Read_NFC_blocks(byte startBlock, byte count)
        {
            reply = null;
            byte[] data = new byte[count * 4];
            if (open && SimulatedTag.Read(startBlock, count, data))
            {
                reply = data;
            }
        }

        public void Write_NFC_blocks(byte startBlock, byte count, byte[] data)
        {
            reply = null;
            if (open)
            {
                SimulatedTag.Write(startBlock, count, data);
            }
        }

        /// <summary>
        /// Starts a new, empty offline profile.
        /// </summary>
        public void offline_reset()
        {
            if (open)
            {
                profileName = null;
                profile.Clear();
            }
        }

        public void offline_write_name(string name)
        {
            if (open)
            {
                profileName = name;
            }
        }

        /// <summary>
        /// Puts data[0..3] into the profile as the given block.
        /// </summary>
        public void offline_write_singal_block(byte block, byte[] data)
        {
            if (open)
            {
                byte[] b = new byte[4];
                Array.Copy(data, b, 4);
                profile[block] = b;
            }
        }

        /// <summary>
        /// Keeps the profile in profile.txt, replacing the one saved before.
        /// </summary>
        public void offline_save()
        {
            if (!open)
            {
                return;
            }
            StringBuilder text = new StringBuilder();
            text.Append(profileName).Append('\n');
            foreach (KeyValuePair<int, byte[]> b in profile)
            {
                text.Append(b.Key).Append(' ').Append(BitConverter.ToString(b.Value).Replace("-", "")).Append('\n');
            }
            File.WriteAllText(DriverSettings.FilePath("profile.txt"), text.ToString());
        }

        /// <summary>
        /// Readies the programmer for the next driver: drops any answer and the profile being
        /// built. The port stays open.
        /// </summary>
        public void reset()
        {
            reply = null;
            profileName = null;
            profile.Clear();
        }
    }
}
