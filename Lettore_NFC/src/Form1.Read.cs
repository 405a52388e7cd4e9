/*
 * Handles the read button: it checks the current mode and selection, then takes one of two paths.
 * In DALI mode it reads one device or every listed device on the serial bus. In NFC mode it
 * connects a FEIG reader over USB or TCP, takes an inventory of the tags in its field and runs a
 * type-specific read on each tag. Both paths share state through static Program fields: stop and
 * cancel flags, host and program type, tag index and error counters. They also share the progress
 * bar in Program.prg_f_Bar, which is shown during each read and closed afterwards. The NFC path
 * nests two retry loops, an outer one bounded by Program.Restart_Error_2 that resets and reboots
 * the reader and an inner one per tag bounded by Program.Restart_Error_1. When Main_Args has
 * entries, reader connection failures end the run with exit code 7 and close the form instead of
 * showing dialogs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using NORTAVIO.Core;
using NORTAVIO.Core.TagHandler;
using System.IO.Ports;
using System.Threading;

namespace Lettore_NFC
{
    public partial class Form1 : System.Windows.Forms.Form, INotificationListener
    {
        /// <summary>
        /// Click handler for the read action. The guard checks at the top return early with a
        /// warning and leave the reader untouched. The stop flags are cleared before any of those
        /// returns, so a rejected click still clears a stop requested earlier.
        /// </summary>
        private void btn_Connect_Click(System.Object sender, System.EventArgs e)
        {
            // The stored library file names and their text box are blanked only outside a workflow
            // and while the library clear button is hidden. In a workflow, or with the button
            // visible, they are kept for this read.
            if (!(Program.bool_WorkFlow) && !(this.btn_Clear_Library.Visible))
            {
                Program.str_File_Library_Name = "";
                Program.str_File_Library_Name_Full = "";
                txt_Library.Text = "";
            }

            // These flags are cleared on every click so that a stop or cancel from an earlier run
            // does not end this one. The NFC retry loops and the per-tag loop test bol_Stop_NFC in
            // their conditions.
            Program.bol_Stop_Dali = false;
            Program.bol_Stop_NFC = false;
            Program.bol_Cancel_Operation = false;

            // TCP host mode is refused unless a library is active. Because this check comes first,
            // the TCP branch of the NFC device check below can only be reached with a library
            // active, and it shows the same warning.
            if (Program.str_Host_Type == "TCP" && !(Program.bool_Library_Activated))
            {
                MessageBox.Show("This option cannot be activated when the TCP-IP mode of the RFID reader is active", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // In NFC mode a blank device box means no device scan was done, so the read cannot
            // start. A USB user is told to scan first.
            if (txt_Info_Device.Text.Trim() == "" && Program.str_Global_Management == "NFC")
            {
                if (Program.str_Host_Type == "TCP")
                {
                    MessageBox.Show("This option cannot be activated when the TCP-IP mode of the RFID reader is active", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    MessageBox.Show("Before activating this option check the device with 'SCAN DEVICE'", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            Program.bol_Stop_Dali = false;
            Program.bol_Stop_NFC = false;

            // In DALI mode with no interface tab present, no device has been set up. Any open
            // progress bar is closed and the user is asked to select a device.
            if (tabControl_Interface.TabPages.Count <= 0 && Program.str_Global_Management == "DALI")
            {
                // If Close throws, the exception is swallowed and the reference keeps its old
                // value, because the null assignment sits after Close inside the same try. This
                // close pattern repeats throughout the method.
                try
                {
                    if ((Program.prg_f_Bar != null))
                    {
                        Program.prg_f_Bar.Close();
                    }

                    Program.prg_f_Bar = null;
                }
                catch
                {
                }
                MessageBox.Show("To activate this option, first select the SEL. DEVICE option", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // chk_AOC_01 is unchecked only on the first read after bol_First_Read was set. The
            // flag is then cleared, so later clicks leave the box as it is.
            if (this.bol_First_Read)
            {
                this.chk_AOC_01.Checked = false;
            }

            this.bol_First_Read = false;

            // Properties_Sel_Gestione runs in READ mode unless fast AOC is on. bol_Stop_Selection
            // is tested right after. When fast AOC skips the call, the flag keeps whatever value
            // an earlier call left.
            if (!(Program.bool_Fast_AOC))
            {
                Properties_Sel_Gestione("READ");
            }

            // A selection that Properties_Sel_Gestione stopped ends the click here, before any
            // device or reader is contacted.
            if (this.bol_Stop_Selection)
            {
                return;
            }

            // Marks that selection-property activation took place for this read. Nothing in this
            // method clears it again.
            this.bol_Properties_Sel_Gestione_Attivazione = true;

            // str_Tag_Index_Temp holds the tag ID handled by the previous NFC pass, for the 'Error
            // on Tag' messages. str_No_Error collects the tag list and the per-tag OK lines that
            // are written to the log at the end or on failure.
            string str_Tag_Index_Temp = "";
            string str_No_Error = "";


            // DALI path. The port must exist and be open, and a device must be selected. Each
            // failing check closes the bar and warns. Every way through this branch ends in a
            // return, so the NFC code below never runs in DALI mode.
            if ((Program.str_Global_Management == "DALI"))
            {
                this.pnl_Info_Serial_Num.Visible = true;
                this.lbl_Info_Serial_Num.Visible = true;
                this.txt_Info_Serial_Num.Visible = true;

                if (this.sport_DALI != null)
                {
                    if (this.sport_DALI.IsOpen)
                    {
                        // The test uses the value the field had before the click. Only afterwards
                        // is the field replaced with the list box's current item text, so the list
                        // box must have a selected item at this point.
                        if ((this.str_DALI_Device_Selected.Trim() != ""))
                        {
                            int int_Value_Final = 0;
                            int int_Value_Initial = 0;


                            this.str_DALI_Device_Selected = this.listBox_DALI_Device.SelectedItem.ToString();

                            // ALL_DEVICES walks indexes 1 to Count-1 and leaves index 0 out; any
                            // other choice gives a one-pass range. Example: with 5 items and
                            // ALL_DEVICES, i takes 1, 2, 3 and 4. With item 3 selected, Initial is
                            // 3 and Final is 4, so only i=3 runs.
                            if ((this.str_DALI_Device_Selected == "ALL_DEVICES"))
                            {
                                int_Value_Final = this.listBox_DALI_Device.Items.Count;
                                int_Value_Initial = 1;
                            }
                            else
                            {
                                int_Value_Initial = this.listBox_DALI_Device.SelectedIndex;
                                int_Value_Final = int_Value_Initial + 1;
                            }


                            for (int i = int_Value_Initial; i < int_Value_Final; i++)
                            {
                                // The list box is moved to each device in turn. The six info boxes
                                // are then filled from the Program *_GBL strings as they stand at
                                // this moment.
                                this.listBox_DALI_Device.SelectedIndex = i;

                                this.txt_Info_Device.Text = Program.str_Name_Device_GBL;
                                this.txt_Info_Product_Code.Text = Program.str_Info_Product_Code_GBL;
                                this.txt_Info_Build_Num.Text = Program.str_Info_Build_Num_GBL;
                                this.txt_Info_FW_Ver.Text = Program.str_Info_FW_Ver_GBL;
                                this.txt_Info_GTIN.Text = Program.str_Info_GTIN_GBL;
                                this.txt_Info_Serial_Num.Text = Program.str_Info_Serial_Number_GBL;

                                // Controls are disabled during the bus exchange. They are
                                // re-enabled with Interface_DALI_Enable(true, true) at the normal
                                // end of the iteration and in each of the three failure blocks.
                                Interface_DALI_Enable(false, false);


                                // Both tab controls are enabled for this device even though the
                                // interface controls were just disabled.
                                this.tabControl_Interface.Enabled = true;
                                this.tabControl_Main.Enabled = true;


                                this.str_DALI_Device_Selected = "";
                                // The bus address is the first two characters of the list item. An
                                // item shorter than two characters makes Substring throw here,
                                // outside any try.
                                this.str_DALI_Device_Selected = this.listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);


                                this.str_DALI_Serial_Response_SB = new System.Text.StringBuilder();
                                this.str_DALI_Serial_Response = "";
                                // Sends 'a' followed by the address, limited by
                                // Program.int_Limit_Cmd_DALI. The response builder and response
                                // string are emptied before every command batch in this method, so
                                // each batch starts from an empty response.
                                DALI_Command_Multiple(("a" + this.str_DALI_Device_Selected), Program.int_Limit_Cmd_DALI);

                                this.lbl_DALI_Device_Selected.Text = this.listBox_DALI_Device.SelectedItem.ToString();

                                // chk_Info_01 ends up checked only when the device name box is
                                // blank, so a known device name clears it.
                                if ((this.txt_Info_Device.Text.Trim() != ""))
                                {
                                    this.chk_Info_01.Checked = false;
                                }
                                else
                                {
                                    this.chk_Info_01.Checked = true;
                                }



                                // Device probing runs only when bol_NoControl_DALI is false. When
                                // it is set, no probe runs, no bar is shown, and the dispatch
                                // below uses whatever str_Program_Type already holds.
                                if (!(bol_NoControl_DALI))
                                {

                                    try
                                    {
                                        if (!(bol_NoControl_DALI))
                                        {
                                            str_DALI_Serial_Response_SB = new System.Text.StringBuilder();
                                            str_DALI_Serial_Response = "";
                                            // The first probe is c145 with a limit of 400.
                                            // DALI_Command_GetValue(10) must return 255 for the
                                            // probe to go on; any other value is reported as no
                                            // control gear.
                                            DALI_Command_Multiple("c145", 400);

                                            if (DALI_Command_GetValue(10) != 255)
                                            {
                                                // Failure reset, shared in shape by three blocks.
                                                // Labels and buttons return to the DALI idle texts
                                                // and the interface is re-enabled. The six info
                                                // boxes and their Program globals are blanked, the
                                                // interface tabs are replaced by a single home tab,
                                                // and the bar is closed before the message. The
                                                // return ends the whole click, so with ALL_DEVICES
                                                // the remaining devices are not read.
                                                this.lbl_Global_Management.Text = "DALI";
                                                btn_SetReader.Text = "SET SERIAL";
                                                btn_CheckDevice.Text = "TERA TERM";
                                                lbl_Status_bis.Text = "";

                                                Interface_DALI_Enable(true, true);

                                                txt_Info_Device.Text = "";
                                                txt_Info_Product_Code.Text = "";
                                                txt_Info_Build_Num.Text = "";
                                                txt_Info_FW_Ver.Text = "";
                                                txt_Info_GTIN.Text = "";
                                                txt_Info_Serial_Num.Text = "";

                                                Program.str_Name_Device_GBL = "";
                                                Program.str_Info_Product_Code_GBL = "";
                                                Program.str_Info_Build_Num_GBL = "";
                                                Program.str_Info_FW_Ver_GBL = "";
                                                Program.str_Info_GTIN_GBL = "";
                                                Program.str_Info_Serial_Number_GBL = "";

                                                // The tab count is taken before the loop, and page 0
                                                // is removed on each pass because every removal
                                                // shifts the remaining pages down. Example: with 3
                                                // tabs, three passes remove what were pages 0, 1 and
                                                // 2. An error on one pass is ignored and the loop
                                                // goes on.
                                                int int_Count_Tab = this.tabControl_Interface.TabPages.Count;

                                                for (int i_Count = 0; i_Count < int_Count_Tab; i_Count++)
                                                {
                                                    try
                                                    {
                                                        if ((this.tabControl_Interface.TabPages[0] != null))
                                                        {
                                                            this.tabControl_Interface.TabPages.Remove(this.tabControl_Interface.TabPages[0]);
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }

                                                // This block puts back tabPage_Home, while the other
                                                // two failure blocks add tabPage_Home_GBL instead.
                                                if (this.tabControl_Interface.TabPages.Count <= 0)
                                                {
                                                    this.tabControl_Interface.TabPages.Add(this.tabPage_Home);
                                                }

                                                // The cursor is restored before the dialog, since
                                                // the dialog blocks until the user closes it.
                                                this.Cursor = Cursors.Default;

                                                try
                                                {
                                                    if ((Program.prg_f_Bar != null))
                                                    {
                                                        Program.prg_f_Bar.Close();
                                                    }

                                                    Program.prg_f_Bar = null;
                                                }
                                                catch
                                                {
                                                }

                                                MessageBox.Show("CONTROL GEAR not present...", "Error Device", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }

                                        }

                                        // One-byte buffer for the probe reply, which is decoded as
                                        // ASCII below to pick the program type.
                                        byte[] Array = new byte[1];


                                        str_DALI_Serial_Response_SB = new System.Text.StringBuilder();
                                        str_DALI_Serial_Response = "";
                                        // Second probe batch, with its reply read through
                                        // DALI_Command_GetValue(10). A negative value counts as no
                                        // answer. The same batch is then retried once with val050
                                        // in place of val049. Which variant answered decides how
                                        // the reply byte is mapped to a program type.
                                        DALI_Command_Multiple("c151#val049#c273#val025#c257#c197", Program.int_Limit_Cmd_DALI);

                                        decimal Value_Return;

                                        Value_Return = DALI_Command_GetValue(10);



                                        // Negative reply to the val049 variant: the val050 variant
                                        // is tried before giving up.
                                        if (Value_Return < 0)
                                        {
                                            str_DALI_Serial_Response_SB = new System.Text.StringBuilder();
                                            str_DALI_Serial_Response = "";
                                            DALI_Command_Multiple("c151#val050#c273#val025#c257#c197", Program.int_Limit_Cmd_DALI);


                                            Value_Return = DALI_Command_GetValue(10);


                                            // Both variants gave a negative value, so the device
                                            // is reported as not recognized after the usual UI
                                            // reset.
                                            if (Value_Return < 0)
                                            {

                                                this.lbl_Global_Management.Text = "DALI";
                                                btn_SetReader.Text = "SET SERIAL";
                                                btn_CheckDevice.Text = "TERA TERM";
                                                lbl_Status_bis.Text = "";

                                                Interface_DALI_Enable(true, true);

                                                txt_Info_Device.Text = "";
                                                txt_Info_Product_Code.Text = "";
                                                txt_Info_Build_Num.Text = "";
                                                txt_Info_FW_Ver.Text = "";
                                                txt_Info_GTIN.Text = "";
                                                txt_Info_Serial_Num.Text = "";

                                                Program.str_Name_Device_GBL = "";
                                                Program.str_Info_Product_Code_GBL = "";
                                                Program.str_Info_Build_Num_GBL = "";
                                                Program.str_Info_FW_Ver_GBL = "";
                                                Program.str_Info_GTIN_GBL = "";
                                                Program.str_Info_Serial_Number_GBL = "";

                                                int int_Count_Tab = this.tabControl_Interface.TabPages.Count;

                                                for (int i_Count = 0; i_Count < int_Count_Tab; i_Count++)
                                                {
                                                    try
                                                    {
                                                        if ((this.tabControl_Interface.TabPages[0] != null))
                                                        {
                                                            this.tabControl_Interface.TabPages.Remove(this.tabControl_Interface.TabPages[0]);
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }

                                                if (this.tabControl_Interface.TabPages.Count <= 0)
                                                {
                                                    this.tabControl_Interface.TabPages.Add(this.tabPage_Home_GBL);
                                                }

                                                this.Cursor = Cursors.Default;

                                                try
                                                {
                                                    if ((Program.prg_f_Bar != null))
                                                    {
                                                        Program.prg_f_Bar.Close();
                                                    }

                                                    Program.prg_f_Bar = null;
                                                }
                                                catch
                                                {
                                                }

                                                MessageBox.Show("Device not recognized by the program. Select another device", "Error Device", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                                return;
                                            }

                                            // Convert.ToByte throws OverflowException for a value
                                            // above 255. The catch below then reports the device
                                            // as not recognized.
                                            Array[0] = Convert.ToByte(Value_Return);

                                            var asciiEncoding = new System.Text.ASCIIEncoding();

                                            var asciiString = asciiEncoding.GetString(Array);

                                            byte[] Array_Temp = new byte[1];

                                            Array_Temp[0] = Array[0];

                                            // A single byte decoded as ASCII contains '\0' only
                                            // when the byte is 0, so this is a zero test. After
                                            // the val050 retry, 0 selects NFC_TCI and any other
                                            // value selects NFC_Philips. Example: a reply of 0
                                            // gives NFC_TCI and a reply of 12 gives NFC_Philips.
                                            if (asciiEncoding.GetString(Array_Temp).IndexOf("\0") >= 0)
                                            {
                                                Program.str_Program_Type = "NFC_TCI";
                                            }
                                            else
                                            {
                                                Program.str_Program_Type = "NFC_Philips";
                                            }
                                        }
                                        else
                                        {
                                            // When the first (val049) batch answered, the mapping
                                            // is the reverse: 0 selects NFC_Philips and any
                                            // non-zero value selects NFC_TCI. Example: a reply of
                                            // 0 gives NFC_Philips and a reply of 1 gives NFC_TCI.
                                            Array[0] = Convert.ToByte(Value_Return);

                                            var asciiEncoding = new System.Text.ASCIIEncoding();

                                            var asciiString = asciiEncoding.GetString(Array);


                                            byte[] Array_Temp = new byte[1];

                                            Array_Temp[0] = Array[0];

                                            if (asciiEncoding.GetString(Array_Temp).IndexOf("\0") >= 0)
                                            {
                                                Program.str_Program_Type = "NFC_Philips";
                                            }
                                            else
                                            {
                                                Program.str_Program_Type = "NFC_TCI";
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // Any exception while probing, including the byte overflow
                                        // above, gets the same reset and the 'not recognized'
                                        // message. It also ends the click, even when ALL_DEVICES
                                        // entries remain.
                                        this.lbl_Global_Management.Text = "DALI";
                                        btn_SetReader.Text = "SET SERIAL";
                                        btn_CheckDevice.Text = "TERA TERM";
                                        lbl_Status_bis.Text = "";

                                        Interface_DALI_Enable(true, true);

                                        txt_Info_Device.Text = "";
                                        txt_Info_Product_Code.Text = "";
                                        txt_Info_Build_Num.Text = "";
                                        txt_Info_FW_Ver.Text = "";
                                        txt_Info_GTIN.Text = "";
                                        txt_Info_Serial_Num.Text = "";

                                        Program.str_Name_Device_GBL = "";
                                        Program.str_Info_Product_Code_GBL = "";
                                        Program.str_Info_Build_Num_GBL = "";
                                        Program.str_Info_FW_Ver_GBL = "";
                                        Program.str_Info_GTIN_GBL = "";
                                        Program.str_Info_Serial_Number_GBL = "";

                                        int int_Count_Tab = this.tabControl_Interface.TabPages.Count;

                                        for (int i_Count = 0; i_Count < int_Count_Tab; i_Count++)
                                        {
                                            try
                                            {
                                                if ((this.tabControl_Interface.TabPages[0] != null))
                                                {
                                                    this.tabControl_Interface.TabPages.Remove(this.tabControl_Interface.TabPages[0]);
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }

                                        if (this.tabControl_Interface.TabPages.Count <= 0)
                                        {
                                            this.tabControl_Interface.TabPages.Add(this.tabPage_Home_GBL);
                                        }

                                        this.Cursor = Cursors.Default;

                                        try
                                        {
                                            if ((Program.prg_f_Bar != null))
                                            {
                                                Program.prg_f_Bar.Close();
                                            }

                                            Program.prg_f_Bar = null;
                                        }
                                        catch
                                        {
                                        }

                                        MessageBox.Show("Device not recognized by the program. Select another device", "Error Device", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }



                                    // The bar is created if needed and shown at 20 only after a
                                    // successful probe.
                                    if (Program.prg_f_Bar == null)
                                    {
                                        Program.prg_f_Bar = new frm_ProgressBar();
                                    }
                                    Program.prg_f_Bar.Show();
                                    Program.prg_f_Bar.Activate();

                                    Program.prg_f_Bar.prg_Bar.Value = 20;
                                }


                                // The DALI path has readers only for NFC_Philips and NFC_TCI. Any
                                // other str_Program_Type value skips the read for this device, and
                                // the loop moves on to the next one.
                                if (Program.str_Program_Type == "NFC_Philips")
                                {
                                    Set_Interface();
                                    Reader_NFC_Philips();
                                }

                                if (Program.str_Program_Type == "NFC_TCI")
                                {
                                    Set_Interface();
                                    Reader_NFC_TCI();
                                }


                                // After each device the interface is re-enabled and the bar is
                                // closed. With ALL_DEVICES, the probe block therefore creates a
                                // fresh bar for every device.
                                Interface_DALI_Enable(true, true);



                                try
                                {
                                    if ((Program.prg_f_Bar != null))
                                    {
                                        Program.prg_f_Bar.Close();
                                    }

                                    Program.prg_f_Bar = null;
                                }
                                catch
                                {
                                }



                            }



                        }
                        else
                        {
                            // No device was selected before the click.
                            try
                            {
                                if ((Program.prg_f_Bar != null))
                                {
                                    Program.prg_f_Bar.Close();
                                }

                                Program.prg_f_Bar = null;
                            }
                            catch
                            {
                            }

                            MessageBox.Show("select a valid item and try again", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                    else
                    {
                        // The port object exists but the port is not open.
                        try
                        {
                            if ((Program.prg_f_Bar != null))
                            {
                                Program.prg_f_Bar.Close();
                            }

                            Program.prg_f_Bar = null;
                        }
                        catch
                        {
                        }

                        MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
                else
                {
                    // No DALI port object exists at all.
                    try
                    {
                        if ((Program.prg_f_Bar != null))
                        {
                            Program.prg_f_Bar.Close();
                        }

                        Program.prg_f_Bar = null;
                    }
                    catch
                    {
                    }

                    MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }

                // Final close of the bar for every DALI outcome that reaches this point. The
                // return keeps the NFC path from running.
                try
                {
                    if ((Program.prg_f_Bar != null))
                    {
                        Program.prg_f_Bar.Close();
                    }

                    Program.prg_f_Bar = null;
                }
                catch
                {
                }

                return;

            }



            // NFC path. The serial number field is used only by DALI and is hidden here.
            this.pnl_Info_Serial_Num.Visible = false;
            this.lbl_Info_Serial_Num.Visible = false;
            this.txt_Info_Serial_Num.Visible = false;

            this.lbl_Status_bis.Text = "";

            // int_Count_Error counts passes of the outer retry loop. It starts at 0, so the first
            // pass becomes 1 and skips the reader reset.
            Program.int_Count_Error = 0;
            str_Tag_Index_Temp = "";
            str_No_Error = "";
            // Outer retry loop: each pass connects, takes an inventory and reads every tag. It
            // repeats only while Read_or_Write_Error is set at the end of a pass, int_Count_Error
            // is below Program.Restart_Error_2 and no NFC stop was requested. The flag is reset
            // for each tag, so only the last tag's final result counts. Example: with tags A and
            // B, if A fails every attempt and B succeeds, the flag ends false and no new pass
            // starts.
            do
            {
                // Tag_Index still holds the last tag handled by the previous pass, or its value
                // before the click. It is saved for the error messages before being cleared.
                str_Tag_Index_Temp = Program.Tag_Index;
                Program.Tag_Index = "";
                Program.bool_Multi_Tag = false;
                Program.Read_or_Write_Error = false;

                int intCount = 0;
                Program.int_Count_Error += 1;

                // From the second pass on, the RF field is reset and the reader rebooted, with
                // waits of 1, 2 and 3 seconds. The DoEvents calls keep the window responsive
                // around these blocking sleeps.
                if ((Program.int_Count_Error > 1))
                {
                    this.lbl_Status_bis.Text = "Read or Write Error - RESTART PROCESS...";
                    Application.DoEvents();
                    Thread.Sleep(1000);
                    Application.DoEvents();

                    try
                    {
                        // Reset or reboot failures are ignored, so the pass still tries to connect
                        // afterwards.
                        Reader.RfReset();
                        Application.DoEvents();
                        this.textBox_Data.AppendText((Environment.NewLine + "Reset RF ..."));
                        Application.DoEvents();
                        Thread.Sleep(2000);
                        Application.DoEvents();

                        Reader.Reboot();
                        Application.DoEvents();
                        this.textBox_Data.AppendText((Environment.NewLine + "Reboot Reader ..."));
                        Application.DoEvents();
                        Thread.Sleep(3000);
                        Application.DoEvents();
                    }
                    catch
                    {
                    }

                }

                try
                {
                    short int_TimeOut_01 = 0;
                    short int_TimeOut_02 = 0;

                    // Any existing link is dropped first, with errors ignored, so each pass
                    // connects from scratch.
                    try
                    {
                        this.Reader.IPort.DisConnect();
                    }
                    catch
                    {
                    }



                    // Up to five connection attempts, 500 ms apart, ending as soon as IsConnected
                    // reports true.
                    do
                    {
                        int_TimeOut_01 += 1;

                        if ((Program.str_Host_Type == "USB"))
                        {
                            // When Main_Args has a second entry, it is taken as the wanted
                            // reader's device ID. ConnectUSB is called with it, and the link is
                            // kept only if GetDeviceID matches the trimmed argument. Otherwise the
                            // link is dropped and the attempt repeated. int_TimeOut_02 is not
                            // reset for each outer attempt, so the 20 tries are shared. Once they
                            // are used up, each later outer attempt makes a single try.
                            if (Main_Args.Length > 1)
                            {
                                do
                                {
                                    int_TimeOut_02 += 1;

                                    // A non-numeric argument makes Convert.ToUInt32 throw, and the
                                    // empty catch turns that into one more failed try.
                                    try
                                    {
                                        this.Reader.IPort.ConnectUSB(Convert.ToUInt32(Main_Args[1].ToString()));
                                        Application.DoEvents();
                                        Thread.Sleep(500);
                                        Application.DoEvents();

                                        // A link is checked against the wanted ID before it is
                                        // accepted, so a different reader on USB is disconnected
                                        // rather than used.
                                        if (this.Reader.IPort.IsConnected())
                                        {
                                            if (this.Reader.IInfo.GetReaderInfo().GetDeviceID().ToString() == Main_Args[1].ToString().TrimEnd())
                                            {
                                                Console.WriteLine("Selected Reader ID: " + Main_Args[1].ToString().TrimEnd());
                                                // break leaves only the inner loop. The outer loop
                                                // then stops because IsConnected is true.
                                                break;
                                            }
                                            else
                                            {
                                                this.Reader.IPort.DisConnect();
                                                Application.DoEvents();
                                                Thread.Sleep(100);
                                                Application.DoEvents();
                                            }
                                        }

                                    }

                                    catch
                                    {

                                    }

                                } while (int_TimeOut_02 < 20);

                            }
                            else
                            {
                                // Without a device ID argument, ConnectUSB(0) is used, and it is
                                // called once more below if the link is still down.
                                this.Reader.IPort.ConnectUSB(0);
                            }

                            // The second call runs only when Main_Args has fewer than two entries.
                            // A failed ID search is therefore not followed by a generic
                            // ConnectUSB(0).
                            if (!this.Reader.IPort.IsConnected() && Main_Args.Length < 2)
                            {
                                this.Reader.IPort.ConnectUSB(0);
                            }

                        }


                        // TCP mode connects to Program.str_Host_IP and Program.str_Host_Port, and
                        // skips the call when a link already exists. A host type other than USB or
                        // TCP makes no connection call, so all five attempts fail.
                        if ((Program.str_Host_Type == "TCP"))
                        {
                            if (!this.Reader.IPort.IsConnected())
                            {
                                this.Reader.IPort.ConnectTCP(Program.str_Host_IP, Program.str_Host_Port);
                            }
                        }

                        // Wait between attempts, giving the link time to come up before
                        // IsConnected is tested.
                        Thread.Sleep(500);
                        Application.DoEvents();


                    } while (!(this.Reader.IPort.IsConnected()) && (int_TimeOut_01 < 5));

                    // No link after all attempts. The buttons are re-enabled and the error is
                    // written to the log and status bar.
                    if (!(this.Reader.IPort.IsConnected()))
                    {
                        Program.Read_or_Write_Error = true;

                        this.textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + Environment.NewLine + Environment.NewLine);
                        this.Cursor = Cursors.Default;
                        this.lbl_Status.Text = "Cannot connect to the FEIG reader";
                        this.btn_CheckDevice.Enabled = true;
                        this.btn_ConnectRead.Enabled = true;
                        this.btn_ConnectWrite.Enabled = true;
                        this.btn_SetReader.Enabled = true;
                        this.btn_Check_All.Enabled = true;
                        this.btn_UnCheck_All.Enabled = true;
                        this.btn_Install_Driver.Enabled = true;
                        this.btn_Info.Enabled = true;
                        this.btn_Exit.Enabled = true;
                        this.btn_Reset_Config.Enabled = true;

                        // The flag was set at the start of this block, so this test always holds
                        // here and the reader error text is always shown.
                        if (Program.Read_or_Write_Error || Program.int_Count_Error >= 2)
                        {
                            this.textBox_Data.AppendText(Environment.NewLine + "ERROR READER - Check Reader and Device ...");
                            this.lbl_Status.Text = "ERROR READER ...";
                            this.lbl_Status_bis.Text = "Error on Tag: " + str_Tag_Index_Temp;
                            Program.Read_or_Write_Error = false;
                            Application.DoEvents();

                            // A command-line run ends here with exit code 7 and a closed form. An
                            // interactive run continues to the cleanup below.
                            if (Main_Args.Length != 0)
                            {
                                Console.WriteLine("7 no reader NFC");
                                Program.int_Exit_Code = 7;
                                Environment.ExitCode = ((int)(Program.int_Exit_Code));

                                this.Close();
                                return;
                            }

                        }

                        try
                        {
                            this.Reader.IPort.DisConnect();
                        }
                        catch
                        {
                        }
                        // Writes the tag list collected in an earlier pass, if any, before
                        // returning.
                        if (str_No_Error.Trim() != "")
                        {
                            this.textBox_Data.AppendText(str_No_Error);
                        }
                        try
                        {
                            if ((Program.prg_f_Bar != null))
                            {
                                Program.prg_f_Bar.Close();
                            }

                            Program.prg_f_Bar = null;
                        }
                        catch
                        {
                        }

                        return;
                    }

                    // On success the reader's info report goes to the log.
                    this.textBox_Data.AppendText(this.Reader.IInfo.GetReaderInfo().GetReport());
                    this.lbl_Status.Text = "Connection to the FEIG reader OK";
                    Application.DoEvents();


                }
                catch (FeException exc)
                {
                    // A FEIG library exception while connecting is handled like a failed
                    // connection, with the exception message added to the log.
                    try
                    {
                        if ((Program.prg_f_Bar != null))
                        {
                            Program.prg_f_Bar.Close();
                        }

                        Program.prg_f_Bar = null;
                    }
                    catch
                    {
                    }

                    Program.Read_or_Write_Error = true;

                    this.textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + Environment.NewLine + Environment.NewLine);
                    this.textBox_Data.AppendText(exc.Message.ToString());
                    this.Cursor = Cursors.Default;
                    this.lbl_Status.Text = "Cannot connect to the FEIG reader";
                    this.btn_CheckDevice.Enabled = true;
                    this.btn_ConnectRead.Enabled = true;
                    this.btn_ConnectWrite.Enabled = true;
                    this.btn_SetReader.Enabled = true;
                    this.btn_Check_All.Enabled = true;
                    this.btn_UnCheck_All.Enabled = true;
                    this.btn_Install_Driver.Enabled = true;
                    this.btn_Info.Enabled = true;
                    this.btn_Exit.Enabled = true;
                    this.btn_Reset_Config.Enabled = true;

                    if (Program.Read_or_Write_Error || Program.int_Count_Error >= 2)
                    {
                        this.textBox_Data.AppendText(Environment.NewLine + "ERROR READER - Check Reader and Device ...");
                        this.lbl_Status.Text = "ERROR READER ...";
                        this.lbl_Status_bis.Text = "Error on Tag: " + str_Tag_Index_Temp;
                        Program.Read_or_Write_Error = false;
                        Application.DoEvents();

                        if (Main_Args.Length != 0)
                        {
                            Console.WriteLine("7 no reader NFC");
                            Program.int_Exit_Code = 7;
                            Environment.ExitCode = ((int)(Program.int_Exit_Code));

                            this.Close();
                            return;
                        }
                    }

                    try
                    {
                        this.Reader.IPort.DisConnect();
                    }
                    catch
                    {
                    }
                    if (str_No_Error.Trim() != "")
                    {
                        this.textBox_Data.AppendText(str_No_Error);
                    }
                    try
                    {
                        if ((Program.prg_f_Bar != null))
                        {
                            Program.prg_f_Bar.Close();
                        }

                        Program.prg_f_Bar = null;
                    }
                    catch
                    {
                    }

                    return;
                }
                catch (Exception exc)
                {
                    // Any other exception gets the same handling. Unlike the two blocks above, it
                    // does not close the bar again before returning.
                    try
                    {
                        if ((Program.prg_f_Bar != null))
                        {
                            Program.prg_f_Bar.Close();
                        }

                        Program.prg_f_Bar = null;
                    }
                    catch
                    {
                    }

                    Program.Read_or_Write_Error = true;

                    this.textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + Environment.NewLine + Environment.NewLine);
                    this.textBox_Data.AppendText(exc.Message.ToString());
                    this.Cursor = Cursors.Default;
                    this.lbl_Status.Text = "Cannot connect to the FEIG reader";
                    this.btn_CheckDevice.Enabled = true;
                    this.btn_ConnectRead.Enabled = true;
                    this.btn_ConnectWrite.Enabled = true;
                    this.btn_SetReader.Enabled = true;
                    this.btn_Check_All.Enabled = true;
                    this.btn_UnCheck_All.Enabled = true;
                    this.btn_Install_Driver.Enabled = true;
                    this.btn_Info.Enabled = true;
                    this.btn_Exit.Enabled = true;
                    this.btn_Reset_Config.Enabled = true;

                    if (Program.Read_or_Write_Error || Program.int_Count_Error >= 2)
                    {
                        this.textBox_Data.AppendText(Environment.NewLine + "ERROR READER - Check Reader and Device ...");
                        this.lbl_Status.Text = "ERROR READER ...";
                        this.lbl_Status_bis.Text = "Error on Tag: " + str_Tag_Index_Temp;
                        Program.Read_or_Write_Error = false;
                        Application.DoEvents();

                        if (Main_Args.Length != 0)
                        {
                            Console.WriteLine("7 no reader NFC");
                            Program.int_Exit_Code = 7;
                            Environment.ExitCode = ((int)(Program.int_Exit_Code));

                            this.Close();
                            return;
                        }
                    }

                    try
                    {
                        this.Reader.IPort.DisConnect();
                    }
                    catch
                    {
                    }
                    if (str_No_Error.Trim() != "")
                    {
                        this.textBox_Data.AppendText(str_No_Error);
                    }

                    return;
                }


                // Pause of Program.int_NFC_Time_Sleep_90 milliseconds between connecting and
                // taking the inventory.
                Application.DoEvents();
                Thread.Sleep(Program.int_NFC_Time_Sleep_90);
                Application.DoEvents();

                try
                {
                    // A link lost during the pause ends the click with no message.
                    if (!(this.Reader.IPort.IsConnected()))
                    {
                        return;
                    }
                    else
                    {
                        // In TCP mode, Check_Multi_Programmer_TCP_IP must set
                        // bool_Check_Device_TCP_IP to true, since the flag is cleared just before
                        // the call. Otherwise a command-line run exits with the current
                        // int_Exit_Code. An interactive run shows a warning unless the operation
                        // was cancelled.
                        if (Program.str_Host_Type == "TCP")
                        {
                            Program.bool_Check_Device_TCP_IP = false;

                            Check_Multi_Programmer_TCP_IP();

                            if (!(Program.bool_Check_Device_TCP_IP))
                            {
                                if (Main_Args.Length != 0)
                                {
                                    Environment.ExitCode = ((int)(Program.int_Exit_Code));
                                    this.Close();

                                    return;
                                }
                                else
                                {
                                    if (!(Program.bol_Cancel_Operation))
                                    {
                                        MessageBox.Show("Unable to proceed with operations. Check the status of the TCP_IP antenna and try again.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }

                                    return;
                                }
                            }
                        }

                        // Sends the protocol command, then takes an inventory. The tags found come
                        // back as TH_Base handlers in the dictionary TagList.
                        this.Reader.ICmd.SendProtocol(0x69);
                        this.TagList = this.Reader.ITag.Inventory(true, 0x00, 0x01);

                        Dictionary<string, TH_Base>.ValueCollection list;

                        list = this.TagList.Values;

                        ArrayList asdf = new ArrayList();

                        // str_No_Error restarts with a tag list header for this pass. Each tag's
                        // IDD string is added to the ID list and also as a line of that text.
                        str_No_Error = Environment.NewLine + "<TAG List>" + Environment.NewLine;

                        foreach (TH_Base trovato in list)
                        {
                            asdf.Add(trovato.GetIDD().ToString());
                            str_No_Error = str_No_Error + trovato.GetIDD().ToString() + Environment.NewLine;
                        }

                        // Several tags in the field set Program.bool_Multi_Tag; a single tag
                        // clears it.
                        if (asdf.Count > 0)
                        {
                            if (asdf.Count > 1)
                            {
                                Program.bool_Multi_Tag = true;
                            }
                            else
                            {
                                Program.bool_Multi_Tag = false;
                            }

                            // The reader is disconnected before the per-tag reads, which then run
                            // through Control_Type_Program and the Reader_* methods.
                            this.Reader.IPort.DisConnect();

                            // Each tag gets its own retry loop. Its counters are reset, then up to
                            // Program.Restart_Error_1 attempts run while Read_or_Write_Error stays
                            // set and no stop is requested.
                            foreach (string str_Device in asdf)
                            {
                                intCount += 1;
                                Program.Read_or_Write_Error = false;
                                Program.int_Count_Error_bis = 0;
                                do
                                {
                                    // Attempts after the first show a restart message and wait one
                                    // second.
                                    Program.int_Count_Error_bis += 1;

                                    if ((Program.int_Count_Error_bis > 1))
                                    {
                                        this.lbl_Status_bis.Text = "Read or Write Error - RESTART DEVICE...";
                                        Application.DoEvents();
                                        Thread.Sleep(1000);
                                        Application.DoEvents();
                                    }

                                    this.lbl_Status_bis.Text = "Device " + intCount.ToString() + " of " + asdf.Count.ToString() + " - " + str_Device;
                                    Application.DoEvents();
                                    // Program.Tag_Index names the tag being processed. The next
                                    // outer pass saves it for its error messages.
                                    Program.Tag_Index = str_Device;
                                    //----- NFC -----------
                                    this.btn_CheckDevice.Enabled = false;
                                    this.btn_ConnectRead.Enabled = false;
                                    this.btn_ConnectWrite.Enabled = false;
                                    this.btn_SetReader.Enabled = false;
                                    this.btn_Check_All.Enabled = false;
                                    this.btn_UnCheck_All.Enabled = false;
                                    this.btn_Install_Driver.Enabled = false;
                                    this.btn_Info.Enabled = false;
                                    this.btn_Exit.Enabled = false;
                                    Application.DoEvents();

                                    //----- Define Program type -----
                                    if (Control_Type_Program())
                                    {
                                        // Control_Type_Program returning true means the tag can be
                                        // read. The bar is shown only in interactive runs, when
                                        // Main_Args is empty.
                                        if (Main_Args.Length == 0)
                                        {
                                            Program.bol_Stop_NFC = false;
                                            if (Program.prg_f_Bar == null)
                                            {
                                                Program.prg_f_Bar = new frm_ProgressBar();
                                            }
                                            Program.prg_f_Bar.Show();
                                            Program.prg_f_Bar.Activate();

                                            Program.prg_f_Bar.prg_Bar.Value = 20;

                                        }


                                        // Dispatch on Program.str_Program_Type. Each supported
                                        // type clears the error flag and
                                        // int_Count_Check_Device_Programmed, sets up the interface
                                        // and runs its reader. A read that leaves the flag clear
                                        // adds an 'ID - OK' line to the summary. A type matching
                                        // none of the three runs nothing and leaves the flag
                                        // false, so the tag's loop ends without an OK line.
                                        if (Program.str_Program_Type == "NFC_Philips")
                                        {
                                            Program.Read_or_Write_Error = false;
                                            int_Count_Check_Device_Programmed = 0;
                                            Set_Interface();
                                            Reader_NFC_Philips();

                                            if (!(Program.Read_or_Write_Error))
                                            {
                                                str_No_Error = str_No_Error + str_Device + " - OK" + Environment.NewLine;
                                            }

                                        }

                                        if (Program.str_Program_Type == "NFC_TCI")
                                        {
                                            Program.Read_or_Write_Error = false;
                                            int_Count_Check_Device_Programmed = 0;
                                            Set_Interface();
                                            Reader_NFC_TCI();

                                            if (!(Program.Read_or_Write_Error))
                                            {
                                                str_No_Error = str_No_Error + str_Device + " - OK" + Environment.NewLine;
                                            }

                                        }

                                        // NFC_TCI_ST25 is handled only on this path; the DALI path
                                        // has no ST25 branch.
                                        if (Program.str_Program_Type == "NFC_TCI_ST25")
                                        {
                                            Program.Read_or_Write_Error = false;
                                            int_Count_Check_Device_Programmed = 0;
                                            Set_Interface();
                                            Reader_NFC_TCI_ST25();

                                            if (!(Program.Read_or_Write_Error))
                                            {
                                                str_No_Error = str_No_Error + str_Device + " - OK" + Environment.NewLine;
                                            }

                                        }

                                        // The bar is closed after each supported tag, so the next
                                        // tag's attempt creates a new one.
                                        try
                                        {
                                            if ((Program.prg_f_Bar != null))
                                            {
                                                Program.prg_f_Bar.Close();
                                            }

                                            Program.prg_f_Bar = null;
                                        }
                                        catch
                                        {
                                        }

                                    }
                                    else
                                    {
                                        // Unreadable or absent tag: the attempt counts as failed.
                                        // In continuous upload mode,
                                        // int_Count_Check_Device_Programmed counts misses since
                                        // the last supported read, which resets it to 0.
                                        Program.Read_or_Write_Error = true;
                                        if (Program.bol_Continous_Upload)
                                        {
                                            int_Count_Check_Device_Programmed += 1;

                                            this.lbl_Status.Text = "The analyzed device is not supported ...";
                                            this.textBox_Data.AppendText("The analyzed device is not supported or is not present in the reader's reading range." + Environment.NewLine);
                                            this.textBox_Data.AppendText("Attempts of reading: " + int_Count_Check_Device_Programmed.ToString() + " of 10" + Environment.NewLine);
                                            Application.DoEvents();

                                            // Example: on the 10th miss the counter goes back to
                                            // 0, continuous upload is switched off and the buttons
                                            // are re-enabled.
                                            if (int_Count_Check_Device_Programmed >= 10)
                                            {
                                                int_Count_Check_Device_Programmed = 0;
                                                Program.bol_Continous_Upload = false;
                                                Application.DoEvents();
                                                this.btn_SetReader.Enabled = true;
                                                this.btn_CheckDevice.Enabled = true;
                                                this.btn_ConnectRead.Enabled = true;
                                                this.btn_ConnectWrite.Enabled = true;
                                                this.btn_Check_All.Enabled = true;
                                                this.btn_UnCheck_All.Enabled = true;
                                                this.btn_Install_Driver.Enabled = true;
                                                this.btn_Info.Enabled = true;
                                                this.btn_Exit.Enabled = true;
                                                this.btn_Reset_Config.Enabled = true;
                                            }
                                        }
                                        else
                                        {
                                            this.lbl_Status.Text = "The analyzed device is not supported ...";
                                            this.textBox_Data.AppendText("The analyzed device is not supported or is not present in the reader's reading range." + Environment.NewLine);
                                            Application.DoEvents();
                                        }

                                    }

                                    // The buttons are re-enabled after every attempt, whatever its
                                    // result, and disabled again at the start of the next.
                                    this.Cursor = Cursors.Default;

                                    this.btn_CheckDevice.Enabled = true;
                                    this.btn_ConnectRead.Enabled = true;
                                    this.btn_ConnectWrite.Enabled = true;
                                    this.btn_SetReader.Enabled = true;
                                    this.btn_Check_All.Enabled = true;
                                    this.btn_UnCheck_All.Enabled = true;
                                    this.btn_Install_Driver.Enabled = true;
                                    this.btn_Info.Enabled = true;
                                    this.btn_Exit.Enabled = true;
                                    this.btn_Reset_Config.Enabled = true;
                                    this.lbl_Status.Refresh();
                                    Application.DoEvents();

                                } while ((Program.Read_or_Write_Error) && (Program.int_Count_Error_bis < Program.Restart_Error_1) && !Program.bol_Stop_NFC);
                            } //----- foreach -----
                        }
                        else
                        {
                            // No tag was found. Read_or_Write_Error was cleared at the start of
                            // the pass, so the outer loop does not retry.
                            this.textBox_Data.AppendText("No devices checked in the signal field. Check the connection with the reader and try again." + Environment.NewLine + Environment.NewLine);
                            this.Cursor = Cursors.Default;
                            this.lbl_Status.Text = "No devices checked in the signal field";
                            this.btn_CheckDevice.Enabled = true;
                            this.btn_ConnectRead.Enabled = true;
                            this.btn_ConnectWrite.Enabled = true;
                            this.btn_SetReader.Enabled = true;
                            this.btn_Check_All.Enabled = true;
                            this.btn_UnCheck_All.Enabled = true;
                            this.btn_Install_Driver.Enabled = true;
                            this.btn_Info.Enabled = true;
                            this.btn_Exit.Enabled = true;
                            this.btn_Reset_Config.Enabled = true;

                        }



                    }

                }
                catch (Exception exc)
                {
                    // Errors from the TCP check, the inventory or the per-tag work end the click
                    // with 'Cannot define type program'. This path never sets an exit code or
                    // closes the form, even when Main_Args has entries.
                    try
                    {
                        if ((Program.prg_f_Bar != null))
                        {
                            Program.prg_f_Bar.Close();
                        }

                        Program.prg_f_Bar = null;
                    }
                    catch
                    {
                    }

                    Program.Read_or_Write_Error = true;

                    this.textBox_Data.AppendText("Cannot define type program..." + Environment.NewLine + Environment.NewLine + exc.Message);
                    this.Cursor = Cursors.Default;
                    this.lbl_Status.Text = "Cannot define type program...";
                    this.btn_CheckDevice.Enabled = true;
                    this.btn_ConnectRead.Enabled = true;
                    this.btn_ConnectWrite.Enabled = true;
                    this.btn_SetReader.Enabled = true;
                    this.btn_Check_All.Enabled = true;
                    this.btn_UnCheck_All.Enabled = true;
                    this.btn_Install_Driver.Enabled = true;
                    this.btn_Info.Enabled = true;
                    this.btn_Exit.Enabled = true;
                    this.btn_Reset_Config.Enabled = true;

                    // The flag was just set, so the reader error text is always added here as
                    // well.
                    if (Program.Read_or_Write_Error || Program.int_Count_Error >= 2)
                    {
                        this.textBox_Data.AppendText(Environment.NewLine + "ERROR READER - Check Reader and Device ...");
                        this.lbl_Status.Text = "ERROR READER ...";
                        this.lbl_Status_bis.Text = "Error on Tag: " + str_Tag_Index_Temp;
                        Program.Read_or_Write_Error = false;
                        Application.DoEvents();
                    }

                    try
                    {
                        this.Reader.IPort.DisConnect();
                    }
                    catch
                    {
                    }
                    if (str_No_Error.Trim() != "")
                    {
                        this.textBox_Data.AppendText(str_No_Error);
                    }
                    try
                    {
                        if ((Program.prg_f_Bar != null))
                        {
                            Program.prg_f_Bar.Close();
                        }

                        Program.prg_f_Bar = null;
                    }
                    catch
                    {
                    }
                    return;

                }


            } while ((Program.Read_or_Write_Error) && (Program.int_Count_Error < Program.Restart_Error_2) && !Program.bol_Stop_NFC);


            // After the loop the reader link is dropped, with errors ignored.
            try
            {
                this.Reader.IPort.DisConnect();
            }
            catch
            {
            }

            // An error still set, or two or more passes, shows the reader error. Any restart
            // raises int_Count_Error to 2. So a run that failed once and succeeded on the second
            // pass still reports 'ERROR READER' and, with Main_Args entries, exits with code 7.
            if (Program.Read_or_Write_Error || Program.int_Count_Error >= 2)
            {
                this.textBox_Data.AppendText(Environment.NewLine + "ERROR READER - Check Reader and Device ...");
                this.lbl_Status.Text = "ERROR READER ...";
                this.lbl_Status_bis.Text = "Error on Tag: " + str_Tag_Index_Temp;
                Program.Read_or_Write_Error = false;
                Application.DoEvents();

                if (Main_Args.Length != 0)
                {
                    Console.WriteLine("7 no reader NFC");
                    Program.int_Exit_Code = 7;
                    Environment.ExitCode = ((int)(Program.int_Exit_Code));
                    this.Close();
                    return;
                }
            }

            // The last pass's tag list, with its OK lines, is written to the log.
            if (str_No_Error.Trim() != "")
            {
                this.textBox_Data.AppendText(str_No_Error);
            }

            // Closes any bar that a tag read left open.
            try
            {
                if ((Program.prg_f_Bar != null))
                {
                    Program.prg_f_Bar.Close();
                }

                Program.prg_f_Bar = null;
            }
            catch
            {
            }
        }
    }
}
