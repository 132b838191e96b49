/*
 * Runs a timer-driven exchange with an LED driver through CBL_PRG, one step per tick. The step
 * number lives in bStatus_USB_Read_In_Process: odd states send one checksummed command frame, and
 * even states collect and check the reply, then advance the number and re-arm tmr_usb_Read.
 * Replies supply the firmware revision, model, current ranges, per-channel current and
 * minimum-voltage settings and an address value, all shown through frmHome. When read_by_btn is
 * true, device values are copied into the form; otherwise they are compared with the form and any
 * difference sets verify_fail. Errors go into usb_read_res without stopping the run, except for a
 * failed first send, and state 43 turns usb_read_res and verify_fail into the final status text,
 * OK flag and start button.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using CheckSum;
namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Each tick handles exactly one state. Send states schedule the next tick after 100 ms so
        /// the driver has time to answer; reply states schedule it after 5 ms. A caller must set
        /// the state to 1 and start tmr_usb_Read. With state 0, or any value above 43, no branch
        /// matches, nothing re-arms the timer and the sequence stays idle. verify_fail is only ever
        /// set to true in this method, never cleared, so it must already be false when a verify run
        /// starts or the run ends as a write failure.
        /// </summary>
        private void timer_usb_Read_Tick(object sender, System.EventArgs e)
        {
            // dwLength has two jobs: it is the byte count handed to SendMessage, and after
            // ReceiveMessage it holds the number of reply bytes, passed by ref.
            UInt32 dwLength;
            int i;
            ushort[] temp = new ushort[4];
            // These frames are locals, so they are rebuilt on every tick and their checksum slot
            // is overwritten before each send. Byte 1 drives the framing. For the 8-byte frames
            // with byte 1 = 0x06, the checksum is computed from index 1 up to index 7 and stored
            // at index 7, and dwLength = 6 + 2 = 8 sends the whole array.
            Byte[] IIC_CMD_Rd_FWREV_HL = { 0x55, 0x06, 0x05, 0xFF, 0xFF, 0xFF, 0xE3, 0xFF };
            Byte[] IIC_CMD_Rd_ModelNo_HL = { 0x55, 0x06, 0x05, 0xFF, 0xFF, 0xFF, 0xE9, 0xFF };
            // The 9-byte frames have byte 1 = 0x07. Byte 7 carries a value the state fills in, the
            // checksum is computed from index 1 up to index 8 and stored at index 8, and 9 bytes
            // are sent. The four channel frames are identical until a state writes byte 7.
            Byte[] IIC_CMD_WR_Ch1_LED_Level = { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
            Byte[] IIC_CMD_Rd_LedNoVo = { 0x55, 0x06, 0x05, 0xFF, 0xFF, 0xFF, 0xEC, 0xFF };
            Byte[] IIC_CMD_Rd_IoutSet = { 0x55, 0x06, 0x05, 0xFF, 0xFF, 0xFF, 0xED, 0xFF };
            Byte[] IIC_CMD_WR_Ch2_LED_Level = { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
            Byte[] IIC_CMD_WR_Ch3_LED_Level = { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
            Byte[] IIC_CMD_WR_Ch4_LED_Level = { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
            // Both timers are stopped before any work so that no tick fires while this one is
            // still talking to the cable. The branch taken below restarts only tmr_usb_Read, so
            // tmr_Connect stays stopped for the whole sequence.
            tmr_Connect.Stop();
            tmr_usb_Read.Stop();
            // This runs on every tick, so the write cycle stays disabled from the first step to
            // the last.
            update_write_Cycle(false, null);	//disable write cycle

            // State 1 opens a run. It is the only state whose send result decides whether the
            // sequence continues at all.
            if (bStatus_USB_Read_In_Process == 1)
            {
                // usb_read_res is cleared only here. Any error code that a later state stores
                // therefore survives untouched until state 43 reports it, and a later good reply
                // never clears an earlier failure.
                usb_read_res = 0;
                // For example, byte 1 is 0x06, so GetChecksum gets start 1 and end 7, its result
                // goes into index 7, and dwLength becomes 8.
                IIC_CMD_Rd_FWREV_HL[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_FWREV_HL, 1, (uint)(IIC_CMD_Rd_FWREV_HL[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_FWREV_HL[1] + 2);
                // SendMessage returns a bool here, and the run proceeds only when it is true.
                if (CBL_PRG.SendMessage(IIC_CMD_Rd_FWREV_HL, dwLength))
                {
                    // On a successful send the status line shows the reading text, and the reply
                    // is collected 100 ms later in state 2.
                    update_status_lab(str_Reading);
                    bStatus_USB_Read_In_Process++;
                    tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                    tmr_usb_Read.Start();
                }
                else
                {
                    // A failed first send ends the run at once. The state goes back to 0, the
                    // start button is enabled, the OK flag is cleared, and the early return leaves
                    // both timers stopped.
                    update_status_lab(str_Err6, Color.Red);
                    bStatus_USB_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
					#region OK/NG
                    set_ok_flag(false);
					#endregion
                    return;
                }

            }
            else if (bStatus_USB_Read_In_Process == 2)
            {
                // A fresh 32-byte buffer is used for each reply. Every index the later states
                // read, up to 29, lies inside it.
                byte[] temp_setting = new byte[32];

                // dwLength is zeroed before the call. If a call delivers nothing, the count stays
                // 0 and the state takes the error branch below.
                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    // A reply counts as complete only when the checksum over it comes out as 0,
                    // computed from index 1 across the dwLength bytes received (which include the
                    // sender's checksum byte).
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        // Even with a good checksum, a reply whose byte 2 is 0x15 is handled like
                        // a failed read and gets the same error code as a bad checksum.
                        if (temp_setting[2] != 0x15)
                        {
                            // Bytes 7 and 8 are shown as two decimal numbers joined by a dot. A
                            // 0xFF in the first slot is shown as 1 and in the second as 0. For
                            // example, 0xFF,0xFF gives "1.0" and 0x02,0x05 gives "2.5".
                            byte _hi = temp_setting[7];
                            byte _lo = temp_setting[8];
                            if (_hi == 0xff)
                                _hi = 1;
                            if (_lo == 0xff)
                                _lo = 0;
                            frmHome.SetFwRevision(_hi.ToString() + "." + _lo.ToString());
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 2;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 2;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 2;
                }
                // Reply states always advance, whatever the outcome. An error here only records
                // code 2, the only state that uses that code, and the run polls the next step 5 ms
                // later.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 3)
            {
                // Same framing as state 1: checksum at index 7 and an 8-byte send. From here on,
                // SendMessage's result is not checked, and every error a reply state records is
                // code 3.
                IIC_CMD_Rd_ModelNo_HL[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_ModelNo_HL, 1, (uint)(IIC_CMD_Rd_ModelNo_HL[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_ModelNo_HL[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_ModelNo_HL, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 4)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            // model_no starts as null and gains one character for each byte that
                            // is not 0xFF. If every byte in the window is 0xFF, it stays null.
                            String model_no = null;

                            // The length of the reply picks the window. Under 29 bytes, 20
                            // characters are taken from indices 7 to 26; otherwise 23 characters
                            // from indices 7 to 29. Both fit in the 32-byte buffer.
                            if (dwLength < 29)
                            {
                                for (i = 0; i < 20; i++)
                                {
                                    if (temp_setting[i + 7] != 0xff)
                                        model_no = model_no + ((char)temp_setting[i + 7]).ToString();
                                }
                            }
                            else
                            {
                                for (i = 0; i < 23; i++)
                                {
                                    if (temp_setting[i + 7] != 0xff)
                                        model_no = model_no + ((char)temp_setting[i + 7]).ToString();
                                }
                            }
                            // SetDrvModel receives the string as built, which is null when no byte
                            // was kept.
                            frmHome.SetDrvModel(model_no);
                            // The model's last character is parsed as a number. Only 2, 3 and 4
                            // pass the range check, and each is reduced by one before reaching
                            // SetSubEnaSta, so a model ending in '4' sends 3. A null model, or a
                            // last character that Convert.ToByte cannot parse such as 'A', throws;
                            // the empty catch then skips the update and the sequence continues.
                            try
                            {
                                byte ch = Convert.ToByte(model_no.Last().ToString());
                                if ((ch > 1) && ch < 5)
                                {
                                    ch -= 1;
                                    frmHome.SetSubEnaSta(ch);
                                }
                            }
                            catch { }
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                // The model step finishes like the other reply states: the state advances and the
                // next send comes 5 ms later.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 5)
            {
                // State 5 sends a 9-byte frame with 0xAC in byte 7 and the checksum at index 8.
                // Its reply in state 6 is only checked, and no data is taken from it.
                Byte[] IIC_CMD_WR_OTP_LOCK = { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
                IIC_CMD_WR_OTP_LOCK[7] = 0xAC;		//OTP Lock
                IIC_CMD_WR_OTP_LOCK[8] = CrcCheck.GetChecksum(IIC_CMD_WR_OTP_LOCK, 1, (uint)(IIC_CMD_WR_OTP_LOCK[1] + 1));
                CBL_PRG.SendMessage(IIC_CMD_WR_OTP_LOCK, (uint)(IIC_CMD_WR_OTP_LOCK[1] + 2));

                // After 100 ms the answer to this write is read in state 6.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 6)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        // Reply checking for write frames is inverted compared with data replies.
                        // A good checksum passes unless byte 2 is 0x15, and nothing else in the
                        // payload is looked at.
                        if (temp_setting[2] == 0x15)
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                // Whatever the outcome, the sequence moves on to the next request.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 7)
            {
                // State 7 sends the same request that states 13, 19, 25, 31, 37 and 41 send again.
                // Here, its reply is used only to choose mult_drv_type.
                IIC_CMD_Rd_IoutSet[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_IoutSet, 1, (uint)(IIC_CMD_Rd_IoutSet[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_IoutSet[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_IoutSet, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 8)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            // Byte 8 is the high byte and byte 7 the low byte of one word. Only
                            // 0xFFFF gives mult_drv_type 1; any other value gives 0. For example,
                            // 0x2C,0x01 forms 0x012C = 300, which gives type 0.
                            if (((temp_setting[8] << 8) + temp_setting[7]) == 0xffff)
                                mult_drv_type = 1;
                            else
                                mult_drv_type = 0;
                            // mult_drv_type is kept in a field. States 18 to 38 pass it as the
                            // first argument of the per-channel range and setting calls, so this
                            // state has to run before them.
                            frmHome.SetIdxGUI(mult_drv_type);
                            // The three buttons are hidden whenever this reply arrives intact,
                            // whichever type was chosen.
                            tBtn_OTP.Visible = false;
                            tBtn_DAL.Visible = false;
                            tBtn_D4i.Visible = false;
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                // If this reply fails, mult_drv_type keeps whatever value it already had for the
                // per-channel calls that follow.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 9)
            {
                // State 9 sends the 9-byte frame with 0 in byte 7. The reads in states 11 to 14
                // that follow are stored through the non-indexed calls and as minimum-voltage
                // entry 0.
                byte[] IIC_CMD_WR_Ch0_LED_Level = { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
                IIC_CMD_WR_Ch0_LED_Level[7] = 0;
                IIC_CMD_WR_Ch0_LED_Level[8] = CrcCheck.GetChecksum(IIC_CMD_WR_Ch0_LED_Level, 1, (uint)(IIC_CMD_WR_Ch0_LED_Level[1] + 1));
                // As with the other write frames, 9 bytes go out with the checksum at index 8.
                CBL_PRG.SendMessage(IIC_CMD_WR_Ch0_LED_Level, (uint)(IIC_CMD_WR_Ch0_LED_Level[1] + 2));

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 10)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] == 0x15)
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                // The refusal reply to this write is checked the same way as in state 6.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 11)
            {
                // State 11 sends the request that each channel step later repeats. In this first
                // use, its reply gives the main current range and the value passed to SetNotes.
                IIC_CMD_Rd_LedNoVo[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_LedNoVo, 1, (uint)(IIC_CMD_Rd_LedNoVo[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_LedNoVo[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_LedNoVo, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 12)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            // Each word is formed with the low byte first: temp[0] from bytes 7
                            // and 8, temp[1] from bytes 9 and 10. SetIoutRang receives them in the
                            // order temp[1], then temp[0].
                            temp[0] = temp_setting[8];
                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);

                            temp[1] = temp_setting[10];
                            temp[1] = (ushort)(temp[1] << 8);
                            temp[1] = (ushort)(temp[1] + temp_setting[9]);

                            // Bytes 11 and 12 are read only when byte 1 of the reply is at least
                            // 12; otherwise pwr_max is set to 999. For example, byte 11 = 0xF4 and
                            // byte 12 = 0x01 give 0x01F4 = 500.
                            if (temp_setting[1]>=12)
                            {
                                pwr_max = temp_setting[12];
                                pwr_max <<= 8;
                                pwr_max += temp_setting[11];
                            }
                            else
                                pwr_max = 999;
                            // SetNotes receives pwr_max before SetIoutRang runs, in both branches.
                            frmHome.SetNotes(pwr_max);
                            frmHome.SetIoutRang(temp[1], temp[0]);
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 13)
            {
                // State 13 sends the state-7 request again, and this time the reply supplies the
                // current setting and a minimum voltage.
                IIC_CMD_Rd_IoutSet[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_IoutSet, 1, (uint)(IIC_CMD_Rd_IoutSet[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_IoutSet[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_IoutSet, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 14)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            temp[0] = temp_setting[8];

                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);
                            // SetIoutRead gets the value read in both modes, even when the
                            // comparison below fails.
                            frmHome.SetIoutRead(temp[0]);

                            // read_by_btn picks the mode for every setting step from here on. True
                            // overwrites the form with the device value. False compares the two
                            // and only sets verify_fail on a mismatch, which lets the run continue
                            // so that all channels are still checked.
                            if (read_by_btn)
                            {
                                frmHome.ResetIoutSet(temp[0]);
                            }
                            else
                            {
                                if (frmHome.GetIoutSet() != temp[0])
                                {
                                    verify_fail = true;
                                }
                            }

                            // The second word, bytes 9 and 10, is used only when byte 1 of the
                            // reply is at least 10. Shorter replies skip the minimum-voltage step
                            // in both modes, so a missing value cannot fail a verify.
                            if (temp_setting[1] >= 10)
                            {
                                temp[0] = temp_setting[10];

                                temp[0] = (ushort)(temp[0] << 8);
                                temp[0] = (ushort)(temp[0] + temp_setting[9]);
                                if (read_by_btn)
                                {
                                    // Minimum-voltage slot 0 belongs to the block read after byte
                                    // 7 = 0 was sent in state 9.
                                    frmHome.SetVoMin(0, temp[0]);
                                }
                                else
                                {
                                    if (frmHome.GetVoMin(0) != temp[0])
                                    {
                                        verify_fail = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                // Next comes the first of four near-identical channel blocks, each made of six
                // states.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            //ch1
            else if (bStatus_USB_Read_In_Process == 15)
            {
                // State 15 sends byte 7 = 1. The reads in states 17 to 20 are stored under index 1
                // in SetSubIoutRang, ResetSubIoutSet or GetSubIoutSet, and SetVoMin or GetVoMin.
                IIC_CMD_WR_Ch1_LED_Level[7] = 1;
                IIC_CMD_WR_Ch1_LED_Level[8] = CrcCheck.GetChecksum(IIC_CMD_WR_Ch1_LED_Level, 1, (uint)(IIC_CMD_WR_Ch1_LED_Level[1] + 1));
                dwLength = (uint)(IIC_CMD_WR_Ch1_LED_Level[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_WR_Ch1_LED_Level, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 16)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        // The reply to the channel write is checked only for a refusal, like the
                        // other write replies.
                        if (temp_setting[2] == 0x15)
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 17)
            {
                // This is the same range request as state 11, but its reply now feeds the
                // per-channel range of channel 1.
                IIC_CMD_Rd_LedNoVo[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_LedNoVo, 1, (uint)(IIC_CMD_Rd_LedNoVo[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_LedNoVo[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_LedNoVo, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 18)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            temp[0] = temp_setting[8];

                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);
                            temp[1] = temp_setting[10];

                            temp[1] = (ushort)(temp[1] << 8);
                            temp[1] = (ushort)(temp[1] + temp_setting[9]);
                            // As in state 12, the second word is passed before the first.
                            frmHome.SetSubIoutRang(mult_drv_type, 1, temp[1], temp[0]);
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 19)
            {
                IIC_CMD_Rd_IoutSet[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_IoutSet, 1, (uint)(IIC_CMD_Rd_IoutSet[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_IoutSet[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_IoutSet, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 20)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            temp[0] = temp_setting[8];

                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);
                            if (read_by_btn)
                            {
                                // The same index, 1, is used for both the setting and the minimum
                                // voltage, so channel 1 uses VoMin slot 1.
                                frmHome.ResetSubIoutSet(mult_drv_type, 1, temp[0]);
                            }
                            else
                            {
                                if (frmHome.GetSubIoutSet(mult_drv_type, 1) != temp[0])
                                {
                                    verify_fail = true;
                                }
                            }

                            // The same length gate as state 14 applies: without at least 10 in
                            // byte 1, channel 1's minimum voltage is neither set nor checked.
                            if (temp_setting[1] >= 10)
                            {
                                temp[0] = temp_setting[10];

                                temp[0] = (ushort)(temp[0] << 8);
                                temp[0] = (ushort)(temp[0] + temp_setting[9]);
                                if (read_by_btn)
                                {
                                    frmHome.SetVoMin(1, temp[0]);
                                }
                                else
                                {
                                    if (frmHome.GetVoMin(1) != temp[0])
                                    {
                                        verify_fail = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            //ch2
            else if (bStatus_USB_Read_In_Process == 21)
            {
                // State 21 sends byte 7 = 2, and states 23 to 26 file their reads under index 2.
                IIC_CMD_WR_Ch2_LED_Level[7] = 2;
                IIC_CMD_WR_Ch2_LED_Level[8] = CrcCheck.GetChecksum(IIC_CMD_WR_Ch2_LED_Level, 1, (uint)(IIC_CMD_WR_Ch2_LED_Level[1] + 1));
                dwLength = (uint)(IIC_CMD_WR_Ch2_LED_Level[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_WR_Ch2_LED_Level, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 22)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] == 0x15)
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 23)
            {
                IIC_CMD_Rd_LedNoVo[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_LedNoVo, 1, (uint)(IIC_CMD_Rd_LedNoVo[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_LedNoVo[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_LedNoVo, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 24)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            temp[0] = temp_setting[8];

                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);
                            temp[1] = temp_setting[10];

                            temp[1] = (ushort)(temp[1] << 8);
                            temp[1] = (ushort)(temp[1] + temp_setting[9]);
                            // Range words for channel 2 are stored in the same swapped order as
                            // the other channels.
                            frmHome.SetSubIoutRang(mult_drv_type, 2, temp[1],temp[0]);
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 25)
            {
                IIC_CMD_Rd_IoutSet[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_IoutSet, 1, (uint)(IIC_CMD_Rd_IoutSet[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_IoutSet[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_IoutSet, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 26)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            temp[0] = temp_setting[8];

                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);
                            if (read_by_btn)
                            {
                                // In read mode, the form's channel-2 setting is replaced by the
                                // device value. In verify mode, it is compared below.
                                frmHome.ResetSubIoutSet(mult_drv_type, 2, temp[0]);
                            }
                            else
                            {
                                if (frmHome.GetSubIoutSet(mult_drv_type, 2) != temp[0])
                                {
                                    verify_fail = true;
                                }
                            }
                            // Channel 2's minimum voltage goes to slot 2 under the same rule that
                            // byte 1 must be at least 10.
                            if (temp_setting[1] >= 10)
                            {
                                temp[0] = temp_setting[10];

                                temp[0] = (ushort)(temp[0] << 8);
                                temp[0] = (ushort)(temp[0] + temp_setting[9]);
                                if (read_by_btn)
                                {
                                    frmHome.SetVoMin(2, temp[0]);
                                }
                                else
                                {
                                    if (frmHome.GetVoMin(2) != temp[0])
                                    {
                                        verify_fail = true;
                                    }
                                }
                            }

                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            //ch3
            else if (bStatus_USB_Read_In_Process == 27)
            {
                // State 27 sends byte 7 = 3, and states 29 to 32 file their reads under index 3.
                IIC_CMD_WR_Ch3_LED_Level[7] = 3;
                IIC_CMD_WR_Ch3_LED_Level[8] = CrcCheck.GetChecksum(IIC_CMD_WR_Ch3_LED_Level, 1, (uint)(IIC_CMD_WR_Ch3_LED_Level[1] + 1));
                dwLength = (uint)(IIC_CMD_WR_Ch3_LED_Level[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_WR_Ch3_LED_Level, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 28)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] == 0x15)
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 29)
            {
                IIC_CMD_Rd_LedNoVo[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_LedNoVo, 1, (uint)(IIC_CMD_Rd_LedNoVo[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_LedNoVo[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_LedNoVo, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 30)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            temp[0] = temp_setting[8];

                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);
                            temp[1] = temp_setting[10];

                            temp[1] = (ushort)(temp[1] << 8);
                            temp[1] = (ushort)(temp[1] + temp_setting[9]);
                            // The channel-3 range goes to SetSubIoutRang with index 3 and the
                            // current mult_drv_type.
                            frmHome.SetSubIoutRang(mult_drv_type, 3, temp[1], temp[0]);
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 31)
            {
                IIC_CMD_Rd_IoutSet[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_IoutSet, 1, (uint)(IIC_CMD_Rd_IoutSet[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_IoutSet[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_IoutSet, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 32)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            temp[0] = temp_setting[8];

                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);
                            if (read_by_btn)
                            {
                                // The channel-3 setting is handled like channels 1 and 2.
                                frmHome.ResetSubIoutSet(mult_drv_type, 3, temp[0]);
                            }
                            else
                            {
                                if (frmHome.GetSubIoutSet(mult_drv_type, 3) != temp[0])
                                {
                                    verify_fail = true;
                                }
                            }

                            // The channel-3 minimum voltage uses slot 3, which is the last slot
                            // this method touches.
                            if (temp_setting[1] >= 10)
                            {
                                temp[0] = temp_setting[10];

                                temp[0] = (ushort)(temp[0] << 8);
                                temp[0] = (ushort)(temp[0] + temp_setting[9]);
                                if (read_by_btn)
                                {
                                    frmHome.SetVoMin(3, temp[0]);
                                }
                                else
                                {
                                    if (frmHome.GetVoMin(3) != temp[0])
                                    {
                                        verify_fail = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            //--------------------ch4
            else if (bStatus_USB_Read_In_Process == 33)
            {
                // State 33 sends byte 7 = 4, and states 35 to 38 file their reads under index 4.
                // Unlike the other channels, state 38 reads only the current setting and leaves
                // bytes 9 and 10 unused.
                IIC_CMD_WR_Ch4_LED_Level[7] = 4;
                IIC_CMD_WR_Ch4_LED_Level[8] = CrcCheck.GetChecksum(IIC_CMD_WR_Ch4_LED_Level, 1, (uint)(IIC_CMD_WR_Ch4_LED_Level[1] + 1));
                dwLength = (uint)(IIC_CMD_WR_Ch4_LED_Level[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_WR_Ch4_LED_Level, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 34)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] == 0x15)
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 35)
            {
                IIC_CMD_Rd_LedNoVo[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_LedNoVo, 1, (uint)(IIC_CMD_Rd_LedNoVo[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_LedNoVo[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_LedNoVo, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 36)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            temp[0] = temp_setting[8];

                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);
                            temp[1] = temp_setting[10];

                            temp[1] = (ushort)(temp[1] << 8);
                            temp[1] = (ushort)(temp[1] + temp_setting[9]);
                            // The channel-4 range is stored the same way as the other channels.
                            frmHome.SetSubIoutRang(mult_drv_type, 4, temp[1], temp[0]);
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 37)
            {
                IIC_CMD_Rd_IoutSet[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_IoutSet, 1, (uint)(IIC_CMD_Rd_IoutSet[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_IoutSet[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_IoutSet, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 38)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            temp[0] = temp_setting[8];

                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);
                            if (read_by_btn)
                            {
                                // Only the current setting is taken for channel 4, in both modes.
                                frmHome.ResetSubIoutSet(mult_drv_type, 4, temp[0]);
                            }
                            else
                            {
                                if (frmHome.GetSubIoutSet(mult_drv_type, 4) != temp[0])
                                {
                                    verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 39)
            {
                // State 39 sends the 9-byte frame with 0xAD in byte 7, and state 40 checks its
                // reply only for a refusal.
                Byte[] IIC_CMD_WR_OTP_SAVE = { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
                IIC_CMD_WR_OTP_SAVE[7] = 0xAD;		//OTP SAVE EEPROM
                IIC_CMD_WR_OTP_SAVE[8] = CrcCheck.GetChecksum(IIC_CMD_WR_OTP_SAVE, 1, (uint)(IIC_CMD_WR_OTP_SAVE[1] + 1));
                CBL_PRG.SendMessage(IIC_CMD_WR_OTP_SAVE, (uint)(IIC_CMD_WR_OTP_SAVE[1] + 2));

                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 40)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        // A refusal of this write records code 3, which makes the final status a
                        // read failure even if every verify passed.
                        if (temp_setting[2] == 0x15)
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 41)
            {
                // State 41 sends the same request once more, and this time bytes 7 and 8 of the
                // reply give the address value.
                IIC_CMD_Rd_IoutSet[7] = CrcCheck.GetChecksum(IIC_CMD_Rd_IoutSet, 1, (uint)(IIC_CMD_Rd_IoutSet[1] + 1));
                dwLength = (uint)(IIC_CMD_Rd_IoutSet[1] + 2);
                CBL_PRG.SendMessage(IIC_CMD_Rd_IoutSet, dwLength);
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 42)
            {
                byte[] temp_setting = new byte[32];

                dwLength = 0;
                CBL_PRG.ReceiveMessage(temp_setting, ref dwLength);
                if (dwLength > 0)
                {
                    if (CrcCheck.GetChecksum(temp_setting, 1, dwLength) == 0)		//Rx Complete
                    {
                        if (temp_setting[2] != 0x15)
                        {
                            temp[0] = temp_setting[8];
                            temp[0] = (ushort)(temp[0] << 8);
                            temp[0] = (ushort)(temp[0] + temp_setting[7]);
                            if (read_by_btn)
                            {
                                // In read mode, a device value outside 1 to 512 is shown as 1. For
                                // example, 0 becomes 1, 600 becomes 1, and 37 stays 37.
                                if ((temp[0] < 1) || (temp[0] > 512))
                                    temp[0] = 1;
                                frmHome.SetDMXaddr(1, temp[0]);
                            }
                            else
                            {
                                // In verify mode, a mismatch counts only when the device value is
                                // in 1 to 512. With the form at 10, a device value of 0 or 600
                                // passes, while 11 fails.
                                if ((frmHome.GetDMXaddr(1) != temp[0]) && (temp[0] > 0) && (temp[0] <= 512))
                                {
                                    verify_fail = true;
                                }
                            }
                        }
                        else
                        {
                            //Rx Error
                            usb_read_res = 3;
                        }
                    }
                    else
                    {
                        //Rx Error
                        usb_read_res = 3;
                    }
                }
                else
                {
                    //Rx Error
                    usb_read_res = 3;
                }
                // The last reply leads to the reporting state 5 ms later.
                bStatus_USB_Read_In_Process++;
                tmr_usb_Read.Interval = 5;
                tmr_usb_Read.Start();
            }
            else if (bStatus_USB_Read_In_Process == 43)
            {
                // State 43 puts the state back to 0 and re-arms no timer, so the sequence stops
                // after this tick until a caller starts it again.
                bStatus_USB_Read_In_Process = 0;
                // Error codes take precedence over verify results: when usb_read_res is 1, 2 or 3,
                // only the matching red message is shown and the OK flag is not set.
                if (usb_read_res == 1)
                {
                    update_status_lab(str_Err6, Color.Red);//i2c_ack error
                }
                else if (usb_read_res == 2)
                {
                    update_status_lab(str_Err4, Color.Red);//rx_error
                }
                else if (usb_read_res == 3)
                {
                    update_status_lab(str_Err5, Color.Red);//read fail
                }
                else
                {
                    // With no error, read mode reports a successful read and sets the OK flag.
                    if (read_by_btn == true)
                    {
                        update_status_lab(str_Read_End_OK);	//read ok
						#region OK/NG
        				set_ok_flag(true);
						#endregion
                    }
                    else
                    {
                        // In verify mode, a recorded mismatch shows the write-fail text and leaves
                        // the OK flag unchanged. Only a clean compare sets it to true.
                        if (verify_fail)
                        {
                            update_status_lab(str_Write_Fail);	//write fail
                        }
                        else
                        {
                            update_status_lab(str_Write_End_OK);	//write ok
							#region OK/NG
        					set_ok_flag(true);
							#endregion
                        }
                    }
                }
                // The start button is enabled again after every outcome of the final state.
                change_EnableSTA_Button(true);
            }
        }
    }
}
