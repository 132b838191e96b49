/*
 * Main window of the LED driver programming tool. It hosts the home page and six sub-function
 * pages in one panel, tracks the connection mode and language, and turns the toolbar buttons into
 * read, write, stop and offline-save operations. The buttons never talk to a programmer directly.
 * Instead they check input, set the busy bytes and stop flags, and start one of the Windows Forms
 * timers kept for each reader and operation. NFC mode picks one of three reader drivers through
 * nfc_v2_selected and nfc_v3_selected, while cable mode uses CBL_PRG. FrmMain_Load restores
 * language and mode from Config.xml, and FrmMain_FormClosing writes them back.
 */
using System;
using System.Linq;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using FEIG;
using NFC_FUNC;
using CheckSum;


namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        //----------------------------------------------------------------
        /// <summary>
        /// Source of every value written (channel currents, minimum voltages, DMX address) and
        /// receiver of what is read (driver type, current range, notes). It is called from the tick
        /// handler, which a Windows Forms timer runs on the UI thread.
        /// </summary>
        FormHome frmHome;
        /// <summary>
        /// The pages are created in FrmMain_Load and hosted in panel_home. They stay null until
        /// then, and stay null for good if NFC_V1.Init fails.
        /// </summary>
        FormTmrDim frmTmr;
        FormOTP frmOTP;
        FormCLO frmCLO;
        D4i frmD4i;
        DAL frmDAL;
        DMX frmDMX;

        //----------------------------------------------------------------
        /// <summary>
        /// Used both ways: it writes the checksum into the last byte of each outgoing frame, and a
        /// received frame counts as intact only when its checksum over the received bytes returns
        /// zero.
        /// </summary>
        CRC CrcCheck = new CRC();
        /// <summary>
        /// Of the three reader drivers, only NFC_V1 is initialised in FrmMain_Load and shut down in
        /// FrmMain_FormClosing. The selection flags decide which driver's timers the buttons start.
        /// </summary>
        NFC NFC_V1 = new NFC();

        NFC_V2 NFC_V2 = new NFC_V2();
        FEIG_CPR30 NFC_CPR30 = new FEIG_CPR30();

        //----------------------------------------------------------------
        /// <summary>
        /// SendMessage reports whether a frame went out, but only step 1 and the connect handshake
        /// act on that result; later sends proceed regardless, and their failure shows up only as a
        /// missing reply.
        /// </summary>
        CBL CBL_PRG = new CBL();
        byte[] tbuf = new byte[32];
        byte read_retry_times = 3;
        //----------------------------------------------------------------
        //status detection use bytes variable to store
        //UI use global parameter, when function start, parameter is transfered to each functional parameter
        //------------------------------
        //connect status detection
        byte bStatus_Connect_In_Process = 0;
        //------------------------------
        //USB read status detection
        byte bStatus_USB_Read_In_Process = 0;
        //------------------------------
        //USB write status detection
        byte bStatus_USB_Write_In_Process = 0;
        //------------------------------
        //NFC read status detection
        byte bStatus_NFC_Read_In_Process = 0;
        /// <summary>
        /// The stop flags are raised by the Read, Write and Stop buttons while an operation is in
        /// process. The buttons never stop a timer themselves.
        /// </summary>
        bool bInform_NFC_Read_Stop = false;
        //------------------------------
        //NFC write status detection
        byte bStatus_NFC_Write_In_Process = 0;
        bool bInform_NFC_Write_Stop = false;
        //------------------------------
        byte write_ok_times = 0;        //record write PASS users 
        bool nfc_v2_found = false;      //record if nfc v2 found

        bool write_operation = false;
        bool verify_after_write = false;
        /// <summary>
        /// bt_Read_Click sets read_by_btn and verify_fail in cable mode. A button press sets
        /// read_by_btn, and a call with a null sender clears both.
        /// </summary>
        bool read_by_btn = false;
        bool verify_fail = false;
        //------------------------------
        /// <summary>
        /// Set to 3 when a reply at steps 2 or 4 is missing, fails its checksum or carries 0x15 in
        /// byte 2.
        /// </summary>
        byte usb_read_res = 0;
        /// <summary>
        /// Outcome code read at step 35: 0 means success, 2 means the current-limit read at step 8
        /// failed, and 3 means another reply from step 6 on was missing, corrupt or refused. The
        /// value 1 selects str_Err6 there.
        /// </summary>
        byte usb_set_res = 0;

        string str_cfg_mode;        //record mode in cfg file

        ushort TsSlewRate;

        //----------------------------------------------
        //read or set multi-channel driver
        /// <summary>
        /// 1 when the word in reply bytes 7 and 8 at step 4 equals 0xFFFF, otherwise 0. It is
        /// passed to frmHome.GetSubIoutSet for channels B to E, so their setpoints follow the
        /// detected driver type.
        /// </summary>
        byte mult_drv_type = 0;

        //Timmer Switch Exit Level
        ushort[] TsDimLev = new ushort[6];
        ushort[] TsDimTim = new ushort[6];

        //CLO Output Dimming Level
        decimal[] CLO_DimLev = new decimal[14];

        //CLO Output Dimming Time
        ushort[] CLO_DimTim = new ushort[14];

        /// <summary>
        /// Holds the word from bytes 11 and 12 of the step 8 reply, or 0x3E7 when that reply is too
        /// short to carry it; it is passed on to frmHome.SetNotes.
        /// This is the power limit used by both power checks in bt_Write_Click. It is also written
        /// into their warning text, which gives it in watts.
        /// </summary>
        ushort pwr_max = 800;
        //constant
        const ushort cbl_v1_set_read_dly_ms = 100;
        const ushort nfv_v2_set_read_dly_ms = 200;
        //----------------------------------------------------------------
        //language strings
        string str_Connect = "Connecting NFC programmer, please wait ...";
        string str_Connect_cbl = "Connecting cable programmer, please wait ...";
        string str_Search = "Searching LED driver ......";
        string str_WriteInProgreess = "LED driver is found, please wait, do not move programmer";
        string str_Wait = "NFC programmer is ready for operation now";
        string str_Err1 = "Error, software is closing ...";
        string str_Err2 = "Error, driver data file is lost";
        string str_Err3 = "Error, No programmer detected";
        /// <summary>
        /// Status texts for update_status_lab: str_Err6 for a failed first send or usb_set_res 1,
        /// str_Err4 for code 2, and str_Err5 for code 3.
        /// </summary>
        string str_Err4 = "Error, No LED driver detected";
        string str_Err5 = "Error, communcation fails, please try to read/set LED driver again";
        string str_Err6 = "Error, no CBL programmer detected";

        /// <summary>
        /// str_IsetOutRange is shown whenever the main output current reads as zero, including when
        /// reading it throws.
        /// </summary>
        string str_IsetOutRange = "Set current value is out of range, please re-input";
        string str_Hours = "Hours";
        string str_Prg_Rev = "Cable programmer version ";
        string str_Reading = "Reading LED driver parameters ...";
        string str_Sync = "Sync profile data to LED driver ...";
        string str_Sync_End = "Sync profile OK";
        string str_Read_End_OK = "Read LED driver parameters OK";
        /// <summary>
        /// str_Writing is shown once the first frame is sent; str_Wait_Reset is shown during the
        /// 500 ms wait before the read-back.
        /// </summary>
        string str_Writing = "Seting LED driver parameters ...";
        string str_Write_End_OK = "Parameters set up and verify OK";
        string str_Write_Fail = "Parameters set up FAIL";
        string str_Write_Abort = "No need to update again";
        string str_Write_OK_Times = " driver(s) are set ok";
        string str_Wait_Reset = "Wait for CPU reset";

        string str_NTC_read_ok = "NTC parameters read OK";
        string str_NTC_read_fail = "This LED driver does not support NTC.";
        string str_NTC_set_ok = "NTC parameters set OK";
        string str_NTC_set_fail = "This LED driver does not support NTC.";

        /// <summary>
        /// nfc_mode_selected chooses NFC or cable in the Read, Write and Stop handlers. It is saved
        /// on close as "nfc" or "cable".
        /// </summary>
        bool nfc_mode_selected = true;

        /// <summary>
        /// nfc_v2_selected is tested before nfc_v3_selected. With both true, as they start out, the
        /// V2 timers are the ones started.
        /// </summary>
        bool nfc_v2_selected = true;
        bool nfc_v3_selected = true;
        bool nfc_v2_read_fail = false;

        private byte wr_block_str = 0x00;
        private byte wr_block_end = 0x00;

        string profile_name;
        private byte HW_Rev_Read = 0x00;        // get hardware version

        //----------------------------------------------------------------
        //controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label_STATUS;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer tmr_nfc_Write;
        private System.Windows.Forms.Timer tmr_nfc_Read;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.Timer tmr_Connect;
        private System.Windows.Forms.Label lab_status;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Panel panel_home;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tBtn_nfc;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tBtn_Load;
        private System.Windows.Forms.ToolStripButton tBtn_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tBtn_Read;
        private System.Windows.Forms.ToolStripButton tBtn_Write;
        private System.Windows.Forms.ToolStripButton tBtn_Stop;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tBtn_TMR;
        private System.Windows.Forms.ToolStripButton tBtn_CLO;
        private System.Windows.Forms.ToolStripButton tBtn_OTP;
        private System.Windows.Forms.ToolStripButton tBtn_D4i;
        private System.Windows.Forms.PictureBox pBox_Logo;
        private System.Windows.Forms.Button bt_Lang_Swt;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label lab_TotalSetNum;
        private System.Windows.Forms.Timer tmr_usb_Read;
        private System.Windows.Forms.Timer tmr_usb_Write;
        private System.Windows.Forms.PictureBox pictureBox_frmHelp;
        private System.Windows.Forms.ToolStripButton tBtn_wire;
        private System.Windows.Forms.Timer tmr_nfc_v2_read;
        private System.Windows.Forms.Timer tmr_nfc_v2_write;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tBn_OffLine_Save;
        private System.Windows.Forms.Timer tmr_nfc_v2_offline_save;
        private System.Windows.Forms.ToolStripButton tBtn_DAL;
        private System.Windows.Forms.ToolStripButton tBtn_DMX;
        private System.Windows.Forms.Timer tmr_nfc_cpr30_read;
        private System.Windows.Forms.Timer tmr_nfc_cpr30_write;

        //----------------------------------------------------------------
        public FrmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the embedded pages, restores language and mode from Config.xml next to the
        /// executable, and then applies the connection mode through bt_Set_Mode_Changed.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                // If the first reader driver fails to initialise, loading stops here. The status
                // shows str_Err1, no page is created, and the program closes as that text says.
                NFC_V1.Init();
            }
            catch
            {
                update_status_lab(str_Err1, Color.Red);
                Close();
                return;
            }

            frmHome = new FormHome();
            // A Form must have TopLevel set to false before it can be added to
            // panel_home.Controls. The same holds for every page below.
            frmHome.TopLevel = false;

            frmTmr = new FormTmrDim();
            frmTmr.TopLevel = false;

            frmCLO = new FormCLO();
            frmCLO.TopLevel = false;

            frmOTP = new FormOTP();
            frmOTP.TopLevel = false;

            frmD4i = new D4i();
            frmD4i.TopLevel = false;

            frmDAL = new DAL();
            frmDAL.TopLevel = false;

            frmDMX = new DMX();
            frmDMX.TopLevel = false;

            // The panel is cleared first, so it holds only the seven pages added here.
            panel_home.Controls.Clear();
            panel_home.Controls.Add(frmHome);
            panel_home.Controls.Add(frmTmr);
            panel_home.Controls.Add(frmCLO);
            panel_home.Controls.Add(frmOTP);
            panel_home.Controls.Add(frmD4i);
            panel_home.Controls.Add(frmDAL);
            panel_home.Controls.Add(frmDMX);

            // Every hosted page loses its border and fills the panel. The six sub-function pages
            // are then docked to the bottom instead, so frmHome keeps the remaining space.
            foreach (Form form in panel_home.Controls)
            {
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
            }
            frmCLO.Dock = DockStyle.Bottom;
            frmTmr.Dock = DockStyle.Bottom;
            frmOTP.Dock = DockStyle.Bottom;
            frmD4i.Dock = DockStyle.Bottom;
            frmDAL.Dock = DockStyle.Bottom;
            frmDMX.Dock = DockStyle.Bottom;

            // Only frmHome is shown here. The other pages stay hidden until bt_Sub_Func_Click
            // makes one of them visible.
            frmHome.Show();

            XmlDocument document = new XmlDocument();

            try
            {
                // A missing or malformed Config.xml jumps past the settings, but the finally block
                // still runs first against the empty document. There GetElementsByTagName finds
                // nothing, the [0] index yields null, and language and mode keep their defaults.
                document.Load(AppDomain.CurrentDomain.BaseDirectory + "Config.xml");
            }
            catch
            {
                goto load_end;
            }
            finally
            {
                //get language from xml file
                XmlNode node;
                node = document.GetElementsByTagName("lang")[0];
                // Any stored language other than ENG, such as CHS, causes exactly one call to
                // language_switch with null arguments.
                if ((node != null) && (node.InnerXml != "ENG"))
                {
                    language_switch(null, null);
                }

                node = document.GetElementsByTagName("mode")[0];
                if(node != null)
                {
                    // str_cfg_mode keeps the raw text that FrmMain_FormClosing wrote, "nfc" or
                    // "cable", and is set before bt_Set_Mode_Changed runs below. It stays null
                    // when the tag is absent.
                    str_cfg_mode = node.InnerXml;
                }
            }

            load_end:

            label_STATUS.Text = "";
            // This line runs on every path that gets past driver initialisation, whether the
            // config load succeeded or failed.
            bt_Set_Mode_Changed(null, null);
        }

        /// <summary>
        /// Shuts down the programmers and saves the current language and connection mode to
        /// Config.xml, which FrmMain_Load reads on the next start.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Each driver call has its own empty catch. A reader that is absent or already closed
            // therefore cannot stop the rest of the shutdown or the config save.
            try
            {
                NFC_V1.FieldOff();
            }
            catch
            {
            }

            try
            {
                NFC_V1.Exit();
            }
            catch
            {
            }

            CBL_PRG.Close();

            //record up the config into xml file
            XmlDocument XmlDoc = new XmlDocument();

            // The saved shape is config/cfg with lang and mode inside. FrmMain_Load looks the tags
            // up by name at any depth, so the nesting could change without breaking loading, but
            // the tag names could not.
            XmlElement config = XmlDoc.CreateElement("config");
            XmlDoc.AppendChild(config);

            XmlElement cfg = XmlDoc.CreateElement("cfg");
            config.AppendChild(cfg);

            XmlElement lang = XmlDoc.CreateElement("lang");
            XmlElement mode = XmlDoc.CreateElement("mode");
            
            cfg.AppendChild(lang);
            cfg.AppendChild(mode);

            // The language button's caption serves as the state. "EN" is saved as CHS, and any
            // other caption is saved as ENG.
            if (bt_Lang_Swt.Text == "EN")
            {
                lang.InnerText = "CHS";
            }
            else
            {
                lang.InnerText = "ENG";
            }

            if (nfc_mode_selected)
            {
                mode.InnerText = "nfc";
            }
            else
            {
                mode.InnerText = "cable";
            }

            
            try
            {
                // The whole file is overwritten each time. A failed save is ignored, and the
                // previous file contents stay in place.
                XmlDoc.Save(AppDomain.CurrentDomain.BaseDirectory + "Config.xml");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks that a main output current is set, asks for a profile name through OfflineCfg,
        /// and, in NFC V2 mode, starts tmr_nfc_v2_offline_save under the NFC write busy state.
        /// </summary>
        private void tBn_OffLine_Save_Click(object sender, EventArgs e)
        {
            ushort Iled_set = 0;

            try
            {
                // A zero current and an exception from GetIoutSet both lead to str_IsetOutRange.
                // The check sits in finally, so it runs on either path.
                Iled_set = frmHome.GetIoutSet();
            }
            catch
            {
                Iled_set = 0;
            }
            finally
            {
                if (Iled_set == 0)
                {
                    update_status_lab(str_IsetOutRange);
                }
                else
                {
                    //***************************************
                    set_ok_flag(false);

                    OfflineCfg frm_offline_cfg = new OfflineCfg();
                    frm_offline_cfg.StartPosition = FormStartPosition.CenterParent;
                    if (DialogResult.OK == frm_offline_cfg.ShowDialog())
                    {
                        profile_name = frm_offline_cfg.GetProfileName();
                        // The dialog's name is stored in profile_name in any mode. The save timer
                        // starts only in NFC mode with the V2 reader selected; in every other case
                        // the click ends without a message.
                        if (nfc_mode_selected && nfc_v2_selected)
                        {
                            // The offline save reuses the NFC write busy byte and stop flag. A
                            // press of Write or Stop during the save therefore raises
                            // bInform_NFC_Write_Stop, as it would for a write.
                            bStatus_NFC_Write_In_Process = 1;
                            bInform_NFC_Write_Stop = false;
                            tmr_nfc_v2_offline_save.Interval = 50;
                            tmr_nfc_v2_offline_save.Start();
                            change_EnableSTA_Button(false);
                            // All operation buttons are disabled except this one, which is
                            // re-enabled.
                            tBn_OffLine_Save.Enabled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// In NFC mode the button toggles. A first press starts the read timer of the selected
        /// reader, and a press while a read is in process asks for a stop. In cable mode every
        /// press starts tmr_usb_Read.
        /// </summary>
        private void bt_Read_Click(object sender, EventArgs e)
        {
            if (nfc_mode_selected)
            {
                if (bStatus_NFC_Read_In_Process > 0)
                {
                    // Stopping only raises bInform_NFC_Read_Stop and sets all three NFC read
                    // timers to 50 ms so their next tick comes soon. No timer is stopped here, and
                    // the busy byte is left unchanged.
                    bInform_NFC_Read_Stop = true;
                    tmr_nfc_Read.Interval = 50;
                    tmr_nfc_v2_read.Interval = 50;
                    tmr_nfc_cpr30_read.Interval = 50;
                }
                else
                {
                    bInform_NFC_Read_Stop = false;
                    bStatus_NFC_Read_In_Process = 1;

                    // V2 is checked before V3, so with both flags true the V2 timer runs. The V1
                    // timer runs only when both flags are false.
                    if (nfc_v2_selected)
                    {
                        tmr_nfc_v2_read.Interval = 50;
                        tmr_nfc_v2_read.Start();
                    }
                    else if(nfc_v3_selected)
                    {
                        tmr_nfc_cpr30_read.Interval = 50;
                        tmr_nfc_cpr30_read.Start();
                    }
                    else
                    {
                        tmr_nfc_Read.Interval = 50;
                        tmr_nfc_Read.Start();
                    }

                    // All operation buttons are disabled, then Read is re-enabled in red so that
                    // the same button can be pressed to stop.
                    change_EnableSTA_Button(false);
                    tBtn_Read.ForeColor = Color.Red;
                    tBtn_Read.Enabled = true;
                }
                
            }
            else
            {
                // A cable read sets its busy byte and starts the timer without checking whether a
                // cable read is already in process.
                bStatus_USB_Read_In_Process = 1;
                tmr_usb_Read.Interval = 50;
                tmr_usb_Read.Start();
                change_EnableSTA_Button(false);

                set_ok_flag(false);
                // A null sender marks a read started from code rather than from the button. Such a
                // call also clears verify_fail.
                if (sender != null)
                {
                    read_by_btn = true;
                }
                else
                {
                    read_by_btn = false;
                    verify_fail = false;
                }
            }
        }

        /// <summary>
        /// Reads currents and voltage limits from frmHome and checks them on the main page. It then
        /// starts the write timer of the selected programmer, or, during an NFC write, asks that
        /// write to stop.
        /// </summary>
        private void bt_Write_Click(object sender, EventArgs e)
        {
            int iPwr_Clc = 0;

            ushort Iled_set = 0;
            ushort wSubChIled_Set1 = 0;
            ushort wSubChIled_Set2 = 0;
            ushort wSubChIled_Set3 = 0;

            ushort iVoMaxCH1 = 0;
            ushort iVoMaxCH2 = 0;
            ushort iVoMaxCH3 = 0;
            ushort iVoMaxCH4 = 0;
            ushort iVoMinCH1 = 0;
            ushort iVoMinCH2 = 0;
            ushort iVoMinCH3 = 0;
            ushort iVoMinCH4 = 0;

            // The voltage limits are compared with 220 where the messages say 22V and with 80
            // where they say 8V, so they are held in tenths of a volt.
            try
            {
                Iled_set = frmHome.GetIoutSet();
                wSubChIled_Set1 = frmHome.GetSubIoutSet(mult_drv_type, 1);
                wSubChIled_Set2 = frmHome.GetSubIoutSet(mult_drv_type, 2);
                wSubChIled_Set3 = frmHome.GetSubIoutSet(mult_drv_type, 3);
                frmHome.GetSubIoutSet(mult_drv_type, 4);

                iVoMaxCH1 = frmHome.GetVoMax(0);
                iVoMaxCH2 = frmHome.GetVoMax(1);
                iVoMaxCH3 = frmHome.GetVoMax(2);
                iVoMaxCH4 = frmHome.GetVoMax(3);

                iVoMinCH1 = frmHome.GetVoMin(0);
                iVoMinCH2 = frmHome.GetVoMin(1);
                iVoMinCH3 = frmHome.GetVoMin(2);
                iVoMinCH4 = frmHome.GetVoMin(3);
            }
            catch
            {
                // If any getter throws, the main current becomes 0, so the write ends at the
                // str_IsetOutRange check below. The sub-channel currents become 2000, and any
                // voltage not yet read stays at 0.
                Iled_set = 0;
                wSubChIled_Set1 = 2000;
                wSubChIled_Set2 = 2000;
                wSubChIled_Set3 = 2000;
            }

            set_ok_flag(false);

            // These checks run only when GetIdxGUI returns 0. On any other index the write goes
            // ahead with only the zero-current check.
            if (frmHome.GetIdxGUI() == 0)
            {
                string tips = null;
                string warn = null;
                // Each error here blocks the write and returns at once. CH1 needs max at least
                // equal to min. CH2 also needs a min of at least 220, so a CH2 min of 200 stops
                // here with the 22V message.
                if (iVoMaxCH1 < iVoMinCH1)
                {
                    tips = "Please make sure max.CH1 LED voltage is higher than its min.voltage.";
                    warn = "Error,";
                    frmHome.SetTips(tips, warn);
                    return;
                }
                if (iVoMinCH2 < 220)
                {
                    tips = "Please make sure min.CH2 LED voltage is higher than 22V.";
                    warn = "Error,";
                    frmHome.SetTips(tips, warn);
                    return;
                }
                if (iVoMaxCH2 < iVoMinCH2)
                {
                    tips = "Please make sure max.CH2 LED voltage is higher than its min.voltage.";
                    warn = "Error,";
                    frmHome.SetTips(tips, warn);
                    return;
                }
                // When sub-channel 2 is enabled, the same minimum and ordering checks apply to
                // CH3. When sub-channel 3 is enabled, they apply to CH3 and CH4.
                if (frmHome.GetSubEnaSta(2) == true)
                {
                    if (iVoMinCH3 < 220)
                    {
                        tips = "Please make sure min.CH3 LED voltage is higher than 22V.";
                        warn = "Error,";
                        frmHome.SetTips(tips, warn);
                        return;
                    }
                    if (iVoMaxCH3 < iVoMinCH3)
                    {
                        tips = "Please make sure max.CH3 LED voltage is higher than its min.voltage.";
                        warn = "Error,";
                        frmHome.SetTips(tips, warn);
                        return;
                    }
                }
                if (frmHome.GetSubEnaSta(3) == true)
                {
                    if (iVoMinCH3 < 220)
                    {
                        tips = "Please make sure min.CH3 LED voltage is higher than 22V.";
                        warn = "Error,";
                        frmHome.SetTips(tips, warn);
                        return;
                    }
                    if (iVoMaxCH3 < iVoMinCH3)
                    {
                        tips = "Please make sure max.CH3 LED voltage is higher than its min.voltage.";
                        warn = "Error,";
                        frmHome.SetTips(tips, warn);
                        return;
                    }

                    if (iVoMinCH4 < 220)
                    {
                        tips = "Please make sure min.CH4 LED voltage is higher than 22V.";
                        warn = "Error,";
                        frmHome.SetTips(tips, warn);
                        return;
                    }
                    if (iVoMaxCH4 < iVoMinCH4)
                    {
                        tips = "Please make sure max.CH4 LED voltage is higher than its min.voltage.";
                        warn = "Error,";
                        frmHome.SetTips(tips, warn);
                        return;
                    }
                }

                // Warnings do not block the write, and only the first matching branch of this
                // chain sets tips and warn. For example, a CH1 min of 420 with a CH2 max of 350
                // gives 350 + 80 = 430 > 420, so the CH2 warning wins.
                if ((iVoMaxCH2 + 80) > iVoMinCH1)
                {
                    tips = "Please make sure max.CH2 LED voltage is lower than min.CH1 voltage - 8V.";
                    warn = "Warning,";
                    frmHome.SetTips(tips, warn);
                }
                else if( (frmHome.GetSubEnaSta(2) == true) && ((iVoMaxCH3 + 80) > iVoMinCH1))
                {
                    if ((iVoMaxCH3 + 80) > iVoMinCH1)
                    {
                        tips = "Please make sure max.CH3 LED voltage is lower than min.CH1 voltage - 8V.";
                        warn = "Warning,";
                        frmHome.SetTips(tips, warn);
                    }
                }
                else
                {

                    if ((frmHome.GetSubEnaSta(3) == true) && ((iVoMaxCH3 + 80) > iVoMinCH1 || (iVoMaxCH4 + 80) > iVoMinCH1))
                    {
                        if ((iVoMaxCH3 + 80) > iVoMinCH1)
                        {
                            tips = "Please make sure max.CH3 LED voltage is lower than min.CH1 voltage - 8V.";
                            warn = "Warning,";
                            frmHome.SetTips(tips, warn);
                        }
                        else if ((iVoMaxCH4 + 80) > iVoMinCH1)
                        {
                            tips = "Please make sure max.CH4 LED voltage is lower than min.CH1 voltage - 8V.";
                            warn = "Warning,";
                            frmHome.SetTips(tips, warn);
                        }
                    }
                    else if (frmHome.GetMultMode() == true)
                    {
                        //power = lep * LED_Cur = CH1;
                        iPwr_Clc = 0;
                        // The product of two ushort values is computed as int, so it does not wrap
                        // before the division. For example, a current of 1500 and a CH1 max of 540
                        // give 810000; divided by 10000 that is 81, under the 800 limit.
                        iPwr_Clc += Iled_set * iVoMaxCH1;
                        iPwr_Clc /= 10000;
                        if (iPwr_Clc > pwr_max)
                        {
                            tips = "In power transfer mode, please adjust CH1 parameter to make sure the set power is less than " + pwr_max.ToString() + "W.";
                            warn = "Warning,";
                            frmHome.SetTips(tips, warn);
                        }
                    }
                    else
                    {
                        //power = lep * LED_Cur * subratio1 + lep * LED_Cur * subratio2;
                        iPwr_Clc = 0;
                        // This sum adds each channel's current times its max voltage. CH1 and CH2
                        // always count, CH3 counts when sub-channel 2 or 3 is enabled, and CH4
                        // counts when sub-channel 3 is enabled.
                        iPwr_Clc += Iled_set * iVoMaxCH1;
                        iPwr_Clc += wSubChIled_Set1 * iVoMaxCH2;
                        if (frmHome.GetSubEnaSta(2) == true)
                        {
                            iPwr_Clc += wSubChIled_Set2 * iVoMaxCH3;
                        }
                        if (frmHome.GetSubEnaSta(3) == true)
                        {
                            iPwr_Clc += wSubChIled_Set2 * iVoMaxCH3;
                            iPwr_Clc += wSubChIled_Set3 * iVoMaxCH4;
                        }
                        iPwr_Clc /= 10000;
                        if (iPwr_Clc > pwr_max)
                        {
                            tips = "In non power transfer mode, please adjust the parameters to make sure the overall set power is less than " + pwr_max.ToString() + "W.";
                            warn = "Warning,";
                            frmHome.SetTips(tips, warn);
                        }
                    }
                }
                // After the chain, SetTips is called once more with the last warning, or with two
                // nulls when no warning fired.
                frmHome.SetTips(tips, warn);
            }

            // This check applies on every page, after the voltage checks. A zero main current
            // stops the write before any timer starts.
            if (Iled_set == 0)
            {
                update_status_lab(str_IsetOutRange);
                return;
            }


            if (nfc_mode_selected)
            {
                // This mirrors bt_Read_Click. A second press during an NFC write raises
                // bInform_NFC_Write_Stop and shortens all three write timers to 50 ms instead of
                // starting another write.
                if (bStatus_NFC_Write_In_Process > 0)
                {
                    bInform_NFC_Write_Stop = true;
                    tmr_nfc_Write.Interval = 50;
                    tmr_nfc_v2_write.Interval = 50;
                    tmr_nfc_cpr30_write.Interval = 50;
                }
                else
                {
                    bStatus_NFC_Write_In_Process = 1;

                    bInform_NFC_Write_Stop = false;
                    // Readers are chosen in the same order as for reads: V2, then V3, then V1.
                    if (nfc_v2_selected)
                    {
                        tmr_nfc_v2_write.Interval = 50;
                        tmr_nfc_v2_write.Start();
                    }
                    else if(nfc_v3_selected)
                    {
                        tmr_nfc_cpr30_write.Interval = 50;
                        tmr_nfc_cpr30_write.Start();
                    }
                    else
                    {
                        tmr_nfc_Write.Interval = 50;
                        tmr_nfc_Write.Start();
                    }
                    // Write is re-enabled in red after the other buttons are disabled, so it can
                    // be pressed again to stop.
                    change_EnableSTA_Button(false);
                    tBtn_Write.ForeColor = Color.Red;
                    tBtn_Write.Enabled = true;
                }
            }
            else
            {
                // A cable write starts without checking bStatus_USB_Write_In_Process.
                bStatus_USB_Write_In_Process = 1;
                tmr_usb_Write.Interval = 50;
                tmr_usb_Write.Start();
                change_EnableSTA_Button(false);
            }
        }

        /// <summary>
        /// Raises the stop flag of any NFC read or write in process and has no effect in cable mode
        /// or when nothing is running. Here the V2 timers get 200 ms and the V1 timers get 50 ms,
        /// while the CPR30 timers keep their interval.
        /// </summary>
        private void bt_Stop_Click(object sender, EventArgs e)
        {
            if (nfc_mode_selected)
            {
                if (bStatus_NFC_Write_In_Process > 0)
                {
                    bInform_NFC_Write_Stop = true;
                    tmr_nfc_Write.Interval = 50;
                    tmr_nfc_v2_write.Interval = 200;
                }

                if (bStatus_NFC_Read_In_Process > 0)
                {
                    bInform_NFC_Read_Stop = true;
                    tmr_nfc_Read.Interval = 50;
                    tmr_nfc_v2_read.Interval = 200;
                }
            }
        }

        /// <summary>
        /// This is the shared click handler of the six sub-function buttons, told apart only by
        /// their Name strings. Renaming a button therefore makes its click do nothing.
        /// </summary>
        private void bt_Sub_Func_Click(object sender, EventArgs e)
        {
            ToolStripButton btn = (ToolStripButton)sender;
            // Pressing the button of a visible page hides that page and restores the button
            // colour. Pressing any other button shows its page, so at most one sub-page is visible
            // at a time, and frmHome is never hidden.
            if (btn.Name == "tBtn_TMR")
            {
                if (frmTmr.Visible == true)
                {
                    btn.BackColor = this.BackColor;
                    frmTmr.Visible = false;
                }
                else
                {
                    // All other pages are hidden and all six buttons are reset, including the
                    // pressed one, before it turns grey. Exactly one button then stays
                    // highlighted.
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmD4i.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;
                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    btn.BackColor = Color.Gray;
                    frmTmr.Visible = true;
                }
            }

            // This is the same toggle for frmCLO, and each block below repeats it for its own page
            // and button.
            if (btn.Name == "tBtn_CLO")
            {
                if (frmCLO.Visible == true)
                {
                    btn.BackColor = this.BackColor;
                    frmCLO.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmOTP.Visible = false;
                    frmD4i.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;
                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    btn.BackColor = Color.Gray;
                    frmCLO.Visible = true;
                }
            }

            if (btn.Name == "tBtn_OTP")
            {
                if (frmOTP.Visible == true)
                {
                    btn.BackColor = this.BackColor;
                    frmOTP.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmD4i.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;
                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    btn.BackColor = Color.Gray;
                    frmOTP.Visible = true;
                }
            }

            if (btn.Name == "tBtn_D4i")
            {
                if (frmD4i.Visible == true)
                {
                    btn.BackColor = this.BackColor;
                    frmD4i.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmDAL.Visible = false;
                    frmDMX.Visible = false;
                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    btn.BackColor = Color.Gray;
                    frmD4i.Visible = true;
                }
            }

            if (btn.Name == "tBtn_DAL")
            {
                if (frmDAL.Visible == true)
                {
                    btn.BackColor = this.BackColor;
                    frmDAL.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmD4i.Visible = false;
                    frmDMX.Visible = false;
                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    btn.BackColor = Color.Gray;
                    frmDAL.Visible = true;
                }
            }

            // This is the last block, for frmDMX. A sender whose Name matches none of the six
            // blocks leaves every page and colour unchanged.
            if (btn.Name == "tBtn_DMX")
            {
                if (frmDMX.Visible == true)
                {
                    btn.BackColor = this.BackColor;
                    frmDMX.Visible = false;
                }
                else
                {
                    frmTmr.Visible = false;
                    frmCLO.Visible = false;
                    frmOTP.Visible = false;
                    frmD4i.Visible = false;
                    frmDAL.Visible = false;
                    tBtn_TMR.BackColor = this.BackColor;
                    tBtn_OTP.BackColor = this.BackColor;
                    tBtn_CLO.BackColor = this.BackColor;
                    tBtn_D4i.BackColor = this.BackColor;
                    tBtn_DAL.BackColor = this.BackColor;
                    tBtn_DMX.BackColor = this.BackColor;
                    btn.BackColor = Color.Gray;
                    frmDMX.Visible = true;
                }
            }
        }
    }
}
