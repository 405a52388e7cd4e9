/*
 * Switches the main form between DALI and NFC operation and then, when a configuration has been
 * loaded, pushes every saved setting into the form. Program.str_Global_Management picks the mode.
 * Each mode relabels the main buttons, shows or hides the serial-number group, and rebuilds the
 * interface tab strip so that only the home page is left. With Program.f_Config.DS_Config_Load
 * present, Reset_Interface runs first, then the first row of the first table is copied column by
 * column into check boxes, numeric boxes, text boxes and boolean fields, and optional second and
 * third tables supply header data. Required columns are read directly and end the method if they
 * are absent or null, while optional ones are wrapped so that a missing value leaves the target
 * unchanged. Set_Interface and a reader routine chosen by the loaded program type then configure
 * the reader, and if the config form asks for continuous upload, the write handler is called in a
 * loop until Program.bol_Continous_Upload is cleared.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using System.Data;
using System.Data.SqlClient;

namespace Lettore_NFC
{
    partial class Form1
    {
        /// <summary>
        /// Has an event-handler signature, so it can be wired to a control or called directly. The
        /// method never inspects sender or e; it only passes both on unchanged to
        /// btn_ConnectWrite_Click in the continuous upload loop. Everything runs on the UI thread.
        /// The Application.DoEvents calls spread through the method are the only points where
        /// queued input and repaints are handled before it returns.
        /// </summary>
        private void Options_Manage(object sender, EventArgs e)
        {
            // The mode is chosen by an exact, case-sensitive compare against
            // Program.str_Global_Management. The DALI and NFC blocks are separate ifs rather than
            // if/else, but one string can match at most one of them. Any other value, including
            // null, skips both blocks and leaves the mode-specific controls as they were before
            // the configuration load below.
            if (Program.str_Global_Management == "DALI")
            {
                // DALI mode shows the serial-number panel, its label and its text box together.
                // The NFC block hides the same three, so the two blocks must be kept in step when
                // a control is added to this group.
                this.pnl_Info_Serial_Num.Visible = true;
                this.lbl_Info_Serial_Num.Visible = true;
                this.txt_Info_Serial_Num.Visible = true;

                // Only the caption changes in DALI mode; the label keeps whatever colour it last
                // had.
                this.lbl_Global_Management.Text = "DALI";

                // The two main buttons are relabelled for DALI mode, but their click handlers are
                // not swapped here, so any mode-dependent behaviour behind them must check the
                // current mode itself. The secondary status label is cleared so that a message
                // from the previous mode does not linger.
                this.btn_SetReader.Text = "SET SERIAL";
                this.btn_CheckDevice.Text = "TERA TERM";
                this.lbl_Status_bis.Text = "";
                Interface_DALI_Enable(true, true);
                // The page count is captured once in length, and each pass removes whichever page
                // is currently first. The loop therefore runs as many times as there were pages at
                // the start and ends with the collection empty. For example, three pages give
                // three removals of index 0 and a final count of zero. Any exception from a
                // removal is swallowed, so one failing page does not stop the remaining passes.
                for (int i = 0, length = this.tabControl_Interface.TabPages.Count; i < length; i += 1)
                {
                    try
                    {
                        if (this.tabControl_Interface.TabPages[0] != null)
                        {
                            this.tabControl_Interface.TabPages.Remove(this.tabControl_Interface.TabPages[0]);
                        }
                    }
                    catch { }
                }

                // The home page is added back only when the clear-out really emptied the
                // collection. If a removal failed and pages remain, Home is not added next to
                // them.
                if (this.tabControl_Interface.TabPages.Count <= 0)
                {
                    this.tabControl_Interface.TabPages.Add(this.tabPage_Home);
                }

                // Pumps the message queue so that the relabelled buttons and the rebuilt tab strip
                // are painted before the longer configuration load below begins. Queued user input
                // can also run at this point.
                Application.DoEvents();

            }

            if (Program.str_Global_Management == "NFC")
            {
                // NFC mode hides the serial-number group that DALI mode shows.
                this.pnl_Info_Serial_Num.Visible = false;
                this.lbl_Info_Serial_Num.Visible = false;
                this.txt_Info_Serial_Num.Visible = false;

                try
                {
                    // If a DALI serial port object exists, it is closed, and the mode label turns
                    // red while the close runs. The catch swallows any error from the close, so
                    // execution always continues to the lines below.
                    if (sport_DALI != null)
                    {
                        this.lbl_Global_Management.ForeColor = Color.Red;
                        sport_DALI.Close();
                    }
                }
                catch { }

                // Blue is applied after the try block, so the label ends up blue whether or not a
                // port existed and whether or not closing it threw.
                this.lbl_Global_Management.ForeColor = Color.Blue;
                this.lbl_Global_Management.Text = "NFC";

                this.btn_SetReader.Text = "SET READER";
                this.btn_CheckDevice.Text = "SCAN DEVICE";
                this.lbl_Status_bis.Text = "";

                // Clears the DALI device list and the remembered selection, both the field and its
                // label, so that nothing chosen in DALI mode carries over into NFC mode.
                // str_Program_Type gets a default here. If a configuration is loaded further down,
                // the type_program column overwrites this default before the reader-specific
                // interface is chosen.
                this.listBox_DALI_Device.Items.Clear();
                this.str_DALI_Device_Selected = "";
                Program.str_Program_Type = "NFC_Philips";
                this.lbl_DALI_Device_Selected.Text = "";

                Interface_DALI_Enable(null, false);

                // Both tab controls are re-enabled unconditionally whenever NFC mode is entered.
                this.tabControl_Interface.Enabled = true;
                this.tabControl_Main.Enabled = true;

                // Handles pending messages before the tab pages are removed, so the cleared list
                // and labels are drawn first.
                Application.DoEvents();

                // This is the same rebuild as in the DALI block. The starting count fixes the
                // number of passes, each pass drops the first page, and Home is put back only when
                // no page is left.
                for (int i = 0, length = this.tabControl_Interface.TabPages.Count; i < length; i += 1)
                {
                    try
                    {
                        if (this.tabControl_Interface.TabPages[0] != null)
                        {
                            this.tabControl_Interface.TabPages.Remove(this.tabControl_Interface.TabPages[0]);
                        }
                    }
                    catch { }
                }

                if (this.tabControl_Interface.TabPages.Count <= 0)
                {
                    this.tabControl_Interface.TabPages.Add(this.tabPage_Home);
                }

                Application.DoEvents();

            }

            // Everything from here on runs only when a configuration DataSet has been loaded; with
            // none, the method ends after the mode switch. Nearly every value below comes from
            // Tables[0].Rows[0], so the DataSet must hold at least one table with at least one
            // row. If it does not, the unguarded reads throw and end the method.
            if (Program.f_Config.DS_Config_Load != null)
            {
                // Reset_Interface runs before any control is filled, so the values written below
                // land on top of its result instead of being overwritten by it afterwards.
                Reset_Interface();

                try
                {
                    // The device name is read from txt_Info_Device and upper-cased. If the read
                    // fails, for example because the column is absent or the table has no row, the
                    // fallback depends on whether the program was started with command-line
                    // arguments. With any argument it becomes "XXXXX"; otherwise it becomes an
                    // empty string, which the check below then replaces.
                    str_main_Device_Name = Convert.ToString(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_Info_Device"]).ToUpper();
                }
                catch
                {
                    if (Main_Args.Length > 0)
                    {
                        str_main_Device_Name = "XXXXX";
                    }
                    else
                    {
                        str_main_Device_Name = "";
                    }
                }

                // A name that is empty once trailing whitespace is trimmed is given a placeholder.
                // A DBNull column converts to an empty string, so without arguments DBNull, "" and
                // "   " all end up as "UNKNOWN DEVICE", while with arguments they become "XXXXX".
                if (str_main_Device_Name.TrimEnd().Equals(""))
                {
                    if (Main_Args.Length > 0)
                    {
                        str_main_Device_Name = "XXXXX";
                    }
                    else
                    {
                        str_main_Device_Name = "UNKNOWN DEVICE";
                    }
                }

                // The label applies ToUpper again to a name that is already upper-cased or is a
                // fixed upper-case placeholder. The text box next to it shows the path of the file
                // the configuration was loaded from.
                this.lbl_Device_Name.Text = str_main_Device_Name.ToUpper();
                this.txt_Config_Loaded.Text = Program.f_Config.str_path_Config_Loaded;

                try
                {
                    // This is the guarded read used throughout the method. The column value is
                    // checked against null and DBNull and converted only when present, and any
                    // exception, such as a missing column or an unconvertible value, is swallowed.
                    // For this check box, a null or DBNull value explicitly clears it rather than
                    // leaving it as it was.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Info_01"] != null && Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Info_01"] != DBNull.Value)
                    {
                        this.chk_Info_01.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Info_01"]);
                    }
                    else
                    {
                        this.chk_Info_01.Checked = false;
                    }
                }
                catch { }

                // This read is unguarded: there is no try block and no DBNull check. The
                // configuration must therefore contain this column with a value that
                // Convert.ToBoolean accepts. Convert.ToBoolean throws on DBNull, and a missing
                // column makes the row indexer throw; either case ends the whole method here. The
                // same precondition holds for every unguarded read further down.
                this.chk_AOC_01.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_AOC_01"]);
                try
                {
                    // The AOC minimum and maximum are first copied as text into their boxes. When
                    // a column is missing or null, its box keeps its earlier text.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Min"] != null && Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Min"] != DBNull.Value)
                    {
                        this.txt_AOC_MSBLSB_Min.Text = Convert.ToString(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Min"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Max"] != null && Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Max"] != DBNull.Value)
                    {
                        this.txt_AOC_MSBLSB_Max.Text = Convert.ToString(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Max"]);
                    }
                }
                catch { }

                try
                {
                    // The numeric control's range is taken by parsing the text boxes just filled,
                    // and only when the same column is present. Minimum and Maximum are set before
                    // Value so that the stored value is checked against the configured range
                    // rather than the designer range. A value outside that range makes the Value
                    // setter throw; the surrounding catch absorbs it and the old value stays.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Min"] != null && Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Min"] != DBNull.Value)
                    {
                        this.numericUpDown_AOC_MSB.Minimum = Convert.ToDecimal(this.txt_AOC_MSBLSB_Min.Text);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Max"] != null && Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_AOC_MSBLSB_Max"] != DBNull.Value)
                    {
                        this.numericUpDown_AOC_MSB.Maximum = Convert.ToDecimal(this.txt_AOC_MSBLSB_Max.Text);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_AOC_MSB"] != null && Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_AOC_MSB"] != DBNull.Value)
                    {
                        // The stored value goes through Convert.ToInt32 before assignment, so this
                        // control only ever receives whole numbers from this column.
                        this.numericUpDown_AOC_MSB.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_AOC_MSB"]);
                    }
                }
                catch { }

                // This flag and the later bol_chk_Dev50_ flags live in form fields rather than in
                // visible check boxes. They are read unguarded, so their columns are required.
                bol_chk_AOC_02 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_AOC_02"]);
                this.chk_AOC_DIPSWITCH_WRITE.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_AOC_DIPSWITCH_WRITE"]);

                // How the AOC controls are enabled depends on the current caption of lbl_AOC. When
                // the caption is exactly "AOC Enable/Disable", a checked chk_AOC_DIPSWITCH_WRITE
                // enables the numeric box and the track bar. For any other caption the relation is
                // inverted, and a checked box disables them. For instance, that caption with the
                // box unchecked leaves both controls disabled, while any other caption with the
                // box unchecked enables both.
                if (this.lbl_AOC.Text == "AOC Enable/Disable")
                {
                    if (this.chk_AOC_DIPSWITCH_WRITE.Checked)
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
                else
                {
                    if (this.chk_AOC_DIPSWITCH_WRITE.Checked)
                    {
                        this.numericUpDown_AOC_MSB.Enabled = false;
                        this.trackBar_AOC.Enabled = false;
                    }
                    else
                    {
                        this.numericUpDown_AOC_MSB.Enabled = true;
                        this.trackBar_AOC.Enabled = true;
                    }
                }

                // The touch-dim and dipswitch reads are all unguarded, so each of these five
                // columns is required. The light level must also fall inside the numeric control's
                // range, or the Value setter throws out of the method.
                this.chk_Touch_01.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Touch_01"]);
                this.numericUpDown_TouchDim_LightLevel.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_TouchDim_LightLevel"]);
                this.chk_NoChange_LightLevel.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_NoChange_LightLevel"]);
                this.chk_Dipswitch_Toggle_Limit.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dipswitch_Toggle_Limit"]);
                this.chk_Dipswitch_Dali_Push.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dipswitch_Dali_Push"]);

                // The corridor settings are required columns as well. Each numeric value is
                // converted to an integer and must fit the range already set on its control.
                this.chk_Corridor_01.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Corridor_01"]);
                this.numericUpDown_Corridor_LevelNormal.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_LevelNormal"]);
                this.numericUpDown_Corridor_LevelBackGround.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_LevelBackGround"]);
                this.numericUpDown_Corridor_Fade.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_Fade"]);
                this.numericUpDown_Corridor_Delay.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_Delay"]);
                this.chk_Infinitive.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Infinitive"]);
                this.numericUpDown_Corridor_Function.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_Function"]);
                this.chk_Never.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Never"]);
                this.numericUpDown_Corridor_DelayStarting.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Corridor_DelayStarting"]);
                this.chk_Enable_Corridor.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Enable_Corridor"]);

                // In the luminaire information block, most items are read as a group: a _No_Value
                // check box, a value control and a bol_chk_Dev50_ flag. The GTIN and the
                // identification number are written through Text as strings instead of through
                // Value, so they skip the integer conversion that the other numeric fields get.
                this.chk_Dev50_01.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_01"]);
                this.numericUpDown_Dev50_OEM_GTIN.Text = Convert.ToString(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_OEM_GTIN"]);
                bol_chk_Dev50_02 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_02"]);

                this.numericUpDown_Dev50_OEM_Identification_number.Text = Convert.ToString(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_OEM_Identification_number"]);
                this.chk_OEM_Identification_number_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_OEM_Identification_number_No_Value"]);
                bol_chk_Dev50_03 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_03"]);

                // Text fields take the column as a string. Here DBNull becomes an empty string
                // instead of throwing, unlike the boolean and integer conversions.
                this.txt_Dev50_Content_Format_ID.Text = Convert.ToString(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_Dev50_Content_Format_ID"]);
                bol_chk_Dev50_04 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_04"]);

                // From here to the colour field, the same grouping repeats for year, week, input
                // power, power at minimum level, minimum and maximum AC, light output, CRI, CCT
                // and distribution type: a No_Value check box, an integer value, then a selection
                // flag. All of these reads are unguarded, so every column must exist and each
                // integer must lie within its control's range.
                this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Luminaire_year_of_manufacture_No_Value"]);
                this.numericUpDown_Dev50_Luminaire_year_of_manufacture.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Luminaire_year_of_manufacture"]);
                bol_chk_Dev50_05 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_05"]);

                this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Luminaire_week_of_manufacture_No_Value"]);
                this.numericUpDown_Dev50_Luminaire_week_of_manufacture.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Luminaire_week_of_manufacture"]);
                bol_chk_Dev50_06 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_06"]);

                this.chk_Dev50_Nominal_Input_Power_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Nominal_Input_Power_No_Value"]);
                this.numericUpDown_Dev50_Nominal_Input_Power.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Nominal_Input_Power"]);
                bol_chk_Dev50_07 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_07"]);

                this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Power_at_mimimum_dim_level_No_Value"]);
                this.numericUpDown_Dev50_Power_at_mimimum_dim_level.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Power_at_mimimum_dim_level"]);
                bol_chk_Dev50_08 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_08"]);

                this.chk_Dev50_Nominal_Minimum_AC_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Nominal_Minimum_AC_No_Value"]);
                this.numericUpDown_Dev50_Nominal_Minimum_AC.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Nominal_Minimum_AC"]);
                bol_chk_Dev50_09 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_09"]);

                this.chk_Dev50_Nominal_Maximum_AC_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Nominal_Maximum_AC_No_Value"]);
                this.numericUpDown_Dev50_Nominal_Maximum_AC.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Nominal_Maximum_AC"]);
                bol_chk_Dev50_10 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_10"]);

                this.chk_Dev50_Nominal_light_output_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Nominal_light_output_No_Value"]);
                this.numericUpDown_Dev50_Nominal_light_output.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Nominal_light_output"]);
                bol_chk_Dev50_11 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_11"]);

                this.chk_Dev50_CRI_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_CRI_No_Value"]);
                this.numericUpDown_Dev50_CRI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_CRI"]);
                bol_chk_Dev50_12 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_12"]);

                this.chk_Dev50_CCT_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_CCT_No_Value"]);
                this.numericUpDown_Dev50_CCT.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_CCT"]);
                bol_chk_Dev50_13 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_13"]);

                this.chk_Dev50_Light_Distribution_Type_No_Value.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_Light_Distribution_Type_No_Value"]);
                this.numericUpDown_Dev50_Light_Distribution_Type.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_Dev50_Light_Distribution_Type"]);
                bol_chk_Dev50_14 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_14"]);

                // Colour and identification are plain strings and have no range to check.
                this.txt_Dev50_Luminaire_color.Text = Convert.ToString(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_Dev50_Luminaire_color"]);
                bol_chk_Dev50_15 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Dev50_15"]);

                this.txt_Dev50_Luminaire_identification.Text = Convert.ToString(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["txt_Dev50_Luminaire_identification"]);


                try
                {
                    // chk_ALO_ALL uses the guarded form and falls back to unchecked when its value
                    // is null or DBNull.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_ALL"] != null && Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_ALL"] != DBNull.Value)
                    {
                        this.chk_ALO_ALL.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_ALL"]);
                    }
                    else
                    {
                        this.chk_ALO_ALL.Checked = false;
                    }
                }
                catch { }

                this.chk_ALO_01.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_01"]);
                // A stored ALO level of zero or less is raised to 1 before it is written: 0 or -5
                // becomes 1, while 40 stays 40. The column is converted once for the test and
                // again for the assignment. A value above the control's Maximum still throws,
                // because this block has no try.
                if (Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_Perc_Level"]) <= 0)
                {
                    this.numericUpDown_ALO_Perc_Level.Value = 1;
                }
                else
                {
                    this.numericUpDown_ALO_Perc_Level.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_Perc_Level"]);
                }

                this.chk_ALO_02.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_02"]);
                this.chk_ALO_Status.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_Status"]);

                this.chk_ALO_MIN_01.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_MIN_01"]);
                // The minimum ALO level gets the same floor of 1: a stored 0 becomes 1, and a
                // stored 25 is kept.
                if (Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_MIN_Perc_Level"]) <= 0)
                {
                    this.numericUpDown_ALO_MIN_Perc_Level.Value = 1;
                }
                else
                {
                    this.numericUpDown_ALO_MIN_Perc_Level.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_MIN_Perc_Level"]);
                }

                // The minimum dim level has no floor like the ALO levels; its value goes straight
                // to the control, so 0 is written as 0 whenever the control's range allows it.
                this.chk_MIN_DIM_01.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_MIN_DIM_01"]);
                this.numericUpDown_MIN_DIM_Perc_Level.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIN_DIM_Perc_Level"]);

                this.chk_MIN_DIM_02.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_MIN_DIM_02"]);
                this.chk_MIN_DIM_Status.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_MIN_DIM_Status"]);

                // In the DC emergency group, the level, status and dimming columns are required,
                // while the maximum level further down is optional.
                this.chk_DC_EMERGENCY_01.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_DC_EMERGENCY_01"]);
                this.numericUpDown_DC_EMERGENCY_Perc_Level.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_DC_EMERGENCY_Perc_Level"]);
                this.chk_DC_EMERGENCY_Status.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_DC_EMERGENCY_Status"]);
                this.chk_DC_EMERGENCY_Dimming.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_DC_EMERGENCY_Dimming"]);
                try
                {
                    // Only DBNull is tested here, not null. A missing column throws inside the try
                    // and is ignored, so a configuration without this column loads with the
                    // control's current value.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_DC_EMERGENCY_MAX_Level"] != DBNull.Value)
                    {
                        this.numericUpDown_DC_EMERGENCY_MAX_Level.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_DC_EMERGENCY_MAX_Level"]);
                    }
                }
                catch { }

                // The CLO enable and status check boxes and all sixteen time and percentage pairs
                // are unguarded. A configuration must therefore carry all 34 of these columns.
                this.chk_CLO_01.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_CLO_01"]);
                this.chk_CLO_Status.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_CLO_Status"]);

                // The pairs are written time first, then percentage, for indexes 01 to 16. Each
                // value is converted to an integer and must lie within its control's range.
                this.numericUpDown_CLO_Time_01.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_01"]);
                this.numericUpDown_CLO_Perc_01.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_01"]);
                this.numericUpDown_CLO_Time_02.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_02"]);
                this.numericUpDown_CLO_Perc_02.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_02"]);
                this.numericUpDown_CLO_Time_03.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_03"]);
                this.numericUpDown_CLO_Perc_03.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_03"]);
                this.numericUpDown_CLO_Time_04.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_04"]);
                this.numericUpDown_CLO_Perc_04.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_04"]);
                this.numericUpDown_CLO_Time_05.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_05"]);
                this.numericUpDown_CLO_Perc_05.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_05"]);
                this.numericUpDown_CLO_Time_06.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_06"]);
                this.numericUpDown_CLO_Perc_06.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_06"]);
                this.numericUpDown_CLO_Time_07.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_07"]);
                this.numericUpDown_CLO_Perc_07.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_07"]);
                this.numericUpDown_CLO_Time_08.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_08"]);
                this.numericUpDown_CLO_Perc_08.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_08"]);
                this.numericUpDown_CLO_Time_09.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_09"]);
                this.numericUpDown_CLO_Perc_09.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_09"]);
                this.numericUpDown_CLO_Time_10.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_10"]);
                this.numericUpDown_CLO_Perc_10.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_10"]);
                this.numericUpDown_CLO_Time_11.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_11"]);
                this.numericUpDown_CLO_Perc_11.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_11"]);
                this.numericUpDown_CLO_Time_12.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_12"]);
                this.numericUpDown_CLO_Perc_12.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_12"]);
                this.numericUpDown_CLO_Time_13.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_13"]);
                this.numericUpDown_CLO_Perc_13.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_13"]);
                this.numericUpDown_CLO_Time_14.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_14"]);
                this.numericUpDown_CLO_Perc_14.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_14"]);
                this.numericUpDown_CLO_Time_15.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_15"]);
                this.numericUpDown_CLO_Perc_15.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_15"]);
                this.numericUpDown_CLO_Time_16.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_16"]);
                this.numericUpDown_CLO_Perc_16.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_16"]);

                try
                {
                    // The _TCI controls are filled from columns whose names end in _EVDARIA, so
                    // column names and control names differ in their suffix. Renaming one side
                    // means keeping the lookup string on the other side as it is. Every read in
                    // this TCI section is wrapped, so missing columns are tolerated.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_CLO_01_EVDARIA"] != DBNull.Value)
                    {
                        this.chk_CLO_01_TCI.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_CLO_01_EVDARIA"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_CLO_Status_EVDARIA"] != DBNull.Value)
                    {
                        this.chk_CLO_Status_TCI.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_CLO_Status_EVDARIA"]);
                    }
                }
                catch { }

                // There are twenty time steps, 01 to 20, each in its own try, so a missing or
                // out-of-range step does not stop the ones after it. DBNull is not tested first;
                // Convert.ToInt32 throws on it, and the catch leaves that control unchanged.
                try
                {
                    this.numericUpDown_CLO_Time_01_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_01_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_02_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_02_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_03_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_03_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_04_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_04_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_05_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_05_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_06_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_06_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_07_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_07_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_08_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_08_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_09_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_09_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_10_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_10_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_11_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_11_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_12_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_12_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_13_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_13_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_14_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_14_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_15_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_15_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_16_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_16_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_17_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_17_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_18_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_18_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_19_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_19_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Time_20_TCI.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Time_20_EVDARIA"]);
                }
                catch { }

                // The twenty TCI percentages use Convert.ToDecimal instead of ToInt32, so a stored
                // fraction such as 12.5 reaches the control without being rounded to an integer
                // first.
                try
                {
                    this.numericUpDown_CLO_Perc_01_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_01_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_02_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_02_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_03_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_03_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_04_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_04_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_05_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_05_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_06_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_06_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_07_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_07_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_08_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_08_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_09_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_09_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_10_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_10_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_11_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_11_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_12_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_12_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_13_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_13_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_14_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_14_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_15_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_15_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_16_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_16_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_17_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_17_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_18_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_18_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_19_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_19_EVDARIA"]);
                }
                catch { }
                try
                {
                    this.numericUpDown_CLO_Perc_20_TCI.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_Perc_20_EVDARIA"]);
                }
                catch { }

                try
                {
                    // The step count has its own try block, so a missing column keeps the current
                    // step number.
                    this.numericUpDown_CLO_StepNumber.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_CLO_StepNumber"]);
                }
                catch { }

                try
                {
                    // The device type 51 and 52 flags are optional. Any failure, including a
                    // DBNull value, leaves the check boxes as they were.
                    this.chk_Device_Type_51.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Device_Type_51"]);
                }
                catch { }

                try
                {
                    this.chk_Device_Type_52.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Device_Type_52"]);
                }
                catch { }

                try
                {
                    // In the EDV 10 block, every item checks for DBNull before converting. Null
                    // values are skipped quietly, and missing columns are caught.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_EDV_10"] != DBNull.Value)
                    {
                        this.chk_EDV_10.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_EDV_10"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_EDV_10_EnableDisable"] != DBNull.Value)
                    {
                        this.chk_EDV_10_EnableDisable.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_EDV_10_EnableDisable"]);
                    }
                }
                catch { }

                try
                {
                    // The three dimming-curve radio buttons are set one after another from their
                    // own columns. If they share a container, checking one unchecks the others
                    // automatically. When more than one saved value is true, the last one written
                    // therefore wins.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveLinear"] != DBNull.Value)
                    {
                        this.rb_EDV_10_DimmingCurveLinear.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveLinear"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveLinearSoft"] != DBNull.Value)
                    {
                        this.rb_EDV_10_DimmingCurveLinearSoft.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveLinearSoft"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveEsponential"] != DBNull.Value)
                    {
                        this.rb_EDV_10_DimmingCurveEsponential.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_EDV_10_DimmingCurveEsponential"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["cmb_EDV_10_DimmingCurveLogNum"] != DBNull.Value)
                    {
                        // The log number is applied through the combo box's Text as a string, not
                        // through SelectedIndex.
                        this.cmb_EDV_10_DimmingCurveLogNum.Text = Convert.ToString(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["cmb_EDV_10_DimmingCurveLogNum"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_MinCV"] != DBNull.Value)
                    {
                        // The minimum, maximum and dim-off voltages are decimal values. A value
                        // out of range throws inside the try, and the control keeps its previous
                        // value.
                        this.numericUpDown_EDV_10_MinCV.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_MinCV"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_MaxCV"] != DBNull.Value)
                    {
                        this.numericUpDown_EDV_10_MaxCV.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_MaxCV"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_DimOffVoltage"] != DBNull.Value)
                    {
                        this.numericUpDown_EDV_10_DimOffVoltage.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_EDV_10_DimOffVoltage"]);
                    }
                }
                catch { }

                // The program type from the configuration replaces the default set in the NFC
                // block. It decides, near the end of this method, which reader-specific
                // SetInterface routine is called. The read is unguarded, so type_program is a
                // required column.
                Program.str_Program_Type = Convert.ToString(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["type_program"]);
                try
                {
                    // chk_NTC is cleared first and only then read. A null value or a failing read
                    // therefore leaves it unchecked instead of keeping the state from a previously
                    // loaded configuration. The same clear-then-read order is used for the
                    // midnight, bus power supply, VLC, TCI ALO and soft start enable boxes.
                    this.chk_NTC.Checked = false;
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_NTC"] != DBNull.Value)
                    {
                        this.chk_NTC.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_NTC"]);
                    }

                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["cmb_NTC_Extern_Table_Selection"] != DBNull.Value)
                    {
                        // The stored number is used as a list index. An index outside the combo
                        // box's items throws ArgumentOutOfRangeException, which is caught, so the
                        // previous selection stays.
                        this.cmb_NTC_Extern_Table_Selection.SelectedIndex = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["cmb_NTC_Extern_Table_Selection"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_NTC_R25"] != DBNull.Value)
                    {
                        // The NTC resistance and beta values are optional decimals.
                        this.numericUpDown_NTC_R25.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_NTC_R25"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_NTC_beta25_85"] != DBNull.Value)
                    {
                        this.numericUpDown_NTC_beta25_85.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_NTC_beta25_85"]);
                    }
                }
                catch { }


                try
                {
                    this.chk_MidNight.Checked = false;
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_MidNight"] != DBNull.Value)
                    {
                        this.chk_MidNight.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_MidNight"]);
                    }
                }
                catch { }

                // bool_Midnight_NO_Check is raised only when midnight is enabled, and only while
                // the midnight values below are being written. It is lowered again right before
                // MidNight_Check is called, and once more unconditionally after that block, so it
                // never stays raised once this section ends.
                if (this.chk_MidNight.Checked)
                {
                    bool_Midnight_NO_Check = true;
                }

                try
                {
                    // The five midnight mode radio buttons are set in turn from their own columns.
                    // As with the dimming curves, when they share a container, the last true value
                    // written decides which one ends up checked.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_Disable"] != DBNull.Value)
                    {
                        this.rb_MIDNIGHT_Disable.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_Disable"]);
                    }

                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_Enable"] != DBNull.Value)
                    {
                        this.rb_MIDNIGHT_Enable.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_Enable"]);
                    }

                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TestACC"] != DBNull.Value)
                    {
                        this.rb_MIDNIGHT_TestACC.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TestACC"]);
                    }

                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TimeBased"] != DBNull.Value)
                    {
                        this.rb_MIDNIGHT_TimeBased.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TimeBased"]);
                    }

                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TimeBased_Test_Acc"] != DBNull.Value)
                    {
                        this.rb_MIDNIGHT_TimeBased_Test_Acc.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["rb_MIDNIGHT_TimeBased_Test_Acc"]);
                    }

                }
                catch { }

                try
                {
                    // Durations 1 to 4 are loaded before the first call to
                    // Midnight_Duration_Night_SUM below. That call happens before the reduction
                    // times and dimming levels are written.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_1"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_DurationNight_1.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_1"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_2"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_DurationNight_2.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_2"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_3"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_DurationNight_3.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_3"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_4"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_DurationNight_4.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_DurationNight_4"]);
                    }
                }
                catch { }

                // This is the first summing pass, run only when midnight is enabled. It comes
                // after the four durations are in place and before the reduction times, dimming
                // levels and fade time are loaded.
                if (this.chk_MidNight.Checked)
                {
                    Midnight_Duration_Night_SUM();
                }

                try
                {
                    // The reduction times T1 to T4 follow the same optional decimal pattern, and
                    // each failure is independent of the others.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T1_ReductionTime"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_T1_ReductionTime.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T1_ReductionTime"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T2_ReductionTime"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_T2_ReductionTime.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T2_ReductionTime"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T3_ReductionTime"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_T3_ReductionTime.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T3_ReductionTime"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T4_ReductionTime"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_T4_ReductionTime.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_T4_ReductionTime"]);
                    }
                }
                catch { }

                try
                {
                    // The dimming levels are loaded in the order B3, B2, B1, A1, A2, A3, followed
                    // by the fade time. Each one is optional.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B3_Dimming"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_B3_Dimming.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B3_Dimming"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B2_Dimming"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_B2_Dimming.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B2_Dimming"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B1_Dimming"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_B1_Dimming.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_B1_Dimming"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A1_Dimming"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_A1_Dimming.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A1_Dimming"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A2_Dimming"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_A2_Dimming.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A2_Dimming"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A3_Dimming"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_A3_Dimming.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_A3_Dimming"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_FadeTime"] != DBNull.Value)
                    {
                        this.numericUpDown_MIDNIGHT_FadeTime.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_MIDNIGHT_FadeTime"]);
                    }
                }
                catch { }

                // When midnight is enabled, the sum is recomputed now that every midnight value is
                // loaded. MidNight_Set_Inverted then runs, the flag is lowered, and MidNight_Check
                // is called last, so the check sees the complete set of loaded values. When
                // midnight is disabled, none of these calls run.
                if (this.chk_MidNight.Checked)
                {
                    Midnight_Duration_Night_SUM();
                    MidNight_Set_Inverted();

                    bool_Midnight_NO_Check = false;
                    MidNight_Check();
                }

                // The flag is lowered here in every case, including when midnight was disabled and
                // the flag was never raised.
                bool_Midnight_NO_Check = false;

                try
                {
                    // For the bus power supply, the enable box is cleared before reading but the
                    // status box is not. The status box therefore keeps its prior state when its
                    // column is missing or null.
                    this.chk_Integrated_Bus_Power_Supply.Checked = false;
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Integrated_Bus_Power_Supply"] != DBNull.Value)
                    {
                        this.chk_Integrated_Bus_Power_Supply.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Integrated_Bus_Power_Supply"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Integrated_Bus_Power_Supply_Status"] != DBNull.Value)
                    {
                        this.chk_Integrated_Bus_Power_Supply_Status.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_Integrated_Bus_Power_Supply_Status"]);
                    }
                }
                catch { }

                try
                {
                    // In the VLC block, the enable box is cleared first; then the function box,
                    // the random PDU flag and the PDU value are each loaded optionally.
                    this.chk_VLC.Checked = false;
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_VLC"] != DBNull.Value)
                    {
                        this.chk_VLC.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_VLC"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_VLC_Function"] != DBNull.Value)
                    {
                        this.chk_VLC_Function.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_VLC_Function"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_VLC_Random_PDU_Flag_Applied"] != DBNull.Value)
                    {
                        this.chk_VLC_Random_PDU_Flag_Applied.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_VLC_Random_PDU_Flag_Applied"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_VLC_PDU"] != DBNull.Value)
                    {
                        this.numericUpDown_VLC_PDU.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_VLC_PDU"]);
                    }
                }
                catch { }


                try
                {
                    // This TCI ALO block also reads from _EVDARIA columns. The numeric boxes and
                    // the track bars are loaded from separate columns, so they can disagree if the
                    // saved values differ.
                    this.chk_ALO_TCI.Checked = false;
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_EVDARIA"] != DBNull.Value)
                    {
                        this.chk_ALO_TCI.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_EVDARIA"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_EVDARIA_Status"] != DBNull.Value)
                    {
                        this.chk_ALO_TCI_Status.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_ALO_EVDARIA_Status"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_EVDARIA_PercLevel"] != DBNull.Value)
                    {
                        this.numericUpDown_ALO_TCI_PercLevel.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_EVDARIA_PercLevel"]);
                    }
                }
                catch { }
                // Track bar values are converted to integers and must lie between the bar's
                // Minimum and Maximum. Otherwise the setter throws, the exception is caught, and
                // the bar keeps its position.
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["trackBar_ALO_EVDARIA_PercLevel"] != DBNull.Value)
                    {
                        this.trackBar_ALO_TCI_PercLevel.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["trackBar_ALO_EVDARIA_PercLevel"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_EVDARIA_MIN_PercLevel"] != DBNull.Value)
                    {
                        this.numericUpDown_ALO_TCI_MIN_PercLevel.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_ALO_EVDARIA_MIN_PercLevel"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["trackBar_ALO_EVDARIA_MIN_PercLevel"] != DBNull.Value)
                    {
                        this.trackBar_ALO_TCI_MIN_PercLevel.Value = Convert.ToInt32(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["trackBar_ALO_EVDARIA_MIN_PercLevel"]);
                    }
                }
                catch { }


                try
                {
                    // For soft start, the enable box is cleared first; then the enable state and
                    // the fade time are loaded optionally.
                    this.chk_SOFT_START.Checked = false;
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_SOFT_START"] != DBNull.Value)
                    {
                        this.chk_SOFT_START.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_SOFT_START"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_SOFT_START_Enable"] != DBNull.Value)
                    {
                        this.chk_SOFT_START_Enable.Checked = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["chk_SOFT_START_Enable"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_SOFT_START_Fade_Time"] != DBNull.Value)
                    {
                        this.numericUpDown_SOFT_START_Fade_Time.Value = Convert.ToDecimal(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["numericUpDown_SOFT_START_Fade_Time"]);
                    }
                }
                catch { }


                // The flag is reset to false before the hardware bit fields are read. It becomes
                // true only when reading Hardware_dipswitch_b0 throws, for example because the
                // column does not exist. A DBNull value does not raise it; the field is simply
                // left as it was. Failures on the later fields do not touch the flag.
                Program.bol_Library_NoSetInterface = false;
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Hardware_dipswitch_b0"] != DBNull.Value)
                    {
                        this.Hardware_dipswitch_b0 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Hardware_dipswitch_b0"]);
                    }
                }
                catch { Program.bol_Library_NoSetInterface = true; }
                try
                {
                    // The remaining capability fields are plain booleans on the form. Each is read
                    // with the DBNull check and a silent catch, so a missing column keeps the
                    // field's earlier value.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Software_dipswitch_b1"] != DBNull.Value)
                    {
                        this.Software_dipswitch_b1 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Software_dipswitch_b1"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Extern_NTC_b2"] != DBNull.Value)
                    {
                        this.Extern_NTC_b2 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Extern_NTC_b2"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Onboard_NTC_b3 "] != DBNull.Value)
                    {
                        this.Onboard_NTC_b3 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Onboard_NTC_b3 "]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["AOC_b4"] != DBNull.Value)
                    {
                        this.AOC_b4 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["AOC_b4"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["dimming_b5"] != DBNull.Value)
                    {
                        this.dimming_b5 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["dimming_b5"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DALI_push_b6"] != DBNull.Value)
                    {
                        this.DALI_push_b6 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DALI_push_b6"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["AUX_HV_push_b7"] != DBNull.Value)
                    {
                        this.AUX_HV_push_b7 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["AUX_HV_push_b7"]);
                    }
                }
                catch { }

                try
                {
                    // The _b suffixes start again at b0 here. Each field has its own column, so
                    // the numbering in the names plays no part in how the values are read.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["AUX_LV_push_b0"] != DBNull.Value)
                    {
                        this.AUX_LV_push_b0 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["AUX_LV_push_b0"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Corridor_b1"] != DBNull.Value)
                    {
                        this.Corridor_b1 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Corridor_b1"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Midnight_b2"] != DBNull.Value)
                    {
                        this.Midnight_b2 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Midnight_b2"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["NFC_b3"] != DBNull.Value)
                    {
                        this.NFC_b3 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["NFC_b3"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["PWM_modulation_b4"] != DBNull.Value)
                    {
                        this.PWM_modulation_b4 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["PWM_modulation_b4"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["PWM_AM_modulation_b5"] != DBNull.Value)
                    {
                        this.PWM_AM_modulation_b5 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["PWM_AM_modulation_b5"]);
                    }
                }
                catch { }

                // Full_AM_modulation and AC_detector have no bit suffix but are read the same way
                // as the fields before them.
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Full_AM_modulation"] != DBNull.Value)
                    {
                        this.Full_AM_modulation = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["Full_AM_modulation"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["AC_detector"] != DBNull.Value)
                    {
                        this.AC_detector = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["AC_detector"]);
                    }
                }
                catch { }

                // The CLO, device type DT49 to DT52 and DT19, EDV_10, DC emergency, NTC, soft
                // start, VLC and ALO fields that follow are all optional booleans using the same
                // pattern.
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["CLO_b0"] != DBNull.Value)
                    {
                        this.CLO_b0 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["CLO_b0"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DT49_b3"] != DBNull.Value)
                    {
                        this.DT49_b3 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DT49_b3"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DT50_b4"] != DBNull.Value)
                    {
                        this.DT50_b4 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DT50_b4"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DT51_b5"] != DBNull.Value)
                    {
                        this.DT51_b5 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DT51_b5"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DT52_b6"] != DBNull.Value)
                    {
                        this.DT52_b6 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DT52_b6"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DT19_b7"] != DBNull.Value)
                    {
                        this.DT19_b7 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DT19_b7"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["EDV_10_b5"] != DBNull.Value)
                    {
                        this.EDV_10_b5 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["EDV_10_b5"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DC_Emergency_b0"] != DBNull.Value)
                    {
                        this.DC_Emergency_b0 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DC_Emergency_b0"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["NTC_b3"] != DBNull.Value)
                    {
                        this.NTC_b3 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["NTC_b3"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["SOFT_START_b7"] != DBNull.Value)
                    {
                        this.SOFT_START_b7 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["SOFT_START_b7"]);
                    }
                }
                catch { }

                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["VLC_b1"] != DBNull.Value)
                    {
                        this.VLC_b1 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["VLC_b1"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["ALO_b1"] != DBNull.Value)
                    {
                        this.ALO_b1 = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["ALO_b1"]);
                    }
                }
                catch { }
                try
                {
                    // These _DALI_Zentevik fields are filled from columns whose names carry a
                    // different suffix. The lookup strings must stay as they are when the fields
                    // are renamed, or the silent catch turns each changed read into a no-op.
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["ALO_DALI_Philips"] != DBNull.Value)
                    {
                        this.ALO_DALI_Zentevik = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["ALO_DALI_Philips"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["ALO_MIN_DALI_Philips"] != DBNull.Value)
                    {
                        this.ALO_MIN_DALI_Zentevik = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["ALO_MIN_DALI_Philips"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["AOC_DALI_Philips"] != DBNull.Value)
                    {
                        this.AOC_DALI_Zentevik = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["AOC_DALI_Philips"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["CLO_DALI_Philips"] != DBNull.Value)
                    {
                        this.CLO_DALI_Zentevik = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["CLO_DALI_Philips"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["CORRIDOR_DALI_Philips"] != DBNull.Value)
                    {
                        this.CORRIDOR_DALI_Zentevik = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["CORRIDOR_DALI_Philips"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DC_EMERGENCY_DALI_Philips"] != DBNull.Value)
                    {
                        this.DC_EMERGENCY_DALI_Zentevik = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["DC_EMERGENCY_DALI_Philips"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["LUMINAIRE_INFO_DALI_Philips"] != DBNull.Value)
                    {
                        this.LUMINAIRE_INFO_DALI_Zentevik = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["LUMINAIRE_INFO_DALI_Philips"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["MIN_DIM_LEVEL_DALI_Philips"] != DBNull.Value)
                    {
                        this.MIN_DIM_LEVEL_DALI_Zentevik = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["MIN_DIM_LEVEL_DALI_Philips"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["NTC_DALI_Philips"] != DBNull.Value)
                    {
                        this.NTC_DALI_Zentevik = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["NTC_DALI_Philips"]);
                    }
                }
                catch { }
                try
                {
                    if (Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["TOUCH_DIM_DALI_Philips"] != DBNull.Value)
                    {
                        this.TOUCH_DIM_DALI_Zentevik = Convert.ToBoolean(Program.f_Config.DS_Config_Load.Tables[0].Rows[0]["TOUCH_DIM_DALI_Philips"]);
                    }
                }
                catch { }

                // The further tables are optional: a second table holds headers and a third holds
                // a header string. When only one table exists, DS_Headers and Info_Header keep
                // whatever they held before.
                if (Program.f_Config.DS_Config_Load.Tables.Count > 1)
                {
                    if (Program.f_Config.DS_Config_Load.Tables[1] != null)
                    {

                        // A DataTable can belong to only one DataSet, so the table is copied with
                        // Copy() before it is added to the new DS_Headers set; adding the original
                        // would throw. Because it is a copy, later changes to DS_Headers do not
                        // alter the loaded configuration.
                        this.DS_Headers = null;
                        this.DS_Headers = new DataSet();
                        this.DS_Headers.Tables.Add(Program.f_Config.DS_Config_Load.Tables[1].Copy());
                    }

                    // The first cell of the third table's first row is read as a string and turned
                    // into bytes by StrToByteArray. This read has no try block, so when a third
                    // table exists it must have at least one row and one column.
                    if (Program.f_Config.DS_Config_Load.Tables.Count > 2 && Program.f_Config.DS_Config_Load.Tables[2] != null)
                    {
                        string str_Info_Header;

                        str_Info_Header = Program.f_Config.DS_Config_Load.Tables[2].Rows[0][0].ToString();

                        Info_Header = StrToByteArray(str_Info_Header);
                    }
                }



                // Copy_Name is called with a single space after all values are loaded and before
                // the interface is set up.
                Copy_Name(" ");



                // Set_Interface runs first for every program type. After that, at most one
                // reader-specific routine is picked by exact equality on str_Program_Type. Because
                // the compare is equality rather than a prefix match, "NFC_TCI_ST25" does not also
                // trigger the "NFC_TCI" branch. A type that matches none of the three strings gets
                // only Set_Interface.
                Set_Interface();
                if (Program.str_Program_Type == "NFC_TCI")
                {
                    Reader_NFC_EVDARIA_SetInterface();
                }

                if (Program.str_Program_Type == "NFC_Philips")
                {
                    Reader_NFC_Philips_SetInterface();
                }

                if (Program.str_Program_Type == "NFC_TCI_ST25")
                {
                    Reader_NFC_EVDARIA_ST25_SetInterface();
                }

                // When the config form's upload box is checked, the form enters a loop of repeated
                // writes. The counters for checked and programmed devices are reset to zero before
                // the first pass.
                if (Program.f_Config.chk_Upload.Checked)
                {
                    Program.bol_Continous_Upload = true;
                    int_Count_Check_Device_Programmed = 0;
                    int_Count_Device_Programmed = 0;
                    // The loop is do-while, so at least one write always happens. It repeats until
                    // Program.bol_Continous_Upload becomes false. Nothing in this method clears
                    // that flag, so it has to be cleared inside the write handler or by an event
                    // handled during DoEvents.
                    do
                    {
                        // The buttons are disabled inside the loop rather than once before it.
                        // They are therefore disabled again at the start of every pass, whatever
                        // state the previous write left them in.
                        btn_SetReader.Enabled = false;
                        btn_CheckDevice.Enabled = false;
                        btn_ConnectRead.Enabled = false;
                        btn_ConnectWrite.Enabled = false;
                        btn_Check_All.Enabled = false;
                        btn_UnCheck_All.Enabled = false;
                        btn_Install_Driver.Enabled = false;
                        btn_Info.Enabled = false;
                        btn_Exit.Enabled = false;

                        // DoEvents lets the disabled state paint and lets queued clicks and other
                        // messages run before the write starts.
                        Application.DoEvents();

                        bol_Properties_Sel_Gestione_Attivazione = false;

                        // bol_Properties_Sel_Gestione_Attivazione is cleared on each pass right
                        // before the write handler is called with this method's own sender and e.
                        btn_ConnectWrite_Click(sender, e);

                        Application.DoEvents();
                    } while (Program.bol_Continous_Upload);

                    // Once the loop ends, the buttons are re-enabled together with
                    // btn_Reset_Config, and DoEvents repaints them.
                    btn_SetReader.Enabled = true;
                    btn_CheckDevice.Enabled = true;
                    btn_ConnectRead.Enabled = true;
                    btn_ConnectWrite.Enabled = true;
                    btn_Check_All.Enabled = true;
                    btn_UnCheck_All.Enabled = true;
                    btn_Install_Driver.Enabled = true;
                    btn_Info.Enabled = true;
                    btn_Exit.Enabled = true;
                    btn_Reset_Config.Enabled = true;

                    Application.DoEvents();
                }
            }
        }
    }
}
