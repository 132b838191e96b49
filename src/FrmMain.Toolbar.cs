/*
 * Moves LED driver settings between the screen and XML files, and also handles the help button,
 * the logo click, the programmer-mode switch and the language toggle. Import loads a file, then
 * pushes each known tag into frmHome, frmDAL, frmD4i and frmOTP through their setters. Export
 * pulls the same values back through the matching getters and writes them under one config root.
 * Both sides share tag names and value codings (type, channel, PwrTran, ntc, and the tenfold
 * scaling of the OTP resistances), so a change on one side must be mirrored on the other. The mode
 * switch and language toggle rewrite form fields that outlast the call: the nfc_*_selected flags
 * and the str_* message texts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Xml;

namespace WindowsFormsApplication_AirSet
{
    public partial class FrmMain : Form
    {
        /**********************************/
        /*      档案导入导出 区域          */
        /**********************************/
        private void bt_Import_Click(object sender, EventArgs e)
        {
            // The file name box is seeded with a prompt text, and the filter limits the listing to
            // .xml files.
            openFileDialog.FileName = "Import XML file";
            openFileDialog.Filter = "(*.xml)|*.xml";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver set, Load does not fetch external DTDs or entities that the
                // file refers to; only the chosen file itself is read.
                doc.XmlResolver = null;
                // imp records whether Load succeeded. The finally block below runs in both cases
                // and uses imp to decide whether any setting on screen is touched at all.
                bool imp = false;
                try
                {
                    doc.Load(openFileDialog.FileName);
                    imp = true;
                }
                catch
                {
                    // A file that cannot be opened or is not well-formed XML only shows the
                    // str_Err2 message in red, and every setting on screen keeps its value.
                    update_status_lab(str_Err2, Color.Red);
                    imp = false;
                }
                finally            //这里捕获导入失败相关的错误，进行恢复处理； 否则会中断执行引起不恢复的错误；
                {

                    // Each tag below is looked up anywhere in the document, so it does not matter
                    // which cfg group holds it or in what order. A missing tag leaves that setting
                    // as it was.
                    if (imp)       //导入数据成功了才进行刷新
                    {
                        //更新刷新主窗口参数: 
                        XmlNode xn_model = null;
                        // GetElementsByTagName gives an empty list when the tag is absent, and
                        // indexing that list at 0 yields null instead of throwing; every null
                        // check below relies on this.
                        xn_model = doc.GetElementsByTagName("model")[0];
                        if (xn_model != null)
                        {
                            // The model text is handed over as is; export writes the same value
                            // back from GetDrvModel.
                            frmHome.SetDrvModel(xn_model.InnerXml);
                        }

                        // type must be handled before the current and DMX tags, because
                        // mult_drv_type chosen here is passed to ResetSubIoutSet and SetDMXaddr.
                        // If the tag is missing, the value already held in mult_drv_type is used
                        // for them.
                        xn_model = doc.GetElementsByTagName("type")[0];    //刷新类型
                        if (xn_model != null)
                        {
                            // Mapping: "2" gives 2, "1" gives 1, and any other text, "0" or
                            // garbage alike, gives 0. Example: a file with type 2 sets
                            // mult_drv_type to 2 and shows both the DALI and D4i buttons.
                            if (xn_model.InnerXml == "2")
                            { mult_drv_type = 2; }             //多路
                            else if (xn_model.InnerXml == "1")
                            { mult_drv_type = 1; }             // DMX 
                            else
                            { mult_drv_type = 0; }             // 定时无DMX
                            // The home form receives the new type before any current, limit or DMX
                            // value below is set on it.
                            frmHome.SetIdxGUI(mult_drv_type);  //刷新主窗口 

                            // These visibility settings are only defaults. The dali and d4i tags
                            // further down are handled later, so they can override them.
                            if (mult_drv_type == 2)
                            {
                                tBtn_DAL.Visible = true;
                                tBtn_D4i.Visible = true;
                            }
                            else
                            {
                                tBtn_DAL.Visible = false;
                                tBtn_D4i.Visible = false;
                            }
                        }

                        xn_model = doc.GetElementsByTagName("PwrTran")[0];
                        if (xn_model != null)
                        {
                            // Only the exact texts "1" and "0" change the mode; any other text
                            // leaves SetMultMode uncalled and the mode unchanged.
                            if (xn_model.InnerText == "1")
                            { frmHome.SetMultMode(true); }          //开启
                            if (xn_model.InnerText == "0")
                            { frmHome.SetMultMode(false); }
                        }

                        xn_model = doc.GetElementsByTagName("channel")[0];
                        if (xn_model != null)
                        {
                            // Each numeric field has its own empty catch. A bad value (not a
                            // number, negative, or too large for the target type, such as 300 for
                            // a byte) skips only that field, and the import goes on with the next
                            // one.
                            try
                            {
                                // channel holds the count written by export, 1 to 3, and is passed
                                // on as a byte.
                                frmHome.SetSubEnaSta(Convert.ToByte(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }

                        xn_model = doc.GetElementsByTagName("ioset")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                //主路电流设置
                                ushort val = Convert.ToUInt16(xn_model.InnerXml);
                                // The main current is written both as the set value and as the
                                // read value, so the two agree right after an import.
                                frmHome.ResetIoutSet(val);
                                frmHome.SetIoutRead(val);
                            }
                            catch
                            { }
                        }

                        // The four sub-channel tags are numbered 1 to 4. Each is passed with that
                        // number and with the driver type chosen above.
                        xn_model = doc.GetElementsByTagName("iosetsub1")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.ResetSubIoutSet(mult_drv_type, 1, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }

                        xn_model = doc.GetElementsByTagName("iosetsub2")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.ResetSubIoutSet(mult_drv_type, 2, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }

                        xn_model = doc.GetElementsByTagName("iosetsub3")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.ResetSubIoutSet(mult_drv_type, 3, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }

                        xn_model = doc.GetElementsByTagName("iosetsub4")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.ResetSubIoutSet(mult_drv_type, 4, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }

                        xn_model = doc.GetElementsByTagName("vomax0")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                // Voltage limits are parsed as unsigned 16-bit integers and then
                                // widened to decimal. Text with a fraction, such as "42.5", fails
                                // the parse, and that limit is left as it was.
                                frmHome.SetVoMax(0, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }
                        xn_model = doc.GetElementsByTagName("vomax1")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.SetVoMax(1, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }

                        xn_model = doc.GetElementsByTagName("vomax2")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.SetVoMax(2, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }

                        xn_model = doc.GetElementsByTagName("vomax3")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.SetVoMax(3, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }


                        // The four minimum voltages follow the same parse rule, indexes 0 to 3.
                        xn_model = doc.GetElementsByTagName("vomin0")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.SetVoMin(0, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }
                        xn_model = doc.GetElementsByTagName("vomin1")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.SetVoMin(1, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }

                        xn_model = doc.GetElementsByTagName("vomin2")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.SetVoMin(2, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }

                        xn_model = doc.GetElementsByTagName("vomin3")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.SetVoMin(3, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }


                        //可能包含在导入文件里的DMX设置参数
                        xn_model = doc.GetElementsByTagName("dmx_adr")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                // The DMX address depends on mult_drv_type, the same as the
                                // sub-channel currents, so it also relies on the type tag having
                                // been read first.
                                frmHome.SetDMXaddr(mult_drv_type, Convert.ToUInt16(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }
                        xn_model = doc.GetElementsByTagName("dmx_minlev")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                // Minimum level and dimming curve are single bytes, so only 0 to
                                // 255 is accepted.
                                frmHome.SetDMXminLev(Convert.ToByte(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }
                        xn_model = doc.GetElementsByTagName("dmx_dimcur")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                frmHome.SetDMXdimCur(Convert.ToByte(xn_model.InnerXml));
                            }
                            catch
                            { }
                        }
                        xn_model = doc.GetElementsByTagName("dmx_synmod")[0];
                        if (xn_model != null)
                        {
                            try
                            {
                                // Any byte other than 1, including 0, turns sync mode off. Text
                                // that is not a byte leaves sync mode unchanged.
                                if (Convert.ToByte(xn_model.InnerXml) == 1)
                                { frmHome.SetDMXsynMod(true); }
                                else
                                { frmHome.SetDMXsynMod(false); }
                            }
                            catch
                            { }
                        }


                        //可能包含在导入文件里的DALI设置参数
                        xn_model = doc.GetElementsByTagName("dali")[0];
                        if (xn_model != null)
                        {
                            // A dali value of "1" shows the DALI button and loads its nine fields.
                            // Any other value hides the button, and the DALI form's values stay as
                            // they were.
                            if (xn_model.InnerText == "1")
                            {
                                tBtn_DAL.Visible = true;
                                // All nine fields share one try. The first missing tag (a null
                                // node) or bad value ends the group, and the fields already
                                // applied stay applied. Example: if dali_minlev is absent, the
                                // short address, curve, power-on level and failure level are set,
                                // but minimum, maximum, fade rate, fade time and EOF are not.
                                try
                                {
                                    frmDAL.Set_ShortAddr(Convert.ToByte(doc.GetElementsByTagName("dali_shortaddr")[0].InnerText));
                                    frmDAL.Set_DimmCurve(Convert.ToByte(doc.GetElementsByTagName("dali_dimcurve")[0].InnerText));
                                    frmDAL.Set_PowerOnLevel(Convert.ToByte(doc.GetElementsByTagName("dali_poweronlev")[0].InnerText));
                                    frmDAL.Set_SystemFailureLevel(Convert.ToByte(doc.GetElementsByTagName("dali_sysfaillev")[0].InnerText));
                                    frmDAL.Set_MinimumLevel(Convert.ToByte(doc.GetElementsByTagName("dali_minlev")[0].InnerText));
                                    frmDAL.Set_MaximumLevel(Convert.ToByte(doc.GetElementsByTagName("dali_maxlev")[0].InnerText));
                                    frmDAL.Set_FadeRate(Convert.ToByte(doc.GetElementsByTagName("dali_faderate")[0].InnerText));
                                    frmDAL.Set_FadeTime(Convert.ToByte(doc.GetElementsByTagName("dali_fadetime")[0].InnerText));
                                    frmDAL.Set_EOF(Convert.ToByte(doc.GetElementsByTagName("dali_eof")[0].InnerText));
                                }
                                catch
                                {

                                }
                            }
                            else
                            { tBtn_DAL.Visible = false; }
                        }


                        //可能包含在导入文件里的 D4i 设置参数
                        xn_model = doc.GetElementsByTagName("d4i")[0];
                        if (xn_model != null)
                        {
                            // A d4i value of "1" shows the D4i button and loads the D4i fields;
                            // any other value hides the button.
                            if (xn_model.InnerText == "1")
                            {
                                tBtn_D4i.Visible = true;
                                // As with DALI, one shared try means the first missing or invalid
                                // tag stops the remaining D4i fields. GTIN and ID number are
                                // parsed as 64-bit unsigned values and light output as 32-bit.
                                // Color and ID string are taken as raw text.
                                try
                                {
                                    frmD4i.Show_GTIN(Convert.ToUInt64(doc.GetElementsByTagName("d4i_gtin")[0].InnerText));
                                    frmD4i.Show_ID_Number(Convert.ToUInt64(doc.GetElementsByTagName("d4i_id_number")[0].InnerText));
                                    frmD4i.Show_Color(doc.GetElementsByTagName("d4i_color")[0].InnerText);
                                    frmD4i.Show_ID_String(doc.GetElementsByTagName("d4i_id_string")[0].InnerText);
                                    frmD4i.Show_BPS_Sta(Convert.ToByte(doc.GetElementsByTagName("d4i_bus")[0].InnerText));
                                    frmD4i.Show_Man_YY(Convert.ToByte(doc.GetElementsByTagName("d4i_manyy")[0].InnerText));
                                    frmD4i.Show_Man_WW(Convert.ToByte(doc.GetElementsByTagName("d4i_manww")[0].InnerText));
                                    frmD4i.Show_InputPwr(Convert.ToUInt16(doc.GetElementsByTagName("d4i_inpwr")[0].InnerText));
                                    frmD4i.Show_InputPwrMin(Convert.ToUInt16(doc.GetElementsByTagName("d4i_minpwr")[0].InnerText));
                                    frmD4i.Show_AcVoltMin(Convert.ToUInt16(doc.GetElementsByTagName("d4i_minac")[0].InnerText));
                                    frmD4i.Show_AcVoltMax(Convert.ToUInt16(doc.GetElementsByTagName("d4i_maxac")[0].InnerText));
                                    frmD4i.Show_LightOutput(Convert.ToUInt32(doc.GetElementsByTagName("d4i_outpwr")[0].InnerText));
                                    frmD4i.Show_CRI(Convert.ToByte(doc.GetElementsByTagName("d4i_cri")[0].InnerText));
                                    frmD4i.Show_CCT(Convert.ToUInt16(doc.GetElementsByTagName("d4i_cct")[0].InnerText));
                                    frmD4i.Show_DisTyp(Convert.ToByte(doc.GetElementsByTagName("d4i_disType")[0].InnerText));
                                    frmD4i.Show_Rated_Life(Convert.ToByte(doc.GetElementsByTagName("d4i_rlife")[0].InnerText));
                                    frmD4i.Show_Rated_Temp(Convert.ToByte(doc.GetElementsByTagName("d4i_rtemp")[0].InnerText));
                                    frmD4i.Show_Rated_Starts(Convert.ToUInt16(doc.GetElementsByTagName("d4i_rstart")[0].InnerText));
                                }
                                catch
                                {

                                }
                            }
                            else
                            { tBtn_D4i.Visible = false; }
                        }


                        //可能包含在导入文件里的 NTC 设置参数
                        xn_model = doc.GetElementsByTagName("ntc")[0];
                        // A missing ntc tag skips the whole NTC part, leaving the OTP form
                        // unchanged.
                        if (xn_model != null)
                        {
                            //先设置NTC是否开启
                            byte cfg = 0xff;    //默认关闭
                            // File values map to NTC codes: "1" to 0xe0, "2" to 0xe1, and anything
                            // else to 0xff. Export maps 0xe0 and 0xe1 back to "1" and "2" and
                            // everything else to "0".
                            if (xn_model.InnerText == "1")
                            { cfg = 0xe0; }     //默认打开参数前4^后4
                            if (xn_model.InnerText == "2")
                            { cfg = 0xe1; }     //默认打开参数后4^前4
                            // SetNTCena is called in every case, so a file whose ntc is "0"
                            // actively switches the feature off.
                            frmOTP.SetNTCena(cfg);

                            // The resistance and temperature fields are read only when an on code
                            // was chosen.
                            if (cfg < 0xff)
                            {
                                //不为F 陪着往下设置字段
                                UInt16 otpResU = (UInt16)(Convert.ToInt16(doc.GetElementsByTagName("otpResU")[0].InnerText) / 10);
                                // The file stores resistances at ten times the form's unit, so
                                // they are divided by 10 with integer division: "4700" becomes
                                // 470, and so does "4705". Export multiplies by 10 to undo this.
                                UInt16 otpResH = (UInt16)(Convert.ToInt16(doc.GetElementsByTagName("otpResH")[0].InnerText) / 10);
                                byte otpValH = Convert.ToByte(doc.GetElementsByTagName("otpValH")[0].InnerText);
                                // The two resistances and the temperature value are applied
                                // together, after the on code has been set above.
                                frmOTP.Reset_Config(otpResU, otpResH, otpValH);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one config root holding a first cfg group of general settings. A separate cfg
        /// group is added for DALI, D4i and NTC only when that feature is on. Import finds tags
        /// anywhere in the document, so this grouping only shapes the file's layout.
        /// </summary>
        private void bt_Export_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = "(*.xml)|*.xml";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                XmlDocument doc = new XmlDocument();
                //创建第一行根元素config(根节点元素只能有一个)
                XmlElement config = doc.CreateElement("config");
                // An XML document can have only one root element, so every group is appended under
                // config.
                doc.AppendChild(config);

                //Home部分
                XmlElement cfg = doc.CreateElement("cfg");
                config.AppendChild(cfg);
                // Every general tag is created even when its feature is off, so an exported file
                // always carries the full general set.
                XmlElement model = doc.CreateElement("model");
                XmlElement type = doc.CreateElement("type");
                XmlElement mchannel = doc.CreateElement("channel");
                XmlElement power = doc.CreateElement("PwrTran");
                XmlElement ioset = doc.CreateElement("ioset");
                XmlElement iosetsub1 = doc.CreateElement("iosetsub1");
                XmlElement iosetsub2 = doc.CreateElement("iosetsub2");
                XmlElement iosetsub3 = doc.CreateElement("iosetsub3");
                XmlElement iosetsub4 = doc.CreateElement("iosetsub4");
                XmlElement vo0max = doc.CreateElement("vomax0");
                XmlElement vo1max = doc.CreateElement("vomax1");
                XmlElement vo2max = doc.CreateElement("vomax2");
                XmlElement vo3max = doc.CreateElement("vomax3");
                XmlElement vo0min = doc.CreateElement("vomin0");
                XmlElement vo1min = doc.CreateElement("vomin1");
                XmlElement vo2min = doc.CreateElement("vomin2");
                XmlElement vo3min = doc.CreateElement("vomin3");

                XmlElement dmxaddress = doc.CreateElement("dmx_adr");
                XmlElement dmxmin = doc.CreateElement("dmx_minlev");
                XmlElement dmxcur = doc.CreateElement("dmx_dimcur");
                XmlElement dmxsyn = doc.CreateElement("dmx_synmod");
                XmlElement dali = doc.CreateElement("dali");
                XmlElement d4i = doc.CreateElement("d4i");
                XmlElement ntc = doc.CreateElement("ntc");

                model.InnerText = frmHome.GetDrvModel();
                // type is the numeric driver type from GetIdxGUI, the same number that import maps
                // back into mult_drv_type.
                type.InnerText = frmHome.GetIdxGUI().ToString();
                // PwrTran is written as "1" or "0", the only two texts import acts on. The channel
                // count below is the highest enabled sub-path: 3 is checked first, then 2, with 1
                // as the fallback.
                if (frmHome.GetMultMode())         //开启主次路
                { power.InnerText = "1"; }
                else
                { power.InnerText = "0"; }
                //通道数量
                if (frmHome.GetSubEnaSta(3))       //开启三路ok
                { mchannel.InnerText = "3"; }
                else if (frmHome.GetSubEnaSta(2))  //开启二路ok
                { mchannel.InnerText = "2"; }
                else
                { mchannel.InnerText = "1"; }
                // Numbers are written through InnerXml. Plain digit strings contain no markup, so
                // they end up as text content.
                ioset.InnerXml = frmHome.GetIoutSet().ToString();
                // Sub-channel currents, and below them the DMX address, are read for the current
                // driver type, matching how import passes mult_drv_type.
                iosetsub1.InnerXml = frmHome.GetSubIoutSet(frmHome.GetIdxGUI(), 1).ToString();
                iosetsub2.InnerXml = frmHome.GetSubIoutSet(frmHome.GetIdxGUI(), 2).ToString();
                iosetsub3.InnerXml = frmHome.GetSubIoutSet(frmHome.GetIdxGUI(), 3).ToString();
                iosetsub4.InnerXml = frmHome.GetSubIoutSet(frmHome.GetIdxGUI(), 4).ToString();
                vo0max.InnerXml = frmHome.GetVoMax(0).ToString();
                vo1max.InnerXml = frmHome.GetVoMax(1).ToString();
                vo2max.InnerXml = frmHome.GetVoMax(2).ToString();
                vo3max.InnerXml = frmHome.GetVoMax(3).ToString();
                vo0min.InnerXml = frmHome.GetVoMin(0).ToString();
                vo1min.InnerXml = frmHome.GetVoMin(1).ToString();
                vo2min.InnerXml = frmHome.GetVoMin(2).ToString();
                vo3min.InnerXml = frmHome.GetVoMin(3).ToString();

                dmxaddress.InnerXml = frmHome.GetDMXaddr(frmHome.GetIdxGUI()).ToString();
                dmxmin.InnerXml = frmHome.GetDMXminLev().ToString();
                dmxcur.InnerXml = frmHome.GetDMXdimCur().ToString();
                // Sync mode is saved as "1" or "0"; import treats any byte other than 1 as off.
                if (frmHome.GetDMXsynMod())
                { dmxsyn.InnerXml = "1"; }
                else
                { dmxsyn.InnerXml = "0"; }
                // The DALI and D4i flags come from whether their toolbar buttons are visible. A
                // hidden button therefore means those settings are not saved.
                if (tBtn_DAL.Visible)
                { dali.InnerXml = "1"; }
                else
                { dali.InnerXml = "0"; }
                if (tBtn_D4i.Visible)
                { d4i.InnerXml = "1"; }
                else
                { d4i.InnerXml = "0"; }
                // Only the codes 0xe0 and 0xe1 are saved as on ("1" and "2"). Every other code is
                // saved as "0", which import turns into 0xff.
                if (frmOTP.GetNTCena() == 0xe0)   //固定这两个值
                { ntc.InnerText = "1"; }
                else if (frmOTP.GetNTCena() == 0xe1)
                { ntc.InnerText = "2"; }
                else
                { ntc.InnerText = "0"; }
                // The child order inside cfg is fixed here only for the file's layout; import
                // looks each tag up by name.
                cfg.AppendChild(model);
                cfg.AppendChild(type);
                cfg.AppendChild(mchannel);
                cfg.AppendChild(power);
                cfg.AppendChild(ioset);
                cfg.AppendChild(iosetsub1);
                cfg.AppendChild(iosetsub2);
                cfg.AppendChild(iosetsub3);
                cfg.AppendChild(iosetsub4);
                cfg.AppendChild(vo0max);
                cfg.AppendChild(vo1max);
                cfg.AppendChild(vo2max);
                cfg.AppendChild(vo3max);
                cfg.AppendChild(vo0min);
                cfg.AppendChild(vo1min);
                cfg.AppendChild(vo2min);
                cfg.AppendChild(vo3min);
                cfg.AppendChild(dmxaddress);
                cfg.AppendChild(dmxmin);
                cfg.AppendChild(dmxcur);
                cfg.AppendChild(dmxsyn);
                cfg.AppendChild(dali);
                cfg.AppendChild(d4i);
                cfg.AppendChild(ntc);

                //DALI config
                if (dali.InnerXml == "1")
                {
                    // This group is built only when the flag written above is "1". It is appended
                    // in an order that differs from creation order, which import does not depend
                    // on.
                    XmlElement dcfg1 = doc.CreateElement("dali_shortaddr");
                    XmlElement dcfg2 = doc.CreateElement("dali_dimcurve");
                    XmlElement dcfg3 = doc.CreateElement("dali_poweronlev");
                    XmlElement dcfg4 = doc.CreateElement("dali_sysfaillev");
                    XmlElement dcfg5 = doc.CreateElement("dali_minlev");
                    XmlElement dcfg6 = doc.CreateElement("dali_maxlev");
                    XmlElement dcfg7 = doc.CreateElement("dali_faderate");
                    XmlElement dcfg8 = doc.CreateElement("dali_fadetime");
                    XmlElement dcfg9 = doc.CreateElement("dali_eof");

                    // Each DALI value is written in decimal, the form that Convert.ToByte reads
                    // back on import.
                    dcfg1.InnerText = frmDAL.Get_ShortAddr().ToString();
                    dcfg2.InnerText = frmDAL.Get_DimmCurve().ToString();
                    dcfg3.InnerText = frmDAL.Get_PowerOnLevel().ToString();
                    dcfg4.InnerText = frmDAL.Get_SystemFailureLevel().ToString();
                    dcfg5.InnerText = frmDAL.Get_MinimumLevel().ToString();
                    dcfg6.InnerText = frmDAL.Get_MaximumLevel().ToString();
                    dcfg7.InnerText = frmDAL.Get_FadeRate().ToString();
                    dcfg8.InnerText = frmDAL.Get_FadeTime().ToString();
                    dcfg9.InnerText = frmDAL.Get_EOF().ToString();
                    // cfg now points at a new sibling group under config. The general group
                    // already appended keeps all its children.
                    cfg = doc.CreateElement("cfg");
                    config.AppendChild(cfg);
                    cfg.AppendChild(dcfg2);
                    cfg.AppendChild(dcfg1);
                    cfg.AppendChild(dcfg8);
                    cfg.AppendChild(dcfg7);
                    cfg.AppendChild(dcfg5);
                    cfg.AppendChild(dcfg6);
                    cfg.AppendChild(dcfg3);
                    cfg.AppendChild(dcfg4);
                    cfg.AppendChild(dcfg9);
                }

                //D4i config
                if (d4i.InnerXml == "1")
                {
                    XmlElement d4icfg1 = doc.CreateElement("d4i_gtin");
                    XmlElement d4icfg2 = doc.CreateElement("d4i_id_number");
                    XmlElement d4icfg3 = doc.CreateElement("d4i_inpwr");
                    XmlElement d4icfg4 = doc.CreateElement("d4i_minpwr");
                    XmlElement d4icfg5 = doc.CreateElement("d4i_minac");
                    XmlElement d4icfg6 = doc.CreateElement("d4i_maxac");
                    XmlElement d4icfg7 = doc.CreateElement("d4i_outpwr");
                    XmlElement d4icfg8 = doc.CreateElement("d4i_manyy");
                    XmlElement d4icfg9 = doc.CreateElement("d4i_manww");
                    XmlElement d4icfg10 = doc.CreateElement("d4i_cri");
                    XmlElement d4icfg11 = doc.CreateElement("d4i_rlife");
                    XmlElement d4icfg12 = doc.CreateElement("d4i_rtemp");
                    XmlElement d4icfg13 = doc.CreateElement("d4i_rstart");
                    XmlElement d4icfg14 = doc.CreateElement("d4i_color");
                    XmlElement d4icfg15 = doc.CreateElement("d4i_cct");
                    XmlElement d4icfg16 = doc.CreateElement("d4i_disType");
                    XmlElement d4icfg17 = doc.CreateElement("d4i_bus");
                    XmlElement d4icfg18 = doc.CreateElement("d4i_id_string");

                    // Values are written with ToString in the number forms that import parses
                    // back: 64-bit for GTIN and ID number, and raw text for color and ID string.
                    d4icfg1.InnerText = frmD4i.Get_GTIN().ToString();
                    d4icfg2.InnerText = frmD4i.Get_ID_Number().ToString();
                    d4icfg14.InnerText = frmD4i.Get_Color();
                    d4icfg18.InnerText = frmD4i.Get_ID_String();
                    d4icfg17.InnerText = frmD4i.Get_BPS_Sta().ToString();
                    d4icfg8.InnerText = frmD4i.Get_Man_YY().ToString();
                    d4icfg9.InnerText = frmD4i.Get_Man_WW().ToString();
                    d4icfg3.InnerText = frmD4i.Get_InputPwr().ToString();
                    d4icfg4.InnerText = frmD4i.Get_InputPwrMin().ToString();
                    d4icfg5.InnerText = frmD4i.Get_AcVoltMin().ToString();
                    d4icfg6.InnerText = frmD4i.Get_AcVoltMax().ToString();
                    d4icfg7.InnerText = frmD4i.Get_LightOutput().ToString();
                    d4icfg10.InnerText = frmD4i.Get_CRI().ToString();
                    d4icfg15.InnerText = frmD4i.Get_CCT().ToString();
                    d4icfg16.InnerText = frmD4i.Get_DisTyp().ToString();
                    d4icfg11.InnerText = frmD4i.Get_Rated_Life().ToString();
                    d4icfg12.InnerText = frmD4i.Get_Rated_Temp().ToString();
                    d4icfg13.InnerText = frmD4i.Get_Rated_Starts().ToString();
                    // As with DALI, the D4i fields go into their own new cfg group under config.
                    cfg = doc.CreateElement("cfg");
                    config.AppendChild(cfg);
                    cfg.AppendChild(d4icfg1);
                    cfg.AppendChild(d4icfg2);
                    cfg.AppendChild(d4icfg14);
                    cfg.AppendChild(d4icfg18);
                    cfg.AppendChild(d4icfg17);
                    cfg.AppendChild(d4icfg8);
                    cfg.AppendChild(d4icfg9);
                    cfg.AppendChild(d4icfg3);
                    cfg.AppendChild(d4icfg4);
                    cfg.AppendChild(d4icfg5);
                    cfg.AppendChild(d4icfg6);
                    cfg.AppendChild(d4icfg7);
                    cfg.AppendChild(d4icfg10);
                    cfg.AppendChild(d4icfg15);
                    cfg.AppendChild(d4icfg16);
                    cfg.AppendChild(d4icfg11);
                    cfg.AppendChild(d4icfg12);
                    cfg.AppendChild(d4icfg13);
                }

                //NTC config
                if ((ntc.InnerXml == "1") || (ntc.InnerXml == "2"))
                {
                    // The NTC group holds only the two resistances and the temperature value. The
                    // on/off code itself lives in the ntc tag of the general group.
                    XmlElement ocfg1 = doc.CreateElement("otpResH");
                    XmlElement ocfg2 = doc.CreateElement("otpResU");
                    XmlElement ocfg3 = doc.CreateElement("otpValH");

                    UInt16 otpResU = 0xffff;
                    UInt16 otpResH = 0xffff;
                    byte otpValH = 0xff;
                    // The variables start at all-ones and are then filled by GetConfig through
                    // ref.
                    frmOTP.GetConfig(ref otpResU, ref otpResH, ref otpValH);
                    //把返回值放大10倍，保存时保存实际值
                    otpResU *= 10;
                    // Scaling by 10 is the inverse of the division on import: a form value of 470
                    // is saved as 4700.
                    otpResH *= 10;

                    ocfg1.InnerText = otpResH.ToString();
                    ocfg2.InnerText = otpResU.ToString();
                    ocfg3.InnerText = otpValH.ToString();
                    cfg = doc.CreateElement("cfg");
                    config.AppendChild(cfg);
                    cfg.AppendChild(ocfg1);
                    cfg.AppendChild(ocfg2);
                    cfg.AppendChild(ocfg3);
                }
                // Save writes the finished tree to the chosen path, replacing any file already
                // there.
                doc.Save(saveFileDialog.FileName);
            }

        }
        private void bt_Help_Click(object sender, EventArgs e)
        {
            // The help window is shown modally and centered over the main window, so this handler
            // returns only when it is closed.
            FormHelp f = new FormHelp();
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog();
        }
        
        // Click on the picture to open website
        private void pBox_Logo_Click(object sender, EventArgs e)
        {
            // Process.Start with a web address opens it in the default browser, because on .NET
            // Framework it goes through the shell by default.
            Process.Start("https://www.driver-vendor.example/download-2/");
        }

        // 增加随时切换编程器方式的功能 
        private void bt_Set_Mode_Changed(object sender, EventArgs e)
        {
            // Clearing the in-progress flag and stopping tmr_Connect first keeps connection
            // polling idle while the mode dialog is open.
            bStatus_Connect_In_Process = 0;
            tmr_Connect.Stop();

            FormHelp2 f2 = new FormHelp2();
            f2.StartPosition = FormStartPosition.CenterScreen;
            DialogResult = f2.ShowDialog();

            // Yes selects NFC Gen2, OK selects Gen1, Abort selects CPR30, and any other result,
            // such as closing the dialog, falls back to Cable. Each branch sets all three flags,
            // so exactly one mode holds afterwards, and nfc_mode_selected is true for every NFC
            // choice.
            if (DialogResult == DialogResult.Yes)
            {
                // The button text shows which programmer kind is now in use.
                tBtn_nfc.Text = "NFC Gen2";

                // 从cable mode 切换到nfc mode时，需要重新初始化编程器
                PrgNfcV2cfg frmPrgNfcV2cfg = new PrgNfcV2cfg();
                // The port chooser is shown modally, so GetCOMM below reads the port only after
                // the user has closed it. InitComm then opens the Gen2 programmer on that port.
                frmPrgNfcV2cfg.StartPosition = FormStartPosition.CenterParent;
                frmPrgNfcV2cfg.ShowDialog();

                nfc_mode_selected = true;
                nfc_v2_selected = true;
                nfc_v3_selected = false;

                // 连接到V2 programmer             
                string strComm = frmPrgNfcV2cfg.GetCOMM();
                this.NFC_V2.InitComm(strComm);
            }
            else if (DialogResult == DialogResult.OK)
            {
                tBtn_nfc.Text = "NFC Gen1";
                nfc_mode_selected = true;
                nfc_v2_selected = false;
                nfc_v3_selected = false;
            }
            else if (DialogResult == DialogResult.Abort)
            {
                tBtn_nfc.Text = "NFC CPR30";
                nfc_mode_selected = true;
                nfc_v2_selected = false;
                nfc_v3_selected = true;
            }
            else
            {
                tBtn_nfc.Text = "Cable";
                nfc_mode_selected = false;
                nfc_v2_selected = false;
                nfc_v3_selected = false;
            }

            //把拓展子菜单关闭，并取消选择
            frmOTP.Visible = false;
            // All five extension panels are hidden and their buttons are reset to the window's
            // back color, so no panel from the previous mode stays open or looks selected.
            frmTmr.Visible = false;
            frmCLO.Visible = false;
            frmDAL.Visible = false;
            frmD4i.Visible = false;
            tBtn_TMR.BackColor = this.BackColor;
            tBtn_OTP.BackColor = this.BackColor;
            tBtn_CLO.BackColor = this.BackColor;
            tBtn_DAL.BackColor = this.BackColor;
            tBtn_D4i.BackColor = this.BackColor;

            //不管用不用选择，都重新查询一遍
            //更新启动连接定时器的时间间隔和启动定时器
            tmr_Connect.Interval = 100;
            // A 100 ms interval makes the first connection check run almost at once under the new
            // mode. The timer restarts even when the mode did not change.
            tmr_Connect.Start();
        }

        // 语言切换
        private void language_switch(object sender, EventArgs e)
        {
            // The button text names the language the next click switches to. With "EN" shown, the
            // texts turn English and the button then shows "CHS"; the other branch does the
            // reverse.
            if (bt_Lang_Swt.Text == "EN")
            {

                ((Button)sender).Text = "CHS";
                //主界面=======================
                tBtn_Load.Text = "Load";
                tBtn_Save.Text = "Save";
                tBtn_Read.Text = "Read";
                tBtn_Write.Text = "Write";

                tBtn_Stop.Text = "Stop";
                tBn_OffLine_Save.Text = "Sync";

                tBtn_TMR.Text = "Time Dimming";
                tBtn_CLO.Text = "Constant Lumen";
                tBtn_OTP.Text = "Thermal Protection";
                lab_status.Text = "Status:";
                // The str_ fields hold the status messages. Replacing them here means later
                // messages, such as str_Err2 on a failed import, come out in the newly chosen
                // language.
                str_Connect = "Connecting NFC programmer, please wait ...";
                str_Connect_cbl = "Connecting cable programmer, please wait ...";
                str_Search = "Searching LED driver ......";
                str_WriteInProgreess = "LED driver is found, please wait, do not move programmer";

                str_Wait = "NFC programmer is ready for operation now";
                str_Err1 = "Internal RAM error，software is closing ...";
                str_Err2 = "Driver data file is lost";
                str_Err3 = "No programmer detected";
                str_Err4 = "No LED driver detected";

                str_Err5 = "Communcation fails, please try to read/set LED driver again";
                str_Err6 = "Error, no CBL programmer detected";
                str_IsetOutRange = "Set current value is out of range, please re-input";
                str_Hours = "Hours";
                str_Prg_Rev = "Cable programmer version ";
                str_Reading = "Reading LED driver parameters ...";
                str_Read_End_OK = "Read LED driver parameters OK";
                str_Writing = "Seting LED driver parameters ...";
                str_Write_End_OK = "Set up over and verify OK";
                str_Write_Abort = "No need to update again";
                str_Write_OK_Times = " driver(s) are set ok";
                str_Wait_Reset = "Wait for CPU reset";

                str_NTC_read_ok = "NTC parameters read OK";
                str_NTC_read_fail = "This LED driver does not support NTC.";
                str_NTC_set_ok = "NTC parameters set OK";
                str_NTC_set_fail = "This LED driver does not support NTC.";

                //设置TUNER菜单栏
                frmHome.SwtLangEng();
                // Each sub-form holds its own label texts and must be told to switch. A new
                // sub-form needs a SwtLangEng call here and a SwtLangChs call in the other branch.
                frmTmr.SwtLangEng();
                frmOTP.SwtLangEng();
                frmCLO.SwtLangEng();
            }
            else
            {
                // Any button text other than "EN" leads here, so every click ends on one of the
                // two languages.
                bt_Lang_Swt.Text = "EN";
                //主界面=======================
                tBtn_Load.Text = "读取档案";
                tBtn_Save.Text = "保存档案";
                tBtn_Read.Text = "读取设置";
                tBtn_Write.Text = "写入设置";

                tBtn_Stop.Text = "停止";
                tBn_OffLine_Save.Text = "同步档案";

                tBtn_TMR.Text = "定时调光";
                tBtn_CLO.Text = "恒定流明";
                tBtn_OTP.Text = "过热保护";
                lab_status.Text = "状态:";
                str_Connect = "正在连接NFC编程器, 请等待 ...";
                str_Connect_cbl = "正在连接有线编程器, 请等待 ...";
                str_Search = "正在搜索LED驱动电源 ...";
                str_WriteInProgreess = "LED驱动电源已找到, 请勿移动NFC编程器";
                str_Wait = "NFC编程器已准备就绪";
                str_Err1 = "发生内部错误，软件即将关闭，请重启软件";
                str_Err2 = "驱动电源型号数据库文件丢失";
                str_Err3 = "没有发现<编程器>，请检查接线后再尝试";
                str_Err4 = "没有发现<驱动电源>";

                str_Err5 = "通信数据错误，请尝试再次执行<读/或写>操作";
                str_Err6 = "未发现<有线编程器>，请检查后再尝试;";
                str_IsetOutRange = "设置的电流数据超限，请重新输入";
                str_Hours = "小时";
                str_Prg_Rev = "有线编程器版本 ";
                str_Reading = "正在读取LED驱动电源的设定参数 ...";
                str_Read_End_OK = "读取LED驱动电源参数成功";
                str_Writing = "正在更新LED驱动电源的设定参数 ...";
                str_Write_End_OK = "设置&校验成功";
                str_Write_Abort = "无需再次更新本驱动电源";
                str_Write_OK_Times = "驱动电源，已完成设置";
                str_Wait_Reset = "设定更新完毕，请等待重启生效";

                str_NTC_read_ok = "过热保护参数读取成功";
                str_NTC_read_fail = "该驱动电源不支持 NTC 功能";
                str_NTC_set_ok = "过热保护参数更新成功";
                str_NTC_set_fail = "该驱动电源不支持 NTC 功能";

                // This must list the same sub-forms as the English branch, so both languages stay
                // in step.
                frmHome.SwtLangChs();
                frmTmr.SwtLangChs();
                frmOTP.SwtLangChs();
                frmCLO.SwtLangChs();
            }
        }

    }


}
