/*
 * Turns spinner values into derived figures, routes spinner changes into the ordering methods, and
 * handles several NFC-related buttons. Two helpers scale the percentage spinners, one into a
 * milliamp figure and one into percentages of Perc_20. Tag results reported to
 * Check_Tag_Error_Count are logged as rows in DS_Check_TAG, and success and error totals are
 * recounted from that table after every call. When a set device total is reached, continuous
 * upload is stopped through Program flags. A tag check button connects the reader over USB or TCP
 * with retries, runs an inventory, and compares the IDs found with the typed tag. It then always
 * disconnects and re-enables the form buttons.
 */
namespace Lettore_NFC
{
    using NORTAVIO.Core;
    using NORTAVIO.Core.TagHandler;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;

    //BELLERIX

    public partial class Form1 : System.Windows.Forms.Form, NORTAVIO.Core.INotificationListener
    {
        /// <summary>
        /// Scales a level by the AOC_MSB spinner relative to Perc_20, so Perc_20 maps to the full
        /// MSB value. For example, MSB = 500, Perc_20 = 100 and dec_Value = 40 give
        /// (500/100*100*40)/100 = 200.0. The result is rounded to one decimal place; decimal
        /// Math.Round rounds halves to even by default. It returns 0 when AOC is off or Perc_20 is
        /// not positive.
        /// </summary>
        private decimal CLO_mA_Control_Single(decimal dec_Value)
        {
            // With the AOC_01 box unchecked no current is calculated, and the caller receives 0
            // whatever dec_Value is.
            if (!chk_AOC_01.Checked)
            {
                return Convert.ToDecimal(Math.Round(0.0, 1));
            }

            // Guards the division below, since a Perc_20 of zero would throw
            // DivideByZeroException. A negative value is also turned into a result of 0.
            if ((numericUpDown_CLO_Perc_20_TCI.Value <= 0.0m))
            {
                return Convert.ToDecimal(Math.Round(0.0, 1));
            }
            // The *100 and /100 cancel, so the value equals MSB * dec_Value / Perc_20. Keeping the
            // division first means a large MSB times a large percentage is divided before it can
            // grow.
            return Math.Round((((numericUpDown_AOC_MSB.Value / numericUpDown_CLO_Perc_20_TCI.Value) * 100.0m) * dec_Value) / 100.0m, 1);
        }

