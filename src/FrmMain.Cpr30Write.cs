/*
 * Runs the whole NFC programming sequence from one timer. Each tick runs one numbered step, chosen
 * by bStatus_NFC_Write_In_Process, and then restarts the timer, so a step that fails is simply
 * retried on the next tick. Steps 1 and 2 connect the USB reader and find a tag. Steps 3 and 4
 * read the firmware revision, model string and output-current limits into the home form. Steps 6
 * to 17 each build one block image from the option forms, compare it with what the tag holds and
 * write it only when a byte differs. Step 18 returns to step 2, so a pass that wrote is followed
 * by a pass that must find nothing to write, and only that pass is reported as a successful write.
 */
#region Using directives

using System;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using lormeZa_Driver.Uti.CmdLib;

#endregion

namespace WindowsFormsApplication_AirSet
{
    #region FrmMain class

    public partial class FrmMain : Form
    {
        /// <summary>
        /// Timer handler and state machine for one write sequence. The step number, the shared
        /// 32-byte buffer tbuf, read_retry_times, write_operation, verify_after_write and the CLO
        /// arrays all persist between ticks, and every step depends on the step before it in the
        /// same pass.
        /// </summary>
        private void tmr_nfc_cpr30_write_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped first and each branch below restarts the write timer itself,
            // so the next tick comes one interval after this step finishes. tmr_Connect is never
            // restarted here, so it stays off while the sequence runs.
            tmr_Connect.Stop();
            tmr_nfc_cpr30_write.Stop();

            // Default pacing of 100 ms between steps; the connect step and the end-of-pass step
            // overwrite it for the following tick only, because the next tick resets it here.
            tmr_nfc_cpr30_write.Interval = 100;

            // A stop request puts the machine in step 0, which no branch below handles, so the
            // timer is not restarted and the sequence halts until it is started again elsewhere.
            if (bInform_NFC_Write_Stop == true)
            {
                bStatus_NFC_Write_In_Process = 0;
                set_ok_flag(false);
                update_status_lab(str_Wait);

                change_EnableSTA_Button(true);

            }
            else if (NFC_CPR30.USBHandlecheck())
            {
                // Whenever USBHandlecheck reports true, the sequence goes back to step 1 on this
                // tick, even in the middle of a pass.
                bStatus_NFC_Write_In_Process = 1;
            }


