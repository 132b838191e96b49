/*
 * Stand-in for the cable programmer and the LED driver behind it; there is no cable on this
 * machine. SendMessage takes one request frame (55, length - 2, op 05 read / 50 write, FF FF FF,
 * register, payload, checksum), answers it at once from the simulated driver's registers and
 * keeps the reply in a single slot: the next ReceiveMessage collects it, a new send discards it.
 * Replies have the same layout, with byte 2 = 06 for accepted and 15 for refused, and words are
 * little-endian. The programmer itself answers register 03 (its version). The driver's factory
 * data comes from driver.xml through DriverSettings; while that cannot be read no driver answers.
 * Registers EC and ED act on the bank last written to F7 (00-04 channels, AC type word, AD DMX
 * address); a current written to ED outside the bank's range from EC is refused. The currents,
 * minimum voltages and DMX address written to ED are kept in cable.bin when the driver is told to
 * save its changes (E1), and read back from it in later runs.
 */
using System;
using System.IO;
using System.Text;
using CheckSum;
using NFC_FUNC;

namespace WindowsFormsApplication_AirSet
{
    public class CBL
    {
        private const byte ACK = 0x06;
        private const byte NAK = 0x15;
        private const byte BANK_TYPE = 0xAC;
        private const byte BANK_DMX = 0xAD;

        /// <summary>Firmware version the programmer reports for register 03.</summary>
        private static readonly byte[] PrgVersion = { 1, 0, 3 };

        private CRC crc = new CRC();
        private bool closed = false;
        private byte[] reply = null;

        /// <summary>Factory data of the driver; null while no driver answers.</summary>
        private DriverSettings drv = null;
        private byte bank = 0;
        /// <summary>Set by E0 55 AA; ED writes are refused without it.</summary>
        private bool service = false;
        /// <summary>Current in mA and minimum voltage in 0.1 V of banks 0 to 4.</summary>
        private ushort[] iset = new ushort[5];
        private ushort[] voMin = new ushort[5];
        private ushort dmxAddr = 1;

        /// <summary>
        /// Sends len bytes of buf and prepares the answer. Returns false only after Close, when
        /// there is no programmer to send to.
        /// </summary>
        public bool SendMessage(byte[] buf, uint len)
        {
            reply = null;
            if (closed)
            {
                return false;
            }
            if (len < 8 || len > buf.Length)
            {
                // Too short to be a frame: nothing answers.
                return true;
            }
            byte op = buf[2];
            byte reg = buf[6];
            int n = (int)len - 8;
            if (buf[0] != 0x55 || buf[1] + 2 != len || crc.GetChecksum(buf, 1, len) != 0)
            {
                reply = Frame(NAK, reg, null);
            }
            else if (reg == 0x03 && op == 0x05 && n == 0)
            {
                reply = Frame(ACK, reg, PrgVersion);
            }
            else if (DriverPresent())
            {
                byte[] data = null;
                bool ok = false;
                if (op == 0x05 && n == 0)
                {
                    data = Read(reg);
                    ok = data != null;
                }
                else if (op == 0x50)
                {
                    ok = Write(reg, buf, n);
                }
                reply = Frame(ok ? ACK : NAK, reg, data);
            }
            return true;
        }

        /// <summary>
        /// Copies the waiting reply into buf and sets len to its length, or to 0 when none waits.
        /// </summary>
        public bool ReceiveMessage(byte[] buf, ref uint len)
        {
            len = 0;
            if (reply == null)
            {
                return false;
            }
            int count = Math.Min(reply.Length, buf.Length);
            Array.Copy(reply, buf, count);
            len = (uint)count;
            reply = null;
            return true;
        }

        public void Close()
        {
            closed = true;
            reply = null;
        }

        /// <summary>
        /// Data of a read register, or null when the register cannot be read in the current bank.
        /// </summary>
        private byte[] Read(byte reg)
        {
            if (reg == 0xE3)
            {
                return new byte[] { drv.FwMajor, drv.FwMinor };
            }
            if (reg == 0xE9)
            {
                // A 20-character field, or 23 for a longer model, padded with FF.
                byte[] text = Encoding.ASCII.GetBytes(drv.Model);
                byte[] data = new byte[text.Length <= 20 ? 20 : 23];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = i < text.Length ? text[i] : (byte)0xFF;
                }
                return data;
            }
            if (reg == 0xEC && bank <= 4)
            {
                // Bank 0 is the main channel and uses channel 1's range, banks 1 to 4 channels 1
                // to 4; only bank 0 adds the power limit.
                int r = bank == 0 ? 0 : bank - 1;
                if (bank == 0)
                {
                    return Words(drv.IoutMin[r], drv.IoutMax[r], drv.PwrMax);
                }
                return Words(drv.IoutMin[r], drv.IoutMax[r]);
            }
            if (reg == 0xED)
            {
                if (bank <= 4)
                {
                    return Words(iset[bank], voMin[bank]);
                }
                if (bank == BANK_TYPE)
                {
                    return Words(drv.TypeWord);
                }
                if (bank == BANK_DMX)
                {
                    return Words(dmxAddr);
                }
            }
            return null;
        }

