/*
 * Stand-in for the Gen1 NFC programmer (a USB reader) with the simulated LED driver's tag on it
 * (SimulatedTag); there is no reader on this machine. USBconnect opens the reader, Select finds the
 * tag, and the block calls then move 4-byte blocks: ReadBlock(n) fills g_aryAnswer with blocks n to
 * n+7, WriteBlock(n) writes 8 blocks and WriteWord(n) one. The buffer accessors read g_aryAnswer,
 * words high byte first.
 */
using System;

namespace NFC_FUNC
{
    public class NFC
    {
        /// <summary>The 32 bytes of the last ReadBlock.</summary>
        public byte[] g_aryAnswer = new byte[32];

        private bool connected = false;
        private bool selected = false;

        public void Init()
        {
            connected = false;
            selected = false;
        }

        public void Exit()
        {
            connected = false;
            selected = false;
        }

        /// <summary>
        /// Turns the RF field off; the tag must be selected again.
        /// </summary>
        public void FieldOff()
        {
            selected = false;
        }

        /// <summary>
        /// 1 while the reader is not connected, 0 when it is ready.
        /// </summary>
        public int USBHandlecheck()
        {
            return connected ? 0 : 1;
        }

        public void USBconnect()
        {
            connected = true;
        }

        /// <summary>
        /// 0 when a tag is selected, 1 when there is no reader or no tag.
        /// </summary>
        public int Select()
        {
            selected = connected && SimulatedTag.Present();
            return selected ? 0 : 1;
        }

        public bool ReadBlock(int block)
        {
            return selected && SimulatedTag.Read(block, 8, g_aryAnswer);
        }

        public void WriteBlock(int block, byte[] data)
        {
            if (selected)
            {
                SimulatedTag.Write(block, 8, data);
            }
        }

        public void WriteWord(int block, byte[] data)
        {
            if (selected)
            {
                SimulatedTag.Write(block, 1, data);
            }
        }

        public ushort ReadWordFromBuffer(byte offset)
        {
            return (ushort)((g_aryAnswer[offset] << 8) | g_aryAnswer[offset + 1]);
        }

        public byte ReadByteFromBuffer(byte offset)
        {
            return g_aryAnswer[offset];
        }
    }
}
