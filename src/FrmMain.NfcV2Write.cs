/*
 * Programs an LED driver's NFC tag through a timer-driven state machine. Every tick of
 * tmr_nfc_v2_write runs one step, chosen by bStatus_NFC_Write_In_Process, and then restarts the
 * timer for the next step. Each tag area is handled by a pair of steps: the first asks NFC_V2 for
 * a range of blocks, and the second collects the bytes, builds the wanted 32-byte image in the
 * shared tbuf from the settings forms, and writes only if the two differ. A write or a failed read
 * moves the step back one, so the same area is read again and compared until it matches. Step 27
 * closes a pass; any pass that wrote something is followed by a second pass that must find every
 * area already matching before the success counter rises.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using System.Drawing.Printing;
using System.Text;
using lormeZa_Driver.Uti.CmdLib;

namespace WindowsFormsApplication_AirSet
{
	public partial class FrmMain
	{
		/// <summary>
		/// Both timers stop on entry, and each step restarts tmr_nfc_v2_write itself, so any return
		/// without Start ends the sequence. The interval is reset to 10 ms here and applies to
		/// every step that does not set its own.
		/// </summary>
		void tmr_nfc_v2_write_Tick(object sender, EventArgs e) {
			tmr_Connect.Stop();
			tmr_nfc_v2_write.Stop();
			tmr_nfc_v2_write.Interval = 10;
			// A closed port or a missing reader aborts at any step. Progress resets to 0, the
			// retry budget refills to 5, and because the timer is not restarted, no further step
			// runs until something starts it again.
			if((NFC_V2.IsOpen() == false) || (nfc_v2_found == false)) {	// NFC_V2 device error
				bInform_NFC_Write_Stop = true;
				bStatus_NFC_Write_In_Process = 0;
				read_retry_times = 5;
				update_status_lab(str_Err3, Color.Red);
				set_ok_flag(false);
				change_EnableSTA_Button(true);
				return;
			}
			// Step 1 begins every cycle, including the repeat cycles from step 27. A stop request
			// is honoured only here, so a stop set mid-pass takes effect once the pass reaches
			// step 27 and returns to step 1.
			if(1 == bStatus_NFC_Write_In_Process) {
				set_ok_flag(false);
				if(bInform_NFC_Write_Stop) {
					read_retry_times = 5;
					bStatus_NFC_Write_In_Process = 0;
					change_EnableSTA_Button(true);
					return;
				}
				// Requests the single block at 0x60 (96); step 2 collects the data with
				// NFC_V2.Read() 200 ms later.
				byte nfc_tag_addr = 0x60;
				NFC_V2.Read_NFC_blocks(nfc_tag_addr, 1); // Read block 96 [HW Rev]
				update_status_lab(str_Writing);
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				tmr_nfc_v2_write.Start();
			} else if(2 == bStatus_NFC_Write_In_Process) {		// Check HW Rev
				// HW_Rev_Read stays 0 when the read fails or when either of the first two bytes is
				// 0x00 or 0xFF. For example, bytes 01 02 07 give 7, while FF 02 07 give 0. This
				// step always advances, whatever the read returned.
				HW_Rev_Read = 0x00;
				if(NFC_V2.Read() == true) {
					byte cta = NFC_V2.ReadBuffer[0];
					byte ctb = NFC_V2.ReadBuffer[1];
					if((cta != 0xff) && (ctb != 0xff) && (cta != 0x00) && (ctb != 0x00)) {
						HW_Rev_Read = NFC_V2.ReadBuffer[2];
					}
				}
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Start();
			} else if(3 == bStatus_NFC_Write_In_Process) {
				// Blocks 0-7 form the 32-byte area whose bytes step 4 turns into the driver model
				// string.
				byte nfc_tag_addr = 0x00;
				NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 0-7
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				tmr_nfc_v2_write.Start();
			} else if(4 == bStatus_NFC_Write_In_Process) { // Check driver name
				bool bProcForward = false;
				if(NFC_V2.Read() == true) {
					// A block is accepted when the checksum over all 32 bytes comes out 0. The
					// blocks this method writes hold GetChecksum of bytes 0-30 in byte 31.
					if(CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32)==0) { // CRC OK
						// All 32 bytes, including the checksum byte, become characters. Starting
						// from null works because string concatenation treats null as empty.
						string drvModel = null;
						for(byte cx = 0;cx < 32;cx++) {
							drvModel += ((char)NFC_V2.ReadBuffer[cx]).ToString();
						}
						frmHome.SetDrvModel(drvModel);
						// Substring tests pick the GUI variant. Any name containing "TYK" selects
						// type 2 and shows the OTP page, and "GRC" also shows the DAL and D4i
						// pages (any other TYK name hides them), which steps 17-26 test. The TYKT
						// and TYKQ tests are independent, so a name containing both ends with sub
						// state 3.
						if(drvModel.Contains("TYK") == true) {	// "TYK_15V_7CH_D4i_SVPOTT2"
							mult_drv_type = (byte)driver_type.driver_type_uC_brightness;
							frmHome.SetIdxGUI(mult_drv_type);
							tBtn_OTP.Visible = true;
							if(drvModel.Contains("GRC") == true) {	// "TYK_15V_7CH_GRC_D4i_SVPOTT2"
								tBtn_DAL.Visible = true;
								tBtn_D4i.Visible = true;
							} else {
								tBtn_DAL.Visible = false;
								tBtn_D4i.Visible = false;
							}
							if(drvModel.Contains("TYKT") == true) {	// "TYK_15V_7CH_TC-02"
								frmHome.SetSubEnaSta(2);
							}
							if(drvModel.Contains("TYKQ") == true) {	// "TYK_15V_7CH_MS1PQ_3ETO"
								frmHome.SetSubEnaSta(3);
							}
						}
						bProcForward = true;
					} else {
						// On a checksum failure the step falls back to step 3 and reads again, up
						// to 5 times. Once the budget is used up, it refills and the step advances
						// without setting the model. A failed Read() goes back without using the
						// budget.
						if(read_retry_times > 0) {
							read_retry_times--;
						} else {
							read_retry_times = 5;
							bProcForward = true;
						}
					}
				}
				// Stepping back one re-runs the read request; this is how every check step
				// repeats, and the label shows the search text meanwhile.
				if(bProcForward) {
					update_status_lab(str_Writing + "0%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(5 == bStatus_NFC_Write_In_Process) {
				// Blocks 16-23 hold the per-channel value pairs that step 6 passes to
				// SetSubIoutRang.
				byte nfc_tag_addr = 0x10;
				NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 16-23
				tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Start();
			} else if(6 == bStatus_NFC_Write_In_Process) { // Check output current
				bool bProcForward = false;
				if(NFC_V2.Read() == true) {
					if(CrcCheck.GetChecksum(NFC_V2.ReadBuffer, 0, 32)==0) { // CRC OK
						// Each value is two big-endian bytes; for example, 0x01 0xF4 gives 500.
						// The pairs at offsets 0-3, 4-7, 12-15 and 16-19 feed channels 1 to 4, and
						// offsets 8-11 are not read.
						ushort ct16 = NFC_V2.ReadBuffer[0];
						ct16 <<= 8;
						ct16 += NFC_V2.ReadBuffer[1];
						ushort ct16A = NFC_V2.ReadBuffer[2];
						ct16A <<= 8;
						ct16A += NFC_V2.ReadBuffer[3];
						frmHome.SetSubIoutRang(mult_drv_type, 1, ct16, ct16A);
						ct16 = NFC_V2.ReadBuffer[4];
						ct16 <<= 8;
						ct16 += NFC_V2.ReadBuffer[5];
						ct16A = NFC_V2.ReadBuffer[6];
						ct16A <<= 8;
						ct16A += NFC_V2.ReadBuffer[7];
						frmHome.SetSubIoutRang(mult_drv_type, 2, ct16, ct16A);
						ct16 = NFC_V2.ReadBuffer[12];
						ct16 <<= 8;
						ct16 += NFC_V2.ReadBuffer[13];
						ct16A = NFC_V2.ReadBuffer[14];
						ct16A <<= 8;
						ct16A += NFC_V2.ReadBuffer[15];
						frmHome.SetSubIoutRang(mult_drv_type, 3, ct16, ct16A);
						ct16 = NFC_V2.ReadBuffer[16];
						ct16 <<= 8;
						ct16 += NFC_V2.ReadBuffer[17];
						ct16A = NFC_V2.ReadBuffer[18];
						ct16A <<= 8;
						ct16A += NFC_V2.ReadBuffer[19];
						frmHome.SetSubIoutRang(mult_drv_type, 4, ct16, ct16A);
						bProcForward = true;
					} else {
						// Same retry rule as step 4: a bad checksum sends the step back up to 5
						// times, after which it advances without calling SetSubIoutRang.
						if(read_retry_times > 0) {
							read_retry_times--;
						} else {
							read_retry_times = 5;
							bProcForward = true;
						}
					}
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "10%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(7 == bStatus_NFC_Write_In_Process) {
				// Step 8 compares blocks 32-39 against the output-current and DMX settings.
				byte nfc_tag_addr = 0x20;
				NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 32-39
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				tmr_nfc_v2_write.Start();
			} else if(8 == bStatus_NFC_Write_In_Process) { // Check DMX setting
				ushort ch1Cur = frmHome.GetSubIoutSet(mult_drv_type, 1);
				ushort ch2Cur = frmHome.GetSubIoutSet(mult_drv_type, 2);
				ushort ch3Cur = frmHome.GetSubIoutSet(mult_drv_type, 3);
				ushort ch4Cur = frmHome.GetSubIoutSet(mult_drv_type, 4);
				byte ch1FailLev = frmHome.GetSubFailModeLevel(2, 1);
				byte ch2FailLev = frmHome.GetSubFailModeLevel(2, 2);
				byte ch3FailLev = frmHome.GetSubFailModeLevel(2, 3);
				byte ch4FailLev = frmHome.GetSubFailModeLevel(2, 4);
				ushort dmxAddr = frmHome.GetDMXaddr(2);
				byte dmxMinLev = frmHome.GetDMXminLev();
				ushort dmxFailTime = frmHome.GetDmxFailTime();
				byte dmxDimCur = frmHome.GetDMXdimCur();
				byte tSynMod = 0;
				if(frmHome.GetDMXsynMod() == true) tSynMod = 1;
				byte tFailMod = 0;
				if(frmHome.GetDmxFailMod() == true) tFailMod = 1;
				bool bProcForward = false;
				if(NFC_V2.Read() == true) {
					// Every unused byte is 0xFF, so the comparison also expects 0xFF at offsets
					// 2-3, 16-19 and 26-30, and a tag holding anything else there is rewritten.
					// Values go high byte first; for example, a DMX address of 300 is stored as
					// 0x01 0x2C.
					for(byte cx = 0;cx < tbuf.Length;cx++) tbuf[cx] = 0xff;
					byte tbufidx = 0;
					tbuf[tbufidx++] = (byte)(ch1Cur >> 8);	// Ch1Cur
					tbuf[tbufidx++] = (byte)(ch1Cur & 0xff);
					tbuf[tbufidx++] = 0xff;
					tbuf[tbufidx++] = 0xff;
					tbuf[tbufidx++] = (byte)(dmxAddr >> 8);	// dmxAddr
					tbuf[tbufidx++] = (byte)(dmxAddr & 0xff);
					tbuf[tbufidx++] = (byte)(ch2Cur >> 8);	// Ch2Cur
					tbuf[tbufidx++] = (byte)(ch2Cur & 0xff);
					tbuf[tbufidx++] = (byte)(ch3Cur >> 8);	// Ch3Cur
					tbuf[tbufidx++] = (byte)(ch3Cur & 0xff);
					tbuf[tbufidx++] = (byte)(ch4Cur >> 8);	// Ch4Cur
					tbuf[tbufidx++] = (byte)(ch4Cur & 0xff);
					tbuf[tbufidx++] = dmxMinLev;				// dmxMinLev
					tbuf[tbufidx++] = tSynMod;				// synMod
					tbuf[tbufidx++] = dmxDimCur;			// dimCurveMod
					tbuf[tbufidx++] = tFailMod;				// FailMod
					tbuf[tbufidx++] = 0xff;				// Rsv for Ch1FailTim
					tbuf[tbufidx++] = 0xff;				// Rsv for Ch1FailTim
					tbuf[tbufidx++] = 0xff;				// Rsv for Ch2FailTim
					tbuf[tbufidx++] = 0xff;				// Rsv for Ch2FailTim
					tbuf[tbufidx++] = ch1FailLev;
					tbuf[tbufidx++] = ch2FailLev;
					tbuf[tbufidx++] = ch3FailLev;
					tbuf[tbufidx++] = ch4FailLev;
					tbuf[tbufidx++] = (byte)(dmxFailTime >> 8);	// dmxFailTime
					tbuf[tbufidx++] = (byte)(dmxFailTime & 0xff);
					// The checksum is part of the compared image, so a block whose data matches
					// but whose byte 31 differs is also rewritten.
					tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
					bool bWritePass = false;

					// bWritePass is set at the first differing byte and then triggers the write.
					for(byte cx = 0;cx < tbuf.Length;cx++) {
						if(NFC_V2.ReadBuffer[cx] != tbuf[cx]) {
							bWritePass = true;
							break;
						}
					}
					// After a write, the step does not advance; it drops back to step 7, which
					// re-reads the blocks, so the write counts only once this comparison finds no
					// difference. write_operation records that this pass changed the tag, which
					// step 27 uses to require a second pass.
					if(bWritePass) {
						NFC_V2.Write_NFC_blocks(32, 8, tbuf);
						write_operation = true;
						tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
					} else {
						bProcForward = true;
					}
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "20%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(9 == bStatus_NFC_Write_In_Process) {
				// Blocks 40-47 hold the thermal block that step 10 builds.
				byte nfc_tag_addr = 0x28;
				NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 40-47
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				tmr_nfc_v2_write.Start();
			} else if(10 == bStatus_NFC_Write_In_Process) { // NTC setting
				// When GetNTCena returns 0xFF, the config is skipped and every value stays 0xFFFF
				// or 0xFF, so the whole block is 0xFF apart from the checksum.
				ushort tNgpT = 0xffff;
				ushort tTimFault = 0xffff;
				ushort tNgpR = 0xffff;
				ushort tShdnT = 0xffff;
				ushort tTimFaultRst = 0xffff;
				ushort tShdnR = 0xffff;
				ushort tNgpRst = 0xffff;
				ushort tShdnRst = 0xffff;
				byte tShotFaultTimeadc = 0xff;
				byte tNTCResistadc = 0xff;
				byte tNTCena = frmOTP.GetNTCena();
				if(tNTCena < 0xff) {
					// Both values from frmOTP are multiplied by ten; for example, 85 becomes 850.
					// tNgpR is reused for tNgpT and tTimFault, so three fields of the block hold
					// the same number.
					frmOTP.GetConfig(ref tShdnT, ref tNgpR, ref tNTCResistadc);
					tShdnT *= 10;
					tNgpR *= 10;
					tTimFault = tNgpR;
					tNgpT = tNgpR;
					// For enable code 0xE1, the scaled values go through get_ntc_res_val.
					// Otherwise NTC_Res_2_ADC_Volt converts them and the result is scaled by
					// 1024/330 with truncation; for example, 165 gives 512 and 100 gives 310.
					if(tNTCena == 0xE1) {
						tShdnRst = get_ntc_res_val(tShdnT);
						tNgpRst = get_ntc_res_val(tNgpR);
					} else {
						ushort tadcval = NTC_Res_2_ADC_Volt(tShdnT);
						ushort tTimval = NTC_Res_2_ADC_Volt(tNgpR);
						tShdnRst = (ushort)((double)tadcval * 1024 / 330);
						tNgpRst = (ushort)((double)tTimval * 1024 / 330);
					}
					// The converted tNgpR result is also copied into tShdnR and tTimFaultRst, and
					// tShotFaultTimeadc repeats tNTCResistadc, so offsets 16 and 17 are equal.
					tShdnR = tNgpRst;
					tTimFaultRst = tNgpRst;
					tShotFaultTimeadc = tNTCResistadc;
				}
				bool bProcForward = false;
				if(NFC_V2.Read() == true) {
					for(byte cx = 0;cx < tbuf.Length;cx++) tbuf[cx] = 0xff;
					byte tTbufidx = 0;
					// Eight 16-bit values fill offsets 0-15 high byte first, the two single bytes
					// follow at 16 and 17, and the enable code sits at 18. Offsets 19-30 stay
					// 0xFF.
					tbuf[tTbufidx++] = (byte)(tNgpT >> 8);
					tbuf[tTbufidx++] = (byte)(tNgpT & 0xff);
					tbuf[tTbufidx++] = (byte)(tTimFault >> 8);
					tbuf[tTbufidx++] = (byte)(tTimFault & 0xff);
					tbuf[tTbufidx++] = (byte)(tNgpR >> 8);
					tbuf[tTbufidx++] = (byte)(tNgpR & 0xff);
					tbuf[tTbufidx++] = (byte)(tShdnT >> 8);
					tbuf[tTbufidx++] = (byte)(tShdnT & 0xff);
					tbuf[tTbufidx++] = (byte)(tTimFaultRst >> 8);
					tbuf[tTbufidx++] = (byte)(tTimFaultRst & 0xff);
					tbuf[tTbufidx++] = (byte)(tShdnR >> 8);
					tbuf[tTbufidx++] = (byte)(tShdnR & 0xff);
					tbuf[tTbufidx++] = (byte)(tNgpRst >> 8);
					tbuf[tTbufidx++] = (byte)(tNgpRst & 0xff);
					tbuf[tTbufidx++] = (byte)(tShdnRst >> 8);
					tbuf[tTbufidx++] = (byte)(tShdnRst & 0xff);
					tbuf[tTbufidx++] = tShotFaultTimeadc;
					tbuf[tTbufidx++] = tNTCResistadc;
					tbuf[tTbufidx++] = tNTCena;
					tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
					bool bWritePass = false;

					for(byte cx = 0;cx < tbuf.Length;cx++) {
						if(NFC_V2.ReadBuffer[cx] != tbuf[cx]) {
							bWritePass = true;
							break;
						}
					}
					if(bWritePass) {
						NFC_V2.Write_NFC_blocks(40, 8, tbuf);
						write_operation = true;
						tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
					} else {
						bProcForward = true;
					}
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "30%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(11 == bStatus_NFC_Write_In_Process) {
				// Blocks 48-55 carry the first seven level/time pairs of the CLO table.
				byte nfc_tag_addr = 0x30;
				NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 48-55
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				tmr_nfc_v2_write.Start();
			} else if(12 == bStatus_NFC_Write_In_Process) { // Check CLO setting 1
				// The conversion works in place on the CLO_DimLev and CLO_DimTim fields, and step
				// 14 reads them without converting again, so step 12 must run first in each pass.
				// When CLO is off, the arrays keep whatever they already held and are written as
				// they are.
				bool tCLOena = frmHome.GetCLOEna();
				if(tCLOena == true) {
					frmCLO.GetConfig(ref CLO_DimLev, ref CLO_DimTim);
					// Each level is scaled by 1024/100; for example, 50 becomes 512 and 100
					// becomes 1024. The later cast to ushort drops any fraction.
					for(byte cx = 0;cx < 14;cx++) {
						decimal t1024Tmp = CLO_DimLev[cx];
						t1024Tmp *= 1024;
						t1024Tmp /= 100;
						CLO_DimLev[cx] = t1024Tmp;
					}
					// Times at indices 1-12 are capped at 50 and multiplied by 1000; for example,
					// 50 becomes 50000 (0xC350), which still fits in 16 bits. Indices 0 and 13 are
					// stored unscaled.
					for(byte cx = 1;cx < 13;cx++) {
						if(CLO_DimTim[cx] > 50) CLO_DimTim[cx] = 50;
						CLO_DimTim[cx] *= 1000;
					}
				}
				bool bProcForward = false;
				if(NFC_V2.Read() == true) {
					for(byte cx = 0;cx < tbuf.Length;cx++) tbuf[cx] = 0xff;
					// Each entry takes four bytes, level then time, both high byte first, so
					// entries 0-6 fill offsets 0-27. Offsets 28-30 stay 0xFF unless byte 30 is set
					// below.
					for(byte cx = 0;cx < 7;cx++) {
						tbuf[cx * 4 + 0] = (byte)(((ushort)CLO_DimLev[cx + 0]) >> 8);
						tbuf[cx * 4 + 1] = (byte)(ushort)CLO_DimLev[cx + 0];
						tbuf[cx * 4 + 2] = (byte)(CLO_DimTim[cx + 0] >> 8);
						tbuf[cx * 4 + 3] = (byte)CLO_DimTim[cx + 0];
					}
					// 0xE0 at offset 30 goes only into this first CLO block and only while CLO is
					// enabled.
					if(tCLOena == true) tbuf[30] = 0xE0;
					tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
					bool bWritePass = false;

					for(byte cx = 0;cx < tbuf.Length;cx++) {
						if(NFC_V2.ReadBuffer[cx] != tbuf[cx]) {
							bWritePass = true;
							break;
						}
					}
					if(bWritePass) {
						NFC_V2.Write_NFC_blocks(48, 8, tbuf);
						write_operation = true;
						tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
					} else {
						bProcForward = true;
					}
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "40%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(13 == bStatus_NFC_Write_In_Process) {
				// Blocks 56-63 hold entries 7-13 in the same four-byte layout.
				byte nfc_tag_addr = 0x38;
				NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 56-63
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				tmr_nfc_v2_write.Start();
			} else if(14 == bStatus_NFC_Write_In_Process) { // Check CLO setting 2
				bool bProcForward = false;
				if(NFC_V2.Read() == true) {
					for(byte cx = 0;cx < tbuf.Length;cx++) tbuf[cx] = 0xff;
					for(byte cx = 0;cx < 7;cx++) {
						tbuf[cx * 4 + 0] = (byte)(((ushort)CLO_DimLev[cx + 7]) >> 8);
						tbuf[cx * 4 + 1] = (byte)(ushort)CLO_DimLev[cx + 7];
						tbuf[cx * 4 + 2] = (byte)(CLO_DimTim[cx + 7] >> 8);
						tbuf[cx * 4 + 3] = (byte)CLO_DimTim[cx + 7];
					}
					tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
					bool bWritePass = false;

					for(byte cx = 0;cx < tbuf.Length;cx++) {
						if(NFC_V2.ReadBuffer[cx] != tbuf[cx]) {
							bWritePass = true;
							break;
						}
					}
					if(bWritePass) {
						NFC_V2.Write_NFC_blocks(56, 8, tbuf);
						write_operation = true;
						tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
					} else {
						bProcForward = true;
					}
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "50%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(15 == bStatus_NFC_Write_In_Process) {
				// Eight blocks from 97 are requested, but step 16 compares and writes back only
				// the first three, which is 12 bytes.
				byte nfc_tag_addr = 0x61;
				NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 97-104
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				tmr_nfc_v2_write.Start();
			} else if(16 == bStatus_NFC_Write_In_Process) { // Check Power on x hours
				bool bProcForward = false;
				if(NFC_V2.Read() == true) {
					// Starting from the tag's own bytes keeps every byte the settings do not
					// touch, so an unchanged tag produces no write.
					for(byte cx = 0;cx < tbuf.Length;cx++) tbuf[cx] = NFC_V2.ReadBuffer[cx];
					// A timer reset request writes 0 to offsets 0-1 and 8-9 and 0xFF to offsets
					// 2-3.
					if(frmCLO.GetTmrResetSta() == true) {
						tbuf[0] = 0x00;
						tbuf[1] = 0x00;
						tbuf[2] = 0xff;
						tbuf[3] = 0xff;
						tbuf[8] = 0x00;
						tbuf[9] = 0x00;
					}
					byte tPwrOnTim = frmTmr.GetPwrOnTime();
					// A value of 0xFF from GetPwrOnTime leaves offsets 4-11 as read. Any other
					// value goes to offsets 6, 7 and 10, and offset 11 becomes the byte sum of
					// offsets 8-10 with wrap-around; for example, 0x00+0x00+0x18 gives 0x18 and
					// 0x80+0x90+0x10 gives 0x20.
					if(tPwrOnTim != 0xff) {
						tbuf[4] = 0xff;
						tbuf[5] = 0xff;
						tbuf[6] = tPwrOnTim;
						tbuf[7] = tPwrOnTim;
						tbuf[10] = tPwrOnTim;
						tbuf[11] = tbuf[8];
						tbuf[11] += tbuf[9];
						tbuf[11] += tbuf[10];
					}
					bool bWritePass = false;

					// Only 12 bytes are compared because only three blocks are written, and no
					// checksum is built for this area.
					for(byte cx = 0;cx < 12;cx++) {
						if(tbuf[cx] != NFC_V2.ReadBuffer[cx]) {
							bWritePass = true;
							break;
						}
					}
					if(bWritePass) {
						NFC_V2.Write_NFC_blocks(97, 3, tbuf);
						write_operation = true;
						tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
					} else {
						bProcForward = true;
					}
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "60%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(17 == bStatus_NFC_Write_In_Process) { // Check D4i Setting 1
				// Steps 17 and 18 follow the tBtn_DAL visibility set in step 4. When the page is
				// hidden, no read is requested, the interval drops to 10 ms, and step 18 advances
				// at once.
				if(tBtn_DAL.Visible == true) {
					byte nfc_tag_addr = 72;
					NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 72-79
					tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				} else {
					tmr_nfc_v2_write.Interval = 10;
				}
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Start();
			} else if(18 == bStatus_NFC_Write_In_Process) {
				bool bProcForward = false;
				if(tBtn_DAL.Visible == true) {
					if(NFC_V2.Read() == true) {
						// Bytes 0-7 come from frmDAL in the order shown, offsets 8-11 are zero,
						// offset 28 holds Get_EOF, and offset 30 holds the fixed 0x55. All other
						// bytes are 0xFF.
						for(byte cx = 0;cx < tbuf.Length;cx++) tbuf[cx] = 0xff;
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
						tbuf[28] = frmDAL.Get_EOF();
						tbuf[30] = 0x55;
						tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

						bool bWritePass = false;

						for(byte cx = 0;cx < tbuf.Length;cx++) {
							if(NFC_V2.ReadBuffer[cx] != tbuf[cx]) {
								bWritePass = true;
								break;
							}
						}
						if(bWritePass) {
							NFC_V2.Write_NFC_blocks(72, 8, tbuf);
							write_operation = true;
							tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
						} else {
							bProcForward = true;
						}
					}
				} else {
					bProcForward = true;
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "65%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(19 == bStatus_NFC_Write_In_Process) { // Check D4i Setting 2
				// Steps 19-26 test tBtn_D4i instead of tBtn_DAL, so the DAL block and the four D4i
				// blocks are skipped independently.
				if(tBtn_D4i.Visible == true) {
					byte nfc_tag_addr = 88;
					NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 88-95
					tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				} else {
					tmr_nfc_v2_write.Interval = 10;
				}
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Start();
			} else if(20 == bStatus_NFC_Write_In_Process) {
				bool bProcForward = false;
				if(tBtn_D4i.Visible == true) {
					if(NFC_V2.Read() == true) {
						ulong ptGTIN = frmD4i.Get_GTIN();
						ulong ptID_Number = frmD4i.Get_ID_Number();
						ushort ptInputPwr = frmD4i.Get_InputPwr();
						ushort ptInputPwrMin = frmD4i.Get_InputPwrMin();
						ushort ptAcVoltMin = frmD4i.Get_AcVoltMin();
						ushort ptAcVoltMax = frmD4i.Get_AcVoltMax();
						uint ptLightOutput = frmD4i.Get_LightOutput();
						byte ptMan_YY = frmD4i.Get_Man_YY();
						byte ptMan_WW = frmD4i.Get_Man_WW();
						byte ptCRI = frmD4i.Get_CRI();
						byte ptRated_Life = frmD4i.Get_Rated_Life();
						byte ptRated_Temp = frmD4i.Get_Rated_Temp();
						for(byte cx = 0;cx < tbuf.Length;cx++) tbuf[cx] = 0xff;
						// GTIN keeps only its low 48 bits, at offsets 0-5, while the ID number
						// uses all 64 bits, at offsets 6-13, both high byte first. Light output
						// keeps its low 24 bits; for example, 5000 is stored as 00 13 88 at
						// offsets 26-28.
						tbuf[0] = (byte)(ptGTIN >> 40);
						tbuf[1] = (byte)(ptGTIN >> 32);
						tbuf[2] = (byte)(ptGTIN >> 24);
						tbuf[3] = (byte)(ptGTIN >> 16);
						tbuf[4] = (byte)(ptGTIN >> 8);
						tbuf[5] = (byte)(ptGTIN);
						tbuf[6] = (byte)(ptID_Number >> 56);
						tbuf[7] = (byte)(ptID_Number >> 48);
						tbuf[8] = (byte)(ptID_Number >> 40);
						tbuf[9] = (byte)(ptID_Number >> 32);
						tbuf[10] = (byte)(ptID_Number >> 24);
						tbuf[11] = (byte)(ptID_Number >> 16);
						tbuf[12] = (byte)(ptID_Number >> 8);
						tbuf[13] = (byte)(ptID_Number);
						tbuf[14] = ptRated_Life;
						tbuf[15] = ptRated_Temp;
						tbuf[16] = ptMan_YY;
						tbuf[17] = ptMan_WW;
						tbuf[18] = (byte)(ptInputPwr >> 8);
						tbuf[19] = (byte)(ptInputPwr);
						tbuf[20] = (byte)(ptInputPwrMin >> 8);
						tbuf[21] = (byte)(ptInputPwrMin);
						tbuf[22] = (byte)(ptAcVoltMin >> 8);
						tbuf[23] = (byte)(ptAcVoltMin);
						tbuf[24] = (byte)(ptAcVoltMax >> 8);
						tbuf[25] = (byte)(ptAcVoltMax);
						tbuf[26] = (byte)(ptLightOutput >> 16);
						tbuf[27] = (byte)(ptLightOutput >> 8);
						tbuf[28] = (byte)(ptLightOutput);
						tbuf[29] = ptCRI;
						tbuf[30] = 0x55;
						tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
						bool bWritePass = false;

						// The comparison takes in byte 31, so a wrong checksum alone also causes
						// this block to be rewritten.
						for(byte cx = 0;cx < tbuf.Length;cx++) {
							if(NFC_V2.ReadBuffer[cx] != tbuf[cx]) {
								bWritePass = true;
								break;
							}
						}
						if(bWritePass) {
							NFC_V2.Write_NFC_blocks(88, 8, tbuf);
							write_operation = true;
							tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
						} else {
							bProcForward = true;
						}
					}
				} else {
					bProcForward = true;
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "70%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(21 == bStatus_NFC_Write_In_Process) { // Check D4i Setting 3
				if(tBtn_D4i.Visible == true) {
					byte nfc_tag_addr = 104;
					NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 104-111
					tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				} else {
					tmr_nfc_v2_write.Interval = 10;
				}
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Start();
			} else if(22 == bStatus_NFC_Write_In_Process) {
				bool bProcForward = false;
				if(tBtn_D4i.Visible == true) {
					if(NFC_V2.Read() == true) {
						string ptColor = frmD4i.Get_Color();
						ushort ptCCT = frmD4i.Get_CCT();
						ushort ptRated_Starts = frmD4i.Get_Rated_Starts();
						byte ptDisTyp = frmD4i.Get_DisTyp();
						byte ptBPS_Sta = frmD4i.Get_BPS_Sta();
						// If GetBytes throws, as it does for a null string, the assignment is
						// skipped and the 64-byte array is zeroed instead, so the colour field
						// becomes all zeros.
						byte[] trec_buf = new byte[64];

						try {
							trec_buf = Encoding.Default.GetBytes(ptColor);
						} catch {
							for(byte cx = 0;cx < trec_buf.Length;cx++) trec_buf[cx] = 0x00;
						}

						// The colour text is cut or zero-padded to 24 bytes; for example, "WARM"
						// fills offsets 3-6 and leaves 7-26 zero. Encoding.Default follows the
						// system ANSI code page, so the same text can give different bytes on a
						// machine with other settings.
						byte[] tval = new byte[24];
						for(byte cx = 0;cx < 24;cx++) tval[cx] = 0x00;
						int tIdx = trec_buf.Length;
						if(tIdx > 24) tIdx = 24;
						for(byte cx = 0;cx < tIdx;cx++) tval[cx] = trec_buf[cx];

						for(byte cx = 0;cx < tbuf.Length;cx++) tbuf[cx] = 0xff;
						// CCT goes high byte first at offsets 0-1, Get_DisTyp at 2, the text at
						// 3-26, rated starts at 27-28, and Get_BPS_Sta at 29.
						tbuf[0] = (byte)(ptCCT >> 8);
						tbuf[1] = (byte)(ptCCT);
						tbuf[2] = ptDisTyp;
						for(byte cx = 0;cx < 24;cx++) tbuf[cx + 3] = tval[cx];
						tbuf[27] = (byte)(ptRated_Starts >> 8);
						tbuf[28] = (byte)(ptRated_Starts);
						tbuf[29] = ptBPS_Sta;
						tbuf[30] = 0x55;
						tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);
						bool bWritePass = false;

						for(byte cx = 0;cx < tbuf.Length;cx++) {
							if(NFC_V2.ReadBuffer[cx] != tbuf[cx]) {
								bWritePass = true;
								break;
							}
						}
						if(bWritePass) {
							NFC_V2.Write_NFC_blocks(104, 8, tbuf);
							write_operation = true;
							tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
						} else {
							bProcForward = true;
						}
					}
				} else {
					bProcForward = true;
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "80%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(23 == bStatus_NFC_Write_In_Process) { // Check D4i Setting 4
				if(tBtn_D4i.Visible == true) {
					byte nfc_tag_addr = 112;
					NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 112-119
					tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				} else {
					tmr_nfc_v2_write.Interval = 10;
				}
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Start();
			} else if(24 == bStatus_NFC_Write_In_Process) {
				bool bProcForward = false;
				if(tBtn_D4i.Visible == true) {
					if(NFC_V2.Read() == true) {
						// The ID string spans two areas: its first 30 bytes go to blocks 112-119
						// here, and bytes 30-59 go to blocks 120-127 in step 26. Anything past 60
						// bytes is dropped.
						string ptID_String = frmD4i.Get_ID_String();
						byte[] trec_buf = new byte[64];

						try {
							trec_buf = Encoding.Default.GetBytes(ptID_String);
						} catch {
							for(byte cx = 0;cx < trec_buf.Length;cx++) trec_buf[cx] = 0x00;
						}

						byte[] tval = new byte[60];
						for(byte cx = 0;cx < 60;cx++) tval[cx] = 0x00;
						int tIdx = trec_buf.Length;
						if(tIdx > 60) tIdx = 60;
						for(byte cx = 0;cx < tIdx;cx++) tval[cx] = trec_buf[cx];

						for(byte cx = 0;cx < tbuf.Length;cx++) tbuf[cx] = 0xff;
						for(byte cx = 0;cx < 30;cx++) tbuf[cx] = tval[cx];
						tbuf[30] = 0x55;
						tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

						bool bWritePass = false;

						for(byte cx = 0;cx < tbuf.Length;cx++) {
							if(NFC_V2.ReadBuffer[cx] != tbuf[cx]) {
								bWritePass = true;
								break;
							}
						}
						if(bWritePass) {
							NFC_V2.Write_NFC_blocks(112, 8, tbuf);
							write_operation = true;
							tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
						} else {
							bProcForward = true;
						}
					}
				} else {
					bProcForward = true;
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "85%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(25 == bStatus_NFC_Write_In_Process) { // Check D4i Setting 5
				if(tBtn_D4i.Visible == true) {
					byte nfc_tag_addr = 120;
					NFC_V2.Read_NFC_blocks(nfc_tag_addr, 8); // Read block 120-127
					tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
				} else {
					tmr_nfc_v2_write.Interval = 10;
				}
				bStatus_NFC_Write_In_Process++;
				tmr_nfc_v2_write.Start();
			} else if(26 == bStatus_NFC_Write_In_Process) {
				bool bProcForward = false;
				if(tBtn_D4i.Visible == true) {
					if(NFC_V2.Read() == true) {
						string ptID_String = frmD4i.Get_ID_String();
						byte[] trec_buf = new byte[64];

						try {
							trec_buf = Encoding.Default.GetBytes(ptID_String);
						} catch {
							for(byte cx = 0;cx < trec_buf.Length;cx++) trec_buf[cx] = 0x00;
						}

						// The encoding repeats step 24 exactly, and only the window differs. For
						// example, a 45-byte string puts its bytes 30-44 here, followed by 15
						// zeros.
						byte[] tval = new byte[60];
						for(byte cx = 0;cx < 60;cx++) tval[cx] = 0x00;
						int tIdx = trec_buf.Length;
						if(tIdx > 60) tIdx = 60;
						for(byte cx = 0;cx < tIdx;cx++) tval[cx] = trec_buf[cx];

						for(byte cx = 0;cx < tbuf.Length;cx++) tbuf[cx] = 0xff;
						for(byte cx = 0;cx < 30;cx++) tbuf[cx] = tval[cx + 30];
						tbuf[30] = 0x55;
						tbuf[31] = CrcCheck.GetChecksum(tbuf, 0, 31);

						bool bWritePass = false;

						for(byte cx = 0;cx < tbuf.Length;cx++) {
							if(NFC_V2.ReadBuffer[cx] != tbuf[cx]) {
								bWritePass = true;
								break;
							}
						}
						if(bWritePass) {
							NFC_V2.Write_NFC_blocks(120, 8, tbuf);
							write_operation = true;
							tmr_nfc_v2_write.Interval = nfv_v2_set_read_dly_ms;
						} else {
							bProcForward = true;
						}
					}
				} else {
					bProcForward = true;
				}
				if(bProcForward) {
					update_status_lab(str_Writing + "90%");
					bStatus_NFC_Write_In_Process++;
				} else {
					update_status_lab(str_Search);
					bStatus_NFC_Write_In_Process--;
				}
				tmr_nfc_v2_write.Start();
			} else if(27 == bStatus_NFC_Write_In_Process) {
				// A pass that wrote anything triggers a second pass 100 ms later with
				// verify_after_write set. That pass counts as a success only if it finishes
				// without writing; any write sets write_operation again and repeats this branch.
				if(write_operation) {
					write_operation = false;
					verify_after_write = true;
					tmr_nfc_v2_write.Interval = 100;
				} else {
					if(verify_after_write) {
						verify_after_write = false;
						write_ok_times++;
						update_write_Cycle(true, write_ok_times.ToString() + str_Write_OK_Times);
						update_status_lab(str_Write_End_OK);
						set_ok_flag(true);
					} else {
						update_status_lab(str_Write_Abort);
						set_ok_flag(false);
					}
					// The next cycle starts after 2.5 s, unless a stop request shortens the wait
					// to 100 ms so that step 1 can end the sequence.
					tmr_nfc_v2_write.Interval = 2500;
				}
				if(bInform_NFC_Write_Stop) tmr_nfc_v2_write.Interval = 100;
				// Returning to step 1 makes the method cycle continually, re-reading and
				// re-checking the tag on every pass.
				bStatus_NFC_Write_In_Process = 1;
				tmr_nfc_v2_write.Start();
			}
		}
	}
}
