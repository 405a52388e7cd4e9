/*
 * Builds NFC setting bytes from boolean options and keeps a WinForms configuration form
 * consistent. Master checkboxes for the AOC, touch, corridor and Dev50 groups enable or disable
 * their input controls and copy their state into bol_chk_* fields. The per-field Dev50 handlers
 * then read those fields to enable their "no value" boxes or force them checked. Each No_Value
 * box, when checked, resets its paired NumericUpDown, blanks its text and disables it; when
 * unchecked it re-enables the input at a fixed resting value. Small helpers pad strings to a fixed
 * length and test single bits, and the data text box scrolls to its end, mirrors its text to a log
 * file and clears itself past a size limit.
 */
using NORTAVIO.Core;
using LORNEBEX;
using System;
using System.IO;
using System.Media;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        /// <summary>
        /// Builds the byte for setting 86 from four options. It starts at zero and passes the
        /// current byte through Set_NFC_SetBit once for each true flag, so false flags leave their
        /// positions untouched. Positions 2 and 3 are never set here. flag3_ALO_TCI sets two
        /// positions, 6 and 7, so that one option occupies two positions in the result.
        /// </summary>
        private byte Set_NFC_SettigByte_86(bool flag1_Soft_Start, bool flag1_EDV_10, bool flag2_DC_Emergency, bool flag3_ALO_TCI)
        {
            // Starting from zero makes the result depend only on this call's flags, never on an
            // earlier byte.
            byte b = 0;
            if (flag1_Soft_Start)
            {
                b = Set_NFC_SetBit(b, 1);
            }
            if (flag1_EDV_10)
            {
                b = Set_NFC_SetBit(b, 4);
            }
            if (flag2_DC_Emergency)
            {
                b = Set_NFC_SetBit(b, 5);
            }
            if (flag3_ALO_TCI)
            {
                // Both positions are set for the one option; nothing in this method sets only one
                // of them.
                b = Set_NFC_SetBit(b, 6);
                b = Set_NFC_SetBit(b, 7);
            }
            return b;
        }
        /// <summary>
        /// Same pattern for setting 88: the six options map in order to positions 1 through 6, one
        /// position each. Positions above 6 are never set. The flags are independent, so any
        /// combination of the six is accepted.
        /// </summary>
        private byte Set_NFC_SettigByte_88(
            bool flag1_new_OWP_1, 
            bool flag2_new_OWP_2, 
            bool flag3_DT52_1, 
            bool flag4_DT52_2, 
            bool flag5_DT49, 
            bool flag6_VLC)
        {
            byte b = 0;
            if (flag1_new_OWP_1)
            {
                b = Set_NFC_SetBit(b, 1);
            }
            if (flag2_new_OWP_2)
            {
                b = Set_NFC_SetBit(b, 2);
            }
            if (flag3_DT52_1)
            {
                b = Set_NFC_SetBit(b, 3);
            }
            if (flag4_DT52_2)
            {
                b = Set_NFC_SetBit(b, 4);
            }
            if (flag5_DT49)
            {
                b = Set_NFC_SetBit(b, 5);
            }
            if (flag6_VLC)
            {
                b = Set_NFC_SetBit(b, 6);
            }
            return b;
        }
        /// <summary>
        /// Takes no input and returns a fixed pattern with positions 1, 2 and 3 set. These
        /// positions do not overlap those of Set_NFC_SettigByte_Device_Type_52, which uses 4 and 5.
        /// </summary>
        private byte Set_NFC_SettigByte_Device_Type_51()
        {
            byte b = 0;
            b = Set_NFC_SetBit(b, 1);
            b = Set_NFC_SetBit(b, 2);
            b = Set_NFC_SetBit(b, 3);
            return b;
        }
        /// <summary>
        /// Fixed pattern with only positions 4 and 5 set, built the same way from zero.
        /// </summary>
        private byte Set_NFC_SettigByte_Device_Type_52()
        {
            byte b = 0;
            b = Set_NFC_SetBit(b, 4);
            b = Set_NFC_SetBit(b, 5);
            return b;
        }
        /// <summary>
        /// Tests one bit using 1-based positions. Subtraction binds tighter than the shift, so the
        /// mask is 1 &lt;&lt; (bit_control - 1), and position 1 is the lowest bit. Example: byte
        /// 0x30 with bit_control 5 gives mask 0x10 and returns true, while bit_control 4 gives mask
        /// 0x08 and returns false. Position 0 and positions 9 to 32 give masks with no bits inside
        /// a byte, so they return false.
        /// </summary>
        private bool Read_NFC_GetBit(byte byte_control, int bit_control)
        {
            return (byte_control & (1 << bit_control - 1)) != 0;
        }
        /// <summary>
        /// When the AOC master box is checked, the level inputs depend on the exact text of lbl_AOC
        /// and on chk_AOC_DIPSWITCH_WRITE. With that exact label text the inputs follow the
        /// dip-switch box; with any other text they take the opposite state. Example: other label
        /// text with the dip-switch box checked leaves the inputs disabled.
        /// </summary>
        private void chk_AOC_01_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_AOC_01.Checked)
            {
                // This is an exact, case-sensitive string match, so any change to the label's text
                // sends control to the inverted branch.
                if (lbl_AOC.Text == "AOC Enable/Disable")
                {
                    if (chk_AOC_DIPSWITCH_WRITE.Checked)
                    {
                        numericUpDown_AOC_MSB.Enabled = true;
                        trackBar_AOC.Enabled = true;
                    }
                    else
                    {
                        numericUpDown_AOC_MSB.Enabled = false;
                        trackBar_AOC.Enabled = false;
                    }
                }
                else
                {
                    if (chk_AOC_DIPSWITCH_WRITE.Checked)
                    {
                        numericUpDown_AOC_MSB.Enabled = false;
                        trackBar_AOC.Enabled = false;
                    }
                    else
                    {
                        numericUpDown_AOC_MSB.Enabled = true;
                        trackBar_AOC.Enabled = true;
                    }
                }
                // A hidden dip-switch box overrides both branches above and enables the inputs, so
                // this check must stay after them.
                if (!chk_AOC_DIPSWITCH_WRITE.Visible)
                {
                    numericUpDown_AOC_MSB.Enabled = true;
                    trackBar_AOC.Enabled = true;
                }
                chk_AOC_DIPSWITCH_WRITE.Enabled = true;
                this.bol_chk_AOC_02 = true;
                return;
            }
            // Unchecking disables the inputs and the dip-switch box and clears the flag, whatever
            // the label or dip-switch state.
            numericUpDown_AOC_MSB.Enabled = false;
            trackBar_AOC.Enabled = false;
            chk_AOC_DIPSWITCH_WRITE.Enabled = false;
            this.bol_chk_AOC_02 = false;
        }
        /// <summary>
        /// Checking the touch master box enables the light-level inputs only when
        /// chk_NoChange_LightLevel is clear. If that box is checked, the inputs keep whatever state
        /// they already had rather than being disabled. Both touch flags always receive the master
        /// box's state.
        /// </summary>
        private void chk_Touch_01_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Touch_01.Checked)
            {
                if (!chk_NoChange_LightLevel.Checked)
                {
                    numericUpDown_TouchDim_LightLevel.Enabled = true;
                    trackBar_TouchDim_LightLevel.Enabled = true;
                }
                chk_NoChange_LightLevel.Enabled = true;
                chk_Dipswitch_Toggle_Limit.Enabled = true;
                chk_Dipswitch_Dali_Push.Enabled = true;
                this.bol_chk_Touch_02 = true;
                this.bol_chk_Touch_03 = true;
                return;
            }
            // Unchecking disables the whole group, including the light-level inputs, regardless of
            // chk_NoChange_LightLevel.
            chk_NoChange_LightLevel.Enabled = false;
            numericUpDown_TouchDim_LightLevel.Enabled = false;
            trackBar_TouchDim_LightLevel.Enabled = false;
            chk_Dipswitch_Toggle_Limit.Enabled = false;
            chk_Dipswitch_Dali_Push.Enabled = false;
            this.bol_chk_Touch_02 = false;
            this.bol_chk_Touch_03 = false;
        }
        /// <summary>
        /// Enables or disables every corridor control together and sets all six corridor flags to
        /// the master box's state. No corridor control keeps a state of its own here, so the whole
        /// group follows the one box.
        /// </summary>
        private void chk_Corridor_01_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Corridor_01.Checked)
            {
                numericUpDown_Corridor_LevelNormal.Enabled = true;
                trackBar_Corridor_LevelNormal.Enabled = true;
                numericUpDown_Corridor_LevelBackGround.Enabled = true;
                trackBar_Corridor_LevelBackGround.Enabled = true;
                numericUpDown_Corridor_Fade.Enabled = true;
                numericUpDown_Corridor_Delay.Enabled = true;
                chk_Infinitive.Enabled = true;
                numericUpDown_Corridor_Function.Enabled = true;
                chk_Never.Enabled = true;
                numericUpDown_Corridor_DelayStarting.Enabled = true;
                chk_Enable_Corridor.Enabled = true;
                this.bol_chk_Corridor_02 = true;
                this.bol_chk_Corridor_03 = true;
                this.bol_chk_Corridor_04 = true;
                this.bol_chk_Corridor_05 = true;
                this.bol_chk_Corridor_06 = true;
                this.bol_chk_Corridor_07 = true;
                return;
            }
            numericUpDown_Corridor_LevelNormal.Enabled = false;
            trackBar_Corridor_LevelNormal.Enabled = false;
            numericUpDown_Corridor_LevelBackGround.Enabled = false;
            trackBar_Corridor_LevelBackGround.Enabled = false;
            numericUpDown_Corridor_Fade.Enabled = false;
            numericUpDown_Corridor_Delay.Enabled = false;
            chk_Infinitive.Enabled = false;
            numericUpDown_Corridor_Function.Enabled = false;
            chk_Never.Enabled = false;
            numericUpDown_Corridor_DelayStarting.Enabled = false;
            chk_Enable_Corridor.Enabled = false;
            this.bol_chk_Corridor_02 = false;
            this.bol_chk_Corridor_03 = false;
            this.bol_chk_Corridor_04 = false;
            this.bol_chk_Corridor_05 = false;
            this.bol_chk_Corridor_06 = false;
            this.bol_chk_Corridor_07 = false;
        }
        /// <summary>
        /// Reacts to chk_Dev50_01. Checking enables the GTIN input, the No_Value boxes and the text
        /// fields, and sets all fifteen Dev50 flags true. It does not uncheck any No_Value box, so
        /// each paired numeric input stays disabled until its box is unchecked.
        /// </summary>
        private void chk_Dev50_OEM_GTIN_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_01.Checked)
            {
                numericUpDown_Dev50_OEM_GTIN.Enabled = true;
                chk_OEM_Identification_number_No_Value.Enabled = true;
                txt_Dev50_Content_Format_ID.Enabled = true;
                chk_Dev50_Luminaire_year_of_manufacture_No_Value.Enabled = true;
                chk_Dev50_Luminaire_week_of_manufacture_No_Value.Enabled = true;
                chk_Dev50_Nominal_Input_Power_No_Value.Enabled = true;
                chk_Dev50_Power_at_mimimum_dim_level_No_Value.Enabled = true;
                chk_Dev50_Nominal_Minimum_AC_No_Value.Enabled = true;
                chk_Dev50_Nominal_Maximum_AC_No_Value.Enabled = true;
                chk_Dev50_Nominal_light_output_No_Value.Enabled = true;
                chk_Dev50_CRI_No_Value.Enabled = true;
                chk_Dev50_CCT_No_Value.Enabled = true;
                chk_Dev50_Light_Distribution_Type_No_Value.Enabled = true;
                txt_Dev50_Luminaire_color.Enabled = true;
                txt_Dev50_Luminaire_identification.Enabled = true;
                this.bol_chk_Dev50_01 = true;
                this.bol_chk_Dev50_02 = true;
                this.bol_chk_Dev50_03 = true;
                this.bol_chk_Dev50_04 = true;
                this.bol_chk_Dev50_05 = true;
                this.bol_chk_Dev50_06 = true;
                this.bol_chk_Dev50_07 = true;
                this.bol_chk_Dev50_08 = true;
                this.bol_chk_Dev50_09 = true;
                this.bol_chk_Dev50_10 = true;
                this.bol_chk_Dev50_11 = true;
                this.bol_chk_Dev50_12 = true;
                this.bol_chk_Dev50_13 = true;
                this.bol_chk_Dev50_14 = true;
                this.bol_chk_Dev50_15 = true;
                return;
            }
            // Each No_Value box is checked before it is disabled, leaving the group in its "no
            // value" state. Checking a box raises its CheckedChanged event when the state actually
            // changes, and the No_Value handlers in this file respond by resetting and disabling
            // the paired numeric input.
            numericUpDown_Dev50_OEM_GTIN.Enabled = false;
            chk_OEM_Identification_number_No_Value.Checked = true;
            chk_OEM_Identification_number_No_Value.Enabled = false;
            txt_Dev50_Content_Format_ID.Enabled = false;
            chk_Dev50_Luminaire_year_of_manufacture_No_Value.Checked = true;
            chk_Dev50_Luminaire_year_of_manufacture_No_Value.Enabled = false;
            chk_Dev50_Luminaire_week_of_manufacture_No_Value.Checked = true;
            chk_Dev50_Luminaire_week_of_manufacture_No_Value.Enabled = false;
            chk_Dev50_Nominal_Input_Power_No_Value.Checked = true;
            chk_Dev50_Nominal_Input_Power_No_Value.Enabled = false;
            chk_Dev50_Power_at_mimimum_dim_level_No_Value.Checked = true;
            chk_Dev50_Power_at_mimimum_dim_level_No_Value.Enabled = false;
            chk_Dev50_Nominal_Minimum_AC_No_Value.Checked = true;
            chk_Dev50_Nominal_Minimum_AC_No_Value.Enabled = false;
            chk_Dev50_Nominal_Maximum_AC_No_Value.Checked = true;
            chk_Dev50_Nominal_Maximum_AC_No_Value.Enabled = false;
            chk_Dev50_Nominal_light_output_No_Value.Checked = true;
            chk_Dev50_Nominal_light_output_No_Value.Enabled = false;
            chk_Dev50_CRI_No_Value.Checked = true;
            chk_Dev50_CRI_No_Value.Enabled = false;
            chk_Dev50_CCT_No_Value.Checked = true;
            chk_Dev50_CCT_No_Value.Enabled = false;
            chk_Dev50_Light_Distribution_Type_No_Value.Checked = true;
            chk_Dev50_Light_Distribution_Type_No_Value.Enabled = false;
            // The two text fields have no No_Value box, so they are only disabled and keep their
            // current text.
            txt_Dev50_Luminaire_color.Enabled = false;
            txt_Dev50_Luminaire_identification.Enabled = false;
            // All fifteen flags are cleared together. The per-field chk_Dev50_02 to _15 handlers
            // read these flags rather than their own boxes.
            this.bol_chk_Dev50_01 = false;
            this.bol_chk_Dev50_02 = false;
            this.bol_chk_Dev50_03 = false;
            this.bol_chk_Dev50_04 = false;
            this.bol_chk_Dev50_05 = false;
            this.bol_chk_Dev50_06 = false;
            this.bol_chk_Dev50_07 = false;
            this.bol_chk_Dev50_08 = false;
            this.bol_chk_Dev50_09 = false;
            this.bol_chk_Dev50_10 = false;
            this.bol_chk_Dev50_11 = false;
            this.bol_chk_Dev50_12 = false;
            this.bol_chk_Dev50_13 = false;
            this.bol_chk_Dev50_14 = false;
            this.bol_chk_Dev50_15 = false;
        }
        /// <summary>
        /// Unlike the other No_Value handlers, this one blanks only the displayed text and never
        /// assigns Value, so the control's underlying number stays whatever it held before.
        /// </summary>
        private void chk_OEM_Identification_number_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_OEM_Identification_number_No_Value.Checked)
            {
                numericUpDown_Dev50_OEM_Identification_number.Text = "";
                numericUpDown_Dev50_OEM_Identification_number.Enabled = false;
                // Application.DoEvents processes pending window messages so the blanked, disabled
                // control repaints at once. It can also run other queued event handlers before
                // this method returns.
                Application.DoEvents();
                return;
            }
            numericUpDown_Dev50_OEM_Identification_number.Enabled = true;
            Application.DoEvents();
        }
        /// <summary>
        /// Suppresses every key that is neither a digit nor a control character. Backspace and
        /// similar keys still work, while letters, minus signs and decimal separators are dropped
        /// as they are typed.
        /// </summary>
        private void numericUpDown_Dev50_OEM_GTIN_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Left-pads with '0' up to int_Max_Number characters. Example: "42" with 5 gives num 3 and
        /// returns "00042". A value already at or above that length is returned unchanged, not
        /// truncated, and a null str_Value throws on .Length.
        /// </summary>
        private string Elab_Zero_String(string str_Value, int int_Max_Number)
        {
            int num = int_Max_Number - str_Value.Length;
            string str = "";
            if (num > 0)
            {
                for (int i = 0; i < num; i++)
                {
                    str += "0";
                }
            }
            return str + str_Value;
        }
        /// <summary>
        /// Right-pads with '\0' characters instead, so the original text stays at the start.
        /// Example: "AB" with 4 gives num 2 and returns "AB\0\0". As with Elab_Zero_String, longer
        /// input comes back unchanged and null throws.
        /// </summary>
        private string Elab_Null_String(string str_Value, int int_Max_Number)
        {
            int num = int_Max_Number - str_Value.Length;
            string str = "";
            if (num > 0)
            {
                for (int i = 0; i < num; i++)
                {
                    str += "\0";
                }
            }
            return str_Value + str;
        }
        /// <summary>
        /// Moves the caret to the end and scrolls there on every change, so the newest text stays
        /// visible.
        /// </summary>
        private void textBox_Data_TextChanged(object sender, EventArgs e)
        {
            this.textBox_Data.SelectionStart = this.textBox_Data.TextLength;
            this.textBox_Data.ScrollToCaret();
            // The whole text is rewritten to the file on each change, so the file mirrors the box.
            // Any exception, including one from calling Trim on a null path, is swallowed so
            // logging never interrupts the form.
            try
            {
                if (Program.str_Folder_Save_LOG.Trim() != "")
                {
                    File.WriteAllText(Program.str_Folder_Save_LOG, this.textBox_Data.Text);
                }
            }
            catch
            {
            }
            // Clearing at 60000 characters raises TextChanged again, and that nested call writes
            // the now-empty text to the same file, emptying the file along with the box. Example:
            // a change that reaches 60010 characters first writes all 60010, then clears both.
            if (this.textBox_Data.Text.Length >= 60000)
            {
                this.textBox_Data.Text = "";
            }
        }
        /// <summary>
        /// When checked, Value is set to 0, ResetText blanks the display while Value stays 0, and
        /// the input is disabled. When unchecked, Value is set to 1 and then 0, because the
        /// NumericUpDown Value setter only refreshes its text when the number changes; assigning 0
        /// alone would leave the text blank. Both numbers must lie within the control's Minimum and
        /// Maximum, or the assignment throws.
        /// </summary>
        private void chk_Luminaire_year_of_manufacture_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_Luminaire_year_of_manufacture_No_Value.Checked)
            {
                numericUpDown_Dev50_Luminaire_year_of_manufacture.Value = 0M;
                numericUpDown_Dev50_Luminaire_year_of_manufacture.ResetText();
                numericUpDown_Dev50_Luminaire_year_of_manufacture.Enabled = false;
                return;
            }
            numericUpDown_Dev50_Luminaire_year_of_manufacture.Value = 1M;
            numericUpDown_Dev50_Luminaire_year_of_manufacture.Value = 0M;
            numericUpDown_Dev50_Luminaire_year_of_manufacture.Enabled = true;
        }
        /// <summary>
        /// Same pattern with a resting value of 1: assigning 2 then 1 forces a change back to 1, so
        /// the control's range must include both 1 and 2.
        /// </summary>
        private void chk_Dev50_Luminaire_week_of_manufacture_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_Luminaire_week_of_manufacture_No_Value.Checked)
            {
                numericUpDown_Dev50_Luminaire_week_of_manufacture.Value = 1M;
                numericUpDown_Dev50_Luminaire_week_of_manufacture.ResetText();
                numericUpDown_Dev50_Luminaire_week_of_manufacture.Enabled = false;
                return;
            }
            numericUpDown_Dev50_Luminaire_week_of_manufacture.Value = 2M;
            numericUpDown_Dev50_Luminaire_week_of_manufacture.Value = 1M;
            numericUpDown_Dev50_Luminaire_week_of_manufacture.Enabled = true;
        }
        /// <summary>
        /// Same reset-and-refresh pattern as the year handler, resting at 0 with 1 as the
        /// intermediate value.
        /// </summary>
        private void chk_Dev50_Nominal_Input_Power_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_Nominal_Input_Power_No_Value.Checked)
            {
                numericUpDown_Dev50_Nominal_Input_Power.Value = 0M;
                numericUpDown_Dev50_Nominal_Input_Power.ResetText();
                numericUpDown_Dev50_Nominal_Input_Power.Enabled = false;
                return;
            }
            numericUpDown_Dev50_Nominal_Input_Power.Value = 1M;
            numericUpDown_Dev50_Nominal_Input_Power.Value = 0M;
            numericUpDown_Dev50_Nominal_Input_Power.Enabled = true;
        }
        /// <summary>
        /// Same pattern, resting at 0 with 1 as the intermediate value.
        /// </summary>
        private void chk_Dev50_Power_at_mimimum_dim_level_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_Power_at_mimimum_dim_level_No_Value.Checked)
            {
                numericUpDown_Dev50_Power_at_mimimum_dim_level.Value = 0M;
                numericUpDown_Dev50_Power_at_mimimum_dim_level.ResetText();
                numericUpDown_Dev50_Power_at_mimimum_dim_level.Enabled = false;
                return;
            }
            numericUpDown_Dev50_Power_at_mimimum_dim_level.Value = 1M;
            numericUpDown_Dev50_Power_at_mimimum_dim_level.Value = 0M;
            numericUpDown_Dev50_Power_at_mimimum_dim_level.Enabled = true;
        }
        /// <summary>
        /// Same pattern resting at 90, with 91 as the intermediate value, so the range must include
        /// 90 and 91.
        /// </summary>
        private void chk_Dev50_Nominal_Minimum_AC_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_Nominal_Minimum_AC_No_Value.Checked)
            {
                numericUpDown_Dev50_Nominal_Minimum_AC.Value = 90M;
                numericUpDown_Dev50_Nominal_Minimum_AC.ResetText();
                numericUpDown_Dev50_Nominal_Minimum_AC.Enabled = false;
                return;
            }
            numericUpDown_Dev50_Nominal_Minimum_AC.Value = 91M;
            numericUpDown_Dev50_Nominal_Minimum_AC.Value = 90M;
            numericUpDown_Dev50_Nominal_Minimum_AC.Enabled = true;
        }
        /// <summary>
        /// Identical to the minimum-AC handler, including the resting value of 90 and the
        /// intermediate value of 91.
        /// </summary>
        private void chk_Dev50_Nominal_Maximun_AC_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_Nominal_Maximum_AC_No_Value.Checked)
            {
                numericUpDown_Dev50_Nominal_Maximum_AC.Value = 90M;
                numericUpDown_Dev50_Nominal_Maximum_AC.ResetText();
                numericUpDown_Dev50_Nominal_Maximum_AC.Enabled = false;
                return;
            }
            numericUpDown_Dev50_Nominal_Maximum_AC.Value = 91M;
            numericUpDown_Dev50_Nominal_Maximum_AC.Value = 90M;
            numericUpDown_Dev50_Nominal_Maximum_AC.Enabled = true;
        }
        /// <summary>
        /// Branches on bol_chk_Dev50_02, not on this box's own Checked value; in this file only
        /// chk_Dev50_OEM_GTIN_CheckedChanged writes that flag. This handler therefore repeats the
        /// master box's state for one No_Value box. When the flag is false, the box is forced
        /// checked before being disabled, which resets its paired input through that box's own
        /// handler.
        /// </summary>
        private void chk_Dev50_02_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_02)
            {
                chk_OEM_Identification_number_No_Value.Enabled = true;
                return;
            }
            chk_OEM_Identification_number_No_Value.Checked = true;
            chk_OEM_Identification_number_No_Value.Enabled = false;
        }
        /// <summary>
        /// Same flag-driven pattern for a text field, which has no No_Value box and so only has
        /// Enabled toggled.
        /// </summary>
        private void chk_Dev50_03_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_03)
            {
                txt_Dev50_Content_Format_ID.Enabled = true;
                return;
            }
            txt_Dev50_Content_Format_ID.Enabled = false;
        }
        /// <summary>
        /// Flag-driven: it enables the year No_Value box, or forces it checked and disables it.
        /// </summary>
        private void chk_Dev50_04_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_04)
            {
                chk_Dev50_Luminaire_year_of_manufacture_No_Value.Enabled = true;
                return;
            }
            chk_Dev50_Luminaire_year_of_manufacture_No_Value.Checked = true;
            chk_Dev50_Luminaire_year_of_manufacture_No_Value.Enabled = false;
        }
        /// <summary>
        /// Same flag-driven pattern for the week No_Value box.
        /// </summary>
        private void chk_Dev50_05_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_05)
            {
                chk_Dev50_Luminaire_week_of_manufacture_No_Value.Enabled = true;
                return;
            }
            chk_Dev50_Luminaire_week_of_manufacture_No_Value.Checked = true;
            chk_Dev50_Luminaire_week_of_manufacture_No_Value.Enabled = false;
        }
        /// <summary>
        /// Same flag-driven pattern for the input-power No_Value box.
        /// </summary>
        private void chk_Dev50_06_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_06)
            {
                chk_Dev50_Nominal_Input_Power_No_Value.Enabled = true;
                return;
            }
            chk_Dev50_Nominal_Input_Power_No_Value.Checked = true;
            chk_Dev50_Nominal_Input_Power_No_Value.Enabled = false;
        }
        /// <summary>
        /// Same flag-driven pattern for the minimum-dim-level power No_Value box.
        /// </summary>
        private void chk_Dev50_07_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_07)
            {
                chk_Dev50_Power_at_mimimum_dim_level_No_Value.Enabled = true;
                return;
            }
            chk_Dev50_Power_at_mimimum_dim_level_No_Value.Checked = true;
            chk_Dev50_Power_at_mimimum_dim_level_No_Value.Enabled = false;
        }
        /// <summary>
        /// Same flag-driven pattern for the minimum-AC No_Value box.
        /// </summary>
        private void chk_Dev50_08_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_08)
            {
                chk_Dev50_Nominal_Minimum_AC_No_Value.Enabled = true;
                return;
            }
            chk_Dev50_Nominal_Minimum_AC_No_Value.Checked = true;
            chk_Dev50_Nominal_Minimum_AC_No_Value.Enabled = false;
        }
        /// <summary>
        /// Same flag-driven pattern for the maximum-AC No_Value box.
        /// </summary>
        private void chk_Dev50_09_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_09)
            {
                chk_Dev50_Nominal_Maximum_AC_No_Value.Enabled = true;
                return;
            }
            chk_Dev50_Nominal_Maximum_AC_No_Value.Checked = true;
            chk_Dev50_Nominal_Maximum_AC_No_Value.Enabled = false;
        }
        /// <summary>
        /// Same reset-and-refresh pattern, resting at 0 with 1 as the intermediate value.
        /// </summary>
        private void chk_Dev50_Nominal_light_output_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_Nominal_light_output_No_Value.Checked)
            {
                numericUpDown_Dev50_Nominal_light_output.Value = 0M;
                numericUpDown_Dev50_Nominal_light_output.ResetText();
                numericUpDown_Dev50_Nominal_light_output.Enabled = false;
                return;
            }
            numericUpDown_Dev50_Nominal_light_output.Value = 1M;
            numericUpDown_Dev50_Nominal_light_output.Value = 0M;
            numericUpDown_Dev50_Nominal_light_output.Enabled = true;
        }
        /// <summary>
        /// Same pattern, resting at 0.
        /// </summary>
        private void chk_Dev50_CRI_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_CRI_No_Value.Checked)
            {
                numericUpDown_Dev50_CRI.Value = 0M;
                numericUpDown_Dev50_CRI.ResetText();
                numericUpDown_Dev50_CRI.Enabled = false;
                return;
            }
            numericUpDown_Dev50_CRI.Value = 1M;
            numericUpDown_Dev50_CRI.Value = 0M;
            numericUpDown_Dev50_CRI.Enabled = true;
        }
        /// <summary>
        /// Same pattern, resting at 0.
        /// </summary>
        private void chk_Dev50_CCT_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_CCT_No_Value.Checked)
            {
                numericUpDown_Dev50_CCT.Value = 0M;
                numericUpDown_Dev50_CCT.ResetText();
                numericUpDown_Dev50_CCT.Enabled = false;
                return;
            }
            numericUpDown_Dev50_CCT.Value = 1M;
            numericUpDown_Dev50_CCT.Value = 0M;
            numericUpDown_Dev50_CCT.Enabled = true;
        }
        /// <summary>
        /// Same pattern, resting at 0.
        /// </summary>
        private void chk_Dev50_Light_Distribution_Type_No_Value_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Dev50_Light_Distribution_Type_No_Value.Checked)
            {
                numericUpDown_Dev50_Light_Distribution_Type.Value = 0M;
                numericUpDown_Dev50_Light_Distribution_Type.ResetText();
                numericUpDown_Dev50_Light_Distribution_Type.Enabled = false;
                return;
            }
            numericUpDown_Dev50_Light_Distribution_Type.Value = 1M;
            numericUpDown_Dev50_Light_Distribution_Type.Value = 0M;
            numericUpDown_Dev50_Light_Distribution_Type.Enabled = true;
        }
        /// <summary>
        /// Flag-driven handler for the light-output No_Value box, following the chk_Dev50_02
        /// pattern.
        /// </summary>
        private void chk_Dev50_10_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_10)
            {
                chk_Dev50_Nominal_light_output_No_Value.Enabled = true;
                return;
            }
            chk_Dev50_Nominal_light_output_No_Value.Checked = true;
            chk_Dev50_Nominal_light_output_No_Value.Enabled = false;
        }
        /// <summary>
        /// Flag-driven handler for the CRI No_Value box.
        /// </summary>
        private void chk_Dev50_11_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_11)
            {
                chk_Dev50_CRI_No_Value.Enabled = true;
                return;
            }
            chk_Dev50_CRI_No_Value.Checked = true;
            chk_Dev50_CRI_No_Value.Enabled = false;
        }
        /// <summary>
        /// Flag-driven handler for the CCT No_Value box.
        /// </summary>
        private void chk_Dev50_12_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_12)
            {
                chk_Dev50_CCT_No_Value.Enabled = true;
                return;
            }
            chk_Dev50_CCT_No_Value.Checked = true;
            chk_Dev50_CCT_No_Value.Enabled = false;
        }
        /// <summary>
        /// Flag-driven handler for the light-distribution No_Value box.
        /// </summary>
        private void chk_Dev50_13_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_13)
            {
                chk_Dev50_Light_Distribution_Type_No_Value.Enabled = true;
                return;
            }
            chk_Dev50_Light_Distribution_Type_No_Value.Checked = true;
            chk_Dev50_Light_Distribution_Type_No_Value.Enabled = false;
        }
        /// <summary>
        /// Flag-driven handler for a text field, which only has Enabled toggled.
        /// </summary>
        private void chk_Dev50_14_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_14)
            {
                txt_Dev50_Luminaire_color.Enabled = true;
                return;
            }
            txt_Dev50_Luminaire_color.Enabled = false;
        }
        /// <summary>
        /// Flag-driven handler for the identification text field, which only has Enabled toggled.
        /// </summary>
        private void chk_Dev50_15_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bol_chk_Dev50_15)
            {
                txt_Dev50_Luminaire_identification.Enabled = true;
                return;
            }
            txt_Dev50_Luminaire_identification.Enabled = false;
        }
        /// <summary>
        /// All fifteen flags are written together by chk_Dev50_OEM_GTIN_CheckedChanged, so within
        /// this file they always hold the same value. They are public, so code elsewhere can read
        /// or change them.
        /// </summary>
        public bool bol_chk_Dev50_01; // Enable
        public bool bol_chk_Dev50_02; // OEM_Identification_number
        public bool bol_chk_Dev50_03; // Content_Format_ID
        public bool bol_chk_Dev50_04; // Luminaire_year_of_manufacture
        public bool bol_chk_Dev50_05; // Luminaire_week_of_manufacture
        public bool bol_chk_Dev50_06; // Nominal_Input_Power
        public bool bol_chk_Dev50_07; // Power at mimimum dim level
        public bool bol_chk_Dev50_08; // Nominal_Minimum_AC
        public bool bol_chk_Dev50_09; // Nominal_Maximun_AC
        public bool bol_chk_Dev50_10; // Nominal_light_output
        public bool bol_chk_Dev50_11; // CRI
        public bool bol_chk_Dev50_12; // CCT
        public bool bol_chk_Dev50_13; // Light_Distrib_Type
        public bool bol_chk_Dev50_14; // Luminaire_Color
        public bool bol_chk_Dev50_15; // Luminaire_Identification
        /// <summary>
        /// Written only by chk_AOC_01_CheckedChanged in this file, where it takes the AOC master
        /// box's state.
        /// </summary>
        private bool bol_chk_AOC_02; // AOC
        /// <summary>
        /// Both touch flags are always written together with the same value.
        /// </summary>
        private bool bol_chk_Touch_02;
        private bool bol_chk_Touch_03;
        /// <summary>
        /// The six corridor flags are always written together and take the corridor master box's
        /// state.
        /// </summary>
        private bool bol_chk_Corridor_02;
        private bool bol_chk_Corridor_03;
        private bool bol_chk_Corridor_04;
        private bool bol_chk_Corridor_05;
        private bool bol_chk_Corridor_06;
        private bool bol_chk_Corridor_07;
    }
}
