/*
 * Keeps the controls of the main form consistent with each other and drives the feature-selection
 * dialog. Button colours follow each button's Enabled state, and each numeric box is mirrored by
 * its track bar; the 1-10V voltages are scaled by 10 between the two. When certain panels turn
 * orange, the main action buttons are locked. Properties_Sel_Gestione copies the form's feature
 * checkboxes and their bol_chk_* companion flags into a frm_Properties_Sel dialog and shows it
 * modally. On OK it writes the user's check and uncheck choices back into those same controls and
 * flags. Shared state comes from Program.bool_WorkFlow, Program.bol_GaldaTor,
 * Program.str_Program_Type and Program.str_Global_Management.
 */
using NORTAVIO;
using NORTAVIO.Core;
using Syncfusion.Licensing;
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Windows.Forms;
using Label = System.Windows.Forms.Label;
using System.Xml.XPath;






namespace Lettore_NFC
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Paints the save button white when disabled, RGB 255,204,0 when enabled with
        /// Program.bol_GaldaTor set, and Silver otherwise. While Program.bool_WorkFlow is set, the
        /// button is forced off first. Changing Enabled from true to false inside this handler
        /// raises EnabledChanged again. That nested call finds the button already disabled, sets
        /// the same value without a new event, and paints it white, so the recursion stops after
        /// one level.
        /// </summary>
        private void btn_SaveConfig_EnabledChanged(object sender, EventArgs e)
        {

            if (Program.bool_WorkFlow)
            {
                btn_SaveConfig.Enabled = false;
            }
            // This test runs after the workflow override, so a button just disabled above gets the
            // white colour in this same pass.
            if (btn_SaveConfig.Enabled == false)
            { btn_SaveConfig.BackColor = Color.White; }
            else
            {
                if (Program.bol_GaldaTor)
                { 
                    btn_SaveConfig.BackColor = Color.FromArgb(255, 204, 0);
                }
                else
                {
                    btn_SaveConfig.BackColor = Color.Silver;
                }
            }
        }

        /// <summary>
        /// Uses the same colour scheme as the save button but has no Program.bool_WorkFlow check,
        /// so this button can stay enabled and coloured during a workflow.
        /// </summary>
        private void btn_Libraries_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_Libraries.Enabled == false)
            { btn_Libraries.BackColor = Color.White; }
            else
            {
                if (Program.bol_GaldaTor)
                { 
                btn_Libraries.BackColor = Color.FromArgb(255, 204, 0);
                }
                else
                {
                    btn_Libraries.BackColor = Color.Silver;
                }
            }
        }

        /// <summary>
        /// Same rule as the save button: during a workflow it is forced disabled, and the nested
        /// EnabledChanged call ends because the value no longer changes.
        /// </summary>
        private void btn_Reset_Config_EnabledChanged(object sender, EventArgs e)
        {
            if (Program.bool_WorkFlow)
            {
                btn_Reset_Config.Enabled = false;
            }
            if (btn_Reset_Config.Enabled == false)
            { btn_Reset_Config.BackColor = Color.White; }
            else
            {
                if (Program.bol_GaldaTor)
                {
                     btn_Reset_Config.BackColor = Color.FromArgb(255, 204, 0);
                }
                else
                {
                    btn_Reset_Config.BackColor = Color.Silver;
                }
            }
        }


        /// <summary>
        /// Checking the master box ticks only the five ALO/MIN_DIM boxes that are currently
        /// enabled, so disabled features are never switched on. Unchecking clears all five whatever
        /// their Enabled state, so nothing stays ticked behind a disabled box. For example, if only
        /// chk_ALO_02 is disabled, checking the master ticks the other four and leaves chk_ALO_02
        /// as it was.
        /// </summary>
        private void chk_ALO_ALL_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ALO_ALL.Checked == true)
            {
                if (chk_ALO_01.Enabled == true)
                { chk_ALO_01.Checked = true; }

                if (chk_ALO_02.Enabled == true)
                { chk_ALO_02.Checked = true; }

                if (chk_ALO_MIN_01.Enabled == true)
                { chk_ALO_MIN_01.Checked = true; }

                if (chk_MIN_DIM_01.Enabled == true)
                { chk_MIN_DIM_01.Checked = true; }

                if (chk_MIN_DIM_02.Enabled == true)
                { chk_MIN_DIM_02.Checked = true; }
            }
            else
            {
                chk_ALO_01.Checked = false;
                chk_ALO_02.Checked = false;
                chk_ALO_MIN_01.Checked = false;
                chk_MIN_DIM_01.Checked = false;
                chk_MIN_DIM_02.Checked = false;
            }

        }


        /// <summary>
        /// Keeps the minimum control voltage at or above the dim-off voltage, then mirrors it to
        /// the track bar in tenths. For example, 2.5 becomes 25. Raising the value inside its own
        /// ValueChanged handler runs this handler once more, and that second pass passes the test
        /// and just updates the track bar.
        /// </summary>
        private void numericUpDown_EDV_10_MinCV_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDown_EDV_10_MinCV.Value < numericUpDown_EDV_10_DimOffVoltage.Value)
            { numericUpDown_EDV_10_MinCV.Value = numericUpDown_EDV_10_DimOffVoltage.Value; }

            // The track bar holds whole tenths, so its Minimum and Maximum must cover ten times
            // the numeric range. Otherwise TrackBar rejects the value with an
            // ArgumentOutOfRangeException.
            trackBar_EDV_10_MinCV.Value = Convert.ToInt32(numericUpDown_EDV_10_MinCV.Value * 10);
        }

        /// <summary>
        /// Converts tenths back to volts, for example 37 becomes 3.7. The numeric box's
        /// ValueChanged handler then clamps the value against the dim-off voltage and writes it
        /// back, so the bar can jump back if the user drags below that voltage.
        /// </summary>
        private void trackBar_EDV_10_MinCV_Scroll(object sender, EventArgs e)
        {
            numericUpDown_EDV_10_MinCV.Value = Convert.ToDecimal(trackBar_EDV_10_MinCV.Value) / 10;
        }

        /// <summary>
        /// Runs for both checking and unchecking the exponential radio button. Only the exponential
        /// curve uses the log-number combo: selecting it enables the combo and presets "2", and any
        /// other curve disables and blanks it.
        /// </summary>
        private void rb_EDV_10_Esponential_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_EDV_10_DimmingCurveEsponential.Checked == true)
            {
                cmb_EDV_10_DimmingCurveLogNum.Enabled = true;
                cmb_EDV_10_DimmingCurveLogNum.Text = "2";
            }
            else
            {
                cmb_EDV_10_DimmingCurveLogNum.Enabled = false;
                cmb_EDV_10_DimmingCurveLogNum.Text = "";
            }



        }

        /// <summary>
        /// Mirrors the maximum control voltage to its track bar in tenths, for example 9.5 becomes
        /// 95. Unlike the minimum, this value is not clamped against any other setting.
        /// </summary>
        private void numericUpDown_EDV_10_MaxCV_ValueChanged(object sender, EventArgs e)
        {
            trackBar_EDV_10_MaxCV.Value = Convert.ToInt32(numericUpDown_EDV_10_MaxCV.Value * 10);
        }

        /// <summary>
        /// Track bar to volts, for example 100 becomes 10.0. The numeric box's handler then writes
        /// the same tenths back, which leaves the bar unchanged.
        /// </summary>
        private void trackBar_EDV_10_MaxCV_Scroll(object sender, EventArgs e)
        {
            numericUpDown_EDV_10_MaxCV.Value = Convert.ToDecimal(trackBar_EDV_10_MaxCV.Value) / 10;
        }

        /// <summary>
        /// Raising the dim-off voltage can push the minimum control voltage up with it. For
        /// example, dim-off 1.5 with MinCV 1.0 sets MinCV to 1.5, and MinCV's own handler then
        /// moves its track bar to 15. After that, the dim-off value is mirrored to its own bar in
        /// tenths.
        /// </summary>
        private void numericUpDown_EDV_10_DimOffVoltage_ValueChanged(object sender, EventArgs e)
        {
            if (numericUpDown_EDV_10_MinCV.Value < numericUpDown_EDV_10_DimOffVoltage.Value)
            { numericUpDown_EDV_10_MinCV.Value = numericUpDown_EDV_10_DimOffVoltage.Value; }

            trackBar_EDV_10_DimOffVoltage.Value = Convert.ToInt32(numericUpDown_EDV_10_DimOffVoltage.Value * 10);
        }

        /// <summary>
        /// Track bar tenths to volts for the dim-off voltage. The numeric box's handler then
        /// applies the MinCV clamp described above.
        /// </summary>
        private void trackBar_EDV_10_DimOffVoltage_Scroll(object sender, EventArgs e)
        {
            numericUpDown_EDV_10_DimOffVoltage.Value = Convert.ToDecimal(trackBar_EDV_10_DimOffVoltage.Value) / 10;
        }

        /// <summary>
        /// An orange panel locks the nine main action buttons, including Exit. Application.DoEvents
        /// processes pending messages so the disabled state is painted at once, and it can also run
        /// other queued handlers at that point. Any other colour leaves the buttons as they are, so
        /// this handler never re-enables them.
        /// </summary>
        private void pnl_EDV_10_EnableDisable_BackColorChanged(object sender, EventArgs e)
        {

            if (pnl_EDV_10_EnableDisable.BackColor == System.Drawing.Color.Orange)
            {
                btn_CheckDevice.Enabled = false;
                btn_ConnectRead.Enabled = false;
                btn_ConnectWrite.Enabled = false;
                btn_SetReader.Enabled = false;
                btn_Check_All.Enabled = false;
                btn_UnCheck_All.Enabled = false;
                btn_Install_Driver.Enabled = false;
                btn_Info.Enabled = false;
                btn_Exit.Enabled = false;
                Application.DoEvents();
            }

        }

        /// <summary>
        /// Applies the same button lockout as the enable/disable panel, triggered by the
        /// dimming-curve panel turning orange.
        /// </summary>
        private void pnl_EDV_10_DimmingCurve_BackColorChanged(object sender, EventArgs e)
        {

            if (pnl_EDV_10_DimmingCurve.BackColor == System.Drawing.Color.Orange)
            {
                btn_CheckDevice.Enabled = false;
                btn_ConnectRead.Enabled = false;
                btn_ConnectWrite.Enabled = false;
                btn_SetReader.Enabled = false;
                btn_Check_All.Enabled = false;
                btn_UnCheck_All.Enabled = false;
                btn_Install_Driver.Enabled = false;
                btn_Info.Enabled = false;
                btn_Exit.Enabled = false;
                Application.DoEvents();
            }

        }

        /// <summary>
        /// Applies the same button lockout, triggered by the minimum control voltage panel turning
        /// orange.
        /// </summary>
        private void pnl_EDV_10_MinCV_BackColorChanged(object sender, EventArgs e)
        {

            if (pnl_EDV_10_MinCV.BackColor == System.Drawing.Color.Orange)
            {
                btn_CheckDevice.Enabled = false;
                btn_ConnectRead.Enabled = false;
                btn_ConnectWrite.Enabled = false;
                btn_SetReader.Enabled = false;
                btn_Check_All.Enabled = false;
                btn_UnCheck_All.Enabled = false;
                btn_Install_Driver.Enabled = false;
                btn_Info.Enabled = false;
                btn_Exit.Enabled = false;
                Application.DoEvents();
            }

        }

        /// <summary>
        /// Applies the same button lockout, triggered by the maximum control voltage panel turning
        /// orange.
        /// </summary>
        private void pnl_EDV_10_MaxCV_BackColorChanged(object sender, EventArgs e)
        {

            if (pnl_EDV_10_MaxCV.BackColor == System.Drawing.Color.Orange)
            {
                btn_CheckDevice.Enabled = false;
                btn_ConnectRead.Enabled = false;
                btn_ConnectWrite.Enabled = false;
                btn_SetReader.Enabled = false;
                btn_Check_All.Enabled = false;
                btn_UnCheck_All.Enabled = false;
                btn_Install_Driver.Enabled = false;
                btn_Info.Enabled = false;
                btn_Exit.Enabled = false;
                Application.DoEvents();
            }

        }

        /// <summary>
        /// Applies the same button lockout, triggered by the dim-off voltage panel turning orange.
        /// </summary>
        private void pnl_EDV_10_DimOffVoltage_BackColorChanged(object sender, EventArgs e)
        {

            if (pnl_EDV_10_DimOffVoltage.BackColor == System.Drawing.Color.Orange)
            {
                btn_CheckDevice.Enabled = false;
                btn_ConnectRead.Enabled = false;
                btn_ConnectWrite.Enabled = false;
                btn_SetReader.Enabled = false;
                btn_Check_All.Enabled = false;
                btn_UnCheck_All.Enabled = false;
                btn_Install_Driver.Enabled = false;
                btn_Info.Enabled = false;
                btn_Exit.Enabled = false;
                Application.DoEvents();
            }

        }

        /// <summary>
        /// The 1-10V settings are gated twice. chk_EDV_10 enables the inner enable/disable box, and
        /// only when that inner box is already checked are the curve radios, numeric boxes and
        /// track bars enabled.
        /// </summary>
        private void chk_EDV_10_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_EDV_10.Checked == true)
            {
                chk_EDV_10_EnableDisable.Enabled = true;

                if (chk_EDV_10_EnableDisable.Checked == true)
                {
                    rb_EDV_10_DimmingCurveEsponential.Enabled = true;
                    rb_EDV_10_DimmingCurveLinear.Enabled = true;
                    rb_EDV_10_DimmingCurveLinearSoft.Enabled = true;
                    numericUpDown_EDV_10_DimOffVoltage.Enabled = true;
                    numericUpDown_EDV_10_MaxCV.Enabled = true;
                    numericUpDown_EDV_10_MinCV.Enabled = true;
                    trackBar_EDV_10_DimOffVoltage.Enabled = true;
                    trackBar_EDV_10_MaxCV.Enabled = true;
                    trackBar_EDV_10_MinCV.Enabled = true;
                }
            }
            else
            {
                // The inner box is cleared before it is disabled. When chk_EDV_10 is later
                // re-checked, the inner box therefore comes back unchecked, and the curve and
                // voltage controls stay disabled until the user ticks it again.
                chk_EDV_10_EnableDisable.Checked = false;
                chk_EDV_10_EnableDisable.Enabled = false;
                rb_EDV_10_DimmingCurveEsponential.Enabled = false;
                rb_EDV_10_DimmingCurveLinear.Enabled = false;
                rb_EDV_10_DimmingCurveLinearSoft.Enabled = false;
                numericUpDown_EDV_10_DimOffVoltage.Enabled = false;
                numericUpDown_EDV_10_MaxCV.Enabled = false;
                numericUpDown_EDV_10_MinCV.Enabled = false;
                trackBar_EDV_10_DimOffVoltage.Enabled = false;
                trackBar_EDV_10_MaxCV.Enabled = false;
                trackBar_EDV_10_MinCV.Enabled = false;
            }
        }

        private void txt_Info_Device_TextChanged(object sender, EventArgs e)
        {

        }

        private void chk_Device_Type_51_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chk_Device_Type_52_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chk_Info_01_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds and shows the feature-selection dialog, with str_Nome_Mask shown in its status
        /// label. The first call after bol_Properties_Sel_Gestione_Attivazione is false only sets
        /// that flag and shows nothing; every later call opens the dialog. On Cancel it sets
        /// bol_Stop_Selection, and on OK it applies the dialog's choices to this form.
        /// </summary>
        private void Properties_Sel_Gestione(String str_Nome_Mask)
        {
            // During a workflow the method returns before touching bol_Stop_Selection, so that
            // flag keeps whatever value it had from the previous call.
            if (Program.bool_WorkFlow)
            {
                return;
            }


            // Cleared on every pass that gets past the workflow check; it is set back to true only
            // when the dialog is closed without OK.
            bol_Stop_Selection = false;
            if (bol_Properties_Sel_Gestione_Attivazione == false)
            { bol_Properties_Sel_Gestione_Attivazione = true; }
            else
            {
                // Prefill pattern used for each feature below: the dialog box is ticked when the
                // form's main checkbox or any of its bol_chk_* companion flags is true, and
                // disabled when the main checkbox is disabled. Program-type blocks placed after
                // each group then override it, so they take precedence.
                frm_Properties_Sel Selected = new frm_Properties_Sel();

                // Under DALI global management, device info is always preselected. Otherwise it
                // follows chk_Info_01.
                if (Program.str_Global_Management != "DALI")
                {
                    if (chk_Info_01.Checked == true)
                    { Selected.chk_Info_Device.Checked = true; }

                }
                else
                { Selected.chk_Info_Device.Checked = true; }


                if ((chk_AOC_01.Checked == true) || (bol_chk_AOC_02 == true))
                { Selected.chk_AOC.Checked = true; }
                if (chk_AOC_01.Enabled == false)
                { Selected.chk_AOC.Enabled = false; }


                if ((chk_Touch_01.Checked == true) || (bol_chk_Touch_02 == true) || (bol_chk_Touch_03 == true))
                { Selected.chk_Touch_DIM.Checked = true; }
                if (chk_Touch_01.Enabled == false)
                { Selected.chk_Touch_DIM.Enabled = false; }

                // For NFC_TCI_ST25, Touch DIM is forced off and disabled. This comes after the
                // prefill above, so it overrides it.
                if (Program.str_Program_Type == "NFC_TCI_ST25")
                {
                    Selected.chk_Touch_DIM.Enabled = false;
                    Selected.chk_Touch_DIM.Checked = false;
                }

                if ((chk_Corridor_01.Checked == true) || (bol_chk_Corridor_02 == true) || (bol_chk_Corridor_03 == true) || (bol_chk_Corridor_04 == true) || (bol_chk_Corridor_05 == true) || (bol_chk_Corridor_06 == true) || (bol_chk_Corridor_07 == true))
                { Selected.chk_Corridor.Checked = true; }
                if (chk_Corridor_01.Enabled == false)
                { Selected.chk_Corridor.Enabled = false; }


                if (Program.str_Program_Type == "NFC_TCI_ST25")
                {
                    Selected.chk_Corridor.Enabled = false;
                    Selected.chk_Corridor.Checked = false;
                }


                // The CLO source depends on the program type: chk_CLO_01 for NFC_Philips and
                // chk_CLO_01_TCI for NFC_TCI. Any other type leaves the dialog's own default for
                // chk_CLO, and NFC_TCI_ST25 is forced off just below.
                if (Program.str_Program_Type == "NFC_Philips")
                {
                    if ((chk_CLO_01.Checked == true))
                    { Selected.chk_CLO.Checked = true; }
                    if (chk_CLO_01.Enabled == false)
                    { Selected.chk_CLO.Enabled = false; }
                }


                if (Program.str_Program_Type == "NFC_TCI")
                {
                    if ((chk_CLO_01_TCI.Checked == true))
                    { Selected.chk_CLO.Checked = true; }
                    if (chk_CLO_01_TCI.Enabled == false)
                    { Selected.chk_CLO.Enabled = false; }
                }

                if (Program.str_Program_Type == "NFC_TCI_ST25")
                {
                    Selected.chk_CLO.Enabled = false;
                    Selected.chk_CLO.Checked = false;
                }


                // For NFC_TCI, DC emergency counts four flags, while NFC_Philips below counts only
                // _01 to _03. In both cases a disabled main checkbox both disables and unticks the
                // dialog box.
                if (Program.str_Program_Type == "NFC_TCI")
                {
                    if ((chk_DC_EMERGENCY_01.Checked == true) || (bol_chk_DC_EMERGENCY_02 == true) || (bol_chk_DC_EMERGENCY_03 == true) || (bol_chk_DC_EMERGENCY_04 == true))
                    { Selected.chk_DC_Emergency.Checked = true; }
                    if (chk_DC_EMERGENCY_01.Enabled == false)
                    { Selected.chk_DC_Emergency.Enabled = false; Selected.chk_DC_Emergency.Checked = false; }
                }


                if (Program.str_Program_Type == "NFC_Philips")
                {
                    if ((chk_DC_EMERGENCY_01.Checked == true) || (bol_chk_DC_EMERGENCY_02 == true) || (bol_chk_DC_EMERGENCY_03 == true))
                    { Selected.chk_DC_Emergency.Checked = true; }
                    if (chk_DC_EMERGENCY_01.Enabled == false)
                    { Selected.chk_DC_Emergency.Enabled = false; Selected.chk_DC_Emergency.Checked = false; }
                }

                // This runs after both program-type branches, so for NFC_TCI_ST25, or when the DC
                // emergency settings group is disabled, DC emergency ends up off whatever was set
                // above.
                if ((Program.str_Program_Type == "NFC_TCI_ST25") || (grp_DC_EMERGENCY_Settings.Enabled == false))
                {
                    Selected.chk_DC_Emergency.Enabled = false;
                    Selected.chk_DC_Emergency.Checked = false;
                }


                // ALO is ticked if any one of the five boxes is ticked, but disabled only if all
                // five are disabled. For example, if only chk_MIN_DIM_02 is enabled, the dialog's
                // ALO box stays usable.
                if ((chk_ALO_01.Checked == true) || (chk_ALO_02.Checked == true) || (chk_ALO_MIN_01.Checked == true) || (chk_MIN_DIM_01.Checked == true) || (chk_MIN_DIM_02.Checked == true))
                { Selected.chk_ALO.Checked = true; }
                if ((chk_ALO_01.Enabled == false) && (chk_ALO_02.Enabled == false) && (chk_ALO_MIN_01.Enabled == false) && (chk_MIN_DIM_01.Enabled == false) && (chk_MIN_DIM_02.Enabled == false))
                { Selected.chk_ALO.Enabled = false; }

                 if (chk_NTC.Checked == true)
                { Selected.chk_NTC.Checked = true; }
                if (chk_NTC.Enabled == false)
                { Selected.chk_NTC.Enabled = false; }


                // Both TCI program types block ALO. Since this comes after the ALO prefill, the
                // prefill has no effect for them.
                if ((Program.str_Program_Type == "NFC_TCI_ST25") || (Program.str_Program_Type == "NFC_TCI"))
                {
                    Selected.chk_ALO.Enabled = false;
                    Selected.chk_ALO.Checked = false;
                }


                // Luminaire info counts as selected when chk_Dev50_01 or any of the fourteen
                // bol_chk_Dev50_02 to _15 flags is true.
                if ((chk_Dev50_01.Checked == true) || (bol_chk_Dev50_02 == true) || (bol_chk_Dev50_03 == true) || (bol_chk_Dev50_04 == true) || (bol_chk_Dev50_05 == true) || (bol_chk_Dev50_06 == true) || (bol_chk_Dev50_07 == true) || (bol_chk_Dev50_08 == true) || (bol_chk_Dev50_09 == true) || (bol_chk_Dev50_10 == true) || (bol_chk_Dev50_11 == true) || (bol_chk_Dev50_12 == true) || (bol_chk_Dev50_13 == true) || (bol_chk_Dev50_14 == true) || (bol_chk_Dev50_15 == true))
                { Selected.chk_Luminaire_Info.Checked = true; }
                if (chk_Dev50_01.Enabled == false)
                { Selected.chk_Luminaire_Info.Enabled = false; }

                if (Program.str_Program_Type == "NFC_TCI_ST25")
                {
                    Selected.chk_Luminaire_Info.Enabled = false;
                    Selected.chk_Luminaire_Info.Checked = false;
                }



                // The 1-10V function, energy data (device type 51) and diagnostics (device type
                // 52) are offered only for NFC_TCI. Every other program type gets them unticked
                // and disabled.
                if (Program.str_Program_Type == "NFC_TCI")
                {
                    if (chk_EDV_10.Checked == true)
                    { Selected.chk_Function_1_10.Checked = true; }
                    if (chk_EDV_10.Enabled == false)
                    { Selected.chk_Function_1_10.Enabled = false; }
                }
                else
                {
                    Selected.chk_Function_1_10.Checked = false;
                    Selected.chk_Function_1_10.Enabled = false;
                }


                if (chk_MidNight.Checked == true)
                { Selected.chk_MidNight.Checked = true; }
                if (chk_MidNight.Enabled == false)
                { Selected.chk_MidNight.Enabled = false; }


                if (chk_Integrated_Bus_Power_Supply.Checked == true)
                { Selected.chk_Integrated_Bus_Power_Supply.Checked = true; }
                if (chk_Integrated_Bus_Power_Supply.Enabled == false)
                { Selected.chk_Integrated_Bus_Power_Supply.Enabled = false; }

                if (chk_VLC.Checked == true)
                { Selected.chk_VLC.Checked = true; }
                if (chk_VLC.Enabled == false)
                { Selected.chk_VLC.Enabled = false; }


                if (chk_ALO_TCI.Checked == true)
                { Selected.chk_ALO_TCI.Checked = true; }
                if (chk_ALO_TCI.Enabled == false)
                { Selected.chk_ALO_TCI.Enabled = false; }

                 if (chk_NTC.Checked == true)
                { Selected.chk_NTC.Checked = true; }
                if (chk_NTC.Enabled == false)
                { Selected.chk_NTC.Enabled = false; }


                if (chk_SOFT_START.Checked == true)
                { Selected.chk_SOFT_START.Checked = true; }
                if (chk_SOFT_START.Enabled == false)
                { Selected.chk_SOFT_START.Enabled = false; }


                // NFC_TCI_ST25 also loses the 1-10V function, MidNight and integrated bus power
                // supply options, overriding their earlier prefill.
                if (Program.str_Program_Type == "NFC_TCI_ST25")
                {
                    Selected.chk_Function_1_10.Enabled = false;
                    Selected.chk_Function_1_10.Checked = false;

                    Selected.chk_MidNight.Enabled = false;
                    Selected.chk_MidNight.Checked = false;

                    Selected.chk_Integrated_Bus_Power_Supply.Enabled = false;
                    Selected.chk_Integrated_Bus_Power_Supply.Checked = false;

                    
                }

                if (Program.str_Program_Type == "NFC_TCI")
                {
                    if (chk_Device_Type_51.Checked == true)
                    { Selected.chk_Energy_Data.Checked = true; }

                    if (chk_Device_Type_51.Enabled == false)
                    { Selected.chk_Energy_Data.Enabled = false; }
                }
                else
                {
                    Selected.chk_Energy_Data.Enabled = false;
                    Selected.chk_Energy_Data.Checked = false;
                }


                if (Program.str_Program_Type == "NFC_TCI_ST25")
                {
                    Selected.chk_Energy_Data.Enabled = false;
                    Selected.chk_Energy_Data.Checked = false;
                }


                if (Program.str_Program_Type == "NFC_TCI")
                {
                    if(chk_Device_Type_52.Checked == true)
                    { Selected.chk_Diagnostic.Checked = true; }

                    if (chk_Device_Type_52.Enabled == false)
                    { Selected.chk_Diagnostic.Enabled = false; }
                }
                else
                {
                    Selected.chk_Diagnostic.Enabled = false;
                    Selected.chk_Diagnostic.Checked = false;
                }


                if (Program.str_Program_Type == "NFC_TCI_ST25")
                {
                    Selected.chk_Diagnostic.Enabled = false;
                    Selected.chk_Diagnostic.Checked = false;
                }



                // ShowDialog blocks until the dialog closes. Its DialogResult is read afterwards,
                // so all prefill has to happen before this line.
                Selected.lbl_Status.Text = str_Nome_Mask; 
                Selected.ShowDialog();


                // On OK, device info is always ticked. Each feature group is then changed only
                // when the dialog reports a change for it. A "check" is applied only if the form's
                // main checkbox is enabled (CLO, ALO and the first NTC block test this
                // differently). An "uncheck" clears the box regardless of Enabled. Check is
                // handled before uncheck, so if the dialog reports both, the feature ends up
                // unchecked.
                if (Selected.DialogResult == DialogResult.OK)
                {
                    chk_Info_01.Checked = true;
                    
            

                    if (Selected.bol_Change_AOC == true)
                    {
                        // Checking AOC also reveals the AOC label, DIP-switch panel and DIP-switch
                        // write box. Unchecking does not hide them again.
                        if ((Selected.bol_Check_AOC == true) && (chk_AOC_01.Enabled == true))
                        {
                            chk_AOC_01.Checked = true;
                            bol_chk_AOC_02 = true;

                            lbl_AOC.Visible = true;
                            pnl_AOC_Dipswitch.Visible = true;
                            chk_AOC_DIPSWITCH_WRITE.Visible = true;
                        }

                        if (Selected.bol_UnCheck_AOC == true)
                        {
                            chk_AOC_01.Checked = false;
                            bol_chk_AOC_02 = false;
                        }
                    }


                    // The Touch DIM and corridor groups set or clear their main checkbox and all
                    // of their companion flags together, so the next prefill sees the same state.
                    if (Selected.bol_Change_Touch_DIM == true)
                    {
                        if ((Selected.bol_Check_Touch_DIM == true)  && (chk_Touch_01.Enabled == true))
                        {
                            chk_Touch_01.Checked = true;
                            bol_chk_Touch_02 = true;
                            bol_chk_Touch_03 = true;
                        }

                        if (Selected.bol_UnCheck_Touch_DIM == true)
                        {
                            chk_Touch_01.Checked = false;
                            bol_chk_Touch_02 = false;
                            bol_chk_Touch_03 = false;
                        }
                    }



                    if (Selected.bol_Change_Corridor== true)
                    {
                        if ((Selected.bol_Check_Corridor == true)  && (chk_Corridor_01.Enabled == true))
                        {
                            chk_Corridor_01.Checked = true;
                            bol_chk_Corridor_02 = true;
                            bol_chk_Corridor_03 = true;
                            bol_chk_Corridor_04 = true;
                            bol_chk_Corridor_05 = true;
                            bol_chk_Corridor_06 = true;
                            bol_chk_Corridor_07 = true;
                        }

                        if (Selected.bol_UnCheck_Corridor == true)
                        {
                            chk_Corridor_01.Checked = false;
                            bol_chk_Corridor_02 = false;
                            bol_chk_Corridor_03 = false;
                            bol_chk_Corridor_04 = false;
                            bol_chk_Corridor_05 = false;
                            bol_chk_Corridor_06 = false;
                            bol_chk_Corridor_07 = false;
                        }
                    }



                    // CLO writes to whichever of the two CLO checkboxes is enabled, or to both if
                    // both are. Unchecking clears both of them.
                    if (Selected.bol_Change_CLO== true)
                    {
                        if (Selected.bol_Check_CLO == true)
                        {
                           
                            if (chk_CLO_01.Enabled == true)
                            { chk_CLO_01.Checked = true; }

                            if (chk_CLO_01_TCI.Enabled == true)
                            { chk_CLO_01_TCI.Checked = true; }
                        }

                        if (Selected.bol_UnCheck_CLO== true)
                        {
                            chk_CLO_01.Checked = false;
                            chk_CLO_01_TCI.Checked = false;
                        }
                    }


                    // DC emergency updates all four flags. The prefill for NFC_Philips reads only
                    // three of them, so flag _04 there has no effect on the dialog.
                    if (Selected.bol_Change_DC_Emergency== true)
                    {
                        if ((Selected.bol_Check_DC_Emergency == true) && (chk_DC_EMERGENCY_01.Enabled == true))
                        {
                            chk_DC_EMERGENCY_01.Checked = true;
                            bol_chk_DC_EMERGENCY_02 = true;
                            bol_chk_DC_EMERGENCY_03 = true;
                            bol_chk_DC_EMERGENCY_04 = true;
                        }

                        if (Selected.bol_UnCheck_DC_Emergency== true)
                        {
                            chk_DC_EMERGENCY_01.Checked = false;
                            bol_chk_DC_EMERGENCY_02 = false;
                            bol_chk_DC_EMERGENCY_03 = false;
                            bol_chk_DC_EMERGENCY_04 = false;
                        }
                    }


                    // ALO sets the master box and then ticks each enabled child, the same rule
                    // chk_ALO_ALL_CheckedChanged applies. Unchecking clears the master and all
                    // five children.
                    if (Selected.bol_Change_ALO == true)
                    {
                        if (Selected.bol_Check_ALO == true)
                        {
                            chk_ALO_ALL.Checked = true;

                            if (chk_ALO_01.Enabled == true)
                            { chk_ALO_01.Checked = true; }
                            if (chk_ALO_02.Enabled == true)
                            { chk_ALO_02.Checked = true; }
                            if (chk_ALO_MIN_01.Enabled == true)
                            { chk_ALO_MIN_01.Checked = true; }
                            if (chk_MIN_DIM_01.Enabled == true)
                            { chk_MIN_DIM_01.Checked = true; }
                            if (chk_MIN_DIM_02.Enabled == true)
                            { chk_MIN_DIM_02.Checked = true; }
                        }

                        if (Selected.bol_UnCheck_ALO == true)
                        {
                            chk_ALO_ALL.Checked = false;
                            chk_ALO_01.Checked = false;
                            chk_ALO_02.Checked = false;
                            chk_ALO_MIN_01.Checked = false;
                            chk_MIN_DIM_01.Checked = false;
                            chk_MIN_DIM_02.Checked = false;
                        }
                    }

                    if (Selected.bol_Change_NTC == true)
                    {
                        if (Selected.bol_Check_NTC == true)
                        {

                            chk_NTC.Checked = true;
                            
                        }

                        if (Selected.bol_UnCheck_NTC == true)
                        {
                            chk_NTC.Checked = false;
                        }
                    }



                    // Checking sets only chk_Dev50_01 and leaves flags _02 to _15 as they were.
                    // Unchecking clears all fifteen, so the next prefill shows luminaire info as
                    // off.
                    if (Selected.bol_Change_Luminaire_Info == true)
                    {
                        if ((Selected.bol_Check_Luminaire_Info == true) && (chk_Dev50_01.Enabled == true))
                        {
                            chk_Dev50_01.Checked = true;
                        }

                        if (Selected.bol_UnCheck_Luminaire_Info == true)
                        {
                            chk_Dev50_01.Checked = false;
                            bol_chk_Dev50_02 = false;
                            bol_chk_Dev50_03 = false;
                            bol_chk_Dev50_04 = false;
                            bol_chk_Dev50_05 = false;
                            bol_chk_Dev50_06 = false;
                            bol_chk_Dev50_07 = false;
                            bol_chk_Dev50_08 = false;
                            bol_chk_Dev50_09 = false;
                            bol_chk_Dev50_10 = false;
                            bol_chk_Dev50_11 = false;
                            bol_chk_Dev50_12 = false;
                            bol_chk_Dev50_13 = false;
                            bol_chk_Dev50_14 = false;
                            bol_chk_Dev50_15 = false;
                        }
                       

                    }



                    // The 1-10V, MidNight, bus power supply, VLC, ALO_TCI and SOFT_START groups
                    // each map onto a single checkbox, using the enabled-gated check and the
                    // unconditional uncheck.
                    if (Selected.bol_Change_Function_1_10 == true)
                    {
                        if ((Selected.bol_Check_Function_1_10 == true) &&  (chk_EDV_10.Enabled == true))
                        {
                            chk_EDV_10.Checked = true;
                        }

                        if (Selected.bol_UnCheck_Function_1_10 == true)
                        {
                            chk_EDV_10.Checked = false;
                        }
                    }


                    if (Selected.bol_Change_MidNight == true)
                    {
                        if ((Selected.bol_Check_MidNight == true) && (chk_MidNight.Enabled == true))
                        {
                            chk_MidNight.Checked = true;
                        }

                        if (Selected.bol_UnCheck_MidNight == true)
                        {
                            chk_MidNight.Checked = false;
                        }
                    }


                    if (Selected.bol_Change_Integrated_Bus_Power_Supply == true)
                    {
                        if (Selected.bol_Check_Integrated_Bus_Power_Supply == true && (chk_Integrated_Bus_Power_Supply.Enabled == true))
                        {
                            chk_Integrated_Bus_Power_Supply.Checked = true;
                        }

                        if (Selected.bol_UnCheck_Integrated_Bus_Power_Supply == true)
                        {
                            chk_Integrated_Bus_Power_Supply.Checked = false;
                        }
                    }


                    if (Selected.bol_Change_VLC == true)
                    {
                        if ((Selected.bol_Check_VLC == true) && (chk_VLC.Enabled == true))
                        {
                            chk_VLC.Checked = true;
                        }

                        if (Selected.bol_UnCheck_VLC == true)
                        {
                            chk_VLC.Checked = false;
                        }
                    }


                    if (Selected.bol_Change_ALO_TCI == true)
                    {
                        if ((Selected.bol_Check_ALO_TCI == true) && (chk_ALO_TCI.Enabled == true))
                        {
                            chk_ALO_TCI.Checked = true;
                        }

                        if (Selected.bol_UnCheck_ALO_TCI == true)
                        {
                            chk_ALO_TCI.Checked = false;
                        }
                    }

                    


                    if (Selected.bol_Change_NTC == true)
                    {
                        if (Selected.bol_Check_NTC == true && (chk_NTC.Enabled == true))
                        {
                            chk_NTC.Checked = true;
                        }

                        if (Selected.bol_UnCheck_NTC == true)
                        {
                            chk_NTC.Checked = false;
                        }
                    }


                    if (Selected.bol_Change_SOFT_START == true)
                    {
                        if (Selected.bol_Check_SOFT_START == true && (chk_SOFT_START.Enabled == true))
                        {
                            chk_SOFT_START.Checked = true;
                        }

                        if (Selected.bol_UnCheck_SOFT_START == true)
                        {
                            chk_SOFT_START.Checked = false;
                        }
                    }


                    // Energy data maps back onto chk_Device_Type_51, and diagnostics onto
                    // chk_Device_Type_52, the same boxes the prefill read from.
                    if (Selected.bol_Change_Energy_Data == true)
                    {
                        if ((Selected.bol_Check_Energy_Data == true) && (chk_Device_Type_51.Enabled == true))
                        {
                            chk_Device_Type_51.Checked = true;
                        }

                        if (Selected.bol_UnCheck_Energy_Data == true)
                        {
                            chk_Device_Type_51.Checked = false;
                        }
                    }


                    if (Selected.bol_Change_Diagnostic == true)
                    {
                        if ((Selected.bol_Check_Diagnostic == true) && (chk_Device_Type_52.Enabled == true))
                        {
                            chk_Device_Type_52.Checked = true;
                        }

                        if (Selected.bol_UnCheck_Diagnostic == true)
                        {
                            chk_Device_Type_52.Checked = false;
                        }
                    }
                }
                else
                {
                    // Any close other than OK leaves the form's checkboxes and flags unchanged and
                    // reports the stop to callers through this field.
                    bol_Stop_Selection = true;
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here on both the OK and the non-OK path.
                Selected.Dispose();

            }
        }

        /// <summary>
        /// Accepts only digits and control characters such as Backspace. Pasted text bypasses this
        /// handler, and the Leave handler below deals with it.
        /// </summary>
        private void numericUpDown_Dev50_OEM_Identification_number_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)
                    && !char.IsDigit(e.KeyChar))
            {
                // Rimuove il carattere
                e.Handled = true;
            }
        }

        /// <summary>
        /// On leaving the field, values at or above Int32.MaxValue are capped one below it, for
        /// example "3000000000" becomes "2147483646". Text that does not parse as an Int64 makes
        /// Convert throw, and the field is then emptied.
        /// </summary>
        private void numericUpDown_Dev50_OEM_Identification_number_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt64(numericUpDown_Dev50_OEM_Identification_number.Text) >= 2147483647)
                {
                    numericUpDown_Dev50_OEM_Identification_number.Text = "2147483646";
                }
            }
            catch 
            {
                numericUpDown_Dev50_OEM_Identification_number.Text = "";
            }
        }



        /// <summary>
        /// Copies the numeric box's range onto the track bar before copying the value, so the bar
        /// accepts any value the numeric box allows. Convert.ToInt16 rounds any fraction and throws
        /// above 32767. That exception, or one from TrackBar, is swallowed, and the bar keeps its
        /// previous value.
        /// </summary>
        private void numericUpDown_AOC_MSB_ValueChanged(object sender, EventArgs e)
        {
            trackBar_AOC.Minimum = Convert.ToInt32(numericUpDown_AOC_MSB.Minimum);
            trackBar_AOC.Maximum = Convert.ToInt32(numericUpDown_AOC_MSB.Maximum);

            try
            {
                trackBar_AOC.Value = Convert.ToInt16(numericUpDown_AOC_MSB.Value);
            }
            catch 
            { }
           
        }

        /// <summary>
        /// The range is copied the other way first, then the bar's integer position is assigned.
        /// Any exception from the assignment is ignored.
        /// </summary>
        private void trackBar_AOC_Scroll(object sender, EventArgs e)
        {
            numericUpDown_AOC_MSB.Minimum = Convert.ToDecimal(trackBar_AOC.Minimum);
            numericUpDown_AOC_MSB.Maximum = Convert.ToDecimal(trackBar_AOC.Maximum);
            try
            {
                numericUpDown_AOC_MSB.Value = trackBar_AOC.Value;
            }
            catch 
            { }
          
        }

        /// <summary>
        /// The product code panel turning orange applies the same nine-button lockout as the 1-10V
        /// panels.
        /// </summary>
        private void pnl_Info_Product_Code_BackColorChanged(object sender, EventArgs e)
        {

            if (pnl_Info_Product_Code.BackColor == System.Drawing.Color.Orange)
            {
                btn_CheckDevice.Enabled = false;
                btn_ConnectRead.Enabled = false;
                btn_ConnectWrite.Enabled = false;
                btn_SetReader.Enabled = false;
                btn_Check_All.Enabled = false;
                btn_UnCheck_All.Enabled = false;
                btn_Install_Driver.Enabled = false;
                btn_Info.Enabled = false;
                btn_Exit.Enabled = false;
                Application.DoEvents();
            }

        }

        /// <summary>
        /// Unlike the AOC pair, no range is copied and no exception is caught. The track bar's
        /// Minimum and Maximum must therefore already match the numeric box, and any fraction is
        /// rounded by Convert.ToInt16.
        /// </summary>
        private void numericUpDown_DC_EMERGENCY_MAX_Level_ValueChanged(object sender, EventArgs e)
        {
            trackBar_DC_EMERGENCY_MAX_Level.Value = Convert.ToInt16(numericUpDown_DC_EMERGENCY_MAX_Level.Value);
        }

        /// <summary>
        /// The bar's integer position converts implicitly to decimal, and the numeric box's
        /// ValueChanged handler then writes the same value back to the bar.
        /// </summary>
        private void trackBar_DC_EMERGENCY_MAX_Level_Scroll(object sender, EventArgs e)
        {
            numericUpDown_DC_EMERGENCY_MAX_Level.Value = trackBar_DC_EMERGENCY_MAX_Level.Value;
        }
    }
}
