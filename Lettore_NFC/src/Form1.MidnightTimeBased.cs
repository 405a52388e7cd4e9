/*
 * Adds the two time-based midnight modes and the helpers they share with the duration-based modes.
 * The time-based handlers hide the MD column, show an editable stop time T5, widen the duration
 * limits to 0–1380 minutes and cap the A3 level at 0. Like the other modes, they then load
 * defaults and run MidNight_Check with bool_Midnight_NO_Check_Interface lowered.
 * btn_Midnight_Default_Time_Click picks default levels and times from the checked radio button,
 * and the dimming and time handlers here rerun MidNight_Check on each change. Calc_Alba_Tramonto
 * derives a night length from sunrise and sunset, which btn_Astro_Night_Click clamps into the
 * duration picker; hex string helpers and rounding of the CLO time boxes follow.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using NORTAVIO.Core;
using System.Data.OleDb;
using System.Media;

using System.ComponentModel;



namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {

        /// <summary>
        /// Switches to the time-based mode, in which the schedule ends at the clock time in T5
        /// rather than after a night length. Like the other mode handlers, it acts only on the
        /// checked transition.
        /// </summary>
        private void rb_MIDNIGHT_TimeBased_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rb_MIDNIGHT_TimeBased.Checked == true)
                {
                    bool_Midnight_NO_Check_Interface = true;


                    // MD is blanked here and hidden below; the start time stays 00:00.
                    txt_MD.Text = "";
                    txt_MD_Time.Text = "";
                    textBox_Start.Text = "00:00";

                    // The fixed stop box gives way to the editable T5 picker. T5's VisibleChanged
                    // handler shows the T5 zero button along with it.
                    textBox_Stop.Visible = false;


                    dateTimePicker_T5.Visible = true;
                    // Hiding the hours box fires its VisibleChanged handler, which also hides the
                    // astronomical duration button.
                    lbl_Duration_Night.Visible = false;
                    lbl_Duration_Night_Hours.Visible = false;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Visible = false;
                    dateTimePicker_DurationNight.Visible = false;
                    lbl_Sec_FadeTime.Visible = true;
                    lbl_Midnight_Fade_Time.Visible = true;
                    numericUpDown_MIDNIGHT_FadeTime.Visible = true;

                    txt_Step_6.Text = "6";

                    txt_MD.Visible = false;
                    txt_MD_Time.Visible = false;
                    txt_MD_Time_MainsOff.Visible = false;

                    // With MD gone, steps 4–6 move left by one 70-pixel column: step 4 takes
                    // x=334, MD's former slot, and step 6 sits at x=474.
                    this.txt_MD.Location = new System.Drawing.Point(334, 48);
                    txt_Step_4.Location = new System.Drawing.Point(334, 48);
                    txt_Step_5.Location = new System.Drawing.Point(404, 48);
                    txt_Step_6.Location = new System.Drawing.Point(474, 48);
                    txt_MD_Time.Location = new System.Drawing.Point(334, 102);
                    dateTimePicker_T3.Location = new System.Drawing.Point(334, 102);
                    dateTimePicker_T4.Location = new System.Drawing.Point(404, 102);
                    dateTimePicker_T5.Location = new System.Drawing.Point(474, 102);



                    // Durations here may range from 0 to 1380 minutes (23 hours), wider than the
                    // 240–1080 of the duration modes.
                    numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum = 0;
                    numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum = 1380;



                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Minimum = 0;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Maximum = 23;


                    // The picker is read as a duration from its hour and minute; a value beyond
                    // 1380 minutes (23:00) moves the picker to 23:58.
                    TimeSpan t = new TimeSpan(dateTimePicker_DurationNight.Value.Hour, dateTimePicker_DurationNight.Value.Minute, 0);
                    if (t.TotalMinutes < 0)
                    {
                        dateTimePicker_DurationNight.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 0, 0, 0);
                    }
                    if (t.TotalMinutes > 1380)
                    {
                        dateTimePicker_DurationNight.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 23, 58, 0);

                    }
                    dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;

                    // Lowering Maximum to 0 pulls any current A3 level down to 0. This has to
                    // happen before the defaults, which write 0 into A3 in this mode.
                    numericUpDown_MIDNIGHT_A3_Dimming.Maximum = 0;

                    Application.DoEvents();

                    // Loads the time-based defaults: T1–T4 at 02:00, 04:00, 06:00 and 07:00, and
                    // T5 at 00:00.
                    btn_Midnight_Default_Time_Click(sender, e);
                    bool_Midnight_NO_Check_Interface = false;
                    MidNight_Check();
                }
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




        private void lbl_Duration_Night_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs MidNight_Check before MidNight_Set, so the set step follows a fresh check.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {

            MidNight_Check();
                MidNight_Set();




        }

        /// <summary>
        /// Same order as the button above, ending in the inverted set.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {

            MidNight_Check();
                MidNight_Set_Inverted();




        }




        /// <summary>
        /// Accelerated-test form of the time-based mode: same layout, limits and defaults, with
        /// every duration label in seconds.
        /// </summary>
        private void rb_MIDNIGHT_TimeBased_Test_Acc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.rb_MIDNIGHT_TimeBased_Test_Acc.Checked == true)
                {
                    bool_Midnight_NO_Check_Interface = true;


                    lbl_measures_Duration_Night_ALL.Text = "seconds";

                    lbl_measures_Midnight_T1.Text = "seconds";
                    lbl_measures_Midnight_T2.Text = "seconds";
                    lbl_measures_Midnight_T3.Text = "seconds";
                    lbl_measures_Midnight_T4.Text = "seconds";





                    numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum = 0;
                    numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum = 1380;



                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Minimum = 0;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Maximum = 23;


                    TimeSpan t = new TimeSpan(dateTimePicker_DurationNight.Value.Hour, dateTimePicker_DurationNight.Value.Minute, 0);
                    if (t.TotalMinutes < 0)
                    {
                        dateTimePicker_DurationNight.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 0, 0, 0);
                    }
                    if (t.TotalMinutes > 1380)
                    {
                        dateTimePicker_DurationNight.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 23, 58, 0);

                    }
                    dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;



                    txt_MD.Text = "";
                    txt_MD_Time.Text = "";
                    textBox_Start.Text = "00:00";

                    textBox_Stop.Visible = false;


                    dateTimePicker_T5.Visible = true;
                    lbl_Duration_Night.Visible = false;
                    lbl_Duration_Night_Hours.Visible = false;
                    numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Visible = false;
                    dateTimePicker_DurationNight.Visible = false;
                    lbl_Sec_FadeTime.Visible = true;
                    lbl_Midnight_Fade_Time.Visible = true;
                    numericUpDown_MIDNIGHT_FadeTime.Visible = true;

                    txt_Step_6.Text = "6";

                    txt_MD.Visible = false;
                    txt_MD_Time.Visible = false;
                    txt_MD_Time_MainsOff.Visible = false;

                    numericUpDown_MIDNIGHT_A3_Dimming.Maximum = 0;


                    this.txt_MD.Location = new System.Drawing.Point(334, 48);
                    this.txt_Step_4.Location = new System.Drawing.Point(334, 48);
                    this.txt_Step_5.Location = new System.Drawing.Point(404, 48);
                    txt_Step_6.Location = new System.Drawing.Point(474, 48);
                    this.txt_MD_Time.Location = new System.Drawing.Point(334, 102);
                    dateTimePicker_T3.Location = new System.Drawing.Point(334, 102);
                    dateTimePicker_T4.Location = new System.Drawing.Point(404, 102);
                    dateTimePicker_T5.Location = new System.Drawing.Point(474, 102);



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

        /// <summary>
        /// A new stop time reruns MidNight_Check, after which the picker takes focus again.
        /// </summary>
        private void dateTimePicker_T5_ValueChanged(object sender, EventArgs e)
        {


                MidNight_Check();

            dateTimePicker_T5.Focus();

            Application.DoEvents();

        }




        /// <summary>
        /// Writes default levels and times for whichever mode group is checked; if none of the four
        /// mode radio buttons is checked, it does nothing. Each write fires that control's
        /// ValueChanged handler, and MidNight_Check runs once more at the end of each block.
        /// </summary>
        private void btn_Midnight_Default_Time_Click(object sender, EventArgs e)
        {
            if ((rb_MIDNIGHT_Enable.Checked == true) || (rb_MIDNIGHT_TestACC.Checked == true))
            {


                // Duration-mode levels: B3 100, B2 50, B1 50, A1 50, A2 80, A3 100. The A3 write
                // depends on the Maximum of 100 that the enable and test mode handlers set
                // beforehand.
                numericUpDown_MIDNIGHT_B3_Dimming.Value = 100;
                numericUpDown_MIDNIGHT_B2_Dimming.Value = 50;
                numericUpDown_MIDNIGHT_B1_Dimming.Value = 50;
                numericUpDown_MIDNIGHT_A1_Dimming.Value = 50;
                numericUpDown_MIDNIGHT_A2_Dimming.Value = 80;
                numericUpDown_MIDNIGHT_A3_Dimming.Value = 100;



                // Sets a 10-hour night in both the hours box and the picker, and matches the
                // old-value copy to the new picker value.
                numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Value = 10;


                dateTimePicker_DurationNight.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 10, 0, 0);
                dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;

                // Default step times of 21:00, 23:00, 03:00 and 04:00. All use today's date,
                // including the times after midnight.
                dateTimePicker_T1.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 21, 0, 0);
                dateTimePicker_T2.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 23, 0, 0);
                dateTimePicker_T3.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 3, 0, 0);
                dateTimePicker_T4.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 4, 0, 0);


                // The fade time is 0 in both default sets.
                numericUpDown_MIDNIGHT_FadeTime.Value = 0;

                
                MidNight_Check();
                
            }












            if ((rb_MIDNIGHT_TimeBased.Checked == true) || (rb_MIDNIGHT_TimeBased_Test_Acc.Checked == true))
            {


                // Time-based levels: the same B1–B3, A1 and A2 as the duration modes, with A3 at 0
                // to fit the Maximum of 0 set by the time-based handlers.
                numericUpDown_MIDNIGHT_B3_Dimming.Value = 100;
                numericUpDown_MIDNIGHT_B2_Dimming.Value = 50;
                numericUpDown_MIDNIGHT_B1_Dimming.Value = 50;
                numericUpDown_MIDNIGHT_A1_Dimming.Value = 50;
                numericUpDown_MIDNIGHT_A2_Dimming.Value = 80;
                numericUpDown_MIDNIGHT_A3_Dimming.Value = 0;

                // T1–T4 default to 02:00, 04:00, 06:00 and 07:00, and the end time T5 to 00:00,
                // all on today's date.
                dateTimePicker_T1.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 2, 0, 0);
                dateTimePicker_T2.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 4, 0, 0);
                dateTimePicker_T3.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 6, 0, 0);
                dateTimePicker_T4.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 7, 0, 0);
                dateTimePicker_T5.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, 0, 0, 0);


                numericUpDown_MIDNIGHT_FadeTime.Value = 0;


                MidNight_Check();

            }



        }

        /// <summary>
        /// Each dimming change reruns MidNight_Check and then focuses its box. While defaults are
        /// loading, this runs once for every value written.
        /// </summary>
        private void numericUpDown_MIDNIGHT_B3_Dimming_ValueChanged(object sender, EventArgs e)
        {

                MidNight_Check();

            numericUpDown_MIDNIGHT_B3_Dimming.Focus();

            Application.DoEvents();

        }

        private void numericUpDown_MIDNIGHT_B1_Dimming_ValueChanged(object sender, EventArgs e)
        {

                MidNight_Check();

            numericUpDown_MIDNIGHT_B1_Dimming.Focus();

            Application.DoEvents();

        }

        private void numericUpDown_MIDNIGHT_A1_Dimming_ValueChanged(object sender, EventArgs e)
        {

                MidNight_Check();

            numericUpDown_MIDNIGHT_A1_Dimming.Focus();

            Application.DoEvents();

        }

        private void numericUpDown_MIDNIGHT_A2_Dimming_ValueChanged(object sender, EventArgs e)
        {

                MidNight_Check();

            numericUpDown_MIDNIGHT_A2_Dimming.Focus();

            Application.DoEvents();

        }

        private void numericUpDown_MIDNIGHT_A3_Dimming_ValueChanged(object sender, EventArgs e)
        {

                MidNight_Check();

            numericUpDown_MIDNIGHT_A3_Dimming.Focus();

            Application.DoEvents();

        }

        /// <summary>
        /// Sets T5 to 00:00 today, which makes T5's ValueChanged handler rerun MidNight_Check.
        /// </summary>
        private void btn_Midnight_T5_Zero_Click(object sender, EventArgs e)
        {



            dateTimePicker_T5.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day);

            dateTimePicker_T5.Focus();

            Application.DoEvents();


        }

        /// <summary>
        /// The zero button is visible exactly when T5 is.
        /// </summary>
        private void dateTimePicker_T5_VisibleChanged(object sender, EventArgs e)
        {
            if (dateTimePicker_T5.Visible == true)
            {
                btn_Midnight_T5_Zero.Visible = true;
            }
            else
            {
                btn_Midnight_T5_Zero.Visible = false;
            }
        }


        /// <summary>
        /// Returns the night length in minutes for the given date and place, computed as 24 hours
        /// minus the span from sunrise to sunset. On failure it shows an error and returns -1. The
        /// date's daylight-saving state is passed on as 0 or 1. Example: sunrise 6.5 (06:30) and
        /// sunset 19.75 (19:45) give a 13:15 day and a 645-minute night.
        /// </summary>
        Int32 Calc_Alba_Tramonto(DateTime dt_Data, Int16 int_GMT, float fl_Lat, float fl_Lon)
        {

            try
            {
                Int16 int_Hour_Sunrise = 0, int_Minutes_Sunrise = 0, int_Hour_Sunset = 0, int_Minutes_Sunset = 0;

                double dob;
                float fl_Temp;
                // The value returned by Program.modf, times 60, becomes the minutes, and its out
                // value becomes the hour. Convert.ToInt16 rounds the float minutes to a whole
                // number.
                fl_Temp = (float)Program.modf(Program.calculateSunrise(dt_Data.Year, dt_Data.Month, dt_Data.Day,
                                    fl_Lat,
                                    fl_Lon,
                                    int_GMT,
                                    Convert.ToInt16(dt_Data.IsDaylightSavingTime())), out dob) * 60f;

                int_Hour_Sunrise = Convert.ToInt16(dob);
                int_Minutes_Sunrise = Convert.ToInt16(fl_Temp);




                // The sunset value is offset by 24 and passed with 24 to Program.fmod. It is then
                // split into hour and minutes the same way, with the minutes rounded by Math.Round
                // before conversion.
                fl_Temp = (float)Math.Round((Program.modf((Program.fmod(24f + Program.calculateSunset(dt_Data.Year, dt_Data.Month, dt_Data.Day, fl_Lat, fl_Lon, int_GMT,
                                Convert.ToInt16(dt_Data.IsDaylightSavingTime())), 24f)), out dob) * 60));

                int_Hour_Sunset = Convert.ToInt16(dob);
                int_Minutes_Sunset = Convert.ToInt16(fl_Temp);


                // The TimeSpan constructor accepts a minute count that rounds up to 60 and carries
                // it into the hour: 6 h 60 min equals 07:00.
                TimeSpan Hour_Sunset = new TimeSpan(int_Hour_Sunset, int_Minutes_Sunset, 0);
                TimeSpan Hour_Sunrise = new TimeSpan(int_Hour_Sunrise, int_Minutes_Sunrise, 0);

                TimeSpan CampoAppoggio24 = new TimeSpan(24, 0, 0);

                TimeSpan CampoAppoggio1 = Hour_Sunset - Hour_Sunrise;
                TimeSpan CampoAppoggio = CampoAppoggio24 - CampoAppoggio1;


                // Seconds are always 0, so TotalMinutes is already a whole number before
                // conversion.
                return Convert.ToInt32(CampoAppoggio.TotalMinutes);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in the calculation of the Duration Night. Check the data and try again..." + Environment.NewLine +
                    "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // -1 tells btn_Astro_Night_Click to stop without touching the picker, since the
                // message has already been shown here.
                return -1;

            }
        }

        /// <summary>
        /// Asks for date, time zone and coordinates in frm_Duration_Night, computes the night
        /// length and writes it into the duration picker. The value is clamped to the current
        /// limits of numericUpDown_MIDNIGHT_DurationNight_ALL. In the enabled mode (240–1080), 1150
        /// minutes becomes 1080, shown as 18:00 with a warning, while 645 minutes is shown as
        /// 10:45.
        /// </summary>
        private void btn_Astro_Night_Click(object sender, EventArgs e)
        {
            TimeSpan timeSpan;
            timeSpan = new TimeSpan();
            try
            {
                
                

                
                frm_Duration_Night frm_Duration_Night = new frm_Duration_Night();
                frm_Duration_Night.ShowDialog();
                frm_Duration_Night.Dispose();
                // The dialog result and the entered values are read from the form object after
                // Dispose. Any result other than OK leaves the page unchanged.
                if (frm_Duration_Night.DialogResult == DialogResult.OK)
                {

                    Int32 durations = Calc_Alba_Tramonto(frm_Duration_Night.dt_Data, frm_Duration_Night.int_GMT, frm_Duration_Night.fl_Lat, frm_Duration_Night.fl_Lon);
                                if (durations == -1) {
                                    return;
                                }
                                else if (durations < numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum)
                                {
                                    // The limit is turned into hours and minutes for the picker:
                                    // 240 minutes gives 04:00.
                                    timeSpan = TimeSpan.FromMinutes(Convert.ToDouble(numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum));

                                    dateTimePicker_DurationNight.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, timeSpan.Hours, timeSpan.Minutes, 0);
                                    dateTimePicker_DurationNight.Focus();
                                    dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;
                                    Application.DoEvents();




                                    MessageBox.Show("Value assigned to Duration Night too small. Duration Night will be set to the minimum value", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    

                                }
                                else if (durations > numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum)
                                {
                                    timeSpan = TimeSpan.FromMinutes(Convert.ToDouble(numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum));

                                    dateTimePicker_DurationNight.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, timeSpan.Hours, timeSpan.Minutes, 0);
                                    dateTimePicker_DurationNight.Focus();
                                    dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;
                                    Application.DoEvents();




                                    MessageBox.Show("Value assigned to Duration Night too large. Duration Night will be set to the maximum value", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    

                                }
                                else {
                                    // Every limit in use here is under 24 hours, so the TimeSpan's
                                    // Hours and Minutes describe the duration fully.
                                    timeSpan = TimeSpan.FromMinutes(Convert.ToDouble(durations));
                                    // The old-value copy is written both before and after the
                                    // picker, so it already equals the new time if the picker's
                                    // ValueChanged handler reads it.
                                    dateTimePicker_DurationNight_OLD_Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, timeSpan.Hours, timeSpan.Minutes, 0);
                                dateTimePicker_DurationNight.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, timeSpan.Hours, timeSpan.Minutes, 0);
                                    dateTimePicker_DurationNight.Focus();
                                    dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;
                                    Application.DoEvents();
                                }
                }

             }
            catch (Exception ex)
            {
                
                    // Any failure falls back to the minimum duration allowed by the current mode,
                    // then reports the error.
                    timeSpan = TimeSpan.FromMinutes(Convert.ToDouble(numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum));

                    dateTimePicker_DurationNight.Value = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day, timeSpan.Hours, timeSpan.Minutes, 0);
                    dateTimePicker_DurationNight.Focus();
                    dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;





                    MessageBox.Show("Error in the calculation of the Duration Night. Check the data and try again..." + Environment.NewLine +
                    "Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.DoEvents();
            }
        }

        /// <summary>
        /// The astronomical duration button is visible exactly when the hours box is, which in
        /// these handlers means only in the enabled, disabled and accelerated-test modes.
        /// </summary>
        private void numericUpDown_MIDNIGHT_DurationNight_ALL_Hours_VisibleChanged(object sender, EventArgs e)
        {
            if (numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Visible == true)
            {
                btn_Astro_Night.Visible = true;
            }
            else
            {
                btn_Astro_Night.Visible = false;
            }
        }




        /// <summary>
        /// Reverses the order of the two-character groups in a string: "1A2B" reversed is "B2A1",
        /// and swapping each pair then gives "2B1A". The input needs an even number of characters,
        /// because each pass reads Letters[i + 1].
        /// </summary>
        private string MSB(string input)
        {

            char[] Letters = input.ToCharArray();

            Array.Reverse(Letters);


            for (int i = 0; i < Letters.Length; i += 2)
            {
                char Letra = Letters[i];

                Letters[i] = Letters[i + 1];

                Letters[i + 1] = Letra;
            }

            return new string(Letters);
        }
        /// <summary>
        /// Parses each two-character group as a base-16 byte, so "2B1A" gives { 0x2B, 0x1A }.
        /// Expects an even length containing only hex digits; otherwise Substring or Convert.ToByte
        /// throws.
        /// </summary>
        private byte[] StringHexToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length)
                             .Where(x => x % 2 == 0)
                             .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                             .ToArray();
        }

        /// <summary>
        /// When CLO time box 01 loses focus, its value is rounded to its DecimalPlaces with halves
        /// going away from zero: 1.25 with one decimal place becomes 1.3. The handlers for boxes 02
        /// to 20 below follow the same pattern.
        /// </summary>
        private void numericUpDown_CLO_Time_01_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_01_TCI.Value = Math.Round(numericUpDown_CLO_Time_01_TCI.Value, numericUpDown_CLO_Time_01_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_02_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_02_TCI.Value = Math.Round(numericUpDown_CLO_Time_02_TCI.Value, numericUpDown_CLO_Time_02_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);

        }

        private void numericUpDown_CLO_Time_03_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_03_TCI.Value = Math.Round(numericUpDown_CLO_Time_03_TCI.Value, numericUpDown_CLO_Time_03_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_04_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_04_TCI.Value = Math.Round(numericUpDown_CLO_Time_04_TCI.Value, numericUpDown_CLO_Time_04_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_05_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_05_TCI.Value = Math.Round(numericUpDown_CLO_Time_05_TCI.Value, numericUpDown_CLO_Time_05_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_06_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_06_TCI.Value = Math.Round(numericUpDown_CLO_Time_06_TCI.Value, numericUpDown_CLO_Time_05_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);

        }

        private void numericUpDown_CLO_Time_07_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_07_TCI.Value = Math.Round(numericUpDown_CLO_Time_07_TCI.Value, numericUpDown_CLO_Time_07_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_08_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_08_TCI.Value = Math.Round(numericUpDown_CLO_Time_08_TCI.Value, numericUpDown_CLO_Time_08_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_09_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_09_TCI.Value = Math.Round(numericUpDown_CLO_Time_09_TCI.Value, numericUpDown_CLO_Time_09_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_10_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_10_TCI.Value = Math.Round(numericUpDown_CLO_Time_10_TCI.Value, numericUpDown_CLO_Time_10_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_11_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_11_TCI.Value = Math.Round(numericUpDown_CLO_Time_11_TCI.Value, numericUpDown_CLO_Time_11_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_12_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_12_TCI.Value = Math.Round(numericUpDown_CLO_Time_12_TCI.Value, numericUpDown_CLO_Time_12_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_13_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_13_TCI.Value = Math.Round(numericUpDown_CLO_Time_13_TCI.Value, numericUpDown_CLO_Time_13_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_14_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_14_TCI.Value = Math.Round(numericUpDown_CLO_Time_14_TCI.Value, numericUpDown_CLO_Time_14_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_15_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_15_TCI.Value = Math.Round(numericUpDown_CLO_Time_15_TCI.Value, numericUpDown_CLO_Time_15_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_16_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_16_TCI.Value = Math.Round(numericUpDown_CLO_Time_16_TCI.Value, numericUpDown_CLO_Time_16_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_17_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_17_TCI.Value = Math.Round(numericUpDown_CLO_Time_17_TCI.Value, numericUpDown_CLO_Time_17_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_18_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_18_TCI.Value = Math.Round(numericUpDown_CLO_Time_18_TCI.Value, numericUpDown_CLO_Time_18_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_19_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_19_TCI.Value = Math.Round(numericUpDown_CLO_Time_19_TCI.Value, numericUpDown_CLO_Time_19_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }

        private void numericUpDown_CLO_Time_20_TCI_Validating(object sender, CancelEventArgs e)
        {
            numericUpDown_CLO_Time_20_TCI.Value = Math.Round(numericUpDown_CLO_Time_20_TCI.Value, numericUpDown_CLO_Time_20_TCI.DecimalPlaces, MidpointRounding.AwayFromZero);
        }
    }
}
