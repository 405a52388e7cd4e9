/*
 * Keeps the night-dimming schedule on the form consistent. The time pickers T1–T5 and the
 * night-duration picker are where the user edits the schedule, and the numeric reduction-time
 * fields hold the same points as minute counts. MidNight_Check clamps and orders the picker times,
 * then calls MidNight_Set to turn them into minutes and Midnight_Set_Graph to copy every value
 * into f_Grafico_Midnight. MidNight_Set_Inverted works the other way: it rebuilds the pickers from
 * the numeric fields and then runs MidNight_Check. Two modes run through all of it: a time-based
 * mode where every point is counted forward from midnight, and a duration mode where T1 and T2
 * fall in the evening before midnight and T3 and T4 fall in the morning after it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
namespace Lettore_NFC
{
    public partial class Form1
    {
        #region MIDNIGHT FUNCTIONS
        /// <summary>
        /// Validates the picker times for the selected mode and then refreshes the numeric fields
        /// and the chart. Only the hour and minute of each picker are compared, never the date
        /// part. Each correction writes a picker's Value, so any ValueChanged handler attached to
        /// that picker runs during this method.
        /// </summary>
        private void MidNight_Check()
        {
            try
            {
                // If either suppression flag is set, the whole check is skipped, so nothing is
                // clamped, converted or redrawn.
                if (bool_Midnight_NO_Check || bool_Midnight_NO_Check_Interface)
                {
                    return;
                }

                if (rb_MIDNIGHT_Disable.Checked)
                {
                    return;
                }

                // A3 dimming is editable by default. Only the time-based branch locks it.
                numericUpDown_MIDNIGHT_A3_Dimming.ReadOnly = false;

                // Today's midnight is the reference point for the duration branch, which places
                // its start and stop half a night on either side of it.
                DateTime T0 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);

                // Time-based mode: every point is a clock time after midnight, and A3 is forced to
                // 0 and made read-only.
                if (rb_MIDNIGHT_TimeBased.Checked || rb_MIDNIGHT_TimeBased_Test_Acc.Checked)
                {
                    numericUpDown_MIDNIGHT_A3_Dimming.ReadOnly = true;
                    numericUpDown_MIDNIGHT_A3_Dimming.Value = 0;

                    // Snapshot of the current picker times, used only for the first 00:30 floor
                    // check.
                    TimeSpan dt_T1 = new TimeSpan(dateTimePicker_T1.Value.Hour, dateTimePicker_T1.Value.Minute, 0);
                    TimeSpan dt_T2 = new TimeSpan(dateTimePicker_T2.Value.Hour, dateTimePicker_T2.Value.Minute, 0);
                    TimeSpan dt_T3 = new TimeSpan(dateTimePicker_T3.Value.Hour, dateTimePicker_T3.Value.Minute, 0);
                    TimeSpan dt_T4 = new TimeSpan(dateTimePicker_T4.Value.Hour, dateTimePicker_T4.Value.Minute, 0);
                    TimeSpan dt_T5 = new TimeSpan(dateTimePicker_T5.Value.Hour, dateTimePicker_T5.Value.Minute, 0);

                    // Any of T1–T4 earlier than 00:30 is pushed 30 minutes later, so 00:10 becomes
                    // 00:40. The time is shifted, not set to 00:30.
                    if (dt_T1.TotalMinutes < Convert.ToDouble(30)) { dateTimePicker_T1.Value = dateTimePicker_T1.Value.AddMinutes(Convert.ToDouble(30)); }
                    if (dt_T2.TotalMinutes < Convert.ToDouble(30)) { dateTimePicker_T2.Value = dateTimePicker_T2.Value.AddMinutes(Convert.ToDouble(30)); }
                    if (dt_T3.TotalMinutes < Convert.ToDouble(30)) { dateTimePicker_T3.Value = dateTimePicker_T3.Value.AddMinutes(Convert.ToDouble(30)); }
                    if (dt_T4.TotalMinutes < Convert.ToDouble(30)) { dateTimePicker_T4.Value = dateTimePicker_T4.Value.AddMinutes(Convert.ToDouble(30)); }
                    // A T5 of exactly 00:00 means no T5 is set, so it is exempt from the 00:30
                    // floor.
                    if (dt_T5.TotalMinutes != 0 && dt_T5.TotalMinutes < Convert.ToDouble(30)) { dateTimePicker_T5.Value = dateTimePicker_T5.Value.AddMinutes(Convert.ToDouble(30)); }

                    // The times are read again because the floor step above may have changed the
                    // pickers.
                    TimeSpan T1 = new TimeSpan(dateTimePicker_T1.Value.Hour, dateTimePicker_T1.Value.Minute, 0);
                    TimeSpan T2 = new TimeSpan(dateTimePicker_T2.Value.Hour, dateTimePicker_T2.Value.Minute, 0);
                    TimeSpan T0_Sunset = new TimeSpan(0, 0, 0);
                    TimeSpan T3 = new TimeSpan(dateTimePicker_T3.Value.Hour, dateTimePicker_T3.Value.Minute, 0);
                    TimeSpan T4 = new TimeSpan(dateTimePicker_T4.Value.Hour, dateTimePicker_T4.Value.Minute, 0);
                    TimeSpan T5 = new TimeSpan(dateTimePicker_T5.Value.Hour, dateTimePicker_T5.Value.Minute, 0);
                    // T6 is the 23:00 upper limit.
                    TimeSpan T6 = new TimeSpan(23, 0, 0);

                    // Times at or past 23:00 are pulled back to staggered minutes from 22:54 to
                    // 22:58, so each one stays below the limit and stays distinct from the others.
                    if (T1 >= T6)
                    {
                        dateTimePicker_T1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 54, 0);
                        T1 = new TimeSpan(dateTimePicker_T1.Value.Hour, dateTimePicker_T1.Value.Minute, 0);
                    }

                    if (T2 >= T6)
                    {
                        dateTimePicker_T2.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 55, 0);
                        T2 = new TimeSpan(dateTimePicker_T2.Value.Hour, dateTimePicker_T2.Value.Minute, 0);
                    }

                    if (T3 >= T6)
                    {
                        dateTimePicker_T3.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 56, 0);
                        T3 = new TimeSpan(dateTimePicker_T3.Value.Hour, dateTimePicker_T3.Value.Minute, 0);
                    }

                    if (T4 >= T6)
                    {
                        // Here T4 is read before its picker is reset to 22:57, so the ordering
                        // checks below still see the earlier value of 23:00 or later.
                        T4 = new TimeSpan(dateTimePicker_T4.Value.Hour, dateTimePicker_T4.Value.Minute, 0);
                        dateTimePicker_T4.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 57, 0);
                    }

                    // The test is strictly greater, so a T5 of exactly 23:00 is kept.
                    if (T5 > T6)
                    {
                        dateTimePicker_T5.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 22, 58, 0);
                        T5 = new TimeSpan(dateTimePicker_T5.Value.Hour, dateTimePicker_T5.Value.Minute, 0);
                    }

                    if (T1 < T0_Sunset) { dateTimePicker_T1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 30, 0); }

                    // Enforces non-decreasing order. A time earlier than the one before it takes
                    // that earlier picker's full value. The comparisons use the local snapshots,
                    // not the picker values just written.
                    if (T2 < T1) { dateTimePicker_T2.Value = dateTimePicker_T1.Value; }
                    if (T3 < T2) { dateTimePicker_T3.Value = dateTimePicker_T2.Value; }
                    if (T4 < T3) { dateTimePicker_T4.Value = dateTimePicker_T3.Value; }
                    // T5 takes part in the ordering only when set. Without it, a T4 later than
                    // 23:00 is capped at 23:00.
                    if (T5.TotalMinutes != 0)
                    {
                        if (T5 < T4) { dateTimePicker_T5.Value = dateTimePicker_T4.Value; }
                    }
                    else
                    {
                        if (T6 < T4) { dateTimePicker_T4.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 0, 0); }
                    }

                    // Equal neighbours are made distinct by pushing the later one forward 1
                    // minute: T1 = T2 = 22:00 gives T2 = 22:01. The comparison again uses the
                    // snapshots.
                    if (T2 == T1) { dateTimePicker_T2.Value = dateTimePicker_T2.Value.AddMinutes(1); }
                    if (T3 == T2) { dateTimePicker_T3.Value = dateTimePicker_T3.Value.AddMinutes(1); }
                    if (T4 == T3) { dateTimePicker_T4.Value = dateTimePicker_T4.Value.AddMinutes(1); }
                    if (T5.TotalMinutes != 0 && T5 == T4) { dateTimePicker_T5.Value = dateTimePicker_T5.Value.AddMinutes(1); }

                    // MidNight_Set must run first, because Midnight_Set_Graph reads the numeric
                    // fields that MidNight_Set writes.
                    MidNight_Set();
                    Midnight_Set_Graph();
                }
                else
                {
                    // Duration mode: the night is centred on midnight. T1 and T2 must fall between
                    // the start and midnight, and T3 and T4 between midnight and the stop.
                    TimeSpan dt_T1 = new TimeSpan(dateTimePicker_T1.Value.Hour, dateTimePicker_T1.Value.Minute, 0);
                    TimeSpan dt_T2 = new TimeSpan(dateTimePicker_T2.Value.Hour, dateTimePicker_T2.Value.Minute, 0);
                    TimeSpan dt_T3 = new TimeSpan(dateTimePicker_T3.Value.Hour, dateTimePicker_T3.Value.Minute, 0);
                    TimeSpan dt_T4 = new TimeSpan(dateTimePicker_T4.Value.Hour, dateTimePicker_T4.Value.Minute, 0);
                    if (dt_T1.TotalMinutes < Convert.ToDouble(30)) { dateTimePicker_T1.Value = dateTimePicker_T1.Value.AddMinutes(Convert.ToDouble(30)); }
                    if (dt_T2.TotalMinutes < Convert.ToDouble(30)) { dateTimePicker_T2.Value = dateTimePicker_T2.Value.AddMinutes(Convert.ToDouble(30)); }
                    if (dt_T3.TotalMinutes < Convert.ToDouble(30)) { dateTimePicker_T3.Value = dateTimePicker_T3.Value.AddMinutes(Convert.ToDouble(30)); }
                    if (dt_T4.TotalMinutes < Convert.ToDouble(30)) { dateTimePicker_T4.Value = dateTimePicker_T4.Value.AddMinutes(Convert.ToDouble(30)); }

                    // The hour and minute of the duration picker give the length of the night.
                    TimeSpan DurationNight_T = new TimeSpan(dateTimePicker_DurationNight.Value.Hour, dateTimePicker_DurationNight.Value.Minute, 0);
                    TimeSpan T1 = new TimeSpan(dateTimePicker_T1.Value.Hour, dateTimePicker_T1.Value.Minute, 0);
                    TimeSpan T2 = new TimeSpan(dateTimePicker_T2.Value.Hour, dateTimePicker_T2.Value.Minute, 0);

                    decimal T0_Sunrise = Convert.ToDecimal(24 - Convert.ToDecimal(DurationNight_T.TotalMinutes / 60 / 2));
                    // Half the night in minutes. A duration of 10:00 gives 300.
                    double T0_Sunrise_Time = Convert.ToDouble(DurationNight_T.TotalMinutes / 2);

                    // Start of the night, half the duration before midnight: 300 minutes before
                    // 00:00 is 19:00 on the previous day.
                    DateTime Sunrise = T0.AddMinutes(-T0_Sunrise_Time);
                    TimeSpan T0_Sunrise_String = new TimeSpan(Sunrise.Hour, Sunrise.Minute, 0);

                    // The hour and minute are zero-padded by hand to HH:mm, so 7 becomes "07".
                    string Hour_String = "";
                    if (Sunrise.Hour.ToString().Length == 1)
                    {
                        Hour_String = "0" + Sunrise.Hour.ToString();
                    }
                    else
                    {
                        Hour_String = Sunrise.Hour.ToString();
                    }

                    string Min_String = "";
                    if (Sunrise.Minute.ToString().Length == 1)
                    {
                        Min_String = "0" + Sunrise.Minute.ToString();
                    }
                    else
                    {
                        Min_String = Sunrise.Minute.ToString();
                    }
                    // Shows the computed start, for example "19:00".
                    textBox_Start.Text = Hour_String + ":" + Min_String;

                    TimeSpan T3 = new TimeSpan(dateTimePicker_T3.Value.Hour, dateTimePicker_T3.Value.Minute, 0);
                    TimeSpan T4 = new TimeSpan(dateTimePicker_T4.Value.Hour, dateTimePicker_T4.Value.Minute, 0);
                    decimal T0_Sunset = 0 + Convert.ToDecimal(numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Value / 2);

                    TimeSpan T0_Sunset_T = new TimeSpan(dateTimePicker_DurationNight.Value.Hour, dateTimePicker_DurationNight.Value.Minute, 0);
                    // The same half duration is measured forward from midnight.
                    double T0_Sunset_Time = Convert.ToDouble(T0_Sunset_T.TotalMinutes / 2);

                    // End of the night: with a 10:00 duration this is 05:00 today.
                    DateTime Sunset = T0.AddMinutes(T0_Sunset_Time);
                    TimeSpan T0_Sunset_String = new TimeSpan(Sunset.Hour, Sunset.Minute, 0);

                    string Hour_String1 = "";
                    if (Sunset.Hour.ToString().Length == 1)
                    {
                        Hour_String1 = "0" + Sunset.Hour.ToString();
                    }
                    else
                    {
                        Hour_String1 = Sunset.Hour.ToString();
                    }

                    string Min_String1 = "";
                    if (Sunset.Minute.ToString().Length == 1)
                    {
                        Min_String1 = "0" + Sunset.Minute.ToString();
                    }
                    else
                    {
                        Min_String1 = Sunset.Minute.ToString();
                    }
                    // Shows the computed stop, for example "05:00".
                    textBox_Stop.Text = Hour_String1 + ":" + Min_String1;

                    // T1 earlier than the start time of day moves to 1 minute after the start,
                    // 19:01 in the example. This comparison is on time of day only.
                    if (T1 < T0_Sunrise_String) { dateTimePicker_T1.Value = Sunrise.AddMinutes(1); }
                    // The comparison uses the snapshot T1, but the new T2 comes from T1's picker,
                    // which may have been moved on the line above. T2 ends up 1 minute after T1.
                    if (T2 < T1) { dateTimePicker_T2.Value = dateTimePicker_T1.Value.AddMinutes(1); }
                    // T3 is kept before T4 by placing it 1 minute ahead of T4's picker.
                    if (T3 > T4) { dateTimePicker_T3.Value = dateTimePicker_T4.Value.AddMinutes(-1); }
                    // T4 past the stop moves to 1 minute before the stop, 04:59 in the example.
                    if (T4 > T0_Sunset_String) { dateTimePicker_T4.Value = Sunset.AddMinutes(-1); }

                    // Boundary cases: T1 equal to the start moves 1 minute later, T3 equal to T2
                    // moves 1 minute later, and T4 equal to the stop moves 2 minutes earlier.
                    if (T1 == T0_Sunrise_String) { dateTimePicker_T1.Value = dateTimePicker_T1.Value.AddMinutes(1); }
                    if (T3 == T2) { dateTimePicker_T3.Value = dateTimePicker_T3.Value.AddMinutes(1); }
                    if (T0_Sunset_String == T4) { dateTimePicker_T4.Value = dateTimePicker_T4.Value.AddMinutes(-2); }

                    // As in the other branch, the numeric fields are updated before the chart
                    // reads them.
                    MidNight_Set();
                    Midnight_Set_Graph();
                }
            }
            catch { }
        }
        /// <summary>
        /// Converts the picker times into the numeric minute fields for the current mode.
        /// NumericUpDown throws ArgumentOutOfRangeException when given a value outside its Minimum
        /// and Maximum, so any value that is not clamped and falls out of range ends in the catch
        /// blocks.
        /// </summary>
        private void MidNight_Set()
        {
            // Nothing is converted while midnight dimming is disabled.
            if (rb_MIDNIGHT_Disable.Checked) return;
            if (rb_MIDNIGHT_TimeBased.Checked || rb_MIDNIGHT_TimeBased_Test_Acc.Checked)
            {
                try
                {
                    // In time-based mode each point is stored as minutes after midnight: T1 at
                    // 01:30 becomes 90.
                    TimeSpan start = new TimeSpan(0, 0, 0);

                    TimeSpan now_1 = new TimeSpan(dateTimePicker_T1.Value.Hour, dateTimePicker_T1.Value.Minute, 0);
                    TimeSpan dt_Reduction_Time_1 = now_1 - start;
                    // Only the upper bound is clamped. A value above Maximum is stored as Maximum.
                    if (Convert.ToDecimal(dt_Reduction_Time_1.TotalMinutes) > numericUpDown_MIDNIGHT_T1_ReductionTime.Maximum)
                    {
                        numericUpDown_MIDNIGHT_T1_ReductionTime.Value = numericUpDown_MIDNIGHT_T1_ReductionTime.Maximum;
                    }
                    else
                    {
                        numericUpDown_MIDNIGHT_T1_ReductionTime.Value = Convert.ToDecimal(dt_Reduction_Time_1.TotalMinutes);
                    }

                    TimeSpan now_2 = new TimeSpan(dateTimePicker_T2.Value.Hour, dateTimePicker_T2.Value.Minute, 0);
                    TimeSpan dt_Reduction_Time_2 = now_2 - start;
                    if (Convert.ToDecimal(dt_Reduction_Time_2.TotalMinutes) > numericUpDown_MIDNIGHT_T2_ReductionTime.Maximum)
                    {
                        numericUpDown_MIDNIGHT_T2_ReductionTime.Value = numericUpDown_MIDNIGHT_T2_ReductionTime.Maximum;
                    }
                    else
                    {
                        numericUpDown_MIDNIGHT_T2_ReductionTime.Value = Convert.ToDecimal(dt_Reduction_Time_2.TotalMinutes);
                    }


                    TimeSpan now_3 = new TimeSpan(dateTimePicker_T3.Value.Hour, dateTimePicker_T3.Value.Minute, 0);
                    TimeSpan dt_Reduction_Time_3 = now_3 - start;
                    if (Convert.ToDecimal(dt_Reduction_Time_3.TotalMinutes) > numericUpDown_MIDNIGHT_T3_ReductionTime.Maximum)
                    {
                        numericUpDown_MIDNIGHT_T3_ReductionTime.Value = numericUpDown_MIDNIGHT_T3_ReductionTime.Maximum;
                    }
                    else
                    {
                        numericUpDown_MIDNIGHT_T3_ReductionTime.Value = Convert.ToDecimal(dt_Reduction_Time_3.TotalMinutes);
                    }

                    TimeSpan now_4 = new TimeSpan(dateTimePicker_T4.Value.Hour, dateTimePicker_T4.Value.Minute, 0);
                    TimeSpan dt_Reduction_Time_4 = now_4 - start;
                    if (Convert.ToDecimal(dt_Reduction_Time_4.TotalMinutes) > numericUpDown_MIDNIGHT_T4_ReductionTime.Maximum)
                    {
                        numericUpDown_MIDNIGHT_T4_ReductionTime.Value = numericUpDown_MIDNIGHT_T4_ReductionTime.Maximum;
                    }
                    else
                    {
                        numericUpDown_MIDNIGHT_T4_ReductionTime.Value = Convert.ToDecimal(dt_Reduction_Time_4.TotalMinutes);
                    }

                    TimeSpan now_5 = new TimeSpan(dateTimePicker_T5.Value.Hour, dateTimePicker_T5.Value.Minute, 0);
                    TimeSpan dt_Reduction_Time_5 = now_5 - start;
                    // A T5 of 00:00 means no T5 is set and stores 0. Otherwise its minutes go into
                    // DurationNight_ALL, which the chart later uses as dec_T5.
                    if (Convert.ToDecimal(dt_Reduction_Time_5.TotalMinutes) != 0)
                    {
                        if (Convert.ToDecimal(dt_Reduction_Time_5.TotalMinutes) > numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum)
                        {
                            numericUpDown_MIDNIGHT_DurationNight_ALL.Value = numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum;
                        }
                        else
                        {
                            numericUpDown_MIDNIGHT_DurationNight_ALL.Value = Convert.ToDecimal(dt_Reduction_Time_5.TotalMinutes);
                        }
                    }
                    else
                    {
                        numericUpDown_MIDNIGHT_DurationNight_ALL.Value = 0;
                    }
                }
                catch (Exception ex)
                {
                    // On failure the error is shown, the enable/disable panel turns red, and
                    // pending window messages are processed so the new colour is painted straight
                    // away.
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnl_MIDNIGHT_EnableDisable.BackColor = Color.Red;
                    Application.DoEvents();
                }
            }
            else
            {
                try
                {
                    // Duration mode: the night length in minutes is clamped into
                    // DurationNight_ALL's range on both sides.
                    TimeSpan t = new TimeSpan(dateTimePicker_DurationNight.Value.Hour, dateTimePicker_DurationNight.Value.Minute, 0);
                    decimal value = Convert.ToDecimal(t.TotalMinutes);

                    if (value < numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum) value = numericUpDown_MIDNIGHT_DurationNight_ALL.Minimum;
                    if (value > numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum) value = numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum;
                    numericUpDown_MIDNIGHT_DurationNight_ALL.Value = value;

                    // 24:00 is the reference for the evening points.
                    TimeSpan End = new TimeSpan(24, 0, 0);

                    TimeSpan now_1 = new TimeSpan(dateTimePicker_T1.Value.Hour, dateTimePicker_T1.Value.Minute, 0);
                    // T1 and T2 are stored as minutes left until midnight: T1 at 22:00 becomes
                    // 120. MidNight_Set_Inverted reverses this by subtracting from midnight.
                    TimeSpan dt_Reduction_Time_1 = End - now_1;
                    numericUpDown_MIDNIGHT_T1_ReductionTime.Value = Convert.ToDecimal(dt_Reduction_Time_1.TotalMinutes);

                    TimeSpan now_2 = new TimeSpan(dateTimePicker_T2.Value.Hour, dateTimePicker_T2.Value.Minute, 0);
                    TimeSpan dt_Reduction_Time_2 = End - now_2;
                    numericUpDown_MIDNIGHT_T2_ReductionTime.Value = Convert.ToDecimal(dt_Reduction_Time_2.TotalMinutes);

                    // T3 and T4 are counted forward from midnight like in time-based mode: 04:30
                    // becomes 270.
                    TimeSpan start = new TimeSpan(0, 0, 0);
                    TimeSpan now_3 = new TimeSpan(dateTimePicker_T3.Value.Hour, dateTimePicker_T3.Value.Minute, 0);
                    TimeSpan dt_Reduction_Time_3 = now_3 - start;
                    numericUpDown_MIDNIGHT_T3_ReductionTime.Value = Convert.ToDecimal(dt_Reduction_Time_3.TotalMinutes);

                    TimeSpan now_4 = new TimeSpan(dateTimePicker_T4.Value.Hour, dateTimePicker_T4.Value.Minute, 0);
                    TimeSpan dt_Reduction_Time_4 = now_4 - start;
                    numericUpDown_MIDNIGHT_T4_ReductionTime.Value = Convert.ToDecimal(dt_Reduction_Time_4.TotalMinutes);

                    // The T0 and T5 fields both get half the night. A 10:00 duration gives 300,
                    // the distance from midnight to the start and to the stop. These fields are
                    // written without clamping.
                    TimeSpan now_5 = new TimeSpan(dateTimePicker_DurationNight.Value.Hour, dateTimePicker_DurationNight.Value.Minute, 0);
                    numericUpDown_MIDNIGHT_T0_ReductionTime.Value = Convert.ToDecimal(now_5.TotalMinutes / 2);
                    numericUpDown_MIDNIGHT_T5_ReductionTime.Value = Convert.ToDecimal(now_5.TotalMinutes / 2);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnl_MIDNIGHT_EnableDisable.BackColor = Color.Red;
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Rebuilds the pickers from the numeric minute fields, then calls MidNight_Check to
        /// validate them and write them back.
        /// </summary>
        private void MidNight_Set_Inverted()
        {
            if (rb_MIDNIGHT_Disable.Checked) { return; }

            if (rb_MIDNIGHT_TimeBased.Checked || rb_MIDNIGHT_TimeBased_Test_Acc.Checked)
            {
                try
                {
                    // Each time-based point is midnight plus its minutes: 90 gives 01:30.
                    DateTime T0 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
                    double T1 = Convert.ToDouble(numericUpDown_MIDNIGHT_T1_ReductionTime.Value);
                    dateTimePicker_T1.Value = T0.AddMinutes(T1);

                    double T2 = Convert.ToDouble(numericUpDown_MIDNIGHT_T2_ReductionTime.Value);
                    dateTimePicker_T2.Value = T0.AddMinutes(T2);

                    double T3 = Convert.ToDouble(numericUpDown_MIDNIGHT_T3_ReductionTime.Value);
                    dateTimePicker_T3.Value = T0.AddMinutes(T3);

                    double T4 = Convert.ToDouble(numericUpDown_MIDNIGHT_T4_ReductionTime.Value);
                    dateTimePicker_T4.Value = T0.AddMinutes(T4);

                    // A zero T5 sets that picker to plain midnight, which MidNight_Check reads as
                    // no T5.
                    if (numericUpDown_MIDNIGHT_DurationNight_ALL.Value != 0)
                    {
                        double T5 = Convert.ToDouble(numericUpDown_MIDNIGHT_DurationNight_ALL.Value);
                        dateTimePicker_T5.Value = T0.AddMinutes(T5);
                    }
                    else
                    {
                        dateTimePicker_T5.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    }

                    // MidNight_Check runs after every picker is written, so its ordering rules and
                    // its MidNight_Set call act on the complete set.
                    MidNight_Check();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnl_MIDNIGHT_EnableDisable.BackColor = Color.Red;
                    Application.DoEvents();
                }
            }
            else
            {
                try
                {
                    TimeSpan timeToUse;
                    // Only the Hours and Minutes components are used, so a value of 1440 minutes
                    // or more loses its whole days: 1500 minutes gives 01:00.
                    timeToUse = TimeSpan.FromMinutes(Convert.ToDouble(numericUpDown_MIDNIGHT_DurationNight_ALL.Value));
                    dateTimePicker_DurationNight.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, timeToUse.Hours, timeToUse.Minutes, 0);
                    dateTimePicker_DurationNight_OLD_Value = dateTimePicker_DurationNight.Value;

                    DateTime T0 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);

                    double T1 = Convert.ToDouble(numericUpDown_MIDNIGHT_T1_ReductionTime.Value);
                    // The evening points are subtracted from midnight, so 120 gives 22:00 on the
                    // previous day, matching MidNight_Set's count of minutes left until 24:00.
                    dateTimePicker_T1.Value = T0.AddMinutes(-T1);

                    double T2 = Convert.ToDouble(numericUpDown_MIDNIGHT_T2_ReductionTime.Value);
                    dateTimePicker_T2.Value = T0.AddMinutes(-T2);

                    double T3 = Convert.ToDouble(numericUpDown_MIDNIGHT_T3_ReductionTime.Value);
                    // The morning points are added to midnight.
                    dateTimePicker_T3.Value = T0.AddMinutes(T3);

                    double T4 = Convert.ToDouble(numericUpDown_MIDNIGHT_T4_ReductionTime.Value);
                    dateTimePicker_T4.Value = T0.AddMinutes(T4);

                    // Here the T0 and T5 fields receive the full duration in minutes, taken from
                    // timeToUse.
                    numericUpDown_MIDNIGHT_T0_ReductionTime.Value = Convert.ToDecimal(timeToUse.TotalMinutes);
                    numericUpDown_MIDNIGHT_T5_ReductionTime.Value = Convert.ToDecimal(timeToUse.TotalMinutes);

                    MidNight_Check();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    pnl_MIDNIGHT_EnableDisable.BackColor = Color.Red;
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Copies the current numeric values into f_Grafico_Midnight and then asks it to rebuild
        /// and redraw, in a fixed order of calls. Exceptions are reported with a message box and
        /// the chart is left as it was.
        /// </summary>
        private void Midnight_Set_Graph()
        {
            if (rb_MIDNIGHT_TimeBased.Checked || rb_MIDNIGHT_TimeBased_Test_Acc.Checked)
            {
                try
                {
                    decimal t = numericUpDown_MIDNIGHT_DurationNight_ALL.Value / 2;

                    // The chart receives minute counts. In time-based mode both T0 and TMD are 0.
                    f_Grafico_Midnight.dec_T0 = 0;
                    f_Grafico_Midnight.dec_T1 = numericUpDown_MIDNIGHT_T1_ReductionTime.Value;
                    f_Grafico_Midnight.dec_T2 = numericUpDown_MIDNIGHT_T2_ReductionTime.Value;
                    f_Grafico_Midnight.dec_TMD = 0;
                    f_Grafico_Midnight.dec_T3 = numericUpDown_MIDNIGHT_T3_ReductionTime.Value;
                    f_Grafico_Midnight.dec_T4 = numericUpDown_MIDNIGHT_T4_ReductionTime.Value;
                    f_Grafico_Midnight.dec_T5 = numericUpDown_MIDNIGHT_DurationNight_ALL.Value;

                    f_Grafico_Midnight.dec_A1 = numericUpDown_MIDNIGHT_A1_Dimming.Value;
                    f_Grafico_Midnight.dec_A2 = numericUpDown_MIDNIGHT_A2_Dimming.Value;
                    f_Grafico_Midnight.dec_A3 = numericUpDown_MIDNIGHT_A3_Dimming.Value;

                    f_Grafico_Midnight.dec_B1 = numericUpDown_MIDNIGHT_B1_Dimming.Value;
                    f_Grafico_Midnight.dec_B2 = numericUpDown_MIDNIGHT_B2_Dimming.Value;
                    f_Grafico_Midnight.dec_B3 = numericUpDown_MIDNIGHT_B3_Dimming.Value;

                    // The fade time is divided by 60 before it is passed on: 90 becomes 1.5.
                    f_Grafico_Midnight.dec_Midnight_FadeTime_Sec = dec_Midnight_FadeTime_Sec / 60;

                    // Tells the chart which mode the values belong to.
                    f_Grafico_Midnight.bool_Time_Based = true;

                    // These calls come after every field is assigned, so the chart is built from
                    // one consistent set of values.
                    f_Grafico_Midnight.InitializeChartData();
                    f_Grafico_Midnight.SetDataSource();
                    f_Grafico_Midnight.SetTableDatasource();
                    f_Grafico_Midnight.RefreshChart();
                    f_Grafico_Midnight.Refresh_OFFSET();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Impossible to generate the graph. Check the values entered and try again. If the problem persists, restart the programme." + Environment.NewLine + "Error: " + ex.Message,
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    decimal t = numericUpDown_MIDNIGHT_DurationNight_ALL.Value / 2;

                    f_Grafico_Midnight.dec_T0 = 0;
                    f_Grafico_Midnight.dec_T1 = numericUpDown_MIDNIGHT_T1_ReductionTime.Value;
                    f_Grafico_Midnight.dec_T2 = numericUpDown_MIDNIGHT_T2_ReductionTime.Value;
                    // In duration mode TMD is half of DurationNight_ALL. Since the start lies half
                    // a night before midnight, this puts TMD at midnight, measured from the start:
                    // 600 gives 300.
                    f_Grafico_Midnight.dec_TMD = t;
                    f_Grafico_Midnight.dec_T3 = numericUpDown_MIDNIGHT_T3_ReductionTime.Value;
                    f_Grafico_Midnight.dec_T4 = numericUpDown_MIDNIGHT_T4_ReductionTime.Value;
                    f_Grafico_Midnight.dec_T5 = numericUpDown_MIDNIGHT_DurationNight_ALL.Value;

                    f_Grafico_Midnight.dec_A1 = numericUpDown_MIDNIGHT_A1_Dimming.Value;
                    f_Grafico_Midnight.dec_A2 = numericUpDown_MIDNIGHT_A2_Dimming.Value;
                    f_Grafico_Midnight.dec_A3 = numericUpDown_MIDNIGHT_A3_Dimming.Value;

                    f_Grafico_Midnight.dec_B1 = numericUpDown_MIDNIGHT_B1_Dimming.Value;
                    f_Grafico_Midnight.dec_B2 = numericUpDown_MIDNIGHT_B2_Dimming.Value;
                    f_Grafico_Midnight.dec_B3 = numericUpDown_MIDNIGHT_B3_Dimming.Value;

                    f_Grafico_Midnight.dec_Midnight_FadeTime_Sec = dec_Midnight_FadeTime_Sec / 60;

                    // False selects the chart's duration-mode handling.
                    f_Grafico_Midnight.bool_Time_Based = false;

                    f_Grafico_Midnight.InitializeChartData();
                    f_Grafico_Midnight.SetDataSource();
                    f_Grafico_Midnight.SetTableDatasource();
                    f_Grafico_Midnight.RefreshChart();
                    f_Grafico_Midnight.Refresh_OFFSET();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Impossible to generate the graph. Check the values entered and try again. If the problem persists, restart the programme." + Environment.NewLine + "Error: " + ex.Message,
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Changing B2 dimming reruns the full check, which ends by redrawing the chart.
        /// </summary>
        private void numericUpDown_MIDNIGHT_B2_Dimming_ValueChanged(object sender, EventArgs e)
        {
            MidNight_Check();
            // Focus returns to the edited control after the check, and DoEvents lets the form
            // repaint before the handler returns.
            numericUpDown_MIDNIGHT_B2_Dimming.Focus();
            Application.DoEvents();
        }
        /// <summary>
        /// Each time-picker change reruns the validation, which may move this or other pickers.
        /// </summary>
        private void dateTimePicker_T2_ValueChanged(object sender, EventArgs e)
        {
            MidNight_Check();
            dateTimePicker_T2.Focus();
            Application.DoEvents();
        }
        /// <summary>
        /// Same handling as for T2: validate, refocus and repaint.
        /// </summary>
        private void dateTimePicker_T3_ValueChanged(object sender, EventArgs e)
        {
            MidNight_Check();
            dateTimePicker_T3.Focus();
            Application.DoEvents();
        }
        /// <summary>
        /// Same handling as for T2: validate, refocus and repaint.
        /// </summary>
        private void dateTimePicker_T4_ValueChanged(object sender, EventArgs e)
        {
            MidNight_Check();
            dateTimePicker_T4.Focus();
            Application.DoEvents();
        }
        /// <summary>
        /// A change in the duration-hours field also reruns the full check and chart refresh.
        /// </summary>
        private void numericUpDown_MIDNIGHT_DurationNight_ALL_Hours_ValueChanged(object sender, EventArgs e)
        {
            MidNight_Check();
            numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Focus();
            Application.DoEvents();
        }
        #endregion
    }
}
