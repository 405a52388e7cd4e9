/*
 * Identifies the DALI control gear selected in listBox_DALI_Device, or each listed device in turn
 * when "ALL_DEVICES" is chosen, and records what was read about it. For each device it sends an
 * address command and a presence probe, then two probes that classify the gear into
 * Program.str_Program_Type. It then calls Set_Interface and the connect handler, and copies the
 * resulting text boxes and flag fields into Program globals and into one row of DS_Properties_GBL.
 * DALI_Command shares the serial response buffers, bool_DALI_Command_OK and Program.bol_Stop_Dali
 * with that flow. It blocks the caller by pumping DoEvents until a WinForms timer tick or a stop
 * request ends the wait.
 */
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using NORTAVIO.Core;

namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {

        /// <summary>
        /// Every exit from the inner try passes through its finally, which re-enables the DALI
        /// interface and closes the progress form. When the list is empty or nothing is selected,
        /// the handler falls through to the warnings at the bottom.
        /// </summary>
        private void btn_DALI_Sel_Dev_Click(object sender, EventArgs e)
        {
            // Clearing the stop flag lets DALI_Command's wait loop run normally. The outer catch
            // sets it back to true so that any wait still pumping messages ends at once.
            Program.bol_Stop_Dali = false;
            // This local flag only decides whether the post-loop step reselects item 1 and runs
            // the connect handler again. The field bol_Select_All_Devices is the one the
            // per-device checkbox setup reads.
            bool bol_Select_All_Device = false;

            if ((listBox_DALI_Device.Items.Count > 0))
            {
                if ((listBox_DALI_Device.SelectedItem != null))
                {
                    try
                    {
                        // The selected text is stored before the loop because the loop changes
                        // SelectedIndex, and the field is written again after the loop.
                        str_ListBox_SelectedItem = listBox_DALI_Device.SelectedItem.ToString();

                        int int_sequence_start = 0;
                        int int_sequence_end = 0;

                        str_DALI_Device_Selected = listBox_DALI_Device.SelectedItem.ToString();

                        // The exact text "ALL_DEVICES" switches to the multi-device cycle and
                        // starts a fresh properties table. Any other item is handled as a single
                        // device and reuses whatever DS_Properties_GBL already holds.
                        if ((str_DALI_Device_Selected == "ALL_DEVICES"))
                        {
                            bol_Select_All_Device = true;

                            // The range is half-open, so starting at 1 skips item 0. That item is
                            // assumed to be the "ALL_DEVICES" entry. For a list of 4 items,
                            // indices 1, 2 and 3 are visited.
                            int_sequence_end = listBox_DALI_Device.Items.Count;
                            int_sequence_start = 1;

                            bol_Select_All_Devices = true;

                            DS_Properties_GBL = new System.Data.DataSet();
                            DALI_Capabilities_Readed = false;

                            // Column names must match, character for character, the keys used when
                            // rows are updated or added further down. A renamed column makes those
                            // indexer writes throw, and the outer catch then reports the error.
                            table_header_GBL = new System.Data.DataTable("GBL_Properties");
                            table_header_GBL.Columns.Add("str_Name_Device_Search_GBL");
                            table_header_GBL.Columns.Add("str_Name_Device_GBL");
                            table_header_GBL.Columns.Add("str_Info_Product_Code_GBL");
                            table_header_GBL.Columns.Add("str_Info_Build_Num_GBL");
                            table_header_GBL.Columns.Add("str_Info_FW_Ver_GBL");
                            table_header_GBL.Columns.Add("str_Info_GTIN_GBL");
                            table_header_GBL.Columns.Add("str_Info_Serial_Number_GBL");
                            // These boolean columns are typed so that the bool fields assigned
                            // later are stored as Boolean. The string columns above receive the
                            // raw text box contents.
                            table_header_GBL.Columns.Add("Hardware_dipswitch_b0_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("Software_dipswitch_b1_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("Extern_NTC_b2_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("Onboard_NTC_b3_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("AOC_b4_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("dimming_b5_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("DALI_push_b6_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("AUX_HV_push_b7_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("AUX_LV_push_b0_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("Corridor_b1_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("Midnight_b2_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("NFC_b3_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("PWM_modulation_b4_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("PWM_AM_modulation_b5_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("Full_AM_modulation_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("AC_detector_GBL", typeof(System.Boolean));

                            table_header_GBL.Columns.Add("CLO_b0_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("Multichannel_b1_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("DT49_b3_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("DT50_b4_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("DT51_b5_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("DT52_b6_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("DT19_b7_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("EDV_10_b5_GBL", typeof(System.Boolean));

                            table_header_GBL.Columns.Add("DC_Emergency_b0_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("VLC_b1_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("ALO_b1_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("NTC_b3_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("SOFT_START_b7_GBL", typeof(System.Boolean));


                            // The ten columns in this block are filled from fields whose names
                            // differ from the column names in one word. Keep both lists in step
                            // when adding a flag.
                            table_header_GBL.Columns.Add("ALO_DALI_Philips_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("ALO_MIN_DALI_Philips_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("AOC_DALI_Philips_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("CLO_DALI_Philips_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("CORRIDOR_DALI_Philips_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("DC_EMERGENCY_DALI_Philips_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("LUMINAIRE_INFO_DALI_Philips_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("MIN_DIM_LEVEL_DALI_Philips_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("NTC_DALI_Philips_GBL", typeof(System.Boolean));
                            table_header_GBL.Columns.Add("TOUCH_DIM_DALI_Philips_GBL", typeof(System.Boolean));

                            // These two columns are untyped, so the integers read from the AOC
                            // text boxes are stored as strings.
                            table_header_GBL.Columns.Add("DALI_AOC_MIN_GBL");
                            table_header_GBL.Columns.Add("DALI_AOC_MAX_GBL");

                            // This column records the classification made by the probes below, so
                            // rows for different devices can carry different program types.
                            table_header_GBL.Columns.Add("str_Program_Type");

                            // The DataSet is named and holds just this one table, which later code
                            // reaches as Tables[0].
                            DS_Properties_GBL = new DataSet("GBL_Prop");
                            DS_Properties_GBL.Tables.Add(table_header_GBL);
                        }
                        else
                        {
                            // For a single device the range covers exactly the selected index. For
                            // example, SelectedIndex 3 gives start 3 and end 4.
                            int_sequence_start = listBox_DALI_Device.SelectedIndex;
                            int_sequence_end = int_sequence_start + 1;
                            bol_Select_All_Devices = false;
                        }

                        // This flag is raised for the whole cycle and lowered after the loop. The
                        // finally lowers it again in case an exception skips that step.
                        bol_Cycle_Device = true;

                        for (int indexCycle = int_sequence_start; indexCycle < int_sequence_end; indexCycle++)
                        {
                            // Moving the selection makes each device the current item, so the
                            // later SelectedItem reads, the row lookup and the list item
                            // replacement all refer to it.
                            listBox_DALI_Device.SelectedIndex = indexCycle;

                            str_DALI_Device_Selected = "";
                            // The first two characters of the list text are used as the device
                            // address. Text shorter than two characters throws here, and the outer
                            // catch reports it.
                            str_DALI_Device_Selected = listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);

                            // The interface is disabled, and DoEvents repaints it and shows the
                            // wait cursor before the blocking serial exchanges start.
                            Interface_DALI_Enable(false, false);
                            this.Cursor = Cursors.WaitCursor;
                            Application.DoEvents();

                            Reset_Interface();

                            // The response buffers are cleared before every command so that
                            // DALI_Command_GetValue reads only the reply to the command just sent.
                            // This reset is repeated before each probe below.
                            str_DALI_Serial_Response_SB = new StringBuilder();
                            str_DALI_Serial_Response = "";
                            // The address command "a" plus the two-character address is sent
                            // first, so that the following probes go to this device.
                            DALI_Command_Multiple("a" + str_DALI_Device_Selected, 200);

                            try
                            {
                                str_DALI_Serial_Response_SB = new StringBuilder();
                                str_DALI_Serial_Response = "";
                                // Presence probe with a 400 ms limit. Only the exact value 255
                                // from DALI_Command_GetValue(10) lets identification go on. Any
                                // other value takes the "not present" exit.
                                DALI_Command_Multiple("c145", 400);

                                // On this exit the form is reset: labels and button captions are
                                // restored, the info boxes and Program globals are cleared, and
                                // the tab pages are cut back to tabPage_Home. Then an error is
                                // shown and the handler returns, which also stops the device
                                // cycle.
                                if ((DALI_Command_GetValue(10) != 255))
                                {
                                    lbl_Global_Management.Text = "DALI";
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

                                    // The page count is taken once into i, and page 0 is removed
                                    // that many times, so every page goes. Each removal is wrapped
                                    // so one failure does not stop the rest.
                                    for (int i = tabControl_Interface.TabPages.Count, I = 0; I < i; I++)
                                    {
                                        try
                                        {
                                            if ((tabControl_Interface.TabPages[0] != null))
                                            {
                                                tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                                            }
                                        }
                                        catch { }
                                    }

                                    // Once the control is empty, the home page is put back,
                                    // leaving it as the only page.
                                    if ((tabControl_Interface.TabPages.Count <= 0))
                                    {
                                        tabControl_Interface.TabPages.Add(tabPage_Home);
                                    }

                                    this.Cursor = Cursors.Default;

                                    // The progress form may not exist. The null check and the
                                    // empty catch make closing it a no-op in that case, and the
                                    // reference is cleared so later code sees no form.
                                    try { if ((Program.prg_f_Bar != null)) { Program.prg_f_Bar.Close(); } Program.prg_f_Bar = null; } catch { }

                                    System.Windows.Forms.MessageBox.Show("CONTROL GEAR not present...", "Error Device", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    return;
                                }


                                // This one-byte buffer holds the probe reply for the ASCII test
                                // below.
                                byte[] array_Original = new byte[1] { 0 };

                                str_DALI_Serial_Response_SB = new StringBuilder();
                                str_DALI_Serial_Response = "";
                                // First classification probe: one '#'-separated batch sent through
                                // DALI_Command_Multiple with the Program.int_Limit_Cmd_DALI limit.
                                // A negative result means no usable reply and triggers the second
                                // probe.
                                DALI_Command_Multiple("c151#val049#c273#val025#c257#c197", Program.int_Limit_Cmd_DALI);
                                decimal OK_ALO_MIN_DALI_Philips = DALI_Command_GetValue(10);


                                if ((OK_ALO_MIN_DALI_Philips < 0))
                                {
                                    str_DALI_Serial_Response_SB = new StringBuilder();
                                    str_DALI_Serial_Response = "";
                                    // The second probe differs from the first only in its val
                                    // field. If it also returns a negative value, the device
                                    // counts as not recognized.
                                    DALI_Command_Multiple("c151#val050#c273#val025#c257#c197", Program.int_Limit_Cmd_DALI);
                                    decimal OK_TOUCH_DIM_DALI_Philips = DALI_Command_GetValue(10);

                                    // This failure path repeats the same UI and global reset as
                                    // the presence failure, with a different message.
                                    if ((OK_TOUCH_DIM_DALI_Philips < 0))
                                    {
                                        lbl_Global_Management.Text = "DALI";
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

                                        for (int i = tabControl_Interface.TabPages.Count, I = 0; I < i; I++)
                                        {
                                            try
                                            {
                                                if ((tabControl_Interface.TabPages[0] != null))
                                                {
                                                    tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                                                }
                                            }
                                            catch { }
                                        }

                                        if ((tabControl_Interface.TabPages.Count <= 0))
                                        {
                                            tabControl_Interface.TabPages.Add(tabPage_Home);
                                        }

                                        this.Cursor = Cursors.Default;

                                        try { if ((Program.prg_f_Bar != null)) { Program.prg_f_Bar.Close(); } Program.prg_f_Bar = null; } catch { }

                                        System.Windows.Forms.MessageBox.Show("Device not recognized by the program. Select another device", "Error Device", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                        return;
                                    }

                                    // Convert.ToByte(decimal) rounds and throws OverflowException
                                    // outside 0–255. The inner catch then treats the device as not
                                    // recognized.
                                    array_Original[0] = Convert.ToByte(OK_TOUCH_DIM_DALI_Philips);

                                    Encoding osEnc = Encoding.ASCII;
                                    // Both strings decode the same single byte with ASCII, which
                                    // maps bytes above 127 to '?'. The test is therefore true only
                                    // for byte 32 (a space) or byte 0 (NUL). For example, a reply
                                    // of 0 decodes to "\0" and matches, while 65 decodes to "A"
                                    // and does not.
                                    string originalBinaryString = osEnc.GetString(array_Original);

                                    byte[] array_New = new byte[1] { array_Original[0] };

                                    string currentBinaryString = osEnc.GetString(array_New);

                                    // On this second probe, a space or NUL byte selects "NFC_TCI"
                                    // and any other byte selects the other type.
                                    if (originalBinaryString.IndexOf(" ") >= 0 || currentBinaryString.IndexOf("\0") >= 0)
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
                                    // The first probe succeeded, so its reply is tested the same
                                    // way, but the mapping is reversed: a space or NUL here
                                    // selects the non-TCI type.
                                    array_Original[0] = Convert.ToByte(OK_ALO_MIN_DALI_Philips);

                                    Encoding osEnc = Encoding.ASCII;
                                    string originalBinaryString = osEnc.GetString(array_Original);

                                    byte[] array_New = new byte[1] { array_Original[0] };

                                    string currentBinaryString = osEnc.GetString(array_New);

                                    // For example, a reply of 32 on this path gives the non-TCI
                                    // type, while on the second-probe path it would give
                                    // "NFC_TCI".
                                    if (originalBinaryString.IndexOf(" ") >= 0 || currentBinaryString.IndexOf("\0") >= 0)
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
                                // Any exception during the probes, including a failed byte
                                // conversion, ends in the same reset and "not recognized" message.
                                // An extra DoEvents repaints the form before the cursor is
                                // restored.
                                lbl_Global_Management.Text = "DALI";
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

                                for (int i = tabControl_Interface.TabPages.Count, I = 0; I < i; I++)
                                {
                                    try
                                    {
                                        if ((tabControl_Interface.TabPages[0] != null))
                                        {
                                            tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                                        }
                                    }
                                    catch { }
                                }

                                if ((tabControl_Interface.TabPages.Count <= 0))
                                {
                                    tabControl_Interface.TabPages.Add(tabPage_Home);
                                }

                                Application.DoEvents();
                                this.Cursor = Cursors.Default;

                                try { if ((Program.prg_f_Bar != null)) { Program.prg_f_Bar.Close(); } Program.prg_f_Bar = null; } catch { }

                                System.Windows.Forms.MessageBox.Show("Device not recognized by the program. Select another device", "Error Device", MessageBoxButtons.OK, MessageBoxIcon.Error);

                                return;
                            }

                            // Set_Interface runs only after a type has been stored in
                            // Program.str_Program_Type. A return from any failure path above skips
                            // it.
                            Set_Interface();

                            lbl_DALI_Device_Selected.Text = listBox_DALI_Device.SelectedItem.ToString();
                            tabControl_Interface.Enabled = true;
                            tabControl_Main.Enabled = true;

                            // Both branches first clear every checkbox. For a single device, Info
                            // and AOC are then checked so that the connect handler reads them.
                            if ((bol_Select_All_Devices))
                            {
                                btn_UnCheck_All_Click(sender, e);
                            }
                            else
                            {
                                btn_UnCheck_All_Click(sender, e);
                                chk_Info_01.Checked = true;
                                chk_AOC_01.Checked = true;
                            }

                            this.Cursor = Cursors.Default;


                            // Info is requested only while no device name is shown, so a device
                            // whose name is already on screen is not asked for its info again.
                            if ((txt_Info_Device.Text.Trim() != ""))
                            {
                                chk_Info_01.Checked = false;
                            }
                            else
                            {
                                chk_Info_01.Checked = true;
                            }


                            // The flag is cleared before the connect handler runs. After the
                            // handler, a non-empty txt_Info_Device is taken as the sign that this
                            // device's data was obtained.
                            bol_Properties_Sel_Gestione_Attivazione = false;
                            btn_Connect_Click(sender, e);

                            // Only when a name is present are the text boxes copied into Program
                            // globals, the list entry renamed and the DataSet row written. With an
                            // empty name the loop just moves on.
                            if ((txt_Info_Device.Text.Trim() != ""))
                            {
                                Program.str_Name_Device_GBL = txt_Info_Device.Text;
                                Program.str_Info_Product_Code_GBL = txt_Info_Product_Code.Text;
                                Program.str_Info_Build_Num_GBL = txt_Info_Build_Num.Text;
                                Program.str_Info_FW_Ver_GBL = txt_Info_FW_Ver.Text;
                                Program.str_Info_GTIN_GBL = txt_Info_GTIN.Text;
                                Program.str_Info_Serial_Number_GBL = txt_Info_Serial_Num.Text;

                                // Empty AOC boxes leave the previous DALI_AOC_MIN_GBL and
                                // DALI_AOC_MAX_GBL values in place. Non-numeric text throws
                                // FormatException, which the outer catch reports.
                                if ((txt_AOC_MSBLSB_Min.Text.Trim() != ""))
                                {
                                    DALI_AOC_MIN_GBL = Convert.ToInt32(txt_AOC_MSBLSB_Min.Text);
                                }

                                if ((txt_AOC_MSBLSB_Max.Text.Trim() != ""))
                                {
                                    DALI_AOC_MAX_GBL = Convert.ToInt32(txt_AOC_MSBLSB_Max.Text);
                                }

                                // This flag brackets the remove, insert and reselect below, and is
                                // lowered right after. The finally lowers it too if anything
                                // throws in between.
                                listBox_DALI_Device_No_Change_Sel = true;

                                // The word "Device" in the list text is replaced by the read name.
                                // For example, "01 Device" with name "X1" becomes "01 X1". The
                                // first two characters, and so the address, stay the same. Text
                                // that no longer contains "Device" is left as it is.
                                string str_temp = listBox_DALI_Device.SelectedItem.ToString().Replace("Device", txt_Info_Device.Text);

                                // The item is replaced at the same index and reselected, so the
                                // loop's current position and the later SelectedItem reads stay on
                                // this device.
                                int int_temp = listBox_DALI_Device.SelectedIndex;
                                listBox_DALI_Device.Items.RemoveAt(int_temp);
                                listBox_DALI_Device.Items.Insert(int_temp, str_temp);
                                listBox_DALI_Device.SelectedIndex = int_temp;
                                lbl_DALI_Device_Selected.Text = str_temp;

                                listBox_DALI_Device_No_Change_Sel = false;

                                // The row is written only if a DataSet with at least one table
                                // exists. In single-device mode this depends on an earlier
                                // "ALL_DEVICES" run having built one.
                                if ((DS_Properties_GBL != null))
                                {
                                    if ((DS_Properties_GBL.Tables.Count > 0))
                                    {
                                        // A new row is added when the table is empty, when no row
                                        // matches, or when the matching row has an empty search
                                        // name. Otherwise the first matching row is overwritten in
                                        // place.
                                        bool bol_Nuovo_Elemento = false;

                                        if ((DS_Properties_GBL.Tables[0].Rows.Count > 0))
                                        {
                                            DataRow[] rowsToFind_HUB;
                                            // Single quotes in the list text are doubled so that
                                            // the DataTable filter string stays valid. For
                                            // example, O'Neil becomes 'O''Neil' in the expression.
                                            string expression_HUB = "str_Name_Device_Search_GBL = '" + listBox_DALI_Device.SelectedItem.ToString().Replace("'", "''") + "'";

                                            // The match uses the renamed list text from above. So
                                            // a device is found again only if its name reads the
                                            // same as on the earlier pass.
                                            rowsToFind_HUB = DS_Properties_GBL.Tables[0].Select(expression_HUB);

                                            if ((rowsToFind_HUB.Length != 0))
                                            {
                                                // The search name is rewritten with the same text it
                                                // was matched on, and every other column is
                                                // refreshed from the current text boxes and flag
                                                // fields.
                                                if ((rowsToFind_HUB[0]["str_Name_Device_Search_GBL"].ToString() != ""))
                                                {
                                                    rowsToFind_HUB[0]["str_Name_Device_Search_GBL"] = listBox_DALI_Device.SelectedItem.ToString();
                                                    rowsToFind_HUB[0]["str_Name_Device_GBL"] = txt_Info_Device.Text;
                                                    rowsToFind_HUB[0]["str_Info_Product_Code_GBL"] = txt_Info_Product_Code.Text;
                                                    rowsToFind_HUB[0]["str_Info_Build_Num_GBL"] = txt_Info_Build_Num.Text;
                                                    rowsToFind_HUB[0]["str_Info_FW_Ver_GBL"] = txt_Info_FW_Ver.Text;
                                                    rowsToFind_HUB[0]["str_Info_GTIN_GBL"] = txt_Info_GTIN.Text;
                                                    rowsToFind_HUB[0]["str_Info_Serial_Number_GBL"] = txt_Info_Serial_Num.Text;
                                                    rowsToFind_HUB[0]["Hardware_dipswitch_b0_GBL"] = Hardware_dipswitch_b0_GBL;
                                                    rowsToFind_HUB[0]["Software_dipswitch_b1_GBL"] = Software_dipswitch_b1_GBL;
                                                    rowsToFind_HUB[0]["Extern_NTC_b2_GBL"] = Extern_NTC_b2_GBL;

                                                    rowsToFind_HUB[0]["Onboard_NTC_b3_GBL"] = Onboard_NTC_b3_GBL;
                                                    rowsToFind_HUB[0]["AOC_b4_GBL"] = AOC_b4_GBL;
                                                    rowsToFind_HUB[0]["dimming_b5_GBL"] = dimming_b5_GBL;
                                                    rowsToFind_HUB[0]["DALI_push_b6_GBL"] = DALI_push_b6_GBL;
                                                    rowsToFind_HUB[0]["AUX_HV_push_b7_GBL"] = AUX_HV_push_b7_GBL;
                                                    rowsToFind_HUB[0]["AUX_LV_push_b0_GBL"] = AUX_LV_push_b0_GBL;
                                                    rowsToFind_HUB[0]["Corridor_b1_GBL"] = Corridor_b1_GBL;
                                                    rowsToFind_HUB[0]["Midnight_b2_GBL"] = Midnight_b2_GBL;
                                                    rowsToFind_HUB[0]["NFC_b3_GBL"] = NFC_b3_GBL;
                                                    rowsToFind_HUB[0]["PWM_modulation_b4_GBL"] = PWM_modulation_b4_GBL;
                                                    rowsToFind_HUB[0]["PWM_AM_modulation_b5_GBL"] = PWM_AM_modulation_b5_GBL;
                                                    rowsToFind_HUB[0]["Full_AM_modulation_GBL"] = Full_AM_modulation_GBL;
                                                    rowsToFind_HUB[0]["AC_detector_GBL"] = AC_detector_GBL;

                                                    rowsToFind_HUB[0]["CLO_b0_GBL"] = CLO_b0_GBL;
                                                    rowsToFind_HUB[0]["DT49_b3_GBL"] = DT49_b3_GBL;
                                                    rowsToFind_HUB[0]["DT50_b4_GBL"] = DT50_b4_GBL;
                                                    rowsToFind_HUB[0]["DT51_b5_GBL"] = DT51_b5_GBL;
                                                    rowsToFind_HUB[0]["DT52_b6_GBL"] = DT52_b6_GBL;
                                                    rowsToFind_HUB[0]["DT19_b7_GBL"] = DT19_b7_GBL;
                                                    rowsToFind_HUB[0]["EDV_10_b5_GBL"] = EDV_10_b5_GBL;

                                                    rowsToFind_HUB[0]["DC_Emergency_b0_GBL"] = DC_Emergency_b0_GBL;
                                                    rowsToFind_HUB[0]["VLC_b1_GBL"] = VLC_b1_GBL;
                                                    rowsToFind_HUB[0]["ALO_b1_GBL"] = ALO_b1_GBL;
                                                    rowsToFind_HUB[0]["NTC_b3_GBL"] = NTC_b3_GBL;
                                                    rowsToFind_HUB[0]["SOFT_START_b7_GBL"] = SOFT_START_b7_GBL;

                                                    // The ten columns named in the table header are
                                                    // filled from the fields with the other naming, one
                                                    // to one.
                                                    rowsToFind_HUB[0]["ALO_DALI_Philips_GBL"] = ALO_DALI_Zentevik_GBL;
                                                    rowsToFind_HUB[0]["ALO_MIN_DALI_Philips_GBL"] = ALO_MIN_DALI_Zentevik_GBL;
                                                    rowsToFind_HUB[0]["AOC_DALI_Philips_GBL"] = AOC_DALI_Zentevik_GBL;
                                                    rowsToFind_HUB[0]["CLO_DALI_Philips_GBL"] = CLO_DALI_Zentevik_GBL;
                                                    rowsToFind_HUB[0]["CORRIDOR_DALI_Philips_GBL"] = CORRIDOR_DALI_Zentevik_GBL;
                                                    rowsToFind_HUB[0]["DC_EMERGENCY_DALI_Philips_GBL"] = DC_EMERGENCY_DALI_Zentevik_GBL;
                                                    rowsToFind_HUB[0]["LUMINAIRE_INFO_DALI_Philips_GBL"] = LUMINAIRE_INFO_DALI_Zentevik_GBL;
                                                    rowsToFind_HUB[0]["MIN_DIM_LEVEL_DALI_Philips_GBL"] = MIN_DIM_LEVEL_DALI_Zentevik_GBL;
                                                    rowsToFind_HUB[0]["NTC_DALI_Philips_GBL"] = NTC_DALI_Zentevik_GBL;
                                                    rowsToFind_HUB[0]["TOUCH_DIM_DALI_Philips_GBL"] = TOUCH_DIM_DALI_Zentevik_GBL;

                                                    rowsToFind_HUB[0]["DALI_AOC_MIN_GBL"] = DALI_AOC_MIN_GBL;
                                                    rowsToFind_HUB[0]["DALI_AOC_MAX_GBL"] = DALI_AOC_MAX_GBL;

                                                    rowsToFind_HUB[0]["str_Program_Type"] = Program.str_Program_Type;

                                                    // AcceptChanges commits the edits across the whole
                                                    // DataSet, marking every row as unchanged.
                                                    DS_Properties_GBL.AcceptChanges();
                                                }
                                                else
                                                {
                                                    bol_Nuovo_Elemento = true;
                                                }
                                            }
                                            else
                                            {
                                                bol_Nuovo_Elemento = true;
                                            }
                                        }
                                        else
                                        {
                                            bol_Nuovo_Elemento = true;
                                        }

                                        // A new row takes the same values as the update branch,
                                        // including the current program type.
                                        if ((bol_Nuovo_Elemento))
                                        {
                                            DataRow rowNew_HUB = DS_Properties_GBL.Tables[0].NewRow();
                                            rowNew_HUB["str_Name_Device_Search_GBL"] = listBox_DALI_Device.SelectedItem.ToString();
                                            rowNew_HUB["str_Name_Device_GBL"] = txt_Info_Device.Text;
                                            rowNew_HUB["str_Info_Product_Code_GBL"] = txt_Info_Product_Code.Text;
                                            rowNew_HUB["str_Info_Build_Num_GBL"] = txt_Info_Build_Num.Text;
                                            rowNew_HUB["str_Info_FW_Ver_GBL"] = txt_Info_FW_Ver.Text;
                                            rowNew_HUB["str_Info_GTIN_GBL"] = txt_Info_GTIN.Text;
                                            rowNew_HUB["str_Info_Serial_Number_GBL"] = txt_Info_Serial_Num.Text;
                                            rowNew_HUB["Hardware_dipswitch_b0_GBL"] = Hardware_dipswitch_b0_GBL;
                                            rowNew_HUB["Software_dipswitch_b1_GBL"] = Software_dipswitch_b1_GBL;
                                            rowNew_HUB["Extern_NTC_b2_GBL"] = Extern_NTC_b2_GBL;

                                            rowNew_HUB["Onboard_NTC_b3_GBL"] = Onboard_NTC_b3_GBL;
                                            rowNew_HUB["AOC_b4_GBL"] = AOC_b4_GBL;
                                            rowNew_HUB["dimming_b5_GBL"] = dimming_b5_GBL;
                                            rowNew_HUB["DALI_push_b6_GBL"] = DALI_push_b6_GBL;
                                            rowNew_HUB["AUX_HV_push_b7_GBL"] = AUX_HV_push_b7_GBL;
                                            rowNew_HUB["AUX_LV_push_b0_GBL"] = AUX_LV_push_b0_GBL;
                                            rowNew_HUB["Corridor_b1_GBL"] = Corridor_b1_GBL;
                                            rowNew_HUB["Midnight_b2_GBL"] = Midnight_b2_GBL;
                                            rowNew_HUB["NFC_b3_GBL"] = NFC_b3_GBL;
                                            rowNew_HUB["PWM_modulation_b4_GBL"] = PWM_modulation_b4_GBL;
                                            rowNew_HUB["PWM_AM_modulation_b5_GBL"] = PWM_AM_modulation_b5_GBL;
                                            rowNew_HUB["Full_AM_modulation_GBL"] = Full_AM_modulation_GBL;
                                            rowNew_HUB["AC_detector_GBL"] = AC_detector_GBL;

                                            rowNew_HUB["CLO_b0_GBL"] = CLO_b0_GBL;
                                            rowNew_HUB["DT49_b3_GBL"] = DT49_b3_GBL;
                                            rowNew_HUB["DT50_b4_GBL"] = DT50_b4_GBL;
                                            rowNew_HUB["DT51_b5_GBL"] = DT51_b5_GBL;
                                            rowNew_HUB["DT52_b6_GBL"] = DT52_b6_GBL;
                                            rowNew_HUB["DT19_b7_GBL"] = DT19_b7_GBL;
                                            rowNew_HUB["EDV_10_b5_GBL"] = EDV_10_b5_GBL;

                                            rowNew_HUB["DC_Emergency_b0_GBL"] = DC_Emergency_b0_GBL;
                                            rowNew_HUB["VLC_b1_GBL"] = VLC_b1_GBL;
                                            rowNew_HUB["ALO_b1_GBL"] = ALO_b1_GBL;
                                            rowNew_HUB["NTC_b3_GBL"] = NTC_b3_GBL;
                                            rowNew_HUB["SOFT_START_b7_GBL"] = SOFT_START_b7_GBL;

                                            rowNew_HUB["ALO_DALI_Philips_GBL"] = ALO_DALI_Zentevik_GBL;
                                            rowNew_HUB["ALO_MIN_DALI_Philips_GBL"] = ALO_MIN_DALI_Zentevik_GBL;
                                            rowNew_HUB["AOC_DALI_Philips_GBL"] = AOC_DALI_Zentevik_GBL;
                                            rowNew_HUB["CLO_DALI_Philips_GBL"] = CLO_DALI_Zentevik_GBL;
                                            rowNew_HUB["CORRIDOR_DALI_Philips_GBL"] = CORRIDOR_DALI_Zentevik_GBL;
                                            rowNew_HUB["DC_EMERGENCY_DALI_Philips_GBL"] = DC_EMERGENCY_DALI_Zentevik_GBL;
                                            rowNew_HUB["LUMINAIRE_INFO_DALI_Philips_GBL"] = LUMINAIRE_INFO_DALI_Zentevik_GBL;
                                            rowNew_HUB["MIN_DIM_LEVEL_DALI_Philips_GBL"] = MIN_DIM_LEVEL_DALI_Zentevik_GBL;
                                            rowNew_HUB["NTC_DALI_Philips_GBL"] = NTC_DALI_Zentevik_GBL;
                                            rowNew_HUB["TOUCH_DIM_DALI_Philips_GBL"] = TOUCH_DIM_DALI_Zentevik_GBL;

                                            rowNew_HUB["DALI_AOC_MIN_GBL"] = DALI_AOC_MIN_GBL;
                                            rowNew_HUB["DALI_AOC_MAX_GBL"] = DALI_AOC_MAX_GBL;

                                            rowNew_HUB["str_Program_Type"] = Program.str_Program_Type;


                                            // The row is added without AcceptChanges, so it stays
                                            // in the Added state until a later commit.
                                            DS_Properties_GBL.Tables[0].Rows.Add(rowNew_HUB);
                                        }
                                    }
                                }
                            }
                        }

                        // Lowering the flag here ends the cycle before the final reselection and
                        // connect handler run.
                        bol_Cycle_Device = false;

                        // In workflow mode the first list item is reselected and nothing further
                        // runs.
                        if ((Program.bool_WorkFlow))
                        {
                            if (listBox_DALI_Device.Items.Count > 0) { listBox_DALI_Device.SelectedIndex = 0; }
                            Application.DoEvents();
                        }
                        else
                        {
                            if ((bol_Select_All_Device))
                            {
                                // After an "ALL_DEVICES" cycle, item 1 (the first real device) is
                                // reselected if it exists. The connect handler is then run once
                                // more in single-device mode with AOC checked.
                                if (listBox_DALI_Device.Items.Count > 1) { listBox_DALI_Device.SelectedIndex = 1; }
                                Application.DoEvents();
                                bol_Select_All_Device = false;

                                bol_Properties_Sel_Gestione_Attivazione = false;
                                chk_AOC_01.Checked = true;
                                bol_Select_All_Devices = false;
                                btn_Connect_Click(sender, e);
                            }
                            // This records the final selection. With an empty selection here,
                            // ToString throws and the outer catch reports it.
                            str_ListBox_SelectedItem = listBox_DALI_Device.SelectedItem.ToString();
                        }
                        // This return is the normal exit. The finally below still re-enables the
                        // interface and closes the progress form.
                        return;
                    }

                    catch (Exception ex)
                    {
                        // An unexpected error closes the progress form, raises the stop flag so
                        // any DALI_Command wait loop exits, and shows the exception message.
                        try { if ((Program.prg_f_Bar != null)) { Program.prg_f_Bar.Close(); } Program.prg_f_Bar = null; } catch { }
                        Program.bol_Stop_Dali = true;

                        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        // These flags are cleared on every exit so that a failed cycle does not
                        // leave selection changes blocked or the cycle marked as running.
                        bol_Cycle_Device = false;
                        listBox_DALI_Device_No_Change_Sel = false;

                        Interface_DALI_Enable(true, true);

                        try { if ((Program.prg_f_Bar != null)) { Program.prg_f_Bar.Close(); } Program.prg_f_Bar = null; } catch { }

                    }
                }
                // This is reached only when the list has items but none is selected, because every
                // path through the try returns.
                try { if ((Program.prg_f_Bar != null)) { Program.prg_f_Bar.Close(); } Program.prg_f_Bar = null; } catch { }
                MessageBox.Show("select a valid item and try again", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // This is reached when the list is empty, and gives the same warning as the
            // no-selection case.
            try { if ((Program.prg_f_Bar != null)) { Program.prg_f_Bar.Close(); } Program.prg_f_Bar = null; } catch { }
            MessageBox.Show("select a valid item and try again", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// This tick handler is what ends DALI_Command's wait. It only raises the completion flag,
        /// and the wait loop then stops its timer.
        /// </summary>
        private void timer_DALI_Tick(object sender, EventArgs e)
        {
            bool_DALI_Command_OK = true;
        }

        /// <summary>
        /// When sport_DALI is null or closed, the method returns at once without writing, waiting
        /// or clearing the buffers. A non-positive int_TimeLaps makes the Timer.Interval setter
        /// throw.
        /// </summary>
        private void DALI_Command(string str_DALI_Command, int int_TimeLaps)
        {
            if ((sport_DALI != null))
            {
                if ((sport_DALI.IsOpen))
                {
                    // The flag and buffers are reset before writing, so the wait below lasts a
                    // full interval and the buffers collect only this command's reply.
                    bool_DALI_Command_OK = false;
                    str_DALI_Serial_Response_SB = new StringBuilder();
                    str_DALI_Serial_Response = "";

                    textBox_Data.AppendText(Environment.NewLine);
                    string str = str_DALI_Command + Environment.NewLine;

                    // The command is written with a newline terminator. The DataReceived handler
                    // is then removed and added again, which keeps exactly one subscription
                    // however often this method runs.
                    sport_DALI.Write(str);
                    sport_DALI.DataReceived -= new System.IO.Ports.SerialDataReceivedEventHandler(sport_DataReceived);
                    sport_DALI.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(sport_DataReceived);

                    Application.DoEvents();

                    // A WinForms timer raises Tick on the UI thread. It only fires because the
                    // loop below keeps pumping messages with DoEvents.
                    System.Windows.Forms.Timer myTimer = new System.Windows.Forms.Timer();
                    myTimer.Interval = int_TimeLaps;
                    myTimer.Tick += new System.EventHandler(timer_DALI_Tick);
                    myTimer.Start();

                    // The loop keeps the UI responsive while it waits for the interval to pass or
                    // for Program.bol_Stop_Dali to become true. With a 200 ms interval it ends
                    // after about 200 ms, unless a stop is requested sooner.
                    do
                    {
                        Application.DoEvents();
                    }
                    while (((bool_DALI_Command_OK == false) & (Program.bol_Stop_Dali == false)));

                    // The timer is stopped so its handler does not raise the shared flag again
                    // during a later call.
                    myTimer.Stop();
                }
            }
        }

    }
}
