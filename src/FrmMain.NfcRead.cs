/*
 * Polls an NFC reader from a Windows Forms timer and, on each tick, advances a small state machine
 * kept in bStatus_NFC_Read_In_Process. State 1 connects the USB reader, state 2 selects the tag,
 * state 3 reads a fixed set of 32-byte memory blocks and pushes the decoded values into the home,
 * OTP, CLO, timer, DALI and D4i forms, and state 4 chooses between reconnecting and reading again.
 * Every tick stops the timer and restarts it only when the cycle should go on, so each step
 * finishes before the next one starts. Any failed block read sets one error flag, which picks the
 * status text and the delay before the next pass.
 */
using System;
using System.Windows.Forms;
using lormeZa_Driver.Uti.CmdLib;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Runs one step of the read cycle per tick. The step comes from
        /// bStatus_NFC_Read_In_Process, which the stop flag and the handle check below may
        /// overwrite first; each branch sets the next state and the next interval.
        /// </summary>
        private void timer_nfc_Read_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped so no further tick is queued while the reader calls below
            // run. Only tmr_nfc_Read is restarted later, so tmr_Connect stays off for as long as
            // this cycle is running.
            tmr_Connect.Stop();
            tmr_nfc_Read.Stop();
            // Default delay for the next tick. Branches that need a longer wait overwrite it
            // before restarting, so state 2, and state 1 without a handle, keep 100 ms.
            tmr_nfc_Read.Interval = 100;
            update_write_Cycle(false, null);
            // When bInform_NFC_Read_Stop is set, the RF field is turned off and the UI returns to
            // idle. State 0 matches none of the branches below, so the timer is not restarted and
            // polling ends.
            if (true == bInform_NFC_Read_Stop)
            {
                NFC_V1.FieldOff();
                set_ok_flag(false);
                update_status_lab(str_Wait);
                change_EnableSTA_Button(true);
                bStatus_NFC_Read_In_Process = 0;
            }
            else if (NFC_V1.USBHandlecheck() > 0)
            {
                bStatus_NFC_Read_In_Process = 1;
            }
            if (1 == bStatus_NFC_Read_In_Process)
            {
                // Connects and waits 500 ms when a handle is present. Either way the state moves
                // to 2, so the tag select is tried next.
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    NFC_V1.USBconnect();
                    tmr_nfc_Read.Interval = 500;
                    update_status_lab(str_Connect);
                    bStatus_NFC_Read_In_Process++;
                }
                else { bStatus_NFC_Read_In_Process++; }
                tmr_nfc_Read.Start();
            }
            else if (2 == bStatus_NFC_Read_In_Process)
            {
                // A positive Select result clears the ok flag and drops back to state 1. Any other
                // result moves on to state 3 for the block reads.
                if (NFC_V1.Select() > 0)
                {
                    set_ok_flag(false);
                    update_status_lab(str_Connect);
                    bStatus_NFC_Read_In_Process--;
                }
                else { bStatus_NFC_Read_In_Process++; }
                tmr_nfc_Read.Start();
            }
            else if (3 == bStatus_NFC_Read_In_Process)
            {
                // Collects a failure from any section below. Each section reads its block into
                // NFC_V1.g_aryAnswer, so the buffer must be decoded before the next ReadBlock call
                // overwrites it.
                bool NFC_V1_Read_Error = false;
                HW_Rev_Read = 0;
                /* MFG */
                if (true == NFC_V1.ReadBlock(96))   // address 60h
                {
                    // The firmware block has no checksum test. The hardware revision is taken only
                    // when both version bytes are neither 0x00 nor 0xFF; otherwise HW_Rev_Read
                    // keeps the 0 set above.
                    byte fw_major = NFC_V1.g_aryAnswer[0];//FwMajVer
                    byte fw_minor = NFC_V1.g_aryAnswer[1];//FwMinVer
                    if ((0xFF != fw_major) && (0xFF != fw_minor) && (0 != fw_major) && (0 != fw_minor))
                    {
                        HW_Rev_Read = NFC_V1.g_aryAnswer[2];//Hw Revision
                    }
                    // An unprogrammed 0xFF pair displays as "1.0", while a 0x00 byte is shown as
                    // it is, for example 0x02, 0x00 gives "2.0".
                    if (fw_major == 0xFF) fw_major = 0x01;
                    if (fw_minor == 0xFF) fw_minor = 0x00;
                    frmHome.SetFwRevision(fw_major.ToString() + "." + fw_minor.ToString());
                }
                else { NFC_V1_Read_Error = true; }
                /* Product */
                if (true == NFC_V1.ReadBlock(0))
                {
                    bool crc_ok = true;
                    // A block is accepted only when GetChecksum over all 32 bytes returns 0. The
                    // same test guards every checksummed block below.
                    if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        crc_ok = false;
                    }
                    if (true == crc_ok)
                    {
                        String drv_mode = null;
                        // Every byte of the buffer, including NULs and checksum bytes, becomes one
                        // char of the model string, so the Contains tests below match substrings
                        // anywhere in it.
                        for (byte i = 0; i < NFC_V1.g_aryAnswer.Length; i++)
                        {
                            drv_mode += ((char)NFC_V1.g_aryAnswer[i]).ToString();
                        }
                        frmHome.SetDrvModel(drv_mode);
                        // mult_drv_type is set only here. For other models it keeps its value from
                        // an earlier pass and is still passed to the range, level and fail-level
                        // setters below.
                        if (drv_mode.Contains("TYK"))// 保留先前型號相容
                        {
                            mult_drv_type = (byte)driver_type.driver_type_uC_brightness;
                            frmHome.SetIdxGUI(mult_drv_type);
                            tBtn_OTP.Visible = true;
                            if (drv_mode.Contains("GRC"))
                            {
                                // These buttons are shown for a GRC model and hidden for any other
                                // TYK model, and their visibility gates the DALI and D4i block
                                // reads later in this same tick.
                                tBtn_DAL.Visible = true;
                                tBtn_D4i.Visible = true;
                            }
                            else
                            {
                                tBtn_DAL.Visible = false;
                                tBtn_D4i.Visible = false;
                            }

                            // If both substrings are present, SetSubEnaSta(3) runs last and wins.
                            if (drv_mode.Contains("TYKT"))
                            {
                                frmHome.SetSubEnaSta(2);
                            }
                            if (drv_mode.Contains("TYKQ"))
                            {
                                frmHome.SetSubEnaSta(3);
                            }
                        }
                    }
                    else { NFC_V1_Read_Error = true; }
                }
                else { NFC_V1_Read_Error = true; }
                /* Dimming Curve & Range */
                if (true == NFC_V1.ReadBlock(16))   // address 10h 
                {
                    bool crc_ok = true;
                    if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        crc_ok = false;
                    }
                    if (true == crc_ok)
                    {
                        UInt16 dim_max1, dim_min1;

                        // Each channel is stored as a max word followed by a min word: channel 1
                        // at offsets 0/2 and channel 2 at 4/6.
                        dim_max1 = NFC_V1.ReadWordFromBuffer(0);//Main
                        dim_min1 = NFC_V1.ReadWordFromBuffer(2);
                        frmHome.SetSubIoutRang(mult_drv_type, 1, dim_max1, dim_min1);

                        dim_max1 = NFC_V1.ReadWordFromBuffer(4);//Aux
                        dim_min1 = NFC_V1.ReadWordFromBuffer(6);
                        frmHome.SetSubIoutRang(mult_drv_type, 2, dim_max1, dim_min1);

                        // Channels 3 and 4 sit at offsets 12/14 and 16/18; bytes 8 to 11 of this
                        // block are not used.
                        dim_max1 = NFC_V1.ReadWordFromBuffer(12);
                        dim_min1 = NFC_V1.ReadWordFromBuffer(14);
                        frmHome.SetSubIoutRang(mult_drv_type, 3, dim_max1, dim_min1);

                        dim_max1 = NFC_V1.ReadWordFromBuffer(16);
                        dim_min1 = NFC_V1.ReadWordFromBuffer(18);
                        frmHome.SetSubIoutRang(mult_drv_type, 4, dim_max1, dim_min1);
                    }
                    else { NFC_V1_Read_Error = true; }
                }
                else { NFC_V1_Read_Error = true; }
                /* Configuration */
                if (true == NFC_V1.ReadBlock(32))   // address 20h
                {
                    bool crc_ok = true;
                    if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        crc_ok = false;
                    }
                    if (true == crc_ok)
                    {
                        UInt16 dim_level;

                        // Channel levels are the words at offsets 0, 6, 8 and 10, and the DMX
                        // address is the word at 4. Single bytes 12 to 15 follow for DMX minimum
                        // level, sync flag, dim current and fail flag.
                        dim_level = NFC_V1.ReadWordFromBuffer(0);
                        frmHome.ResetSubIoutSet(mult_drv_type, 1, dim_level);
                        UInt16 slave;
                        slave = NFC_V1.ReadWordFromBuffer(4);
                        frmHome.SetDMXaddr(2, slave);
                        dim_level = NFC_V1.ReadWordFromBuffer(6);
                        frmHome.ResetSubIoutSet(mult_drv_type, 2, dim_level);

                        dim_level = NFC_V1.ReadWordFromBuffer(8);
                        frmHome.ResetSubIoutSet(mult_drv_type, 3, dim_level);

                        dim_level = NFC_V1.ReadWordFromBuffer(10);
                        frmHome.ResetSubIoutSet(mult_drv_type, 4, dim_level);

                        byte dmx_min_level;
                        dmx_min_level = NFC_V1.ReadByteFromBuffer(12);
                        frmHome.SetDMXminLev(dmx_min_level);
                        // Only the exact value 1 enables the setting; any other byte, including
                        // 0xFF, means disabled. The fail flag at byte 15 follows the same rule.
                        if (1 == NFC_V1.ReadByteFromBuffer(13))
                        {
                            frmHome.SetDMXsynMod(true);
                        }
                        else { frmHome.SetDMXsynMod(false); }
                        byte dim_current;
                        dim_current = NFC_V1.ReadByteFromBuffer(14);
                        frmHome.SetDMXdimCur(dim_current);
                        if (1 == NFC_V1.ReadByteFromBuffer(15))
                        {
                            frmHome.SetDmxFailMod(true);
                        }
                        else { frmHome.SetDmxFailMod(false); }

                        // Per-channel fail levels are bytes 20 to 23 in channel order, and the
                        // word at offset 24 is the fail time. Bytes 16 to 19 are skipped.
                        byte dmx_fail_level;
                        dmx_fail_level = NFC_V1.ReadByteFromBuffer(20);
                        frmHome.ResetSubDmxFailLevel(mult_drv_type, 1, dmx_fail_level);
                        dmx_fail_level = NFC_V1.ReadByteFromBuffer(21);
                        frmHome.ResetSubDmxFailLevel(mult_drv_type, 2, dmx_fail_level);
                        dmx_fail_level = NFC_V1.ReadByteFromBuffer(22);
                        frmHome.ResetSubDmxFailLevel(mult_drv_type, 3, dmx_fail_level);
                        dmx_fail_level = NFC_V1.ReadByteFromBuffer(23);
                        frmHome.ResetSubDmxFailLevel(mult_drv_type, 4, dmx_fail_level);
                        UInt16 dmx_fail_tim;
                        dmx_fail_tim = NFC_V1.ReadWordFromBuffer(24);
                        frmHome.SetDmxFailTime(dmx_fail_tim);
                    }
                    else { NFC_V1_Read_Error = true; }
                }
                else { NFC_V1_Read_Error = true; }
                /* OTP */
                if (true == NFC_V1.ReadBlock(40))//0x28
                {
                    bool crc_ok = true;
                    if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        crc_ok = false;
                    }
                    if (true == crc_ok)
                    {
                        UInt16 temp_sdown, temp_start;
                        byte temp_ntc_ena, temp_cur_per;

                        // Temperatures are stored in tenths and divided with integer truncation,
                        // so 1059 gives 105. The start value is at offset 4 and the shutdown value
                        // at offset 6.
                        temp_sdown = (UInt16)(NFC_V1.ReadWordFromBuffer(6) / 10);//OTP shut down temperature value 
                        temp_start = (UInt16)(NFC_V1.ReadWordFromBuffer(4) / 10);//OTP start Dimming temperature value
                        temp_cur_per = NFC_V1.g_aryAnswer[17];//power recover
                        temp_ntc_ena = NFC_V1.g_aryAnswer[18];//NTC enable code
                        // Both values are clamped to 1..1600, and then start is forced not to
                        // exceed shutdown: shutdown 105 with start 120 gives start 105.
                        if (temp_sdown > 1600)
                        {
                            temp_sdown = 1600;
                        }
                        if (temp_start > 1600)
                        {
                            temp_start = 1600;
                        }
                        if (temp_sdown < 1)
                        {
                            temp_sdown = 1;
                        }
                        if (temp_start < 1)
                        {
                            temp_start = 1;
                        }
                        if (temp_start > temp_sdown)
                        {
                            temp_start = temp_sdown;
                        }
                        // A recovery percentage of 1 to 99 passes through, while 0 and 100 to 255
                        // all become 100.
                        if (temp_cur_per > 99)
                        {
                           temp_cur_per = 100;
                        }
                        if (temp_cur_per < 1)
                        {
                           temp_cur_per = 100;
                        }
                        // The NTC code byte always goes to SetNTCena, but the limits are pushed
                        // only when it is below 255. A 0xFF byte therefore leaves the OTP form's
                        // last configuration in place.
                        frmOTP.SetNTCena(temp_ntc_ena);
                        if (255 > temp_ntc_ena)
                        {
                            frmOTP.Reset_Config(temp_sdown, temp_start, temp_cur_per);
                        }
                    }
                    else { NFC_V1_Read_Error = true; }
                }
                else { NFC_V1_Read_Error = true; }
                /* CLO */
                byte clo_blocks_ok = 0;
                // clo_blocks_ok counts how many of blocks 48 and 56 pass the
                // checksum; the percentage conversion below needs both.
                if (true == NFC_V1.ReadBlock(48))
                {
                    bool crc_ok = true;
                    if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        crc_ok = false;
                    }
                    if (true == crc_ok)
                    {
                        clo_blocks_ok += 1;
                        // Byte 30 must equal 0xE0 exactly, so any set low bit also disables CLO.
                        // If block 48 fails its checksum, SetCLOEna is not called and GetCLOEna
                        // keeps the previous pass's value, which then also governs block 56.
                        if (224 == NFC_V1.g_aryAnswer[30])//b[7:5]=111
                        {
                            frmHome.SetCLOEna(true);
                        }
                        else { frmHome.SetCLOEna(false); }
                        if (true == frmHome.GetCLOEna())
                        {
                            // Each block holds seven level/time word pairs at offsets 0/2, 4/6 up
                            // to 24/26. Block 48 fills entries 0 to 6 of the shared arrays and
                            // block 56 fills entries 7 to 13.
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i] = NFC_V1.ReadWordFromBuffer((byte)(i * 4));
                                CLO_DimTim[i] = NFC_V1.ReadWordFromBuffer((byte)((i * 4)+2));
                            }
                        }
                    }
                }
                else { NFC_V1_Read_Error = true; }

                if (true == NFC_V1.ReadBlock(56))
                {
                    bool crc_ok = true;
                    if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        crc_ok = false;
                    }
                    if (true == crc_ok)
                    {
                        clo_blocks_ok += 1;
                        if (true == frmHome.GetCLOEna())
                        {
                            for (byte i = 0; i < 7; i++)
                            {
                                CLO_DimLev[i+7] = NFC_V1.ReadWordFromBuffer((byte)(i * 4));
                                CLO_DimTim[i+7] = NFC_V1.ReadWordFromBuffer((byte)((i * 4)+2));
                            }
                        }
                    }
                }
                else { NFC_V1_Read_Error = true; }
                // The conversion rewrites the arrays in place, so they hold raw words only until
                // this point. If either block failed, the CLO form is not updated on this pass.
                if ((1 < clo_blocks_ok) && (true == frmHome.GetCLOEna()))
                {
                    for (byte i = 0; i < 14; i++)
                    {
                        double dltmp;
                        // Scales a level out of 1024 to a percentage: 600 gives 58.59375.
                        dltmp = (double)CLO_DimLev[i];
                        dltmp *= 100;
                        dltmp /= 1024;
                        double dltmp1 = (dltmp - Math.Truncate(dltmp));
                        // Rounds up to the next half step. A fraction above 0.5 goes to the next
                        // whole number (58.59375 gives 59), and a fraction between 0 and 0.5 goes
                        // to .5 (515 gives 50.29… then 50.5). Exact .0 or .5 values, such as 512
                        // giving 50, stay as they are.
                        if (0.5 < dltmp1)
                        {
                            dltmp = Math.Truncate(dltmp) + 1;
                        }
                        else if ((0.5 != dltmp1) && (0 != dltmp1))
                        {
                            dltmp = Math.Truncate(dltmp) + 0.5;
                        }
                        CLO_DimLev[i] = (decimal)dltmp;
                    }
                    // Times from entry 1 onward are divided by 1000, while entry 0 keeps its raw
                    // value.
                    for (byte i = 1; i < 14; i++)
                    {
                        CLO_DimTim[i] /= 1000;
                    }
                    frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                }
                /* Operating Hours */
                if (true == NFC_V1.ReadBlock(97))//61h
                {
                    // This block has no whole-block checksum. It holds two 4-byte records (bytes 0
                    // to 3 and 4 to 7), and each record's last byte must equal the low 8 bits of
                    // the sum of its first three.
                    String txt_ret = null;
                    UInt16 tmp1, tmp2;
                    // The pattern 00 00 FF FF is shown as 0 hours.
                    if ((0 == NFC_V1.g_aryAnswer[0]) && (0 == NFC_V1.g_aryAnswer[1]) &&
                        (0xff == NFC_V1.g_aryAnswer[2]) && (0xff == NFC_V1.g_aryAnswer[3]))
                    {// 初始值沒有寫到檯帳資料
                        txt_ret = "0" + " " + str_Hours;
                    }
                    else {
                        // For example, bytes 01 2C 05 need byte 3 to be 0x32. A record that fails
                        // counts as 0 and the larger of the two record words is shown, so one
                        // corrupt copy does not lower the total.
                        byte chk_sum = (byte)(NFC_V1.g_aryAnswer[0] + NFC_V1.g_aryAnswer[1] + NFC_V1.g_aryAnswer[2]);
                        if (chk_sum != NFC_V1.g_aryAnswer[3]) { tmp1 = 0; }//Check Sum
                        else { tmp1 = NFC_V1.ReadWordFromBuffer(0); }//Read word from buffer
                        chk_sum = (byte)(NFC_V1.g_aryAnswer[4] + NFC_V1.g_aryAnswer[5] + NFC_V1.g_aryAnswer[6]);
                        if (chk_sum != NFC_V1.g_aryAnswer[7]) { tmp2 = 0; }//Check Sum
                        else { tmp2 = NFC_V1.ReadWordFromBuffer(4); }//Read word from buffer

                        if (tmp1 > tmp2) { txt_ret = tmp1.ToString(); }
                        else { txt_ret = tmp2.ToString(); }
                        txt_ret = txt_ret + " " + str_Hours;
                    }
                    frmCLO.SetTotalHours(txt_ret);
                    decimal tmp_pw_tim = 0;
                    // A second record of the form FF FF x x is taken directly, because it can
                    // never pass the checksum: 0xFF + 0xFF + x wraps to x − 2.
                    if ((0xFF == NFC_V1.g_aryAnswer[4]) && (0xFF == NFC_V1.g_aryAnswer[5]) && (NFC_V1.g_aryAnswer[6] == NFC_V1.g_aryAnswer[7]))
                    {
                        tmp_pw_tim = NFC_V1.g_aryAnswer[6];
                    }
                    else
                    {
                        byte tmp1a, tmp2a;
                        // Otherwise the third byte of each valid record is used, with 0xFF read as
                        // 0, and the larger of the two wins.
                        byte chk_sum = (byte)(NFC_V1.g_aryAnswer[0] + NFC_V1.g_aryAnswer[1] + NFC_V1.g_aryAnswer[2]);
                        if (chk_sum != NFC_V1.g_aryAnswer[3]) { tmp1a = 0; }//Check Sum
                        else { tmp1a = NFC_V1.g_aryAnswer[2]; if(0xFF == tmp1a) tmp1a = 0; }
                        chk_sum = (byte)(NFC_V1.g_aryAnswer[4] + NFC_V1.g_aryAnswer[5] + NFC_V1.g_aryAnswer[6]);
                        if (chk_sum != NFC_V1.g_aryAnswer[7]) { tmp2a = 0; }//Check Sum
                        else { tmp2a = NFC_V1.g_aryAnswer[6]; if(0xFF == tmp2a) tmp2a = 0; }

                        if (tmp1a > tmp2a) { tmp_pw_tim = tmp1a; }
                        else { tmp_pw_tim = tmp2a; }
                    }
                    // The count is in half hours and tmp_pw_tim is decimal, so 7 becomes 3.5.
                    tmp_pw_tim /= 2;//0.5 Hours
                    frmTmr.SetPwrOnTime(tmp_pw_tim);
                }
                else { NFC_V1_Read_Error = true; }
                // This block is read whenever the button is visible, which holds when the last TYK
                // model string read held "GRC".
                if (tBtn_DAL.Visible == true)
                {
                    if (true == NFC_V1.ReadBlock(72))  //48h
                    {
                        bool crc_ok = true;
                        if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            crc_ok = false;
                        }
                        if (true == crc_ok)
                        {
                            // Bytes 0 to 9 are ten single-byte DALI settings in the order below.
                            // Byte 28 goes to Set_EOF, and bytes 10 to 27 are unused.
                            frmDAL.Set_ShortAddr(NFC_V1.g_aryAnswer[0]);
                            frmDAL.Set_DimmCurve(NFC_V1.g_aryAnswer[1]);
                            frmDAL.Set_PowerOnLevel(NFC_V1.g_aryAnswer[2]);
                            frmDAL.Set_SystemFailureLevel(NFC_V1.g_aryAnswer[3]);
                            frmDAL.Set_MinimumLevel(NFC_V1.g_aryAnswer[4]);
                            frmDAL.Set_MaximumLevel(NFC_V1.g_aryAnswer[5]);
                            frmDAL.Set_FadeRate(NFC_V1.g_aryAnswer[6]);
                            frmDAL.Set_FadeTime(NFC_V1.g_aryAnswer[7]);
                            frmDAL.Set_ExtFadeTimeBase(NFC_V1.g_aryAnswer[8]);
                            frmDAL.Set_ExtFadeTimeMult(NFC_V1.g_aryAnswer[9]);
                            frmDAL.Set_EOF(NFC_V1.g_aryAnswer[28]);
                        }
                    }
                    else{ NFC_V1_Read_Error = true; }
                }
                if (tBtn_D4i.Visible == true)
                {
                    if (true == NFC_V1.ReadBlock(88))   // address 58h 
                    {
                        bool crc_ok = true;
                        if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            crc_ok = false;
                        }
                        if (true == crc_ok)
                        {
                            UInt64 GTIN = 0;
                            UInt64 ID_Num = 0;
                            byte Rated_Life, Rated_Temp, Man_YYear, Man_WWeek;
                            UInt16 InpPwrMax, InpPwrMin, InpVolMin, InpVolMax;
                            UInt32 LightOut;
                            byte CRI;

                            // Multi-byte fields are built most significant byte first, so bytes 18
                            // and 19 = 0x01, 0x2C give 300. GTIN uses bytes 0 to 5 (48 bits) and
                            // the ID number uses bytes 6 to 13 (the full 64 bits).
                            for (byte i = 0; i < 6; i++)
                            {
                                GTIN <<= 8;
                                GTIN |= NFC_V1.g_aryAnswer[i];
                            }
                            for (byte i = 6; i < 14; i++)
                            {
                                ID_Num <<= 8;
                                ID_Num |= NFC_V1.g_aryAnswer[i];
                            }
                            Rated_Life = NFC_V1.g_aryAnswer[14];
                            Rated_Temp = NFC_V1.g_aryAnswer[15];
                            Man_YYear = NFC_V1.g_aryAnswer[16];
                            Man_WWeek = NFC_V1.g_aryAnswer[17];
                            InpPwrMax = 0;
                            for (byte i = 18; i < 20; i++)
                            {
                                InpPwrMax <<= 8;
                                InpPwrMax |= NFC_V1.g_aryAnswer[i];
                            }
                            InpPwrMin = 0;
                            for (byte i = 20; i < 22; i++)
                            {
                                InpPwrMin <<= 8;
                                InpPwrMin |= NFC_V1.g_aryAnswer[i];
                            }
                            InpVolMin = 0;
                            for (byte i = 22; i < 24; i++)
                            {
                                InpVolMin <<= 8;
                                InpVolMin |= NFC_V1.g_aryAnswer[i];
                            }
                            InpVolMax = 0;
                            for (byte i = 24; i < 26; i++)
                            {
                                InpVolMax <<= 8;
                                InpVolMax |= NFC_V1.g_aryAnswer[i];
                            }
                            // Light output is a 24-bit value from bytes 26 to 28, and byte 29 is
                            // CRI.
                            LightOut = 0;
                            for (byte i = 26; i < 29; i++)
                            {
                                LightOut <<= 8;
                                LightOut |= NFC_V1.g_aryAnswer[i];
                            }
                            CRI = NFC_V1.g_aryAnswer[29];

                            frmD4i.Show_GTIN(GTIN);
                            frmD4i.Show_ID_Number(ID_Num);

                            frmD4i.Show_Rated_Life(Rated_Life);
                            frmD4i.Show_Rated_Temp(Rated_Temp);
                            frmD4i.Show_Man_YY(Man_YYear);
                            frmD4i.Show_Man_WW(Man_WWeek);
                            frmD4i.Show_InputPwr(InpPwrMax);
                            frmD4i.Show_InputPwrMin(InpPwrMin);
                            frmD4i.Show_AcVoltMin(InpVolMin);
                            frmD4i.Show_AcVoltMax(InpVolMax);
                            frmD4i.Show_LightOutput(LightOut);
                            frmD4i.Show_CRI(CRI);
                        }
                    }
                    else { NFC_V1_Read_Error = true; }

                    if (true == NFC_V1.ReadBlock(104))   // address 68h 
                    {
                        bool crc_ok = true;
                        if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            crc_ok = false;
                        }
                        if (true == crc_ok)
                        {
                            UInt16 CCT = 0;
                            byte DisTyp;
                            String Color;
                            UInt16 RatedCnt;
                            byte BPS_Sta;

                            for (byte i = 0; i < 2; i++)
                            {
                                CCT <<= 8;
                                CCT |= NFC_V1.g_aryAnswer[i];
                            }
                            DisTyp = NFC_V1.g_aryAnswer[2];
                            Color = null;
                            // The colour text is 24 chars from bytes 3 to 26, cut at the first
                            // NUL. A NUL at index 0 or 1, or no NUL at all, gives a null colour,
                            // so a one-letter name is dropped too.
                            for (byte i = 3; i < 27; i++) { Color += ((char)NFC_V1.g_aryAnswer[i]).ToString(); }
                            int tmp_id;
                            tmp_id = Color.IndexOf('\0');
                            if (1 < tmp_id)
                            {
                                Color = Color.Remove(tmp_id, (Color.Length - tmp_id));
                            }
                            else { Color = null; }
                            RatedCnt = 0;
                            for (byte i = 27; i < 29; i++)
                            {
                                RatedCnt <<= 8;
                                RatedCnt |= NFC_V1.g_aryAnswer[i];
                            }
                            BPS_Sta = NFC_V1.g_aryAnswer[29];

                            frmD4i.Show_CCT(CCT);
                            frmD4i.Show_DisTyp(DisTyp);
                            frmD4i.Show_Color(Color);
                            frmD4i.Show_Rated_Starts(RatedCnt);
                            frmD4i.Show_BPS_Sta(BPS_Sta);
                        }
                    }
                    else { NFC_V1_Read_Error = true; }

                    if (true == NFC_V1.ReadBlock(112))   // address 70h 
                    {
                        bool crc_ok = true;
                        if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            crc_ok = false;
                        }
                        if (true == crc_ok)
                        {
                            String ID_String;
                            ID_String = null;
                            // All 30 chars are kept, including any NUL padding; nothing is trimmed
                            // here.
                            for (byte i = 0; i < 30; i++) { ID_String += ((char)NFC_V1.g_aryAnswer[i]).ToString(); }
                            frmD4i.Show_ID_String(ID_String);
                        }
                    }
                    else { NFC_V1_Read_Error = true; }

                    if (true == NFC_V1.ReadBlock(120))   // address 78h 
                    {
                        bool crc_ok = true;
                        if (0 != CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                        {
                            crc_ok = false;
                        }
                        if (true == crc_ok)
                        {
                            String ID_String = null;
                            for (byte i = 0; i < 30; i++) { ID_String += ((char)NFC_V1.g_aryAnswer[i]).ToString(); }
                            String Display;
                            // Appends the second half to whatever the D4i form currently holds, so
                            // block 112 must be read first in the same pass. If that read failed,
                            // the text is appended to the string from the previous pass.
                            Display = frmD4i.Get_ID_String();
                            Display += ID_String;
                            frmD4i.Show_ID_String(Display);
                        }
                    }
                    else { NFC_V1_Read_Error = true; }
                }
                
                // On failure the next try comes sooner, at 200 ms, with the search status shown.
                // On success the cycle waits 1000 ms and sets the ok flag.
                if (true == NFC_V1_Read_Error)
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                    tmr_nfc_Read.Interval = 200;
                }
                else
                {
                    update_status_lab(str_Read_End_OK);
                    set_ok_flag(true);
                    tmr_nfc_Read.Interval = 1000;
                }
                // State 4 decides on the next tick whether to reconnect or just read again.
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_Read.Start();
            }
            else if (4 == bStatus_NFC_Read_In_Process)
            {
                // A positive handle check goes back to connecting in state 1. Otherwise the cycle
                // returns straight to reading in state 3 without selecting the tag again, and both
                // paths wait 500 ms.
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    bStatus_NFC_Read_In_Process = 1;
                }
                else
                {
                    bStatus_NFC_Read_In_Process = 3;
                }
                tmr_nfc_Read.Interval = 500;
                tmr_nfc_Read.Start();
            }
        }
    }
}
