/*
 * Event handlers for the main form that turn groups of input controls on or off, or show and hide
 * them, to match a checkbox or combo box. They also run a repeating device check from a timer,
 * snap a night-duration time picker to even minutes within the limits of a numeric field, and read
 * two DALI values into numeric fields. The rest show a soft-start fade time and store or clear a
 * log-file path that is kept in a text file under the startup folder. The timer loop shares the
 * flag bol_ScanDevice_Test with its toggle button. The night picker compares each new value with
 * dateTimePicker_DurationNight_OLD_Value, the last value it snapped or clamped.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Enables or disables the twenty time fields, the twenty percentage fields and the
        /// step-count field together, so the whole step table is editable only while the checkbox
        /// is checked.
        /// </summary>
        private void chk_CLO_Status_TCI_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.chk_CLO_Status_TCI.Checked)
            {
                this.numericUpDown_CLO_Time_01_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_02_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_03_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_04_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_05_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_06_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_07_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_08_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_09_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_10_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_11_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_12_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_13_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_14_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_15_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_16_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_17_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_18_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_19_TCI.Enabled = true;
                this.numericUpDown_CLO_Time_20_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_14_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_15_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_16_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_17_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_18_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_19_TCI.Enabled = true;
                this.numericUpDown_CLO_Perc_20_TCI.Enabled = true;
                this.numericUpDown_CLO_StepNumber.Enabled = true;

                if (this.chk_CLO_Status_TCI.Checked)
                {
                    // The step recalculation runs only on the checked path, after every field has
                    // been enabled again; unchecking does not recompute anything.
                    this.CLO_NEW_Step_Calc();
                }
            }
            else
            {
                // Unchecking only disables the fields; their values stay as they were and reappear
                // unchanged when the box is checked again.
                this.numericUpDown_CLO_Time_01_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_02_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_03_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_04_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_05_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_06_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_07_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_08_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_09_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_10_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_11_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_12_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_13_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_14_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_15_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_16_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_17_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_18_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_19_TCI.Enabled = false;
                this.numericUpDown_CLO_Time_20_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_01_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_02_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_03_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_04_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_05_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_06_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_07_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_08_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_09_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_10_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                this.numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                this.numericUpDown_CLO_StepNumber.Enabled = false;
            }
        }
        /// <summary>
        /// Ties nine controls to one checkbox: the three dimming-curve radio buttons, and the three
        /// numeric fields together with their matching track bars. Each numeric field and its track
        /// bar are switched as a pair, so neither is left editable on its own.
        /// </summary>
        private void chk_EDV_10_EnableDisable_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_EDV_10_EnableDisable.Checked)
            {
                this.rb_EDV_10_DimmingCurveEsponential.Enabled = true;
                this.rb_EDV_10_DimmingCurveLinear.Enabled = true;
                this.rb_EDV_10_DimmingCurveLinearSoft.Enabled = true;
                this.numericUpDown_EDV_10_DimOffVoltage.Enabled = true;
                this.numericUpDown_EDV_10_MaxCV.Enabled = true;
                this.numericUpDown_EDV_10_MinCV.Enabled = true;
                this.trackBar_EDV_10_DimOffVoltage.Enabled = true;
                this.trackBar_EDV_10_MaxCV.Enabled = true;
                this.trackBar_EDV_10_MinCV.Enabled = true;
            }
            else
            {
                this.rb_EDV_10_DimmingCurveEsponential.Enabled = false;
                this.rb_EDV_10_DimmingCurveLinear.Enabled = false;
                this.rb_EDV_10_DimmingCurveLinearSoft.Enabled = false;
                this.numericUpDown_EDV_10_DimOffVoltage.Enabled = false;
                this.numericUpDown_EDV_10_MaxCV.Enabled = false;
                this.numericUpDown_EDV_10_MinCV.Enabled = false;
                this.trackBar_EDV_10_DimOffVoltage.Enabled = false;
                this.trackBar_EDV_10_MaxCV.Enabled = false;
                this.trackBar_EDV_10_MinCV.Enabled = false;
            }
        }
        private void textBox_Start_Click(object sender, EventArgs e)
        {
        }
        private void txt_OFF_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The R25 and beta fields, their labels and their panels are shown only when the displayed
        /// text matches this exact item wording. Any change to that item's text in the combo box
        /// must be copied here, or the custom fields never appear.
        /// </summary>
        private void cmb_NTC_Extern_Table_Selection_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cmb_NTC_Extern_Table_Selection.Text == "Custom NTC (NTC value and beta user-defined)")
            {
                this.lbl_NTC_R25.Visible = true;
                this.lbl_NTC_25_85.Visible = true;
                this.numericUpDown_NTC_R25.Visible = true;
                this.numericUpDown_NTC_beta25_85.Visible = true;
                this.pnl_NTC_R25.Visible = true;
                this.pnl_NTC_beta25_85.Visible = true;
            }
            else
            {
                this.lbl_NTC_R25.Visible = false;
                this.lbl_NTC_25_85.Visible = false;
                this.numericUpDown_NTC_R25.Visible = false;
                this.numericUpDown_NTC_beta25_85.Visible = false;
                this.pnl_NTC_R25.Visible = false;
                this.pnl_NTC_beta25_85.Visible = false;
            }
        }
        /// <summary>
        /// Checking enables the table selector and forces a selection; unchecking disables it and
        /// blanks its text.
        /// </summary>
        private void chk_NTC_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_NTC.Checked)
            {
                this.cmb_NTC_Extern_Table_Selection.Enabled = true;
                // Going to index 1 and then back to 0 makes sure the selection actually changes,
                // so SelectedValueChanged runs and the custom-NTC fields are hidden or shown even
                // when index 0 was already selected. The combo box must hold at least two items,
                // otherwise setting index 1 throws.
                this.cmb_NTC_Extern_Table_Selection.SelectedIndex = 1;
                this.cmb_NTC_Extern_Table_Selection.SelectedIndex = 0;
            }
            else
            {
                this.cmb_NTC_Extern_Table_Selection.Enabled = false;
                this.cmb_NTC_Extern_Table_Selection.Text = "";
            }
        }
        /// <summary>
        /// The button caption doubles as the on/off state: the caption "TEST - OFF" means the loop
        /// is stopped, so a click starts it, and any other caption stops it. The flag is set before
        /// the timer starts so that the first tick sees it as true.
        /// </summary>
        private void btn_ScanDevice_Test_Click(object sender, EventArgs e)
        {
            if (this.btn_ScanDevice_Test.Text == "TEST - OFF")
            {
                this.bol_ScanDevice_Test = true;
                this.btn_ScanDevice_Test.Text = "TEST - ON";
                this.tmr_ScanDevice_Test.Enabled = true;
                this.tmr_ScanDevice_Test.Start();
                this.btn_ScanDevice_Test.ForeColor = System.Drawing.Color.Lime;
                // DoEvents lets the new caption and colour paint at once.
                System.Windows.Forms.Application.DoEvents();
            }
            else
            {
                this.bol_ScanDevice_Test = false;
                this.btn_ScanDevice_Test.Text = "TEST - OFF";
                this.tmr_ScanDevice_Test.Enabled = false;
                this.tmr_ScanDevice_Test.Stop();
                this.btn_ScanDevice_Test.ForeColor = System.Drawing.Color.White;
                System.Windows.Forms.Application.DoEvents();
            }
        }
        /// <summary>
        /// Each tick stops the timer before the device check runs, so no new tick can fire while a
        /// check is still in progress. The next interval is counted from the end of the check, not
        /// from the previous tick.
        /// </summary>
        private void tmr_ScanDevice_Test_Tick(object sender, EventArgs e)
        {
            this.tmr_ScanDevice_Test.Enabled = false;
            this.tmr_ScanDevice_Test.Stop();
            this.btn_CheckDevice_Click(sender, e);
            // The timer restarts only if the flag is still true; a click that turned the test off
            // in the meantime clears the flag, and the loop then ends after this check.
            if (this.bol_ScanDevice_Test)
            {
                this.tmr_ScanDevice_Test.Enabled = true;
                this.tmr_ScanDevice_Test.Start();
            }
        }
        /// <summary>
        /// Clears both the displayed library path and the global one, so nothing else in the
        /// program still sees the old file.
        /// </summary>
        private void btn_Clear_Library_Click(object sender, EventArgs e)
        {
            this.txt_Library.Text = "";
            Program.str_File_Library_Name_Full = "";
        }

        /// <summary>
        /// Keeps the night duration on even minutes and inside the range of numeric field
        /// numericUpDown_MIDNIGHT_DurationNight_ALL, whose Minimum and Maximum are read as minutes.
        /// Setting the picker's Value from inside this handler raises the handler again; that
        /// nested call finds an even minute and skips the snapping.
        /// </summary>
        private void dateTimePicker_DurationNight_ValueChanged(object sender, EventArgs e)
        {
            // The hour and minute are captured here before any snapping. The range checks further
            // down compare this value as first read, not the snapped minute.
            System.TimeSpan objTimeNight_NEW = new System.TimeSpan(this.dateTimePicker_DurationNight.Value.Hour, this.dateTimePicker_DurationNight.Value.Minute, 0);

            int int_Minute = this.dateTimePicker_DurationNight.Value.Minute;
            int int_MinuteOLD = this.dateTimePicker_DurationNight_OLD_Value.Minute;

            // An odd minute is moved to the next even minute in the direction the user was going,
            // worked out by comparing it with the last stored value.
            if (int_Minute % 2 != 0)
            {
                if (int_MinuteOLD < int_Minute)
                {
                    // Coming from minute 0, a reading above 1 is taken as a downward wrap, for
                    // example 0 to 59, and becomes 58. A reading of exactly 1 is a step up and
                    // becomes 2.
                    if (int_MinuteOLD == 0 && int_Minute > 1)
                    {
                        int_Minute = 58;
                    }
                    else if (int_MinuteOLD == 0 && int_Minute == 1)
                    {
                        int_Minute = 2;
                    }
                    else
                    {
                        // An ordinary step up, for example from 4 to 5, moves on to 6.
                        int_Minute = int_Minute + 1;
                    }

                    // Going up from 58 to 59 gives 60, which wraps to 0; the hour is left
                    // unchanged.
                    if (int_Minute >= 60)
                    {
                        int_Minute = 0;
                    }
                }
                else
                {
                    if (int_MinuteOLD == 0)
                    {
                        int_Minute = 2;
                    }
                    else
                    {
                        // A step down, for example from 6 to 5, becomes 4; the check below keeps
                        // the result from going below 0.
                        int_Minute = int_Minute - 1;
                    }

                    if (int_Minute < 0)
                    {
                        int_Minute = 0;
                    }
                }

                // The stored old value is updated before the picker is set, so the nested
                // ValueChanged call compares against the snapped minute. Only the hour and minute
                // matter; today's date is just filler for the DateTime.
                this.dateTimePicker_DurationNight_OLD_Value = new System.DateTime(System.DateTime.Now.Year,
                                                                                System.DateTime.Now.Month,
                                                                                System.DateTime.Now.Day,
                                                                                objTimeNight_NEW.Hours, int_Minute, 0);

                this.dateTimePicker_DurationNight.Value = new System.DateTime(System.DateTime.Now.Year,
                                                                                System.DateTime.Now.Month,
                                                                                System.DateTime.Now.Day,
                                                                                objTimeNight_NEW.Hours, int_Minute, 0);
            }

            // If the duration is shorter than the field's Minimum, it is raised to that many
            // minutes. For example, a Minimum of 120 gives 02:00, and both the stored value and
            // the picker are set to it.
            if (objTimeNight_NEW.TotalMinutes < System.Convert.ToDouble(this.numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum))
            {
                objTimeNight_NEW = System.TimeSpan.FromMinutes(System.Convert.ToDouble(this.numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum));

                this.dateTimePicker_DurationNight_OLD_Value = new System.DateTime(System.DateTime.Now.Year,
                                                                                System.DateTime.Now.Month,
                                                                                System.DateTime.Now.Day,
                                                                                objTimeNight_NEW.Hours, objTimeNight_NEW.Minutes, 0);
                this.dateTimePicker_DurationNight.Value = new System.DateTime(System.DateTime.Now.Year,
                                                                                System.DateTime.Now.Month,
                                                                                System.DateTime.Now.Day,
                                                                                objTimeNight_NEW.Hours, objTimeNight_NEW.Minutes, 0);
            }

            // Likewise, a duration longer than the field's Maximum is lowered to it. For example,
            // a Maximum of 720 gives 12:00.
            if (objTimeNight_NEW.TotalMinutes > System.Convert.ToDouble(this.numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum))
            {
                objTimeNight_NEW = System.TimeSpan.FromMinutes(System.Convert.ToDouble(this.numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum));

                this.dateTimePicker_DurationNight_OLD_Value = new System.DateTime(System.DateTime.Now.Year,
                                                                                System.DateTime.Now.Month,
                                                                                System.DateTime.Now.Day,
                                                                                objTimeNight_NEW.Hours, objTimeNight_NEW.Minutes, 0);
                this.dateTimePicker_DurationNight.Value = new System.DateTime(System.DateTime.Now.Year,
                                                                                System.DateTime.Now.Month,
                                                                                System.DateTime.Now.Day,
                                                                                objTimeNight_NEW.Hours, objTimeNight_NEW.Minutes, 0);
            }

            // MidNight_Check runs only after the picker holds its final snapped and clamped value.
            this.MidNight_Check();

            // Focus goes back to the picker, and DoEvents repaints it at once so the adjusted
            // value is shown.
            this.dateTimePicker_DurationNight.Focus();
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// The astro-night button is shown exactly when the night-duration picker is visible.
        /// </summary>
        private void dateTimePicker_DurationNight_VisibleChanged(object sender, EventArgs e)
        {
            if (this.dateTimePicker_DurationNight.Visible == true)
            {
                this.btn_Astro_Night.Visible = true;
            }
            else
            {
                this.btn_Astro_Night.Visible = false;
            }
        }
        /// <summary>
        /// Reads two DALI values from the selected device into the MAX_LEVEL and MIN_LEVEL fields,
        /// then runs the dimming check. The broadcast entry ALL_DEVICES is refused with a warning
        /// before anything is sent.
        /// </summary>
        private void btn_DALI_DTR0_LoadData_Click(object sender, EventArgs e)
        {
            if (this.listBox_DALI_Device.SelectedItem.ToString() == "ALL_DEVICES")
            {
                System.Windows.Forms.MessageBox.Show("You must select a valid device (not ALL_DEVICES)", "Alert", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }

            // The response buffer and string are reset before each command, so the value read next
            // comes only from that command's reply.
            this.str_DALI_Serial_Response_SB = new System.Text.StringBuilder();
            this.str_DALI_Serial_Response = "";

            // The command text is "a", then the selected device, then "#c161", sent through
            // DALI_Command_Multiple with the program-wide command limit.
            this.DALI_Command_Multiple("a" + this.str_DALI_Device_Selected + "#c161", Program.int_Limit_Cmd_DALI);

            this.txt_DALI_Cmd_Result_bis.Text = "";
            // The result box and the field are cleared first, so a stale value never stays visible
            // if the read fails.
            this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value = System.Decimal.Zero;

            string Read_Value = System.Convert.ToString(this.DALI_Command_GetValue(10));

            // A result of -1 means no value came back: the field is set to zero and the box shows
            // "Null value ...". Any other result must lie within the numeric field's Minimum and
            // Maximum, because setting Value outside that range throws.
            if (Read_Value != "-1")
            {
                this.txt_DALI_Cmd_Result_bis.Text = Read_Value;
                this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value = System.Convert.ToDecimal(Read_Value);
            }
            else
            {
                this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value = System.Decimal.Zero;
                this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
            }

            this.str_DALI_Serial_Response_SB = new System.Text.StringBuilder();
            this.str_DALI_Serial_Response = "";

            // The same sequence is repeated with "#c162", this time filling the MIN_LEVEL field.
            this.DALI_Command_Multiple("a" + this.str_DALI_Device_Selected + "#c162", Program.int_Limit_Cmd_DALI);

            this.txt_DALI_Cmd_Result_bis.Text = "";
            this.numericUpDown_DALI_DTR0_MIN_LEVEL.Value = System.Decimal.Zero;

            Read_Value = System.Convert.ToString(this.DALI_Command_GetValue(10));

            if (Read_Value != "-1")
            {
                this.txt_DALI_Cmd_Result_bis.Text = Read_Value;
                this.numericUpDown_DALI_DTR0_MIN_LEVEL.Value = System.Convert.ToDecimal(Read_Value);
            }
            else
            {
                this.numericUpDown_DALI_DTR0_MIN_LEVEL.Value = System.Decimal.Zero;
                this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
            }
            if (this.listBox_DALI_Device.SelectedItem.ToString() != "ALL_DEVICES")
            {
                // The dimming check is called with true once both values have been loaded.
                this.Main_Dimming_Check(true);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("You must select a valid device (not ALL_DEVICES)", "Alert", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Converts the step number to Int16 and looks up its duration in seconds through
        /// Fade_Time_Table. The label shows one decimal, so a table value of 2.5 is shown as "2.5
        /// sec.".
        /// </summary>
        private void numericUpDown_SOFT_START_Fade_Time_ValueChanged(object sender, EventArgs e)
        {
            System.Decimal dec_FadeTime_SoftStart = 0;

            System.Int16 Soft_Start_Duration = 0;

            Soft_Start_Duration = System.Convert.ToInt16(this.numericUpDown_SOFT_START_Fade_Time.Value);

            dec_FadeTime_SoftStart = Fade_Time_Table(Soft_Start_Duration);

            this.lbl_SOFT_START_Sec.Text = string.Format("{0:0.0}", dec_FadeTime_SoftStart) + " sec.";
        }
        private void btn_Save_LOG_File_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "TXT (*.txt)|*.txt";
            saveFileDialog1.Title = "Save LOG File";
            // FileName is blanked before the dialog opens, so an empty name afterwards means no
            // file was chosen and nothing is changed.
            saveFileDialog1.FileName = "";
            saveFileDialog1.InitialDirectory = Program.str_Initial_Directory;

            saveFileDialog1.ShowDialog();

            if (saveFileDialog1.FileName != "")
            {
                this.txt_Log_File.Text = saveFileDialog1.FileName;
                // The chosen path becomes the global log path and is also written to
                // Log_Folder\Log_Path_File.txt under the startup path. WriteAllText does not
                // create folders, so Log_Folder must already exist or this call throws.
                Program.str_Folder_Save_LOG = saveFileDialog1.FileName;

                System.IO.File.WriteAllText(System.Windows.Forms.Application.StartupPath + "\\Log_Folder\\Log_Path_File.txt", saveFileDialog1.FileName);

                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Clears the displayed and global log paths first, then deletes the stored path file. Any
        /// error from the delete is ignored, because the screen and the global path have already
        /// been cleared.
        /// </summary>
        private void btn_Clear_LOG_File_Click(object sender, EventArgs e)
        {
            this.txt_Log_File.Text = "";
            Program.str_Folder_Save_LOG = "";

            try
            {
                System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\Log_Folder\\Log_Path_File.txt");
            }
            catch
            {
            }
        }
    }
}
