/*
 * Helpers on the main form that toggle the toolbar, report status and convert NTC resistance
 * values, plus a timer-driven handshake that finds the programmer and reads its firmware version.
 * The tick handler is a small state machine keyed on bStatus_Connect_In_Process. It stops the
 * timer on entry and re-arms it only when another step is wanted, so leaving it stopped ends the
 * polling. Every stage reports through update_status_lab, which also sets the label color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Applies one flag to every toolbar button and to frmHome.FreezeEdit so they switch
        /// together; colors are reset to black whether enabling or disabling.
        /// </summary>
        private void change_EnableSTA_Button(bool En)
        {
            tBtn_nfc.Enabled = En;
            tBtn_wire.Enabled = En;
            tBtn_Save.Enabled = En;
            tBtn_Load.Enabled = En;
            tBtn_Write.Enabled = En;
            tBtn_Read.Enabled = En;
            tBn_OffLine_Save.Enabled = En;

            tBtn_nfc.ForeColor = Color.Black;
            tBtn_wire.ForeColor = Color.Black;
            tBtn_Save.ForeColor = Color.Black;
            tBtn_Load.ForeColor = Color.Black;
            tBtn_Write.ForeColor = Color.Black;
            tBtn_Read.ForeColor = Color.Black;
            tBn_OffLine_Save.ForeColor = Color.Black;

            frmHome.FreezeEdit(En);
        }

        private void set_ok_flag(bool b)
        {
            frmHome.ShowFlagOK(b);
        }

        private void update_write_Cycle(bool visible, string txt)
        {
            lab_TotalSetNum.Text = txt;
        }

        private bool update_status_lab(string str)
        {
            label_STATUS.Text = str;
            // Resets to black so a red error color set by the two-argument overload does not carry
            // over to later messages.
            label_STATUS.ForeColor = Color.Black;
            return true;
        }

        private void update_status_lab(string str, Color col)
        {
            label_STATUS.Text = str;
            label_STATUS.ForeColor = col;
        }

        private ushort get_ntc_res_val(ushort res)
        {
            // Maps res+10 against a fixed 2000 term onto 0..1023: res=1990 gives
            // 1024*2000/4000=512, and res=0 gives 10240/2010=5 after truncation. Even res=65535
            // keeps 1024*65545 within int range.
            int res_25 = 10 + res;
            int i = (1024 * res_25) / (res_25 + 2000);
            return ((ushort)(i));
        }

        private ushort NTC_Res_2_ADC_Volt(ushort res)
        {
            // Piecewise linear map that rises from 70 at 2200 and above to 126 below 600. Each
            // segment ends on the next one's start (1800→75, 1200→92, 1000→99, 750→114, 600→126),
            // so there are no jumps. Example: res=2000 gives 200*5/400=2, plus 70, so 72.
            int i = 0;
            if (res >= 2200)
            {
                i = 70;
            }
            else if (res >= 1800)
            {
                i = 2200 - res;
                i *= 5;
                i /= 400;
                i += 70;
            }
            else if (res >= 1200)
            {
                i = 1800 - res;
                i *= 17;
                i /= 600;
                i += 75;
            }
            else if (res >= 1000)
            {
                i = 1200 - res;
                i *= 7;
                i /= 200;
                i += 92;
            }
            else if (res >= 750)
            {
                i = 1000 - res;
                i *= 15;
                i /= 250;
                i += 99;
            }
            else if (res >= 600)
            {
                i = 750 - res;
                i *= 12;
                i /= 150;
                i += 114;
            }
            else
            {
                i = 126;
            }
            return ((ushort)i);
        }

        private void tmr_Connect_Tick(object sender, EventArgs e)
        {
            // Stopped first so a slow step cannot re-enter; each path restarts it only if polling
            // should continue.
            tmr_Connect.Stop();

            if (bStatus_Connect_In_Process == 0)
            {
                // Stage 0 only waits one 10 ms tick before the first connect attempt.
                bStatus_Connect_In_Process++;
                tmr_Connect.Interval = 10;
                tmr_Connect.Start();
            }
            else if (bStatus_Connect_In_Process == 1)
            {
                if (nfc_mode_selected)
                {
                    if (nfc_v2_selected)
                    {
                        NFC_V2.Query_PrgFwVer();
                        update_status_lab("NFC Programmer Gen2");
                        // Gen2 moves to the read stage right after sending the query and gives the
                        // reply 100 ms.
                        bStatus_Connect_In_Process++;
                        tmr_Connect.Interval = 100;
                        tmr_Connect.Start();
                    }
                    else if (nfc_v3_selected)
                    {
                        if (NFC_CPR30.USBHandlecheck())
                        {
                            // The stage stays at 1 here, so the handle check and connect repeat
                            // every 200 ms while the timer runs.
                            NFC_CPR30.USBconnect();
                            update_status_lab(str_Connect);
                            tmr_Connect.Interval = 200;
                            tmr_Connect.Start();
                        }
                        else
                        {
                            update_status_lab(str_Wait);
                            // Returning leaves the timer stopped, so waiting ends until something
                            // restarts it.
                            return;
                        }
                    }
                    else
                    {
                        if (NFC_V1.USBHandlecheck() > 0)
                        {
                            NFC_V1.USBconnect();
                            update_status_lab(str_Connect);
                            tmr_Connect.Interval = 200;
                            tmr_Connect.Start();
                        }
                        else
                        {
                            update_status_lab(str_Wait);
                            return;
                        }
                    }

                }
                else
                {
                    byte[] buf = new byte[] { 0x55, 0x06, 0x05, 0xFF, 0xFF, 0xFF, 0x03, 0xFF };

                    // The last byte is overwritten with CrcCheck.GetChecksum over the frame before
                    // it is sent.
                    buf[7] = CrcCheck.GetChecksum(buf, 1, 7);
                    if (CBL_PRG.SendMessage(buf, 8) == true)
                    {
                        update_status_lab(str_Connect_cbl);
                        bStatus_Connect_In_Process++;
                    }
                    else
                    {
                        update_status_lab(str_Err6, Color.Red);
                    }
                    // Re-armed on failure too, so a failed send is retried at stage 1 after 100
                    // ms.
                    tmr_Connect.Interval = 100;
                    tmr_Connect.Start();
                }

            }
            else
            {

                if (nfc_mode_selected)
                {
                    if (nfc_v2_selected)
                    {
                        // No NFC branch at this stage restarts the timer, so one read attempt ends
                        // polling whether or not it succeeds.
                        if (NFC_V2.Read())
                        {
                            Byte nfc_fw_a = NFC_V2.ReadBuffer[0];
                            Byte nfc_fw_b = NFC_V2.ReadBuffer[1];
                            String nfc_fw_rev = nfc_fw_a.ToString()+"."+nfc_fw_b.ToString() ;
                            update_status_lab("NFC Programmer Gen2" + nfc_fw_rev);
                            nfc_v2_found = true;
                        }
                    }
                }
                else
                {
                    byte[] buf = new byte[32];
                    UInt32 Len = 0;

                    CBL_PRG.ReceiveMessage(buf, ref Len);
                    // Dropping back to stage 1 with a 1 s interval means an empty or rejected
                    // reply triggers a fresh query.
                    bStatus_Connect_In_Process--;
                    tmr_Connect.Interval = 1000;
                    tmr_Connect.Start();

                    // A reply counts only if it has bytes, its checksum over the received length
                    // comes out 0 and byte 2 is not 0x15. Bytes 7, 8 and 9 then form the dotted
                    // version.
                    if ((Len > 0) && (CrcCheck.GetChecksum(buf, 1, Len) == 0)
                                        && (0x15 != buf[2]))
                    {
                        Byte _v_lsb = buf[7];
                        Byte _v_msb = buf[8];
                        Byte _v_dev = buf[9];
                        update_status_lab(str_Prg_Rev + _v_lsb.ToString() + "." + _v_msb.ToString() + "." + _v_dev.ToString());
                        // Stopping here cancels the retry armed above once a valid version is
                        // shown.
                        tmr_Connect.Stop();
                    }

                }

            }
        }


    }
}
