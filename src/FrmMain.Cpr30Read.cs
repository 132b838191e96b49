/*
 * Runs the NFC read cycle as a timer-driven state machine held in bStatus_NFC_Read_In_Process.
 * Step 1 checks and connects the USB reader, step 2 runs an inventory for a tag, step 3 reads the
 * driver's memory blocks, and step 4 chooses where the next cycle starts. Each tick stops the
 * timer, does one step, sets the next interval and starts the timer again, so steps never overlap,
 * and the loop repeats until bInform_NFC_Read_Stop is set. In step 3 each block is fetched by
 * NFC_CPR30.ReadBlock into rspDataRDMBLOCK, usually checked with CrcCheck.GetChecksum, and then
 * decoded through ReadWordFromBuf and ReadByteFromBuf into frmHome, frmOTP, frmCLO, frmTmr, frmDAL
 * and frmD4i. The model text read first sets mult_drv_type and which buttons are shown, and those
 * buttons then decide whether the DAL and D4i blocks are read at all.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using lormeZa_Driver.Uti.CmdLib;

using System.Globalization;          // 16진수
using System.Text.RegularExpressions;   // n진수

using System.Threading;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        #region NFC/CPR30

        #region Timer
        /// <summary>
        /// 리더기 입력 과정
        /// </summary>
        private void tmr_nfc_cpr30_read_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped first so that this handler cannot fire again while the
            // blocking reader calls below run; each branch restarts only tmr_nfc_cpr30_read when
            // it wants another step.
            tmr_Connect.Stop();
            tmr_nfc_cpr30_read.Stop();

            // 100 ms is the default delay to the next step; branches that need a longer wait
            // overwrite it before they restart the timer: 500 ms after connecting, 200 ms or 1000
            // ms after a read.
            tmr_nfc_cpr30_read.Interval = 100;
            update_write_Cycle(false, null);


            // A stop request sets the state to 0, which matches none of the branches below, so the
            // timer is not restarted and the cycle ends here with the Start button enabled again.
            if (true == bInform_NFC_Read_Stop)
            {
                bStatus_NFC_Read_In_Process = 0;
                update_status_lab(str_Wait);
                set_ok_flag(false);
                change_EnableSTA_Button(true);
            }

            if (1 == bStatus_NFC_Read_In_Process)
            {
                // Step 1: while USBHandlecheck returns true, the reader is connected and this step
                // is retried after 500 ms; once it returns false, the state moves on to the
                // inventory step after 100 ms.
                if (true == NFC_CPR30.USBHandlecheck())
                {
                    update_status_lab(str_Connect);
                    NFC_CPR30.USBconnect();
                    tmr_nfc_cpr30_read.Interval = 500;
                }
                else
                {
                    bStatus_NFC_Read_In_Process++;
                }
                tmr_nfc_cpr30_read.Start();
            }
            else if (2 == bStatus_NFC_Read_In_Process)
            {
                // Step 2: a successful Inventory moves on to the block reads; otherwise the OK
                // flag is cleared, the search text is shown and the state falls back to step 1, so
                // with no tag present the cycle alternates between steps 1 and 2.
                if (true == NFC_CPR30.Inventory())
                {
                    bStatus_NFC_Read_In_Process++;
                }
                else
                {
                    set_ok_flag(false);
                    update_status_lab(str_Search);
                    bStatus_NFC_Read_In_Process--;
                }
                tmr_nfc_cpr30_read.Start();
            }
            else if (3 == bStatus_NFC_Read_In_Process)
            {
                // Step 3: every block is attempted even after an earlier one fails; failures are
                // collected in ReadBlockFail, and the summary at the end sets the status text and
                // retry delay from it.
                bool ReadBlockFail = false;
                // HW_Rev_Read is reset on every pass, so a revision from an earlier tag does not
                // survive a read that does not set it again.
                HW_Rev_Read = 0x00;



                // Block 96 is used without a CrcCheck test; bytes 0 and 1 form the firmware text
                // "L.H".
                if (true == NFC_CPR30.ReadBlock(96))
                {
                    byte Firm_L = NFC_CPR30.rspDataRDMBLOCK[0];
                    byte Firm_H = NFC_CPR30.rspDataRDMBLOCK[1];

                    // Byte 2 becomes the hardware revision only when neither of the first two
                    // bytes is 0x00 or 0xFF.
                    if ((Firm_L != 0xFF) && (Firm_H != 0xFF)
                        && (Firm_L != 0x00) && (Firm_H != 0x00))
                    {
                        HW_Rev_Read = NFC_CPR30.rspDataRDMBLOCK[2];
                    }
                    // An 0xFF byte is shown as 1 in the first position and as 0 in the second, so
                    // FF FF displays as "1.0", while bytes 3 and 7 display as "3.7".
                    if (Firm_L == 0xFF)
                    {
                        Firm_L = 1;
                    }
                    if (Firm_H == 0xFF)
                    {
                        Firm_H = 0;
                    }
                    frmHome.SetFwRevision(Firm_L.ToString() + "." + Firm_H.ToString());
                }
                else
                {
                    ReadBlockFail = true;
                }

                if (true == NFC_CPR30.ReadBlock(0))
                {
                    // Block 0 is accepted only when GetChecksum over its 32 bytes returns 0; a
                    // non-zero result counts as a failed read.
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        string ID_String = null;
                        // Every byte of rspDataRDMBLOCK becomes one character of the model text;
                        // starting from null works because string concatenation treats null as
                        // empty.
                        for (byte ID_Count = 0; ID_Count < NFC_CPR30.rspDataRDMBLOCK.Length; ID_Count++)
                        {
                            ID_String += ((char)NFC_CPR30.rspDataRDMBLOCK[ID_Count]).ToString();
                        }
                        frmHome.SetDrvModel(ID_String);
                        // A model containing TYK sets mult_drv_type to 2 and shows the OTP button;
                        // for any other model mult_drv_type keeps its previous value, which the
                        // current and fail-level setters below also receive.
                        if (true == ID_String.Contains("TYK"))
                        {
                            mult_drv_type = (byte)driver_type.driver_type_uC_brightness;
                            frmHome.SetIdxGUI(mult_drv_type);
                            tBtn_OTP.Visible = true;

                            // GRC also shows the DAL and D4i buttons, whose Visible state gates
                            // the block 72 and D4i reads later in this same step; a TYK model
                            // without GRC hides them again.
                            if (true == ID_String.Contains("GRC"))
                            {
                                tBtn_DAL.Visible = true;
                                tBtn_D4i.Visible = true;
                            }
                            else
                            {
                                tBtn_DAL.Visible = false;
                                tBtn_D4i.Visible = false;
                            }
                            if (true == ID_String.Contains("TYKT"))
                            {
                                frmHome.SetSubEnaSta(2);// Tok
                            }
                            if (true == ID_String.Contains("TYKQ"))
                            {
                                frmHome.SetSubEnaSta(3);// Toq 
                            }
                        }
                    }
                    else
                    {
                        ReadBlockFail = true;
                    }
                }
                else
                {
                    ReadBlockFail = true;
                }

                // Block 16 holds four max/min current word pairs at offsets 0/2, 4/6, 12/14 and
                // 16/18, which are passed as channels 1 to 4; offsets 8 to 11 are not read.
                if (true == NFC_CPR30.ReadBlock(16))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        ushort Iout_Max;
                        ushort Iout_Min;
                        Iout_Max = NFC_CPR30.ReadWordFromBuf(0); // SEL_LOUT_MAX 
                        Iout_Min = NFC_CPR30.ReadWordFromBuf(2); // SEL_LOUT_MIN
                        frmHome.SetSubIoutRang(mult_drv_type, 1, Iout_Max, Iout_Min);

                        Iout_Max = NFC_CPR30.ReadWordFromBuf(4); // SEL_L1OUT_MAX 
                        Iout_Min = NFC_CPR30.ReadWordFromBuf(6); // SEL_L1OUT_MIN
                        frmHome.SetSubIoutRang(mult_drv_type, 2, Iout_Max, Iout_Min);

                        Iout_Max = NFC_CPR30.ReadWordFromBuf(12); // SEL_L2OUT_MAX 
                        Iout_Min = NFC_CPR30.ReadWordFromBuf(14); // SEL_L2OUT_MIN
                        frmHome.SetSubIoutRang(mult_drv_type, 3, Iout_Max, Iout_Min);

                        Iout_Max = NFC_CPR30.ReadWordFromBuf(16); // SEL_L3OUT_MAX 
                        Iout_Min = NFC_CPR30.ReadWordFromBuf(18); // SEL_L3OUT_MIN
                        frmHome.SetSubIoutRang(mult_drv_type, 4, Iout_Max, Iout_Min);
                    }
                    else
                    {
                        ReadBlockFail = true;
                    }
                }
                else
                {
                    ReadBlockFail = true;
                }

                // Block 32 holds the set currents for channels 1 to 4 at offsets 0, 6, 8 and 10,
                // with the DMX address word at offset 4 between them.
                if (true == NFC_CPR30.ReadBlock(32))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        ushort Iout_Set;
                        ushort DmxAddress;
                        Iout_Set = NFC_CPR30.ReadWordFromBuf(0); // IOUT_SET
                        frmHome.ResetSubIoutSet(mult_drv_type, 1, Iout_Set);

                        DmxAddress = NFC_CPR30.ReadWordFromBuf(4); // DMX_ADDR 
                        // The first argument is always 2 here, whatever mult_drv_type holds.
                        frmHome.SetDMXaddr(2, DmxAddress);

                        Iout_Set = NFC_CPR30.ReadWordFromBuf(6); // IL1_L_SET
                        frmHome.ResetSubIoutSet(mult_drv_type, 2, Iout_Set);

                        Iout_Set = NFC_CPR30.ReadWordFromBuf(8); // IL2_L_SET
                        frmHome.ResetSubIoutSet(mult_drv_type, 3, Iout_Set);

                        Iout_Set = NFC_CPR30.ReadWordFromBuf(10); // IL3_L_SET
                        frmHome.ResetSubIoutSet(mult_drv_type, 4, Iout_Set);

                        byte MinimumLevel;
                        MinimumLevel = NFC_CPR30.ReadByteFromBuf(12); // DMX_MIN_LEV
                        frmHome.SetDMXminLev(MinimumLevel);

                        // Only the exact value 1 turns the fade option on; 0, 0xFF or any other
                        // byte turns it off.
                        if (1 == NFC_CPR30.ReadByteFromBuf(13)) // DMX_FADE
                        {
                            frmHome.SetDMXsynMod(true);
                        }
                        else
                        {
                            frmHome.SetDMXsynMod(false);
                        }

                        byte DimCur;
                        DimCur = NFC_CPR30.ReadByteFromBuf(14);         // DMX_DIM_CUR
                        frmHome.SetDMXdimCur(DimCur);

                        // As with the fade byte, only 0x01 enables the fail mode; any other value
                        // disables it.
                        if (0x01 == NFC_CPR30.ReadByteFromBuf(15))
                        {
                            frmHome.SetDmxFailMod(true);
                        }
                        else
                        {
                            frmHome.SetDmxFailMod(false);
                        }

                        byte DMXfailLev;
                        // The per-channel DMX fail levels sit in consecutive bytes 20 to 23, for
                        // channels 1 to 4.
                        DMXfailLev = NFC_CPR30.ReadByteFromBuf(20); // DMX_D1_FAIL_LEV
                        frmHome.ResetSubDmxFailLevel(mult_drv_type, 1, DMXfailLev);

                        DMXfailLev = NFC_CPR30.ReadByteFromBuf(21);
                        frmHome.ResetSubDmxFailLevel(mult_drv_type, 2, DMXfailLev);

                        DMXfailLev = NFC_CPR30.ReadByteFromBuf(22);
                        frmHome.ResetSubDmxFailLevel(mult_drv_type, 3, DMXfailLev);

                        DMXfailLev = NFC_CPR30.ReadByteFromBuf(23);
                        frmHome.ResetSubDmxFailLevel(mult_drv_type, 4, DMXfailLev);

                        ushort FailTime;
                        FailTime = NFC_CPR30.ReadWordFromBuf(24); // DMX_FAIL_TIME
                        frmHome.SetDmxFailTime(FailTime);
                    }
                    else
                    {
                        ReadBlockFail = true;
                    }
                }
                else
                {
                    ReadBlockFail = true;
                }
                
                // Block 40 holds the thermal settings: the words at offsets 6 and 4 are divided by
                // 10 with integer division, so a raw 1234 becomes 123, and are then clamped.
                if (true == NFC_CPR30.ReadBlock(40))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        ushort tmp_TopDimOn__MaxT;
                        ushort tmp_Tdimoff_MinT;
                        byte tmp_Current_Forced;
                        byte tmp_NTC_Enable;

                        tmp_TopDimOn__MaxT = NFC_CPR30.ReadWordFromBuf(6);
                        tmp_TopDimOn__MaxT /= 10;
                        tmp_Tdimoff_MinT = NFC_CPR30.ReadWordFromBuf(4);
                        tmp_Tdimoff_MinT /= 10;
                        tmp_Current_Forced = NFC_CPR30.ReadByteFromBuf(17);
                        tmp_NTC_Enable = NFC_CPR30.ReadByteFromBuf(18);

                        // Both limits are kept within 1 to 1600, and the lower one is then capped
                        // at the upper one: raw 900 at offset 4 and raw 850 at offset 6 become 90
                        // and 85, and the 90 is lowered to 85.
                        if (1600 < tmp_TopDimOn__MaxT)
                            tmp_TopDimOn__MaxT = 1600;
                        if (1600 < tmp_Tdimoff_MinT)
                            tmp_Tdimoff_MinT = 1600;

                        if (1 > tmp_TopDimOn__MaxT)
                            tmp_TopDimOn__MaxT = 1;
                        if (1 > tmp_Tdimoff_MinT)
                            tmp_Tdimoff_MinT = 1;

                        if (tmp_Tdimoff_MinT > tmp_TopDimOn__MaxT)
                            tmp_Tdimoff_MinT = tmp_TopDimOn__MaxT;

                        // The forced current is kept as a percentage: values above 99 and a value
                        // of 0 both become 100, so only 1 to 99 pass through unchanged.
                        if (99 < tmp_Current_Forced)
                            tmp_Current_Forced = 100;
                        if (1 > tmp_Current_Forced)
                            tmp_Current_Forced = 100;

                        // The NTC enable byte always reaches frmOTP, but the three limits are
                        // passed to Reset_Config only when that byte is below 255, so 0xFF skips
                        // them.
                        frmOTP.SetNTCena(tmp_NTC_Enable);
                        if (255 > tmp_NTC_Enable)
                        {
                            frmOTP.Reset_Config(tmp_TopDimOn__MaxT
                                              , tmp_Tdimoff_MinT
                                              , tmp_Current_Forced
                                              );
                        }
                    }
                    else
                    {
                        ReadBlockFail = true;
                    }
                }
                else
                {
                    ReadBlockFail = true;
                }

                // Status_CLO_cnt counts how many of the two CLO blocks, 48 and 56, passed their
                // checksum; the percent conversion below runs only when both did.
                byte Status_CLO_cnt;
                Status_CLO_cnt = 0;
                if (true == NFC_CPR30.ReadBlock(48))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        Status_CLO_cnt++;
                        // A value of exactly 0xE0 in byte 30 of block 48 enables CLO; when it is
                        // enabled, seven level/time word pairs at offsets 0, 4, ... 24 (each time
                        // at +2) fill entries 0 to 6.
                        if (NFC_CPR30.ReadByteFromBuf(30) == 0xe0)
                        {
                            frmHome.SetCLOEna(true);
                        }
                        else
                        {
                            frmHome.SetCLOEna(false);
                        }
                        if (true == frmHome.GetCLOEna())
                        {
                            for (byte DimLevCnt = 0; DimLevCnt < 7; DimLevCnt++)
                            {
                                // The level is stored as the raw word for now and is converted to
                                // percent only after both blocks are in.
                                CLO_DimLev[DimLevCnt] = NFC_CPR30.ReadWordFromBuf((byte)(DimLevCnt * 4));
                                CLO_DimTim[DimLevCnt] = NFC_CPR30.ReadWordFromBuf((byte)(DimLevCnt * 4 + 2));
                            }
                        }
                    }
                }
                else
                {
                    ReadBlockFail = true;
                }

                if (true == NFC_CPR30.ReadBlock(56))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        Status_CLO_cnt++;
                        // Block 56 fills entries 7 to 13 with the same layout, so CLO_DimLev and
                        // CLO_DimTim must hold at least 14 entries each.
                        if (true == frmHome.GetCLOEna())
                        {
                            for (byte DimLevCnt = 0; DimLevCnt < 7; DimLevCnt++)
                            {
                                CLO_DimLev[DimLevCnt + 7] = NFC_CPR30.ReadWordFromBuf((byte)(DimLevCnt * 4));
                                CLO_DimTim[DimLevCnt + 7] = NFC_CPR30.ReadWordFromBuf((byte)(DimLevCnt * 4 + 2));

                            }
                        }

                    }
                }
                else
                {
                    ReadBlockFail = true;
                }


                // Raw levels are scaled by 100/1024 into percent and then rounded up to the next
                // half step. A fraction above 0.5 goes to the next whole number, a fraction of
                // exactly 0 or 0.5 stays, and any other fraction becomes .5. For example, 700
                // gives 68.359375 and then 68.5, 1000 gives 97.65625 and then 98, and 512 stays
                // 50.
                if ((2 <= Status_CLO_cnt) && (true == frmHome.GetCLOEna()))
                {
                    for (byte cnt = 0; cnt < 14; cnt++)
                    {
                        double DimLevPercent;
                        DimLevPercent = (double)CLO_DimLev[cnt];
                        DimLevPercent *= 100;
                        DimLevPercent /= 1024;
                        double Fraction;
                        Fraction = DimLevPercent - System.Math.Truncate(DimLevPercent);
                        if (0.5 < Fraction)
                        {
                            DimLevPercent = System.Math.Truncate(DimLevPercent) + 1;
                        }
                        else if ((0.5 != Fraction) && (0 != Fraction))
                        {
                            DimLevPercent = System.Math.Truncate(DimLevPercent) + 0.5;
                        }
                        CLO_DimLev[cnt] = (decimal)DimLevPercent;
                    }

                    // Times from entry 1 onward are divided by 1000, so 5000 becomes 5, while
                    // entry 0 is passed unchanged; both arrays are overwritten in place and hold
                    // display values from here on.
                    for (byte cnt = 1; cnt < 14; cnt++)
                    {
                        CLO_DimTim[cnt] /= 1000;
                    }
                    frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                }

                // Block 97 is not checked with CrcCheck. It holds two four-byte hour records at
                // offsets 0 and 4, and each record is valid when the 8-bit sum of its first three
                // bytes equals its fourth byte: for example, 0x10, 0x02 and 0x05 need a check byte
                // of 0x17.
                if (true == NFC_CPR30.ReadBlock(97))
                {
                    string UsedHour = null;
                    UInt16 MainHour = 0;
                    UInt16 SubHour = 0;
                    // The exact pattern 00 00 FF FF in the first record is shown as zero hours
                    // without looking at the second record.
                    if ((0 == NFC_CPR30.ReadByteFromBuf(0))
                        && (0 == NFC_CPR30.ReadByteFromBuf(1))
                        && (0xff == NFC_CPR30.ReadByteFromBuf(2))
                        && (0xff == NFC_CPR30.ReadByteFromBuf(3)))
                    {
                        UsedHour = "0 " + str_Hours;
                    }
                    else
                    {
                        // The hour word of each valid record is taken and an invalid record counts
                        // as 0; the larger value wins and a tie goes to the second record, so two
                        // invalid records show 0 hours.
                        if ((byte)(NFC_CPR30.ReadByteFromBuf(0)
                          + NFC_CPR30.ReadByteFromBuf(1)
                          + NFC_CPR30.ReadByteFromBuf(2))
                          == NFC_CPR30.ReadByteFromBuf(3))
                        {
                            MainHour = NFC_CPR30.ReadWordFromBuf(0);
                        }
                        if ((byte)(NFC_CPR30.ReadByteFromBuf(4)
                          + NFC_CPR30.ReadByteFromBuf(5)
                          + NFC_CPR30.ReadByteFromBuf(6))
                          == NFC_CPR30.ReadByteFromBuf(7))
                        {
                            SubHour = NFC_CPR30.ReadWordFromBuf(4);
                        }
                        if (MainHour > SubHour)
                        {
                            UsedHour = MainHour.ToString();
                        }
                        else
                        {
                            UsedHour = SubHour.ToString();
                        }
                        UsedHour += " " + str_Hours;
                    }

                    frmCLO.SetTotalHours(UsedHour);
                    decimal PwrOnMinutes;
                    PwrOnMinutes = 0;
                    // Minutes: when bytes 4 and 5 are both 0xFF and bytes 6 and 7 are equal, byte
                    // 6 is used as it is; otherwise the third byte of each valid record is used,
                    // with 0xFF read as 0, and the larger one wins.
                    if ((0xFF == NFC_CPR30.ReadByteFromBuf(4))
                    && (0xFF == NFC_CPR30.ReadByteFromBuf(5))
                    && (NFC_CPR30.ReadByteFromBuf(6) == NFC_CPR30.ReadByteFromBuf(7)))
                    {
                        PwrOnMinutes = NFC_CPR30.ReadByteFromBuf(6);
                    }
                    else
                    {
                        byte MainMinute = 0;
                        byte SubMinute = 0;
                        if ((byte)(NFC_CPR30.ReadByteFromBuf(0)
                            + NFC_CPR30.ReadByteFromBuf(1)
                            + NFC_CPR30.ReadByteFromBuf(2))
                            == NFC_CPR30.ReadByteFromBuf(3))
                        {
                            MainMinute = NFC_CPR30.ReadByteFromBuf(2);
                            if (MainMinute == 0xFF)
                                MainMinute = 0;
                        }
                        if ((byte)(NFC_CPR30.ReadByteFromBuf(4)
                          + NFC_CPR30.ReadByteFromBuf(5)
                          + NFC_CPR30.ReadByteFromBuf(6))
                          == NFC_CPR30.ReadByteFromBuf(7))
                        {
                            SubMinute = NFC_CPR30.ReadByteFromBuf(6);
                            if (SubMinute == 0xFF)
                                SubMinute = 0;
                        }
                        if (MainMinute > SubMinute)
                            PwrOnMinutes = MainMinute;
                        else
                            PwrOnMinutes = SubMinute;
                    }
                    // The count is halved as a decimal, so 90 gives 45 and 7 gives 3.5.
                    PwrOnMinutes /= 2;
                    frmTmr.SetPwrOnTime(PwrOnMinutes);
                }
                else
                {
                    ReadBlockFail = true;
                }
                // Block 72 is read only while the DAL button is visible, which the GRC test above
                // switches on or off; bytes 0 to 9 and byte 28 are passed to frmDAL, one byte per
                // setter.
                if (true == tBtn_DAL.Visible)
                {
                    if (true == NFC_CPR30.ReadBlock(72))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            frmDAL.Set_ShortAddr(NFC_CPR30.ReadByteFromBuf(0));   // Assigned_Short_Add
                            frmDAL.Set_DimmCurve(NFC_CPR30.ReadByteFromBuf(1));   //  SelectDimalCur
                            frmDAL.Set_PowerOnLevel(NFC_CPR30.ReadByteFromBuf(2));   //Power_On_Level
                            frmDAL.Set_SystemFailureLevel(NFC_CPR30.ReadByteFromBuf(3));   // system_Failure_Leve
                            frmDAL.Set_MinimumLevel(NFC_CPR30.ReadByteFromBuf(4));   // MinLevel
                            frmDAL.Set_MaximumLevel(NFC_CPR30.ReadByteFromBuf(5));   // MaxLevel
                            frmDAL.Set_FadeRate(NFC_CPR30.ReadByteFromBuf(6));   // Fade_Rater
                            frmDAL.Set_FadeTime(NFC_CPR30.ReadByteFromBuf(7));   // FadeTime
                            frmDAL.Set_ExtFadeTimeBase(NFC_CPR30.ReadByteFromBuf(8));   // Ext_Fade_Time_Base
                            frmDAL.Set_ExtFadeTimeMult(NFC_CPR30.ReadByteFromBuf(9));   // Ext_Fade_Time_Multi
                            frmDAL.Set_EOF(NFC_CPR30.ReadByteFromBuf(28));   //  EOF         
                        }
                    }
                    else
                    {
                        ReadBlockFail = true;
                    }
                }
                // The D4i blocks 88, 104, 112 and 120 are read only while the D4i button is
                // visible.
                if (true == tBtn_D4i.Visible)
                {
                    if (true == NFC_CPR30.ReadBlock(88))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            UInt64 Gtin = 0;
                            UInt64 Idnumber = 0;
                            byte Rated_Life_Hr;
                            byte Rated_Temp;
                            byte Man_YY;
                            byte Man_WW;
                            UInt16 InputPwr;
                            UInt16 InputPwrMin;
                            UInt16 AcVoltMin;
                            UInt16 AcVoltMax;
                            UInt32 LightOutput;
                            byte Cri;


                            // Multi-byte fields are built most significant byte first by shifting
                            // left 8 bits per byte: GTIN uses 6 bytes (48 bits) and the ID number
                            // uses 8 bytes, which fill the UInt64 completely.
                            for (byte cnt = 0; cnt < 6; cnt++)
                            {
                                Gtin <<= 8;
                                Gtin |= NFC_CPR30.ReadByteFromBuf(cnt);
                            }
                            for (byte cnt = 6; cnt < 14; cnt++)
                            {
                                Idnumber <<= 8;
                                Idnumber |= NFC_CPR30.ReadByteFromBuf(cnt);
                            }
                            Rated_Life_Hr = NFC_CPR30.ReadByteFromBuf(14); // Life Time
                            Rated_Temp = NFC_CPR30.ReadByteFromBuf(15); // Temparature
                            Man_YY = NFC_CPR30.ReadByteFromBuf(16);
                            Man_WW = NFC_CPR30.ReadByteFromBuf(17);
                            // Two-byte fields follow the same order, so 0x01 at offset 18 and 0x2C
                            // at offset 19 give an input power of 300.
                            InputPwr = 0;
                            for (byte cnt = 18; cnt < 20; cnt++)
                            {
                                InputPwr <<= 8;
                                InputPwr |= NFC_CPR30.ReadByteFromBuf(cnt);
                            }
                            InputPwrMin = 0;
                            for (byte cnt = 20; cnt < 22; cnt++)
                            {
                                InputPwrMin <<= 8;
                                InputPwrMin |= NFC_CPR30.ReadByteFromBuf(cnt);
                            }
                            AcVoltMin = 0;
                            for (byte cnt = 22; cnt < 24; cnt++)
                            {
                                AcVoltMin <<= 8;
                                AcVoltMin |= NFC_CPR30.ReadByteFromBuf(cnt);
                            }
                            AcVoltMax = 0;
                            for (byte cnt = 24; cnt < 26; cnt++)
                            {
                                AcVoltMax <<= 8;
                                AcVoltMax |= NFC_CPR30.ReadByteFromBuf(cnt);
                            }
                            // Light output uses the three bytes 26 to 28, so it never exceeds
                            // 0xFFFFFF; byte 29 is read separately as the CRI.
                            LightOutput = 0;
                            for (byte cnt = 26; cnt < 29; cnt++)
                            {
                                LightOutput <<= 8;
                                LightOutput |= NFC_CPR30.ReadByteFromBuf(cnt);
                            }
                            Cri = NFC_CPR30.ReadByteFromBuf(29);
                            frmD4i.Show_GTIN(Gtin);
                            frmD4i.Show_ID_Number(Idnumber);
                            frmD4i.Show_Rated_Life(Rated_Life_Hr); // xx kh
                            frmD4i.Show_Rated_Temp(Rated_Temp); // xx xc
                            frmD4i.Show_Man_YY(Man_YY);
                            frmD4i.Show_Man_WW(Man_WW);
                            frmD4i.Show_InputPwr(InputPwr);
                            frmD4i.Show_InputPwrMin(InputPwrMin);
                            frmD4i.Show_AcVoltMin(AcVoltMin);
                            frmD4i.Show_AcVoltMax(AcVoltMax);
                            frmD4i.Show_LightOutput(LightOutput);
                            frmD4i.Show_CRI(Cri);
                        }
                    }
                    else
                    {
                        ReadBlockFail = true;
                    }

                    if (true == NFC_CPR30.ReadBlock(104))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            UInt16 CCT;
                            byte DistributionType;
                            string ColorDesign;
                            int IdxOfNullChar;
                            UInt16 RatedStarts;
                            byte BPS_Status;

                            // The CCT is built the same way from bytes 0 and 1, high byte first,
                            // and byte 2 follows as the distribution type.
                            CCT = 0;
                            for (byte cnt = 0; cnt < 2; cnt++)
                            {
                                CCT <<= 8;
                                CCT |= NFC_CPR30.ReadByteFromBuf(cnt);
                            }
                            DistributionType = NFC_CPR30.ReadByteFromBuf(2);
                            // The colour text takes the 24 bytes at offsets 3 to 26 and is cut at
                            // the first NUL character.
                            ColorDesign = null;
                            for (byte cnt = 3; cnt < 27; cnt++)
                            {
                                ColorDesign += ((char)NFC_CPR30.rspDataRDMBLOCK[cnt]).ToString();
                            }
                            IdxOfNullChar = ColorDesign.IndexOf('\0');
                            // A NUL at index 0 or 1, or no NUL at all (IndexOf returns -1), sends
                            // null instead, so only text of 2 to 23 characters is shown.
                            if (IdxOfNullChar <= 1)
                            {
                                ColorDesign = null;
                            }
                            else
                            {
                                ColorDesign = ColorDesign.Remove(IdxOfNullChar, ColorDesign.Length - IdxOfNullChar);
                            }
                            // Rated starts is a two-byte value from bytes 27 and 28, high byte
                            // first, and byte 29 is the BPS status.
                            RatedStarts = 0;
                            for (byte cnt = 27; cnt < 29; cnt++)
                            {
                                RatedStarts <<= 8;
                                RatedStarts |= NFC_CPR30.ReadByteFromBuf(cnt);
                            }
                            BPS_Status = NFC_CPR30.ReadByteFromBuf(29);

                            frmD4i.Show_CCT(CCT);
                            frmD4i.Show_DisTyp(DistributionType);
                            frmD4i.Show_Color(ColorDesign);
                            frmD4i.Show_Rated_Starts(RatedStarts);
                            frmD4i.Show_BPS_Sta(BPS_Status);
                        }
                    }
                    else
                    {
                        ReadBlockFail = true;
                    }
                    if (true == NFC_CPR30.ReadBlock(112))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            // Block 112 supplies the first 30 characters of the ID string; NUL
                            // bytes are kept as characters and are not trimmed.
                            string ID_First_Half = null;
                            for (byte cnt = 0; cnt < 30; cnt++)
                            {
                                ID_First_Half += ((char)NFC_CPR30.rspDataRDMBLOCK[cnt]).ToString();
                            }
                            frmD4i.Show_ID_String(ID_First_Half);
                        }
                    }
                    else
                    {
                        ReadBlockFail = true;
                    }
                    if (true == NFC_CPR30.ReadBlock(120))
                    {
                        if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                        {
                            string ID_Second_Half = null;
                            string Combine_ID;
                            for (byte cnt = 0; cnt < 30; cnt++)
                            {
                                ID_Second_Half += ((char)NFC_CPR30.rspDataRDMBLOCK[cnt]).ToString();
                            }
                            // Block 120 adds its 30 characters to the text read back through
                            // Get_ID_String, so this read must come after block 112 has been
                            // shown.
                            Combine_ID = frmD4i.Get_ID_String();
                            Combine_ID += ID_Second_Half;
                            frmD4i.Show_ID_String(Combine_ID);
                        }
                    }
                    else
                    {
                        ReadBlockFail = true;
                    }
                }

                // The overall result sets both the status and the pace. A failed read retries
                // through step 4 after 200 ms, while a complete read waits 1000 ms; either way the
                // state moves on to step 4.
                if (true == ReadBlockFail)
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                    tmr_nfc_cpr30_read.Interval = 200;
                }
                else
                {
                    update_status_lab(str_Read_End_OK);
                    set_ok_flag(true);
                    tmr_nfc_cpr30_read.Interval = 1000;
                }
                bStatus_NFC_Read_In_Process++;
                tmr_nfc_cpr30_read.Start();
            }
            else if (4 == bStatus_NFC_Read_In_Process)
            {
                // Step 4: if USBHandlecheck returns true, the cycle goes back to the connect step,
                // otherwise straight to a new inventory, so a driver left on the reader is read
                // again and again.
                if (true == NFC_CPR30.USBHandlecheck())
                {
                    bStatus_NFC_Read_In_Process = 1;
                }
                else
                {
                    bStatus_NFC_Read_In_Process = 2;
                }
                tmr_nfc_cpr30_read.Interval = 200;
                tmr_nfc_cpr30_read.Start();
            }
        }
        #endregion
        #endregion

    }
}
