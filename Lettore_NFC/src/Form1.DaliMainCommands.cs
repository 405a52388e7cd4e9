/*
 * Builds the serial text frames that drive DALI lighting devices from this form and reads back the
 * devices' dimming level. Button handlers pick a command code and call Main_Commands.
 * Main_Commands checks the port and the device list, adds the address prefix ("a" + two address
 * characters + "#") and hands the frame to Send_DALI_Command. Failures are reported back through
 * DALI_Command_Error_Stop. After a successful send, the caller runs Main_Dimming_Check, which
 * queries the level and moves the dimming controls. Every error path closes the form held in
 * Program.prg_f_Bar and sets that field to null, so no path leaves it open.
 */
using NORTAVIO.Core;
using System;
using System.Data;
using System.Dynamic;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class Form1 : System.Windows.Forms.Form, NORTAVIO.Core.INotificationListener
    {
        #region Main_Commands
        /// <summary>
        /// Validates the connection and the device selection, then sends one command. On
        /// ALL_DEVICES it uses address "ff"; otherwise it uses the first two characters of the
        /// selected list entry, e.g. entry "0A lamp" with "c005" gives "a0A#c005". Every failure
        /// path sets DALI_Command_Error_Stop to true, and callers must check and clear that flag
        /// before doing anything more.
        /// </summary>
        private void Main_Commands(string str_DALI_Commands)
        {
            //Mando un comando qualunque 
            DALI_Command_Error_Stop = false;

            // Stays empty until a branch builds the frame; it is only sent on the branches that
            // assign it.
            string str_DALI_Commands_Meta = "";

            try
            {
                // Each nested check below has its own else branch with a warning, so the send is
                // reached only when every check passes.
                if (sport_DALI != null)
                {
                    //Controllo che la comunicazione seriale sia aperta
                    if (sport_DALI.IsOpen == true)
                    {
                        //Ok!! Adesso guardo se tutto il resto del frame è corretto!!
                        //Controllo che sia stato selezionato un dispositivo
                        if (listBox_DALI_Device.Items.Count > 0)
                        {
                            // With devices listed but none selected, the else branch further down
                            // still lets "help" and "Res!" through unaddressed.
                            if (listBox_DALI_Device.SelectedItem != null)
                            {
                                string str_Device_id = listBox_DALI_Device.SelectedItem.ToString();
                                // A blank entry counts as no selection: the progress form is
                                // closed, the error flag is raised and the method returns before
                                // anything is sent; the finally block still runs.
                                if (str_Device_id.Trim() == "")
                                {
                                    try
                                    {
                                        if (Program.prg_f_Bar != null)
                                        {
                                            Program.prg_f_Bar.Close();
                                        }
                                        Program.prg_f_Bar = null;
                                    }
                                    catch
                                    { }
                                    MessageBox.Show("You must select a valid device (or ALL_DEVICES)", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    DALI_Command_Error_Stop = true;
                                    return;
                                }
                                // The exact text ALL_DEVICES selects the "ff" address in place of
                                // a two-character device address taken from the entry.
                                if (str_Device_id == "ALL_DEVICES")
                                {
                                    // With "c005" this produces "aff#c005"; the command text is
                                    // appended after '#' exactly as it was passed in.
                                    str_DALI_Commands_Meta = "aff" + "#" + str_DALI_Commands;
                                }
                                else
                                {
                                    //Capturo il primo campo2
                                    str_Device_id = listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);

                                    //ok... a questo punto posso inviare il comando!!!
                                    str_DALI_Commands_Meta = "a" + str_Device_id + "#" + str_DALI_Commands;
                                }
                                // Pumps pending window messages so the form can repaint before
                                // Send_DALI_Command runs; other UI events can be handled during
                                // this call.
                                System.Windows.Forms.Application.DoEvents();

                                //Invio!!
                                Send_DALI_Command(str_DALI_Commands_Meta, Convert.ToInt32(numericUpDown_TimeLaps.Value));
                            }
                            else
                            {
                                // Only these two commands may go out without an address; both are
                                // sent as bare text with no "a..#" prefix. The single '|'
                                // evaluates both comparisons, which gives the same result here as
                                // '||'.
                                if (str_DALI_Commands == "help" | str_DALI_Commands == "Res!")
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                    str_DALI_Commands_Meta = str_DALI_Commands;
                                    Send_DALI_Command(str_DALI_Commands_Meta, Convert.ToInt32(numericUpDown_TimeLaps.Value));
                                }
                                else
                                {
                                    try
                                    {
                                        if (Program.prg_f_Bar != null)
                                        {
                                            Program.prg_f_Bar.Close();
                                        }
                                        Program.prg_f_Bar = null;
                                    }
                                    catch
                                    { }
                                    DALI_Command_Error_Stop = true;
                                    MessageBox.Show("You must select a valid device (or ALL_DEVICES)", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                        }
                        else
                        {
                            // With an empty device list, addressed commands are refused; only
                            // "help" and "Res!" get through, and they are sent unaddressed.
                            if (str_DALI_Commands == "help" | str_DALI_Commands == "Res!")
                            {
                                System.Windows.Forms.Application.DoEvents();
                                str_DALI_Commands_Meta = str_DALI_Commands;
                                Send_DALI_Command(str_DALI_Commands_Meta, Convert.ToInt32(numericUpDown_TimeLaps.Value));
                            }
                            else
                            {
                                try
                                {
                                    if (Program.prg_f_Bar != null)
                                    {
                                        Program.prg_f_Bar.Close();
                                    }
                                    Program.prg_f_Bar = null;
                                }
                                catch
                                { }
                                DALI_Command_Error_Stop = true;
                                MessageBox.Show("You must select a valid device (or ALL_DEVICES)", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                    else
                    {
                        // The port object exists but is closed, so nothing is sent and the caller
                        // is told through the error flag.
                        try
                        {
                            if (Program.prg_f_Bar != null)
                            {
                                Program.prg_f_Bar.Close();
                            }
                            Program.prg_f_Bar = null;
                        }
                        catch
                        { }
                        DALI_Command_Error_Stop = true;
                        MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    try
                    {
                        if (Program.prg_f_Bar != null)
                        {
                            Program.prg_f_Bar.Close();
                        }
                        Program.prg_f_Bar = null;
                    }
                    catch
                    { }
                    DALI_Command_Error_Stop = true;
                    MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception Exce)
            {
                // Any exception raised while checking or sending also sets the error flag, so
                // callers treat it like a rejected command. This includes Substring(0, 2) on an
                // entry shorter than two characters.
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;
                }
                catch
                { }
                DALI_Command_Error_Stop = true;
                MessageBox.Show(Exce.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, including the early return for a blank selection, so the
                // progress form is closed even after a successful send.
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;
                }
                catch
                { }
                // The Options button caption is reset whatever the outcome.
                btn_Opt.Text = "Options";
            }
        }
        #endregion

        #region Main_Commands_DALI_Programmer
        /// <summary>
        /// Sends the unaddressed programmer commands "help" and "Res!" only. It does not use the
        /// device list, so it works with no selection. Failures raise
        /// Program.bol_Stop_Dali_DaliProgrammerUnCheck, not DALI_Command_Error_Stop.
        /// </summary>
        private void Main_Commands_DALI_Programmer(string str_DALI_Commands)
        {
            //Mando un comando qualunque 
            //Solo per Help ed RESET

            try
            {
                if (sport_DALI != null)
                {
                    //Controllo che la comunicazione seriale sia aperta
                    if (sport_DALI.IsOpen == true)
                    {
                        // Any other text is refused with a "not valid" warning and never reaches
                        // the port.
                        if (str_DALI_Commands == "help" | str_DALI_Commands == "Res!")
                        {
                            System.Windows.Forms.Application.DoEvents();

                            //ok... a questo punto posso inviare il comando!!!
                            string str_DALI_Commands_Meta = str_DALI_Commands;

                            //Invio!!
                            Send_DALI_Command(str_DALI_Commands_Meta, Convert.ToInt32(numericUpDown_TimeLaps.Value));
                        }
                        else
                        {
                            // Signals the failure through the shared Program flag; the handlers
                            // that call this method do not read it here.
                            Program.bol_Stop_Dali_DaliProgrammerUnCheck = true;
                            try
                            {
                                if (Program.prg_f_Bar != null)
                                {
                                    Program.prg_f_Bar.Close();
                                }
                                Program.prg_f_Bar = null;
                            }
                            catch
                            { }
                            MessageBox.Show("DALI Command is not valid...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // The port is closed: the same flag is raised and the progress form is
                        // closed before the warning.
                        Program.bol_Stop_Dali_DaliProgrammerUnCheck = true;
                        try
                        {
                            if (Program.prg_f_Bar != null)
                            {
                                Program.prg_f_Bar.Close();
                            }
                            Program.prg_f_Bar = null;
                        }
                        catch
                        { }
                        MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    Program.bol_Stop_Dali_DaliProgrammerUnCheck = true;
                    try
                    {
                        if (Program.prg_f_Bar != null)
                        {
                            Program.prg_f_Bar.Close();
                        }
                        Program.prg_f_Bar = null;
                    }
                    catch
                    { }
                    MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception Exce)
            {
                // In the exception path the progress form is closed, and Program.bol_Stop_Dali is
                // set here rather than the programmer flag.
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;
                }
                catch
                { }
                Program.bol_Stop_Dali = true;
                MessageBox.Show(Exce.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Unlike Main_Commands, the finally block here only resets the caption; the
                // progress form is closed only on the failure paths above.
                btn_Opt.Text = "Options";
            }
        }
        #endregion

        #region Main_Dimming_Check
        /// <summary>
        /// Queries the current level of the selected device (or broadcast) and shows it on
        /// numericUpDown_DIMMING and trackBar_DIMMING. A missing port, a closed port, an empty list
        /// or no selection makes it return silently without any message. The "Impossible to detect"
        /// warning is shown only when no_MSG is true; the button handlers pass false and
        /// button1_Click passes true.
        /// </summary>
        private void Main_Dimming_Check(bool no_MSG)
        {
            try
            {
                if (sport_DALI != null)
                {
                    //Controllo che la comunicazione seriale sia aperta
                    if (sport_DALI.IsOpen == true)
                    {
                        //Ok!! Adesso guardo se tutto il resto del frame è corretto!!
                        //Controllo che sia stato selezionato un dispositivo
                        if (listBox_DALI_Device.Items.Count > 0)
                        {
                            if (listBox_DALI_Device.SelectedItem != null)
                            {
                                // A blank entry also skips the query silently, since there is no
                                // else branch for it.
                                string str_Device_id = listBox_DALI_Device.SelectedItem.ToString();
                                if (str_Device_id.Trim() != "")
                                {
                                    //Capturo il primo campo2
                                    if (str_Device_id == "ALL_DEVICES")
                                    {
                                        // The level query goes out as command "c160" in the same
                                        // frame layout Main_Commands builds: "aff#c160" for all
                                        // devices, or e.g. "a0A#c160" for address 0A.
                                        str_Device_id = "aff#c160";
                                    }
                                    else
                                    {
                                        //Capturo il primo campo2
                                        str_Device_id = listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);

                                        //ok... a questo punto posso inviare il comando!!!
                                        str_Device_id = "a" + str_Device_id + "#" + "c160";
                                    }

                                    // The frame is sent through DALI_Command_Multiple with the
                                    // repeat limit taken from Program.int_Limit_Cmd_DALI; the
                                    // reply is then read separately.
                                    DALI_Command_Multiple(str_Device_id, Program.int_Limit_Cmd_DALI);

                                    // A negative result from DALI_Command_GetValue(10) is taken as
                                    // "no level received" and leads to the else branch; zero or
                                    // above is treated as a level.
                                    if (DALI_Command_GetValue(10) >= 0)
                                    {
                                        int int_Cls_Value = Convert.ToInt32(DALI_Command_GetValue(10));
                                        //Impostiamo il valore in memoria
                                        Int16 int_Cls = 0;
                                        // Convert.ToInt16 throws OverflowException above 32767;
                                        // the outer catch then shows the exception message.
                                        int_Cls = Convert.ToInt16(int_Cls_Value);

                                        // A reply of 255 is shown as 0 on both controls instead of
                                        // being converted.
                                        if (int_Cls == 255)
                                        {
                                            numericUpDown_DIMMING.Value = 0;
                                            trackBar_DIMMING.Value = 0;
                                        }
                                        else
                                        {
                                            //Conversione del valore ricevuto in Lux
                                            double myDouble_2;
                                            if (int_Cls != 0)
                                            {
                                                // Maps the received 1–254 level to a 0–100 scale on
                                                // a logarithmic curve: 10^((3n − 256) / 253). For
                                                // example, n=254 gives 10^2 = 100, n=170 gives about
                                                // 10.09 → 10, and n=1 gives 10^-1 = 0.1 → 0. A level
                                                // of 0 is forced to 0 instead of 10^(-256/253).
                                                myDouble_2 = Math.Round(Math.Pow(10, ((((Convert.ToDouble(int_Cls)) * 3) - 256) / 253)));
                                            }
                                            else
                                            {
                                                myDouble_2 = 0;
                                            }
                                            // If the result lies outside the controls'
                                            // Minimum/Maximum, setting Value throws
                                            // ArgumentOutOfRangeException, which the catch below
                                            // turns into an error message.
                                            Int16 myInt_LUX = Convert.ToInt16(myDouble_2);
                                            numericUpDown_DIMMING.Value = myInt_LUX;
                                            trackBar_DIMMING.Value = myInt_LUX;
                                        }
                                    }
                                    else
                                    {
                                        //Stop non visualizzo il valore!!!
                                        try
                                        {
                                            if (Program.prg_f_Bar != null)
                                            {
                                                Program.prg_f_Bar.Close();
                                            }
                                            Program.prg_f_Bar = null;
                                        }
                                        catch
                                        { }

                                        // The warning depends on the caller's argument; with
                                        // false, a failed read leaves the controls unchanged and
                                        // the user sees nothing.
                                        if (no_MSG == true)
                                        {
                                            MessageBox.Show("Impossible to detect the actual level. Perform a thorough device selection procedure and try again", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Exce)
            {
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;
                }
                catch
                { }
                MessageBox.Show(Exce.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;
                }
                catch
                { }
            }
        }
        #endregion

        #region Button_DALI_Commands
        /// <summary>
        /// Sends the unaddressed "help" command through the programmer path.
        /// bol_DaliProgrammer_NoMessage is cleared first, so messages tied to that flag are allowed
        /// for this request.
        /// </summary>
        private void btn_DALI_version_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;

            // TimeLaps is read here but not passed on; Main_Commands_DALI_Programmer reads
            // numericUpDown_TimeLaps itself.
            string str_DALI_Commands = "help";
            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);

            //Reset
            this.bol_DaliProgrammer_NoMessage = false;

            Main_Commands_DALI_Programmer(str_DALI_Commands);
        }

        /// <summary>
        /// Sends the unaddressed "Res!" command through the programmer path, after clearing the
        /// global stop flag that timer1_Tick sets.
        /// </summary>
        private void btn_DALI_reset_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;
            string str_DALI_Commands = "Res!";
            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);

            Main_Commands_DALI_Programmer(str_DALI_Commands);
        }

        /// <summary>
        /// ON sends "c005", the same code as btn_MAX_LEVEL_Click. As in every level button below,
        /// the dimming check runs only if Main_Commands did not raise DALI_Command_Error_Stop, and
        /// the flag is cleared first so the next click starts clean.
        /// </summary>
        private void btn_ON_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;
            // Program.bol_Stop_Dali is cleared before every command, since timer1_Tick may have
            // left it set to true.
            string str_DALI_Commands = "c005";
            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            Main_Commands(str_DALI_Commands);

            if (DALI_Command_Error_Stop)
            {
                DALI_Command_Error_Stop = false;
                return;
            }

            //Controllare il valore di dimming!!!!
            Main_Dimming_Check(false);
        }

        /// <summary>
        /// OFF sends "c000", then re-reads the level, so the controls should move to 0 when the
        /// device answers.
        /// </summary>
        private void btn_OFF_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;
            string str_DALI_Commands = "c000";
            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            Main_Commands(str_DALI_Commands);

            if (DALI_Command_Error_Stop)
            {
                DALI_Command_Error_Stop = false;
                return;
            }

            //Controllare il valore di dimming!!!!
            Main_Dimming_Check(false);
        }

        /// <summary>
        /// UP sends "c001" and then refreshes the controls from the device's reply.
        /// </summary>
        private void btn_UP_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;
            string str_DALI_Commands = "c001";
            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            Main_Commands(str_DALI_Commands);

            if (DALI_Command_Error_Stop)
            {
                DALI_Command_Error_Stop = false;
                return;
            }

            //Controllare il valore di dimming!!!!
            Main_Dimming_Check(false);
        }

        /// <summary>
        /// DOWN sends "c002" and then refreshes the controls from the device's reply.
        /// </summary>
        private void btn_DOWN_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;
            string str_DALI_Commands = "c002";
            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            Main_Commands(str_DALI_Commands);

            if (DALI_Command_Error_Stop)
            {
                DALI_Command_Error_Stop = false;
                return;
            }

            //Controllare il valore di dimming!!!!
            Main_Dimming_Check(false);
        }

        /// <summary>
        /// Minimum level sends "c006"; the resulting level is read back and not assumed.
        /// </summary>
        private void btn_Min_Level_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;
            string str_DALI_Commands = "c006";
            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            Main_Commands(str_DALI_Commands);

            if (DALI_Command_Error_Stop)
            {
                DALI_Command_Error_Stop = false;
                return;
            }

            //Controllare il valore di dimming!!!!
            Main_Dimming_Check(false);
        }

        /// <summary>
        /// Maximum level sends "c005"; on a successful send the 254 reply converts to 100 on the
        /// controls.
        /// </summary>
        private void btn_MAX_LEVEL_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;
            string str_DALI_Commands = "c005";
            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            Main_Commands(str_DALI_Commands);

            if (DALI_Command_Error_Stop)
            {
                DALI_Command_Error_Stop = false;
                return;
            }

            //Controllare il valore di dimming!!!!
            Main_Dimming_Check(false);
        }

        /// <summary>
        /// STEP UP sends "c003" and follows the same send, check flag, re-read sequence as the
        /// other level buttons.
        /// </summary>
        private void btn_STEP_UP_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;
            string str_DALI_Commands = "c003";
            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            Main_Commands(str_DALI_Commands);

            if (DALI_Command_Error_Stop)
            {
                DALI_Command_Error_Stop = false;
                return;
            }

            //Controllare il valore di dimming!!!!
            Main_Dimming_Check(false);
        }

        /// <summary>
        /// STEP DOWN sends "c004" and follows the same send, check flag, re-read sequence as the
        /// other level buttons.
        /// </summary>
        private void btn_STEP_DOWN_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;
            string str_DALI_Commands = "c004";
            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);
            Main_Commands(str_DALI_Commands);

            if (DALI_Command_Error_Stop)
            {
                DALI_Command_Error_Stop = false;
                return;
            }

            //Controllare il valore di dimming!!!!
            Main_Dimming_Check(false);
        }
        #endregion

        #region Other_Events
        /// <summary>
        /// Converts the 0–100 value on numericUpDown_DIMMING back to a level with the inverse of
        /// the curve in Main_Dimming_Check, and sends it as a "d" command. The level is then read
        /// back, so the controls show what the device reports.
        /// </summary>
        private void btn_SET_DIMMING_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;

            decimal dec_Numer = numericUpDown_DIMMING.Value;

            double double_dec;
            Int16 myInt = 0;
            // Zero is handled separately because Math.Log10(0) is negative infinity; a 0 value is
            // sent as level 0.
            if (dec_Numer != 0)
            {
                // level = round((253·log10(x) + 256) / 3): x=100 gives 762/3 = 254, x=10 gives
                // 509/3 ≈ 169.67 → 170, and x=1 gives 256/3 ≈ 85.33 → 85. Math.Round uses banker's
                // rounding here, so exact .5 results go to the even integer.
                double_dec = Convert.ToInt16((Math.Round((253 * Math.Log10(Convert.ToDouble(dec_Numer)) + 256) / 3)));
            }
            else
            {
                double_dec = 0;
            }

            myInt = Convert.ToInt16(double_dec);

            // The level is passed to Elab_Zero_String with a width of 3 before the "d" prefix is
            // added. The address is not part of this string; Main_Commands adds it.
            string String_Compose = "d" + Elab_Zero_String(myInt.ToString(), 3);

            int TimeLaps = Convert.ToInt32(numericUpDown_TimeLaps.Value);

            Main_Commands(String_Compose);

            if (DALI_Command_Error_Stop)
            {
                DALI_Command_Error_Stop = false;
                return;
            }

            //Controllare il valore di dimming!!!!
            Main_Dimming_Check(false);
        }
        #endregion

        #region Button_Level_Readl
        /// <summary>
        /// Handles the read-level button. It repeats the port and selection checks so it can warn
        /// the user, then asks Main_Dimming_Check to show its own warning when no level comes back.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //Reset
            Program.bol_Stop_Dali = false;
            //La controllo e vedo se e' Ok
            if (sport_DALI != null)
            {
                //Controllo che la comunicazione seriale sia aperta
                if (sport_DALI.IsOpen == true)
                {
                    //Ok!! Adesso guardo se tutto il resto del frame è corretto!!
                    //Controllo che sia stato selezionato un dispositivo
                    if (listBox_DALI_Device.Items.Count > 0)
                    {
                        if (listBox_DALI_Device.SelectedItem != null)
                        {
                            try
                            {
                                if (Program.prg_f_Bar != null)
                                {
                                    Program.prg_f_Bar.Close();
                                }
                                Program.prg_f_Bar = null;
                            }
                            catch
                            { }

                            // A level read needs one addressed device, so ALL_DEVICES is refused
                            // here even though Main_Dimming_Check could build an "aff#c160" frame.
                            if (listBox_DALI_Device.SelectedItem.ToString() != "ALL_DEVICES")
                            {
                                Main_Dimming_Check(true);
                            }
                            else
                            {
                                MessageBox.Show("You must select a valid device (not ALL_DEVICES)", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            try
                            {
                                if (Program.prg_f_Bar != null)
                                {
                                    Program.prg_f_Bar.Close();
                                }
                                Program.prg_f_Bar = null;
                            }
                            catch
                            { }

                            MessageBox.Show("You must select a valid device", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        try
                        {
                            if (Program.prg_f_Bar != null)
                            {
                                Program.prg_f_Bar.Close();
                            }
                            Program.prg_f_Bar = null;
                        }
                        catch
                        { }

                        MessageBox.Show("You must select a valid device", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
                else
                {
                    try
                    {
                        if (Program.prg_f_Bar != null)
                        {
                            Program.prg_f_Bar.Close();
                        }
                        Program.prg_f_Bar = null;
                    }
                    catch
                    { }

                    MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;
                }
                catch
                { }

                MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion

        #region Track_Numeric_EventsUp
        /// <summary>
        /// Scroll is raised only by user interaction, so setting trackBar_DIMMING.Value in code
        /// does not call back into this handler and the two controls do not loop.
        /// </summary>
        private void trackBar_DIMMING_Scroll(object sender, EventArgs e)
        {
            numericUpDown_DIMMING.Value = trackBar_DIMMING.Value;
        }

        /// <summary>
        /// ValueChanged fires for code changes too, so every assignment to numericUpDown_DIMMING
        /// also moves the track bar. Convert.ToInt16 truncates nothing here only if the control has
        /// no decimal places; a value outside the track bar's range throws.
        /// </summary>
        private void numericUpDown_DIMMING_ValueChanged(object sender, EventArgs e)
        {
            trackBar_DIMMING.Value = Convert.ToInt16(numericUpDown_DIMMING.Value);
        }
        #endregion

        #region NFC_Single_Command
        private void cmb_Type_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebinds cmb_Commands to the first table of DS_Commands or DS_Query, depending on whether
        /// the type box reads "Generic" or "Query". Both datasets must be loaded, even though only
        /// one is used. The tables need Command_Name and Command_Number columns, because those name
        /// the display text and the value that btn_Write_Command_Click appends to the frame.
        /// </summary>
        private void cmb_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DS_Commands != null)
            {
                if (DS_Query != null)
                {
                    // Any other text in cmb_Type leaves the current binding in place.
                    if (cmb_Type.Text == "Generic")
                    {
                        //Inserisco i dati in combobox
                        cmb_Commands.DataSource = DS_Commands.Tables[0];
                        cmb_Commands.DisplayMember = "Command_Name";
                        cmb_Commands.ValueMember = "Command_Number";
                        // Selects the first row right after binding so SelectedValue is set before
                        // a command is written.
                        cmb_Commands.SelectedIndex = 0;
                        System.Windows.Forms.Application.DoEvents();
                    }
                    if (cmb_Type.Text == "Query")
                    {
                        //Inserisco i dati in combobox
                        cmb_Commands.DataSource = DS_Query.Tables[0];
                        cmb_Commands.DisplayMember = "Command_Name";
                        cmb_Commands.ValueMember = "Command_Number";
                        cmb_Commands.SelectedIndex = 0;
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Builds the full addressed frame into txt_DALI_Command without sending it, using the same
        /// "a" + address + "#" layout as Main_Commands and the selected row's Command_Number. If
        /// SelectedValue is null, the ?. operator yields null and only the prefix is written, e.g.
        /// "a0A#". On any failed check the textbox is left as it was.
        /// </summary>
        private void btn_Write_Command_Click(object sender, EventArgs e)
        {
            Program.bol_Stop_Dali = false;
            Program.bol_Stop_NFC = false;
            try
            {
                if (sport_DALI != null)
                {
                    //Controllo che la comunicazione seriale sia aperta
                    if (sport_DALI.IsOpen == true)
                    {
                        //Ok!! Adesso guardo se tutto il resto del frame è corretto!!
                        //Controllo che sia stato selezionato un dispositivo
                        if (listBox_DALI_Device.Items.Count > 0)
                        {
                            if (listBox_DALI_Device.SelectedItem != null)
                            {
                                string str_Device_id = listBox_DALI_Device.SelectedItem.ToString();
                                string str_Device_id_Meta = "";

                                // A blank selection returns early; the finally block still closes
                                // the progress form and resets the caption.
                                if (str_Device_id.Trim() == "")
                                {
                                    try
                                    {
                                        if (Program.prg_f_Bar != null)
                                        {
                                            Program.prg_f_Bar.Close();
                                        }
                                        Program.prg_f_Bar = null;
                                    }
                                    catch
                                    { }

                                    MessageBox.Show("You must select a valid device (or ALL_DEVICES)", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                // "aff#" is the broadcast prefix, matching the ALL_DEVICES case in
                                // Main_Commands.
                                if (str_Device_id == "ALL_DEVICES")
                                {
                                    str_Device_id_Meta = "aff" + "#";
                                }
                                else
                                {
                                    //Capturo il primo campo2
                                    str_Device_id = listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);

                                    //ok... a questo punto posso inviare il comando!!!
                                    str_Device_id_Meta = "a" + str_Device_id + "#";
                                }

                                //Comando!!
                                txt_DALI_Command.Text = str_Device_id_Meta + cmb_Commands.SelectedValue?.ToString();
                                System.Windows.Forms.Application.DoEvents();
                            }
                            else
                            {
                                try
                                {
                                    if (Program.prg_f_Bar != null)
                                    {
                                        Program.prg_f_Bar.Close();
                                    }
                                    Program.prg_f_Bar = null;
                                }
                                catch
                                { }
                                MessageBox.Show("You must select a valid device (or ALL_DEVICES)", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            try
                            {
                                if (Program.prg_f_Bar != null)
                                {
                                    Program.prg_f_Bar.Close();
                                }
                                Program.prg_f_Bar = null;
                            }
                            catch
                            { }

                            MessageBox.Show("You must select a valid device (or ALL_DEVICES)", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        try
                        {
                            if (Program.prg_f_Bar != null)
                            {
                                Program.prg_f_Bar.Close();
                            }
                            Program.prg_f_Bar = null;
                        }
                        catch
                        { }

                        MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    try
                    {
                        if (Program.prg_f_Bar != null)
                        {
                            Program.prg_f_Bar.Close();
                        }
                        Program.prg_f_Bar = null;
                    }
                    catch
                    { }

                    MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception Exce)
            {
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;
                }
                catch
                { }

                MessageBox.Show(Exce.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                try
                {
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;
                }
                catch
                { }

                btn_Opt.Text = "Options";
            }
        }

        /// <summary>
        /// Sends the command chosen in cmb_Commands and shows the reply. It first rebuilds the
        /// frame text through btn_Write_Command_Click, then strips the prefix and passes the bare
        /// command to Main_Commands, which adds the address again from the current selection.
        /// </summary>
        private void btn_DALI_SendCommand_Click(object sender, EventArgs e)
        {
            txt_DALI_Cmd_Result.Text = "";
            // The result box is cleared before this call so an old result never sits next to a new
            // command; the call also clears both stop flags.
            btn_Write_Command_Click(sender, e);

            //Reset
            Program.bol_Stop_Dali = false;

            //Cancello gli errori precedenti
            errorProvider1.Clear();

            System.Windows.Forms.Application.DoEvents();
            // An empty or blank command text is flagged on the textbox through errorProvider1 and
            // nothing is sent.
            if (txt_DALI_Command.Text.Trim() == "")
            {
                errorProvider1.SetError(this.txt_DALI_Command, "Invalid command...");
                this.txt_DALI_Command.Refresh();
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            // Clears the reply buffers before sending, so the ANS_CMD_* checks below see only this
            // command's reply.
            str_DALI_Serial_Response_SB = new StringBuilder();
            str_DALI_Serial_Response = "";

            string str_Cmd_Text = txt_DALI_Command.Text.Trim();
            // Drops everything up to and including the first '#': "a0A#c005" has '#' at index 3,
            // so "c005" is sent. Text without '#' gives IndexOf −1, and Substring(0) keeps the
            // whole string.
            Main_Commands(str_Cmd_Text.Substring(str_Cmd_Text.IndexOf('#') + 1));

            if (DALI_Command_Error_Stop)
            {
                DALI_Command_Error_Stop = false;
                return;
            }

            // The level is re-read only when the selected command's display name is exactly
            // "RESET".
            if (cmb_Commands.Text == "RESET")
            {
                //Controllare il valore di dimming!!!!
                Main_Dimming_Check(false);
            }

            // A numeric reply takes priority; only the exact value −1 counts as "no value" here,
            // while Main_Dimming_Check treats any negative result as no value.
            string int_Cmd_Result = Convert.ToString(DALI_Command_GetValue(10));
            if (int_Cmd_Result != "-1")
            {
                txt_DALI_Cmd_Result.Text = int_Cmd_Result;
                return;
            }
            // Without a numeric value, the raw serial reply is searched for acknowledgement text.
            // "ANS_CMD_OK" is not contained in "ANS_CMD_EXT_OK", so the two checks cannot both
            // match.
            if (str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
            {
                txt_DALI_Cmd_Result.Text = "CMD OK";
                return;
            }
            if (str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
            {
                txt_DALI_Cmd_Result.Text = "CMD OK (EXT)";
                return;
            }
            txt_DALI_Cmd_Result.Text = "Null value ...";
        }

        /// <summary>
        /// Works as a one-shot timeout: on the first tick it stops itself and sets both the DALI
        /// and NFC stop flags. Each command handler clears those flags before it starts.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stop() already disables the timer; both are called so it cannot tick again until it
            // is restarted.
            timer1.Stop();
            timer1.Enabled = false;

            // Sets the shared flags that every handler in this file clears to false before
            // starting a command.
            Program.bol_Stop_Dali = true;
            Program.bol_Stop_NFC = true;
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        #region Function_ByteArray <-> Str
        /// <summary>
        /// Encodes text as UTF-8 bytes. GetBytes writes no byte-order mark, and a null string
        /// throws ArgumentNullException.
        /// </summary>
        static byte[] StrToByteArray(string str)
        {
            System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding();
            return encoding.GetBytes(str);
        }

        /// <summary>
        /// Decodes the whole array as UTF-8. With this default constructor, invalid byte sequences
        /// become U+FFFD instead of throwing.
        /// </summary>
        static string ByteArrayToStr(byte[] barr)
        {
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
            // Uses the full length of the array, so the caller must pass an array that holds only
            // the received bytes.
            string str = enc.GetString(barr, 0, barr.Length);
            return str;
        }
        #endregion
    }
}
