/*
 * Handles the midnight dimming settings page on the main form, plus a few neighbouring option
 * toggles. The enable and accelerated-test mode handlers rewrite the unit labels, duration limits,
 * visibility and column layout of the shared controls, then load defaults through
 * btn_Midnight_Default_Time_Click. The disable handler zeroes the same controls instead. Each of
 * the three ends with an explicit MidNight_Check and raises bool_Midnight_NO_Check_Interface
 * during the rewrite, lowering it on every exit path. The chart button copies the current times
 * and dimming levels into f_Grafico_Midnight and asks it to redraw. The other handlers tie the
 * enabled state of dependent controls to their parent checkboxes and keep numeric boxes and track
 * bars in step.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Media;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Net.NetworkInformation;


using NORTAVIO;
using System.Diagnostics.Eventing.Reader;


namespace Lettore_NFC
{
    public partial class Form1 : Form, NORTAVIO.Core.INotificationListener
    {
        #region MidNight
        /// <summary>
        /// Runs when the radio button gains or loses its check, but only the checked transition
        /// does any work. Choosing this mode from another one therefore rewrites the page once,
        /// into the minute-based night mode.
        /// </summary>
        private void rb_MIDNIGHT_Enable_CheckedChanged(object sender, EventArgs e)
        {

            try
            {
                if (rb_MIDNIGHT_Enable.Checked)
                {
                    // The flag stays raised while the many control writes below fire their own
                    // change events. It is lowered just before the explicit MidNight_Check at the
                    // end.
                    bool_Midnight_NO_Check_Interface = true;

                    // Every duration field is labelled in minutes in this mode; the accelerated
                    // test mode writes "seconds" instead.
                    lbl_measures_Duration_Night_ALL.Text = "minutes";
                    lbl_measures_Midnight_T1.Text = "minutes";
                    lbl_measures_Midnight_T2.Text = "minutes";
                    lbl_measures_Midnight_T3.Text = "minutes";
                    lbl_measures_Midnight_T4.Text = "minutes";

                    // The night duration is limited to 240–1080 minutes, which matches 4–18 hours
                    // in the hours box. Changing Minimum or Maximum on a NumericUpDown also pulls
                    // its current Value into the new range.
                    numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum       = 240;
                    numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum       = 1080;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Minimum = 4;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Maximum = 18;
                    // The picker's hour and minute are read as a duration, not as a clock time. A
                    // picker at 02:30 gives 150 minutes, below 240, so it snaps to 04:00; 19:00
                    // gives 1140, above 1080, so it becomes 18:00.
                    TimeSpan ts_xDurationNight = new TimeSpan(dateTimePicker_DurationNight.Value.Hour, dateTimePicker_DurationNight.Value.Minute, 0);
                    if (ts_xDurationNight.TotalMinutes < 240) dateTimePicker_DurationNight.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 4, 0, 0);
                    if (ts_xDurationNight.TotalMinutes > 1080) dateTimePicker_DurationNight.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0);
                    // The old-value copy is refreshed after any snapping, so it matches what the
                    // picker now shows.
                    dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;

                    // In this mode the MD column sits between step 3 and step 4, and its time
                    // reads 00:00.
                    txt_MD.Text                                             = "MD";
                    txt_MD_Time.Text                                        = "00:00";
                    textBox_Start.Text                                      = "00:00";

                    // The stop time appears as a fixed text box; the editable T5 picker is shown
                    // only in the time-based modes.
                    textBox_Stop.Visible                                    = true;
                    dateTimePicker_T5.Visible                               = false;

                    lbl_Duration_Night.Visible                              = true;
                    lbl_Duration_Night_Hours.Visible                        = true;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Visible  = true;
                    dateTimePicker_DurationNight.Visible                    = true;

                    lbl_Sec_FadeTime.Visible                                = true;
                    lbl_Midnight_Fade_Time.Visible                          = true;
                    numericUpDown_MIDNIGHT_FadeTime.Visible                 = true;
                    txt_Step_6.Text                                         = "6";

                    txt_MD.Visible                                          = true;
                    txt_MD_Time.Visible                                     = true;
                    txt_MD_Time_MainsOff.Visible                            = true;
                    // The time-based modes set this Maximum to 0. It must be raised to 100 here
                    // before the defaults write 100 into A3, or that assignment is out of range.
                    numericUpDown_MIDNIGHT_A3_Dimming.Maximum               = 100;
                    // MD is placed at x=334 and steps 4, 5 and 6 each sit one 70-pixel column
                    // further right. The time-based modes hide MD and shift steps 4–6 left by one
                    // column.
                    txt_MD.Location                                         = new Point(334, 48);
                    txt_Step_4.Location                                     = new Point(404, 48);
                    txt_Step_5.Location                                     = new Point(474, 48);
                    txt_Step_6.Location                                     = new Point(544, 48);
                    txt_MD_Time.Location                                    = new Point(334, 102);
                    dateTimePicker_T3.Location                              = new Point(404, 102);
                    dateTimePicker_T4.Location                              = new Point(474, 102);
                    dateTimePicker_T5.Location                              = new Point(544, 102);

                    // Loads this mode's default levels and times; each value written there fires
                    // that control's own ValueChanged handler.
                    btn_Midnight_Default_Time_Click(sender, e);


                    // Lowered before the check so MidNight_Check runs with the flag down; the
                    // finally block lowers it again in any case.
                    bool_Midnight_NO_Check_Interface = false;
                    MidNight_Check();
                }
                // Processes pending window messages so the relabelled and moved controls repaint
                // at once.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                // The flag is lowered before the blocking message box is shown.
                bool_Midnight_NO_Check_Interface = false;
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bool_Midnight_NO_Check_Interface = false;
            }
        }
        /// <summary>
        /// Also runs when this radio button loses its check. The else branch then shows the chart
        /// panel again and re-enables the group that the checked branch hid, so leaving the
        /// disabled mode restores both.
        /// </summary>
        private void rb_MIDNIGHT_Disable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rb_MIDNIGHT_Disable.Checked)
                {
                    bool_Midnight_NO_Check_Interface = true;

                    lbl_measures_Duration_Night_ALL.Text = "minutes";
                    lbl_measures_Midnight_T1.Text = "minutes";
                    lbl_measures_Midnight_T2.Text = "minutes";
                    lbl_measures_Midnight_T3.Text = "minutes";
                    lbl_measures_Midnight_T4.Text = "minutes";

                    // Minimum and Maximum of 0 force both duration boxes to 0. The duration picker
                    // is set to midnight, so the night length reads 00:00.
                    numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum = 0;
                    numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum = 0;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Minimum = 0;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Maximum = 0;
                    dateTimePicker_DurationNight.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;

                    dateTimePicker_T5.Visible = false;
                    textBox_Stop.Visible    = true;

                    lbl_Duration_Night.Visible = true;
                    lbl_Duration_Night_Hours.Visible = true;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Visible = true;
                    dateTimePicker_DurationNight.Visible = true;

                    lbl_Sec_FadeTime.Visible = true;
                    lbl_Midnight_Fade_Time.Visible = true;
                    numericUpDown_MIDNIGHT_FadeTime.Visible = true;
                    txt_Step_6.Text = "6";

                    txt_MD.Visible                      = true;
                    txt_MD_Time.Visible                 = true;
                    txt_MD_Time_MainsOff.Visible        = true;
                    numericUpDown_MIDNIGHT_A3_Dimming.Maximum               = 100;
                    txt_MD.Location                                         = new Point(334, 48);
                    txt_Step_4.Location                                     = new Point(404, 48);
                    txt_Step_5.Location                                     = new Point(474, 48);
                    txt_Step_6.Location                                     = new Point(544, 48);
                    txt_MD_Time.Location                                    = new Point(334, 102);
                    dateTimePicker_T3.Location                              = new Point(404, 102);
                    dateTimePicker_T4.Location                              = new Point(474, 102);
                    dateTimePicker_T5.Location                              = new Point(544, 102);

                    // Hides the chart and locks the whole group, then zeroes all six dimming
                    // levels and sets T1–T4 to midnight of today.
                    pnl_Midnight_Grafico.Visible                            = false;
                    grp_Midnight.Enabled                                    = false;
                    numericUpDown_MIDNIGHT_A1_Dimming.Value                 = 0;
                    numericUpDown_MIDNIGHT_A2_Dimming.Value                 = 0;
                    numericUpDown_MIDNIGHT_A3_Dimming.Value                 = 0;
                    numericUpDown_MIDNIGHT_B1_Dimming.Value                 = 0;
                    numericUpDown_MIDNIGHT_B2_Dimming.Value                 = 0;
                    numericUpDown_MIDNIGHT_B3_Dimming.Value                 = 0;
                    dateTimePicker_T1.Value                                 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    dateTimePicker_T2.Value                                 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    dateTimePicker_T3.Value                                 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    dateTimePicker_T4.Value                                 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                    // Both start and stop read 00:00 in the disabled mode.
                    textBox_Start.Text                                      = "00:00";
                    textBox_Stop.Text                                       = "00:00";

                    // Unlike the other modes, no defaults are loaded here; the zeroed values go
                    // straight to the check.
                    bool_Midnight_NO_Check_Interface = false;
                    MidNight_Check();
                }
                else
                {
                    // Reached when another mode takes the check away from this radio button.
                    pnl_Midnight_Grafico.Visible                            = true;
                    grp_Midnight.Enabled                                    = true;
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                bool_Midnight_NO_Check_Interface = false;
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bool_Midnight_NO_Check_Interface = false;
            }
        }
        /// <summary>
        /// Same setup as the enabled mode, except that every duration label reads "seconds". The
        /// 240–1080 limits and the snapping of the duration picker are unchanged.
        /// </summary>
        private void rb_MIDNIGHT_TestACC_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rb_MIDNIGHT_TestACC.Checked)
                {
                    bool_Midnight_NO_Check_Interface = true;

                    lbl_measures_Duration_Night_ALL.Text = "seconds";
                    lbl_measures_Midnight_T1.Text = "seconds";
                    lbl_measures_Midnight_T2.Text = "seconds";
                    lbl_measures_Midnight_T3.Text = "seconds";
                    lbl_measures_Midnight_T4.Text = "seconds";

                    numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum       = 240;
                    numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum       = 1080;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Minimum = 4;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Maximum = 18;
                    TimeSpan ts_xDurationNight = new TimeSpan(dateTimePicker_DurationNight.Value.Hour, dateTimePicker_DurationNight.Value.Minute, 0);
                    if (ts_xDurationNight.TotalMinutes < 240) dateTimePicker_DurationNight.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 4, 0, 0);
                    if (ts_xDurationNight.TotalMinutes > 1080) dateTimePicker_DurationNight.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 18, 0, 0);
                    dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;

                    txt_MD.Text                                             = "MD";
                    txt_MD_Time.Text                                        = "00:00";
                    textBox_Start.Text                                      = "00:00";

                    textBox_Stop.Visible                                    = true;
                    dateTimePicker_T5.Visible                               = false;

                    lbl_Duration_Night.Visible                              = true;
                    lbl_Duration_Night_Hours.Visible                        = true;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Visible  = true;
                    dateTimePicker_DurationNight.Visible                    = true;

                    lbl_Sec_FadeTime.Visible                                = true;
                    lbl_Midnight_Fade_Time.Visible                          = true;
                    numericUpDown_MIDNIGHT_FadeTime.Visible                 = true;
                    txt_Step_6.Text                                         = "6";

                    txt_MD.Visible                                          = true;
                    txt_MD_Time.Visible                                     = true;
                    txt_MD_Time_MainsOff.Visible                            = true;
                    numericUpDown_MIDNIGHT_A3_Dimming.Maximum = 100;
                    txt_MD.Location                                         = new Point(334, 48);
                    txt_Step_4.Location                                     = new Point(404, 48);
                    txt_Step_5.Location                                     = new Point(474, 48);
                    txt_Step_6.Location                                     = new Point(544, 48);
                    txt_MD_Time.Location                                    = new Point(334, 102);
                    dateTimePicker_T3.Location                              = new Point(404, 102);
                    dateTimePicker_T4.Location                              = new Point(474, 102);
                    dateTimePicker_T5.Location                              = new Point(544, 102);

                    // Loads the same defaults as the enabled mode, because
                    // btn_Midnight_Default_Time_Click treats both radio buttons alike.
                    btn_Midnight_Default_Time_Click(sender, e);

                    bool_Midnight_NO_Check_Interface = false;
                    MidNight_Check();
                }
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                bool_Midnight_NO_Check_Interface = false;
                MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                bool_Midnight_NO_Check_Interface = false;
            }
        }
        private void numericUpDown_MIDNIGHT_T1_ReductionTime_ValueChanged(object sender, EventArgs e)
        {
        }
        private void numericUpDown_MIDNIGHT_T2_ReductionTime_ValueChanged(object sender, EventArgs e)
        {
        }
        private void numericUpDown_MIDNIGHT_T3_ReductionTime_ValueChanged(object sender, EventArgs e)
        {
        }
        private void numericUpDown_MIDNIGHT_T4_ReductionTime_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Copies the current schedule into f_Grafico_Midnight and redraws the chart. T0 is fixed
        /// at 0, T5 is the whole night and TMD is half of it: a 600-minute night gives TMD = 300.
        /// The six dimming levels are copied unchanged.
        /// </summary>
        private void btn_MIDNIGHT_Chart_Click(object sender, EventArgs e)
        {
            try
            {
                decimal dec_Duration_Night = numericUpDown_MIDNIGHT_DurationNight_ALL.Value;
                decimal dec_t1 = numericUpDown_MIDNIGHT_T1_ReductionTime.Value;
                decimal dec_t2 = numericUpDown_MIDNIGHT_T2_ReductionTime.Value;
                decimal dec_t3 = numericUpDown_MIDNIGHT_T3_ReductionTime.Value;
                decimal dec_t4 = numericUpDown_MIDNIGHT_T4_ReductionTime.Value;

                // This is a decimal division, so an odd duration keeps its half: 601 gives 300.5.
                decimal dec_TMD = dec_Duration_Night / 2;

                f_Grafico_Midnight.dec_T0           = 0;
                f_Grafico_Midnight.dec_T1           = dec_t1;
                f_Grafico_Midnight.dec_T2           = dec_t2;
                f_Grafico_Midnight.dec_TMD          = dec_TMD;
                f_Grafico_Midnight.dec_T3           = dec_t3;
                f_Grafico_Midnight.dec_T4           = dec_t4;
                f_Grafico_Midnight.dec_T5           = dec_Duration_Night;
                f_Grafico_Midnight.dec_A1           = numericUpDown_MIDNIGHT_A1_Dimming.Value;
                f_Grafico_Midnight.dec_A2           = numericUpDown_MIDNIGHT_A2_Dimming.Value;
                f_Grafico_Midnight.dec_A3           = numericUpDown_MIDNIGHT_A3_Dimming.Value;
                f_Grafico_Midnight.dec_B1           = numericUpDown_MIDNIGHT_B1_Dimming.Value;
                f_Grafico_Midnight.dec_B2           = numericUpDown_MIDNIGHT_B2_Dimming.Value;
                f_Grafico_Midnight.dec_B3           = numericUpDown_MIDNIGHT_B3_Dimming.Value;

                // The four refresh calls run in this order once every field above is assigned. An
                // exception from them or from the assignments is reported in a single message box.
                f_Grafico_Midnight.SetDataSource();
                f_Grafico_Midnight.SetTableDatasource();
                f_Grafico_Midnight.RefreshChart();
                f_Grafico_Midnight.Refresh_OFFSET();
            }
            catch (Exception exc)
            {
                MessageBox.Show("Impossible to generate the graph. Check the values entered and try again. If the problem persists, restart the programme." + Environment.NewLine + "Error: " + exc.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Does an exact, case-sensitive string comparison of the typed text with
        /// Program.str_Password_ST25 and stores the result in bol_ST25_AOC_Real_Unlocked for other
        /// handlers. On a match the password group is shown and focus moves to the minimum field;
        /// otherwise the group is hidden and a warning appears.
        /// </summary>
        private void btn_ST25_AOC_Real_Min_Max_Click(object sender, EventArgs e)
        {
            bol_ST25_AOC_Real_Unlocked = txt_AOC_Password.Text==Program.str_Password_ST25;
            if (bol_ST25_AOC_Real_Unlocked)
            {
                grp_ST25_Password.Visible               = true;
                numericUpDown_AOC_Min_Real.Focus();
                Application.DoEvents();
            }
            else
            {
                grp_ST25_Password.Visible               = false;
                MessageBox.Show("WRONG PASSWORD ...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Starts cmd.exe with /C to run the reader executable on a fixed XML file, 300 times in a
        /// row. WaitForExit makes each run finish before the next starts, so the form stays busy
        /// for the whole series apart from the DoEvents calls between runs. A message box reports
        /// the end.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {

            int cicli = 300;
            for (int idx = 0; idx < cicli; idx++)
            {

                Process process         = new Process();
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.FileName      = "cmd.exe";
                
                startInfo.Arguments = @"/C C:\Users\User\Desktop\Reader\Lettore_NFC\Lettore_NFC\bin\x86\Release\Lettore_NFC.exe C:\TestData\Test01.xml";
                
                process.StartInfo       = startInfo;
                process.Start();
                process.WaitForExit();
                // Disposing each Process releases its handle before the next pass creates a new
                // one.
                process.Dispose();
                Application.DoEvents();

            }
            Application.DoEvents();
            MessageBox.Show("TEST TERMINATO");
            Application.DoEvents();

        }
        /// <summary>
        /// Enables or disables all three mode radio buttons, every midnight input and the chart
        /// button, following the checkbox.
        /// </summary>
        private void chk_MidNight_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_MidNight.Checked)
            {
                rb_MIDNIGHT_Disable.Enabled         = true;
                rb_MIDNIGHT_Enable.Enabled          = true;
                rb_MIDNIGHT_TestACC.Enabled         = true;

                numericUpDown_MIDNIGHT_DurationNight_ALL.Enabled   = true;
                numericUpDown_MIDNIGHT_T1_ReductionTime.Enabled    = true;
                numericUpDown_MIDNIGHT_T2_ReductionTime.Enabled    = true;
                numericUpDown_MIDNIGHT_T3_ReductionTime.Enabled    = true;
                numericUpDown_MIDNIGHT_T4_ReductionTime.Enabled    = true;
                numericUpDown_MIDNIGHT_A1_Dimming.Enabled          = true;
                numericUpDown_MIDNIGHT_A2_Dimming.Enabled          = true;
                numericUpDown_MIDNIGHT_A3_Dimming.Enabled          = true;
                numericUpDown_MIDNIGHT_B1_Dimming.Enabled          = true;
                numericUpDown_MIDNIGHT_B2_Dimming.Enabled          = true;
                numericUpDown_MIDNIGHT_B3_Dimming.Enabled          = true;
                numericUpDown_MIDNIGHT_FadeTime.Enabled            = true;

                // Changing Enabled here fires btn_MIDNIGHT_Chart_EnabledChanged, which recolours
                // the button.
                btn_MIDNIGHT_Chart.Enabled = true;
            }
            else
            {
                rb_MIDNIGHT_Disable.Enabled = false;
                rb_MIDNIGHT_Enable.Enabled = false;
                rb_MIDNIGHT_TestACC.Enabled = false;

                numericUpDown_MIDNIGHT_DurationNight_ALL.Enabled   = false;
                numericUpDown_MIDNIGHT_T1_ReductionTime.Enabled    = false;
                numericUpDown_MIDNIGHT_T2_ReductionTime.Enabled    = false;
                numericUpDown_MIDNIGHT_T3_ReductionTime.Enabled    = false;
                numericUpDown_MIDNIGHT_T4_ReductionTime.Enabled    = false;
                numericUpDown_MIDNIGHT_A1_Dimming.Enabled          = false;
                numericUpDown_MIDNIGHT_A2_Dimming.Enabled          = false;
                numericUpDown_MIDNIGHT_A3_Dimming.Enabled          = false;
                numericUpDown_MIDNIGHT_B1_Dimming.Enabled          = false;
                numericUpDown_MIDNIGHT_B2_Dimming.Enabled          = false;
                numericUpDown_MIDNIGHT_B3_Dimming.Enabled          = false;
                numericUpDown_MIDNIGHT_FadeTime.Enabled            = false;

                btn_MIDNIGHT_Chart.Enabled = false;
            }
        }
        /// <summary>
        /// The button is crimson while enabled and white while disabled.
        /// </summary>
        private void btn_1_10_Chart_EnabledChanged(object sender, EventArgs e)
        {
            if (!btn_1_10_Chart.Enabled) btn_1_10_Chart.BackColor = Color.White;
            else btn_1_10_Chart.BackColor = Color.Crimson;

            Application.DoEvents();
        }
        private void btn_MIDNIGHT_Chart_EnabledChanged(object sender, EventArgs e)
        {
            if (!btn_MIDNIGHT_Chart.Enabled) btn_MIDNIGHT_Chart.BackColor = Color.White;
            else btn_MIDNIGHT_Chart.BackColor = Color.Crimson;

            Application.DoEvents();
        }
        /// <summary>
        /// The status checkbox can be used only while the bus power supply option is ticked.
        /// </summary>
        private void chk_Integrated_Bus_Power_Supply_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Integrated_Bus_Power_Supply.Checked)
            {
                chk_Integrated_Bus_Power_Supply_Status.Enabled                  = true;
            }
            else
            {
                chk_Integrated_Bus_Power_Supply_Status.Enabled           = false;
            }
        }
        /// <summary>
        /// The function checkbox, the random-PDU flag and the PDU value all follow the VLC
        /// checkbox.
        /// </summary>
        private void chk_VLC_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_VLC.Checked)
            {
                chk_VLC_Function.Enabled = true;
                chk_VLC_Random_PDU_Flag_Applied.Enabled = true;
                numericUpDown_VLC_PDU.Enabled = true;
            }
            else
            {
                chk_VLC_Function.Enabled = false;
                chk_VLC_Random_PDU_Flag_Applied.Enabled = false;
                numericUpDown_VLC_PDU.Enabled = false;
            }
        }
        /// <summary>
        /// Ticking the random flag locks the PDU box and resets it to 0. Unticking only unlocks it,
        /// so the 0 stays.
        /// </summary>
        private void chk_VLC_Random_PDU_Flag_Applied_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_VLC_Random_PDU_Flag_Applied.Checked)
            {
                numericUpDown_VLC_PDU.Enabled = false;
                numericUpDown_VLC_PDU.Value = 0;
            }
            else
            {
                numericUpDown_VLC_PDU.Enabled = true;
            }
        }
        /// <summary>
        /// Every level control follows the TCI checkbox.
        /// </summary>
        private void chk_ALO_TCI_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ALO_TCI.Checked)
            {
                chk_ALO_TCI_Status.Enabled = true;
                numericUpDown_ALO_TCI_PercLevel.Enabled = true;
                trackBar_ALO_TCI_PercLevel.Enabled = true;
                numericUpDown_ALO_TCI_MIN_PercLevel.Enabled = true;
                trackBar_ALO_TCI_MIN_PercLevel.Enabled = true;
            }
            else
            {
                chk_ALO_TCI_Status.Enabled = false;
                numericUpDown_ALO_TCI_PercLevel.Enabled = false;
                trackBar_ALO_TCI_PercLevel.Enabled = false;
                numericUpDown_ALO_TCI_MIN_PercLevel.Enabled = false;
                trackBar_ALO_TCI_MIN_PercLevel.Enabled = false;
            }
        }
        /// <summary>
        /// First moves the track bar to the box value, rounded to a whole number by
        /// Convert.ToInt16. Then keeps the level at or above the minimum: with the minimum at 30,
        /// typing 20 writes 30 back into the box. That write fires this handler again and moves the
        /// track bar to 30.
        /// </summary>
        private void numericUpDown_ALO_TCI_PercLevel_ValueChanged(object sender, EventArgs e)
        {
            trackBar_ALO_TCI_PercLevel.Value = (int)Convert.ToInt16(numericUpDown_ALO_TCI_PercLevel.Value);

            // Any exception from the clamp, such as a minimum outside this box's range, is
            // swallowed, and the value stays as it was.
            try
            {
                if (numericUpDown_ALO_TCI_PercLevel.Value < numericUpDown_ALO_TCI_MIN_PercLevel.Value)
                {
                    numericUpDown_ALO_TCI_PercLevel.Value = numericUpDown_ALO_TCI_MIN_PercLevel.Value;
                }
            }
            catch
            { }
        }
        /// <summary>
        /// The same rule, driven from the minimum side. Raising the minimum above the current level
        /// drags the level up with it: a minimum of 60 over a level of 40 makes the level 60.
        /// </summary>
        private void numericUpDown_ALO_TCI_MIN_PercLevel_ValueChanged(object sender, EventArgs e)
        {
            trackBar_ALO_TCI_MIN_PercLevel.Value = (int)Convert.ToInt16(numericUpDown_ALO_TCI_MIN_PercLevel.Value);

            try
            {
                if (numericUpDown_ALO_TCI_PercLevel.Value < numericUpDown_ALO_TCI_MIN_PercLevel.Value)
                {
                    numericUpDown_ALO_TCI_PercLevel.Value = numericUpDown_ALO_TCI_MIN_PercLevel.Value;
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Scrolling writes into the numeric box, whose ValueChanged handler syncs the track bar
        /// back and applies the minimum rule. Scrolling to 20 under a minimum of 30 ends with both
        /// controls at 30.
        /// </summary>
        private void trackBar_ALO_TCI_PercLevel_Scroll(object sender, EventArgs e)
        {
            numericUpDown_ALO_TCI_PercLevel.Value = (decimal)trackBar_ALO_TCI_PercLevel.Value;
        }
        /// <summary>
        /// The minimum track bar follows the same path through its numeric box.
        /// </summary>
        private void trackBar_ALO_TCI_MIN_PercLevel_Scroll(object sender, EventArgs e)
        {
            numericUpDown_ALO_TCI_MIN_PercLevel.Value = (decimal)trackBar_ALO_TCI_MIN_PercLevel.Value; 
        }
        private void numericUpDown_DALI_DTR1_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every change of T1 reruns MidNight_Check, then focuses the picker and flushes pending
        /// messages.
        /// </summary>
        private void dateTimePicker_T1_ValueChanged(object sender, EventArgs e)
        {
            MidNight_Check();
            dateTimePicker_T1.Focus();
            Application.DoEvents();
        }
        #endregion
    }
}