            // Step 1: while USBHandlecheck reports true, USBconnect is called again and the
            // machine stays here; it moves on to tag search only on a tick where USBHandlecheck
            // reports false.
            if (bStatus_NFC_Write_In_Process == 1)
            {
                if (NFC_CPR30.USBHandlecheck())
                {
                    //Connect to USB
                    NFC_CPR30.USBconnect();
                    update_status_lab(str_Connect);
                    // Gives the reader 500 ms after connecting before this step checks it again.
                    tmr_nfc_cpr30_write.Interval = 500;
                }
                else
                {
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_cpr30_write.Start();


            }


            else if (bStatus_NFC_Write_In_Process == 2)
            {
                // Step 2: Inventory looks for a tag in the field. On success the retry budget for
                // the checksum reads of steps 3 and 4 is reset to 3.
                if (NFC_CPR30.Inventory())
                {
                    read_retry_times = 3;

                    bStatus_NFC_Write_In_Process++;
                }
                else
                {
                    set_ok_flag(false);
                    update_status_lab(str_Search);
                    // With no tag found, the machine drops back to step 1, so the USB handle is
                    // checked again before the next search.
                    bStatus_NFC_Write_In_Process--;
                }
                tmr_nfc_cpr30_write.Start();
            }

            else if (bStatus_NFC_Write_In_Process == 3)
            {

                // HW_Rev_Read is cleared on every pass, so a tag without a valid revision block
                // never keeps the value read from an earlier tag.
                HW_Rev_Read = 0;
                //Read Fw revision
                if (NFC_CPR30.ReadBlock(96))
                {
                    byte Major = NFC_CPR30.rspDataRDMBLOCK[0];
                    byte Minor = NFC_CPR30.rspDataRDMBLOCK[1];

                    // The hardware revision byte is taken only when both major and minor are
                    // neither 0xFF nor 0.
                    if ((Major != 0xFF) && (Minor != 0xFF) && (Major != 0) && (Minor != 0))
                    {
                        HW_Rev_Read = NFC_CPR30.rspDataRDMBLOCK[2];
                    }

                    // An erased revision block (FF FF) is shown as "1.0"; a major of 0 is shown as
                    // read, so 00 05 appears as "0.5".
                    if (Major == 0xFF)
                    {
                        Major = 1;
                    }
                    if (Minor == 0xFF)
                    {
                        Minor = 0;
                    }

                    frmHome.SetFwRevision(Major.ToString() + "." + Minor.ToString());
                }
                // A failed read of block 96 only skips the revision display. A failed read of
                // block 0 leaves the step number unchanged, so this whole step, including block
                // 96, runs again next tick.
                if (NFC_CPR30.ReadBlock(0))
                {
                    // The block is accepted when the checksum over all 32 bytes, including the
                    // stored checksum byte, comes out as 0. Blocks written below store GetChecksum
                    // over bytes 0 to 30 in byte 31.
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        string Model = null;
                        // Every byte of the block, including padding and the checksum byte,
                        // becomes one character of the model string, so the tests below use
                        // Contains rather than equality.
                        for (byte i = 0; i < NFC_CPR30.rspDataRDMBLOCK.Length; i++)
                        {
                            Model += ((char)NFC_CPR30.rspDataRDMBLOCK[i]).ToString();
                        }

                        frmHome.SetDrvModel(Model);

                        // Only models containing "TYK" switch the GUI to the multi-channel layout
                        // and show the OTP page. The DAL and D4i buttons are shown here for a GRC
                        // model and hidden for any other, and their visibility later decides
                        // whether steps 13 to 17 run.
                        if (Model.Contains("TYK"))
                        {
                            mult_drv_type = (byte)driver_type.driver_type_uC_brightness;
                            frmHome.SetIdxGUI(mult_drv_type);
                            tBtn_OTP.Visible = true;
                            // Models containing "GRC" also enable the DALI step (13) and the three
                            // D4i steps (14 to 16).
                            if (Model.Contains("GRC"))
                            {
                                tBtn_DAL.Visible = true;
                                tBtn_D4i.Visible = true;
                            }
                            else
                            {
                                tBtn_DAL.Visible = false;
                                tBtn_D4i.Visible = false;
                            }

                            // "TYKT" and "TYKQ" set the number of sub-channels enabled on the home
                            // form, 2 and 3 respectively; a model containing both gets 3, because
                            // that test runs last.
                            if (Model.Contains("TYKT"))
                            {
                                frmHome.SetSubEnaSta(2);
                            }

                            if (Model.Contains("TYKQ"))
                            {
                                frmHome.SetSubEnaSta(3);
                            }

                        }
                        // A good checksum moves on and refills the retry budget for the next
                        // checked read.
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 3;
                    }
                    else if (read_retry_times > 0)
                    {
                        // A bad checksum uses up one of three retries and repeats this step on the
                        // next tick.
                        read_retry_times--;
                    }
                    else
                    {
                        // Once the retries are used up the step moves on anyway, so a damaged
                        // model block delays the pass by three ticks instead of stalling it. The
                        // model is then not shown and the driver type is left as it was.
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 3;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    // Read failure: the status goes back to searching, but the step number is
                    // kept, so reading resumes at this step when the tag answers again.
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_cpr30_write.Start();
            }
            else if (bStatus_NFC_Write_In_Process == 4)
            {

                // Step 4: block 16 holds a maximum and a minimum for each of the four outputs.
                // It uses the same checksum and retry rules as step 3.
                if (NFC_CPR30.ReadBlock(16))
                {
                    if (CrcCheck.GetChecksum(NFC_CPR30.rspDataRDMBLOCK, 0, 32) == 0)
                    {
                        UInt16 Iout_Max, Iout_Min;
                        // Outputs 1 and 2 are the word pairs at offsets 0/2 and 4/6; bytes 8 to 11
                        // are not used for the limits.
                        Iout_Max = NFC_CPR30.ReadWordFromBuf(0);
                        Iout_Min = NFC_CPR30.ReadWordFromBuf(2);
                        frmHome.SetSubIoutRang(mult_drv_type, (byte)drv_func_index.drv_func_index_driver1, Iout_Max, Iout_Min);
                        Iout_Max = NFC_CPR30.ReadWordFromBuf(4);
                        Iout_Min = NFC_CPR30.ReadWordFromBuf(6);
                        frmHome.SetSubIoutRang(mult_drv_type, (byte)drv_func_index.drv_func_index_driver2, Iout_Max, Iout_Min);

                        // Outputs 3 and 4 are the word pairs at offsets 12/14 and 16/18.
                        Iout_Max = NFC_CPR30.ReadWordFromBuf(12);
                        Iout_Min = NFC_CPR30.ReadWordFromBuf(14);
                        frmHome.SetSubIoutRang(mult_drv_type, (byte)drv_func_index.drv_func_index_driver3, Iout_Max, Iout_Min);
                        Iout_Max = NFC_CPR30.ReadWordFromBuf(16);
                        Iout_Min = NFC_CPR30.ReadWordFromBuf(18);
                        frmHome.SetSubIoutRang(mult_drv_type, (byte)drv_func_index.drv_func_index_driver4, Iout_Max, Iout_Min);

                        // Success moves on and refills the retry budget; on a bad checksum the
                        // same three-retries-then-continue rule as step 3 applies.
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 3;


                    }
                    else if (read_retry_times > 0)
                    {
                        read_retry_times--;
                    }
                    else
                    {
                        bStatus_NFC_Write_In_Process++;
                        read_retry_times = 3;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_cpr30_write.Start();
            }

            else if (bStatus_NFC_Write_In_Process == 5)
            {
                // Step 5 does nothing but advance, costing one timer interval.
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_cpr30_write.Start();
            }
            else if (bStatus_NFC_Write_In_Process == 6)
            {

                // The output currents are always fetched for driver_type_uC_brightness, whatever
                // type step 3 detected.
                UInt16 Iout_Set1 = frmHome.GetSubIoutSet((byte)driver_type.driver_type_uC_brightness, (byte)drv_func_index.drv_func_index_driver1);
                UInt16 Iout_Set2 = frmHome.GetSubIoutSet((byte)driver_type.driver_type_uC_brightness, (byte)drv_func_index.drv_func_index_driver2);
                UInt16 Iout_Set3 = frmHome.GetSubIoutSet((byte)driver_type.driver_type_uC_brightness, (byte)drv_func_index.drv_func_index_driver3);
                UInt16 Iout_Set4 = frmHome.GetSubIoutSet((byte)driver_type.driver_type_uC_brightness, (byte)drv_func_index.drv_func_index_driver4);


                // One fail-mode level per output, written one byte each at offsets 20 to 23 below.
                byte Fail_Mode_Level1 = frmHome.GetSubFailModeLevel((byte)driver_type.driver_type_uC_brightness, (byte)drv_func_index.drv_func_index_driver1);
                byte Fail_Mode_Level2 = frmHome.GetSubFailModeLevel((byte)driver_type.driver_type_uC_brightness, (byte)drv_func_index.drv_func_index_driver2);
                byte Fail_Mode_Level3 = frmHome.GetSubFailModeLevel((byte)driver_type.driver_type_uC_brightness, (byte)drv_func_index.drv_func_index_driver3);
                byte Fail_Mode_Level4 = frmHome.GetSubFailModeLevel((byte)driver_type.driver_type_uC_brightness, (byte)drv_func_index.drv_func_index_driver4);



                // The DMX address is taken for the same fixed driver type as the currents.
                UInt16 DMXaddr = frmHome.GetDMXaddr((byte)driver_type.driver_type_uC_brightness);
                byte DMXminLev = frmHome.GetDMXminLev();
                UInt16 Failtime = frmHome.GetDmxFailTime();

                byte DIM_curve = frmHome.GetDMXdimCur();
                byte DMX_sync_mode = 0, Fail_mode = 0;


                // The two check boxes are stored on the tag as 1 or 0 in bytes 13 and 15.
                if (frmHome.GetDMXsynMod())
                {
                    DMX_sync_mode = 1;
                }
                if (frmHome.GetDmxFailMod())
                {
                    Fail_mode = 1;
                }


                // Step 6 builds block 32 only after a successful read, because the read leaves the
                // tag's current contents in rspDataRDMBLOCK for the comparison below.
                if (NFC_CPR30.ReadBlock(32))
                {

                    bool NeedtoWrite = false;

                    // The fill with 0xFF makes every byte not set below, such as offsets 2-3,
                    // 16-19 and 26-30, hold 0xFF, so those bytes match an erased tag and never
                    // trigger a write by themselves.
                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xFF;
                    }

                    byte cnt;
                    cnt = 0;
                    // Words are stored high byte first: a current of 700 (0x02BC) becomes bytes
                    // 0x02, 0xBC at offsets 0 and 1.
                    tbuf[cnt++] = (byte)((Iout_Set1 & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(Iout_Set1 & 0x00FF);
                    tbuf[cnt++] = 0XFF;
                    tbuf[cnt++] = 0XFF;

                    // Offsets 4-5 DMX address, 6-11 currents for outputs 2 to 4, 12 minimum level,
                    // 13 sync mode, 14 dimming curve, 15 fail mode.
                    tbuf[cnt++] = (byte)((DMXaddr & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(DMXaddr & 0x00FF);
                    tbuf[cnt++] = (byte)((Iout_Set2 & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(Iout_Set2 & 0x00FF);
                    tbuf[cnt++] = (byte)((Iout_Set3 & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(Iout_Set3 & 0x00FF);
                    tbuf[cnt++] = (byte)((Iout_Set4 & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(Iout_Set4 & 0x00FF);
                    tbuf[cnt++] = DMXminLev;
                    tbuf[cnt++] = DMX_sync_mode;
                    tbuf[cnt++] = DIM_curve;
                    tbuf[cnt++] = Fail_mode;
                    tbuf[cnt++] = 0XFF;
                    tbuf[cnt++] = 0XFF;
                    tbuf[cnt++] = 0XFF;
                    tbuf[cnt++] = 0XFF;

                    tbuf[cnt++] = Fail_Mode_Level1;
                    tbuf[cnt++] = Fail_Mode_Level2;
                    tbuf[cnt++] = Fail_Mode_Level3;
                    tbuf[cnt++] = Fail_Mode_Level4;
                    tbuf[cnt++] = (byte)((Failtime & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(Failtime & 0x00FF);


                    // Byte 31 holds the checksum of bytes 0 to 30. The reads in steps 3 and 4
                    // accept a block when the checksum of all 32 bytes is 0.
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);



                    // The first differing byte is enough to decide that the block must be written.
                    for (byte i = 0; i < tbuf.Length; i++)
                    {

                        if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                        {
                            NeedtoWrite = true;
                            break;
                        }
                    }

                    // After a write the step number is not advanced, so the next tick reads the
                    // block back and moves on only once it matches. write_operation makes step 18
                    // run a full verification pass.
                    if (NeedtoWrite)
                    {
                        NFC_CPR30.WriteBlock(32, tbuf);
                        write_operation = true;
                    }
                    else
                    {
                        // Nothing differs, so nothing is written and the pass moves to the next
                        // block.
                        bStatus_NFC_Write_In_Process++;
                    }
                    update_status_lab(str_WriteInProgreess);
                }
                else
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                }
                tmr_nfc_cpr30_write.Start();

            }
            else if (bStatus_NFC_Write_In_Process == 7)
            {
                // Every NTC field defaults to 0xFF, so with NTC disabled (NTC_En_STA of 0xFF) the
                // block is written as all 0xFF apart from the checksum.
                UInt16 NTC_HighT_Res = 0xFFFF;
                UInt16 NTC_LowT_Res = 0xFFFF;
                UInt16 NTC_HighT_DegC = 0xFFFF;
                UInt16 NTC_LowT_DegC = 0xFFFF;

                UInt16 NTC_HighT_ADC = 0xFFFF;
                UInt16 NTC_LowT_ADC = 0xFFFF;

                UInt16 SlopeTmp = 0xFFFF;
                UInt16 SlopeRes = 0xFFFF;

                byte Dim_master = 0xFF;
                byte NTC_Config = 0xFF;


                byte NTC_En_STA = frmOTP.GetNTCena();

                // The configuration is read from the OTP form only when NTC is enabled.
                if (NTC_En_STA < 0xFF)
                {

                    frmOTP.GetConfig(ref NTC_LowT_DegC, ref NTC_HighT_DegC, ref NTC_Config);


                    // Temperatures are stored in tenths: 85 becomes 850.
                    NTC_LowT_DegC *= 10;
                    NTC_HighT_DegC *= 10;

                    NTC_HighT_Res = NTC_LowT_Res = NTC_HighT_DegC;


                    // NTC_En_STA decides how the ADC thresholds are derived: 225 uses
                    // get_ntc_res_val directly, any other enabled value converts through
                    // NTC_Res_2_ADC_Volt and rescales.
                    if (NTC_En_STA == 225)
                    {
                        NTC_LowT_ADC = get_ntc_res_val(NTC_LowT_DegC);
                        NTC_HighT_ADC = get_ntc_res_val(NTC_HighT_DegC);
                    }
                    else
                    {
                        UInt16 NTCLowTempDegCRESValue = NTC_Res_2_ADC_Volt(NTC_LowT_DegC);
                        UInt16 NTCHighTempDegCRESValue = NTC_Res_2_ADC_Volt(NTC_HighT_DegC);
                        // The result is multiplied by 1024/330 and the fraction dropped by the
                        // cast: 165 becomes 165 × 1024 / 330 = 512.
                        NTC_LowT_ADC = (UInt16)(NTCLowTempDegCRESValue * 1024.00 / 330.00);
                        NTC_HighT_ADC = (UInt16)(NTCHighTempDegCRESValue * 1024.00 / 330.00);
                    }

                    SlopeRes = NTC_HighT_ADC;
                    SlopeTmp = NTC_HighT_ADC;


                    // With NTC enabled, the configuration byte fills both byte 16 and byte 17.
                    Dim_master = NTC_Config;
                }




                // Step 7 writes block 40 with the same read, compare and write-or-advance pattern
                // as step 6.
                if (NFC_CPR30.ReadBlock(40))
                {

                    bool NeedtoWrite = false;

                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xFF;
                    }

                    byte cnt;
                    cnt = 0;
                    // Offsets 0-1 and 2-3 are the two resistance words, 4-7 the high and low
                    // temperatures, 8-11 the two slope words, 12-15 the high and low ADC
                    // thresholds, all high byte first.
                    tbuf[cnt++] = (byte)((NTC_HighT_Res & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(NTC_HighT_Res & 0x00FF);

                    tbuf[cnt++] = (byte)((NTC_LowT_Res & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(NTC_LowT_Res & 0x00FF);


                    tbuf[cnt++] = (byte)((NTC_HighT_DegC & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(NTC_HighT_DegC & 0x00FF);

                    tbuf[cnt++] = (byte)((NTC_LowT_DegC & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(NTC_LowT_DegC & 0x00FF);


                    tbuf[cnt++] = (byte)((SlopeTmp & 0xFF00) >> 8);
                    tbuf[cnt++] = (byte)(SlopeTmp & 0x00FF);



                    tbuf[cnt++] = (byte)((SlopeRes & 0xFF00) >> 8);

                    tbuf[cnt++] = (byte)(SlopeRes & 0x00FF);

                    tbuf[cnt++] = (byte)((NTC_HighT_ADC & 0xFF00) >> 8);

                    tbuf[cnt++] = (byte)(NTC_HighT_ADC & 0x00FF);

                    tbuf[cnt++] = (byte)((NTC_LowT_ADC & 0xFF00) >> 8);

                    tbuf[cnt++] = (byte)(NTC_LowT_ADC & 0x00FF);

                    // Bytes 16 to 18 hold the two configuration bytes and the enable state; bytes
                    // 19 to 30 stay 0xFF.
                    tbuf[cnt++] = Dim_master;
                    tbuf[cnt++] = NTC_Config;
                    tbuf[cnt++] = NTC_En_STA;

                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);



                    for (byte i = 0; i < tbuf.Length; i++)
                    {

                        if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                        {
                            NeedtoWrite = true;
                            break;
                        }
                    }

                    // A write keeps the machine on this step until the read-back matches.
                    if (NeedtoWrite)
                    {
                        NFC_CPR30.WriteBlock(40, tbuf);
                        write_operation = true;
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

                tmr_nfc_cpr30_write.Start();
            }
            else if (bStatus_NFC_Write_In_Process == 8)
            {
                // Step 8 prepares the constant-light-output table that steps 8 and 9 write. With
                // CLO off, the arrays are not refreshed here and byte 30 of block 48 stays 0xFF.
                bool EnaCLO = frmHome.GetCLOEna();

                if (EnaCLO)
                {
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);


                    // All 14 levels are converted from percent to a 0–1024 scale: 50 becomes 50 ×
                    // 1024 / 100 = 512, and 100 becomes 1024.
                    for (byte i = 0; i < 14; i++)
                    {
                        decimal tmp = CLO_DimLev[i];
                        tmp *= 1024;
                        tmp /= 100;
                        CLO_DimLev[i] = tmp;

                    }

                    // Only times 1 to 12 are capped at 50 and multiplied by 1000, so 60 becomes
                    // 50000; entries 0 and 13 are used as given.
                    for (byte i = 1; i < 13; i++)
                    {
                        if (CLO_DimTim[i] > 50)
                        {
                            CLO_DimTim[i] = 50;
                        }
                        CLO_DimTim[i] *= 1000;
                    }

                }



                // Block 48 carries CLO entries 0 to 6.
                if (NFC_CPR30.ReadBlock(48))
                {

                    bool NeedtoWrite = false;

                    for (byte i = 0; i < tbuf.Length; i++)
                    {
                        tbuf[i] = 0xFF;
                    }

                    // Each entry takes 4 bytes, a level word and then a time word, both high byte
                    // first, so 7 entries fill bytes 0 to 27. The level is cast to UInt16,
                    // dropping any fraction.
                    for (byte i = 0; i < 7; i++)
                    {
                        tbuf[i * 4] = (byte)((UInt16)CLO_DimLev[i] >> 8);
                        tbuf[i * 4 + 1] = (byte)((UInt16)CLO_DimLev[i]);
                        tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i] >> 8);
                        tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i]);
                    }


                    // Byte 30 is set to 0xE0 only when CLO is enabled, so the same table data with
                    // CLO switched off still produces a different block.
                    if (EnaCLO)
                    {
                        tbuf[30] = 0xE0;
                    }


                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);



                    for (byte i = 0; i < tbuf.Length; i++)
                    {

                        if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                        {
                            NeedtoWrite = true;
                            break;
                        }
                    }

                    if (NeedtoWrite)
                    {
                        NFC_CPR30.WriteBlock(48, tbuf);
                        write_operation = true;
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
                tmr_nfc_cpr30_write.Start();
            }

            else if (bStatus_NFC_Write_In_Process == 9)
            {

                // Step 9 writes block 56, holding CLO entries 7 to 13, only when CLO is enabled.
                // It relies on the arrays prepared by step 8 in the same pass.
                if (frmHome.GetCLOEna())
                {
                    if (NFC_CPR30.ReadBlock(56))
                    {

                        bool NeedtoWrite = false;

                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }

                        // Same 4-byte entry layout as block 48, shifted by 7 entries; block 56 has
                        // no enable byte, so byte 30 stays 0xFF.
                        for (byte i = 0; i < 7; i++)
                        {
                            tbuf[i * 4] = (byte)((UInt16)CLO_DimLev[i + 7] >> 8);
                            tbuf[i * 4 + 1] = (byte)((UInt16)CLO_DimLev[i + 7]);
                            tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i + 7] >> 8);
                            tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i + 7]);
                        }


                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);



                        for (byte i = 0; i < tbuf.Length; i++)
                        {

                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                NeedtoWrite = true;
                                break;
                            }
                        }

                        if (NeedtoWrite)
                        {
                            NFC_CPR30.WriteBlock(56, tbuf);
                            write_operation = true;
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

                tmr_nfc_cpr30_write.Start();
            }

            else if (bStatus_NFC_Write_In_Process == 10)
            {
                // Step 10 runs only when a timer reset is requested on the CLO form. If the read
                // fails, the step number is kept and the step is retried next tick.
                if (frmCLO.GetTmrResetSta())
                {
                    if (NFC_CPR30.ReadBlock(97))
                    {
                        // Block 97 gets the 4-byte pattern 00 00 FF FF, and only its first four
                        // bytes are compared with the tag.
                        byte[] tmr1 = new byte[4];
                        tmr1[0] = 0x00;
                        tmr1[1] = 0x00;
                        tmr1[2] = 0xFF;
                        tmr1[3] = 0xFF;
                        if (tmr1[0] != NFC_CPR30.ReadByteFromBuf(0) ||
                            tmr1[1] != NFC_CPR30.ReadByteFromBuf(1) ||
                            tmr1[2] != NFC_CPR30.ReadByteFromBuf(2) ||
                            tmr1[3] != NFC_CPR30.ReadByteFromBuf(3)
                            )
                        {
                            // As with the full blocks, the step repeats after a write until the
                            // read-back matches.
                            NFC_CPR30.WriteBlock(97, tmr1);
                            write_operation = true;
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

                tmr_nfc_cpr30_write.Start();
            }
            else if (bStatus_NFC_Write_In_Process == 11)
            {
                // Step 11: a power-on time of 0xFF means none is set, and block 98 is then left
                // alone.
                byte clo_timer_power_on = frmTmr.GetPwrOnTime();

                bool NeedTmrMod = false;

                if (clo_timer_power_on != 0xFF)
                {
                    NeedTmrMod = true;
                }


                if (NeedTmrMod)
                {

                    if (NFC_CPR30.ReadBlock(98))
                    {
                        // Block 98 holds FF FF followed by the power-on time twice.
                        byte[] tmr2 = new byte[4];
                        tmr2[0] = 0xFF;
                        tmr2[1] = 0xFF;
                        tmr2[2] = clo_timer_power_on;
                        tmr2[3] = tmr2[2];
                        if (tmr2[0] != NFC_CPR30.ReadByteFromBuf(0) ||
                            tmr2[1] != NFC_CPR30.ReadByteFromBuf(1) ||
                            tmr2[2] != NFC_CPR30.ReadByteFromBuf(2) ||
                            tmr2[3] != NFC_CPR30.ReadByteFromBuf(3)
                            )
                        {
                            NFC_CPR30.WriteBlock(98, tmr2);
                            write_operation = true;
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

                tmr_nfc_cpr30_write.Start();
            }

            else if (bStatus_NFC_Write_In_Process == 12)
            {
                // Step 12 builds block 99. Bytes 0 and 1 become 0 when a reset is requested and
                // stay 0xFF otherwise, and byte 2 is the power-on time.
                byte[] tmr3 = new byte[4];
                tmr3[0] = 0xFF;
                tmr3[1] = 0xFF;
                tmr3[2] = 0xFF;

                bool NeedTmrMod = false;

                // A reset request alone is enough to make this step write, even with no power-on
                // time set.
                if (frmCLO.GetTmrResetSta())
                {
                    NeedTmrMod = true;

                    tmr3[0] = 0;
                    tmr3[1] = 0;
                }
                // Byte 2 is taken even when only a reset is requested; a value of 0xFF then goes
                // into the block as is.
                tmr3[2] = frmTmr.GetPwrOnTime();
                if (tmr3[2] != 0xFF)
                {
                    NeedTmrMod = true;
                }

                if (NeedTmrMod)
                {
                    if (NFC_CPR30.ReadBlock(99))
                    {
                        // Byte 3 is the byte sum of bytes 0 to 2, wrapping at 256: reset with time
                        // 10 gives 0 + 0 + 10 = 10, while no reset with time 10 gives 255 + 255 +
                        // 10 = 520, stored as 8.
                        tmr3[3] = tmr3[0];
                        tmr3[3] += tmr3[1];
                        tmr3[3] += tmr3[2];

                        // Only the four bytes of the pattern are compared with the tag.
                        if (tmr3[0] != NFC_CPR30.ReadByteFromBuf(0) ||
                            tmr3[1] != NFC_CPR30.ReadByteFromBuf(1) ||
                            tmr3[2] != NFC_CPR30.ReadByteFromBuf(2) ||
                            tmr3[3] != NFC_CPR30.ReadByteFromBuf(3)
                            )
                        {
                            NFC_CPR30.WriteBlock(99, tmr3);
                            write_operation = true;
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

                tmr_nfc_cpr30_write.Start();
            }

            else if (bStatus_NFC_Write_In_Process == 13)
            {
                //DAL write
                if (tBtn_DAL.Visible)
                {
                    // Step 13 writes block 72 only when step 3 revealed the DAL button for this or
                    // an earlier tag.
                    if (NFC_CPR30.ReadBlock(72))
                    {

                        bool NeedToWrite = false;

                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }

                        // Bytes 0 to 7 take the eight DALI settings from the DAL form in this
                        // fixed order.
                        tbuf[0] = frmDAL.Get_ShortAddr();
                        tbuf[1] = frmDAL.Get_DimmCurve();
                        tbuf[2] = frmDAL.Get_PowerOnLevel();
                        tbuf[3] = frmDAL.Get_SystemFailureLevel();
                        tbuf[4] = frmDAL.Get_MinimumLevel();
                        tbuf[5] = frmDAL.Get_MaximumLevel();
                        tbuf[6] = frmDAL.Get_FadeRate();
                        tbuf[7] = frmDAL.Get_FadeTime();

                        // Bytes 8 to 11 are written as 0 instead of the 0xFF fill.
                        tbuf[8] = 0;
                        tbuf[9] = 0;
                        tbuf[10] = 0;
                        tbuf[11] = 0;



                        // Byte 28 takes the EOF value from the DAL form; bytes 12 to 27 and 29
                        // stay 0xFF.
                        tbuf[28] = frmDAL.Get_EOF();




                        // Byte 30 is set to 0x55 in this block and in every D4i block, ahead of
                        // the checksum.
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);



                        for (byte i = 0; i < tbuf.Length; i++)
                        {

                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                NeedToWrite = true;
                                break;
                            }
                        }

                        if (NeedToWrite)
                        {
                            NFC_CPR30.WriteBlock(72, tbuf);
                            write_operation = true;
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

                tmr_nfc_cpr30_write.Start();

            }

            else if (bStatus_NFC_Write_In_Process == 14)
            {

                //D4i
                if (tBtn_D4i.Visible)
                {
                    // Step 14 gathers the D4i identification and rating values; it and steps 15 to
                    // 17 run only when the D4i button is visible.
                    UInt64 GTIN = frmD4i.Get_GTIN();
                    UInt64 UserID = frmD4i.Get_ID_Number();
                    UInt16 InputPower = frmD4i.Get_InputPwr();
                    UInt16 InputPower_Min = frmD4i.Get_InputPwrMin();
                    UInt16 Input_Voltage_Min = frmD4i.Get_AcVoltMin();
                    UInt16 Input_Voltage_Max = frmD4i.Get_AcVoltMax();
                    UInt32 LightOutput = frmD4i.Get_LightOutput();
                    byte manYY = frmD4i.Get_Man_YY();
                    byte manWW = frmD4i.Get_Man_WW();
                    byte CRI = frmD4i.Get_CRI();
                    byte RatedLife = frmD4i.Get_Rated_Life();
                    byte RatedTemperature = frmD4i.Get_Rated_Temp();



                    if (NFC_CPR30.ReadBlock(88))
                    {

                        bool NeedToWrite = false;

                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }

                        // Only the low 48 bits of the GTIN are kept, high byte first in bytes 0 to
                        // 5.
                        tbuf[0] = (byte)(GTIN >> 40);
                        tbuf[1] = (byte)(GTIN >> 32);
                        tbuf[2] = (byte)(GTIN >> 24);
                        tbuf[3] = (byte)(GTIN >> 16);
                        tbuf[4] = (byte)(GTIN >> 8);
                        tbuf[5] = (byte)GTIN;


                        // The ID number takes all 8 bytes, high byte first, in bytes 6 to 13.
                        tbuf[6] = (byte)(UserID >> 56);
                        tbuf[7] = (byte)(UserID >> 48);
                        tbuf[8] = (byte)(UserID >> 40);
                        tbuf[9] = (byte)(UserID >> 32);
                        tbuf[10] = (byte)(UserID >> 24);
                        tbuf[11] = (byte)(UserID >> 16);
                        tbuf[12] = (byte)(UserID >> 8);
                        tbuf[13] = (byte)UserID;

                        // Bytes 14 to 17 are single-byte ratings and manufacture year and week;
                        // bytes 18 to 25 are four words, high byte first.
                        tbuf[14] = RatedLife;
                        tbuf[15] = RatedTemperature;
                        tbuf[16] = manYY;
                        tbuf[17] = manWW;
                        tbuf[18] = (byte)(InputPower >> 8);
                        tbuf[19] = (byte)InputPower;
                        tbuf[20] = (byte)(InputPower_Min >> 8);
                        tbuf[21] = (byte)InputPower_Min;
                        tbuf[22] = (byte)(Input_Voltage_Min >> 8);
                        tbuf[23] = (byte)Input_Voltage_Min;
                        tbuf[24] = (byte)(Input_Voltage_Max >> 8);
                        tbuf[25] = (byte)Input_Voltage_Max;
                        // Only the low 24 bits of the light output are stored, in bytes 26 to 28,
                        // so values above 16777215 lose their top bits.
                        tbuf[26] = (byte)(LightOutput >> 16);
                        tbuf[27] = (byte)(LightOutput >> 8);
                        tbuf[28] = (byte)LightOutput;
                        tbuf[29] = CRI;
                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);



                        for (byte i = 0; i < tbuf.Length; i++)
                        {

                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                NeedToWrite = true;
                                break;
                            }
                        }

                        if (NeedToWrite)
                        {
                            NFC_CPR30.WriteBlock(88, tbuf);
                            write_operation = true;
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

                tmr_nfc_cpr30_write.Start();

            }

            else if (bStatus_NFC_Write_In_Process == 15)
            {
                //D4i
                if (tBtn_D4i.Visible)
                {
                    // Step 15 writes block 104 with the colour text, CCT, distribution type, rated
                    // starts and BPS status.
                    string ColorType = frmD4i.Get_Color();
                    UInt16 CCT = frmD4i.Get_CCT();
                    UInt16 Rated_Starts = frmD4i.Get_Rated_Starts();
                    byte DistributionType = frmD4i.Get_DisTyp();
                    byte BPS_Status = frmD4i.Get_BPS_Sta();

                    // The 64-byte array is only the fallback. On success GetBytes replaces it with
                    // an array exactly as long as the encoded text.
                    byte[] ColorBytes = new byte[64];
                    try
                    {
                        // Encoding.Default is the system's ANSI code page, so the bytes produced
                        // depend on the PC's regional settings.
                        ColorBytes = System.Text.Encoding.Default.GetBytes(ColorType);
                    }
                    catch
                    {
                        // If encoding throws, as it does for a null string, the zeroed 64-byte
                        // array is kept and the colour field is written as all zeros.
                        for (byte i = 0; i < ColorBytes.Length; i++)
                        {
                            ColorBytes[i] = 0;
                        }
                    }
                    // The colour field is fixed at 24 bytes, padded with zeros.
                    byte[] Color_Type = new byte[24];

                    for (byte i = 0; i < 24; i++)
                    {
                        Color_Type[i] = 0;
                    }




                    // Longer text is cut to 24 bytes; "RGB" gives 3 bytes followed by 21 zeros.
                    int indexTmp = ColorBytes.Length;
                    if (indexTmp > 24)
                    {
                        indexTmp = 24;
                    }

                    for (byte i = 0; i < indexTmp; i++)
                    {
                        Color_Type[i] = ColorBytes[i];
                    }


                    if (NFC_CPR30.ReadBlock(104))
                    {

                        bool NeedToWrite = false;

                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }

                        // Offsets 0-1 CCT high byte first, 2 distribution type, 3-26 colour text,
                        // 27-28 rated starts, 29 BPS status.
                        tbuf[0] = (byte)(CCT >> 8);
                        tbuf[1] = (byte)CCT;
                        tbuf[2] = DistributionType;


                        for (byte i = 0; i < 24; i++)
                        {
                            tbuf[i + 3] = Color_Type[i];
                        }

                        tbuf[27] = (byte)(Rated_Starts >> 8);
                        tbuf[28] = (byte)Rated_Starts;



                        tbuf[29] = BPS_Status;

                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);



                        for (byte i = 0; i < tbuf.Length; i++)
                        {

                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                NeedToWrite = true;
                                break;
                            }
                        }

                        if (NeedToWrite)
                        {
                            NFC_CPR30.WriteBlock(104, tbuf);
                            write_operation = true;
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

                tmr_nfc_cpr30_write.Start();

            }
            else if (bStatus_NFC_Write_In_Process == 16)
            {
                //D4i
                if (tBtn_D4i.Visible)
                {

                    // Step 16 writes the first half of the ID string into block 112. Step 17
                    // encodes the same string again for the second half, so both steps see the
                    // form's value at the time each one runs.
                    string ID_Number = frmD4i.Get_ID_String();
                    byte[] IdBytes = new byte[64];
                    try
                    {
                        IdBytes = System.Text.Encoding.Default.GetBytes(ID_Number);
                    }
                    catch
                    {
                        for (byte i = 0; i < IdBytes.Length; i++)
                        {
                            IdBytes[i] = 0;
                        }
                    }
                    // The ID text gets a 60-byte zero-padded field split over two blocks, 30 bytes
                    // each; anything past 60 bytes is dropped.
                    byte[] ID_DIST1 = new byte[60];

                    for (byte i = 0; i < 60; i++)
                    {
                        ID_DIST1[i] = 0;
                    }

                    int indexTmp = IdBytes.Length;
                    if (indexTmp > 60)
                    {
                        indexTmp = 60;
                    }

                    for (byte i = 0; i < indexTmp; i++)
                    {
                        ID_DIST1[i] = IdBytes[i];
                    }

                    if (NFC_CPR30.ReadBlock(112))
                    {

                        bool NeedToWrite = false;

                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }



                        // Block 112 takes bytes 0 to 29 of the field.
                        for (byte i = 0; i < 30; i++)
                        {
                            tbuf[i] = ID_DIST1[i];
                        }


                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);



                        for (byte i = 0; i < tbuf.Length; i++)
                        {

                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                NeedToWrite = true;
                                break;
                            }
                        }

                        if (NeedToWrite)
                        {
                            NFC_CPR30.WriteBlock(112, tbuf);
                            write_operation = true;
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

                tmr_nfc_cpr30_write.Start();

            }

            else if (bStatus_NFC_Write_In_Process == 17)
            {
                //D4i
                if (tBtn_D4i.Visible)
                {
                    // Step 17 repeats step 16's encoding, zero padding and 60-byte cut.
                    string ID_Number = frmD4i.Get_ID_String();
                    byte[] IdBytes = new byte[64];
                    try
                    {
                        IdBytes = System.Text.Encoding.Default.GetBytes(ID_Number);
                    }
                    catch
                    {
                        for (byte i = 0; i < IdBytes.Length; i++)
                        {
                            IdBytes[i] = 0;
                        }
                    }
                    byte[] ID_DIST1 = new byte[60];

                    for (byte i = 0; i < 60; i++)
                    {
                        ID_DIST1[i] = 0;
                    }

                    int indexTmp = IdBytes.Length;
                    if (indexTmp > 60)
                    {
                        indexTmp = 60;
                    }

                    for (byte i = 0; i < indexTmp; i++)
                    {
                        ID_DIST1[i] = IdBytes[i];
                    }

                    if (NFC_CPR30.ReadBlock(120))
                    {

                        bool NeedToWrite = false;

                        for (byte i = 0; i < tbuf.Length; i++)
                        {
                            tbuf[i] = 0xFF;
                        }


                        // Block 120 takes bytes 30 to 59, so a 40-byte ID leaves 10 text bytes and
                        // 20 zeros here.
                        for (byte i = 0; i < 30; i++)
                        {
                            tbuf[i] = ID_DIST1[i + 30];
                        }


                        tbuf[30] = 0x55;
                        tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);



                        for (byte i = 0; i < tbuf.Length; i++)
                        {

                            if (NFC_CPR30.rspDataRDMBLOCK[i] != tbuf[i])
                            {
                                NeedToWrite = true;
                                break;
                            }
                        }

                        if (NeedToWrite)
                        {
                            NFC_CPR30.WriteBlock(120, tbuf);
                            write_operation = true;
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

                tmr_nfc_cpr30_write.Start();

            }
            else if (bStatus_NFC_Write_In_Process == 18)
            {
                // Step 18 ends a pass. If anything was written, the flags arm a verification pass
                // at 100 ms; that pass must find every block already matching.
                if (write_operation)
                {
                    write_operation = false;
                    verify_after_write = true;
                    tmr_nfc_cpr30_write.Interval = 100;
                }
                else
                {
                    // No writes in this pass: right after a writing pass this confirms the tag
                    // matches, so the success counter goes up and the OK flag is set.
                    if (verify_after_write)
                    {
                        verify_after_write = false;
                        write_ok_times++;
                        update_write_Cycle(true, write_ok_times.ToString() + str_Write_OK_Times);
                        update_status_lab(str_Write_End_OK);
                        set_ok_flag(true);
                    }
                    else
                    {
                        // No writes and no pending verification, meaning the tag already matched
                        // when the pass began, is reported with the abort message and the OK flag
                        // cleared.
                        update_status_lab(str_Write_Abort);
                        set_ok_flag(false);
                    }
                    // A 2.5-second pause after a finished or abandoned pass before the next tag
                    // search.
                    tmr_nfc_cpr30_write.Interval = 2500;
                }


                // Every outcome goes back to tag search, so the tool keeps polling and programs
                // the next tag placed on the reader.
                bStatus_NFC_Write_In_Process = 2;
                tmr_nfc_cpr30_write.Start();

            }
        }
    }

    #endregion
}