        /// <summary>
        /// Fills each _bis spinner with its TCI percentage expressed relative to Perc_20. Each of
        /// the twenty conversions has its own try, so one failure does not stop the others. A
        /// failing one shows 0 instead.
        /// </summary>
        private void CLO_Percent()
        {
            try
            {
                // For example, Perc_01 = 30 and Perc_20 = 60 give 30*100/60 = 50. When Perc_20 is
                // 0 the division throws, and the catch writes 0. A result outside the _bis
                // spinner's Minimum or Maximum also throws on assignment and ends as 0.
                numericUpDown_CLO_Perc_01_TCI_bis.Value = (numericUpDown_CLO_Perc_01_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_01_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_02_TCI_bis.Value = (numericUpDown_CLO_Perc_02_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_02_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_03_TCI_bis.Value = (numericUpDown_CLO_Perc_03_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_03_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_04_TCI_bis.Value = (numericUpDown_CLO_Perc_04_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_04_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_05_TCI_bis.Value = (numericUpDown_CLO_Perc_05_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_05_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_06_TCI_bis.Value = (numericUpDown_CLO_Perc_06_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_06_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_07_TCI_bis.Value = (numericUpDown_CLO_Perc_07_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_07_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_08_TCI_bis.Value = (numericUpDown_CLO_Perc_08_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_08_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_09_TCI_bis.Value = (numericUpDown_CLO_Perc_09_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_09_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_10_TCI_bis.Value = (numericUpDown_CLO_Perc_10_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_10_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_11_TCI_bis.Value = (numericUpDown_CLO_Perc_11_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_11_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_12_TCI_bis.Value = (numericUpDown_CLO_Perc_12_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_12_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_13_TCI_bis.Value = (numericUpDown_CLO_Perc_13_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_13_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_14_TCI_bis.Value = (numericUpDown_CLO_Perc_14_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_14_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_15_TCI_bis.Value = (numericUpDown_CLO_Perc_15_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_15_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_16_TCI_bis.Value = (numericUpDown_CLO_Perc_16_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_16_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_17_TCI_bis.Value = (numericUpDown_CLO_Perc_17_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_17_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_18_TCI_bis.Value = (numericUpDown_CLO_Perc_18_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_18_TCI_bis.Value = 0;
            }

            try
            {
                numericUpDown_CLO_Perc_19_TCI_bis.Value = (numericUpDown_CLO_Perc_19_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_19_TCI_bis.Value = 0;
            }

            try
            {
                // Perc_20 divided by itself, so this spinner shows 100 whenever Perc_20 is
                // non-zero, and 0 when Perc_20 is 0.
                numericUpDown_CLO_Perc_20_TCI_bis.Value = (numericUpDown_CLO_Perc_20_TCI.Value * 100.0m) / numericUpDown_CLO_Perc_20_TCI.Value;
            }
            catch
            {
                numericUpDown_CLO_Perc_20_TCI_bis.Value = 0;
            }

        }

        /// <summary>
        /// Every change on a TCI time spinner re-runs the full twenty-spinner normalisation rather
        /// than a check of just its neighbours. This keeps a change in any position rippling
        /// through the whole chain.
        /// </summary>
        private void numericUpDown_CLO_Time_01_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_02_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_03_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_04_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_05_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_06_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_07_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_08_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_09_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_10_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_11_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_12_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_13_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_14_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_15_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_16_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_17_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_18_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_19_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        private void numericUpDown_CLO_Time_20_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value();
        }

        /// <summary>
        /// Percentage spinner changes call CLO_mA_Control, not the percentage ordering method in
        /// the other partial file. The handlers from 01 to 20 all make the same call.
        /// </summary>
        private void numericUpDown_CLO_Perc_01_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_02_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_03_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_04_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_05_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_06_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_07_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_08_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_09_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_10_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_11_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_12_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_13_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_14_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_15_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_16_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_17_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_18_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_19_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        private void numericUpDown_CLO_Perc_20_TCI_ValueChanged(object sender, EventArgs e)
        {
            CLO_mA_Control();
        }

        /// <summary>
        /// Each of the sixteen plain time spinners re-runs the non-decreasing pass over all sixteen
        /// whenever its value changes.
        /// </summary>
        private void numericUpDown_CLO_Time_01_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_02_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_03_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_04_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_05_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_06_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_07_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_08_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_09_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_10_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_11_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_12_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_13_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_14_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_15_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        private void numericUpDown_CLO_Time_16_ValueChanged(object sender, EventArgs e)
        {
            CLO_Control_Value_Philips();
        }

        /// <summary>
        /// Sorts the DALI device list while keeping an "ALL_DEVICES" entry at the top. The code
        /// treats entry 0 as that entry: it removes it, sorts the remaining items and re-inserts
        /// the fixed string first. Lists with zero or one item are left alone.
        /// </summary>
        private void btn_Reorder_Devices_List_Click(object sender, EventArgs e)
        {
            try
            {
                // Se non ci sono dispositivi, esci
                if (listBox_DALI_Device.Items.Count > 1)
                {
                    // NON sollevare eventi di selezione
                    bol_No_Sel_Device = true;
                    // Both flags are raised before the Items collection is touched, since Clear
                    // and Add change the selection. The finally block lowers them even if sorting
                    // throws.
                    listBox_DALI_Device_No_Change_Sel = true;

                    // Rimuove primo elemento dalla lista
                    listBox_DALI_Device.Items.RemoveAt(0);

                    // Ordina lista
                    var list = listBox_DALI_Device.Items.OfType<object>().ToList();
                    // The remaining items were copied into list before this Clear, so nothing is
                    // lost by emptying the control.
                    listBox_DALI_Device.Items.Clear();
                    listBox_DALI_Device.Items.Add("ALL_DEVICES");
                    // OrderBy on object uses the default comparer. Items must therefore be
                    // mutually comparable, such as all strings, or sorting throws and the catch
                    // reports it. Strings sort as text, so "Dev10" comes before "Dev2".
                    listBox_DALI_Device.Items.AddRange(list.OrderBy(i => i).ToArray());
                }
            }
            catch (Exception ex)
            {
                // The list has already been cleared or partly rebuilt when a sort error reaches
                // here. The control may stay in that state after the message.
                System.Windows.Forms.MessageBox.Show("Error in order process: " + ex.Message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Rimuove eventi di selezione
                bol_No_Sel_Device = false;
                // Reset in finally so that selection events work again after both success and
                // failure.
                listBox_DALI_Device_No_Change_Sel = false;
            }
        }

        /// <summary>
        /// Converts the chosen fade index to seconds through Fade_Time_Table, shows the seconds
        /// with one decimal, then calls MidNight_Check. The call comes after the field update, so
        /// the check sees the new fade time.
        /// </summary>
        private void numericUpDown_MIDNIGHT_FadeTime_ValueChanged(object sender, EventArgs e)
        {
            // Zeroed first, so if the conversion or table lookup below throws, the field is left
            // at 0 rather than at the previous fade time.
            dec_Midnight_FadeTime_Sec = 0m;

            // Convert.ToInt16 rounds a fractional spinner value to the nearest integer, with
            // halves going to even. A value outside the short range would throw OverflowException.
            short int16_Index = Convert.ToInt16(numericUpDown_MIDNIGHT_FadeTime.Value);
            dec_Midnight_FadeTime_Sec = Fade_Time_Table(int16_Index);
            // The custom format keeps one decimal place, so a table value of 2.83 is shown as "2.8
            // sec.".
            lbl_Sec_FadeTime.Text = String.Format("{0:0.0}", dec_Midnight_FadeTime_Sec) + " sec.";

            // Runs only after dec_Midnight_FadeTime_Sec and the label have been updated.
            MidNight_Check();
        }

        /// <summary>
        /// Logs one result row for a tag in DS_Check_TAG, marks repeats as duplicates, then
        /// recounts successes and errors from the whole table into the two text boxes. When a
        /// target total is set and the success count reaches it, the method stops continuous upload
        /// and raises the cancel flag. Nothing happens when the dataset is null or has no tables.
        /// </summary>
        private void Check_Tag_Error_Count(bool bool_Error, String str_Tag, String str_Device_Name, String str_Product_Code, string str_Serial_Number)
        {
            if (DS_Check_TAG != null && DS_Check_TAG.Tables.Count > 0)
            {
                // Doubling single quotes keeps a tag value valid inside the quoted
                // DataTable.Select filter. For example, the tag A'B becomes the filter Tag =
                // 'A''B'. A null tag is treated as an empty string.
                string str_Tag_Filter = (str_Tag ?? "").Replace("'", "''");
                string str_SELECT = "";
                str_SELECT = "Tag = '" + str_Tag_Filter + "'";
                // No earlier row for this tag: it is logged with Duplicate=false and always adds
                // one to Program.int_Count_Tag_Check.
                if (DS_Check_TAG.Tables[0].Select(str_SELECT).Length == 0)
                {
                    Program.int_Count_Tag_Check++;
                    DataRow dtrow_NEW = DS_Check_TAG.Tables[0].NewRow();
                    dtrow_NEW["Error"] = bool_Error;
                    dtrow_NEW["Tag"] = str_Tag;
                    dtrow_NEW["Device_Name"] = str_Device_Name;
                    dtrow_NEW["Product_Code"] = str_Product_Code;
                    dtrow_NEW["Duplicate"] = false;
                    dtrow_NEW["Data_Write"] = DateTime.Now;
                    DS_Check_TAG.Tables[0].Rows.Add(dtrow_NEW);
                }
                else
                {
                    // Orders the tag's earlier rows newest first by Data_Write, so index 0 is the
                    // most recent attempt for this tag.
                    DataRow[] dtrow_TAG = DS_Check_TAG.Tables[0].Select(str_SELECT, "Data_Write DESC");
                    // A success that follows a failed latest attempt is logged as non-duplicate. A
                    // failed device that is then reprogrammed successfully therefore counts as a
                    // fresh success even when duplicates are filtered. Its earlier error row is
                    // kept.
                    if (dtrow_TAG.Length > 0 && Convert.ToBoolean(dtrow_TAG[0]["Error"]) && !bool_Error)
                    {
                        // With duplicate filtering on, the global counter is not advanced for this
                        // retry success.
                        if (!chk_NFC_No_Duplicate.Checked)
                        {
                            Program.int_Count_Tag_Check++;
                        }
                        DataRow dtrow_NEW = DS_Check_TAG.Tables[0].NewRow();
                        dtrow_NEW["Error"] = bool_Error;
                        dtrow_NEW["Tag"] = str_Tag;
                        dtrow_NEW["Device_Name"] = str_Device_Name;
                        dtrow_NEW["Product_Code"] = str_Product_Code;
                        dtrow_NEW["Duplicate"] = false;
                        dtrow_NEW["Data_Write"] = DateTime.Now;
                        DS_Check_TAG.Tables[0].Rows.Add(dtrow_NEW);
                    }
                    else
                    {
                        // Any other repeat, either a second success or a new failure, is logged
                        // with Duplicate=true and always advances the counter.
                        Program.int_Count_Tag_Check++;
                        DataRow dtrow_NEW = DS_Check_TAG.Tables[0].NewRow();
                        dtrow_NEW["Error"] = bool_Error;
                        dtrow_NEW["Tag"] = str_Tag;
                        dtrow_NEW["Device_Name"] = str_Device_Name;
                        dtrow_NEW["Product_Code"] = str_Product_Code;
                        dtrow_NEW["Duplicate"] = true;
                        dtrow_NEW["Data_Write"] = DateTime.Now;
                        DS_Check_TAG.Tables[0].Rows.Add(dtrow_NEW);
                    }

                }

                //per totale errori
                str_SELECT = "";
                // With this box checked, only errors on non-duplicate rows are totalled. Repeated
                // failures of one tag then count once, from its first row. For example, a tag that
                // fails three times shows 1 error instead of 3.
                if (chk_NFC_No_Duplicate_Error.Checked)
                {
                    str_SELECT = "Duplicate = false AND Error = true";
                }
                else
                {
                    str_SELECT = "Error = true";
                }
                DataRow[] dtrow_ALL_ERRORS = DS_Check_TAG.Tables[0].Select(str_SELECT);
                txt_NFC_Count_Device_Error.Text = dtrow_ALL_ERRORS.Length.ToString();

                //per totale conteggio
                str_SELECT = "";
                // Same filtering for the success total. With the box checked, each tag's first
                // success, or its retry success after an error, is counted, and later repeat
                // successes are not.
                if (chk_NFC_No_Duplicate.Checked)
                {
                    str_SELECT = "Duplicate = false AND Error = false";
                }
                else
                {
                    str_SELECT = "Error = false";
                }

                DataRow[] dtrow_ALL = DS_Check_TAG.Tables[0].Select(str_SELECT);
                txt_NFC_Count_Device.Text = dtrow_ALL.Length.ToString();

                // A total of 0 disables the target check, so counting continues without limit.
                if (txt_NFC_Total_Device.Value > 0)
                {
                    // For example, a total of 10 stops operations on the call that logs the tenth
                    // counted success, or on any later call while the count stays at or above 10.
                    if ((Convert.ToDecimal(txt_NFC_Count_Device.Text) >= txt_NFC_Total_Device.Value))
                    {
                        // Clearing continuous upload and setting cancel happen before the modal
                        // message, so they take effect even while the message box is still open.
                        Program.bol_Continous_Upload = false;
                        Program.bol_Cancel_Operation = true;

                        System.Windows.Forms.MessageBox.Show("Correctly programmed devices: " + txt_NFC_Count_Device.Text + " of " +
                            txt_NFC_Total_Device.Value.ToString(), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Zeroes the on-screen counts, the target total and Program.int_Count_Tag_Check, then
        /// empties DS_Check_TAG. DataSet.Clear removes rows but keeps tables and columns, so
        /// Check_Tag_Error_Count can keep logging into the same schema.
        /// </summary>
        private void btn_NFC_Reset_Count_device_Click(object sender, EventArgs e)
        {
            // DoEvents lets the wait cursor appear before the reset work runs on the UI thread.
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            txt_NFC_Count_Device.Text = "0";
            txt_NFC_Count_Device_Error.Text = "0";
            txt_NFC_Total_Device.Value = 0;

            Program.int_Count_Tag_Check = 0;
            DS_Check_TAG.Clear();

            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the tag log in a modal grid form when the dataset has at least one table. The form
        /// is disposed after ShowDialog returns, since a form shown modally is not disposed by
        /// closing.
        /// </summary>
        private void btn_NFC_Info_Programmed_Device_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            if (DS_Check_TAG != null && DS_Check_TAG.Tables.Count > 0)
            {
                frm_Grid_Generic frm_GRID = new frm_Grid_Generic();
                frm_GRID.DS_Generic = DS_Check_TAG;
                // ShowDialog blocks here until the grid form closes. The cursor is restored only
                // afterwards.
                frm_GRID.ShowDialog();
                frm_GRID.Dispose();
            }

            this.Cursor = Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the multi-programmer check dialog with the current Reader, but only when the
        /// reader's port reports connected. After the dialog closes and Program.bool_Fast_AOC is
        /// set, it performs the same count reset as the reset button. Any exception, including one
        /// from the connection check, stops NFC work.
        /// </summary>
        private void Check_Multi_Programmer_TCP_IP()
        {
            //verifica che sia un dispositivo MP_TCP_IP
            try
            {
                if (Reader != null && Reader.IPort.IsConnected())
                {
                    frm_Check_Multiprog_TCP_IP frm_TCP_IP = new frm_Check_Multiprog_TCP_IP();
                    frm_TCP_IP.Reader = Reader;
                    frm_TCP_IP.ShowDialog();
                    frm_TCP_IP.Dispose();

                    //pulisce e azzera
                    if (Program.bool_Fast_AOC == true)
                    {
                        // This repeats the reset done by btn_NFC_Reset_Count_device_Click, so the
                        // counts start from zero after the dialog when fast AOC is enabled.
                        this.Cursor = Cursors.WaitCursor;
                        Application.DoEvents();

                        txt_NFC_Count_Device.Text = "0";
                        txt_NFC_Count_Device_Error.Text = "0";
                        txt_NFC_Total_Device.Value = 0;

                        Program.int_Count_Tag_Check = 0;
                        DS_Check_TAG.Clear();

                        this.Cursor = Cursors.Default;
                        Application.DoEvents();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                Application.DoEvents();

                // On failure, the TCP/IP device check flag is cleared and bol_Stop_NFC is set
                // before the message. This way the stop takes effect regardless of how the user
                // responds.
                Program.bool_Check_Device_TCP_IP = false;

                //ferma tutto
                Program.bol_Stop_NFC = true;
                // The error is shown only when the operation was not already cancelled, for
                // example by reaching the device total in Check_Tag_Error_Count.
                if (!Program.bol_Cancel_Operation)
                {
                    string str_ERROR = "";
                    str_ERROR = "ANTENNA ERROR: " + ex.Message + Environment.NewLine + @"Check the status of the TCP_IP antenna and try again";

                    System.Windows.Forms.MessageBox.Show(str_ERROR, "ERROR READER", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Connects the reader, runs one inventory and reports whether the ID typed in txt_CheckTag
        /// is among the tags found. On every path it disconnects, re-enables the form buttons and
        /// closes the progress bar. The not-connected path does that cleanup itself and returns
        /// early.
        /// </summary>
        private void btn_Check_Tag_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Application.DoEvents();

            try
            {

                short S = 0;
                short S_1 = 0;

                //spegne per sicurezza
                try
                {
                    // Starts from a disconnected port so the connection loop below begins from a
                    // known state. A failure here, such as when already disconnected, is ignored.
                    Reader.IPort.DisConnect();
                }
                catch
                {
                }

                // Outer retry loop: up to 5 attempts, with S counting 1 to 5. It leaves as soon as
                // the port reports connected.
                do
                {
                    S = Convert.ToInt16(S + 1);

                    // Program.str_Host_Type selects the transport. "USB" and "TCP" are each
                    // handled, and any other value makes no connection attempt, so the loop runs
                    // out and reports failure.
                    if (Program.str_Host_Type == "USB")
                    {
                        //AGGIUNTO PER GESTIONE 2 DISPOSITIVI COLLEGATI CONTEMPORANEAMENTE
                        if (Main_Args.Length > 1)
                        {
                            // With a device ID passed as Main_Args[1], it tries up to 20 USB
                            // connects to that device. S_1 is not reset per outer attempt. Once it
                            // reaches 20, each later outer pass makes a single try.
                            do
                            {
                                S_1 = Convert.ToInt16(S_1 + 1);
                                try
                                {
                                    // The connect and the match check sit in a try whose catch is
                                    // empty. A connect error or a non-numeric argument simply
                                    // moves on to the next try.
                                    Reader.IPort.ConnectUSB(Convert.ToUInt32(Main_Args[1].ToString()));
                                    Application.DoEvents();
                                    Thread.Sleep(500);
                                    Application.DoEvents();
                                    if (Reader.IPort.IsConnected())
                                    {
                                        // Accepts the connection only when the reader's reported
                                        // device ID equals the argument with trailing spaces
                                        // removed. Break leaves the port connected.
                                        if (Reader.IInfo.GetReaderInfo().GetDeviceID().ToString() == Main_Args[1].ToString().TrimEnd())
                                        {
                                            Console.WriteLine("Selected Reader ID: " + Main_Args[1].ToString().TrimEnd());
                                            break;
                                        }
                                        else
                                        {
                                            // Wrong reader: it disconnects so the next try can
                                            // reach a different device.
                                            Reader.IPort.DisConnect();
                                            Application.DoEvents();
                                            Thread.Sleep(100);
                                            Application.DoEvents();
                                        }
                                    }
                                }
                                catch
                                {
                                }

                            } while (S_1 < 20);
                        }
                        else
                        {
                            //connessione a tentativi CON SELEZIONE DISPOSITIVO - TCP/IP oppure SELEZIONE DEVICE NFC
                            Reader.IPort.ConnectUSB(0);
                        }

                        // Without a device argument, one more ConnectUSB(0) is attempted in the
                        // same outer pass if the first did not connect.
                        if (!Reader.IPort.IsConnected() && Main_Args.Length < 2)
                        {
                            //ultimo tentativo
                            //connessione a tentativi CON SELEZIONE DISPOSITIVO - TCP/IP oppure SELEZIONE DEVICE NFC
                            Reader.IPort.ConnectUSB(0);
                        }
                    }

                    // For TCP, it connects to the host and port in Program only when not already
                    // connected.
                    if (Program.str_Host_Type == "TCP")
                    {
                        if (!Reader.IPort.IsConnected())
                        {
                            Reader.IPort.ConnectTCP(Program.str_Host_IP, Program.str_Host_Port);
                        }
                    }

                    // Waits 500 ms on the UI thread before the loop re-tests IsConnected. DoEvents
                    // then processes messages queued during the sleep.
                    Thread.Sleep(500);
                    Application.DoEvents();


                } while (!Reader.IPort.IsConnected() && S < 5);


                // Still not connected after all attempts: it shows the alert, disconnects,
                // restores the buttons and status, closes the progress bar and returns. The
                // cleanup at the end of the method is not reached on this path.
                if (!Reader.IPort.IsConnected())
                {
                    this.Cursor = Cursors.Default;
                    Application.DoEvents();

                    System.Windows.Forms.MessageBox.Show(@"Unable to proceed with operations. Check the status of the antenna and try again.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    try
                    {
                        Reader.IPort.DisConnect();
                    }
                    catch
                    {
                    }

                    this.Cursor = Cursors.Default;

                    btn_CheckDevice.Enabled = true;
                    btn_ConnectRead.Enabled = true;
                    btn_ConnectWrite.Enabled = true;
                    btn_SetReader.Enabled = true;
                    btn_Check_All.Enabled = true;
                    btn_UnCheck_All.Enabled = true;
                    btn_Install_Driver.Enabled = true;
                    btn_Info.Enabled = true;
                    btn_Exit.Enabled = true;

                    lbl_Status.Text = "Process of reading tag terminated";

                    try
                    {
                        if (Program.prg_f_Bar != null)
                        {
                            Program.prg_f_Bar.Close();
                        }
                        Program.prg_f_Bar = null;
                    }
                    catch
                    {
                    }

                    // Returning here skips the inventory, so TagList keeps whatever it held
                    // before.
                    return;
                }

                // SendProtocol(105) is sent before the inventory. The returned dictionary replaces
                // the form's TagList.
                Reader.ICmd.SendProtocol(105);
                // The inventory result is keyed by string. Only its values are used below, each
                // reporting an IDD through GetIDD.
                TagList = Reader.ITag.Inventory(true, (byte)0x00, (byte)0x01);

                Dictionary<string, TH_Base>.ValueCollection dict_VALUE = TagList.Values;

                ArrayList ary_IDD = new ArrayList();
                Boolean bol_Read_IDD = false;

                foreach (TH_Base reader in dict_VALUE)
                {
                    ary_IDD.Add(reader.GetIDD().ToString());
                }

                // Compares the trimmed text exactly and case-sensitively with each IDD string. Any
                // one match makes the check pass, and duplicates found in the inventory do not
                // matter.
                foreach (string str_IDD in ary_IDD)
                {
                    if (txt_CheckTag.Text.Trim() == str_IDD)
                    {
                        bol_Read_IDD = true;
                    }
                }

                this.Cursor = Cursors.Default;
                Application.DoEvents();

                // The result is reported only by message box. Nothing is logged to DS_Check_TAG
                // here.
                if (bol_Read_IDD)
                {
                    System.Windows.Forms.MessageBox.Show(@"OK - TAG. The selected device corresponds to the controlled device", "OK - TAG", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(@"NO - TAG. No match between selected device and controlled device",
                        "NO - TAG", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch
            {
                // Any failure after connecting, such as an inventory error, lands here. Execution
                // then continues into the common cleanup below, which disconnects.
                this.Cursor = Cursors.Default;
                Application.DoEvents();
                System.Windows.Forms.MessageBox.Show(@"Unable to proceed with operations. Check the status of the antenna and try again.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            this.Cursor = Cursors.Default;
            Application.DoEvents();

            // Always disconnects after a check, so the reader is free for the next operation. A
            // disconnect error is ignored.
            try
            {
                Reader.IPort.DisConnect();
            }
            catch
            {
            }

            this.Cursor = Cursors.Default;
            btn_CheckDevice.Enabled = true;
            btn_ConnectRead.Enabled = true;
            btn_ConnectWrite.Enabled = true;
            btn_SetReader.Enabled = true;
            btn_Check_All.Enabled = true;
            btn_UnCheck_All.Enabled = true;
            btn_Install_Driver.Enabled = true;
            btn_Info.Enabled = true;
            btn_Exit.Enabled = true;

            lbl_Status.Text = "Process of reading tag terminated";

            // The progress bar reference is cleared even if Close throws, so later code sees null.
            try
            {
                if (Program.prg_f_Bar != null)
                {
                    Program.prg_f_Bar.Close();
                }
                Program.prg_f_Bar = null;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the ALL duration from DurationNight_1 alone. Convert.ToInt32 rounds halves to even,
        /// so 2.5 becomes 2 and 3.5 becomes 4.
        /// </summary>
        public void Midnight_Duration_Night_SUM()
        {
            numericUpDown_MIDNIGHT_DurationNight_ALL.Value = Convert.ToInt32(numericUpDown_MIDNIGHT_DurationNight_1.Value);
        }

        /// <summary>
        /// Copies the ALL duration into each of the four per-slot spinners. A value outside any
        /// spinner's Minimum or Maximum throws on that assignment.
        /// </summary>
        public void Midnight_Duration_Night_DIV()
        {
            numericUpDown_MIDNIGHT_DurationNight_1.Value = numericUpDown_MIDNIGHT_DurationNight_ALL.Value;
            numericUpDown_MIDNIGHT_DurationNight_2.Value = numericUpDown_MIDNIGHT_DurationNight_ALL.Value;
            numericUpDown_MIDNIGHT_DurationNight_3.Value = numericUpDown_MIDNIGHT_DurationNight_ALL.Value;
            numericUpDown_MIDNIGHT_DurationNight_4.Value = numericUpDown_MIDNIGHT_DurationNight_ALL.Value;
        }
    }
}
