/*
 * Programs one driver tag as a timer-driven state machine: each tick of tmr_nfc_v2_offline_save
 * runs one step chosen by bStatus_NFC_Write_In_Process, advances that counter and restarts the
 * timer, so the UI stays responsive between NFC writes. Most settings are laid out as 32-byte
 * pages in the shared tbuf field. A "build" step fills the page, puts a checksum of bytes 0 to 30
 * into byte 31 and sets wr_block_str and wr_block_end. The "write" step that follows sends one
 * block per tick until the range is done. The whole run is bracketed by NFC_V2.offline_reset at
 * the start and NFC_V2.offline_save near the end. Setting bInform_NFC_Write_Stop, or losing the
 * reader, ends it on the next tick.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Performs exactly one step per tick and then, except on the stop path, restarts its own
        /// timer with the delay wanted before the next step: 100 ms after a tag write and 10 ms
        /// after a step that only builds a buffer. A counter of 0 matches no branch, so the timer
        /// stays stopped until something else sets the counter to 1 and starts it.
        /// </summary>
        private void tmr_nfc_v2_offline_save_Tick(object sender, EventArgs e)
        {
            // Both timers are stopped first so that a long step cannot be re-entered, and so that
            // the connection timer does not use the reader while a write sequence is running; each
            // branch restarts this timer only if it wants another step.
            tmr_Connect.Stop();
            tmr_nfc_v2_offline_save.Stop();

            // A closed reader turns into a stop request, so the stop branch below handles it in
            // this same tick instead of trying another write.
            if (!NFC_V2.IsOpen())
            {
                label_STATUS.Text = str_Err3;
                bInform_NFC_Write_Stop = true;
            }
            // The stop path zeroes the counter and re-enables the start button, and it does not
            // restart the timer, which ends the sequence; the finish step also sends every
            // successful run here, so the ok flag keeps what step 1 or step 26 set.
            if (bInform_NFC_Write_Stop)
            {
                bStatus_NFC_Write_In_Process = 0;
                change_EnableSTA_Button(true);
            }
            else if (1 == bStatus_NFC_Write_In_Process)
            {
                // Step 1 clears the ok flag and calls offline_reset before any data is written;
                // every later block write falls between this call and offline_save in step 25, so
                // these calls must stay first and last.
                set_ok_flag(false);
                NFC_V2.offline_reset();
                label_STATUS.Text = str_Sync + "  0%";
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 100;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (2 == bStatus_NFC_Write_In_Process)
            {
                // A null profile_name skips the name write, but the step still advances and
                // reports 5%.
                if (null != profile_name)
                    NFC_V2.offline_write_name(profile_name);
                label_STATUS.Text = str_Sync + " 5%";
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 100;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (3 == bStatus_NFC_Write_In_Process)
            {
                // Step 3 writes the dim-off thresholds to block 18 as a single four-byte write
                // without a checksum, and only while the dim-off controls are visible.
                if (frmHome.GetDimOFFVisibe())
                {
                    // In dim mode 4 the thresholds are forced to 0 and 0.2 and written back to the
                    // form before they are read, so the values the user entered are replaced.
                    if (frmHome.GetDimMode() == 4)
                    {
                        frmHome.SetDimOff_L(0);
                        frmHome.SetDimOff_H(0.2);
                    }
                    double dimm_low = frmHome.GetDimOff_L();
                    double dimm_high = frmHome.GetDimOff_H();
                    // The thresholds are fractions in the form and are stored as hundredths on the
                    // tag, so 0.35 becomes 35.
                    dimm_low *= 100;
                    dimm_high *= 100;
                    // The high threshold must be at least 20 units (0.2) above the low one, and
                    // the form is updated to match. For example, low 0.5 and high 0.6 become 50
                    // and 60; 50 + 20 = 70 > 60, so high becomes 70 and the form shows 0.7.
                    if ((dimm_low + 20) > dimm_high)
                    {
                        dimm_high = dimm_low + 20;
                        frmHome.SetDimOff_H(dimm_high / 100);
                    }
                    // The casts to UInt16 truncate any fractional part. The bytes go out
                    // big-endian, high threshold first, then low: 70 and 50 give 00 46 00 32.
                    UInt16 h = (UInt16)dimm_high;
                    UInt16 l = (UInt16)dimm_low;
                    tbuf[0] = (byte)(h >> 8);
                    tbuf[1] = (byte)(h);
                    tbuf[2] = (byte)(l >> 8);
                    tbuf[3] = (byte)(l);

                    wr_block_str = 18;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                }
                label_STATUS.Text = str_Sync + " 10%";
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 100;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (4 == bStatus_NFC_Write_In_Process)
            {
                // Step 4 builds the 32-byte main page: output current, dim mode, and then either
                // the short address or the six-point timer dimming curve, for blocks 32 to 39.
                UInt16 outH = frmHome.GetIoutSet();
                UInt16 addH = frmDMX.Get_ShortAddr();
                byte midNTH = frmTmr.GetMidNight();
                byte tbufidx;
                byte mode03H = frmHome.GetDimModeNFC();
                // Mode 11 stands for timer dimming. In that case the byte written is the timer
                // form's own mode, and the curve is loaded into the TsDimLev, TsDimTim and
                // TsSlewRate fields and converted in place. For any other mode those fields are
                // written as they already stand.
                if (mode03H == 11)
                {
                    mode03H = frmTmr.GetModeNFC();
                    frmTmr.GetConfig(mode03H, ref TsDimLev, ref TsDimTim, ref TsSlewRate);
                    // Levels arrive as percentages and are rescaled to a 0 to 1024 range with
                    // truncation: 50% gives 512, 33% gives 337.92 and is stored as 337.
                    for (byte i = 0; i < 6; i++)
                    {
                        double dim_l = TsDimLev[i];
                        dim_l *= 1024;
                        dim_l /= 100;
                        TsDimLev[i] = (UInt16)dim_l;
                    }
                    // Only in timer mode 14 are the five times divided by 100 with truncation, so
                    // 3650 becomes 36; other modes keep the values returned by GetConfig.
                    if (mode03H == 14)
                    {
                        for (byte i = 0; i < 5; i++)
                        {
                            double dim_t = TsDimTim[i];
                            dim_t /= 100;
                            TsDimTim[i] = (UInt16)dim_t;
                        }
                    }
                }
                // Unused bytes stay 0xFF, so the checksum and the tag both see a defined value for
                // every byte up to offset 30.
                for (byte i = 0; i < tbuf.Length; i++)
                    tbuf[i] = 0xFF;
                tbufidx = 0;
                // The layout depends on whether the DMX button is visible. With DMX, bytes 0 to 5
                // are the current, the mode, a fixed 0xFF and the DMX short address, and the curve
                // is not written.
                if (tBtn_DMX.Visible)
                {
                    tbuf[tbufidx++] = (byte)(outH >> 8);
                    tbuf[tbufidx++] = (byte)outH;
                    tbuf[tbufidx++] = mode03H;
                    tbuf[tbufidx++] = 0xFF;
                    tbuf[tbufidx++] = (byte)(addH >> 8);
                    tbuf[tbufidx++] = (byte)addH;
                }
                else
                {
                    // Without DMX, bytes 4 to 23 hold five level/time pairs, each value
                    // big-endian. Level 5 at 24 to 25 has no time after it, and the slew rate
                    // follows at 26 to 27. Each value is cut to 16 bits by the shifts and casts.
                    tbuf[tbufidx++] = (byte)(outH >> 8);
                    tbuf[tbufidx++] = (byte)outH;
                    tbuf[tbufidx++] = mode03H;
                    tbuf[tbufidx++] = 0xFF;
                    tbuf[tbufidx++] = (byte)(TsDimLev[0] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimLev[0];
                    tbuf[tbufidx++] = (byte)(TsDimTim[0] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimTim[0];
                    tbuf[tbufidx++] = (byte)(TsDimLev[1] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimLev[1];
                    tbuf[tbufidx++] = (byte)(TsDimTim[1] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimTim[1];
                    tbuf[tbufidx++] = (byte)(TsDimLev[2] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimLev[2];
                    tbuf[tbufidx++] = (byte)(TsDimTim[2] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimTim[2];
                    tbuf[tbufidx++] = (byte)(TsDimLev[3] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimLev[3];
                    tbuf[tbufidx++] = (byte)(TsDimTim[3] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimTim[3];
                    tbuf[tbufidx++] = (byte)(TsDimLev[4] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimLev[4];
                    tbuf[tbufidx++] = (byte)(TsDimTim[4] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimTim[4];
                    tbuf[tbufidx++] = (byte)(TsDimLev[5] >> 8);
                    tbuf[tbufidx++] = (byte)TsDimLev[5];
                    tbuf[tbufidx++] = (byte)(TsSlewRate >> 8);
                    tbuf[tbufidx++] = (byte)TsSlewRate;
                    // Only timer mode 15 adds the midnight byte, at offset 28; otherwise that byte
                    // stays 0xFF.
                    if (mode03H == 15)
                    {
                        tbuf[tbufidx++] = midNTH;
                    }
                }
                // The checksum always covers bytes 0 to 30 and sits in byte 31, so any layout
                // change must leave byte 31 free.
                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                // Eight blocks, 32 to 39 inclusive, carry the 32-byte page. The next step consumes
                // this range one block per tick.
                wr_block_str = 32;
                wr_block_end = 39;
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (5 == bStatus_NFC_Write_In_Process)
            {
                // Each write step writes the block that wr_block_str points to and then moves on.
                // When the pointer passes wr_block_end, the step reports progress and advances
                // without touching the tag.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    // Shifting the buffer left by four bytes brings the next four bytes of the
                    // page to the front for the next block. After eight writes, all 32 bytes,
                    // including the checksum, have gone out.
                    for (byte i = 0; i < 28; i++)
                        tbuf[i] = tbuf[i + 4];
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    // Progress is set only once the whole range has been written, so the label
                    // stays at the previous percentage while the blocks are written.
                    label_STATUS.Text = str_Sync + " 50%";
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (6 == bStatus_NFC_Write_In_Process)
            {
                // Step 6 builds the thermal derating page for blocks 40 to 47. Every field
                // defaults to 0xFFFF or 0xFF, so with derating disabled the page is all 0xFF apart
                // from its checksum.
                UInt16 ch0_otp_l_dim_pt = 0xFFFF;
                UInt16 ch0_otp_l_xmt_pt = 0xFFFF;
                UInt16 ch0_otp_NTC_pt = 0xFFFF;
                UInt16 ch0_otp_l2_dim_pt = 0xFFFF;
                UInt16 ch0_otp_l2_xmt_pt = 0xFFFF;
                UInt16 ch0_otp_NTC2_pt = 0xFFFF;
                UInt16 ch0_otp_NTC_r0 = 0xFFFF;
                UInt16 ch0_otp_NTC2_r0 = 0xFFFF;
                byte ch0_otp_nd_dim_dc = 0xFF;
                byte ch0_otp_dim_temp = 0xFF;
                bool ch0_otp_ena = frmHome.GetLampOTPEna();
                if (ch0_otp_ena)
                {
                    // Only three values come from the OTP form. The NTC point is copied into both
                    // of the first two fields, and the second-level point and its NTC value feed
                    // the rest.
                    frmOTP.GetConfig(ref ch0_otp_l2_dim_pt, ref ch0_otp_NTC_pt, ref ch0_otp_dim_temp);
                    // Temperatures are stored in tenths, so 85 becomes 850 before the conversion
                    // through get_ntc_res_val.
                    ch0_otp_l2_dim_pt *= 10;
                    ch0_otp_NTC_pt *= 10;
                    ch0_otp_l_xmt_pt = ch0_otp_NTC_pt;
                    ch0_otp_l_dim_pt = ch0_otp_NTC_pt;
                    // get_ntc_res_val maps each scaled point to a 16-bit value. The first point's
                    // result fills three fields (NTC_r0, NTC2_pt and l2_xmt_pt), and the second
                    // point's result fills only NTC2_r0.
                    ch0_otp_NTC2_r0 = get_ntc_res_val(ch0_otp_l2_dim_pt);
                    ch0_otp_NTC_r0 = get_ntc_res_val(ch0_otp_NTC_pt);
                    ch0_otp_NTC2_pt = ch0_otp_NTC_r0;
                    ch0_otp_l2_xmt_pt = ch0_otp_NTC_r0;
                    ch0_otp_nd_dim_dc = ch0_otp_dim_temp;
                }
                byte tbufidx;
                // The layout is eight big-endian 16-bit values in bytes 0 to 15, followed by the
                // derating duty byte at 16 and the temperature byte at 17.
                for (byte i = 0; i < tbuf.Length; i++)
                    tbuf[i] = 0xFF;
                tbufidx = 0;
                tbuf[tbufidx++] = (byte)(ch0_otp_l_dim_pt >> 8);
                tbuf[tbufidx++] = (byte)(ch0_otp_l_dim_pt);
                tbuf[tbufidx++] = (byte)(ch0_otp_l_xmt_pt >> 8);
                tbuf[tbufidx++] = (byte)(ch0_otp_l_xmt_pt);
                tbuf[tbufidx++] = (byte)(ch0_otp_NTC_pt >> 8);
                tbuf[tbufidx++] = (byte)(ch0_otp_NTC_pt);
                tbuf[tbufidx++] = (byte)(ch0_otp_l2_dim_pt >> 8);
                tbuf[tbufidx++] = (byte)(ch0_otp_l2_dim_pt);
                tbuf[tbufidx++] = (byte)(ch0_otp_l2_xmt_pt >> 8);
                tbuf[tbufidx++] = (byte)(ch0_otp_l2_xmt_pt);
                tbuf[tbufidx++] = (byte)(ch0_otp_NTC2_pt >> 8);
                tbuf[tbufidx++] = (byte)(ch0_otp_NTC2_pt);
                tbuf[tbufidx++] = (byte)(ch0_otp_NTC_r0 >> 8);
                tbuf[tbufidx++] = (byte)(ch0_otp_NTC_r0);
                tbuf[tbufidx++] = (byte)(ch0_otp_NTC2_r0 >> 8);
                tbuf[tbufidx++] = (byte)(ch0_otp_NTC2_r0);
                tbuf[tbufidx++] = ch0_otp_nd_dim_dc;
                tbuf[tbufidx++] = ch0_otp_dim_temp;
                // Byte 18 is set to 0xE0 only when derating is enabled; when it is disabled that
                // byte stays 0xFF.
                if (ch0_otp_ena)
                {
                    tbuf[tbufidx++] = 0xE0;
                }

                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                // Blocks 40 to 47 receive the derating page in the same one-block-per-tick way as
                // the main page.
                wr_block_str = 40;
                wr_block_end = 47;
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }

            else if (7 == bStatus_NFC_Write_In_Process)
            {
                // This is the same per-block write loop as step 5, moving progress to 60% once the
                // derating range is written.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                        tbuf[i] = tbuf[i + 4];
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    label_STATUS.Text = str_Sync + " 60%";
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }

            else if (8 == bStatus_NFC_Write_In_Process)
            {
                // Step 8 converts the constant-light-output table and writes its first seven
                // points to blocks 48 to 55. With CLO disabled, CLO_DimLev and CLO_DimTim are
                // written as they stand from earlier, unconverted.
                bool clo_ena = frmHome.GetCLOEna();
                if (clo_ena)
                {
                    frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
                    // All 14 levels are rescaled from percent to the 0 to 1024 range in decimal
                    // arithmetic. For example, 80 becomes 819.2, and the cast to UInt16 below
                    // truncates it to 819.
                    for (byte i = 0; i < 14; i++)
                    {
                        decimal dim_l = CLO_DimLev[i];
                        dim_l *= 1024;
                        dim_l /= 100;
                        CLO_DimLev[i] = dim_l;
                    }
                    // Only times 1 to 12 are limited to 50 and then multiplied by 1000; times 0
                    // and 13 are taken unchanged. For example, 70 is capped to 50 and stored as
                    // 50000, which still fits in the 16 bits written.
                    for (byte i = 1; i < 13; i++)
                    {
                        if (CLO_DimTim[i] > 50) CLO_DimTim[i] = 50;
                        CLO_DimTim[i] *= 1000;
                    }
                }
                for (byte i = 0; i < tbuf.Length; i++)
                    tbuf[i] = 0xFF;
                // Each point takes four bytes, level then time, both big-endian, so seven points
                // fill bytes 0 to 27.
                for (byte i = 0; i < 7; i++)
                {
                    tbuf[i * 4 + 0] = (byte)(((UInt16)CLO_DimLev[i]) >> 8);
                    tbuf[i * 4 + 1] = (byte)((UInt16)CLO_DimLev[i]);
                    tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i] >> 8);
                    tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i]);
                }
                // The enable byte 0xE0 at offset 30 appears only on this first CLO page; the
                // second page never carries it.
                if (clo_ena) tbuf[30] = 0xE0;
                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                wr_block_str = 48;
                wr_block_end = 55;
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (9 == bStatus_NFC_Write_In_Process)
            {
                // This writes blocks 48 to 55 and reports 80% once they are done.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                        tbuf[i] = tbuf[i + 4];
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    label_STATUS.Text = str_Sync + " 80%";
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (10 == bStatus_NFC_Write_In_Process)
            {
                // Step 10 builds the second CLO page from points 7 to 13 for blocks 56 to 63. It
                // uses the values already converted in step 8, so the two steps must stay in this
                // order.
                for (byte i = 0; i < tbuf.Length; i++)
                    tbuf[i] = 0xFF;
                for (byte i = 0; i < 7; i++)
                {
                    tbuf[i * 4 + 0] = (byte)(((UInt16)CLO_DimLev[i + 7]) >> 8);
                    tbuf[i * 4 + 1] = (byte)((UInt16)CLO_DimLev[i + 7]);
                    tbuf[i * 4 + 2] = (byte)(CLO_DimTim[i + 7] >> 8);
                    tbuf[i * 4 + 3] = (byte)(CLO_DimTim[i + 7]);
                }
                tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                wr_block_str = 56;
                wr_block_end = 63;
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (11 == bStatus_NFC_Write_In_Process)
            {
                // This writes blocks 56 to 63 and reports 90% once they are done.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                        tbuf[i] = tbuf[i + 4];
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    label_STATUS.Text = str_Sync + " 90%";
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (12 == bStatus_NFC_Write_In_Process)
            {
                // Step 12 writes block 97 only when the CLO timer-reset option is set, with 00 00
                // in the first two bytes and FF FF after them.
                if (frmCLO.GetTmrResetSta())
                {
                    tbuf[0] = 0x00;
                    tbuf[1] = 0x00;
                    tbuf[2] = 0xFF;
                    tbuf[3] = 0xFF;
                    wr_block_str = 97;
                    wr_block_end = 97;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    // After a real write the next step waits 100 ms; a skipped write only waits 10
                    // ms. The same rule applies in steps 13 and 14.
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    tmr_nfc_v2_offline_save.Interval = 10;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (13 == bStatus_NFC_Write_In_Process)
            {
                // Step 13 treats a power-on time of 0xFF as unset and skips block 98. Otherwise it
                // writes the time twice, in bytes 2 and 3, after two 0xFF bytes.
                byte ontime = frmTmr.GetPwrOnTime();
                if (ontime != 0xFF)
                {
                    tbuf[0] = 0xFF;
                    tbuf[1] = 0xFF;
                    tbuf[2] = ontime;
                    tbuf[3] = ontime;
                    wr_block_str = 98;
                    wr_block_end = 98;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    tmr_nfc_v2_offline_save.Interval = 10;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (14 == bStatus_NFC_Write_In_Process)
            {
                // Step 14 combines the timer reset and the power-on time into block 99, and writes
                // it if either one is set.
                bool en = false;
                tbuf[0] = 0xFF;
                tbuf[1] = 0xFF;
                tbuf[2] = 0xFF;
                if (frmCLO.GetTmrResetSta() == true)
                {
                    tbuf[0] = 0x00;
                    tbuf[1] = 0x00;
                    en = true;
                }
                byte ontime = frmTmr.GetPwrOnTime();
                if (ontime != 0xFF)
                {
                    tbuf[2] = ontime;
                    // Byte 3 is the byte-wise sum of bytes 0 to 2, wrapping at 256. With a reset
                    // and a time of 12 the block is 00 00 0C 0C. Without a reset it is FF FF 0C
                    // 0A, because 255 + 255 + 12 = 522, and 522 mod 256 = 10.
                    tbuf[3] = tbuf[0];
                    tbuf[3] += tbuf[1];
                    tbuf[3] += tbuf[2];
                    en = true;
                }
                if (en)
                {
                    wr_block_str = 99;
                    wr_block_end = 99;
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    tmr_nfc_v2_offline_save.Interval = 10;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (15 == bStatus_NFC_Write_In_Process)
            {
                // Step 15 builds the first D4i luminaire page for blocks 88 to 95, only while the
                // D4i button is visible.
                if (tBtn_D4i.Visible)
                {
                    UInt64 vl64 = frmD4i.Get_GTIN();
                    UInt64 vl64_ptn = frmD4i.Get_ID_Number();
                    UInt16 vl16_pwr_inp = frmD4i.Get_InputPwr();
                    UInt16 vl16_pwr_min = frmD4i.Get_InputPwrMin();
                    UInt16 vl16_ac_min = frmD4i.Get_AcVoltMin();
                    UInt16 vl16_ac_max = frmD4i.Get_AcVoltMax();
                    UInt32 vl32_out = frmD4i.Get_LightOutput();
                    byte vl8_yy = frmD4i.Get_Man_YY();
                    byte vl8_ww = frmD4i.Get_Man_WW();
                    byte vl8_cri = frmD4i.Get_CRI();
                    byte vl8_rlife = frmD4i.Get_Rated_Life();
                    byte vl8_rtemp = frmD4i.Get_Rated_Temp();

                    for (byte i = 0; i < tbuf.Length; i++)
                        tbuf[i] = 0xFF;
                    // Only the low 48 bits of the GTIN are kept, as six big-endian bytes. Any
                    // higher bits are dropped.
                    tbuf[0] = (byte)(vl64 >> 40);
                    tbuf[1] = (byte)(vl64 >> 32);
                    tbuf[2] = (byte)(vl64 >> 24);
                    tbuf[3] = (byte)(vl64 >> 16);
                    tbuf[4] = (byte)(vl64 >> 8);
                    tbuf[5] = (byte)(vl64);
                    // The identification number is written in full as eight big-endian bytes at
                    // offsets 6 to 13.
                    tbuf[6] = (byte)(vl64_ptn >> 56);
                    tbuf[7] = (byte)(vl64_ptn >> 48);
                    tbuf[8] = (byte)(vl64_ptn >> 40);
                    tbuf[9] = (byte)(vl64_ptn >> 32);
                    tbuf[10] = (byte)(vl64_ptn >> 24);
                    tbuf[11] = (byte)(vl64_ptn >> 16);
                    tbuf[12] = (byte)(vl64_ptn >> 8);
                    tbuf[13] = (byte)(vl64_ptn);
                    tbuf[14] = vl8_rlife;
                    tbuf[15] = vl8_rtemp;
                    tbuf[16] = vl8_yy;
                    tbuf[17] = vl8_ww;
                    tbuf[18] = (byte)(vl16_pwr_inp >> 8);
                    tbuf[19] = (byte)(vl16_pwr_inp);
                    tbuf[20] = (byte)(vl16_pwr_min >> 8);
                    tbuf[21] = (byte)(vl16_pwr_min);
                    tbuf[22] = (byte)(vl16_ac_min >> 8);
                    tbuf[23] = (byte)(vl16_ac_min);
                    tbuf[24] = (byte)(vl16_ac_max >> 8);
                    tbuf[25] = (byte)(vl16_ac_max);
                    // Light output keeps its low 24 bits, in bytes 26 to 28. Byte 30 holds a fixed
                    // 0x55 in this page and in the other D4i and DALI pages.
                    tbuf[26] = (byte)(vl32_out >> 16);
                    tbuf[27] = (byte)(vl32_out >> 8);
                    tbuf[28] = (byte)(vl32_out);
                    tbuf[29] = vl8_cri;
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    wr_block_str = 88;
                    wr_block_end = 95;
                }
                else
                {
                    // Leaving wr_block_end at 0 makes the next write step see an empty range. It
                    // then only updates the label and advances, so hidden D4i pages leave the
                    // tag's blocks untouched.
                    wr_block_str = 88;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (16 == bStatus_NFC_Write_In_Process)
            {
                // This writes the first D4i page and moves on.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                        tbuf[i] = tbuf[i + 4];
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    label_STATUS.Text = str_Sync + " 90%";
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (17 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    // Step 17 builds the second D4i page: CCT, a type byte, a 24-byte colour text,
                    // rated starts and the BPS state, for blocks 104 to 111.
                    string vl8s_color = frmD4i.Get_Color();
                    UInt16 vl16_cct = frmD4i.Get_CCT();
                    UInt16 vl16_rstart = frmD4i.Get_Rated_Starts();
                    byte vl8_distyp = frmD4i.Get_DisTyp();
                    byte vl8_bps = frmD4i.Get_BPS_Sta();
                    byte[] vl8_temp = new byte[64];
                    byte[] vl8_temp2;

                    // A null string makes GetBytes throw; vl8_temp then keeps the 64 bytes it was
                    // created with, all set to zero, and the colour is written as zeros. The text
                    // is encoded with the system's default ANSI code page.
                    try
                    {
                        vl8_temp = Encoding.Default.GetBytes(vl8s_color);
                    }
                    catch
                    {
                        for (byte i = 0; i < vl8_temp.Length; i++)
                            vl8_temp[i] = 0x00;
                    }
                    // The text is cut or zero-padded to exactly 24 bytes, so "Warm white" fills 10
                    // bytes and leaves 14 zeros, and a longer text loses everything past byte 24.
                    vl8_temp2 = new byte[24];
                    for (byte i = 0; i < 24; i++)
                        vl8_temp2[i] = 0x00;
                    int tmp_i = vl8_temp.Length;
                    if (tmp_i > 24) tmp_i = 24;
                    for (byte i = 0; i < tmp_i; i++)
                        vl8_temp2[i] = vl8_temp[i];
                    for (byte i = 0; i < tbuf.Length; i++)
                        tbuf[i] = 0xFF;
                    tbuf[0] = (byte)(vl16_cct >> 8);
                    tbuf[1] = (byte)(vl16_cct);
                    tbuf[2] = vl8_distyp;
                    for (byte i = 0; i < 24; i++)
                        tbuf[3 + i] = vl8_temp2[i];
                    tbuf[27] = (byte)(vl16_rstart >> 8);
                    tbuf[28] = (byte)(vl16_rstart);
                    tbuf[29] = vl8_bps;
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    wr_block_str = 104;
                    wr_block_end = 111;
                }
                else
                {
                    wr_block_str = 104;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (18 == bStatus_NFC_Write_In_Process)
            {
                // This writes the second D4i page and moves on.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                        tbuf[i] = tbuf[i + 4];
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    label_STATUS.Text = str_Sync + " 90%";
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (19 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    // Step 19 encodes the ID string into a 60-byte zero-padded field and sends its
                    // first 30 bytes as the page for blocks 112 to 119.
                    string vl8s_idstr = frmD4i.Get_ID_String();
                    byte[] vl8_temp = new byte[64];
                    byte[] vl8_temp2;

                    try
                    {
                        vl8_temp = Encoding.Default.GetBytes(vl8s_idstr);
                    }
                    catch
                    {
                        for (byte i = 0; i < vl8_temp.Length; i++)
                            vl8_temp[i] = 0x00;
                    }
                    // The 60-byte limit covers both ID pages. Text past 60 encoded bytes is
                    // dropped, and a 40-byte string leaves bytes 40 to 59 as zeros.
                    vl8_temp2 = new byte[60];
                    for (byte i = 0; i < 60; i++)
                        vl8_temp2[i] = 0x00;
                    int tmp_i = vl8_temp.Length;
                    if (tmp_i > 60) tmp_i = 60;
                    for (byte i = 0; i < tmp_i; i++)
                        vl8_temp2[i] = vl8_temp[i];
                    for (byte i = 0; i < tbuf.Length; i++)
                        tbuf[i] = 0xFF;
                    for (byte i = 0; i < 30; i++)
                        tbuf[i] = vl8_temp2[i];
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    wr_block_str = 112;
                    wr_block_end = 119;
                }
                else
                {
                    wr_block_str = 112;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (20 == bStatus_NFC_Write_In_Process)
            {
                // This writes blocks 112 to 119 and reports 95% once they are done.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                        tbuf[i] = tbuf[i + 4];
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    label_STATUS.Text = str_Sync + " 95%";
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (21 == bStatus_NFC_Write_In_Process)
            {
                if (tBtn_D4i.Visible)
                {
                    // Step 21 reads and encodes the ID string again, because tbuf was used up by
                    // the previous writes. It then sends bytes 30 to 59 of the same 60-byte field
                    // to blocks 120 to 127, so the string must not change between the two steps.
                    string vl8s_idstr = frmD4i.Get_ID_String();
                    byte[] vl8_temp = new byte[64];
                    byte[] vl8_temp2;

                    try
                    {
                        vl8_temp = Encoding.Default.GetBytes(vl8s_idstr);
                    }
                    catch
                    {
                        for (byte i = 0; i < vl8_temp.Length; i++)
                            vl8_temp[i] = 0x00;
                    }
                    vl8_temp2 = new byte[60];
                    for (byte i = 0; i < 60; i++)
                        vl8_temp2[i] = 0x00;
                    int tmp_i = vl8_temp.Length;
                    if (tmp_i > 60) tmp_i = 60;
                    for (byte i = 0; i < tmp_i; i++)
                        vl8_temp2[i] = vl8_temp[i];
                    for (byte i = 0; i < tbuf.Length; i++)
                        tbuf[i] = 0xFF;
                    for (byte i = 0; i < 30; i++)
                        tbuf[i] = vl8_temp2[i + 30];
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    wr_block_str = 120;
                    wr_block_end = 127;
                }
                else
                {
                    wr_block_str = 120;
                    wr_block_end = 0;
                }
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (22 == bStatus_NFC_Write_In_Process)
            {
                // This writes blocks 120 to 127 and moves on.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                        tbuf[i] = tbuf[i + 4];
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    label_STATUS.Text = str_Sync + " 95%";
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (23 == bStatus_NFC_Write_In_Process)
            {
                // Step 23 builds the DALI settings page for blocks 72 to 79 while the DALI button
                // is visible. The eight settings fill bytes 0 to 7, and bytes 8 to 11 are zero.
                if (tBtn_DAL.Visible)
                {
                    for (byte i = 0; i < tbuf.Length; i++)
                        tbuf[i] = 0xFF;
                    tbuf[0] = frmDAL.Get_ShortAddr();
                    tbuf[1] = frmDAL.Get_DimmCurve();
                    tbuf[2] = frmDAL.Get_PowerOnLevel();
                    tbuf[3] = frmDAL.Get_SystemFailureLevel();
                    tbuf[4] = frmDAL.Get_MinimumLevel();
                    tbuf[5] = frmDAL.Get_MaximumLevel();
                    tbuf[6] = frmDAL.Get_FadeRate();
                    tbuf[7] = frmDAL.Get_FadeTime();
                    tbuf[8] = 0x00;
                    tbuf[9] = 0x00;
                    tbuf[10] = 0x00;
                    tbuf[11] = 0x00;
                    // The EOF value sits at offset 28, away from the other settings. Bytes 12 to
                    // 27 and byte 29 stay 0xFF.
                    tbuf[28] = frmDAL.Get_EOF();
                    tbuf[30] = 0x55;
                    tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

                    wr_block_str = 72;
                    wr_block_end = 79;
                }
                else
                {
                    wr_block_str = 72;
                    wr_block_end = 0;
                }

                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 10;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (24 == bStatus_NFC_Write_In_Process)
            {
                // This writes the DALI page and moves on to the final save.
                if (wr_block_str <= wr_block_end)
                {
                    NFC_V2.offline_write_singal_block(wr_block_str, tbuf);
                    for (byte i = 0; i < 28; i++)
                        tbuf[i] = tbuf[i + 4];
                    wr_block_str++;
                    tmr_nfc_v2_offline_save.Interval = 100;
                }
                else
                {
                    label_STATUS.Text = str_Sync + " 95%";
                    tmr_nfc_v2_offline_save.Interval = 10;
                    bStatus_NFC_Write_In_Process++;
                }
                tmr_nfc_v2_offline_save.Start();
            }
            else if (25 == bStatus_NFC_Write_In_Process)
            {
                // offline_save closes the sequence that offline_reset opened in step 1. It comes
                // after every block write, and the 200 ms wait lets it finish before the reader is
                // reset.
                NFC_V2.offline_save();
                label_STATUS.Text = str_Sync + "100%";
                bStatus_NFC_Write_In_Process++;
                tmr_nfc_v2_offline_save.Interval = 200;
                tmr_nfc_v2_offline_save.Start();
            }
            else if (26 == bStatus_NFC_Write_In_Process)
            {
                // Step 26 sets the ok flag and resets the reader for the next driver.
                set_ok_flag(true);
                NFC_V2.reset();
                bInform_NFC_Write_Stop = true;
                label_STATUS.Text = str_Sync_End;
                // The counter goes back to 1 with the stop flag set. The tick 1 ms later therefore
                // takes the stop path, which zeroes the counter and re-enables the start button.
                bStatus_NFC_Write_In_Process = 1;
                tmr_nfc_v2_offline_save.Interval = 1;
                tmr_nfc_v2_offline_save.Start();
            }
        }
    }
}
