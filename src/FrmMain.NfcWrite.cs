/*
 * Runs a one-step-per-tick state machine that programs the LED driver over NFC. It connects to the
 * reader and reads the driver's firmware revision, model string and channel current limits into
 * the home form. It then walks through each settings block and writes a block only when the bytes
 * built from the settings forms differ from what the tag holds. bStatus_NFC_Write_In_Process holds
 * the current step, and each tick handles one step and restarts tmr_nfc_Write for the next. A
 * block step that writes does not advance, so the next tick re-reads the same block and moves on
 * only once it matches, which doubles as a per-block check. Shared fields (tbuf, write_operation,
 * verify_after_write, read_retry_times, the CLO arrays and the DALI/D4i button visibility set from
 * the model string) carry data between steps, and step 18 closes a pass and loops back to step 3.
 */
using System;
using WindowsFormsApplication_AirSet;
using System.Windows.Forms;
using System.Timers;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Net.Cache;
using lormeZa_Driver.Uti.CmdLib;
using lormeZa_Driver.Uti;
using System.Linq;
using System.Text;
using System.Net.NetworkInformation;
using System.Data;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// Handles one step of the write sequence per tick. Both timers are stopped first so no new
        /// tick fires while this one talks to the reader, and the interval is reset to 100 ms.
        /// Every branch that continues ends with Start(). A branch that wants a different delay
        /// (500 ms after connecting, 2500 ms after a finished pass) sets it before restarting.
        /// </summary>
        private void timer_nfc_Write_Tick(object sender, EventArgs e)
        {
            tmr_Connect.Stop();
            tmr_nfc_Write.Stop();
            tmr_nfc_Write.Interval = 100;
            // A stop request ends the sequence. It turns the RF field off, resets the step to 0,
            // clears the OK indicator, shows the wait text and re-enables the start button. It
            // returns without restarting tmr_nfc_Write, so no further ticks run until something
            // starts the timer again.
            if (true == bInform_NFC_Write_Stop)
            {
                NFC_V1.FieldOff();
                bStatus_NFC_Write_In_Process = 0;
                set_ok_flag(false);
                update_status_lab(str_Wait);
                change_EnableSTA_Button(true);
                return;
            }
            // This check runs on every tick before any step. Whenever USBHandlecheck returns a
            // positive value, the step is forced back to 1 whatever it was, so the sequence goes
            // back to the connect step from any point.
            if (NFC_V1.USBHandlecheck() > 0)
            {
                bStatus_NFC_Write_In_Process = 1;
            }
            // Step 1: on a positive handle check, calls USBconnect and waits 500 ms before step 2;
            // otherwise it advances straight to step 2.
            if (1 == bStatus_NFC_Write_In_Process)
            {
                if (NFC_V1.USBHandlecheck() > 0)
                {
                    NFC_V1.USBconnect();
                    tmr_nfc_Write.Interval = 500;
                    update_status_lab(str_Connect);
                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }

            if (2 == bStatus_NFC_Write_In_Process)
            {
                // Step 2: a positive Select result is treated as no tag selected and drops back to
                // step 1 to reconnect. Any other result advances to step 3 with three read retries
                // armed.
                if (NFC_V1.Select() > 0)
                {
                    set_ok_flag(false);
                    update_status_lab(str_Connect);
                    bStatus_NFC_Write_In_Process--;
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                    read_retry_times = 3;
                }
                tmr_nfc_Write.Start();
                return;
            }
            if (3 == bStatus_NFC_Write_In_Process)
            {
                // Step 3 reads the identity blocks. HW_Rev_Read is cleared first, so a revision
                // block that is blank, unreadable or has an invalid first two bytes leaves the
                // hardware revision at 0.
                HW_Rev_Read = 0;
                if (NFC_V1.ReadBlock(96))
                {
                    byte high = NFC_V1.g_aryAnswer[0];
                    byte low = NFC_V1.g_aryAnswer[1];
                    // The hardware revision is taken only when neither firmware byte is 0xFF or 0.
                    // For example, bytes 0x02, 0x05, 0x03 give HW_Rev_Read = 3 and show "2.5".
                    // Bytes 0xFF, 0x03 leave HW_Rev_Read at 0 and show "1.3".
                    if (((high != 0xFF) && (low != 0xFF))
                    && ((high != 0) && (low != 0)))
                    {
                        HW_Rev_Read = NFC_V1.g_aryAnswer[2];
                    }
                    //fill in reserved block with 0xFF = 1.255 ,also illegal value
                    if (high == 0xFF)
                    {
                        high = 1;
                    }
                    if (low == 0xFF)
                    {
                        low = 0;
                    }
                    // After the 0xFF substitution a fully unprogrammed revision block displays as
                    // "1.0". A zero byte is not substituted, so 0x00, 0x04 shows "0.4".
                    this.frmHome.SetFwRevision(high.ToString() + "." + low.ToString());
                }
                // Block 0 holds the model string. The block is accepted only when GetChecksum over
                // all 32 bytes, stored checksum included, comes out 0. That is the same rule every
                // block written below keeps by storing GetChecksum of bytes 0-30 in byte 31.
                if (NFC_V1.ReadBlock(0))
                {
                    //check crc
                    if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        string drvModel = null;
                        // Each answer byte becomes one char, so padding and checksum bytes also
                        // end up in the string. The substring tests below still work because they
                        // only look for fragments.
                        for (byte i = 0; i < NFC_V1.g_aryAnswer.Length; i++)
                        {
                            drvModel += ((char)NFC_V1.g_aryAnswer[i]).ToString();
                        }
                        frmHome.SetDrvModel(drvModel);
                        // Model fragments pick the GUI. TYK selects driver type 2 and shows the
                        // OTP button. GRC additionally shows the DALI and D4i buttons (any other TYK
                        // model hides them), and their visibility is what later lets steps 13 to 17
                        // run. TYKT and TYKQ set sub state 2 or 3, with the TYKQ test winning if
                        // both are present. A model without TYK leaves mult_drv_type and the
                        // buttons as they were.
                        if (drvModel.Contains("TYK"))
                        {
                            this.mult_drv_type = (byte)driver_type.driver_type_uC_brightness;
                            frmHome.SetIdxGUI(this.mult_drv_type);
                            this.tBtn_OTP.Visible = true;
                            if (drvModel.Contains("GRC"))
                            {
                                this.tBtn_DAL.Visible = true;
                                this.tBtn_D4i.Visible = true;
                            }
                            else
                            {
                                this.tBtn_DAL.Visible = false;
                                this.tBtn_D4i.Visible = false;
                            }
                            if (drvModel.Contains("TYKT"))
                            {
                                frmHome.SetSubEnaSta(2);
                            }
                            if (drvModel.Contains("TYKQ"))
                            {
                                frmHome.SetSubEnaSta(3);
                            }
                        }
                        // A valid block moves on and re-arms three retries for the next step's
                        // checksum check.
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 3;
                    }
                    else
                    {
                        // On a checksum mismatch the block is re-read on later ticks. With
                        // read_retry_times at 3, the count goes 3 to 2, 1 and then 0, and the
                        // fourth failed check advances anyway. A bad block therefore costs at most
                        // four reads and never stops the sequence.
                        if (read_retry_times > 0)
                        {
                            read_retry_times--;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                            read_retry_times = 3;
                        }
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    // A failed read is taken as no tag present. The step is not changed, so the
                    // same read repeats every 100 ms until a tag answers.
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
                return;
            }
            if (4 == bStatus_NFC_Write_In_Process)
            {
                // Step 4 reads the driver's current limits from block 16 and hands each channel's
                // max and min value to the home form for the current driver type.
                if (NFC_V1.ReadBlock(16))
                {
                    //check crc
                    if (0 == CrcCheck.GetChecksum(NFC_V1.g_aryAnswer, 0, 32))
                    {
                        // Block 16 layout read here: channel 1 at offsets 0 and 2, channel 2 at 4
                        // and 6, channel 3 at 12 and 14, channel 4 at 16 and 18. Offsets 8 to 11
                        // are skipped.
                        ushort value_Iout_1_Max = NFC_V1.ReadWordFromBuffer(0);
                        ushort value_Iout_1_Min = NFC_V1.ReadWordFromBuffer(2);
                        frmHome.SetSubIoutRang(mult_drv_type, 1, value_Iout_1_Max, value_Iout_1_Min);

                        ushort value_Iout_2_Max = NFC_V1.ReadWordFromBuffer(4);
                        ushort value_Iout_2_Min = NFC_V1.ReadWordFromBuffer(6);
                        frmHome.SetSubIoutRang(mult_drv_type, 2, value_Iout_2_Max, value_Iout_2_Min);

                        ushort value_Iout_3_Max = NFC_V1.ReadWordFromBuffer(12);
                        ushort value_Iout_3_Min = NFC_V1.ReadWordFromBuffer(14);
                        frmHome.SetSubIoutRang(mult_drv_type, 3, value_Iout_3_Max, value_Iout_3_Min);

                        ushort value_Iout_4_Max = NFC_V1.ReadWordFromBuffer(16);
                        ushort value_Iout_4_Min = NFC_V1.ReadWordFromBuffer(18);
                        frmHome.SetSubIoutRang(mult_drv_type, 4, value_Iout_4_Max, value_Iout_4_Min);

                        // The same retry rule as block 0 applies: four bad checksums in a row
                        // advance without updating the ranges.
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 3;
                    }
                    else
                    {
                        if (read_retry_times > 0)
                        {
                            read_retry_times--;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                            read_retry_times = 3;
                        }
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
                return;
            }
            // Step 5 does no reader work and only passes on to step 6 on the next tick.
            if (5 == bStatus_NFC_Write_In_Process)
            {

                bStatus_NFC_Write_In_Process++;
                tmr_nfc_Write.Start();
                return;
            }

            //channel1,2,3,4
            if (6 == bStatus_NFC_Write_In_Process)
            {
                // The setpoints and levels are always requested for driver type 2, whatever
                // mult_drv_type holds.
                ushort value_Iout_1 = frmHome.GetSubIoutSet(2, 1);
                ushort value_Iout_2 = frmHome.GetSubIoutSet(2, 2);
                ushort value_Iout_3 = frmHome.GetSubIoutSet(2, 3);
                ushort value_Iout_4 = frmHome.GetSubIoutSet(2, 4);

                byte value_Ch1_LowestLevel = frmHome.GetSubFailModeLevel(2, 1);
                byte value_Ch2_LowestLevel = frmHome.GetSubFailModeLevel(2, 2);
                byte value_Ch3_LowestLevel = frmHome.GetSubFailModeLevel(2, 3);
                byte value_Ch4_LowestLevel = frmHome.GetSubFailModeLevel(2, 4);
                ushort value_DMXaddr = frmHome.GetDMXaddr(2);
                byte value_DMX_MinLev = frmHome.GetDMXminLev();
                ushort value_DMX_FailTime = frmHome.GetDmxFailTime();
                byte value_DMX_DimCur = frmHome.GetDMXdimCur();
                // The sync and fail mode checkboxes are stored as a single byte, 1 when set and 0
                // otherwise.
                byte value_DMX_SyncMode = 0;
                if(  true == frmHome.GetDMXsynMod())
                {
                    value_DMX_SyncMode = 1;
                }
                byte value_DMX_FailMod = 0;
                if(  true == frmHome.GetDmxFailMod() )
                {
                    value_DMX_FailMod = 1;
                }
                // The block is read before tbuf is built so the new content can be compared
                // against what the tag already holds.
                if (NFC_V1.ReadBlock(32))
                {
                    //Set current
                    for (byte y = 0; y < tbuf.Length; y++)
                    {
                        // tbuf is shared by every block step, so it is refilled with 0xFF first.
                        // Bytes 26 to 30, which nothing below sets, therefore go out as 0xFF
                        // rather than leftovers from another step.
                        tbuf[y] = 0xff;
                    }
                    byte idx = 0;
                    // Words are stored high byte first. For example, a channel 1 setpoint of 1500
                    // (0x05DC) becomes tbuf[0] = 0x05 and tbuf[1] = 0xDC.
                    tbuf[idx++] = (byte)(value_Iout_1 >> 8);  //ch1 set current
                    tbuf[idx++] = (byte)value_Iout_1;
                    tbuf[idx++] = 0xff;                       //ch1 Max current
                    tbuf[idx++] = 0xff;

                    tbuf[idx++] = (byte)(value_DMXaddr >> 8); //DMX addr
                    tbuf[idx++] = (byte)value_DMXaddr;

                    tbuf[idx++] = (byte)(value_Iout_2 >> 8);  //ch2 set current
                    tbuf[idx++] = (byte)value_Iout_2;

                    tbuf[idx++] = (byte)(value_Iout_3 >> 8);  //ch3 set current
                    tbuf[idx++] = (byte)value_Iout_3;

                    tbuf[idx++] = (byte)(value_Iout_4 >> 8);  //ch4 set current
                    tbuf[idx++] = (byte)value_Iout_4;

                    tbuf[idx++] = value_DMX_MinLev;           //DMX MinLev
                    tbuf[idx++] = value_DMX_SyncMode;
                    tbuf[idx++] = value_DMX_DimCur;

                    tbuf[idx++] = value_DMX_FailMod;
                    tbuf[idx++] = 0xff;  //Max current H
                    tbuf[idx++] = 0xff;  //Max current L
                    tbuf[idx++] = 0xff;  //Reserved
                    tbuf[idx++] = 0xff;  //Reserved
                    // Bytes 20 to 23 hold the four per-channel lowest levels, and bytes 24 and 25
                    // hold the DMX fail time, high byte first.
                    tbuf[idx++] = value_Ch1_LowestLevel;
                    tbuf[idx++] = value_Ch2_LowestLevel;
                    tbuf[idx++] = value_Ch3_LowestLevel;
                    tbuf[idx++] = value_Ch4_LowestLevel;
                    tbuf[idx++] = (byte)(value_DMX_FailTime >> 8);
                    tbuf[idx++] = (byte)value_DMX_FailTime;

                    // Byte 31 is the checksum of bytes 0-30. A tag block written this way passes
                    // the zero-checksum test used when reading.
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    // All 32 bytes, checksum included, are compared with the block just read. Any
                    // difference triggers a write.
                    bool doWrite = false;
                    for (byte y = 0; y < tbuf.Length; y++)
                    {
                        if (NFC_V1.g_aryAnswer[y] != tbuf[y])
                        {
                            doWrite = true;
                            break;
                        }
                    }

                    if (true == doWrite)
                    {
                        // After a write the step is deliberately not advanced. The next tick
                        // re-reads block 32, and only when it now matches tbuf does the step move
                        // on, so a write that did not take is retried. write_operation tells step
                        // 18 that this pass changed the tag.
                        NFC_V1.WriteBlock(32, tbuf);
                        this.write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
                return;
            }
            if (7 == bStatus_NFC_Write_In_Process)
            {
                //T1
                ushort value_T1_TemperatureC1 = 0xffff;
                ushort value_T1_TemperatureH1 = 0xffff;
                //T2
                ushort value_T2_TemperatureC1 = 0xffff;
                ushort value_T2_TemperatureH1 = 0xffff;
                //T3
                ushort value_T3_TemperatureC1 = 0xffff;
                ushort value_T3_TemperatureH1 = 0xffff;
                //T4
                ushort value_T4_TemperatureC1 = 0xffff;
                ushort value_T4_TemperatureH1 = 0xffff;

                // The OTP values start at 0xFF/0xFFFF. When GetNTCena returns 0xFF, the block is
                // written with every field at 0xFF apart from the checksum, and the NTC enable
                // byte 18 also stays 0xFF.
                byte value_SystemOTP_High_LowestLevel = 0xff;
                byte value_SystemOTP_High_Mode = 0xff;
                byte value_NTC_CEna = frmOTP.GetNTCena();
                if (value_NTC_CEna < 0xff)
                {
                    // GetConfig fills only the T4 and T3 temperatures and the mode. T1 and T2 are
                    // copied from T3 below, so the four sensor slots carry just two distinct
                    // thresholds.
                    frmOTP.GetConfig(ref value_T4_TemperatureC1, ref value_T3_TemperatureC1, ref value_SystemOTP_High_Mode);
                    // Converts whole degrees to the 0.1 degree units stored on the tag. For
                    // example, 85 becomes 850.
                    value_T4_TemperatureC1 *= 10;   // external A/D C, degree value is base on 0.1 degree
                    value_T3_TemperatureC1 *= 10;   // extern A/D C, degree value is base on 0.1 degree

                    value_T2_TemperatureC1 = value_T3_TemperatureC1;
                    value_T1_TemperatureC1 = value_T3_TemperatureC1;
                    // The NTC enable byte chooses how the H values are derived. With 0xE1 they
                    // come from get_ntc_res_val. With any other value below 0xFF they come from
                    // NTC_Res_2_ADC_Volt scaled to a count.
                    if (0xE1 == value_NTC_CEna)
                    {
                        value_T4_TemperatureH1 = get_ntc_res_val(value_T4_TemperatureC1);
                        value_T3_TemperatureH1 = get_ntc_res_val(value_T3_TemperatureC1);
                    }
                    else
                    {
                        double Volt1, Volt2;
                        Volt1 = NTC_Res_2_ADC_Volt(value_T4_TemperatureC1);
                        Volt2 = NTC_Res_2_ADC_Volt(value_T3_TemperatureC1);
                        // The voltage is scaled by 1024/330 and truncated by the cast. For
                        // example, a result of 165.0 gives 165 × 1024 / 330 = 512, and 100.0 gives
                        // 310.3, stored as 310.
                        value_T4_TemperatureH1 = (ushort)(Volt1 * 1024.0 / 330.0);
                        value_T3_TemperatureH1 = (ushort)(Volt2 * 1024.0 / 330.0);
                    }

                    value_T2_TemperatureH1 = value_T3_TemperatureH1;
                    value_T1_TemperatureH1 = value_T3_TemperatureH1;

                    // The lowest level byte is given the same value as the mode byte returned by
                    // GetConfig.
                    value_SystemOTP_High_LowestLevel = value_SystemOTP_High_Mode;
                }
                if (NFC_V1.ReadBlock(40))
                {
                    for (byte y = 0; y < tbuf.Length; y++)
                    {
                        tbuf[y] = 0xff;
                    }
                    byte idx = 0;
                    // Block 40 layout: bytes 0-7 hold T1 to T4 C values, bytes 8-15 hold T1 to T4
                    // H values, each high byte first. Then come the lowest level, the mode and the
                    // NTC enable byte at 16 to 18, and the rest is 0xFF up to the checksum.
                    tbuf[idx++] = (byte)(value_T1_TemperatureC1 >> 8);  //T1_TemperatureC1
                    tbuf[idx++] = (byte)value_T1_TemperatureC1;
                    tbuf[idx++] = (byte)(value_T2_TemperatureC1 >> 8);  //T2_TemperatureC1
                    tbuf[idx++] = (byte)value_T2_TemperatureC1;
                    tbuf[idx++] = (byte)(value_T3_TemperatureC1 >> 8);  //T3_TemperatureC1
                    tbuf[idx++] = (byte)value_T3_TemperatureC1;
                    tbuf[idx++] = (byte)(value_T4_TemperatureC1 >> 8);  //T4_TemperatureC1
                    tbuf[idx++] = (byte)value_T4_TemperatureC1;
                    tbuf[idx++] = (byte)(value_T1_TemperatureH1 >> 8);  //T1_TemperatureH1
                    tbuf[idx++] = (byte)value_T1_TemperatureH1;
                    tbuf[idx++] = (byte)(value_T2_TemperatureH1 >> 8);  //T2_TemperatureH1
                    tbuf[idx++] = (byte)value_T2_TemperatureH1;
                    tbuf[idx++] = (byte)(value_T3_TemperatureH1 >> 8);  //T3_TemperatureH1
                    tbuf[idx++] = (byte)value_T3_TemperatureH1;
                    tbuf[idx++] = (byte)(value_T4_TemperatureH1 >> 8);  //T4_TemperatureH1
                    tbuf[idx++] = (byte)value_T4_TemperatureH1;

                    tbuf[idx++] = value_SystemOTP_High_LowestLevel;
                    tbuf[idx++] = value_SystemOTP_High_Mode;
                    tbuf[idx++] = value_NTC_CEna;


                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    bool doWrite = false;
                    for (byte y = 0; y < tbuf.Length; y++)
                    {
                        if (NFC_V1.g_aryAnswer[y] != tbuf[y])
                        {
                            doWrite = true;
                            break;
                        }
                    }

                    if (true == doWrite)
                    {
                        NFC_V1.WriteBlock(40, tbuf);
                        this.write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
                return;
            }

            if (8 == bStatus_NFC_Write_In_Process)
            {
                // Step 8 writes the first half of the constant-light profile. When CLO is enabled,
                // the 14 levels and times are fetched from the CLO form and converted to tag units
                // in place. Step 9 reuses these converted arrays, so it must run after this step.
                bool getCLO_stat = frmHome.GetCLOEna();
                if(  true == getCLO_stat)
                {
                    this.frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
                    for(byte i = 0; i < 14; i++)
                    {
                        // Levels are converted from percent to a 0-1024 scale. For example, 50
                        // becomes 512. 33 becomes 337.92, which the ushort cast below truncates to
                        // 337.
                        decimal temp_val = this.CLO_DimLev[i];
                        temp_val *= 1024;
                        temp_val /= 100;
                        this.CLO_DimLev[i] = temp_val;
                    }
                    // Only times 1 to 12 are converted. Each is capped at 50 and then multiplied
                    // by 1000, so 30 becomes 30000 and 70 becomes 50000, which still fits 16 bits.
                    // Entries 0 and 13 are written as fetched.
                    for (byte i = 1; i < 13; i++)
                    {
                        if(  this.CLO_DimTim[i] > 50)
                        {
                            this.CLO_DimTim[i] = 50;
                        }
                        this.CLO_DimTim[i] *= 1000;
                    }

                }
                if (NFC_V1.ReadBlock(48))
                {
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xff;
                    }
                    // Block 48 holds profile entries 0 to 6 as four-byte groups in bytes 0-27:
                    // level high, level low, time high, time low. Bytes 28 and 29 stay 0xFF.
                    for(byte i = 0; i < 7; i++)
                    {
                       tbuf[4*i] = (byte)((ushort)this.CLO_DimLev[i] >> 8);
                       tbuf[4*i + 1] = (byte)(ushort)this.CLO_DimLev[i];
                       tbuf[4*i + 2] = (byte)( this.CLO_DimTim[i] >> 8);
                       tbuf[4*i + 3] = (byte)this.CLO_DimTim[i];                            
                    }
                    if(  true == getCLO_stat)
                    {
                        // Byte 30 is set to 0xE0 only when CLO is enabled. Otherwise it keeps the
                        // 0xFF fill.
                        tbuf[30] = 0xE0;
                    }

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    bool doWrite = false;
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                        {
                            doWrite = true;
                            break;
                        }
                    }

                    if (true == doWrite)
                    {
                        NFC_V1.WriteBlock(48, tbuf);
                        this.write_operation = true;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_Write.Start();
                return;
            }
            if (9 == bStatus_NFC_Write_In_Process)
            {
                // Step 9 writes profile entries 7 to 13 into block 56 with the same four-byte
                // layout. Byte 30 keeps 0xFF here. When CLO is disabled the block is left
                // untouched and the step is skipped.
                bool getCLO_stat = frmHome.GetCLOEna();
                if (true == getCLO_stat)
                {
                    if (NFC_V1.ReadBlock(56))
                    {
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xff;
                        }
                        for (byte i = 0; i < 7; i++)
                        {
                            tbuf[4 * i] = (byte)((ushort)this.CLO_DimLev[i + 7] >> 8);
                            tbuf[4 * i + 1] = (byte)(ushort)this.CLO_DimLev[i + 7];
                            tbuf[4 * i + 2] = (byte)(this.CLO_DimTim[i + 7] >> 8);
                            tbuf[4 * i + 3] = (byte)this.CLO_DimTim[i + 7];
                        }

                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool doWrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                doWrite = true;
                                break;
                            }
                        }

                        if (true == doWrite)
                        {
                            NFC_V1.WriteBlock(56, tbuf);
                            this.write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                
                tmr_nfc_Write.Start();
                return;
            }
            if (10 == bStatus_NFC_Write_In_Process)
            {
                // Step 10 handles the timer reset request. When the CLO form asks for it, the word
                // at 0x61 is set to 00 00 FF FF. It is written only if the first four answer bytes
                // differ, and the step then repeats to confirm the write.
                if(  true == this.frmCLO.GetTmrResetSta())
                {
                    // If this read fails, no status or step change happens, so the same read is
                    // tried again on the next tick.
                    if (NFC_V1.ReadBlock(0x61))
                    {
                        byte[] tmp = new byte[4];                        
                        tmp[0] = 0x00;
                        tmp[1] = 0x00;
                        tmp[2] = 0xFF;
                        tmp[3] = 0xFF;


                        if ((tmp[0] != NFC_V1.g_aryAnswer[0])
                        || (tmp[1] != NFC_V1.g_aryAnswer[1])
                        || (tmp[2] != NFC_V1.g_aryAnswer[2])
                        || (tmp[3] != NFC_V1.g_aryAnswer[3]) )
                        {
                            NFC_V1.WriteWord(0x61, tmp);
                            this.write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                
                tmr_nfc_Write.Start();
                return;
            }
            if (11 == bStatus_NFC_Write_In_Process)
            {
                // Step 11 handles the power-on timeout. A value of 0xFF from the timer form means
                // disabled and skips the step. Any other value t is written to 0x62 as FF FF t t.
                byte pwrOn_Timeout = this.frmTmr.GetPwrOnTime();
                bool pos_tmr_ena = false;
                if (pwrOn_Timeout != 0xFF) { pos_tmr_ena = true; }
                if (pos_tmr_ena == true)
                {
                    if (NFC_V1.ReadBlock(0x62))
                    {
                        byte[] tmp = new byte[4];
                        tmp[0] = 0xFF;
                        tmp[1] = 0xFF;
                        tmp[2] = pwrOn_Timeout;
                        tmp[3] = tmp[2];


                        if ((tmp[0] != NFC_V1.g_aryAnswer[0])
                        || (tmp[1] != NFC_V1.g_aryAnswer[1])
                        || (tmp[2] != NFC_V1.g_aryAnswer[2])
                        || (tmp[3] != NFC_V1.g_aryAnswer[3]) )
                        {
                            NFC_V1.WriteWord(0x62, tmp);
                            this.write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
            if (12 == bStatus_NFC_Write_In_Process)
            {

                // Step 12 combines the two settings above into the word at 0x63. Bytes 0-1 are 00
                // 00 when the reset is requested and FF FF otherwise, byte 2 is the power-on time,
                // and byte 3 is a byte sum of the first three. The step is skipped only when both
                // are off.
                byte[] tmp = new byte[4];
                tmp[0] = 0xFF;
                tmp[1] = 0xFF;
                tmp[2] = 0xFF;

                bool is_rst_ena = false;
                bool is_tmr_ena = false;

                if (true == this.frmCLO.GetTmrResetSta())
                {
                    is_rst_ena = true;
                    tmp[0] = 0x00;
                    tmp[1] = 0x00;
                }
                tmp[2] = this.frmTmr.GetPwrOnTime();
                if ( tmp[2] != 0xFF) { is_tmr_ena = true; }
                if (  (is_rst_ena == true) || (is_tmr_ena == true))
                {
                    if (NFC_V1.ReadBlock(0x63))
                    {
                        // The sum wraps at 8 bits. With reset on and time 0x0A the word is 00 00
                        // 0A 0A. With reset off and time 0x0A it is FF FF 0A 08, because 0xFF +
                        // 0xFF + 0x0A = 0x208 and only the low byte is kept.
                        tmp[3] = tmp[0];
                        tmp[3] += tmp[1];
                        tmp[3] += tmp[2];

                        if(  (tmp[0] != NFC_V1.g_aryAnswer[0])
                        ||   (tmp[1] != NFC_V1.g_aryAnswer[1])
                        ||   (tmp[2] != NFC_V1.g_aryAnswer[2])
                        ||   (tmp[3] != NFC_V1.g_aryAnswer[3]) )
                        {
                            NFC_V1.WriteWord(0x63, tmp);
                            this.write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }

                tmr_nfc_Write.Start();
                return;
            }
            if (13 == bStatus_NFC_Write_In_Process)
            {
                // Step 13 writes DALI settings to block 72 only when the model check in step 3
                // made the DALI button visible; otherwise it is skipped.
                if (true == this.tBtn_DAL.Visible)
                {
                    if (NFC_V1.ReadBlock(72))
                    {
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xff;
                        }
                        // Block 72 layout: bytes 0-7 hold the eight DALI settings from the DALI
                        // form, bytes 8-11 are zero, byte 28 holds the value from Get_EOF, byte 30
                        // holds the 0x55 marker, and everything else is 0xFF.
                        tbuf[0] = this.frmDAL.Get_ShortAddr();
                        tbuf[1] = this.frmDAL.Get_DimmCurve();
                        tbuf[2] = this.frmDAL.Get_PowerOnLevel();
                        tbuf[3] = this.frmDAL.Get_SystemFailureLevel();
                        tbuf[4] = this.frmDAL.Get_MinimumLevel();
                        tbuf[5] = this.frmDAL.Get_MaximumLevel();
                        tbuf[6] = this.frmDAL.Get_FadeRate();
                        tbuf[7] = this.frmDAL.Get_FadeTime();
                        tbuf[8] = 0;
                        tbuf[9] = 0;
                        tbuf[10] = 0;
                        tbuf[11] = 0;
                        tbuf[28] = this.frmDAL.Get_EOF();
                        tbuf[30] = 0x55;


                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool doWrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                doWrite = true;
                                break;
                            }
                        }

                        if (true == doWrite)
                        {
                            NFC_V1.WriteBlock(72, tbuf);
                            this.write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
            if (14 == bStatus_NFC_Write_In_Process)
            {
                // Steps 14 to 17 run only when step 3 made the D4i button visible. They spread the
                // D4i product data over blocks 88, 104, 112 and 120, each with the 0x55 marker in
                // byte 30 and the checksum in byte 31.
                if (true == this.tBtn_D4i.Visible)
                {

                    UInt64 GTIN = this.frmD4i.Get_GTIN();
                    Int64 ID_number = (Int64)this.frmD4i.Get_ID_Number();
                    UInt16 InputPwr = this.frmD4i.Get_InputPwr();
                    UInt16 InputPwrMin = this.frmD4i.Get_InputPwrMin();
                    UInt16 AcVoltMin = this.frmD4i.Get_AcVoltMin();
                    UInt16 AcVoltMax = this.frmD4i.Get_AcVoltMax();
                    UInt32 LightOutput = this.frmD4i.Get_LightOutput();
                    byte Man_YY = this.frmD4i.Get_Man_YY();
                    byte Man_WW = this.frmD4i.Get_Man_WW();
                    byte CRI = this.frmD4i.Get_CRI();
                    byte RatedLife = this.frmD4i.Get_Rated_Life();
                    byte RatedTemp = this.frmD4i.Get_Rated_Temp();


                    if (NFC_V1.ReadBlock(88))
                    {
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xff;
                        }
                        // Only the low 48 bits of GTIN are stored, high byte first in bytes 0-5.
                        // Any higher bits are dropped by the shifts.
                        tbuf[0] = (byte)(GTIN >> 40);
                        tbuf[1] = (byte)(GTIN >> 32);
                        tbuf[2] = (byte)(GTIN >> 24);
                        tbuf[3] = (byte)(GTIN >> 16);
                        tbuf[4] = (byte)(GTIN >> 8);
                        tbuf[5] = (byte)(GTIN >> 0);

                        // The ID number takes all 8 bytes at 6-13, high byte first. Rated life and
                        // temperature, manufacture year and week, and then the 16-bit power and
                        // voltage fields follow in order.
                        tbuf[6] = (byte)(ID_number >> 56);
                        tbuf[7] = (byte)(ID_number >> 48);
                        tbuf[8] = (byte)(ID_number >> 40);
                        tbuf[9] = (byte)(ID_number >> 32);
                        tbuf[10] = (byte)(ID_number >> 24);
                        tbuf[11] = (byte)(ID_number >> 16);
                        tbuf[12] = (byte)(ID_number >> 8);
                        tbuf[13] = (byte)(ID_number >> 0);

                        tbuf[14] = RatedLife;
                        tbuf[15] = RatedTemp;

                        tbuf[16] = Man_YY;
                        tbuf[17] = Man_WW;

                        tbuf[18] = (byte)(InputPwr >> 8);
                        tbuf[19] = (byte)(InputPwr >> 0);

                        tbuf[20] = (byte)(InputPwrMin >> 8);
                        tbuf[21] = (byte)(InputPwrMin >> 0);

                        tbuf[22] = (byte)(AcVoltMin >> 8);
                        tbuf[23] = (byte)(AcVoltMin >> 0);

                        tbuf[24] = (byte)(AcVoltMax >> 8);
                        tbuf[25] = (byte)(AcVoltMax >> 0);

                        // Light output keeps only its low 24 bits in bytes 26-28, followed by CRI
                        // at byte 29.
                        tbuf[26] = (byte)(LightOutput >> 16);
                        tbuf[27] = (byte)(LightOutput >> 8);
                        tbuf[28] = (byte)(LightOutput >> 0);
                        tbuf[29] = CRI;
                        tbuf[30] = 0x55;


                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool doWrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                doWrite = true;
                                break;
                            }
                        }

                        if (true == doWrite)
                        {
                            NFC_V1.WriteBlock(88, tbuf);
                            this.write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
            if (15 == bStatus_NFC_Write_In_Process)
            {
                if (true == this.tBtn_D4i.Visible)
                {

                    string  ProductColor  = this.frmD4i.Get_Color();
                    UInt16 ProductCCT = this.frmD4i.Get_CCT();

                    UInt16 MaximumStarts = this.frmD4i.Get_Rated_Starts();
                    byte eDistortionMethod = this.frmD4i.Get_DisTyp();
                    byte BuiltInBivolt = this.frmD4i.Get_BPS_Sta();

                    // Encoding.Default uses the system's ANSI code page, so the stored bytes
                    // depend on the PC running the tool. A null color makes GetBytes throw, and
                    // the catch leaves sb as a zeroed 64-byte array, so the field is written as
                    // all zeros.
                    byte[] sb = new byte[64];
                    try
                    {
                        sb = System.Text.Encoding.Default.GetBytes(ProductColor);
                    }
                    catch
                    {
                        for (byte i = 0; i < sb.Length; i++)
                        {
                            sb[i] = 0;
                        }
                    }

                    byte[] color = new byte[24];
                    for (byte i = 0; i < 24; i++)
                    {
                        color[i] = 0;
                    }
                    // The color field is a fixed 24 bytes. Longer encodings are cut at 24 bytes,
                    // and shorter ones are padded with zeros from the cleared array. For example,
                    // a 5-byte name fills bytes 3-7 of the block and bytes 8-26 are zero.
                    int copy_len = sb.Length;
                    if (copy_len > 24) { copy_len = 24; }
                    for (byte i = 0; i < copy_len; i++)
                    {
                        color[i] = sb[i];
                    }
                    if (NFC_V1.ReadBlock(104))
                    {
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xff;
                        }
                        // Block 104 layout: CCT high byte first at 0-1, the distortion method at
                        // 2, the color at 3-26, maximum starts at 27-28 and the bivolt state at
                        // 29.
                        tbuf[0] = (byte)(ProductCCT >> 8);
                        tbuf[1] = (byte)(ProductCCT >> 0);

                        tbuf[2] = eDistortionMethod;

                        for (byte i = 0; i < 24; i++)
                        {
                            tbuf[3 + i] = color[i];
                        }

                        tbuf[27] = (byte)(MaximumStarts >> 8);
                        tbuf[28] = (byte)(MaximumStarts >> 0);


                        tbuf[29] = BuiltInBivolt;


                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool doWrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                doWrite = true;
                                break;
                            }
                        }

                        if (true == doWrite)
                        {
                            NFC_V1.WriteBlock(104, tbuf);
                            this.write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
            if (16 == bStatus_NFC_Write_In_Process)
            {
                if (true == this.tBtn_D4i.Visible)
                {
                    // The ID string is encoded and fitted into a fixed 60-byte field with the same
                    // truncate-or-zero-pad rule as the color. The field is split across two
                    // blocks: bytes 0-29 go to block 112 here and bytes 30-59 go to block 120 in
                    // step 17.
                    string id_string = this.frmD4i.Get_ID_String();

                    byte[] sb = new byte[64];
                    try
                    {
                        sb = System.Text.Encoding.Default.GetBytes(id_string);
                    }
                    catch
                    {
                        for (byte i = 0; i < sb.Length; i++)
                        {
                            sb[i] = 0;
                        }
                    }

                    byte[] id_bytes = new byte[60];
                    for (byte i = 0; i < 60; i++)
                    {
                        id_bytes[i] = 0;
                    }
                    int copy_len = sb.Length;
                    if (copy_len > 60) { copy_len = 60; }
                    for (byte i = 0; i < copy_len; i++)
                    {
                        id_bytes[i] = sb[i];
                    }

                    if (NFC_V1.ReadBlock(112))
                    {
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xff;
                        }
                        // For example, a 45-byte string puts bytes 0-29 here and leaves bytes
                        // 30-44 plus 15 zero bytes for block 120. A string of 30 bytes or fewer
                        // makes block 120 all zeros before the marker.
                        for (byte i = 0; i < 30; i++)
                        {
                            tbuf[i] = id_bytes[i];
                        }
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool doWrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                doWrite = true;
                                break;
                            }
                        }

                        if (true == doWrite)
                        {
                            NFC_V1.WriteBlock(112, tbuf);
                            this.write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }

                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
            if (17 == bStatus_NFC_Write_In_Process)
            {
                if (true == this.tBtn_D4i.Visible)
                {
                    // Step 17 re-encodes the same ID string rather than keeping the array from
                    // step 16, so both halves come from the form value at the time each step runs.
                    string id_string = this.frmD4i.Get_ID_String();
                    byte[] sb = new byte[64];
                    try
                    {
                        sb = System.Text.Encoding.Default.GetBytes(id_string);
                    }
                    catch
                    {
                        for (byte i = 0; i < sb.Length; i++)
                        {
                            sb[i] = 0;
                        }
                    }

                    byte[] id_bytes = new byte[60];
                    for (byte i = 0; i < 60; i++)
                    {
                        id_bytes[i] = 0;
                    }
                    int copy_len = sb.Length;
                    if (copy_len > 60) { copy_len = 60; }
                    for (byte i = 0; i < copy_len; i++)
                    {
                        id_bytes[i] = sb[i];
                    }
                    if (NFC_V1.ReadBlock(120))
                    {
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xff;
                        }
                        for (byte i = 0; i < 30; i++)
                        {
                            // Copies the second half of the 60-byte field, offsets 30-59, into
                            // bytes 0-29 of block 120.
                            tbuf[i] = id_bytes[i + 30];
                        }
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                        bool doWrite = false;
                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            if (NFC_V1.g_aryAnswer[i] != tbuf[i])
                            {
                                doWrite = true;
                                break;
                            }
                        }

                        if (true == doWrite)
                        {
                            NFC_V1.WriteBlock(120, tbuf);
                            this.write_operation = true;
                        }
                        else
                        {
                            bStatus_NFC_Write_In_Process++;
                        }
                        update_status_lab(str_WriteInProgreess);
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        set_ok_flag(false);
                    }
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_Write.Start();
                return;
            }
            if (18 == bStatus_NFC_Write_In_Process)
            {
                // Step 18 closes a pass. If any block was written in this pass, the pass is
                // repeated after 100 ms with verify_after_write set. On that repeat, every block
                // that now matches advances without writing, so write_operation stays false.
                if (true == this.write_operation)
                {
                    this.write_operation = false;
                    this.verify_after_write = true;
                    tmr_nfc_Write.Interval = 100;
                }
                else
                {
                    // A repeat pass that needed no writes confirms the earlier write. It bumps the
                    // good-write counter once, shows the OK status and sets the OK flag. A pass
                    // with no writes and no pending verify means the tag already held these
                    // settings and shows the abort status instead.
                    if (true == this.verify_after_write)
                    {
                        this.verify_after_write = false;
                        write_ok_times++;
                        update_write_Cycle(true, write_ok_times.ToString() + str_Write_OK_Times);
                        update_status_lab(str_Write_End_OK);
                        set_ok_flag(true);
                    }
                    else
                    {
                        update_status_lab(str_Write_Abort);
                        set_ok_flag(false);
                    }
                    // A finished pass waits 2500 ms before the next one, so a tag left on the
                    // reader is rechecked at that rate. After one counted success, the next pass
                    // finds nothing to change and shows the abort status.
                    tmr_nfc_Write.Interval = 2500;
                }
                // The loop restarts at step 3, not step 1. Connect and select are not repeated
                // unless the handle check at the top forces step 1 again.
                bStatus_NFC_Write_In_Process = 3;
                tmr_nfc_Write.Start();
                return;
            }
        }
    }
}
