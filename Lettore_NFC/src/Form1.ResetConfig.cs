/*
 * Drives the reconfiguration flow behind the Reset Config button and keeps the option panels'
 * numeric boxes, track bars and check boxes consistent. The reset handler shows the workflow and
 * configuration dialogs and rebuilds the interface. It then rearranges tabs and controls for
 * either DALI or NFC management and hands over to btn_SetReader_Click to connect.
 * Dirty_Byte_Prepare and Dirty_Byte_Write work as a pair: the first sets flag bits in bytes 4 to 7
 * of Info_Header_Bis for each header passed in, and the second copies those four bytes into tag
 * block 0x21 with bounded retries. The remaining handlers mirror values between paired controls or
 * enable sub-controls from a master check box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Data;

namespace Lettore_NFC
{
    public partial class Form1 : Form
    {
        //#####################################################
        //#####################################################
        //#####################################################
        private void btn_Reset_Config_Click(object sender, EventArgs e)
        {
            // The reset runs in stages: workflow choice, configuration dialog, interface reset,
            // then a mode-specific layout and connection step. Both stop flags are cleared first
            // so neither is left set from an earlier run.
            Program.bol_Stop_Dali = false;
            Program.bol_Stop_NFC = false;

            // btn_SetReader_Click keeps btn_SetReader disabled while it works. A click during that
            // time only shows "Wait Proc." for half a second and returns, without touching the
            // configuration.
            if(btn_SetReader.Enabled==false)
            {
                btn_Reset_Config.Text = "Wait Proc.";
                // DoEvents repaints the button text before the sleep, because Thread.Sleep blocks
                // the UI thread and the new text would otherwise never show.
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(500);
                btn_Reset_Config.Text = "Reset Cnfg.";
                System.Windows.Forms.Application.DoEvents();
                return;
            }

            // The workflow dialog is modal, and its result is read after it closes. Cancel closes
            // the whole main form, not just this reset.
            Program.f_WorkFlow = new frm_WorkFlow();
            Program.f_WorkFlow.TopMost = true;
            Program.f_WorkFlow.ShowDialog();
            Program.f_WorkFlow.Dispose();

            if(Program.f_WorkFlow.DialogResult==DialogResult.Cancel)
            {
                this.Close();
                return;
            }

            // In workflow mode the manual save, read, write, config and check buttons are disabled
            // and the Log and Commands tabs are removed, leaving the library clear button as the
            // visible extra. The ConnectRead and ConnectWrite EnabledChanged handlers also keep
            // those two buttons disabled while bool_WorkFlow is set.
            if(Program.bool_WorkFlow==true)
            {
                        btn_SaveConfig.Enabled = false;                         // SAVE Button
                        btn_ConnectRead.Enabled = false;                         // READ Button
                        btn_ConnectWrite.Enabled = false;                       // WRITE Button
                        btn_Reset_Config.Enabled = false;                       // CONFIG Button
                        btn_CheckDevice.Enabled = false;
                
                        tabControl_Main.TabPages.Remove(tab_Main_LOG);
                        
                        btn_Clear_Library.Visible = true;

                        tabControl_Main.TabPages.Remove(tab_Main_Commands);
                        btn_DALI_Sel_Dev.Enabled = false;                       // COMMAND Button
                        btn_DALI_SendCommand.Enabled = false;                   // COMMAND Button
                        btn_DALI_Test_Device.Enabled = false;                   // COMMAND Button
            }
            else
            {
                    // Outside workflow mode the manual buttons come back and the library clear
                    // button is hidden. Tabs removed in an earlier workflow run are not added back
                    // here.
                    btn_SaveConfig.Enabled = true;                         // SAVE Button
                    btn_ConnectRead.Enabled = true;                         // READ Button
                    btn_ConnectWrite.Enabled = true;                        // WRITE Button
                    btn_Reset_Config.Enabled = true;                        // CONFIG Button
                    btn_CheckDevice.Enabled = true;
                
                    btn_Clear_Library.Visible = false;
            }
            System.Windows.Forms.Application.DoEvents();

            // Any earlier configuration dialog is disposed before a new one is created, so only
            // the latest instance is held in Program.f_Config.
            if (Program.f_Config != null) Program.f_Config.Dispose();
            Program.f_Config = new frm_Config();
            Program.f_Config.TopMost = true;
            Program.f_Config.ShowDialog();

            // Cancel returns after the button layout above has already been applied, so the
            // interface is not reset and no connection is attempted.
            if (Program.f_Config.DialogResult == DialogResult.Cancel)
            {
                return;
            }

            // Reset_Interface runs under a wait cursor. The DALI device list is then emptied so
            // that entries from a previous session do not remain.
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            Reset_Interface();

            listBox_DALI_Device.Items.Clear();
            this.Cursor = Cursors.Default;

            //####
            Options_Manage(sender, e);
            System.Windows.Forms.Application.DoEvents();

            // The management mode decides the layout. "DALI" shows the serial-number panel and the
            // device-list controls and then opens the serial link through btn_SetReader_Click. Any
            // other value hides those controls and shows the NFC check panel.
            if(Program.str_Global_Management=="DALI")
            {
                pnl_Info_Serial_Num.Visible = true;
                lbl_Info_Serial_Num.Visible = true;
                txt_Info_Serial_Num.Visible = true;

                lbl_DALI_DevList.Visible = true;
                btn_DALI_Sel_Dev.Visible = true;
                btn_DALI_Test_Device.Visible = true;
                listBox_DALI_Device.Visible = true;
                btn_DALI_Scan.Visible = true;
                btn_List.Visible = true;
                btn_DALI_COMM.Visible = true;

                // Tab_LOG and DALI_Tab_Commands are removed first and then added back with
                // Commands before Log. Each page therefore appears once, and Log ends up last. In
                // workflow mode only the Log tab is added back.
                try
                {
                    tabControl_Main.TabPages.Remove(Tab_LOG);
                }
                catch { }

                try
                {
                    tabControl_Main.TabPages.Remove(DALI_Tab_Commands);
                }
                catch { }

                try
                {
                    if (Program.bool_WorkFlow)
                    {
                    }
                    else
                    {
                        tabControl_Main.TabPages.Add(DALI_Tab_Commands);
                    }
                }
                catch { }

                try
                {
                    tabControl_Main.TabPages.Add(Tab_LOG);
                }
                catch { }

                pnl_NFC_Check_Device.Visible = false;
                // The DALI connection starts at once. If the DALI port is already open, that
                // handler offers to close it instead of reconnecting.
                btn_SetReader_Click(sender, e);
            }
            else
            {
                pnl_Info_Serial_Num.Visible = false;
                lbl_Info_Serial_Num.Visible = false;
                txt_Info_Serial_Num.Visible = false;

                lbl_DALI_DevList.Visible = false;
                btn_DALI_Sel_Dev.Visible = false;
                btn_DALI_Test_Device.Visible = false;
                listBox_DALI_Device.Visible = false;
                btn_DALI_Scan.Visible = false;
                btn_List.Visible = false;
                btn_DALI_COMM.Visible = false;

                // In NFC mode only the DALI commands tab is removed; the Log tab is left as it is.
                try
                {
                    tabControl_Main.TabPages.Remove(DALI_Tab_Commands);
                }
                catch { }

                pnl_NFC_Check_Device.Visible = true;

                // When bol_Force_NFC is set, btn_SetReader_Click skips the host-type dialog, uses
                // USB and clears the flag again. Otherwise the reader setup is left for the user
                // to start.
                if (Program.bol_Force_NFC==true)
                {
                    btn_SetReader_Click(sender, e);
                }
            }

            System.Windows.Forms.Application.DoEvents();
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void grp_AOC_Settings_Enter(object sender, EventArgs e)
        {

        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void numericUpDown_ALO_Perc_Level_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt16 rounds the decimal to the nearest integer, with halves going to the
            // even value, so 2.5 becomes 2. TrackBar.Value throws ArgumentOutOfRangeException for
            // a number outside the bar's Minimum to Maximum, so both controls need matching
            // ranges.
            trackBar_ALO_Perc_Level.Value = Convert.ToInt16(numericUpDown_ALO_Perc_Level.Value);
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void numericUpDown_ALO_MIN_Perc_Level_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same rounding and the same range rule as the ALO level pair above.
            trackBar_ALO_MIN_Perc_Level.Value = Convert.ToInt16(numericUpDown_ALO_MIN_Perc_Level.Value);
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void numericUpDown_DC_EMERGENCY_Perc_Level_ValueChanged(object sender, EventArgs e)
        {
            // Uses the same rounding and the same range rule as the ALO level pair above.
            trackBar_DC_EMERGENCY_Perc_Level.Value = Convert.ToInt16(numericUpDown_DC_EMERGENCY_Perc_Level.Value);
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void numericUpDown_MIN_DIM_Perc_Level_ValueChanged(object sender, EventArgs e)
        {
            trackBar_MIN_DIM_Perc_Level.Value = Convert.ToInt16(numericUpDown_MIN_DIM_Perc_Level.Value);
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void trackBar_ALO_Perc_Level_Scroll(object sender, EventArgs e)
        {
            // Setting the numeric box raises its ValueChanged once, and that handler sets the
            // bar's Value without raising Scroll, so the round trip ends after one update.
            numericUpDown_ALO_Perc_Level.Value = trackBar_ALO_Perc_Level.Value;
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void trackBar_ALO_MIN_Perc_Level_Scroll(object sender, EventArgs e)
        {
            numericUpDown_ALO_MIN_Perc_Level.Value = trackBar_ALO_MIN_Perc_Level.Value;
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void trackBar_MIN_DIM_Perc_Level_Scroll(object sender, EventArgs e)
        {
            numericUpDown_MIN_DIM_Perc_Level.Value = trackBar_MIN_DIM_Perc_Level.Value;
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void trackBar_DC_EMERGENCY_Perc_Level_Scroll(object sender, EventArgs e)
        {
            numericUpDown_DC_EMERGENCY_Perc_Level.Value = trackBar_DC_EMERGENCY_Perc_Level.Value;
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void chk_ALO_01_CheckedChanged(object sender, EventArgs e)
        {
            // The ALO percentage box and bar can be edited only while this box is checked. Their
            // values are kept, not reset, when it is cleared.
            if (chk_ALO_01.Checked == true)
            {
                numericUpDown_ALO_Perc_Level.Enabled = true;
                trackBar_ALO_Perc_Level.Enabled = true;
            }
            else
            {
                numericUpDown_ALO_Perc_Level.Enabled = false;
                trackBar_ALO_Perc_Level.Enabled = false;
            }
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void chk_ALO_02_CheckedChanged(object sender, EventArgs e)
        {
            // chk_ALO_Status can be changed only while chk_ALO_02 is checked, and its checked
            // state is left as it is either way.
            if (chk_ALO_02.Checked == true)
            {
                chk_ALO_Status.Enabled = true;
            }
            else
            {
                chk_ALO_Status.Enabled = false;
            }
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void chk_ALO_MIN_01_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables the minimum ALO level box and bar together; the values they hold
            // are kept.
            if (chk_ALO_MIN_01.Checked == true)
            {
                numericUpDown_ALO_MIN_Perc_Level.Enabled = true;
                trackBar_ALO_MIN_Perc_Level.Enabled = true;
            }
            else
            {
                numericUpDown_ALO_MIN_Perc_Level.Enabled = false;
                trackBar_ALO_MIN_Perc_Level.Enabled = false;
            }
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void chk_MIN_DIM_01_CheckedChanged(object sender, EventArgs e)
        {
            // Enables or disables the minimum dim level box and bar together; the values they hold
            // are kept.
            if (chk_MIN_DIM_01.Checked == true)
            {
                numericUpDown_MIN_DIM_Perc_Level.Enabled = true;
                trackBar_MIN_DIM_Perc_Level.Enabled = true;
            }
            else
            {
                numericUpDown_MIN_DIM_Perc_Level.Enabled = false;
                trackBar_MIN_DIM_Perc_Level.Enabled = false;
            }
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void chk_DC_EMERGENCY_01_CheckedChanged(object sender, EventArgs e)
        {
            // Checking enables every DC emergency control and sets bol_chk_DC_EMERGENCY_02 to _04
            // together. Clearing does the reverse, so after any change those three flags match
            // this check box.
            if (chk_DC_EMERGENCY_01.Checked == true)
            {
                numericUpDown_DC_EMERGENCY_Perc_Level.Enabled = true;
                trackBar_DC_EMERGENCY_Perc_Level.Enabled = true;

                chk_DC_EMERGENCY_Status.Enabled = true;

                chk_DC_EMERGENCY_Dimming.Enabled = true;
                numericUpDown_DC_EMERGENCY_MAX_Level.Enabled = true;
                trackBar_DC_EMERGENCY_MAX_Level.Enabled = true;

                bol_chk_DC_EMERGENCY_02 = true;
                bol_chk_DC_EMERGENCY_03 = true;
                bol_chk_DC_EMERGENCY_04 = true;
            }
            else
            {
                numericUpDown_DC_EMERGENCY_Perc_Level.Enabled = false;
                trackBar_DC_EMERGENCY_Perc_Level.Enabled = false;

                chk_DC_EMERGENCY_Status.Enabled = false;

                chk_DC_EMERGENCY_Dimming.Enabled = false;
                numericUpDown_DC_EMERGENCY_MAX_Level.Enabled = false;
                trackBar_DC_EMERGENCY_MAX_Level.Enabled = false;

                bol_chk_DC_EMERGENCY_02 = false;
                bol_chk_DC_EMERGENCY_03 = false;
                bol_chk_DC_EMERGENCY_04 = false;
            }
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void Dirty_Byte_Prepare(uint Index_Header)
        {
            // The header row is found by its MBAddress text, which is four times the header index,
            // so header 5 looks up "MBAddress = '20'". Select must return at least one row, or
            // indexing [0] throws IndexOutOfRangeException.
            string str_Tag_Exp = "MBAddress = '" + Convert.ToString(Index_Header * 4) + "'";
            int Index = Convert.ToInt32(DS_Headers.Tables[0].Select(str_Tag_Exp)[0]["Index"]);

            // The bit index is spread over bytes 4 to 7 of Info_Header_Bis in reverse byte order.
            // Index 10 gives bit_byte 3 - 1 = 2 and bit_position 2, so mask 0x04 is ORed into
            // Info_Header_Bis[6]. Index 0 lands in bit 0 of byte 7, and indexes 0 to 31 fill these
            // four bytes.
            int bit_byte = 3 - (Index / 8);
            int bit_position = (Index % 8);

            byte bit_mask = Convert.ToByte(Convert.ToByte(1) << bit_position);
            // This method only ORs bits in and never clears one, so repeated calls for different
            // headers add up their flags.
            Info_Header_Bis[bit_byte + 4] = (byte)(Info_Header_Bis[bit_byte + 4] | bit_mask);
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void Dirty_Byte_Write(NORTAVIO.Core.TagHandler.TH_Base tag)
        {

            uint iRes;
            UInt32 Block_Size;
            byte[] bTmp;
            byte[] info;
            // The four flag bytes go into block 0x21. The block is read first, so its reported
            // size is reused for the write and every byte after the first four is written back as
            // it was read.
            uint Count = 0x21;
            int i = 0;


            // Read Block Size 
            do
            {
                // The read is retried up to five times while no data comes back. Each try is
                // followed by an int_NFC_Time_Sleep_90 millisecond pause and a DoEvents call so
                // the window keeps responding.
                i = i + 1;
                iRes = tag.ReadMultipleBlocks((uint)Count, 1, out Block_Size, out info, out bTmp);
                System.Threading.Thread.Sleep(Program.int_NFC_Time_Sleep_90);
                Application.DoEvents();

            } while ((null == bTmp) && (i < 5));
            //----------------------------------------
            if (bTmp != null)
            {
                //Preparo buffer Dirty Byte
                bTmp[0] = Info_Header_Bis[4];
                bTmp[1] = Info_Header_Bis[5];
                bTmp[2] = Info_Header_Bis[6];
                bTmp[3] = Info_Header_Bis[7];

                // Scrivo Dirty Byte
                i = 0;
                do
                {
                    i = i + 1;
                    // A return code of 1 counts as a failed write and is retried, up to five
                    // attempts in all. Any other code ends the loop and is treated as success
                    // below.
                    iRes = tag.WriteMultipleBlocks((UInt32)Count, 1, Block_Size, bTmp);
                    System.Threading.Thread.Sleep(Program.int_NFC_Time_Sleep_90);
                    Application.DoEvents();

                } while ((iRes == 1) && (i < 5));

                if (iRes != 1)
                {
                    textBox_Data.AppendText("Dirty Byte Write OK");
                    Application.DoEvents();
                }
                else
                {
                    Program.Read_or_Write_Error = true;
                    textBox_Data.AppendText("Cannot write Dirty Byte correctly." + Environment.NewLine + Environment.NewLine);
                    this.Cursor = Cursors.Default;
                    lbl_Status.Text = "Cannot write Dirty Byte correctly";
                    System.Console.WriteLine("1 " + lbl_Status.Text);

                    // Exit code 1 records the failure for the process. In a command-line run, when
                    // arguments are present, the method returns here and leaves the reader
                    // connected. In GUI mode it disconnects the reader port and ignores any error
                    // from that.
                    Program.int_Exit_Code = 1;
                    if (Main_Args.Length > 0)
                    {
                        return;
                    }

                    try
                    {
                        Reader.IPort.DisConnect();
                    }
                    catch
                    {
                    }
                    Application.DoEvents();
                }
            }
            else
            {
                // If the block could not be read at all, nothing is written and the same error
                // state is set, but no disconnect happens on this path.
                Program.Read_or_Write_Error = true;
                textBox_Data.AppendText("Cannot write Dirty Byte correctly." + Environment.NewLine + Environment.NewLine);
                this.Cursor = Cursors.Default;
                lbl_Status.Text = "Cannot write Dirty Byte correctly";
                System.Console.WriteLine("1 " + lbl_Status.Text);
                Program.int_Exit_Code = 1;
            }
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void chk_MIN_DIM_02_CheckedChanged(object sender, EventArgs e)
        {
            // chk_MIN_DIM_Status can be changed only while chk_MIN_DIM_02 is checked; its checked
            // state is not touched.
            if (chk_MIN_DIM_02.Checked == true)
            {
                chk_MIN_DIM_Status.Enabled = true;
            }
            else
            {
                chk_MIN_DIM_Status.Enabled = false;
            }
        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void grp_CLO_Settings_Enter(object sender, EventArgs e)
        {

        }
        //#####################################################
        //#####################################################
        //#####################################################
        private void chk_CLO_01_CheckedChanged(object sender, EventArgs e)
        {

            // Checking enables the chart button, the status box and all sixteen time and sixteen
            // percentage fields. Clearing also unchecks chk_CLO_Status before disabling it, so
            // this path never leaves a disabled status box checked.
            if (chk_CLO_01.Checked == true)
            {
                btn_CLO_Chart_Signify.Enabled = true;
                chk_CLO_Status.Enabled = true;

                numericUpDown_CLO_Time_01.Enabled = true;
                numericUpDown_CLO_Time_02.Enabled = true;
                numericUpDown_CLO_Time_03.Enabled = true;
                numericUpDown_CLO_Time_04.Enabled = true;
                numericUpDown_CLO_Time_05.Enabled = true;
                numericUpDown_CLO_Time_06.Enabled = true;
                numericUpDown_CLO_Time_07.Enabled = true;
                numericUpDown_CLO_Time_08.Enabled = true;
                numericUpDown_CLO_Time_09.Enabled = true;
                numericUpDown_CLO_Time_10.Enabled = true;
                numericUpDown_CLO_Time_11.Enabled = true;
                numericUpDown_CLO_Time_12.Enabled = true;
                numericUpDown_CLO_Time_13.Enabled = true;
                numericUpDown_CLO_Time_14.Enabled = true;
                numericUpDown_CLO_Time_15.Enabled = true;
                numericUpDown_CLO_Time_16.Enabled = true;

                numericUpDown_CLO_Perc_01.Enabled = true;
                numericUpDown_CLO_Perc_02.Enabled = true;
                numericUpDown_CLO_Perc_03.Enabled = true;
                numericUpDown_CLO_Perc_04.Enabled = true;
                numericUpDown_CLO_Perc_05.Enabled = true;
                numericUpDown_CLO_Perc_06.Enabled = true;
                numericUpDown_CLO_Perc_07.Enabled = true;
                numericUpDown_CLO_Perc_08.Enabled = true;
                numericUpDown_CLO_Perc_09.Enabled = true;
                numericUpDown_CLO_Perc_10.Enabled = true;
                numericUpDown_CLO_Perc_11.Enabled = true;
                numericUpDown_CLO_Perc_12.Enabled = true;
                numericUpDown_CLO_Perc_13.Enabled = true;
                numericUpDown_CLO_Perc_14.Enabled = true;
                numericUpDown_CLO_Perc_15.Enabled = true;
                numericUpDown_CLO_Perc_16.Enabled = true;
            }
            else
            {
                btn_CLO_Chart_Signify.Enabled = false;

                chk_CLO_Status.Checked = false;
                chk_CLO_Status.Enabled = false;

                numericUpDown_CLO_Time_01.Enabled = false;
                numericUpDown_CLO_Time_02.Enabled = false;
                numericUpDown_CLO_Time_03.Enabled = false;
                numericUpDown_CLO_Time_04.Enabled = false;
                numericUpDown_CLO_Time_05.Enabled = false;
                numericUpDown_CLO_Time_06.Enabled = false;
                numericUpDown_CLO_Time_07.Enabled = false;
                numericUpDown_CLO_Time_08.Enabled = false;
                numericUpDown_CLO_Time_09.Enabled = false;
                numericUpDown_CLO_Time_10.Enabled = false;
                numericUpDown_CLO_Time_11.Enabled = false;
                numericUpDown_CLO_Time_12.Enabled = false;
                numericUpDown_CLO_Time_13.Enabled = false;
                numericUpDown_CLO_Time_14.Enabled = false;
                numericUpDown_CLO_Time_15.Enabled = false;
                numericUpDown_CLO_Time_16.Enabled = false;

                numericUpDown_CLO_Perc_01.Enabled = false;
                numericUpDown_CLO_Perc_02.Enabled = false;
                numericUpDown_CLO_Perc_03.Enabled = false;
                numericUpDown_CLO_Perc_04.Enabled = false;
                numericUpDown_CLO_Perc_05.Enabled = false;
                numericUpDown_CLO_Perc_06.Enabled = false;
                numericUpDown_CLO_Perc_07.Enabled = false;
                numericUpDown_CLO_Perc_08.Enabled = false;
                numericUpDown_CLO_Perc_09.Enabled = false;
                numericUpDown_CLO_Perc_10.Enabled = false;
                numericUpDown_CLO_Perc_11.Enabled = false;
                numericUpDown_CLO_Perc_12.Enabled = false;
                numericUpDown_CLO_Perc_13.Enabled = false;
                numericUpDown_CLO_Perc_14.Enabled = false;
                numericUpDown_CLO_Perc_15.Enabled = false;
                numericUpDown_CLO_Perc_16.Enabled = false;

            }
        }
    }
}
