/*
 * Stand-in for the CPR30 NFC programmer (a USB reader) with the simulated LED driver's tag on it
 * (SimulatedTag); there is no reader on this machine. USBconnect opens the reader, Inventory finds
 * the tag, and the block calls then move 4-byte blocks: ReadBlock(n) fills rspDataRDMBLOCK with
 * blocks n to n+7, WriteBlock(n, data) writes data.Length / 4 blocks from n on. The buffer
 * accessors read rspDataRDMBLOCK, words high byte first.
 */
using System;
using NFC_FUNC;

namespace FEIG
{
    public class FEIG_CPR30
    {
        /// <summary>The 32 bytes of the last ReadBlock.</summary>
        public byte[] rspDataRDMBLOCK = new byte[32];

        private bool connected = false;
        private bool found = false;

        /// <summary>
        /// True while the reader is not connected, false when it is ready.
        /// </summary>
        public bool USBHandlecheck()
        {
            return !connected;
        }

        public void USBconnect()
        {
            connected = true;
        }

        /// <summary>
        /// True when a tag is in the field.
        /// </summary>
        public bool Inventory()
        {
            found = connected && SimulatedTag.Present();
            return found;
        }

        public bool ReadBlock(int block)
        {
            return found && SimulatedTag.Read(block, 8, rspDataRDMBLOCK);
        }

        public void WriteBlock(int block, byte[] data)
        {
            if (found)
            {
                SimulatedTag.Write(block, data.Length / 4, data);
            }
        }

        public ushort ReadWordFromBuf(byte offset)
        {
            return (ushort)((rspDataRDMBLOCK[offset] << 8) | rspDataRDMBLOCK[offset + 1]);
        }

        public byte ReadByteFromBuf(byte offset)
        {
            return rspDataRDMBLOCK[offset];
        }
    }
}
