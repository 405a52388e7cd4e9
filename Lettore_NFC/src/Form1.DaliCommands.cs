/*
 * Drives a DALI programmer on the serial port sport_DALI from the DALI tab. Commands are written
 * one per line, and each wait is a loop that pumps messages with Application.DoEvents until
 * bool_DALI_Command_OK turns true or Program.bol_Stop_Dali is set; a WinForms timer ticks into
 * timer_DALI_Tick meanwhile. DALI_Command_Multiple sends '#'-separated batches,
 * DALI_Command_GetValue parses a two-digit hex value from the latest reply, and the button
 * handlers chain help, rnd, scan and list commands, testing the stop flag between steps.
 * Interface_DALI_Enable locks and unlocks the controls around each operation, and the
 * EnabledChanged handlers recolour them. Program.prg_f_Bar holds the shared progress window, which
 * the scan and commissioning handlers close and reset to null when they finish or abort.
 */
#region 
using System;
using System.Windows.Forms;
using NORTAVIO.Core;
using System.Globalization;
using System.Text;
using System.Drawing;
using NORTAVIO;
using System.IO.Ports;
#endregion

namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        /// <summary>
        /// Sends each '#'-separated part as its own line and blocks on each until the reply flag is
        /// set; "c160" is one command and "val070#c273" is two. An empty string still splits into
        /// one empty part, so a bare newline is written. Nothing happens if sport_DALI is null or
        /// closed. Once Program.bol_Stop_Dali is set, each wait ends after one pass, so the
        /// remaining parts are written back to back.
        /// </summary>
        private void DALI_Command_Multiple(string str_DALI_Command, int int_TimeLaps)
        {

            if (sport_DALI != null)
            {
                if (sport_DALI.IsOpen)
                {
                    foreach (string str_Command_x in str_DALI_Command.Split('#'))
                    {
                        // The flag and both response buffers are cleared before writing, so the
                        // wait below and any later DALI_Command_GetValue only see the reply to
                        // this command.
                        bool_DALI_Command_OK = false;
                        str_DALI_Serial_Response_SB = new StringBuilder("");
                        str_DALI_Serial_Response = "";

                        textBox_Data.AppendText(Environment.NewLine + str_Command_x + Environment.NewLine);
                        string str_Send_Command = str_Command_x + Environment.NewLine;
                        sport_DALI.Write(str_Send_Command);
                        // Removing before adding keeps exactly one subscription of
                        // sport_DataReceived however many commands are sent, so each reply is
                        // handled once.
                        sport_DALI.DataReceived -= new SerialDataReceivedEventHandler(sport_DataReceived);
                        sport_DALI.DataReceived += new SerialDataReceivedEventHandler(sport_DataReceived);

                        // A new timer per command, with its Tick going to timer_DALI_Tick. It only
                        // fires while the loop below pumps messages, because WinForms timers run
                        // on the UI thread.
                        Timer timer_DALI = new Timer();
                        timer_DALI.Interval = int_TimeLaps;
                        timer_DALI.Tick += new EventHandler(timer_DALI_Tick);
                        timer_DALI.Start();
                        // Blocks the caller but keeps the UI responsive. The loop ends only when
                        // code run by DoEvents or by another thread sets bool_DALI_Command_OK, or
                        // when Program.bol_Stop_Dali is set.
                        do
                        {
                            Application.DoEvents();
                        }
                        while (bool_DALI_Command_OK == false && !Program.bol_Stop_Dali);
                        // Stopped so it does not keep ticking into timer_DALI_Tick during the next
                        // command's wait.
                        timer_DALI.Stop();
                    }

                }

            }

        }

        /// <summary>
        /// Waits with the same loop as DALI_Command_Multiple but sends nothing and does not clear
        /// bool_DALI_Command_OK. When the previous command's reply has already set the flag, the
        /// wait ends at once and the current response is parsed. Returns the two hex digits after
        /// "0x" as 0 to 255, or -1 for a null or closed port, a missing or too short value, "NO",
        /// or digits that do not parse.
        /// </summary>
        private decimal DALI_Command_GetValue(int int_TimeLaps)
        {
            if (sport_DALI != null)
            {
                if (sport_DALI.IsOpen)
                {
                    Timer timer_DALI = new Timer();
                    timer_DALI.Interval = int_TimeLaps;
                    timer_DALI.Tick += new EventHandler(timer_DALI_Tick);
                    timer_DALI.Start();
                    do
                    {
                        Application.DoEvents();
                    }
                    while (bool_DALI_Command_OK == false && !Program.bol_Stop_Dali);
                    timer_DALI.Stop();
                    // "0x" must sit after index 0 and be followed by two characters. For "val
                    // 0xFE", IndexOf gives 4, 4 + 4 = 8 fits length 8, and Substring(6, 2) is
                    // "FE", which parses to 254. A "0x" at the very start, or "val 0xF", gives -1.
                    if (str_DALI_Serial_Response.IndexOf("0x") > 0 && str_DALI_Serial_Response.Length >= str_DALI_Serial_Response.IndexOf("0x") + 4)
                    {
                        string str_Int_Response = str_DALI_Serial_Response.Substring(str_DALI_Serial_Response.IndexOf("0x") + 2, 2);
                        // "NO" after the prefix counts as no value: the same -1 as any other
                        // failure, so callers only test for a negative result.
                        if (str_Int_Response == "NO")
                        {
                            return -1;
                        }
                        try
                        {
                            // HexNumber accepts only hex digits, so a pair such as "ZZ" throws and
                            // the catch below maps it to -1.
                            return Convert.ToDecimal(int.Parse(str_Int_Response, System.Globalization.NumberStyles.HexNumber));
                        }
                        catch
                        {
                            return -1;
                        }
                        
                    }
                    else
                    {
                        return -1;
                    }


                }
                else
                {
                    return -1;
                }

            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Runs a fixed batch of programmer commands with int_DALI_TimeLaps per command, then one
        /// extra wait on a 2000 ms timer, then "c032" with 1000 ms. Every control stays locked and
        /// the wait cursor is shown meanwhile. The controls are unlocked at the end even when
        /// Program.bol_Stop_Dali cut the waits short.
        /// </summary>
        private void DALI_Command_SoftReset(int int_DALI_TimeLaps)
        {
            
            Interface_DALI_Enable(false, false);
            lbl_Status.Text = "DALI SOFT RESET START ...";
            this.Cursor = Cursors.WaitCursor;
            // Lets the new status text and cursor repaint before the blocking sends start.
            Application.DoEvents();

            str_DALI_Serial_Response_SB = new StringBuilder("");
            str_DALI_Serial_Response = "";

            DALI_Command_Multiple("val070#c273#val116#c257#c129#val116#c275#val099#c257#val099#c275#val105#c257#val105#c275#val114#c257#val114#c275", int_DALI_TimeLaps);

            // This wait sends nothing. It only pauses until the flag is set again or the stop flag
            // is raised, while the 2000 ms timer ticks into timer_DALI_Tick.
            bool_DALI_Command_OK = false;
            Timer timer_DALI = new Timer();
            timer_DALI.Interval = 2000;
            timer_DALI.Tick += new EventHandler(timer_DALI_Tick);
            timer_DALI.Start();

            do
            {
                Application.DoEvents();
            }
            while (!bool_DALI_Command_OK && !Program.bol_Stop_Dali);

            timer_DALI.Stop();

            DALI_Command_Multiple("c032", 1000);

            Interface_DALI_Enable(true, true);
            this.Cursor = Cursors.Default;
            lbl_Status.Text = "DALI SOFT RESET END";
            Application.DoEvents();
            
        }

        #region  METHODS EVENTS - DALI TAB

        /// <summary>
        /// Double-clicking a device runs the same code as the select-device button.
        /// </summary>
        private void listBox_DALI_Device_DoubleClick(object sender, EventArgs e)
        {

            btn_DALI_Sel_Dev_Click(sender, e);
        }

        /// <summary>
        /// Addresses the selected device and sends it a fixed series of commands. For a single
        /// device it first reads a value with c160 and sends it back with a "d" command at the end;
        /// for ALL_DEVICES only the series is sent. An empty list or no selection closes the
        /// progress window and shows an alert instead.
        /// </summary>
        private void btn_DALI_Test_Device_Click(object sender, EventArgs e)
        {
            // In workflow mode the button is disabled at once. btn_DALI_Test_Device_EnabledChanged
            // keeps it disabled even after Interface_DALI_Enable turns it back on.
            if (Program.bool_WorkFlow)
            {
                this.btn_DALI_Test_Device.Enabled = false;
            }

            // Cleared so that a stop raised by an earlier operation does not end this test's waits
            // at once.
            Program.bol_Stop_Dali = false;
    
            if (listBox_DALI_Device.Items.Count > 0)
            {
                if (listBox_DALI_Device.SelectedItem != null)
                {

                    Interface_DALI_Enable(false, false);
                    this.Cursor = Cursors.WaitCursor;

                    Application.DoEvents();

                    string str_Sel_DALI_Dev = listBox_DALI_Device.SelectedItem.ToString();
    
                    // The address is two characters: ALL_DEVICES maps to "ff", and any other item
                    // uses its first two characters, so an item starting "05" gives "05". An item
                    // shorter than two characters makes Substring throw.
                    if (str_Sel_DALI_Dev == "ALL_DEVICES")
                    {
                        str_Sel_DALI_Dev = "ff";
                    }
                    else
                    {
                        str_Sel_DALI_Dev = listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);
                    }

                    lbl_Status.Text = "Device: " + str_Sel_DALI_Dev;
                    Application.DoEvents();

                    DALI_Command("a" + str_Sel_DALI_Dev, 500);
                    // bol_error_Port_Dali is set outside this method. It is reset here so the next
                    // operation starts clean, and the controls are unlocked before returning.
                    if (bol_error_Port_Dali)
                    {
                        bol_error_Port_Dali = false;
                        Interface_DALI_Enable(true, true);
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    if (str_Sel_DALI_Dev != "ff")
                    {
                        DALI_Command_Multiple("c160", Program.int_Limit_Cmd_DALI);
                        // A negative result means c160 got no readable reply, so the test stops
                        // without sending the series.
                        if (DALI_Command_GetValue(10) < 0m)
                        {
                            Interface_DALI_Enable(true, true);
                            this.Cursor = Cursors.Default;
                            return;
                        }

                        // This second call normally does not wait again, because the condition
                        // that ended the first call still holds, so it re-parses the same
                        // response. Any value it returns, -1 to 255, fits Int16.
                        int int_Value = Convert.ToInt32(DALI_Command_GetValue(10));
                        short sho_Level = 0;

                        sho_Level = Convert.ToInt16(int_Value);

                        Application.DoEvents();
                        // Alternates c005 and c006 four times each at 500 ms apiece, pumping
                        // messages between commands so the window stays responsive.
                        DALI_Command("c005", 500);
                        Application.DoEvents();
                        DALI_Command("c006", 500);
                        Application.DoEvents();
                        DALI_Command("c005", 500);
                        Application.DoEvents();
                        DALI_Command("c006", 500);
                        Application.DoEvents();
                        DALI_Command("c005", 500);
                        Application.DoEvents();
                        DALI_Command("c006", 500);
                        Application.DoEvents();
                        DALI_Command("c005", 500);
                        Application.DoEvents();
                        DALI_Command("c006", 500);
                        Application.DoEvents();
                        // Ends by sending "d" plus the value read from c160, as formatted by
                        // Elab_Zero_String with a width argument of 3.
                        DALI_Command("d" + Elab_Zero_String(sho_Level.ToString(), 3), 500);
                    }
                    else
                    {
                        // With the broadcast address there is no value to read or send back, so
                        // only the c005/c006 series goes out.
                        DALI_Command("c005", 500);
                        Application.DoEvents();
                        DALI_Command("c006", 500);
                        Application.DoEvents();
                        DALI_Command("c005", 500);
                        Application.DoEvents();
                        DALI_Command("c006", 500);
                        Application.DoEvents();
                        DALI_Command("c005", 500);
                        Application.DoEvents();
                        DALI_Command("c006", 500);
                        Application.DoEvents();
                        DALI_Command("c005", 500);
                        Application.DoEvents();
                        DALI_Command("c006", 500);
                    }

                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;
                    Application.DoEvents();
                    return;
                }
                else
                {
                    // Close is wrapped so a failure never stops the handler. If Close throws, the
                    // null assignment is skipped and prg_f_Bar keeps its old reference. The same
                    // block recurs throughout this file.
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
                    MessageBox.Show("select a valid item and try again", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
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
                {
                }
                MessageBox.Show("select a valid item and try again", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

        }

        /// <summary>
        /// In workflow mode this forces the button off whenever anything enables it. Setting
        /// Enabled here raises this event once more; that second pass sees false and changes
        /// nothing, so the recursion stops. Disabled buttons are painted White, enabled ones
        /// Silver.
        /// </summary>
        private void btn_DALI_Test_Device_EnabledChanged(object sender, EventArgs e)
        {
            if (Program.bool_WorkFlow)
            {
                this.btn_DALI_Test_Device.Enabled = false;
            }

            if (this.btn_DALI_Test_Device.Enabled == false)
            {
                this.btn_DALI_Test_Device.BackColor = Color.White;
            }
            else
            {
                this.btn_DALI_Test_Device.BackColor = Color.Silver;
            }

            Application.DoEvents();

        }

        /// <summary>
        /// Owner-draws each tab header of tabControl_Interface: a gray background for the selected
        /// tab, the default background otherwise, and the caption in bold 10 pt Arial, left-aligned
        /// and vertically centred.
        /// </summary>
        private void tabControl_Interface_DrawItem(object sender, DrawItemEventArgs e)
        {
            
                
            Graphics g = e.Graphics;
            Brush _TextBrush;

            // Get the item from the collection.
            TabPage _TabPage = this.tabControl_Interface.TabPages[e.Index];

            // Get the real bounds for the tab rectangle.
            Rectangle _TabBounds = this.tabControl_Interface.GetTabRect(e.Index);
            
            // The state is compared for equality, so a selected tab whose state also carries
            // another flag, such as focus, is drawn as unselected.
            if (e.State == DrawItemState.Selected)
            {
                _TextBrush = new SolidBrush(e.ForeColor);
                g.FillRectangle(Brushes.Gray, e.Bounds);
            }
            else
            {
                _TextBrush = new SolidBrush(e.ForeColor);
                e.DrawBackground();
            }

            // Use our own font.
            Font _TabFont = new Font("Arial", (float)10.0, FontStyle.Bold, GraphicsUnit.Point);

            // Draw string. Center the text vertically.
            StringFormat _StringFlags = new StringFormat();
            _StringFlags.Alignment = StringAlignment.Near;
            _StringFlags.LineAlignment = StringAlignment.Center;
            g.DrawString(_TabPage.Text, _TabFont, _TextBrush,
                _TabBounds, _StringFlags);
            // The format, font and brush are created per draw and disposed here, so no GDI object
            // outlives one paint.
            _StringFlags.Dispose();
            _TabFont.Dispose();
            _TextBrush.Dispose();
        }

        /// <summary>
        /// Locks or unlocks two groups of controls. The first flag drives the reader, configuration
        /// and exit buttons and both tab controls; the second drives the DALI buttons and the
        /// device list. A null flag leaves its group unchanged: (false, false) locks everything,
        /// while (null, false) locks only the DALI group. Disabling a tab control also greys every
        /// control on its pages.
        /// </summary>
        private void Interface_DALI_Enable(Boolean? bol_Enable_Primary_Cmd = true, Boolean? bol_Enable_Dali_Cmd = true)
        {
            if (bol_Enable_Primary_Cmd != null)
            {
                btn_CheckDevice.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);

                btn_ConnectRead.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                btn_ConnectWrite.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                btn_SetReader.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);

                btn_Check_All.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                btn_UnCheck_All.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                btn_Install_Driver.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                btn_Info.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                btn_Exit.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                btn_Reset_Config.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                tabControl_Interface.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                tabControl_Main.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);

                btn_SaveConfig.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                btn_Libraries.Enabled = Convert.ToBoolean(bol_Enable_Primary_Cmd);
                
            }

           

            if (bol_Enable_Dali_Cmd != null)
            {
                btn_DALI_Sel_Dev.Enabled = Convert.ToBoolean(bol_Enable_Dali_Cmd);
                btn_DALI_Test_Device.Enabled = Convert.ToBoolean(bol_Enable_Dali_Cmd);
                btn_DALI_Scan.Enabled = Convert.ToBoolean(bol_Enable_Dali_Cmd);
                btn_List.Enabled = Convert.ToBoolean(bol_Enable_Dali_Cmd);
                btn_DALI_COMM.Enabled = Convert.ToBoolean(bol_Enable_Dali_Cmd);
                listBox_DALI_Device.Enabled = Convert.ToBoolean(bol_Enable_Dali_Cmd);
                
            }
        }

        /// <summary>
        /// Applies the same workflow rule and colours as btn_DALI_Test_Device_EnabledChanged, but
        /// for the scan button.
        /// </summary>
        private void btn_DALI_Scan_EnabledChanged_1(object sender, EventArgs e)
        {
            if (Program.bool_WorkFlow)
            {
                this.btn_DALI_Scan.Enabled = false;
            }

            if (this.btn_DALI_Scan.Enabled == false)
            {
                this.btn_DALI_Scan.BackColor = Color.White;
            }
            else
            {
                this.btn_DALI_Scan.BackColor = Color.Silver;
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Sends the programmer's "list" command with a 400 ms time value.
        /// </summary>
        private void btn_List_Click(object sender, EventArgs e)
        {
            Send_DALI_Command("list", 400);
        }

        /// <summary>
        /// Commissions devices. In workflow mode it runs help, then rnd00, then a full scan, and
        /// loads libraries when devices were found and txt_Library is not blank. Otherwise it asks
        /// through frm_DALI_Commission which devices to address, sends rnd commands according to
        /// the radio buttons, then scans; Cancel only restores the controls. After each step it
        /// tests Program.bol_Stop_Dali and, when that is set, unlocks the controls, closes the
        /// progress window and returns.
        /// </summary>
        private void btn_DALI_COMM_New_Dev_Click(object sender, EventArgs e)
        {

            Program.bol_Stop_Dali = false;

            Program.prg_f_Bar = new frm_ProgressBar();
            Program.prg_f_Bar.Show();
            Program.prg_f_Bar.Activate();

            Application.DoEvents();

            Program.bol_Stop_Dali_DaliProgrammerUnCheck = false;
            string str_Command;
            Int32 int_DALI_TimeLaps = Convert.ToInt32(200);

            // Held true only around the help command sent through Main_Commands_DALI_Programmer;
            // it is cleared again right after it.
            bol_DaliProgrammer_NoMessage = true;

            // Application.DoEvents above may have run a handler, so the stop flag is tested even
            // though it was just cleared.
            if (Program.bol_Stop_Dali == true)
            {
                Interface_DALI_Enable(true, true);
                this.Cursor = Cursors.Default;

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

                Application.DoEvents();

                return;
            }

            str_Command = "help";

            Main_Commands_DALI_Programmer(str_Command);

            if (Program.bol_Stop_Dali == true)
            {
                Interface_DALI_Enable(true, true);
                this.Cursor = Cursors.Default;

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

                Application.DoEvents();

                return;
            }
 
            bol_DaliProgrammer_NoMessage = false;

            // This flag was cleared before the help command, so being true here means it was
            // raised during it. It is reset before aborting so the next run starts clean.
            if (Program.bol_Stop_Dali_DaliProgrammerUnCheck)
            {
                Program.bol_Stop_Dali_DaliProgrammerUnCheck = false;
                Interface_DALI_Enable(true, true);
                this.Cursor = Cursors.Default;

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

                return;
            }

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
            Application.DoEvents();

            if (Program.bool_WorkFlow)
            {

                Send_DALI_Command("rnd00", 400);

                if (Program.bol_Stop_Dali == true)
                {
                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;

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

                    Application.DoEvents();

                    return;
                }

                // Recreated when an earlier step has closed it, then brought to the front again.
                if (Program.prg_f_Bar == null)
                {
                    Program.prg_f_Bar = new frm_ProgressBar();
                }
                Program.prg_f_Bar.Show();
                Program.prg_f_Bar.Activate();

                Application.DoEvents();
                // A port error ends the workflow after closing the progress window. The flag is
                // reset so it does not abort the next operation.
                if (bol_error_Port_Dali)
                {
                    bol_error_Port_Dali = false;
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

                    Application.DoEvents();

                    return;
                }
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

                Application.DoEvents();

                if (Program.bol_Stop_Dali == true)
                {
                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;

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

                    Application.DoEvents();

                    return;
                }


                // btn_DALI_Scan_Click_1 opens and closes its own progress window and raises
                // Program.bol_Stop_Dali when it fails, which the next test turns into an abort.
                btn_DALI_Scan_Click_1(sender, e);

                if (Program.bol_Stop_Dali == true)
                {
                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;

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

                    Application.DoEvents();

                    return;
                }

                // Libraries are loaded only after a scan that listed at least one item, and only
                // when a library name has been entered.
                if (listBox_DALI_Device.Items.Count > 0 && txt_Library.Text.Trim() != "")
                {
                    btn_Libraries_Click(sender, e);
                }
            }
            else
            {
                // The dialog's result and its two radio buttons decide which rnd commands follow.
                // Each radio button is tested on its own: rndff is sent for new devices, then
                // rnd00 for all devices.
                frm_DALI_Commission f_commission = new frm_DALI_Commission();
                f_commission.ShowDialog();
                f_commission.Dispose();

                if (f_commission.DialogResult == DialogResult.OK)
                {
                    if (Program.prg_f_Bar == null)
                    {
                        Program.prg_f_Bar = new frm_ProgressBar();
                    }
                    Program.prg_f_Bar.Show();
                    Program.prg_f_Bar.Activate();
                    Application.DoEvents();

                    if (Program.bol_Stop_Dali == true)
                    {
                        Interface_DALI_Enable(true, true);
                        this.Cursor = Cursors.Default;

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

                        Application.DoEvents();

                        return;
                    }

                    if (f_commission.rb_DALI_New_Devices.Checked == true)
                    {
                        Send_DALI_Command("rndff", 400);
                    }

                    if (Program.bol_Stop_Dali == true)
                    {
                        Interface_DALI_Enable(true, true);
                        this.Cursor = Cursors.Default;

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

                        Application.DoEvents();

                        return;
                    }

                    if (f_commission.rb_DALI_All_Devices.Checked == true)
                    {
                        Send_DALI_Command("rnd00", 400);
                    }

                    if (Program.bol_Stop_Dali == true)
                    {
                        Interface_DALI_Enable(true, true);
                        this.Cursor = Cursors.Default;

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

                        Application.DoEvents();

                        return;
                    }

                    if (Program.prg_f_Bar == null)
                    {
                        Program.prg_f_Bar = new frm_ProgressBar();
                    }
                    Program.prg_f_Bar.Show();
                    Program.prg_f_Bar.Activate();
                    Application.DoEvents();
                    if (bol_error_Port_Dali)
                    {
                        bol_error_Port_Dali = false;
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

                        Application.DoEvents();
                        return;
                    }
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

                    Application.DoEvents();

                    if (Program.bol_Stop_Dali == true)
                    {
                        Interface_DALI_Enable(true, true);
                        this.Cursor = Cursors.Default;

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

                        Application.DoEvents();
    
                        return;
                    }

                    btn_DALI_Scan_Click_1(sender, e);

                    if (Program.bol_Stop_Dali == true)
                    {
                        Interface_DALI_Enable(true, true);
                        this.Cursor = Cursors.Default;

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

                        Application.DoEvents();

                        return;
                    }
                }
                else
                {
                    // On Cancel nothing is sent. The controls are unlocked and the progress window
                    // is closed.
                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;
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

                    Application.DoEvents();
                }
            }

            // Final cleanup for the paths that reach the end. The null check matters because the
            // scan's finally block may already have cleared the window.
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

            Application.DoEvents();

        }

     
        /// <summary>
        /// Recolours the commissioning button: White when disabled, Silver when enabled. Unlike the
        /// test and scan buttons, there is no workflow override.
        /// </summary>
        private void btn_DALI_COMM_New_Dev_EnabledChanged(object sender, EventArgs e)
        {
 
            if (this.btn_DALI_COMM.Enabled == false)
            {
                this.btn_DALI_COMM.BackColor = Color.White;
            }
            else
            {
                this.btn_DALI_COMM.BackColor = Color.Silver;
            }

            Application.DoEvents();

        }

        /// <summary>
        /// The list button shows Crimson when enabled and White when disabled.
        /// </summary>
        private void btn_List_EnabledChanged(object sender, EventArgs e)
        {
            if (this.btn_List.Enabled == false)
            {
                this.btn_List.BackColor = Color.White;
            }
            else
            {
                this.btn_List.BackColor = Color.Crimson;
            }

            Application.DoEvents();

        }
        
        #endregion

        /// <summary>
        /// Runs help, scan and list on the programmer in turn, testing the stop flag between steps.
        /// When the device list then holds two or more items and bol_No_Sel_Device is false, it
        /// selects the first item and may run the select-device handler. The finally block attempts
        /// to close the progress window and clears bol_No_Sel_Device on every path, early returns
        /// included.
        /// </summary>
        private void btn_DALI_Scan_Click_1(object sender, EventArgs e)
        {
            Program.bol_Stop_Dali = false;
            Program.prg_f_Bar = new frm_ProgressBar();

            try
            {
                Program.prg_f_Bar.Show();
                Program.prg_f_Bar.Activate();

                Program.bol_Stop_Dali_DaliProgrammerUnCheck = false;
                string str_Command;
                Int32 int_DALI_TimeLaps = Convert.ToInt32(200);

                bol_DaliProgrammer_NoMessage = true;

                if (Program.bol_Stop_Dali == true)
                {
                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;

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

                    Application.DoEvents();

                    return;
                }

                str_Command = "help";

                Main_Commands_DALI_Programmer(str_Command);
 
                bol_DaliProgrammer_NoMessage = false;

                if (Program.prg_f_Bar == null)
                {
                    Program.prg_f_Bar = new frm_ProgressBar();
                }
                Program.prg_f_Bar.Show();
                Program.prg_f_Bar.Activate();
                Application.DoEvents();

                // Raised during the help command. It is reset before aborting so the next scan is
                // not affected.
                if (Program.bol_Stop_Dali_DaliProgrammerUnCheck)
                {
                    Program.bol_Stop_Dali_DaliProgrammerUnCheck = false;
                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;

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

                    Application.DoEvents();

                    return;
                }

                if (Program.prg_f_Bar == null)
                {
                    Program.prg_f_Bar = new frm_ProgressBar();
                }
                Program.prg_f_Bar.Show();
                Program.prg_f_Bar.Activate();

                Application.DoEvents();

                if (Program.bol_Stop_Dali == true)
                {
                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;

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

                    Application.DoEvents();

                    return;
                }

                Send_DALI_Command("scan", 400);

                if (Program.bol_Stop_Dali == true)
                {
                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;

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

                    Application.DoEvents();

                    return;
                }

                // A port error raised by the scan command ends the run. The flag is reset, and the
                // finally block still does the cleanup.
                if (bol_error_Port_Dali)
                {
                    bol_error_Port_Dali = false;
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

                    return;
                }

                if (Program.prg_f_Bar == null)
                {
                    Program.prg_f_Bar = new frm_ProgressBar();
                }
                Program.prg_f_Bar.Show();
                Program.prg_f_Bar.Activate();

                Application.DoEvents();

                if (Program.bol_Stop_Dali == true)
                {
                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;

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

                    Application.DoEvents();

                    return;
                }

                Send_DALI_Command("list", 400);

                if (Program.bol_Stop_Dali == true)
                {
                    Interface_DALI_Enable(true, true);
                    this.Cursor = Cursors.Default;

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
                    Application.DoEvents();

                    return;
                }
                Application.DoEvents();
                // Two or more items are needed before the first is selected. bol_No_Sel_Device
                // suppresses the selection for this run only, since it is cleared below and again
                // in finally.
                if (listBox_DALI_Device.Items.Count >= 2 && !bol_No_Sel_Device)
                {
                    if (Program.prg_f_Bar == null)
                    {
                        Program.prg_f_Bar = new frm_ProgressBar();
                    }
                    Program.prg_f_Bar.Show();
                    Program.prg_f_Bar.Activate();

                    listBox_DALI_Device.SetSelected(0, true);
                    Application.DoEvents();

                    if (Program.bol_Stop_Dali == true)
                    {
                        Interface_DALI_Enable(true, true);
                        this.Cursor = Cursors.Default;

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

                        Application.DoEvents();

                        return;
                    }

                    // The select-device handler runs only when Program.bol_Read_First_Device is
                    // set and the mode is ALL_DALI, or the mode is NEW_DALI and the list was
                    // cleared. Any other combination just leaves the first item selected.
                    if (Program.bol_Read_First_Device && Program.str_DALI_NEW_ALL_Device == "ALL_DALI")
                    {
                        btn_DALI_Sel_Dev_Click(sender, e);
                    }
                    else
                    {
                        if (Program.bol_Read_First_Device && Program.str_DALI_NEW_ALL_Device == "NEW_DALI" && Program.bol_DALI_List_Cleared)
                        {
                            btn_DALI_Sel_Dev_Click(sender, e);
                        }
                    }
                    if (Program.bol_Stop_Dali == true)
                    {
                        Interface_DALI_Enable(true, true);
                        this.Cursor = Cursors.Default;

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

                        Application.DoEvents();

                        return;
                    }
                }
                bol_No_Sel_Device = false;
                Application.DoEvents();

                return;
            }
            catch (Exception ex)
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
                {
                }

                Program.bol_Stop_Dali = true;
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                bol_No_Sel_Device = false;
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

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Saves the configuration through the options form. It clears the stop and cancel flags
        /// and refuses with an alert when tabControl_Interface has no pages. Otherwise it rebuilds
        /// Program.f_Config through btn_Opt_Click, calls its save handler and closes it. Any
        /// exception is shown in an error box.
        /// </summary>
        private void btn_SaveConfig_Click(object sender, EventArgs e)
        {
            Program.bol_Stop_Dali = false;
            Program.bol_Stop_NFC = false;
            Program.bol_Cancel_Operation = false;

            // The alert names the step that must come first: SEL. DEVICE in DALI mode, and CHK
            // DEVICE or CONNECT and READ otherwise.
            if (tabControl_Interface.TabPages.Count <= 0)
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
                {
                }

                if (Program.str_Global_Management == "DALI")
                {
                    MessageBox.Show("To activate this option, first select the SEL. DEVICE option", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    MessageBox.Show("To activate this option, first select the CHK DEVICE option or CONNECT and READ option", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                return;

            }

            try
            {
                // Any previous options form is disposed and cleared first, so the call below
                // starts from a null Program.f_Config.
                if (Program.f_Config != null) Program.f_Config.Dispose();
                Program.f_Config = null;
                
                btn_Opt_Click(sender, e);

                Application.DoEvents();

                // Program.f_Config must have been assigned by btn_Opt_Click. If it is still null,
                // this line throws and the catch reports the exception.
                Program.f_Config.btn_SaveConfig_Click(sender, e);

                // Reset after the save so a cancel raised during it does not carry over to the
                // next operation.
                Program.bol_Cancel_Operation = false;

                if (Program.f_Config != null)
                {
                    Program.f_Config.Close();
                    Program.f_Config = null;
                }
            }
            catch (Exception ex)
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
                {
                }

                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
