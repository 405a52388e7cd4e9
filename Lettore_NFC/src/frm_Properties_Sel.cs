/*
 * Shows one checkbox per configuration group and reports back, through public flags, which groups
 * the user ticked or cleared while the dialog was open. The caller sets each box's Checked and
 * Enabled state and writes "READ" or "WRITE" into lbl_Status before showing the form. Load then
 * snapshots the boxes, clears every flag and applies the mode rules. Each CheckedChanged handler
 * keeps a Check/UnCheck pair and a Change flag for its box, and in READ mode the CLO and 1-10
 * handlers pull AOC on with them. EnabledChanged and VisibleChanged handlers swap a disabled box
 * for a silver panel drawn over the same spot.
 */
using System;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_Properties_Sel : Form
    {
        /// <summary>
        /// A box's CheckedChanged handler sets its flag here to true whenever the box flips after
        /// Load has cleared the flags, so the caller can tell which groups were touched. A box
        /// toggled on and back off still reads true here; its Check/UnCheck pair shows where it
        /// ended.
        /// </summary>
        public bool bol_Change_Info_Device;
        public bool bol_Change_AOC;
        public bool bol_Change_Touch_DIM;
        public bool bol_Change_Corridor;
        public bool bol_Change_CLO;
        public bool bol_Change_DC_Emergency;
        public bool bol_Change_ALO;
        public bool bol_Change_ALO_TCI;
        public bool bol_Change_Luminaire_Info;
        public bool bol_Change_Energy_Data;
        public bool bol_Change_Diagnostic;
        public bool bol_Change_Function_1_10;
        public bool bol_Change_MidNight;
        public bool bol_Change_Integrated_Bus_Power_Supply;
        public bool bol_Change_VLC;
        public bool bol_Change_NTC;
        public bool bol_Change_SOFT_START;

        /// <summary>
        /// True when the matching box was last switched to checked. Once a group has changed, this
        /// is always the opposite of that group's UnCheck flag. Both stay false if the box never
        /// flipped after Load.
        /// </summary>
        public bool bol_Check_Info_Device;
        public bool bol_Check_AOC;
        public bool bol_Check_Touch_DIM;
        public bool bol_Check_Corridor;
        public bool bol_Check_CLO;
        public bool bol_Check_DC_Emergency;
        public bool bol_Check_ALO;
        public bool bol_Check_ALO_TCI;
        public bool bol_Check_Luminaire_Info;
        public bool bol_Check_Energy_Data;
        public bool bol_Check_Diagnostic;
        public bool bol_Check_Function_1_10;
        public bool bol_Check_MidNight;
        public bool bol_Check_Integrated_Bus_Power_Supply;
        public bool bol_Check_VLC;
        public bool bol_Check_NTC;
        public bool bol_Check_SOFT_START;

        /// <summary>
        /// True when the matching box was last switched to unchecked. With the Check flag this
        /// gives three states per group: untouched (both false), ended checked, or ended unchecked.
        /// </summary>
        public bool bol_UnCheck_Info_Device;
        public bool bol_UnCheck_AOC;
        public bool bol_UnCheck_Touch_DIM;
        public bool bol_UnCheck_Corridor;
        public bool bol_UnCheck_CLO;
        public bool bol_UnCheck_DC_Emergency;
        public bool bol_UnCheck_ALO;
        public bool bol_UnCheck_ALO_TCI;
        public bool bol_UnCheck_Luminaire_Info;
        public bool bol_UnCheck_Energy_Data;
        public bool bol_UnCheck_Diagnostic;
        public bool bol_UnCheck_Function_1_10;
        public bool bol_UnCheck_MidNight;
        public bool bol_UnCheck_Integrated_Bus_Power_Supply;
        public bool bol_UnCheck_VLC;
        public bool bol_UnCheck_NTC;
        public bool bol_UnCheck_SOFT_START;

        /// <summary>
        /// Copy of each box's Checked value as it stood when Load began, taken before the mode
        /// rules below alter any box.
        /// </summary>
        private bool bol_Save_Info_Device;
        private bool bol_Save_AOC;
        private bool bol_Save_Touch_DIM;
        private bool bol_Save_Corridor;
        private bool bol_Save_CLO;
        private bool bol_Save_DC_Emergency;
        private bool bol_Save_ALO;
        private bool bol_Save_ALO_TCI;
        private bool bol_Save_Luminaire_Info;
        private bool bol_Save_Energy_Data;
        private bool bol_Save_Diagnostic;
        private bool bol_Save_Function_1_10;
        private bool bol_Save_MidNight;
        private bool bol_Save_Integrated_Bus_Power_Supply;
        private bool bol_Save_VLC;
        private bool bol_Save_NTC;
        private bool bol_Save_SOFT_START;

        /// <summary>
        /// Creates the controls and wires their CheckedChanged, EnabledChanged and VisibleChanged
        /// handlers. The caller's Checked, Enabled and lbl_Status settings must come after this and
        /// before the form is shown, so that Load sees them.
        /// </summary>
        public frm_Properties_Sel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form is first shown, after the caller has prepared the boxes. The
        /// caller's own Checked assignments before showing have already fired handlers and set
        /// flags. The resets here wipe those, so only changes from this point on are reported.
        /// </summary>
        private void frm_Properties_Sel_Load(object sender, EventArgs e)
        {
            // PREPARO I VALORI INIZIALI
            bol_Save_Info_Device = chk_Info_Device.Checked;
            bol_Save_AOC = chk_AOC.Checked;
            bol_Save_Touch_DIM = chk_Touch_DIM.Checked;
            bol_Save_Corridor = chk_Corridor.Checked;
            bol_Save_CLO = chk_CLO.Checked;
            bol_Save_DC_Emergency = chk_DC_Emergency.Checked;
            bol_Save_ALO = chk_ALO.Checked;
            bol_Save_ALO_TCI = chk_ALO_TCI.Checked;
            bol_Save_Luminaire_Info = chk_Luminaire_Info.Checked;
            bol_Save_Energy_Data = chk_Energy_Data.Checked;
            bol_Save_Diagnostic = chk_Diagnostic.Checked;
            bol_Save_Function_1_10 = chk_Function_1_10.Checked;
            bol_Save_MidNight = chk_MidNight.Checked;
            bol_Save_Integrated_Bus_Power_Supply = chk_Integrated_Bus_Power_Supply.Checked;
            bol_Save_VLC = chk_VLC.Checked;
            bol_Save_NTC = chk_NTC.Checked;
            bol_Save_SOFT_START = chk_SOFT_START.Checked;

            // The flags are cleared after the snapshot and before any Checked assignment in this
            // method. Reversing that order would erase the changes that the mode rules below make.
            bol_Check_Info_Device = false;
            bol_Check_AOC = false;
            bol_Check_Touch_DIM = false;
            bol_Check_Corridor = false;
            bol_Check_CLO = false;
            bol_Check_DC_Emergency = false;
            bol_Check_ALO = false;
            bol_Check_ALO_TCI = false;
            bol_Check_Luminaire_Info = false;
            bol_Check_Energy_Data = false;
            bol_Check_Diagnostic = false;
            bol_Check_Function_1_10 = false;
            bol_Check_MidNight = false;
            bol_Check_Integrated_Bus_Power_Supply = false;
            bol_Check_VLC = false;
            bol_Check_NTC = false;
            bol_Check_SOFT_START = false;

            bol_UnCheck_Info_Device = false;
            bol_UnCheck_AOC = false;
            bol_UnCheck_Touch_DIM = false;
            bol_UnCheck_Corridor = false;
            bol_UnCheck_CLO = false;
            bol_UnCheck_DC_Emergency = false;
            bol_UnCheck_ALO = false;
            bol_UnCheck_ALO_TCI = false;
            bol_UnCheck_Luminaire_Info = false;
            bol_UnCheck_Energy_Data = false;
            bol_UnCheck_Diagnostic = false;
            bol_UnCheck_Function_1_10 = false;
            bol_UnCheck_MidNight = false;
            bol_UnCheck_Integrated_Bus_Power_Supply = false;
            bol_UnCheck_VLC = false;
            bol_UnCheck_NTC = false;
            bol_UnCheck_SOFT_START = false;

            bol_Change_Info_Device = false;
            bol_Change_AOC = false;
            bol_Change_Touch_DIM = false;
            bol_Change_Corridor = false;
            bol_Change_CLO = false;
            bol_Change_DC_Emergency = false;
            bol_Change_ALO = false;
            bol_Change_ALO_TCI = false;
            bol_Change_Luminaire_Info = false;
            bol_Change_Energy_Data = false;
            bol_Change_Diagnostic = false;
            bol_Change_Function_1_10 = false;
            bol_Change_MidNight = false;
            bol_Change_Integrated_Bus_Power_Supply = false;
            bol_Change_VLC = false;
            bol_Change_NTC = false;
            bol_Change_SOFT_START = false;

            // Hiding the Info Device box fires chk_Info_Device_VisibleChanged, which shows
            // pnl_Info_Device in its place, so this group always appears as a silver bar. Its
            // Enabled and Checked values stay as the caller left them.
            chk_Info_Device.Visible = false;

            // The mode is read from lbl_Status as exact uppercase text. Any other value, including
            // the designer's "SELECT PROPERTIES", skips both rules below.
            if (lbl_Status.Text == "WRITE")
            {
                // In WRITE mode Diagnostic and Energy Data cannot be chosen. Disabling fires
                // EnabledChanged, which swaps each box for its silver panel. If a box was checked,
                // the uncheck that follows fires CheckedChanged and leaves its UnCheck and Change
                // flags true without any user action.
                chk_Diagnostic.Enabled = false;
                chk_Diagnostic.Checked = false;
                chk_Energy_Data.Enabled = false;
                chk_Energy_Data.Checked = false;
            }
            if (lbl_Status.Text == "READ")
            {
                // In READ mode CLO and Function 1-10 require AOC. If AOC was unchecked, this assignment runs
                // chk_AOC_CheckedChanged, so the caller sees bol_Change_AOC and bol_Check_AOC
                // true. If AOC was already checked, no event fires and its flags stay false.
                if (chk_CLO.Checked == true || chk_Function_1_10.Checked == true)
                {
                    chk_AOC.Checked = true;
                }
            }
        }

        /// <summary>
        /// All CheckedChanged handlers follow this pattern. The event fires only on an actual flip,
        /// so each call records the new state in the Check/UnCheck pair and marks the group
        /// changed.
        /// </summary>
        private void chk_Info_Device_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Info_Device.Checked == true)
            {
                bol_Check_Info_Device = true;
                bol_UnCheck_Info_Device = false;
            }
            else
            {
                bol_Check_Info_Device = false;
                bol_UnCheck_Info_Device = true;
            }
            bol_Change_Info_Device = true;
        }

        /// <summary>
        /// AOC cannot be cleared in READ mode while CLO or FUNCTION 1-10 is checked. Setting it
        /// back to true inside this handler re-enters the handler, which sets bol_Check_AOC true
        /// and bol_UnCheck_AOC false before the outer call continues.
        /// </summary>
        private void chk_AOC_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_AOC.Checked == true)
            {
                bol_Check_AOC = true;
                bol_UnCheck_AOC = false;
            }
            else
            {
                bol_Check_AOC = false;
                bol_UnCheck_AOC = true;
                // Example: in READ mode with CLO checked, the user clears AOC. This call sets
                // UnCheck true, then the assignment below re-enters the handler, which sets Check
                // true and UnCheck false. The outer call resumes and the FUNCTION 1-10 test finds
                // AOC already checked, so no further event fires. The result is Check true,
                // UnCheck false, Change true.
                if (lbl_Status.Text == "READ")
                {
                    if (chk_CLO.Checked == true)
                    {
                        chk_AOC.Checked = true;
                    }
                }
                // A separate test for FUNCTION 1-10. When both it and CLO are checked, AOC is
                // already true by this point, so this assignment raises no event.
                if (lbl_Status.Text == "READ")
                {
                    if (chk_Function_1_10.Checked == true)
                    {
                        chk_AOC.Checked = true;
                    }
                }
            }
            // Set after the READ rules, so the group is marked changed even when AOC was
            // re-checked and ended in the same state it started in.
            bol_Change_AOC = true;
        }

        /// <summary>
        /// TOUCH DIM has no coupling to other groups; its flags follow the user's clicks and the
        /// Check ALL and Uncheck ALL buttons only.
        /// </summary>
        private void chk_Touch_DIM_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Touch_DIM.Checked == true)
            {
                bol_Check_Touch_DIM = true;
                bol_UnCheck_Touch_DIM = false;
            }
            else
            {
                bol_Check_Touch_DIM = false;
                bol_UnCheck_Touch_DIM = true;
            }
            bol_Change_Touch_DIM = true;
        }

        private void chk_Corridor_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Corridor.Checked == true)
            {
                bol_Check_Corridor = true;
                bol_UnCheck_Corridor = false;
            }
            else
            {
                bol_Check_Corridor = false;
                bol_UnCheck_Corridor = true;
            }
            bol_Change_Corridor = true;
        }

        /// <summary>
        /// CLO is one of the two boxes that hold AOC on in READ mode; see chk_AOC_CheckedChanged
        /// for the reverse direction.
        /// </summary>
        private void chk_CLO_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_CLO.Checked == true)
            {
                bol_Check_CLO = true;
                bol_UnCheck_CLO = false;
                // Checking CLO in READ mode forces AOC on. Clearing CLO does not release AOC; AOC
                // stays checked until the user clears it, which is then allowed only if FUNCTION
                // 1-10 is also off.
                if (lbl_Status.Text == "READ")
                {
                    chk_AOC.Checked = true;
                }
            }
            else
            {
                bol_Check_CLO = false;
                bol_UnCheck_CLO = true;
            }
            bol_Change_CLO = true;
        }

        private void chk_DC_Emergency_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_DC_Emergency.Checked == true)
            {
                bol_Check_DC_Emergency = true;
                bol_UnCheck_DC_Emergency = false;
            }
            else
            {
                bol_Check_DC_Emergency = false;
                bol_UnCheck_DC_Emergency = true;
            }
            bol_Change_DC_Emergency = true;
        }

        /// <summary>
        /// Records only the box named chk_ALO. chk_ALO_TCI keeps its own separate flag set in
        /// chk_ALO_TCI_CheckedChanged.
        /// </summary>
        private void chk_ALO_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ALO.Checked == true)
            {
                bol_Check_ALO = true;
                bol_UnCheck_ALO = false;
            }
            else
            {
                bol_Check_ALO = false;
                bol_UnCheck_ALO = true;
            }
            bol_Change_ALO = true;
        }

        private void chk_Luminaire_Info_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Luminaire_Info.Checked == true)
            {
                bol_Check_Luminaire_Info = true;
                bol_UnCheck_Luminaire_Info = false;
            }
            else
            {
                bol_Check_Luminaire_Info = false;
                bol_UnCheck_Luminaire_Info = true;
            }
            bol_Change_Luminaire_Info = true;
        }

        /// <summary>
        /// Load in WRITE mode can reach this handler, so Energy Data may already show UnCheck and
        /// Change flags before the user touches anything.
        /// </summary>
        private void chk_Energy_Data_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Energy_Data.Checked == true)
            {
                bol_Check_Energy_Data = true;
                bol_UnCheck_Energy_Data = false;
            }
            else
            {
                bol_Check_Energy_Data = false;
                bol_UnCheck_Energy_Data = true;
            }
            bol_Change_Energy_Data = true;
        }

        /// <summary>
        /// Like Energy Data, this group can be unchecked by Load in WRITE mode, and the resulting
        /// flags are kept.
        /// </summary>
        private void chk_Diagnostic_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Diagnostic.Checked == true)
            {
                bol_Check_Diagnostic = true;
                bol_UnCheck_Diagnostic = false;
            }
            else
            {
                bol_Check_Diagnostic = false;
                bol_UnCheck_Diagnostic = true;
            }
            bol_Change_Diagnostic = true;
        }

        private void chk_Function_1_10_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Function_1_10.Checked == true)
            {
                bol_Check_Function_1_10 = true;
                bol_UnCheck_Function_1_10 = false;
                // In READ mode, checking FUNCTION 1-10 also checks AOC. If AOC was unchecked, this
                // runs AOC's handler and marks that group changed as well. Clearing FUNCTION 1-10
                // leaves AOC as it is.
                if (lbl_Status.Text == "READ")
                {
                    chk_AOC.Checked = true;
                }
            }
            else
            {
                bol_Check_Function_1_10 = false;
                bol_UnCheck_Function_1_10 = true;
            }
            bol_Change_Function_1_10 = true;
        }

        /// <summary>
        /// The designer gives this button DialogResult.OK, so ShowDialog returns OK. The form is
        /// hidden rather than disposed after a modal close, so the caller can still read the flags
        /// and boxes.
        /// </summary>
        private void btn_DALI_SendCommand_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This button has no DialogResult of its own, and closing a modal form this way makes
        /// ShowDialog return Cancel. The flags still hold whatever the user changed, so the caller
        /// must check the result before using them.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks every enabled box in a fixed order; boxes disabled by the caller or by WRITE mode
        /// are left alone. Each box that was unchecked fires its handler, so its flags match a
        /// manual click. Only Enabled is tested, so the Info Device box hidden by Load is checked
        /// too unless the caller disabled it.
        /// </summary>
        private void btn_Check_ALL_Click(object sender, EventArgs e)
        {
            if (chk_Info_Device.Enabled == true)
            {
                chk_Info_Device.Checked = true;
            }
            if (chk_AOC.Enabled == true)
            {
                // AOC is set before CLO and FUNCTION 1-10. When those are checked later in READ
                // mode, their forcing of AOC finds it already on and raises no extra event.
                chk_AOC.Checked = true;
            }
            if (chk_Touch_DIM.Enabled == true)
            {
                chk_Touch_DIM.Checked = true;
            }
            if (chk_Corridor.Enabled == true)
            {
                chk_Corridor.Checked = true;
            }
            if (chk_CLO.Enabled == true)
            {
                chk_CLO.Checked = true;
            }
            if (chk_DC_Emergency.Enabled == true)
            {
                chk_DC_Emergency.Checked = true;
            }
            if (chk_ALO.Enabled == true)
            {
                chk_ALO.Checked = true;
            }
            if (chk_ALO_TCI.Enabled == true)
            {
                chk_ALO_TCI.Checked = true;
            }
            if (chk_Luminaire_Info.Enabled == true)
            {
                chk_Luminaire_Info.Checked = true;
            }
            if (chk_Energy_Data.Enabled == true)
            {
                chk_Energy_Data.Checked = true;
            }
            if (chk_Diagnostic.Enabled == true)
            {
                chk_Diagnostic.Checked = true;
            }
            if (chk_Function_1_10.Enabled == true)
            {
                chk_Function_1_10.Checked = true;
            }
            if (chk_MidNight.Enabled == true)
            {
                chk_MidNight.Checked = true;
            }
            if (chk_Integrated_Bus_Power_Supply.Enabled == true)
            {
                chk_Integrated_Bus_Power_Supply.Checked = true;
            }
            if (chk_VLC.Enabled == true)
            {
                chk_VLC.Checked = true;
            }
            if (chk_NTC.Enabled == true)
            {
                chk_NTC.Checked = true;
            }
            if (chk_SOFT_START.Enabled == true)
            {
                chk_SOFT_START.Checked = true;
            }
        }

        /// <summary>
        /// Clears every enabled box in the same order as Check ALL. Boxes that are already
        /// unchecked raise no event and keep their flags.
        /// </summary>
        private void btn_Uncheck_ALL_Click(object sender, EventArgs e)
        {
            if (chk_Info_Device.Enabled == true)
            {
                chk_Info_Device.Checked = false;
            }
            if (chk_AOC.Enabled == true)
            {
                // Example in READ mode with CLO and AOC checked: AOC is cleared first, and its
                // handler re-checks it because CLO is still on. CLO is then cleared below, leaving
                // AOC checked with bol_Check_AOC true. Pressing the button a second time clears
                // AOC, because CLO and FUNCTION 1-10 are off by then.
                chk_AOC.Checked = false;
            }
            if (chk_Touch_DIM.Enabled == true)
            {
                chk_Touch_DIM.Checked = false;
            }
            if (chk_Corridor.Enabled == true)
            {
                chk_Corridor.Checked = false;
            }
            if (chk_CLO.Enabled == true)
            {
                // Unchecking CLO here does not touch AOC; the READ coupling acts only when CLO is
                // checked.
                chk_CLO.Checked = false;
            }
            if (chk_DC_Emergency.Enabled == true)
            {
                chk_DC_Emergency.Checked = false;
            }
            if (chk_ALO.Enabled == true)
            {
                chk_ALO.Checked = false;
            }
            if (chk_ALO_TCI.Enabled == true)
            {
                chk_ALO_TCI.Checked = false;
            }
            if (chk_Luminaire_Info.Enabled == true)
            {
                chk_Luminaire_Info.Checked = false;
            }
            if (chk_Energy_Data.Enabled == true)
            {
                chk_Energy_Data.Checked = false;
            }
            if (chk_Diagnostic.Enabled == true)
            {
                chk_Diagnostic.Checked = false;
            }
            if (chk_Function_1_10.Enabled == true)
            {
                chk_Function_1_10.Checked = false;
            }
            if (chk_MidNight.Enabled == true)
            {
                chk_MidNight.Checked = false;
            }
            if (chk_Integrated_Bus_Power_Supply.Enabled == true)
            {
                chk_Integrated_Bus_Power_Supply.Checked = false;
            }
            if (chk_VLC.Enabled == true)
            {
                chk_VLC.Checked = false;
            }
            if (chk_NTC.Enabled == true)
            {
                chk_NTC.Checked = false;
            }
            if (chk_SOFT_START.Enabled == true)
            {
                chk_SOFT_START.Checked = false;
            }
        }

        /// <summary>
        /// A disabled box is hidden and the silver panel placed over its spot is shown, so
        /// unavailable groups appear as grey bars instead of greyed text. Re-enabling the box
        /// restores it and hides the panel.
        /// </summary>
        private void chk_Info_Device_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_Info_Device.Enabled == false)
            {
                chk_Info_Device.Visible = false;
                pnl_Info_Device.Visible = true;
            }
            else
            {
                chk_Info_Device.Visible = true;
                pnl_Info_Device.Visible = false;
            }
        }

        /// <summary>
        /// Hiding the box here also fires chk_AOC_VisibleChanged, which sets the panel to the same
        /// value. Both handlers must keep the same rule, or the last one to run decides what is
        /// shown.
        /// </summary>
        private void chk_AOC_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_AOC.Enabled == false)
            {
                chk_AOC.Visible = false;
                pnl_AOC.Visible = true;
            }
            else
            {
                chk_AOC.Visible = true;
                pnl_AOC.Visible = false;
            }
        }

        private void chk_Touch_DIM_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_Touch_DIM.Enabled == false)
            {
                chk_Touch_DIM.Visible = false;
                pnl_Touch_DIM.Visible = true;
            }
            else
            {
                chk_Touch_DIM.Visible = true;
                pnl_Touch_DIM.Visible = false;
            }
        }

        private void chk_Corridor_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_Corridor.Enabled == false)
            {
                chk_Corridor.Visible = false;
                pnl_Corridor.Visible = true;
            }
            else
            {
                chk_Corridor.Visible = true;
                pnl_Corridor.Visible = false;
            }
        }

        private void chk_CLO_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_CLO.Enabled == false)
            {
                chk_CLO.Visible = false;
                pnl_CLO.Visible = true;
            }
            else
            {
                chk_CLO.Visible = true;
                pnl_CLO.Visible = false;
            }
        }

        /// <summary>
        /// DC EMERGENCY, ALO, LUMINAIRE INFO and SOFT START, together with their panels, sit inside
        /// panel1, so their positions are relative to that panel. The swap works the same way.
        /// </summary>
        private void chk_DC_Emergency_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_DC_Emergency.Enabled == false)
            {
                chk_DC_Emergency.Visible = false;
                pnl_DC_Emergency.Visible = true;
            }
            else
            {
                chk_DC_Emergency.Visible = true;
                pnl_DC_Emergency.Visible = false;
            }
        }

        private void chk_ALO_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_ALO.Enabled == false)
            {
                chk_ALO.Visible = false;
                pnl_ALO.Visible = true;
            }
            else
            {
                chk_ALO.Visible = true;
                pnl_ALO.Visible = false;
            }
        }

        private void chk_Luminaire_Info_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_Luminaire_Info.Enabled == false)
            {
                chk_Luminaire_Info.Visible = false;
                pnl_Luminaire_Info.Visible = true;
            }
            else
            {
                chk_Luminaire_Info.Visible = true;
                pnl_Luminaire_Info.Visible = false;
            }
        }

        /// <summary>
        /// Load in WRITE mode disables Energy Data and Diagnostic, and this swap is how they turn
        /// grey.
        /// </summary>
        private void chk_Energy_Data_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_Energy_Data.Enabled == false)
            {
                chk_Energy_Data.Visible = false;
                pnl_Energy_Data.Visible = true;
            }
            else
            {
                chk_Energy_Data.Visible = true;
                pnl_Energy_Data.Visible = false;
            }
        }

        private void chk_Diagnostic_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_Diagnostic.Enabled == false)
            {
                chk_Diagnostic.Visible = false;
                pnl_Diagnostic.Visible = true;
            }
            else
            {
                chk_Diagnostic.Visible = true;
                pnl_Diagnostic.Visible = false;
            }
        }

        private void chk_Function_1_10_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_Function_1_10.Enabled == false)
            {
                chk_Function_1_10.Visible = false;
                pnl_Function_1_10.Visible = true;
            }
            else
            {
                chk_Function_1_10.Visible = true;
                pnl_Function_1_10.Visible = false;
            }
        }

        /// <summary>
        /// MIDNIGHT has no coupling to other groups in either mode.
        /// </summary>
        private void chk_MidNight_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_MidNight.Checked == true)
            {
                bol_Check_MidNight = true;
                bol_UnCheck_MidNight = false;
            }
            else
            {
                bol_Check_MidNight = false;
                bol_UnCheck_MidNight = true;
            }
            bol_Change_MidNight = true;
        }

        /// <summary>
        /// The same swap as the other groups; pnl_MidNight sits one pixel lower than the box so
        /// that it covers it.
        /// </summary>
        private void chk_MidNight_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_MidNight.Enabled == false)
            {
                chk_MidNight.Visible = false;
                pnl_MidNight.Visible = true;
            }
            else
            {
                chk_MidNight.Visible = true;
                pnl_MidNight.Visible = false;
            }
        }

        /// <summary>
        /// Records only this group's own flags; no other box depends on it.
        /// </summary>
        private void chk_Integrated_Bus_Power_Supply_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Integrated_Bus_Power_Supply.Checked == true)
            {
                bol_Check_Integrated_Bus_Power_Supply = true;
                bol_UnCheck_Integrated_Bus_Power_Supply = false;
            }
            else
            {
                bol_Check_Integrated_Bus_Power_Supply = false;
                bol_UnCheck_Integrated_Bus_Power_Supply = true;
            }
            bol_Change_Integrated_Bus_Power_Supply = true;
        }

        private void chk_Integrated_Bus_Power_Supply_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_Integrated_Bus_Power_Supply.Enabled == false)
            {
                chk_Integrated_Bus_Power_Supply.Visible = false;
                pnl_Integrated_Bus_Power_Supply.Visible = true;
            }
            else
            {
                chk_Integrated_Bus_Power_Supply.Visible = true;
                pnl_Integrated_Bus_Power_Supply.Visible = false;
            }
        }

        private void chk_VLC_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_VLC.Checked == true)
            {
                bol_Check_VLC = true;
                bol_UnCheck_VLC = false;
            }
            else
            {
                bol_Check_VLC = false;
                bol_UnCheck_VLC = true;
            }
            bol_Change_VLC = true;
        }

        private void chk_VLC_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_VLC.Enabled == false)
            {
                chk_VLC.Visible = false;
                pnl_VLC.Visible = true;
            }
            else
            {
                chk_VLC.Visible = true;
                pnl_VLC.Visible = false;
            }
        }

        /// <summary>
        /// Kept on flags separate from the bol_*_ALO set, even though both boxes show the caption
        /// "ALO" to the user.
        /// </summary>
        private void chk_ALO_TCI_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_ALO_TCI.Checked == true)
            {
                bol_Check_ALO_TCI = true;
                bol_UnCheck_ALO_TCI = false;
            }
            else
            {
                bol_Check_ALO_TCI = false;
                bol_UnCheck_ALO_TCI = true;
            }
            bol_Change_ALO_TCI = true;
        }

        private void chk_ALO_TCI_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_ALO_TCI.Enabled == false)
            {
                chk_ALO_TCI.Visible = false;
                pnl_ALO_TCI.Visible = true;
            }
            else
            {
                chk_ALO_TCI.Visible = true;
                pnl_ALO_TCI.Visible = false;
            }
        }

        /// <summary>
        /// NTC has no mode rule; Check ALL and Uncheck ALL reach it just before SOFT START, their last box.
        /// </summary>
        private void chk_NTC_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_NTC.Checked == true)
            {
                bol_Check_NTC = true;
                bol_UnCheck_NTC = false;
            }
            else
            {
                bol_Check_NTC = false;
                bol_UnCheck_NTC = true;
            }
            bol_Change_NTC = true;
        }

        private void chk_NTC_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_NTC.Enabled == false)
            {
                chk_NTC.Visible = false;
                pnl_NTC.Visible = true;
            }
            else
            {
                chk_NTC.Visible = true;
                pnl_NTC.Visible = false;
            }
        }

        /// <summary>
        /// Keeps the silver panel the inverse of the box's own Visible value. This covers code that
        /// hides or shows a box directly without changing Enabled, as Load does for Info Device.
        /// </summary>
        private void chk_Info_Device_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_Info_Device.Visible == true)
            {
                pnl_Info_Device.Visible = false;
            }
            else
            {
                pnl_Info_Device.Visible = true;
            }
        }

        /// <summary>
        /// Runs right after chk_AOC_EnabledChanged changes Visible and repeats its panel choice, so
        /// the result does not depend on which handler runs last.
        /// </summary>
        private void chk_AOC_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_AOC.Visible == true)
            {
                pnl_AOC.Visible = false;
            }
            else
            {
                pnl_AOC.Visible = true;
            }
        }

        private void chk_Touch_DIM_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_Touch_DIM.Visible == true)
            {
                pnl_Touch_DIM.Visible = false;
            }
            else
            {
                pnl_Touch_DIM.Visible = true;
            }
        }

        private void chk_Corridor_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_Corridor.Visible == true)
            {
                pnl_Corridor.Visible = false;
            }
            else
            {
                pnl_Corridor.Visible = true;
            }
        }

        private void chk_CLO_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_CLO.Visible == true)
            {
                pnl_CLO.Visible = false;
            }
            else
            {
                pnl_CLO.Visible = true;
            }
        }

        private void chk_DC_Emergency_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_DC_Emergency.Visible == true)
            {
                pnl_DC_Emergency.Visible = false;
            }
            else
            {
                pnl_DC_Emergency.Visible = true;
            }
        }

        private void chk_Luminaire_Info_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_Luminaire_Info.Visible == true)
            {
                pnl_Luminaire_Info.Visible = false;
            }
            else
            {
                pnl_Luminaire_Info.Visible = true;
            }
        }

        private void chk_Energy_Data_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_Energy_Data.Visible == true)
            {
                pnl_Energy_Data.Visible = false;
            }
            else
            {
                pnl_Energy_Data.Visible = true;
            }
        }

        /// <summary>
        /// In WRITE mode this runs as a consequence of Load disabling Diagnostic, so pnl_Diagnostic
        /// ends up visible.
        /// </summary>
        private void chk_Diagnostic_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_Diagnostic.Visible == true)
            {
                pnl_Diagnostic.Visible = false;
            }
            else
            {
                pnl_Diagnostic.Visible = true;
            }
        }

        private void chk_Function_1_10_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_Function_1_10.Visible == true)
            {
                pnl_Function_1_10.Visible = false;
            }
            else
            {
                pnl_Function_1_10.Visible = true;
            }
        }

        private void chk_MidNight_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_MidNight.Visible == true)
            {
                pnl_MidNight.Visible = false;
            }
            else
            {
                pnl_MidNight.Visible = true;
            }
        }

        private void chk_Integrated_Bus_Power_Supply_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_Integrated_Bus_Power_Supply.Visible == true)
            {
                pnl_Integrated_Bus_Power_Supply.Visible = false;
            }
            else
            {
                pnl_Integrated_Bus_Power_Supply.Visible = true;
            }
        }

        private void chk_VLC_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_VLC.Visible == true)
            {
                pnl_VLC.Visible = false;
            }
            else
            {
                pnl_VLC.Visible = true;
            }
        }

        /// <summary>
        /// Keeps pnl_ALO_TCI opposite to chk_ALO_TCI; pnl_ALO is handled separately in
        /// chk_ALO_VisibleChanged.
        /// </summary>
        private void chk_ALO_TCI_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_ALO_TCI.Visible == true)
            {
                pnl_ALO_TCI.Visible = false;
            }
            else
            {
                pnl_ALO_TCI.Visible = true;
            }
        }

        private void chk_NTC_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_NTC.Visible == true)
            {
                pnl_NTC.Visible = false;
            }
            else
            {
                pnl_NTC.Visible = true;
            }
        }

        /// <summary>
        /// SOFT START keeps its flags like the other groups. Check ALL and Uncheck ALL reach it as
        /// their last box.
        /// </summary>
        private void chk_SOFT_START_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_SOFT_START.Checked == true)
            {
                bol_Check_SOFT_START = true;
                bol_UnCheck_SOFT_START = false;
            }
            else
            {
                bol_Check_SOFT_START = false;
                bol_UnCheck_SOFT_START = true;
            }
            bol_Change_SOFT_START = true;
        }

        /// <summary>
        /// The box and its panel live inside panel1, so this swap happens within that panel's area.
        /// </summary>
        private void chk_SOFT_START_EnabledChanged(object sender, EventArgs e)
        {
            if (chk_SOFT_START.Enabled == false)
            {
                chk_SOFT_START.Visible = false;
                pnl_SOFT_START.Visible = true;
            }
            else
            {
                chk_SOFT_START.Visible = true;
                pnl_SOFT_START.Visible = false;
            }
        }

        /// <summary>
        /// Covers SOFT START being hidden or shown directly by code, independent of Enabled.
        /// </summary>
        private void chk_SOFT_START_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_SOFT_START.Visible == true)
            {
                pnl_SOFT_START.Visible = false;
            }
            else
            {
                pnl_SOFT_START.Visible = true;
            }
        }

        /// <summary>
        /// Keeps pnl_ALO opposite to chk_ALO whenever the box's visibility changes, whether through
        /// chk_ALO_EnabledChanged or directly.
        /// </summary>
        private void chk_ALO_VisibleChanged(object sender, EventArgs e)
        {
            if (chk_ALO.Visible == true)
            {
                pnl_ALO.Visible = false;
            }
            else
            {
                pnl_ALO.Visible = true;
            }
        }
    }
}
