/*
 * Configures a lighting driver over the programming cable, one step per tick of tmr_usb_Write.
 * bStatus_USB_Write_In_Process selects each step. Odd steps build a frame, put a checksum from
 * CrcCheck in its last byte and send it through CBL_PRG. Even steps read the reply 100 ms later
 * and record any failure. The sequence detects the driver type and reads current limits into
 * frmHome. It then writes channels A to E with a channel-select write before each, leaves DMX512
 * mode, sets the DMX address and saves. Step 35 turns usb_set_res into a status message, and on
 * success step 36 starts a read-back through bt_Read_Click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using Telerik.WinControls.UI;
using CheckSum;


namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// All frames share one layout: 0x55 first, byte 1 equal to the frame length minus two
        /// (0x06 for 8 bytes, 0x07 for 9, 0x08 for 10, 0x0A for 12), byte 2 set to 0x50 on setting
        /// frames and 0x05 on the two read requests, bytes 3 to 5 0xFF, byte 6 selecting the
        /// register, then payload and checksum.
        /// </summary>
        private void timer_usb_Write_Tick(object sender, EventArgs e)
        {
            // Both timers stop first and a step restarts only tmr_usb_Write. A branch that returns
            // without Start therefore ends the sequence, as steps 35 and 36 and any unhandled
            // counter value do.
            tmr_Connect.Stop();
            tmr_usb_Write.Stop();
            if (bStatus_USB_Write_In_Process == 1)
            {
                usb_set_res = 0;
                byte[] sendbuf = new byte[] { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
                // Register 0xF7 gets 0xAC here. The same frame shape carries 0x00 to 0x04 before
                // the channel writes and 0xAD at step 29.
                sendbuf[7] = 0xAC;
                // The arguments are the start index 1 and the index of the checksum byte, and the
                // result is stored at that index: 8 here, 7 for 8-byte frames, 9 and 11 for the
                // longer ones.
                sendbuf[8] = CrcCheck.GetChecksum(sendbuf, 1, 8); //Check sum
                // Only this first send is checked; if the cable refuses it, the sequence is
                // abandoned before any reply is awaited.
                if (CBL_PRG.SendMessage(sendbuf, 9))
                {
                    update_status_lab(str_Writing);
                    bStatus_USB_Write_In_Process++;
                    // Every send step advances the counter and waits 100 ms, giving the driver
                    // that long to answer before the following even step polls for the reply.
                    tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                    tmr_usb_Write.Start();
                }
                else
                {
                    update_status_lab(str_Err6, Color.Red);
                    // Failure sets the counter back to 0, re-enables the start button for a retry
                    // and clears the ok flag through set_ok_flag(false).
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                    set_ok_flag(false);
                }
            }
            else if (bStatus_USB_Write_In_Process == 2)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                // ReceiveMessage fills readbuf and sets readed to the byte count; 0 means nothing
                // had arrived when polled, which counts as a failure.
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    // A reply is good only if it is non-empty, checksums to zero and lacks 0x15 in
                    // byte 2. A bad reply sets a result code, but the sequence always goes on to
                    // the next step.
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) == 0)
                    {
                        if (readbuf[2] == 0x15)
                        {
                            usb_read_res = 3;
                        }
                    }
                    else
                        usb_read_res = 3;
                }
                else
                    usb_read_res = 3;
                bStatus_USB_Write_In_Process++;
                // A read step waits only 5 ms before the next send, since the reply has already
                // been taken.
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 3)
            {
                //读取参数
                byte[] sendbuf = new byte[] { 0x55, 0x06, 0x05, 0xFF, 0xFF, 0xFF, 0xED, 0xFF};
                sendbuf[7] = CrcCheck.GetChecksum(sendbuf, 1, 7);    //Check sum
                // Asks for register 0xED, the same register the channel frames later write; step 4
                // reads the answer from reply bytes 7 and 8.
                CBL_PRG.SendMessage(sendbuf, 8);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 4)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) == 0)
                    {
                        // Type detection and hiding the buttons happen only for a valid reply
                        // without 0x15; any failure sets usb_read_res and skips both.
                        if (readbuf[2] != 0x15)
                        {
                            // The word is little-endian. readbuf[7] = 0xFF and readbuf[8] = 0xFF
                            // give 0xFFFF and type 1; readbuf[7] = 0x34 and readbuf[8] = 0x12 give
                            // 0x1234 and type 0.
                            if (((readbuf[8] << 8) + readbuf[7]) == 0xFFFF)
                                mult_drv_type = 1;
                            else
                                mult_drv_type = 0;
                            // When this reply fails, mult_drv_type keeps whatever value it held
                            // before, and channels B to E still use that value.
                            frmHome.SetIdxGUI(mult_drv_type);
                            // The OTP, DAL and D4i toolbar buttons are hidden once a driver type
                            // has been detected.
                            tBtn_OTP.Visible = false;
                            tBtn_DAL.Visible = false;
                            tBtn_D4i.Visible = false;
                        }
                        else
                            usb_read_res = 3;
                    }
                    else
                        usb_read_res = 3;
                }
                else
                    usb_read_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 5)
            {
                byte[] sendbuf = new byte[] { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
                // 0x00 goes to the same 0xF7 register as step 1. Steps 13, 17, 21 and 25 write
                // 0x01 to 0x04 just before channels B to E, and this value comes ahead of the
                // channel A write.
                sendbuf[7] = 0x00;
                sendbuf[8] = CrcCheck.GetChecksum(sendbuf, 1, 8);    //Check sum
                CBL_PRG.SendMessage(sendbuf, 9);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 6)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) == 0)
                    {
                        if (readbuf[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                        usb_set_res = 3;
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 7)
            {
                //读取电流供电上限
                byte[] sendbuf = new byte[] { 0x55, 0x06, 0x05, 0xFF, 0xFF, 0xFF, 0xEC, 0xFF };
                sendbuf[7] = CrcCheck.GetChecksum(sendbuf, 1, 7);    //Check sum
                // Same read request as step 3, but for register 0xEC; step 8 parses three
                // little-endian words from its reply.
                CBL_PRG.SendMessage(sendbuf, 8);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 8)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) == 0)
                    {
                        if (readbuf[2] != 0x15)
                        {
                            //Get Ithrd
                            ushort htmp = (ushort)((readbuf[8] << 8) + readbuf[7]);
                            //Get Itypical
                            ushort ttmp = (ushort)((readbuf[10] << 8) + readbuf[9]);
                            //Get Rset
                            ushort ctmp = (ushort)(readbuf[1] >= 12 ? (readbuf[12] << 8) + readbuf[11] : 0x3E7);
                            // ctmp takes bytes 11 and 12 only when the length byte readbuf[1] is
                            // 12 or more, so the frame reaches that far; a shorter reply gives
                            // 0x3E7. For example, readbuf[11] = 0xF4 and readbuf[12] = 0x01 give
                            // 0x01F4.
                            pwr_max = ctmp;
                            frmHome.SetNotes(pwr_max);
                            // The typical current goes first, then the threshold: the word from
                            // bytes 9 and 10, then the one from bytes 7 and 8.
                            frmHome.SetIoutRang(ttmp, htmp);
                        }
                        else
                        {
                            // Only this step uses code 2, so a failed limit read shows str_Err4 at
                            // step 35 rather than the generic reply error.
                            usb_set_res = 2;
                        }
                    }
                    else
                    {
                        usb_set_res = 2;
                    }
                }
                else
                {
                    usb_set_res = 2;
                }
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 9)
            {
                //应用服务模式
                byte[] sendbuf = new byte[] { 0x55, 0x08, 0x50, 0xFF, 0xFF, 0xFF, 0xE0,
                0x55, 0xAA, 0xFF };
       
                // Bytes 7 and 8 carry the pair 0x55, 0xAA as payload to register 0xE0; step 33
                // sends the same pair to register 0xE1.
                sendbuf[9] = CrcCheck.GetChecksum(sendbuf, 1, 9);    //Check sum
                CBL_PRG.SendMessage(sendbuf, 10);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 10)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) == 0)
                    {
                        if (readbuf[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                        usb_set_res = 3;
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 11)
            {
                //设置通道A
                ushort temp = frmHome.GetIoutSet();

                // Channel A gets its current from GetIoutSet without the driver type, unlike
                // channels B to E. GetVoMin numbers channels from 0, so A is 0 and D is 3.
                ushort v0 = frmHome.GetVoMin(0);
                // Every channel frame writes register 0xED, and an 0xF7 write is placed before
                // each one, so the order of steps must be kept when adding or removing channels.
                byte[] sendbuf = new byte[] { 0x55, 0x0A, 0x50, 0xFF, 0xFF, 0xFF, 0xED, 0xFF, 0xFF,
                    0xFF, 0xFF, 0xFF};
                // Current and minimum voltage go little-endian into bytes 7–8 and 9–10. For
                // example, temp = 350 (0x015E) gives byte 7 = 0x5E and byte 8 = 0x01.
                sendbuf[7] = (byte)(temp);
                sendbuf[8] = (byte)(temp >> 8);
                sendbuf[9] = (byte)(v0);
                sendbuf[10] = (byte)(v0 >> 8);
                sendbuf[11] = CrcCheck.GetChecksum(sendbuf, 1, 11); //Check sum
                CBL_PRG.SendMessage(sendbuf, 12);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 12)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) == 0)
                    {
                        if (readbuf[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                        usb_set_res = 3;
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 13)
            {
                //写A/B通道切换寄存器
                byte[] sendbuf = new byte[] { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
                // 0x01 here, then 0x02 and 0x03 at steps 17 and 21, each sent right before the
                // matching channel's 0xED write.
                sendbuf[7] = 0x01;
                sendbuf[8] = CrcCheck.GetChecksum(sendbuf, 1, 8);    //Check sum
                CBL_PRG.SendMessage(sendbuf, 9);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 14)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) == 0)
                    {
                        if (readbuf[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                        usb_set_res = 3;
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 15)
            {
                //设置通道B
                ushort temp = frmHome.GetSubIoutSet(mult_drv_type, 1);

                // Channels B to E ask frmHome for their current with the detected driver type and
                // a channel index from 1 to 4.
                ushort v1 = frmHome.GetVoMin(1);
                byte[] sendbuf = new byte[] { 0x55, 0x0A, 0x50, 0xFF, 0xFF, 0xFF, 0xED, 0xFF, 0xFF,
                    0xFF, 0xFF, 0xFF};
                sendbuf[7] = (byte)(temp);
                sendbuf[8] = (byte)(temp>>8);
                sendbuf[9] = (byte)(v1);
                sendbuf[10] = (byte)(v1 >> 8);
                sendbuf[11] = CrcCheck.GetChecksum(sendbuf, 1, 11); //Check sum
                CBL_PRG.SendMessage(sendbuf, 12);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 16)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) == 0)
                    {
                        if (readbuf[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                        usb_set_res = 3;
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 17)
            {
                //写A/B通道切换寄存器
                byte[] sendbuf = new byte[] { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
                sendbuf[7] = 0x02;
                sendbuf[8] = CrcCheck.GetChecksum(sendbuf, 1, 8);    //Check sum
                CBL_PRG.SendMessage(sendbuf, 9);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 18)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    // Here a reply is checked only for presence and checksum; 0x15 in byte 2 is
                    // not treated as failure. Steps 20 and 34 still test for it.
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 19)
            {
                //设置通道C
                ushort temp = frmHome.GetSubIoutSet(mult_drv_type, 2);

                ushort v2 = frmHome.GetVoMin(2);
                byte[] sendbuf = new byte[] { 0x55, 0x0A, 0x50, 0xFF, 0xFF, 0xFF, 0xED, 0xFF, 0xFF,
                    0xFF, 0xFF, 0xFF};
                sendbuf[7] = (byte)(temp);
                sendbuf[8] = (byte)(temp >> 8);
                sendbuf[9] = (byte)(v2);
                sendbuf[10] = (byte)(v2 >> 8);
                sendbuf[11] = CrcCheck.GetChecksum(sendbuf, 1, 11); //Check sum
                CBL_PRG.SendMessage(sendbuf, 12);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 20)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) == 0)
                    {
                        if (readbuf[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                        usb_set_res = 3;
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 21)
            {
                //写A/B通道切换寄存器
                byte[] sendbuf = new byte[] { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
                sendbuf[7] = 0x03;
                sendbuf[8] = CrcCheck.GetChecksum(sendbuf, 1, 8);    //Check sum
                CBL_PRG.SendMessage(sendbuf, 9);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 22)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 23)
            {
                //设置通道D
                ushort temp = frmHome.GetSubIoutSet(mult_drv_type, 3);

                ushort v3 = frmHome.GetVoMin(3);
                byte[] sendbuf = new byte[] { 0x55, 0x0A, 0x50, 0xFF, 0xFF, 0xFF, 0xED, 0xFF, 0xFF,
                    0xFF, 0xFF, 0xFF};
                sendbuf[7] = (byte)(temp);
                sendbuf[8] = (byte)(temp >> 8);
                sendbuf[9] = (byte)(v3);
                sendbuf[10] = (byte)(v3 >> 8);
                sendbuf[11] = CrcCheck.GetChecksum(sendbuf, 1, 11); //Check sum
                CBL_PRG.SendMessage(sendbuf, 12);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 24)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 25)
            {
                //写A/B通道切换寄存器
                byte[] sendbuf = new byte[] { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
                // 0x04 is the last channel-select value and comes just before the channel E frame.
                sendbuf[7] = 0x04;
                sendbuf[8] = CrcCheck.GetChecksum(sendbuf, 1, 8);    //Check sum
                CBL_PRG.SendMessage(sendbuf, 9);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 26)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 27)
            {
                //设置通道E
                ushort temp = frmHome.GetSubIoutSet(mult_drv_type, 4);

                // Channel E's frame is two bytes shorter than the other channels' (length byte
                // 0x08). It carries only the current in bytes 7–8 and no minimum voltage.
                byte[] sendbuf = new byte[] { 0x55, 0x08, 0x50, 0xFF, 0xFF, 0xFF, 0xED, 0xFF, 0xFF, 0xFF };
                sendbuf[7] = (byte)(temp);
                sendbuf[8] = (byte)(temp >> 8);
                sendbuf[9] = CrcCheck.GetChecksum(sendbuf, 1, 9); //Check sum
                CBL_PRG.SendMessage(sendbuf, 10);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 28)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 29)
            {
                //退出dmx512应用
                byte[] sendbuf = new byte[] { 0x55, 0x07, 0x50, 0xFF, 0xFF, 0xFF, 0xF7, 0xFF, 0xFF };
                // Sent after the channel E write and before the DMX address is set at step 31.
                sendbuf[7] = 0xAD;
                sendbuf[8] = CrcCheck.GetChecksum(sendbuf, 1, 8);    //Check sum
                CBL_PRG.SendMessage(sendbuf, 9);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 30)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 31)
            {
                //设置DMX地址
                ushort DMX512addr = frmHome.GetDMXaddr(1);
                // The DMX address uses the same 10-byte shape and register 0xED as channel E.
                byte[] sendbuf = new byte[] { 0x55, 0x08, 0x50, 0xFF, 0xFF, 0xFF, 0xED, 0xFF, 0xFF, 0xFF };
                // The address is stored little-endian: 300 (0x012C) gives byte 7 = 0x2C and byte 8
                // = 0x01.
                sendbuf[7] = (byte)(DMX512addr);
                sendbuf[8] = (byte)(DMX512addr >> 8);
                sendbuf[9] = CrcCheck.GetChecksum(sendbuf, 1, 9); //Check sum
                CBL_PRG.SendMessage(sendbuf, 10);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 32)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) != 0)
                    {
                        usb_set_res = 3;
                    }
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 33)
            {
                //保存更改
                byte[] sendbuf = new byte[] { 0x55, 0x08, 0x50, 0xFF, 0xFF, 0xFF, 0xE1,
                0x55, 0xAA, 0xFF };
                // The reply to this frame, checked at step 34, is the last one before step 35
                // evaluates the result.
                sendbuf[9] = CrcCheck.GetChecksum(sendbuf, 1, 9);    //Check sum
                CBL_PRG.SendMessage(sendbuf, 10);
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = cbl_v1_set_read_dly_ms;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 34)
            {
                byte[] readbuf = new byte[32];
                uint readed = 0;
                CBL_PRG.ReceiveMessage(readbuf, ref readed);
                if (readed > 0)
                {
                    if (CrcCheck.GetChecksum(readbuf, 1, readed) == 0)
                    {
                        if (readbuf[2] == 0x15)
                        {
                            usb_set_res = 3;
                        }
                    }
                    else
                        usb_set_res = 3;
                }
                else
                    usb_set_res = 3;
                bStatus_USB_Write_In_Process++;
                tmr_usb_Write.Interval = 5;
                tmr_usb_Write.Start();
            }
            else if (bStatus_USB_Write_In_Process == 35)
            {
                // Only usb_set_res decides success here. A clean run waits 500 ms, and then step
                // 36 starts the read-back.
                if (usb_set_res == 0)
                {
                    update_status_lab(str_Wait_Reset);
                    bStatus_USB_Write_In_Process++;
                    tmr_usb_Write.Interval = 500;
                    tmr_usb_Write.Start();
                }
                else
                {
                    // The codes map 1 to str_Err6, 2 to str_Err4 and 3 to str_Err5. Any other
                    // non-zero code ends the sequence without a message.
                    if (usb_set_res == 1)
                    {
                        update_status_lab(str_Err6, Color.Red);
                    }
                    else if (usb_set_res == 2)
                    {
                        update_status_lab(str_Err4, Color.Red);
                    }
                    else if (usb_set_res == 3)
                    {
                        update_status_lab(str_Err5, Color.Red);
                    }
                    // This path never calls Start, and both timers were stopped at the top, so the
                    // sequence ends here.
                    bStatus_USB_Write_In_Process = 0;
                    change_EnableSTA_Button(true);
                }
            }
            else if (bStatus_USB_Write_In_Process == 36)
            {
                // The counter is cleared and the button re-enabled before bt_Read_Click reads the
                // settings back. It is called with null sender and arguments, so the read-back
                // runs outside this sequence.
                bStatus_USB_Write_In_Process = 0;
                change_EnableSTA_Button(true);
                bt_Read_Click(null, null);
            }
        }
    }
}