        /// <summary>
        /// Carries out a write of n payload bytes at buf[7]; false refuses it.
        /// </summary>
        private bool Write(byte reg, byte[] buf, int n)
        {
            if (reg == 0xF7 && n == 1)
            {
                byte b = buf[7];
                if (b > 4 && b != BANK_TYPE && b != BANK_DMX)
                {
                    return false;
                }
                bank = b;
                return true;
            }
            bool key = n == 2 && buf[7] == 0x55 && buf[8] == 0xAA;
            if (reg == 0xE0 && key)
            {
                service = true;
                return true;
            }
            if (reg == 0xE1 && key)
            {
                service = false;
                return Save();
            }
            if (reg == 0xED && service)
            {
                ushort w1 = (ushort)(buf[7] + (buf[8] << 8));
                if (bank <= 4 && (n == 2 || n == 4))
                {
                    // A current outside the bank's own range (as EC reports it) is refused.
                    int r = bank == 0 ? 0 : bank - 1;
                    if (w1 < drv.IoutMin[r] || w1 > drv.IoutMax[r]) return false;
                    iset[bank] = w1;
                    if (n == 4)
                    {
                        voMin[bank] = (ushort)(buf[9] + (buf[10] << 8));
                    }
                    return true;
                }
                if (bank == BANK_DMX && n == 2)
                {
                    dmxAddr = w1;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads the driver when it is not loaded yet: factory data from driver.xml, then the
        /// memory from cable.bin, or starting values (lowest current of the range, the form's
        /// usual minimum voltages, address 1) when there is no such file.
        /// </summary>
        private bool DriverPresent()
        {
            if (drv != null)
            {
                return true;
            }
            try
            {
                DriverSettings s = DriverSettings.Load();
                for (int k = 0; k < 5; k++)
                {
                    iset[k] = s.IoutMin[k == 0 ? 0 : k - 1];
                    voMin[k] = (ushort)(k == 0 ? 520 : 220);
                }
                dmxAddr = 1;
                string path = DriverSettings.FilePath("cable.bin");
                if (File.Exists(path))
                {
                    byte[] m = File.ReadAllBytes(path);
                    if (m.Length == 22)
                    {
                        for (int k = 0; k < 5; k++)
                        {
                            iset[k] = BitConverter.ToUInt16(m, 2 * k);
                            voMin[k] = BitConverter.ToUInt16(m, 10 + 2 * k);
                        }
                        dmxAddr = BitConverter.ToUInt16(m, 20);
                    }
                }
                drv = s;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the memory to cable.bin: currents of banks 0-4, minimum voltages of banks 0-4 and
        /// the DMX address, little-endian words. A failed write refuses the save.
        /// </summary>
        private bool Save()
        {
            ushort[] all = new ushort[11];
            iset.CopyTo(all, 0);
            voMin.CopyTo(all, 5);
            all[10] = dmxAddr;
            try
            {
                File.WriteAllBytes(DriverSettings.FilePath("cable.bin"), Words(all));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reply frame: 55, length - 2, status, FF FF FF, register, data, checksum.
        /// </summary>
        private byte[] Frame(byte status, byte reg, byte[] data)
        {
            int n = data == null ? 0 : data.Length;
            byte[] f = new byte[8 + n];
            f[0] = 0x55;
            f[1] = (byte)(6 + n);
            f[2] = status;
            f[3] = 0xFF;
            f[4] = 0xFF;
            f[5] = 0xFF;
            f[6] = reg;
            if (n > 0)
            {
                data.CopyTo(f, 7);
            }
            f[7 + n] = crc.GetChecksum(f, 1, (uint)(7 + n));
            return f;
        }

        private static byte[] Words(params ushort[] w)
        {
            byte[] b = new byte[2 * w.Length];
            for (int i = 0; i < w.Length; i++)
            {
                b[2 * i] = (byte)w[i];
                b[2 * i + 1] = (byte)(w[i] >> 8);
            }
            return b;
        }
    }
}
