/*
 * Keeps the CLO controls on this form in step with the chk_CLO_01_TCI checkbox. Unchecking it
 * locks the chart button, the status checkbox and every time, percentage and step-number field.
 * Checking it unlocks the button and the status checkbox, but unlocks the value fields only when
 * the status checkbox is already checked. The handler touches only control state on this form,
 * apart from one call to CLO_NEW_Step_Calc at the end of the enabling path, so the enabling branch
 * must reach every field that the disabling branch locks.
 */
using System;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class Form1 : Form, NORTAVIO.Core.INotificationListener
    {
        /// <summary>
        /// Handler for the checkbox's CheckedChanged event; it chooses a branch from the checkbox's
        /// new Checked value alone.
        /// </summary>
        private void chk_CLO_01_TCI_CheckedChanged(object sender, EventArgs e)
        {
            if (!chk_CLO_01_TCI.Checked)
            {
                btn_CLO_Chart.Enabled = false;
                // The status checkbox is cleared before it is disabled, so when TCI is checked
                // again it starts unchecked and the value fields stay locked until the user checks
                // it. Setting Checked to false raises that checkbox's own CheckedChanged event
                // whenever it was checked.
                chk_CLO_Status_TCI.Checked = false;
                chk_CLO_Status_TCI.Enabled = false;
                // Twenty time fields follow, then twenty percentage fields, each pair sharing a
                // suffix from 01 to 20.
                numericUpDown_CLO_Time_01_TCI.Enabled = false;
                numericUpDown_CLO_Time_02_TCI.Enabled = false;
                numericUpDown_CLO_Time_03_TCI.Enabled = false;
                numericUpDown_CLO_Time_04_TCI.Enabled = false;
                numericUpDown_CLO_Time_05_TCI.Enabled = false;
                numericUpDown_CLO_Time_06_TCI.Enabled = false;
                numericUpDown_CLO_Time_07_TCI.Enabled = false;
                numericUpDown_CLO_Time_08_TCI.Enabled = false;
                numericUpDown_CLO_Time_09_TCI.Enabled = false;
                numericUpDown_CLO_Time_10_TCI.Enabled = false;
                numericUpDown_CLO_Time_11_TCI.Enabled = false;
                numericUpDown_CLO_Time_12_TCI.Enabled = false;
                numericUpDown_CLO_Time_13_TCI.Enabled = false;
                numericUpDown_CLO_Time_14_TCI.Enabled = false;
                numericUpDown_CLO_Time_15_TCI.Enabled = false;
                numericUpDown_CLO_Time_16_TCI.Enabled = false;
                numericUpDown_CLO_Time_17_TCI.Enabled = false;
                numericUpDown_CLO_Time_18_TCI.Enabled = false;
                numericUpDown_CLO_Time_19_TCI.Enabled = false;
                numericUpDown_CLO_Time_20_TCI.Enabled = false;
                numericUpDown_CLO_Perc_01_TCI.Enabled = false;
                numericUpDown_CLO_Perc_02_TCI.Enabled = false;
                numericUpDown_CLO_Perc_03_TCI.Enabled = false;
                numericUpDown_CLO_Perc_04_TCI.Enabled = false;
                numericUpDown_CLO_Perc_05_TCI.Enabled = false;
                numericUpDown_CLO_Perc_06_TCI.Enabled = false;
                numericUpDown_CLO_Perc_07_TCI.Enabled = false;
                numericUpDown_CLO_Perc_08_TCI.Enabled = false;
                numericUpDown_CLO_Perc_09_TCI.Enabled = false;
                numericUpDown_CLO_Perc_10_TCI.Enabled = false;
                numericUpDown_CLO_Perc_11_TCI.Enabled = false;
                numericUpDown_CLO_Perc_12_TCI.Enabled = false;
                numericUpDown_CLO_Perc_13_TCI.Enabled = false;
                numericUpDown_CLO_Perc_14_TCI.Enabled = false;
                numericUpDown_CLO_Perc_15_TCI.Enabled = false;
                numericUpDown_CLO_Perc_16_TCI.Enabled = false;
                numericUpDown_CLO_Perc_17_TCI.Enabled = false;
                numericUpDown_CLO_Perc_18_TCI.Enabled = false;
                numericUpDown_CLO_Perc_19_TCI.Enabled = false;
                numericUpDown_CLO_Perc_20_TCI.Enabled = false;
                // The step-number field is locked together with the value fields, so no step
                // setting can be edited while TCI is off.
                numericUpDown_CLO_StepNumber.Enabled = false;
            }
            else
            {
                // The chart button and the status checkbox are unlocked whatever the status is;
                // only the value fields depend on it.
                btn_CLO_Chart.Enabled = true;
                chk_CLO_Status_TCI.Enabled = true;
                // When the status checkbox is unchecked, the fields below are left as they were.
                // That is the case right after the branch above has cleared it, so checking TCI
                // alone exposes only the chart button and the status checkbox.
                if (chk_CLO_Status_TCI.Checked)
                {
                    // These are the same forty fields and the step-number field as in the
                    // disabling branch, listed in the same order.
                    numericUpDown_CLO_Time_01_TCI.Enabled = true;
                    numericUpDown_CLO_Time_02_TCI.Enabled = true;
                    numericUpDown_CLO_Time_03_TCI.Enabled = true;
                    numericUpDown_CLO_Time_04_TCI.Enabled = true;
                    numericUpDown_CLO_Time_05_TCI.Enabled = true;
                    numericUpDown_CLO_Time_06_TCI.Enabled = true;
                    numericUpDown_CLO_Time_07_TCI.Enabled = true;
                    numericUpDown_CLO_Time_08_TCI.Enabled = true;
                    numericUpDown_CLO_Time_09_TCI.Enabled = true;
                    numericUpDown_CLO_Time_10_TCI.Enabled = true;
                    numericUpDown_CLO_Time_11_TCI.Enabled = true;
                    numericUpDown_CLO_Time_12_TCI.Enabled = true;
                    numericUpDown_CLO_Time_13_TCI.Enabled = true;
                    numericUpDown_CLO_Time_14_TCI.Enabled = true;
                    numericUpDown_CLO_Time_15_TCI.Enabled = true;
                    numericUpDown_CLO_Time_16_TCI.Enabled = true;
                    numericUpDown_CLO_Time_17_TCI.Enabled = true;
                    numericUpDown_CLO_Time_18_TCI.Enabled = true;
                    numericUpDown_CLO_Time_19_TCI.Enabled = true;
                    numericUpDown_CLO_Time_20_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_01_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_02_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_03_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_04_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_05_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_06_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_07_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_08_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_09_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_10_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_11_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_12_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_13_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_14_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_15_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_16_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_17_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_18_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_19_TCI.Enabled = true;
                    numericUpDown_CLO_Perc_20_TCI.Enabled = true;
                    numericUpDown_CLO_StepNumber.Enabled = true;
                    if (chk_CLO_Status_TCI.Checked)
                    {
                        // CLO_NEW_Step_Calc runs only after every field has been enabled, and only
                        // on this path; unchecking TCI, or checking it while the status checkbox
                        // is off, never calls it.
                        CLO_NEW_Step_Calc();
                    }
                }
            }
        }
    }
}
