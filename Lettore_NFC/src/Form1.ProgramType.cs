/*
 * Connects to the tag reader, works out which of three program types the tag belongs to, and
 * reshapes the form's tabs and controls to match. Control_Type_Program connects over USB or TCP,
 * runs an inventory, finds the tag whose ID equals Program.Tag_Index and writes the result into
 * the shared static Program.str_Program_Type. Set_Interface reads that same string to decide which
 * tab pages to show, in what order, and which controls are visible or enabled. Fast AOC mode
 * (Program.bool_Fast_AOC) bypasses both: Set_Interface shows only the AOC page, and after its
 * first call Control_Type_Program skips detection. On failure, Control_Type_Program sets
 * Program.Read_or_Write_Error, logs to textBox_Data and re-enables the command buttons so the user
 * can retry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using NORTAVIO.Core;
using NORTAVIO.Core.TagHandler;
namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        /// <summary>
        /// Rebuilds the interface from Program.str_Program_Type. It first restores shared defaults,
        /// then removes every known page, then adds back the set belonging to the current type. If
        /// the type string matches none of the three branches, nothing is added and the home page
        /// fallback at the end is used.
        /// </summary>
        private void Set_Interface()
        {
            // The flag is only ever set to true here; the tag-type branch that hides the AOC
            // dipswitch is the one that sets it back to false.
            if (chk_AOC_01.Checked) { bol_chk_AOC_02 = true; }

            // These defaults are restored before any branch runs. The third type's branch hides or
            // disables them, so without this step they would stay hidden after switching to
            // another type.
            lbl_AOC.Visible = true;
            pnl_AOC_Dipswitch.Visible = true;
            chk_AOC_DIPSWITCH_WRITE.Visible = true;
            chk_Touch_01.Enabled = true;
            chk_Corridor_01.Enabled = true;
            // In fast AOC mode every page is cleared and only the AOC page is shown, then the
            // method returns. The per-type branches below never run, so str_Program_Type has no
            // effect on the layout in this mode.
            if (Program.bool_Fast_AOC == true)
            {
                this.lbl_AOC.Text = "AOC Enable/Disable";
			    // Any exception while clearing or adding pages is swallowed, and the method
			    // returns whether or not the page was added.
			    try
			    {
                    if (this.tabControl_Interface.TabPages.Count > 0) 
                    { 
                        foreach (TabPage item in this.tabControl_Interface.TabPages) 
                        { 
                            this.tabControl_Interface.TabPages.Remove(item); 
                        } 
                    }
                    // The AOC page is added only when the clearing step has left the control
                    // empty.
                    if (this.tabControl_Interface.TabPages.Count <= 0) { this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_AOC); }
                }
			    catch { }
                return;
            }
            // Reset TOTAL
            if (this.tabControl_Interface.TabPages.Count > 0)
            {
                // Each known page is removed by reference, the home page included, so each branch
                // below can add back exactly its own set. Tabs then appear in the order of the Add
                // calls.
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_Dali_Info_Device);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_Dali_AOC);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_Dali_Touch_Dim);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_Dali_Corridor);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_Dali_Prg_2);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_Dali_Prg_3);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_Dali_Info);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_Dali_Info_2);
                this.tabControl_Interface.TabPages.Remove(this.NFC_Zentevik_tabPage_Dali_Extra);
                this.tabControl_Interface.TabPages.Remove(this.NFC_Zentevik_tabPage_Dali_Extra_bis);
                this.tabControl_Interface.TabPages.Remove(this.NFC_Zentevik_tabPage_Dali_Extra_2);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_EDV_10);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_MidNight);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_Integrated_Bus_Power_Supply);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_VLC);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_ALO_TCI);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_NTC);
                this.tabControl_Interface.TabPages.Remove(this.NFC_TCI_tabPage_SOFT_START);
                this.tabControl_Interface.TabPages.Remove(this.tabPage_Home_GBL);
            }

            // First type, which Control_Type_Program assigns when the tag accepts the sector
            // password. It gets eight pages, ending with the programming page.
            if (Program.str_Program_Type == "NFC_Philips")
            {
                this.lbl_AOC.Text = "AOC Enable/Disable";
                try
                {
                    // The home page was already removed above. This repeat has its own try/catch
                    // so that a failure here cannot skip the Add calls that follow.
                    try { this.tabControl_Interface.TabPages.Remove(tabPage_Home_GBL); } catch { }
                    
                    tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Info_Device);
                    tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_AOC);
                    tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Touch_Dim);
                    tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Corridor);
                    tabControl_Interface.TabPages.Add(this.NFC_Zentevik_tabPage_Dali_Extra_2);
                    tabControl_Interface.TabPages.Add(this.NFC_Zentevik_tabPage_Dali_Extra);
                    tabControl_Interface.TabPages.Add(this.NFC_Zentevik_tabPage_Dali_Extra_bis);
                    tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Prg_2);
                }
                catch { }

                // Clears the emergency flag and hides the emergency max-level controls and the
                // build, firmware, GTIN and serial info fields. The product-code fields are not
                // touched in this branch, so they keep whatever visibility they already had.
                bol_chk_DC_EMERGENCY_04 = false;
                this.pnl_DC_EMERGENCY_Max_Level.Visible = false;
                this.numericUpDown_DC_EMERGENCY_MAX_Level.Visible = false;
                this.trackBar_DC_EMERGENCY_MAX_Level.Visible = false;
                this.lbl_DC_Max_Level.Visible = false;

                this.txt_Info_Build_Num.Visible = false;
                this.txt_Info_FW_Ver.Visible = false;
                this.txt_Info_GTIN.Visible = false;
                this.txt_Info_Serial_Num.Visible = false;
                this.lbl_Info_Build_Num.Visible = false;
                this.lbl_Info_FW_Ver.Visible = false;
                this.lbl_Info_GTIN.Visible = false;
                this.lbl_Info_Serial_Num.Visible = false;
                this.pnl_Info_Build_Num.Visible = false;
                this.pnl_Info_FW_Ver.Visible = false;
                this.pnl_Info_GTIN.Visible = false;
                this.pnl_Info_Serial_Num.Visible = false;

                // Shows the AOC dipswitch group again and relabels it. These repeat the defaults
                // set at the top of the method.
                this.pnl_AOC_Dipswitch.Visible = true;
                this.lbl_AOC.Visible = true;
                this.chk_AOC_DIPSWITCH_WRITE.Visible = true;
                this.lbl_AOC.Text = "AOC Enable/Disable";
            }

            // Second type, assigned when the password is rejected and also forced in fast AOC
            // mode. It has the widest page set, and the label names the dipswitch rather than AOC.
            if (Program.str_Program_Type == "NFC_TCI")
            {
                this.lbl_AOC.Text = "Dipswitch Enable/Disable";
                
                try { 
                    try { this.tabControl_Interface.TabPages.Remove(tabPage_Home_GBL); } catch {  }
                 
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Info_Device);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_AOC);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Touch_Dim);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Corridor);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Prg_3);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_NTC);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_SOFT_START);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Prg_2);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Info);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Info_2);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_EDV_10);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_MidNight);

                        // The bus power supply page is left out only when the lighting-solution
                        // flag is set and global management is anything other than "DALI". For
                        // example, flag true with "DALI" adds it, flag true with another value
                        // omits it, and flag false always adds it.
                        if ((!Program.bol_VS_Lighting_Solution) || (Program.str_Global_Management == "DALI"))
                        {
                            this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Integrated_Bus_Power_Supply);
                        }
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_VLC);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_ALO_TCI);
                    this.tabControl_Interface.TabPages.Add(this.NFC_Zentevik_tabPage_Dali_Extra);
                }
                catch { }

                // Shows the emergency max-level controls and all five info field groups, including
                // the product code that the other branches hide or leave alone.
                this.pnl_DC_EMERGENCY_Max_Level.Visible = true;
                this.numericUpDown_DC_EMERGENCY_MAX_Level.Visible = true;
                this.trackBar_DC_EMERGENCY_MAX_Level.Visible = true;
                this.lbl_DC_Max_Level.Visible = true;
                this.txt_Info_Product_Code.Visible = true;
                this.txt_Info_Build_Num.Visible = true;
                this.txt_Info_FW_Ver.Visible = true;
                this.txt_Info_GTIN.Visible = true;
                this.txt_Info_Serial_Num.Visible = true;
                this.lbl_Product_Code.Visible = true;
                this.lbl_Info_Build_Num.Visible = true;
                this.lbl_Info_FW_Ver.Visible = true;
                this.lbl_Info_GTIN.Visible = true;
                this.lbl_Info_Serial_Num.Visible = true;
                this.pnl_Info_Product_Code.Visible = true;
                this.pnl_Info_Build_Num.Visible = true;
                this.pnl_Info_FW_Ver.Visible = true;
                this.pnl_Info_GTIN.Visible = true;
                this.pnl_Info_Serial_Num.Visible = true;

                this.pnl_AOC_Dipswitch.Visible = true;
                this.lbl_AOC.Visible = true;
                this.chk_AOC_DIPSWITCH_WRITE.Visible = true;
                this.lbl_AOC.Text = "Dipswitch Enable/Disable";
            }

            // Third type, assigned when the tag does not match the handler class that the password
            // path expects. Only the device-info and AOC pages are added.
            if (Program.str_Program_Type == "NFC_TCI_ST25")
            {
                this.lbl_AOC.Text = "---";
                try { 
                    try { this.tabControl_Interface.TabPages.Remove(tabPage_Home_GBL); } catch { }
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_Info_Device);
                    this.tabControl_Interface.TabPages.Add(this.NFC_TCI_tabPage_Dali_AOC);
                }
                catch { }

                this.lbl_AOC.Text = "---";
                // The touch and corridor features are switched off. Their checkboxes are unchecked
                // and disabled so the user cannot re-enable them, and every companion flag is
                // cleared so nothing from an earlier type carries over.
                bol_chk_AOC_02 = false;

                this.chk_Touch_01.Checked = false; chk_Touch_01.Enabled = false;
                bol_chk_Touch_02 = false;
                bol_chk_Touch_03 = false;

                this.chk_Corridor_01.Checked = false; this.chk_Corridor_01.Enabled = false;
                bol_chk_Corridor_02 = false;
                bol_chk_Corridor_03 = false;
                bol_chk_Corridor_04 = false;
                bol_chk_Corridor_05 = false;
                bol_chk_Corridor_06 = false;
                bol_chk_Corridor_07 = false;

                // The ALO and VLC checkboxes are disabled; their pages are not added for this
                // type. The default block at the top of the method does not re-enable them.
                this.chk_ALO_TCI.Enabled = false;
                this.chk_VLC.Enabled = false;
                
                this.txt_Info_Product_Code.Visible = false;
                this.txt_Info_Build_Num.Visible = false;
                this.txt_Info_FW_Ver.Visible = false;
                this.txt_Info_GTIN.Visible = false;
                this.txt_Info_Serial_Num.Visible = false;
                this.lbl_Product_Code.Visible = false;
                this.lbl_Info_Build_Num.Visible = false;
                this.lbl_Info_FW_Ver.Visible = false;
                this.lbl_Info_GTIN.Visible = false;
                this.lbl_Info_Serial_Num.Visible = false;
                this.pnl_Info_Product_Code.Visible = false;
                this.pnl_Info_Build_Num.Visible = false;
                this.pnl_Info_FW_Ver.Visible = false;
                this.pnl_Info_GTIN.Visible = false;
                this.pnl_Info_Serial_Num.Visible = false;

                // The dipswitch group is hidden. The AOC level inputs are enabled only while
                // chk_AOC_01 is checked, so for this type they follow the checkbox directly.
                this.pnl_AOC_Dipswitch.Visible = false;
                this.lbl_AOC.Visible = false;
                this.chk_AOC_DIPSWITCH_WRITE.Visible = false;
                if (this.chk_AOC_01.Checked)
                {
                    this.numericUpDown_AOC_MSB.Enabled = true;
                    this.trackBar_AOC.Enabled = true;
                }
                else
                {
                    this.numericUpDown_AOC_MSB.Enabled = false;
                    this.trackBar_AOC.Enabled = false;
                }
            }

            // Fallback for when no branch added a page, for example an unrecognised type string:
            // the home page is shown so the control is never empty.
            if (this.tabControl_Interface.TabPages.Count <= 0) { this.tabControl_Interface.TabPages.Add(this.tabPage_Home_GBL); }
            // Pumps pending messages so the rebuilt tabs are painted before the caller continues.
            Application.DoEvents();
        }
        /// <summary>
        /// Returns true once the program type is set in Program.str_Program_Type. Returns false
        /// when the connection fails, no tag matches Program.Tag_Index, or the tag type cannot be
        /// read.
        /// </summary>
        private bool Control_Type_Program()
        {
            // In fast AOC mode the counter separates the first call from later ones. The first
            // call sees 0 and is raised to 1 at the next check, then runs full detection. A later
            // call sees 1 or more, forces the second type, reconnects over TCP only if the link
            // has dropped, and returns true without an inventory.
            if ((Program.bool_Fast_AOC == true) && (Program.int_count_bool_Fast_AOC > 0))
            {
                Program.str_Program_Type = "NFC_TCI";
                if (Program.str_Host_Type == "TCP") { if (Reader.IPort.IsConnected() == false) { Reader.IPort.ConnectTCP(Program.str_Host_IP, Program.str_Host_Port); } }
                Program.int_count_bool_Fast_AOC++;
                return true;
            }
            if (Program.bool_Fast_AOC == true) { Program.int_count_bool_Fast_AOC++; }
            try
            {
                // shr counts outer connection passes, up to 5, each ending with a 500 ms wait.
                // shr_cont counts inner USB attempts, up to 20, and is declared outside the outer
                // loop, so that count is shared across all passes.
                short shr = 0;
                short shr_cont = 0;
                do {
                    shr++;
                    if (Program.str_Host_Type == "USB") {
                    	// A second command-line argument names the reader's device ID. Each
                    	// attempt connects with it as UInt32, waits 500 ms, then compares the
                    	// reader's reported ID with the argument with trailing whitespace trimmed.
                    	// A match breaks out; a mismatch disconnects and tries again. Conversion
                    	// or connection errors are caught and the loop continues.
                    	if (Main_Args.Length > 1) {
                            do {
    	                        shr_cont++;
    	                        try
    	                        {
    	                            Reader.IPort.ConnectUSB(Convert.ToUInt32(Main_Args[1].ToString()));
    	                            Application.DoEvents();
                                    System.Threading.Thread.Sleep(500);
    	                            Application.DoEvents();
    	                            if (Reader.IPort.IsConnected()) {
                                        if ((Reader.IInfo.GetReaderInfo().GetDeviceID().ToString()) == (Main_Args[1].ToString().TrimEnd(null))) { break; }
                                        else
                                        {
                                            Reader.IPort.DisConnect();
                                            Application.DoEvents();
                                            System.Threading.Thread.Sleep(100);
                                            Application.DoEvents();
                                        }
                                    }
    	                        } 
    	                        catch { }
    	                    } while (shr_cont < 20);
                        }
                        else
                        {
                            // With no device ID argument, the connection is made with 0.
                            Reader.IPort.ConnectUSB(0);
                        }
                        // Second try with 0 when the argument-less connection did not succeed.
                        if (!Reader.IPort.IsConnected() && Main_Args.Length < 2) { Reader.IPort.ConnectUSB(0); }
                    }

                    // TCP connects only when not already connected, using the host IP and port
                    // from Program.
                    if (Program.str_Host_Type == "TCP") { if (Reader.IPort.IsConnected() == false) { Reader.IPort.ConnectTCP(Program.str_Host_IP, Program.str_Host_Port); } }
                    System.Threading.Thread.Sleep(500);
                    Application.DoEvents();
                } while ((Reader.IPort.IsConnected() == false) && (shr < 5));
    
                // After all passes the connection state decides the outcome. On failure the error
                // is flagged, the cursor reset, and every command button re-enabled so the user
                // can retry.
                if (!Reader.IPort.IsConnected())
                {
                    Program.Read_or_Write_Error = true;
                    textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + Environment.NewLine + Environment.NewLine);
                    this.Cursor = Cursors.Default;
                    lbl_Status.Text = "Cannot connect to the FEIG reader";
                    btn_CheckDevice.Enabled = true;
                    btn_ConnectRead.Enabled = true;
                    btn_ConnectWrite.Enabled = true;
                    btn_SetReader.Enabled = true;
                    btn_Check_All.Enabled = true;
                    btn_UnCheck_All.Enabled = true;
                    this.btn_Install_Driver.Enabled = true;
                    btn_Info.Enabled = true;
                    btn_Exit.Enabled = true;
                    btn_Reset_Config.Enabled = true;
                    return false;
                }
                else
                {
                    // On success the reader's info report is appended to the log.
                    textBox_Data.AppendText(Reader.IInfo.GetReaderInfo().GetReport());
                    lbl_Status.Text = "Connection to the FEIG reader OK";
                    Application.DoEvents();
                }
            }
            catch (FeException ex)
            {
                Program.Read_or_Write_Error = true;
                textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + Environment.NewLine + Environment.NewLine);
                textBox_Data.AppendText(ex.Message.ToString());
                this.Cursor = Cursors.Default;
                lbl_Status.Text = "Cannot connect to the FEIG reader";
                btn_CheckDevice.Enabled = true;
                btn_ConnectRead.Enabled = true;
                btn_ConnectWrite.Enabled = true;
                btn_SetReader.Enabled = true;
                btn_Check_All.Enabled = true;
                btn_UnCheck_All.Enabled = true;
                this.btn_Install_Driver.Enabled = true;
                btn_Info.Enabled = true;
                btn_Exit.Enabled = true;
                btn_Reset_Config.Enabled = true;
                return false;
            }
            catch (Exception ex)
            {
                Program.Read_or_Write_Error = true;
                textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + Environment.NewLine + Environment.NewLine);
                textBox_Data.AppendText(ex.Message.ToString());
                this.Cursor = Cursors.Default;
                lbl_Status.Text = "Cannot connect to the FEIG reader";
                btn_CheckDevice.Enabled = true;
                btn_ConnectRead.Enabled = true;
                btn_ConnectWrite.Enabled = true;
                btn_SetReader.Enabled = true;
                btn_Check_All.Enabled = true;
                btn_UnCheck_All.Enabled = true;
                this.btn_Install_Driver.Enabled = true;
                btn_Info.Enabled = true;
                btn_Exit.Enabled = true;
                btn_Reset_Config.Enabled = true;
                return false;
            }
            // Second phase: an inventory, then a search for the tag whose ID equals
            // Program.Tag_Index.
            try {
                if (Reader.IPort.IsConnected())
                {
    	            Reader.ICmd.SendProtocol(105);
    	            // The inventory result is kept in the form's TagList field, keyed by tag, and
    	            // its values are searched below.
    	            TagList = Reader.ITag.Inventory(true, 0, 1);
    	            Dictionary<string, TH_Base>.ValueCollection col = TagList.Values;
    	            bool bool_fnc = false;
                    
    	            #region Controllo tipo programma ricevuto
    	            try
    	            {
                        #region Ricerca TAG
                        // The matching tag is cast to the password-capable handler; if it is
                        // another class, InvalidCastException jumps to the handler below. A return
                        // of 0 from PresentSectorPassword on sector 1 selects the first type, and
                        // any other value selects the second. Both paths log the tag ID and
                        // manufacturer and return true.
                        foreach (TH_Base t in col)
                        {
                            if (t.GetIDD() == Program.Tag_Index)
                            {
                                TH_ISO15693_STM_M24LR64R tag = (TH_ISO15693_STM_M24LR64R)t;
                                if (tag.PresentSectorPassword(1, Program.str_Password) == 0)
                                {
                                    bool_fnc = true;
                                    Program.str_Program_Type = "NFC_Philips";
                                    textBox_Data.AppendText("TAG ID: " + tag.GetIDD() + Environment.NewLine);
                                    textBox_Data.AppendText("TAG NAME: " + tag.GetManufacturerName() + Environment.NewLine);
                                }
                                else
                                {
                                    bool_fnc = true;
                                    Program.str_Program_Type = "NFC_TCI";
                                    textBox_Data.AppendText("TAG ID: " + tag.GetIDD() + Environment.NewLine);
                                    textBox_Data.AppendText("TAG NAME: " + tag.GetManufacturerName() + Environment.NewLine);
                                }
                                return bool_fnc;
                            }
                        }
                        #endregion
                        // No tag in the inventory matched the index: returns false without logging
                        // or touching the buttons.
                        return bool_fnc;
                    }
                    catch (InvalidCastException)
                    {
                        foreach (TH_ISO15693_STM tag in col)
                        {
                            if (tag.GetIDD() != Program.Tag_Index) continue;
                            textBox_Data.AppendText("TAG ID: " + tag.GetIDD() + Environment.NewLine);
                            textBox_Data.AppendText("TAG NAME: " + tag.GetManufacturerName() + Environment.NewLine);
                            Program.str_Program_Type = "NFC_TCI_ST25";
                            bool_fnc = true;
                            return bool_fnc;
                        }
                        // No matching tag in the fallback search: flags the error, logs "Cannot
                        // define type program..." and re-enables the buttons.
                        Program.Read_or_Write_Error = true;
                        textBox_Data.AppendText("Cannot define type program..." + Environment.NewLine + Environment.NewLine);
                        this.Cursor = Cursors.Default;
                        lbl_Status.Text = "Cannot define type program...";
                        btn_CheckDevice.Enabled = true;
                        btn_ConnectRead.Enabled = true;
                        btn_ConnectWrite.Enabled = true;
                        btn_SetReader.Enabled = true;
                        btn_Check_All.Enabled = true;
                        btn_UnCheck_All.Enabled = true;
                        this.btn_Install_Driver.Enabled = true;
                        btn_Info.Enabled = true;
                        btn_Exit.Enabled = true;
                        btn_Reset_Config.Enabled = true;
    	                return false;
                    }
    	            #endregion
    	        }
    	        else
                {
                    // The reader was not connected at this point: returns false with no message.
                    return false;
                }
            }
            catch (Exception ex)
            {
                Program.Read_or_Write_Error = true;
                textBox_Data.AppendText("Cannot define type program..." + Environment.NewLine + Environment.NewLine + ex.Message);
                this.Cursor = Cursors.Default;
                lbl_Status.Text = "Cannot define type program...";
                btn_CheckDevice.Enabled = true;
                btn_ConnectRead.Enabled = true;
                btn_ConnectWrite.Enabled = true;
                btn_SetReader.Enabled = true;
                btn_Check_All.Enabled = true;
                btn_UnCheck_All.Enabled = true;
                this.btn_Install_Driver.Enabled = true;
                btn_Info.Enabled = true;
                btn_Exit.Enabled = true;
                btn_Reset_Config.Enabled = true;
                return false;
            }
        }
    }
}
