/*
 * Builds a modal dialog that turns operator choices into one command string plus a wait time,
 * which it leaves in public fields before closing with OK or Cancel. On Load it fills two
 * in-memory DataSets, one with generic command names and their codes and one with queries, and
 * binds the code combo to the first. The type combo swaps between the two tables. The quick
 * buttons and the dimming control write a code into the command box and then go through
 * btn_DALI_SendCommand_Click, so every command, typed or generated, passes the same blank check
 * and closes the form the same way.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;
using System.Security.Cryptography;
using System.Security.Principal;
namespace Lettore_NFC
{
    public partial class frm_Dali_Commands : Form
    {
      
        /// <summary>
        /// Result fields read by the caller after the dialog closes: str_DALI_Command is the text
        /// to send, and int_DALI_TimeLaps is overwritten from numericUpDown_TimeLaps (200 to
        /// 100000) by every closing path, so its 400 default is only seen if the form closes
        /// another way. str_DALI_Device is never assigned in this form; it is prefixed to every
        /// generated code and stays empty unless set from outside before the buttons are used.
        /// </summary>
        public string str_DALI_Command = "";
        public int int_DALI_TimeLaps = 400;
        public string str_DALI_Device = "";
    
        /// <summary>
        /// Each holds a single table with Command_Name for display and Command_Number as the value;
        /// both stay null until Load finishes, which cmb_Type_SelectedIndexChanged relies on.
        /// </summary>
        private DataSet DS_Commands = null;
        private DataSet DS_Query = null;

       

        public frm_Dali_Commands()
        {
            InitializeComponent();
        }

        private void frm_Dali_Commands_Load(object sender, EventArgs e)
        {

            // Selecting index 0 raises cmb_Type_SelectedIndexChanged while both DataSets are still
            // null, so that handler does nothing here, and the combo is bound explicitly further
            // down instead.
            cmb_Type.SelectedIndex = 0;
           
            // Data Table
            System.Data.DataTable T = new System.Data.DataTable("Table_Commands");

            // Columns
            T.Columns.Add("Command_Name");
            // Columns are untyped, so both hold strings, and SelectedValue later yields the code
            // text such as "c005".
            T.Columns.Add("Command_Number");


            // Rows
            T.Rows.Add("OFF", "c000");
            T.Rows.Add("UP", "c001");
            T.Rows.Add("DOWN", "c002");
            T.Rows.Add("STEP UP", "c003");
            T.Rows.Add("STEP DOWN", "c004");
            T.Rows.Add("RECALL MAX LEVEL", "c005");
            T.Rows.Add("RECALL MIN LEVEL", "c006");
            T.Rows.Add("STEP DOWN AND OFF", "c007");
            T.Rows.Add("RESET", "c032");
            T.Rows.Add("SET OPERATING MODE", "c035");
            T.Rows.Add("SET MAX LEVEL (DTR0)", "c042");
            T.Rows.Add("SET MIN LEVEL (DTR0)", "c043");
            T.Rows.Add("SET SYSTEM FAILURE LEVEL (DTR0)", "c044");
            T.Rows.Add("SET POWER ON LEVEL (DTR0)", "c045");
            T.Rows.Add("SET FADE TIME (DTR0)", "c046");
            T.Rows.Add("SET FADE RATE (DTR0)", "c047");
            T.Rows.Add("SET EXTENDED FADE TIME (DTR0)", "c048");
            T.Rows.Add("SET SHORT ADDRESS (DTR0)", "c128");
            T.Rows.Add("ENABLE DEVICE TYPE (data)", "c272");
            T.Rows.Add("IDENTIFY DEVICE", "c037");
            T.Rows.Add("SELECT DIMMING CURVE (DTR0)", "c227");
            T.Rows.Add("SET FAST FADE TIME (DTR0)", "c228");

            //DATASET
            DS_Commands = new DataSet("DS_Commands");
            DS_Commands.Tables.Add(T);

            // The variable is reused for a second table; the first is already owned by
            // DS_Commands, so reassigning it does not lose those rows.
            T = new System.Data.DataTable("Table_Query");
            T.Columns.Add("Command_Name");
            T.Columns.Add("Command_Number");

            // Rows
            T.Rows.Add("QUERY STATUS", "c144");
            T.Rows.Add("QUERY CONTROL GEAR PRESENT", "c145");
            T.Rows.Add("QUERY LAMP FAILURE", "c146");
            T.Rows.Add("QUERY LAMP POWER ON", "c147");
            T.Rows.Add("QUERY LIMIT ERROR", "c148");
            T.Rows.Add("QUERY RESET STATE", "c149");
            T.Rows.Add("QUERY MISSING SHORT ADDRESS", "c150");
            T.Rows.Add("QUERY VERSION NUMBER", "c151");
            T.Rows.Add("QUERY DEVICE TYPE", "c153");
            T.Rows.Add("QUERY PHYSICAL MINIMUM", "c154");
            T.Rows.Add("QUERY POWER FAILURE", "c155");
            T.Rows.Add("QUERY OPERATING MODE", "c158");
            T.Rows.Add("QUERY LIGHT SOURCE TYPE", "c159");
            T.Rows.Add("QUERY ACTUAL LEVEL", "c160");
            T.Rows.Add("QUERY MAX LEVEL", "c161");
            T.Rows.Add("QUERY MIN LEVEL", "c162");
            T.Rows.Add("QUERY POWER ON LEVEL", "c163");
            T.Rows.Add("QUERY SYSTEM FAILURE LEVEL", "c164");
            T.Rows.Add("QUERY FADE TIME/FADE RATE", "c165");
            T.Rows.Add("QUERY MANUFACTURER SPECIFIC MODE", "c166");
            T.Rows.Add("QUERY NEXT DEVICE TYPE", "c167");
            T.Rows.Add("QUERY EXTENDED FADE TIME", "c168");
            T.Rows.Add("QUERY CONTROL GEAR FAILURE", "c170");
            T.Rows.Add("QUERY EXTENDED VERSION NUMBER", "c255");
            T.Rows.Add("QUERY SHORT ADDRESS", "c269");

            T.Rows.Add("QUERY CONTROL GEAR TYPE", "c237");
            T.Rows.Add("QUERY DIMMING CURVE", "c238");
            T.Rows.Add("QUERY FEATURES", "c240");
            T.Rows.Add("QUERY FAILURE STATUS", "c241");
            T.Rows.Add("QUERY LOAD DECREASE", "c244");
            T.Rows.Add("QUERY LOAD INCREASE", "c245");
            T.Rows.Add("QUERY THERMAL SHUTDOWN", "c247");
            T.Rows.Add("QUERY THERMAL OVERLOAD", "c248");
            T.Rows.Add("QUERY REFERENCE RUNNING", "c249");
            T.Rows.Add("QUERY REFERENCE MEASUREMENT FAILED", "c250");
            T.Rows.Add("QUERY FAST FADE TIME", "c253");
            T.Rows.Add("QUERY MIN FAST FADE TIME", "c254");
            T.Rows.Add("QUERY EXTENDED VERSION NUMBER", "c255");



            DS_Query = new DataSet("DS_Query");
            DS_Query.Tables.Add(T);

            // Setting DataSource replaces the two placeholder items the designer put into
            // cmb_Commands.
            cmb_Commands.DataSource = DS_Commands.Tables[0];
            cmb_Commands.DisplayMember = "Command_Name";
            cmb_Commands.ValueMember = "Command_Number";
            cmb_Commands.SelectedIndex = 0;


            Application.DoEvents();
        }

      

        private void btn_DALI_scan_Click(object sender, EventArgs e)
        {
            str_DALI_Command = "scan";
            int_DALI_TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_DALI_list_Click(object sender, EventArgs e)
        {
            str_DALI_Command = "list";
            int_DALI_TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Fixed texts such as "Res!" and "help" are returned as is, without the str_DALI_Device
        /// prefix that the code buttons add.
        /// </summary>
        private void btn_DALI_reset_Click(object sender, EventArgs e)
        {
            str_DALI_Command = "Res!";
            int_DALI_TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

       
        /// <summary>
        /// Cancel empties the command so the caller gets an empty string together with
        /// DialogResult.Cancel, while the time value is still copied.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            str_DALI_Command = "";
            int_DALI_TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Shared exit for all command buttons: a command that is empty or only whitespace puts an
        /// error mark on the text box, keeps the dialog open and returns without touching the
        /// result fields. The stored command is the untrimmed text, so surrounding spaces typed by
        /// the user are passed on.
        /// </summary>
        private void btn_DALI_SendCommand_Click(object sender, EventArgs e)
        {
            // Clears a mark left by an earlier failed attempt so a valid retry does not keep
            // showing it.
            errorProvider1.Clear();

            Application.DoEvents();
            if(txt_DALI_Command.Text.Trim() =="")
            {
                errorProvider1.SetError(txt_DALI_Command, "Invalid command...");
                txt_DALI_Command.Focus();
                Application.DoEvents();
                return;
            }


            str_DALI_Command = txt_DALI_Command.Text;
            int_DALI_TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void numericUpDown_TimeLaps_ValueChanged(object sender, EventArgs e)
        {
           
        }

        private void btn_Write_Command_Click(object sender, EventArgs e)
        {
            // Only fills the text box; the user still has to press send, and can edit the text
            // first. With an empty device prefix and "OFF" selected, the box reads "c000".
            txt_DALI_Command.Text = str_DALI_Device +  cmb_Commands.SelectedValue;
            Application.DoEvents();
        }

        private void cmb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards the call made during Load before the DataSets exist. The two ifs compare the
            // visible text, so typed text that matches neither name leaves the current list in
            // place.
            if (DS_Commands != null && DS_Query != null)
            {
                if (cmb_Type.Text == "Generic")
                {

                    cmb_Commands.DataSource = DS_Commands.Tables[0];
                    cmb_Commands.DisplayMember = "Command_Name";
                    cmb_Commands.ValueMember = "Command_Number";
                    // Resetting to the first row ensures SelectedValue always comes from the newly
                    // bound table.
                    cmb_Commands.SelectedIndex = 0;
                    Application.DoEvents();
                }
                if (cmb_Type.Text == "Query")
                {
                    cmb_Commands.DataSource = DS_Query.Tables[0];
                    cmb_Commands.DisplayMember = "Command_Name";
                    cmb_Commands.ValueMember = "Command_Number";
                    cmb_Commands.SelectedIndex = 0;
                    Application.DoEvents();
                }
            }
        }

        private void btn_DALI_version_Click(object sender, EventArgs e)
        {
            str_DALI_Command = "help";
            int_DALI_TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_ON_Click(object sender, EventArgs e)
        {
            // ON writes the same code as btn_MAX_LEVEL_Click, c005, which the command table names
            // RECALL MAX LEVEL.
            txt_DALI_Command.Text = str_DALI_Device + "c005";
            Application.DoEvents();

            // Passing on the sender and arguments is harmless because the send handler ignores
            // both.
            btn_DALI_SendCommand_Click(sender, e);
        }

        private void btn_OFF_Click(object sender, EventArgs e)
        {
            txt_DALI_Command.Text = str_DALI_Device + "c000";
            Application.DoEvents();
            btn_DALI_SendCommand_Click(sender, e);
        }

        private void btn_UP_Click(object sender, EventArgs e)
        {
            txt_DALI_Command.Text = str_DALI_Device + "c001";
            Application.DoEvents();
            btn_DALI_SendCommand_Click(sender, e);
        }

        private void btn_Min_Level_Click(object sender, EventArgs e)
        {

            txt_DALI_Command.Text = str_DALI_Device + "c006";
            Application.DoEvents();
            btn_DALI_SendCommand_Click(sender, e);
        }

        private void btn_DOWN_Click(object sender, EventArgs e)
        {
            txt_DALI_Command.Text = str_DALI_Device + "c002";
            Application.DoEvents();
            btn_DALI_SendCommand_Click(sender, e);
        }

        private void btn_STEP_UP_Click(object sender, EventArgs e)
        {
            txt_DALI_Command.Text = str_DALI_Device + "c003";
            Application.DoEvents();
            btn_DALI_SendCommand_Click(sender, e);
        }

        private void btn_STEP_DOWN_Click(object sender, EventArgs e)
        {
            txt_DALI_Command.Text = str_DALI_Device + "c004";
            Application.DoEvents();
            btn_DALI_SendCommand_Click(sender, e);
        }

        private void numericUpDown_DIMMING_ValueChanged(object sender, EventArgs e)
        {
            // The percentage box and the track bar both default to 0 to 100, so the conversion
            // cannot go out of range. Setting the track bar in code raises no Scroll event, and
            // the reverse assignment in trackBar_DIMMING_Scroll leaves the value unchanged, so the
            // two handlers do not call each other endlessly.
            trackBar_DIMMING.Value = Convert.ToInt16(numericUpDown_DIMMING.Value);
        }

        private void trackBar_DIMMING_Scroll(object sender, EventArgs e)
        {
            numericUpDown_DIMMING.Value = Convert.ToDecimal(trackBar_DIMMING.Value);
        }


        /// <summary>
        /// Left-pads with "0" up to int_Max_Number characters: "85" with 3 gives "085", and an
        /// empty string gives "000". Longer input is returned unchanged, as the loop only runs when
        /// the count is positive.
        /// </summary>
        private string Elab_Zero_String(string str_Value, int int_Max_Number)
        {
            int int_Num_Zero = int_Max_Number - str_Value.Length;
            string str_Temp = "";

            if (int_Num_Zero > 0)
            {
                for (int i = 0; i < int_Num_Zero; i++)
                {
                    str_Temp = str_Temp + "0";
                }
            }
            str_Value = str_Temp + str_Value;

            return str_Value;
        }
        /// <summary>
        /// Maps a percentage to a level with round((256 + 253 * log10(p)) / 3): 100 gives (256 +
        /// 506) / 3 = 254, 50 gives (256 + 429.84) / 3 = 228.61 and rounds to 229, and 1 gives 256
        /// / 3 = 85.33 and rounds to 85. Math.Round rounds exact halves to the even number.
        /// </summary>
        private void btn_SET_DIMMING_Click(object sender, EventArgs e)
        {
            decimal dec_Value = numericUpDown_DIMMING.Value;
            double dbl_Calc = 0;
            Int16 INT16 = 0;

            // Zero is handled separately because log10(0) is negative infinity; it is sent as
            // level 0.
            if (dec_Value != 0)
            {
                dbl_Calc = Convert.ToInt16(Math.Round((256 + 253 * Math.Log10(Convert.ToDouble(dec_Value))) / 3));
            }
            else
            {
                dbl_Calc = 0;
            }
            INT16 = Convert.ToInt16(dbl_Calc);

            // The level is always three digits after "d", so 85 is sent as "d085", 254 as "d254"
            // and 0 as "d000".
            txt_DALI_Command.Text = str_DALI_Device +  "d" + Elab_Zero_String(INT16.ToString(), 3);
            Application.DoEvents();
            btn_DALI_SendCommand_Click(sender, e);
        }

        private void btn_MAX_LEVEL_Click(object sender, EventArgs e)
        {
            txt_DALI_Command.Text = str_DALI_Device + "c005";
            Application.DoEvents();
            btn_DALI_SendCommand_Click(sender, e);
        }

        /// <summary>
        /// Only the switch to disabled is handled. Enabling the button again keeps the silver
        /// background, because nothing here restores the original color; every EnabledChanged
        /// handler below follows the same pattern.
        /// </summary>
        private void btn_ON_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_ON.Enabled == false)
            {
                btn_ON.BackColor = Color.Silver;
            }
        }

        private void btn_OFF_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_OFF.Enabled == false)
            {
                btn_OFF.BackColor = Color.Silver;
            }
        }

        private void btn_UP_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_UP.Enabled == false)
            {
                btn_UP.BackColor = Color.Silver;
            }
        }

        private void btn_DOWN_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_DOWN.Enabled == false)
            {
                btn_DOWN.BackColor = Color.Silver;
            }
        }

        private void btn_Min_Level_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_Min_Level.Enabled == false)
            {
                btn_Min_Level.BackColor = Color.Silver;
            }
        }

        private void btn_MAX_LEVEL_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_MAX_LEVEL.Enabled == false)
            {
                btn_MAX_LEVEL.BackColor = Color.Silver;
            }
        }

        private void btn_STEP_UP_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_STEP_UP.Enabled == false)
            {
                btn_STEP_UP.BackColor = Color.Silver;
            }
        }

        private void btn_STEP_DOWN_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_STEP_DOWN.Enabled == false)
            {
                btn_STEP_DOWN.BackColor = Color.Silver;
            }
        }

        private void btn_SET_DIMMING_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_SET_DIMMING.Enabled == false)
            {
                btn_SET_DIMMING.BackColor = Color.Silver;
            }
        }

        /// <summary>
        /// Graying this button and the send button only changes their look;
        /// btn_DALI_SendCommand_Click can still be reached through the quick buttons whatever their
        /// Enabled state.
        /// </summary>
        private void btn_Write_Command_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_Write_Command.Enabled == false)
            {
                btn_Write_Command.BackColor = Color.Silver;
            }
        }

        private void btn_DALI_SendCommand_EnabledChanged(object sender, EventArgs e)
        {
            if (btn_DALI_SendCommand.Enabled == false)
            {
                btn_DALI_SendCommand.BackColor = Color.Silver;
            }
        }

        private void grp_Commands_Enter(object sender, EventArgs e)
        {

        }
    }
}
