/*
 * Runs a timer-paced state machine that reads stored settings from a device through NFC_V2 and
 * hands the decoded values to the home, OTP, CLO, timer, DAL and D4i forms. Each Tick stops the
 * timer, handles the stage held in bStatus_NFC_Read_In_Process, issues the block request for the
 * next stage with Read_NFC_blocks, advances the stage and restarts the timer, so the reply to one
 * request is collected with Read() and ReadBuffer on the following tick. Stages 1 to 15 form a
 * loop: stage 15 reports the pass result from nfc_v2_read_fail and returns to stage 1, where a
 * pending bInform_NFC_Read_Stop sets the stage to 0 and leaves the timer stopped. The model string
 * decoded in stage 3 sets the driver type and the DAL and D4i button visibility, and that
 * visibility later decides whether stages 9 to 14 request and decode the optional blocks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Media;
using System.Drawing;
using lormeZa_Driver.Uti.CmdLib;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Every stage that carries on restarts tmr_nfc_v2_read itself. A stage value of 0, or any
        /// value above 15, matches no branch, so the tick does nothing and polling stays stopped
        /// until other code sets a stage and starts the timer again.
        /// </summary>
        private void tmr_nfc_v2_read_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped first so neither fires while this stage runs. The 200 ms
            // default interval is applied again on every tick, and stages 9 to 15 override it
            // before restarting.
            tmr_Connect.Stop();
            tmr_nfc_v2_read.Stop();
            tmr_nfc_v2_read.Interval = 200;

            update_write_Cycle(false, null);

            // A closed port or a device that was not found ends the loop. The stage is reset to 0
            // and the timer is not restarted, so a new read needs both a nonzero stage and a fresh
            // Start().
            if ((NFC_V2.IsOpen() == false) || (nfc_v2_found == false))
            {
                bInform_NFC_Read_Stop = true;
                bStatus_NFC_Read_In_Process = 0;
                update_status_lab(str_Err3, Color.Red);
                set_ok_flag(false);
                change_EnableSTA_Button(true);
                return;
            }

            // Stage 1 begins each pass. A stop request is honoured only here, so a request made in
            // the middle of a pass takes effect after stage 15 returns the loop to this stage.
            if (bStatus_NFC_Read_In_Process == 1)
            {
                set_ok_flag(false);
                if (bInform_NFC_Read_Stop == true)
                {
                    bStatus_NFC_Read_In_Process = 0;
                    change_EnableSTA_Button(true);
                    return;
                }

                byte StartingBlock;

                // One block at 0x60 is requested. On the next tick its first three bytes are
                // checked for the hardware revision.
                StartingBlock = 0x60;
                NFC_V2.Read_NFC_blocks(StartingBlock, 0x01);
                // The counter advances only after the request is issued, so each request is paired
                // with the decoding done on the next tick.
                bStatus_NFC_Read_In_Process++;

                tmr_nfc_v2_read.Start();
                return;
            }
            else if (bStatus_NFC_Read_In_Process == 2)
            {
                // HW_Rev_Read stays 0 unless the read succeeds and both leading bytes are neither
                // 0x00 nor 0xFF. For example, 12 34 05 gives 5, while FF FF 05 or 00 12 05 gives
                // 0. No checksum is applied to this block.
                HW_Rev_Read = 0;
                if (NFC_V2.Read() == true)
                {
                    byte tmp1 = NFC_V2.ReadBuffer[0];
                    byte tmp2 = NFC_V2.ReadBuffer[1];
                    if (tmp1 != 0xFF && tmp2 != 0xFF && tmp1 != 0x00 && tmp2 != 0x00)
                    {
                        HW_Rev_Read = NFC_V2.ReadBuffer[2];
                    }
                }

                update_status_lab(str_Reading + "0%");
                // Clearing nfc_v2_read_fail marks the start of a fresh pass. Later stages set it
                // when Read() returns false, and stage 15 uses it to choose the status shown.
                nfc_v2_read_fail = false;
                byte StartingBlock;
                StartingBlock = 0x00;
                // Eight blocks from 0x00 are requested. Stage 3 decodes the first 32 bytes of the
                // reply as the model string.
                NFC_V2.Read_NFC_blocks(StartingBlock, 0x08);
                bStatus_NFC_Read_In_Process++;

                tmr_nfc_v2_read.Start();
                return;
            }
            else if (bStatus_NFC_Read_In_Process == 3)
            {
                if (NFC_V2.Read() == true)
                {
                    // A nonzero checksum over bytes 0 to 31 skips all decoding here but does not
                    // set nfc_v2_read_fail. The pass can therefore still end as successful while
                    // the forms keep their earlier values.
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        string drv_model;
                        drv_model = null;
                        // Each of the 32 bytes becomes one char by a plain cast. Trailing zero
                        // bytes stay in the string as NUL characters and reach SetDrvModel
                        // unchanged.
                        for (byte i = 0x00; i < 32; i++)
                        {
                            drv_model += ((char)NFC_V2.ReadBuffer[i]).ToString();
                        }
                        frmHome.SetDrvModel(drv_model);
                        // Only models containing TYK change mult_drv_type and the button
                        // visibility. Other models leave the type and the DAL and D4i buttons as
                        // earlier passes left them. The visibility set here is what stages 9 to 14
                        // test when deciding which optional blocks to read.
                        if (drv_model.Contains("TYK") == true)
                        {
                            mult_drv_type = (byte)driver_type.driver_type_uC_brightness;
                            frmHome.SetIdxGUI(mult_drv_type);
                            tBtn_OTP.Visible = true;
                            if (drv_model.Contains("GRC") == true)
                            {
                                tBtn_DAL.Visible = true;
                                tBtn_D4i.Visible = true;
                            }
                            else
                            {
                                tBtn_DAL.Visible = false;
                                tBtn_D4i.Visible = false;
                            }
                            // TYKT and TYKQ are tested independently. If a model contained both,
                            // the later call with 3 would be the one left in effect.
                            if (drv_model.Contains("TYKT") == true)
                            {
								frmHome.SetSubEnaSta(2);
                            }
                            if (drv_model.Contains("TYKQ") == true)
                            {
								frmHome.SetSubEnaSta(3);
                            }
                        }
                        update_status_lab(str_Reading + "10%");
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                byte StartingBlock;
                StartingBlock = 0x10;
				NFC_V2.Read_NFC_blocks(StartingBlock, 0x08);
				bStatus_NFC_Read_In_Process++;

                tmr_nfc_v2_read.Start();
                return;
            }
            else if (bStatus_NFC_Read_In_Process == 4)
            {
                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // Each value is a big-endian byte pair: for 0x01 and 0x2C the shift gives
                        // 0x0100 and the add gives 0x012C, which is 300. Four pairs of values come
                        // from bytes 0x00–0x07 and 0x0C–0x13 for sub-outputs 1 to 4; bytes
                        // 0x08–0x0B are not read here.
                        UInt16 Response_i1, Response_i2;
                        Response_i1 = NFC_V2.ReadBuffer[0x00];
                        Response_i1 <<= 8;
                        Response_i1 += NFC_V2.ReadBuffer[0x01];
                        Response_i2 = NFC_V2.ReadBuffer[0x02];
                        Response_i2 <<= 8;
                        Response_i2 += NFC_V2.ReadBuffer[0x03];
                        frmHome.SetSubIoutRang(mult_drv_type, 1, Response_i1, Response_i2);
                        Response_i1 = NFC_V2.ReadBuffer[0x04];
                        Response_i1 <<= 8;
                        Response_i1 += NFC_V2.ReadBuffer[0x05];
                        Response_i2 = NFC_V2.ReadBuffer[0x06];
                        Response_i2 <<= 8;
                        Response_i2 += NFC_V2.ReadBuffer[0x07];
                        frmHome.SetSubIoutRang(mult_drv_type, 2, Response_i1, Response_i2);
                        Response_i1 = NFC_V2.ReadBuffer[0x0C];
                        Response_i1 <<= 8;
                        Response_i1 += NFC_V2.ReadBuffer[0x0D];
                        Response_i2 = NFC_V2.ReadBuffer[0x0E];
                        Response_i2 <<= 8;
                        Response_i2 += NFC_V2.ReadBuffer[0x0F];
                        frmHome.SetSubIoutRang(mult_drv_type, 3, Response_i1, Response_i2);
                        Response_i1 = NFC_V2.ReadBuffer[0x10];
                        Response_i1 <<= 8;
                        Response_i1 += NFC_V2.ReadBuffer[0x11];
                        Response_i2 = NFC_V2.ReadBuffer[0x12];
                        Response_i2 <<= 8;
                        Response_i2 += NFC_V2.ReadBuffer[0x13];
                        frmHome.SetSubIoutRang(mult_drv_type, 4, Response_i1, Response_i2);
                        update_status_lab(str_Reading + "20%");
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                byte StartingBlock;
                StartingBlock = 0x20;
                // This requests the range decoded in stage 5. Across the pass the starting blocks
                // run 0x00, 0x10, 0x20, 0x28, 0x30, 0x38 and then 0x60.
                NFC_V2.Read_NFC_blocks(StartingBlock, 0x08);
                bStatus_NFC_Read_In_Process++;

                tmr_nfc_v2_read.Start();
                return;
            }
            else if (bStatus_NFC_Read_In_Process == 5)
            {
                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // Sub-output 1 sits at bytes 0x00–0x01. The DMX address follows at
                        // 0x04–0x05, then sub-outputs 2 to 4 at 0x06–0x0B. Bytes 0x02–0x03 and
                        // 0x10–0x13 are not read.
                        UInt16 Response_i;
                        Response_i = NFC_V2.ReadBuffer[0x00];
                        Response_i <<= 8;
                        Response_i += NFC_V2.ReadBuffer[0x01];
                        frmHome.ResetSubIoutSet(mult_drv_type, 1, Response_i);
                        UInt16 Response_dmx;
                        Response_dmx = NFC_V2.ReadBuffer[0x04];
                        Response_dmx <<= 8;
                        Response_dmx += NFC_V2.ReadBuffer[0x05];
                            frmHome.SetDMXaddr(2, Response_dmx);
                            Response_i = NFC_V2.ReadBuffer[0x06];
                            Response_i <<= 8;
                            Response_i += NFC_V2.ReadBuffer[0x07];
                            frmHome.ResetSubIoutSet(mult_drv_type, 2, Response_i);
                            Response_i = NFC_V2.ReadBuffer[0x08];
                            Response_i <<= 8;
                            Response_i += NFC_V2.ReadBuffer[0x09];
                            frmHome.ResetSubIoutSet(mult_drv_type, 3, Response_i);
                            Response_i = NFC_V2.ReadBuffer[0x0A];
                            Response_i <<= 8;
                            Response_i += NFC_V2.ReadBuffer[0x0B];
                            frmHome.ResetSubIoutSet(mult_drv_type, 4, Response_i);
                            Byte Response_min = NFC_V2.ReadBuffer[0x0C];
                            frmHome.SetDMXminLev(Response_min);
                            // Only the exact value 1 turns the mode on. A 0, a 0xFF or any other
                            // byte turns it off, and the fail mode at byte 0x0F follows the same
                            // rule.
                            if (NFC_V2.ReadBuffer[0x0D] == 1)
                            {
                                frmHome.SetDMXsynMod(true);
                            }
                            else
                            {
                                frmHome.SetDMXsynMod(false);
                            }
                            Byte Response_cur = NFC_V2.ReadBuffer[0x0E];
                            frmHome.SetDMXdimCur(Response_cur);
                            if (NFC_V2.ReadBuffer[0x0F] == 1)
                            {
                                frmHome.SetDmxFailMod(true);
                            }
                            else
                            {
                                frmHome.SetDmxFailMod(false);
                            }
                            // The four per-output fail levels are single bytes at 0x14–0x17. They
                            // are followed by a big-endian 16-bit fail time at 0x18–0x19.
                            Response_min = NFC_V2.ReadBuffer[0x14];
                            frmHome.ResetSubDmxFailLevel(mult_drv_type, 1, Response_min);
                            Response_min = NFC_V2.ReadBuffer[0x15];
                            frmHome.ResetSubDmxFailLevel(mult_drv_type, 2, Response_min); 
                            Response_min = NFC_V2.ReadBuffer[0x16];
                            frmHome.ResetSubDmxFailLevel(mult_drv_type, 3, Response_min);
                            Response_min = NFC_V2.ReadBuffer[0x17];
                            frmHome.ResetSubDmxFailLevel(mult_drv_type, 4, Response_min); 
                            UInt16 Response_tim = NFC_V2.ReadBuffer[0x18];
                            Response_tim <<= 8;
                            Response_tim += NFC_V2.ReadBuffer[0x19];
                            frmHome.SetDmxFailTime(Response_tim);
                        update_status_lab(str_Reading + "30%");
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                byte StartingBlock;
                StartingBlock = 0x28;
                NFC_V2.Read_NFC_blocks(StartingBlock, 0x08);
                bStatus_NFC_Read_In_Process++;

                tmr_nfc_v2_read.Start();
                return;
            }
            else if (bStatus_NFC_Read_In_Process == 6)
            {
                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        UInt16 temp_sdown, temp_start;
                        Byte temp_cur_per, otpena;

                        temp_start = 1600;
                        temp_sdown = 1600;
                        temp_cur_per = 100;
                        otpena = 0;
                        // Both temperatures are stored as big-endian words scaled by ten and use
                        // integer division. Bytes 0x05 0xDC give 1500 and then 150; 0x05 0xDD,
                        // which is 1501, also gives 150.
                        temp_start = (UInt16)(((NFC_V2.ReadBuffer[0x4] << 8) + NFC_V2.ReadBuffer[0x5]) / 10);
                        temp_sdown = (UInt16)(((NFC_V2.ReadBuffer[0x6] << 8) + NFC_V2.ReadBuffer[0x7]) / 10);
                        temp_cur_per = NFC_V2.ReadBuffer[0x11];
                        otpena = NFC_V2.ReadBuffer[0x12];
                        // The clamps keep both values within 1..1600 and force start to be no
                        // higher than shutdown, so start 170 with shutdown 150 becomes 150. A
                        // current percentage of 0, or anything from 100 to 255, becomes 100; only
                        // 1 to 99 pass through unchanged.
                        if (temp_sdown > 1600) temp_sdown = 1600;
                        if (temp_start > 1600) temp_start = 1600;
                        if (temp_sdown < 1) temp_sdown = 1;
                        if (temp_start < 1) temp_start = 1;
                        if (temp_start > temp_sdown) temp_start = temp_sdown;
                        if (temp_cur_per > 99) temp_cur_per = 100;
                        if (temp_cur_per < 1) temp_cur_per = 100;
                        // The enable byte is forwarded in every case. A value of 0xFF skips
                        // Reset_Config, so the OTP form keeps its previous thresholds.
                        frmOTP.SetNTCena(otpena);
                        if (otpena < 0xff)
                        {
                            frmOTP.Reset_Config(temp_sdown, temp_start, temp_cur_per);
                        }
                        update_status_lab(str_Reading + "40%");
                    }
                    else
                    {
                        // This stage is the only one where a checksum mismatch also marks the pass
                        // as failed.
                        nfc_v2_read_fail = true;
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                byte StartingBlock;
                StartingBlock = 0x30;
                NFC_V2.Read_NFC_blocks(StartingBlock, 0x08);
                bStatus_NFC_Read_In_Process++;

                tmr_nfc_v2_read.Start();
                return;
            }
            else if (bStatus_NFC_Read_In_Process == 7)
            {
                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        // Byte 0x1E equal to 0xE0 is the only value that enables CLO. The result
                        // is stored in frmHome and read back here and again in stage 8, so stage 8
                        // depends on this stage running first in the same pass. If this read
                        // fails, the flag from the previous pass stays in effect.
                        Byte cloEna = NFC_V2.ReadBuffer[0x1E];

                        if (cloEna == 0xe0)
                        {
                            frmHome.SetCLOEna(true);
                        }
                        else
                        {
                            frmHome.SetCLOEna(false);
                        }
                        if (frmHome.GetCLOEna() == true)
                        {
                            UInt16 dimlev, dimtim;
                            Byte i;
                            // Seven entries of four bytes each use bytes 0 to 27, a level word
                            // then a time word, both big-endian, filling indices 0 to 6. Stage 8
                            // fills indices 7 to 13 from the next block using the same layout.
                            for (i = 0; i < 7; i++)
                            {
                                dimlev = NFC_V2.ReadBuffer[(i * 4)];
                                dimlev <<= 8;
                                dimlev += NFC_V2.ReadBuffer[(i * 4) + 1];
                                dimtim = NFC_V2.ReadBuffer[(i * 4) + 2];
                                dimtim <<= 8;
                                dimtim += NFC_V2.ReadBuffer[(i * 4) + 3];
                                CLO_DimLev[i] = dimlev;
                                CLO_DimTim[i] = dimtim;
                            }
                        }
                        update_status_lab(str_Reading + "50%");
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                byte StartingBlock;
                StartingBlock = 0x38;
                NFC_V2.Read_NFC_blocks(StartingBlock, 0x08);
                bStatus_NFC_Read_In_Process++;

                tmr_nfc_v2_read.Start();
                return;
            }
            else if (bStatus_NFC_Read_In_Process == 8)
            {
                if (NFC_V2.Read() == true)
                {
                    if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                    {
                        if (frmHome.GetCLOEna() == true)
                        {
                            UInt16 dimlev, dimtim;
                            Byte i;
                            for (i = 0; i < 7; i++)
                            {
                                dimlev = NFC_V2.ReadBuffer[(i * 4)];
                                dimlev <<= 8;
                                dimlev += NFC_V2.ReadBuffer[(i * 4) + 1];
                                dimtim = NFC_V2.ReadBuffer[(i * 4) + 2];
                                dimtim <<= 8;
                                dimtim += NFC_V2.ReadBuffer[(i * 4) + 3];
                                CLO_DimLev[i + 7] = dimlev;
                                CLO_DimTim[i + 7] = dimtim;
                            }
                       }
                        update_status_lab(str_Reading + "60%");
                    }
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }

                // The arrays are converted in place whenever CLO is enabled, whether or not this
                // stage's read succeeded, and the results are then handed to the CLO form.
                if (frmHome.GetCLOEna() == true)
                {
                    for (byte certa_i = 0; certa_i < 14; certa_i++)
                    {
                        Double temp_dble;

                        // Raw level words are divided into percentages of 1024. For example, 512
                        // gives 50.0 and stays, 520 gives 50.78 and rises to 51, and 515 gives
                        // 50.29 and becomes 50.5. Any fraction above zero and up to one half ends
                        // at X.5, and larger fractions move up to the next whole number.
                        temp_dble = (Double)CLO_DimLev[certa_i];
                        temp_dble *= 100;
                        temp_dble /= 1024;
                        // round to the closest "X.0" or "X.5"
                        Double temp_dble_dec = temp_dble - Math.Truncate(temp_dble);
                        if (temp_dble_dec > 0.5)
                        {
                            temp_dble = Math.Truncate(temp_dble) + 1;
                        }
                        else if ((temp_dble_dec != 0.5) && (temp_dble_dec != 0))
                        {
                            temp_dble = Math.Truncate(temp_dble) + 0.5;
                        }

                        CLO_DimLev[certa_i] = (Decimal)temp_dble;
                    }

                    // Time entries from index 1 onward are divided by 1000, so 30000 becomes 30.
                    // Index 0 is passed on as read.
                    for (byte certa_i = 1; certa_i < 14; certa_i++)
                    {
                        CLO_DimTim[certa_i] /= 1000;
                    }

                    // SetConfig receives the arrays only when CLO is enabled. Otherwise the CLO
                    // form is not updated in this pass.
                    frmCLO.SetConfig(CLO_DimLev, CLO_DimTim);
                }

                byte StartingBlock;
                StartingBlock = 0x60;
                // Eight blocks from 0x60 are requested. Stage 9 reads the firmware revision, hour
                // records and power-on time from them, without a whole-block checksum.
                NFC_V2.Read_NFC_blocks(StartingBlock, 0x08);
                bStatus_NFC_Read_In_Process++;

                tmr_nfc_v2_read.Start();
                return;
            }
            else if (bStatus_NFC_Read_In_Process == 9)
            {
                if (NFC_V2.Read() == true)
                {
                    string tmp;
                    tmp = null;
                    UInt16 HoursOn_1;
                    UInt16 HoursOn_2;
                    // An erased 0xFF byte is shown as major 1 or minor 0, so FF FF displays as 1.0
                    // and 02 FF as 2.0.
                    byte FwRevMajor = NFC_V2.ReadBuffer[0];
                    byte FwRevMinor = NFC_V2.ReadBuffer[1];
                    if (FwRevMajor == 0xFF)
                    {
                        FwRevMajor = 1;
                    }
                    if (FwRevMinor == 0xFF)
                    {
                        FwRevMinor = 0;
                    }
                    frmHome.SetFwRevision(FwRevMajor.ToString() + "." + FwRevMinor.ToString());
                    // Bytes 4–7 and 8–11 each hold a record made of a big-endian hour count, one
                    // further byte and a check byte. The pattern 00 00 FF FF in the first record
                    // is shown directly as zero hours.
                    if ((NFC_V2.ReadBuffer[4] == 0) && (NFC_V2.ReadBuffer[5] == 0) &&
                        (0xFF == NFC_V2.ReadBuffer[6]) && (0xFF == NFC_V2.ReadBuffer[7]))
                    {
                        tmp = "0 " + str_Hours;
                    }
                    else
                    {
                        // A record counts only if its check byte equals the low eight bits of the
                        // sum of its first three bytes. For example, 0x01, 0x2C and 0x10 sum to
                        // 0x13D, so byte 7 must be 0x3D, which yields 0x012C, or 300 hours. An
                        // invalid record counts as 0, and the larger of the two counts is shown.
                        if ((byte)(NFC_V2.ReadBuffer[4] + NFC_V2.ReadBuffer[5] + NFC_V2.ReadBuffer[6]) !=
                            NFC_V2.ReadBuffer[7])
                        {
                            HoursOn_1 = 0;
                        }
                        else
                        {
                            HoursOn_1 = NFC_V2.ReadBuffer[4];
                            HoursOn_1 <<= 8;
                            HoursOn_1 += NFC_V2.ReadBuffer[5];
                        }
                        if ((byte)(NFC_V2.ReadBuffer[8] + NFC_V2.ReadBuffer[9] + NFC_V2.ReadBuffer[10]) !=
                            NFC_V2.ReadBuffer[11])
                        {
                            HoursOn_2 = 0;
                        }
                        else
                        {
                            HoursOn_2 = NFC_V2.ReadBuffer[8];
                            HoursOn_2 <<= 8;
                            HoursOn_2 += NFC_V2.ReadBuffer[9];
                        }
                        if (HoursOn_1 > HoursOn_2)
                        {
                            tmp = HoursOn_1.ToString();
                        }
                        else
                        {
                            tmp = HoursOn_2.ToString();
                        }
                        tmp += " " + str_Hours;
                    }
                    frmCLO.SetTotalHours(tmp);

                    // Read Power On Min time
                    decimal teime;
                    teime = 0;
                    // If the second record's hour bytes are both 0xFF and its last two bytes
                    // match, byte 10 is used directly. Otherwise the third byte of each record
                    // that passes its check is compared, with 0xFF read as 0, and the larger one
                    // is kept.
                    if ((0xFF == NFC_V2.ReadBuffer[8]) &&
                        (0xFF == NFC_V2.ReadBuffer[9]) &&
                        (NFC_V2.ReadBuffer[10] == NFC_V2.ReadBuffer[11]))
                    {
                        teime = NFC_V2.ReadBuffer[10];
                    }
                    else
                    {
                        Byte HourOne, HourTwo;
                        if ((byte)(NFC_V2.ReadBuffer[4] + NFC_V2.ReadBuffer[5] + NFC_V2.ReadBuffer[6]) !=
                            NFC_V2.ReadBuffer[7])
                        {
                            HourOne = 0;
                        }
                        else
                        {
                            HourOne = NFC_V2.ReadBuffer[6];
                            if (0xFF == HourOne)
                            {
                                HourOne = 0;
                            }
                        }
                        if ((byte)(NFC_V2.ReadBuffer[8] + NFC_V2.ReadBuffer[9] + NFC_V2.ReadBuffer[10]) !=
                            NFC_V2.ReadBuffer[11])
                        {
                            HourTwo = 0;
                        }
                        else
                        {
                            HourTwo = NFC_V2.ReadBuffer[10];
                            if (0xFF == HourTwo)
                            {
                                HourTwo = 0;
                            }
                        }
                        if (HourOne > HourTwo)
                        {
                            teime = HourOne;
                        }
                        else
                        {
                            teime = HourTwo;
                        }
                    }
                    // Show the time
                    teime /= 2;
                    // Because teime is decimal, halving keeps the fraction, so a stored 7 reaches
                    // SetPwrOnTime as 3.5.
                    frmTmr.SetPwrOnTime(teime);
                    update_status_lab(str_Reading + "70%");
                }
                else
                {
                    update_status_lab(str_Search);
                    nfc_v2_read_fail = true;
                }
                // The DAL button visibility set in stage 3 decides whether block 0x48 is
                // requested. When the request is skipped, the next stage runs after 20 ms instead
                // of the configured read delay and does no DAL decoding.
                if (tBtn_DAL.Visible == true)
                {
                    byte StartingBlock2;
                    StartingBlock2 = 0x48;
                    NFC_V2.Read_NFC_blocks(StartingBlock2, 0x08);
                    tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                }

                bStatus_NFC_Read_In_Process++;

				tmr_nfc_v2_read.Start();
				return;
			}
			else if (bStatus_NFC_Read_In_Process == 10)
			{
				// Decoding happens only under the same visibility test that stage 9 used to issue
				// the 0x48 request. Bytes 0 to 9 and byte 28 are handed one by one to the DAL
				// form.
				if (tBtn_DAL.Visible == true)
				{
					if (NFC_V2.Read() == true)
					{
						if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
						{
							frmDAL.Set_ShortAddr(NFC_V2.ReadBuffer[0]);
							frmDAL.Set_DimmCurve(NFC_V2.ReadBuffer[1]);
							frmDAL.Set_PowerOnLevel(NFC_V2.ReadBuffer[2]);
							frmDAL.Set_SystemFailureLevel(NFC_V2.ReadBuffer[3]);
							frmDAL.Set_MinimumLevel(NFC_V2.ReadBuffer[4]);
							frmDAL.Set_MaximumLevel(NFC_V2.ReadBuffer[5]);
							frmDAL.Set_FadeRate(NFC_V2.ReadBuffer[6]);
							frmDAL.Set_FadeTime(NFC_V2.ReadBuffer[7]);
							frmDAL.Set_ExtFadeTimeBase(NFC_V2.ReadBuffer[8]);
							frmDAL.Set_ExtFadeTimeMult(NFC_V2.ReadBuffer[9]);
							frmDAL.Set_EOF(NFC_V2.ReadBuffer[28]);
							update_status_lab(str_Reading + "75%");
						}
					}
					else
					{
						update_status_lab(str_Search);
						nfc_v2_read_fail = true;
					}
				}

                // Stages 10 to 13 each request the next D4i block (0x58, 0x68, 0x70, 0x78) when
                // the D4i button is visible, and the following stage decodes it under the same
                // test. Skipped requests shorten the next wait to 20 ms.
                if (true == tBtn_D4i.Visible)
                {
                    byte StartingBlock2;
                    StartingBlock2 = 0x58;
                    NFC_V2.Read_NFC_blocks(StartingBlock2, 0x08);
                    tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                }

                bStatus_NFC_Read_In_Process++;

				tmr_nfc_v2_read.Start();
                return;
            }
            else if (bStatus_NFC_Read_In_Process == 11)
            {
                if (tBtn_D4i.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            // The GTIN is built from bytes 0–5, most significant first, filling 48
                            // bits. The ID number is built from the eight bytes 6–13, which
                            // exactly fill the 64-bit value after the reset to 0.
                            UInt64 u64temp = 0;
                            // Read the bytes 
                            for (byte i = 0; i < 6; i++)
                            {
                                u64temp <<= 8;
                                u64temp |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_GTIN(u64temp);
                            u64temp = 0;
                            for (byte i = 6; i < 14; i++)
                            {
                                u64temp <<= 8;
                                u64temp |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_ID_Number(u64temp);
                            // Single bytes 14 to 17 are passed on as they are. Bytes 18–25 are
                            // four big-endian 16-bit values, and bytes 26–28 form a 24-bit value
                            // held in a UInt32; for example, 01 86 A0 gives 100000.
                            byte u8temp = NFC_V2.ReadBuffer[14];
                            frmD4i.Show_Rated_Life(u8temp);
                            u8temp = NFC_V2.ReadBuffer[15];
                            frmD4i.Show_Rated_Temp(u8temp);
                            u8temp = NFC_V2.ReadBuffer[16];
                            frmD4i.Show_Man_YY(u8temp);
                            u8temp = NFC_V2.ReadBuffer[17];
                            frmD4i.Show_Man_WW(u8temp);
                            UInt16 u16Temp = 0;
                            for (byte i = 18; i < 20; i++)
                            {
                                u16Temp <<= 8;
                                u16Temp |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_InputPwr(u16Temp);
                            u16Temp = 0;
                            for (byte i = 20; i < 22; i++)
                            {
                                u16Temp <<= 8;
                                u16Temp |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_InputPwrMin(u16Temp);
                            u16Temp = 0;
                            for (byte i = 22; i < 24; i++)
                            {
                                u16Temp <<= 8;
                                u16Temp |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_AcVoltMin(u16Temp);
                            u16Temp = 0;
                            for (byte i = 24; i < 26; i++)
                            {
                                u16Temp <<= 8;
                                u16Temp |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_AcVoltMax(u16Temp);
                            UInt32 u32Temp = 0;
                            for (byte i = 26; i < 29; i++)
                            {
                                u32Temp <<= 8;
                                u32Temp |= NFC_V2.ReadBuffer[i];
                            }
                            frmD4i.Show_LightOutput(u32Temp);
                            u8temp = NFC_V2.ReadBuffer[29];
                            frmD4i.Show_CRI(u8temp);
                            update_status_lab(str_Reading + "80%");
                        }
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }

                if (tBtn_D4i.Visible == true)
                {
                    byte StartingBlock2;
                    StartingBlock2 = 0x68;
                    NFC_V2.Read_NFC_blocks(StartingBlock2, 0x08);
                    tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                }

                bStatus_NFC_Read_In_Process++;

				tmr_nfc_v2_read.Start();
				return;
            }
			else if (bStatus_NFC_Read_In_Process == 12)
			{
                if (tBtn_D4i.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            // Bytes 0–1 form a big-endian word passed to Show_CCT, and byte 2 goes
                            // to Show_DisTyp.
                            UInt16 u16Temp = 0;

                            for (byte i = 0; i < 2; i++)
                            {
                                u16Temp <<= 8;
                                u16Temp |= NFC_V2.ReadBuffer[i];
                            }
                            byte u8temp = NFC_V2.ReadBuffer[2];
                            String Color;
                            Color = null;
                            // Bytes 3 to 26 give 24 chars. The text is cut at the first NUL only
                            // when that NUL sits at position 2 or later; a NUL at 0 or 1, or no
                            // NUL at all, makes Color null. So "WW" followed by zeros becomes
                            // "WW", but one letter followed by zeros becomes null.
                            for (byte i = 3; i < 27; i++)
                            {
                                Color += ((char)NFC_V2.ReadBuffer[i]).ToString();
                            }
                            int index = Color.IndexOf('\0');
                            if (index > 1)
                            {
                                Color = Color.Remove(index, Color.Length - index);
                            }
                            else
                            {
                                Color = null;
                            }
                            // Bytes 27–28 form the big-endian start count, and byte 29 is passed
                            // on as it is.
                            UInt16 Starts = 0;
                            for (byte i = 27; i < 29; i++)
                            {
                                Starts <<= 8;
                                Starts |= NFC_V2.ReadBuffer[i];
                            }
                            byte BPS_Sta = NFC_V2.ReadBuffer[29];

                            frmD4i.Show_CCT(u16Temp);
                            frmD4i.Show_DisTyp(u8temp);
                            frmD4i.Show_Color(Color);
                            frmD4i.Show_Rated_Starts(Starts);
                            frmD4i.Show_BPS_Sta(BPS_Sta);
                            update_status_lab(str_Reading + "85%");
                        }
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }

                if (tBtn_D4i.Visible == true)
                {
                    byte StartingBlock2;
                    StartingBlock2 = 0x70;
                    NFC_V2.Read_NFC_blocks(StartingBlock2, 0x08);
                    tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                }

                bStatus_NFC_Read_In_Process++;

				tmr_nfc_v2_read.Start();
				return;
			}
			else if (bStatus_NFC_Read_In_Process == 13)
			{
                if (tBtn_D4i.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            String ID_String;
                            ID_String = null;
                            // All 30 bytes are kept, including any NUL characters, because stage
                            // 14 appends the next 30 bytes to whatever Get_ID_String returns.
                            for (byte i = 0; i < 30; i++)
                            {
                                ID_String += ((char)NFC_V2.ReadBuffer[i]).ToString();
                            }
                            frmD4i.Show_ID_String(ID_String);
                            update_status_lab(str_Reading + "90%");
                        }
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }

                if (tBtn_D4i.Visible == true)
                {
                    byte StartingBlock2;
                    StartingBlock2 = 0x78;
                    NFC_V2.Read_NFC_blocks(StartingBlock2, 0x08);
                    tmr_nfc_v2_read.Interval = nfv_v2_set_read_dly_ms;
                }
                else
                {
                    tmr_nfc_v2_read.Interval = 20;
                }

                bStatus_NFC_Read_In_Process++;

				tmr_nfc_v2_read.Start();
				return;
			}
			else if (bStatus_NFC_Read_In_Process == 14)
			{
                if (tBtn_D4i.Visible == true)
                {
                    if (NFC_V2.Read() == true)
                    {
                        if (CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32) == 0)
                        {
                            String ID_String;
                            ID_String = null;
                            for (byte i = 0; i < 30; i++)
                            {
                                ID_String += ((char)NFC_V2.ReadBuffer[i]).ToString();
                            }
                            String ID_ALL;
                            // The second half is appended to the text the D4i form currently
                            // holds, so this relies on stage 13 having shown the first half in the
                            // same pass. If stage 13 decoded nothing, the new bytes follow
                            // whatever text was there before.
                            ID_ALL = frmD4i.Get_ID_String();
                            ID_ALL += ID_String;
                            frmD4i.Show_ID_String(ID_ALL);
                            update_status_lab(str_Reading + "95%");
                        }
                    }
                    else
                    {
                        update_status_lab(str_Search);
                        nfc_v2_read_fail = true;
                    }
                }

                // No request is issued after this stage, so stage 15 is reached after 20 ms.
                bStatus_NFC_Read_In_Process++;
				tmr_nfc_v2_read.Interval = 20;
				tmr_nfc_v2_read.Start();
                return;
			}
			else if (bStatus_NFC_Read_In_Process == 15)
			{
                // Any failed Read() in stages 3 to 14 leads to the searching status and a new pass
                // 500 ms later. A pass with no failed Read() shows the end status and waits 3000
                // ms before reading again.
                if (nfc_v2_read_fail == true)
                {
                    update_status_lab(str_Search);
                    set_ok_flag(false);
                    tmr_nfc_v2_read.Interval = 500;
                }
                else
                {
                    update_status_lab(str_Read_End_OK);
					set_ok_flag(true);
                    tmr_nfc_v2_read.Interval = 3000;
                }
                // A pending stop request shortens the wait to 100 ms so stage 1 can end the loop
                // soon. The stage is set to 1, not 0, so the passes keep repeating until that
                // request is seen.
                if (bInform_NFC_Read_Stop == true)
                {
                    tmr_nfc_v2_read.Interval = 100;
                }
				bStatus_NFC_Read_In_Process = 1;
                tmr_nfc_v2_read.Start();
            }
        }
    }
}
