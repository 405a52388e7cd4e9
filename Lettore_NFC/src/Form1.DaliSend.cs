/*
 * Drives a serial-connected DALI programmer from the form. Send_DALI_Command writes a text command
 * to sport_DALI, then spins the message loop until the reply so far contains an end marker for
 * that command, an "ERROR" text, or until Program.bol_Stop_Dali is set. Reply text reaches the
 * shared str_DALI_Serial_Response_SB and str_DALI_Serial_Response fields through SetText, which
 * moves onto the UI thread, echoes the text into textBox_Data and stops timer1. Each waiting
 * branch resets those two fields before it writes, so its loop sees only text from the current
 * command. The "list" reply is turned into listBox_DALI_Device entries and the "help" reply is
 * checked for the programmer version, while two EnabledChanged handlers recolor the device list
 * and the device-select button.
 */
using NORTAVIO;
using NORTAVIO.Core;
using Lettore_NFC;
using Syncfusion.Licensing;
using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class Form1
    {
        #region GESTIONE DALI
        /// <summary>
        /// Signature used to run SetText again on the UI thread when it is called from another
        /// thread.
        /// </summary>
        delegate void SetTextCallback(string text);
        /// <summary>
        /// Takes one chunk of reply text and, on the UI thread, shows it, updates the status line
        /// and appends it to the shared response buffer that the wait loops in Send_DALI_Command
        /// poll. Invoke is synchronous, so a calling thread blocks until the UI thread has run the
        /// queued call. While a command is pending the UI thread sits inside a DoEvents loop, so
        /// that loop is what pumps the queued call and lets the buffer grow.
        /// </summary>
        private void SetText(string text)
        {
            // While the stop flag is set, every chunk is dropped before it is moved to the UI
            // thread and before it is buffered. Nothing builds up in the response buffer, and a
            // wait loop that is already running ends on the flag rather than on an end marker.
            if (Program.bol_Stop_Dali)
            {
                return;
            }
            // Controls may only be touched on the thread that created textBox_Data. From any other
            // thread the same method is queued through this.Invoke and starts again from the top,
            // including the stop-flag check.
            if (textBox_Data.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(SetText);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                // Only non-blank text touches the log, the status label and the timer. A chunk of
                // whitespace alone, for example a lone line break, still goes into the buffer
                // below.
                if (text.Trim() != "")
                {
                    textBox_Data.AppendText(text);
                    // The chunk is upper-cased first, so "error", "Error" or "ERROR" anywhere in
                    // it all count as an error. Only this chunk is tested, not the whole buffer,
                    // so an error word split across two chunks shows "CMD OK" for each of them.
                    if (text.ToUpper().IndexOf("ERROR") >= 0)
                    {
                        lbl_Status.Text = ("DALI Command last response: " + text);
                    }
                    else
                    {
                        lbl_Status.Text = ("DALI Command last response: CMD OK");
                    }
                    // Any non-blank reply stops timer1, so the timer keeps running only while the
                    // device has said nothing since the last write. Send_DALI_Command starts it
                    // again on its next write.
                    timer1.Stop();
                    timer1.Enabled = false;
                }
                // The builder holds every chunk since the last reset. The string snapshot is
                // refreshed after each append because the wait loops call IndexOf on the string,
                // not on the builder. A marker split across two chunks is found once both halves
                // have been appended.
                str_DALI_Serial_Response_SB.Append(text);
                str_DALI_Serial_Response = str_DALI_Serial_Response_SB.ToString();
                // Pumps pending messages so the new log text and status label are painted at once.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Shows the device list grey while it is disabled and white while it is enabled, so its
        /// state is visible even though the item text looks the same either way.
        /// </summary>
        private void listBox_DALI_Device_EnabledChanged(object sender, EventArgs e)
        {
            if (!listBox_DALI_Device.Enabled)
            {
                listBox_DALI_Device.BackColor = System.Drawing.Color.Gray;
            }
            else
            {
                listBox_DALI_Device.BackColor = System.Drawing.Color.White;
            }

            // Pumps messages so the color change is painted immediately.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Sends one command to the DALI programmer and keeps the calling UI code waiting until its
        /// reply is complete. The exact, case-sensitive command text picks a branch. "scan",
        /// "list", "Res!", "rnd00", "rndff" and "help" each write the command themselves and wait
        /// for their own end marker. Any other text goes to DALI_Command_Multiple together with
        /// int_DALI_TimeLaps, which no other branch uses. An empty command does nothing except the
        /// finally step.
        /// </summary>
        private void Send_DALI_Command(string str_DALI_CMD, int int_DALI_TimeLaps)
        {
            #region INIZIO
            // Cleared at the start of every call and set only in the catch block, so after the
            // call it tells whether this command ended in an exception.
            bol_error_Port_Dali = false;
            try
            {
                // A null port and a closed port end the same way at the bottom of the method: the
                // progress bar is closed and the user is told to open the serial connection.
                if (sport_DALI != null)
                {
                    if (sport_DALI.IsOpen)
                    {
                        // Empty text skips every branch, and no message is shown.
                        if (str_DALI_CMD != "")
                        {
                            #region DALI CMD
                            // Scan branch. In ALL_DALI mode it empties the device list, then
                            // removes every tab and puts back a fresh home tab. It sends "aff"
                            // through DALI_Command_Multiple with 200 as the time argument, writes
                            // "scan" and waits for ANS_SCAN_END. The scan reply is not parsed
                            // here: after the wait the buffer is emptied, and in ALL_DALI mode so
                            // is the device list.
                            if (str_DALI_CMD == "scan")
                            {
                                #region DALI CMD scan
                                if (Program.str_DALI_NEW_ALL_Device == "ALL_DALI")
                                {
                                    listBox_DALI_Device.Items.Clear();
                                }

                                // The page count is read once, and page 0 is removed that many
                                // times, because each removal shifts the remaining pages down.
                                // With three pages, three removals at index 0 leave none. A failed
                                // removal is swallowed, so some pages can remain.
                                int int_TabPages_Count = 0;
                                int_TabPages_Count = tabControl_Interface.TabPages.Count;

                                for (int i = 0; i < int_TabPages_Count; i++)
                                {
                                    try
                                    {
                                        if (tabControl_Interface.TabPages[0] != null)
                                        {
                                            tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }

                                // The home page is added back only when the loop emptied the
                                // control, so it ends up as the only page. If a removal failed and
                                // pages remain, nothing is added.
                                if (tabControl_Interface.TabPages.Count <= 0)
                                {
                                    tabControl_Interface.TabPages.Add(tabPage_Home);
                                }

                                // The DALI controls are disabled and the wait cursor is shown
                                // before anything is sent. DoEvents runs between the steps so the
                                // disabled state is painted before the busy wait starts.
                                Interface_DALI_Enable(false, false);
                                System.Windows.Forms.Application.DoEvents();
                                this.Cursor = Cursors.WaitCursor;
                                System.Windows.Forms.Application.DoEvents();
                                // "aff" goes out through DALI_Command_Multiple before the scan.
                                // The buffer is reset after this call, so nothing this call leaves
                                // in it can end the scan wait.
                                DALI_Command_Multiple("aff", 200);
                                System.Windows.Forms.Application.DoEvents();
                                // A line break in the log separates this command's echo from
                                // earlier output.
                                textBox_Data.AppendText(Environment.NewLine);
                                // Both the builder and its snapshot must be reset before the
                                // write. A marker left over from the previous command would
                                // otherwise end the wait at once.
                                str_DALI_Serial_Response_SB = new StringBuilder();
                                str_DALI_Serial_Response = "";
                                // The programmer receives the command text followed by
                                // Environment.NewLine.
                                string str_sprog_command = str_DALI_CMD + Environment.NewLine;
                                sport_DALI.Write(str_sprog_command);
                                // The -= removes one earlier subscription of this handler if there
                                // is one, so sending many commands does not stack handlers.
                                // Without it, each DataReceived event would run sport_DataReceived
                                // once for every extra subscription.
                                sport_DALI.DataReceived -= new SerialDataReceivedEventHandler(sport_DataReceived);
                                sport_DALI.DataReceived += new SerialDataReceivedEventHandler(sport_DataReceived);
                                // timer1 starts after the write, and SetText stops it as soon as
                                // non-blank reply text arrives.
                                timer1.Enabled = true;
                                timer1.Start();
                                System.Windows.Forms.Application.DoEvents();

                                // Busy wait on the UI thread. DoEvents pumps the messages that
                                // carry the queued SetText calls, so the buffer grows while this
                                // loop runs. The loop ends on ANS_SCAN_END, on "ERROR" or once
                                // Program.bol_Stop_Dali is true; if none of these happens it never
                                // returns. Unlike the status check in SetText, this "ERROR" test
                                // is case-sensitive. Other UI event handlers can run during the
                                // wait.
                                do
                                {
                                    System.Windows.Forms.Application.DoEvents();
                                } while ((str_DALI_Serial_Response.IndexOf("ANS_SCAN_END") < 0) & (str_DALI_Serial_Response.IndexOf("ERROR") < 0) & (Program.bol_Stop_Dali == false));

                                // Stops the timer again in case no non-blank reply arrived, for
                                // example when the stop flag ended the wait.
                                timer1.Enabled = false;
                                timer1.Stop();
                                // Controls and cursor are restored before the stop-flag check, so
                                // they are usable on the stop path and on the normal path.
                                Interface_DALI_Enable(true, true);
                                this.Cursor = Cursors.Default;
                                System.Windows.Forms.Application.DoEvents();

                                // In ALL_DALI mode the list is emptied again after the scan, so
                                // the scan itself never leaves entries in the list in that mode.
                                if (Program.str_DALI_NEW_ALL_Device == "ALL_DALI")
                                {
                                    listBox_DALI_Device.Items.Clear();
                                }

                                // The scan reply is thrown away here so it cannot be read as the
                                // start of the next command's reply.
                                str_DALI_Serial_Response_SB = new StringBuilder();
                                str_DALI_Serial_Response = "";

                                // Closes the progress form if one is open, then drops the
                                // reference. An exception from Close is ignored. Because the
                                // assignment sits inside the same try, it is then skipped and the
                                // reference stays set.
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

                                // If the stop flag ended the wait, the user gets the termination
                                // warning and the method returns with no success message. The flag
                                // itself is not cleared here.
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
                                    // The modal box blocks until it is dismissed. The finally
                                    // block still resets btn_Opt's text after the return that
                                    // follows.
                                    System.Windows.Forms.MessageBox.Show("The currently active process has been terminated. Check the connection and try again...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    System.Windows.Forms.Application.DoEvents();
                                    return;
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
                                }
                                #endregion
                            }
                            else
                            {
                                // List branch. It asks the programmer for its device list and
                                // waits for ANS_LIST_END. It then turns each reply line into an
                                // item made of a formatted address plus "_Device", with
                                // "ALL_DEVICES" as the first entry. Outside ALL_DALI mode the
                                // existing items are kept and only new addresses are appended.
                                // This branch does not disable the controls or change the cursor
                                // while it waits.
                                if (str_DALI_CMD == "list")
                                {
                                    #region DALI CMD list
                                    if (Program.str_DALI_NEW_ALL_Device == "ALL_DALI")
                                    {
                                        listBox_DALI_Device.Items.Clear();
                                    }
                                    // Stores in Program.bol_DALI_List_Cleared whether the list is
                                    // empty at this point. In ALL_DALI mode the list was just
                                    // cleared, so the flag is always true there.
                                    if (listBox_DALI_Device.Items.Count <= 0)
                                    {
                                        Program.bol_DALI_List_Cleared = true;
                                    }
                                    else
                                    {
                                        Program.bol_DALI_List_Cleared = false;
                                    }
                                    // Same tab reset as in the scan branch: remove page 0 once per
                                    // page, then add the home page back if none is left.
                                    int int_TabPages_Count = 0;
                                    int_TabPages_Count = tabControl_Interface.TabPages.Count;

                                    for (int i = 0; i < int_TabPages_Count; i++)
                                    {
                                        try
                                        {
                                            if (tabControl_Interface.TabPages[0] != null)
                                            {
                                                tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }

                                    if (tabControl_Interface.TabPages.Count <= 0)
                                    {
                                        tabControl_Interface.TabPages.Add(tabPage_Home);
                                    }

                                    // Same buffer reset, write and handler re-subscription as the
                                    // scan branch. The wait below ends on ANS_LIST_END instead.
                                    textBox_Data.AppendText(Environment.NewLine);
                                    str_DALI_Serial_Response_SB = new StringBuilder();
                                    str_DALI_Serial_Response = "";
                                    string str_sprog_command = str_DALI_CMD + Environment.NewLine;
                                    sport_DALI.Write(str_sprog_command);
                                    sport_DALI.DataReceived -= new SerialDataReceivedEventHandler(sport_DataReceived);
                                    sport_DALI.DataReceived += new SerialDataReceivedEventHandler(sport_DataReceived);
                                    timer1.Enabled = true;
                                    timer1.Start();

                                    // Waits for ANS_LIST_END, "ERROR" or the stop flag. The reply
                                    // is parsed whichever of the three ended the wait, so after an
                                    // error or a stop, only the lines received so far become
                                    // items.
                                    do
                                    {
                                        System.Windows.Forms.Application.DoEvents();
                                    } while ((str_DALI_Serial_Response.IndexOf("ANS_LIST_END") < 0) & (str_DALI_Serial_Response.IndexOf("ERROR") < 0) & (Program.bol_Stop_Dali == false));

                                    timer1.Enabled = false;
                                    timer1.Stop();

                                    // Splits on the two-character sequence LF then CR, in that
                                    // order, and drops empty entries. For
                                    // "ANS_LIST_START\n\r12;a\n\r07;b\n\rANS_LIST_END" this gives
                                    // four entries, and only "12;a" and "07;b" pass the filter
                                    // below. Text separated by CR LF instead is not split and
                                    // stays one entry.
                                    string[] s_text = str_DALI_Serial_Response.Split(new string[] { "\n\r" }, StringSplitOptions.RemoveEmptyEntries);
                                    // Makes sure "ALL_DEVICES" is considered only once, at the
                                    // first line that passes the filter.
                                    bool bol_First_Item = true;

                                    // Any exception while parsing empties the whole list rather
                                    // than leaving it half-filled. One such exception is
                                    // Substring(0, 2) on an existing item shorter than two
                                    // characters.
                                    try
                                    {
                                        foreach (string str_item_info in s_text)
                                        {
                                            // Skips the list start and end markers, the scan end
                                            // marker, any line containing "ERROR" and blank lines.
                                            // Every other line is treated as a device line.
                                            if ((str_item_info.IndexOf("ANS_LIST_START") < 0) & (str_item_info.IndexOf("ANS_LIST_END") < 0) & (str_item_info.IndexOf("ANS_SCAN_END") < 0) & (str_item_info.IndexOf("ERROR") < 0) & (str_item_info.Trim() != ""))
                                            {
                                                // The header is added before the first device line
                                                // is parsed, even if that line then fails to parse.
                                                // The single-entry check after the loop removes a
                                                // header that ends up alone.
                                                if (bol_First_Item)
                                                {
                                                    bol_First_Item = false;

                                                    // In ALL_DALI mode the list was cleared above, so
                                                    // the header always goes in. Otherwise it is added
                                                    // only to an empty list, so an existing list keeps
                                                    // its current first entry.
                                                    if (Program.str_DALI_NEW_ALL_Device == "ALL_DALI")
                                                    {
                                                        listBox_DALI_Device.Items.Add("ALL_DEVICES");
                                                    }
                                                    else
                                                    {


                                                        if (listBox_DALI_Device.Items.Count <= 0)
                                                        {
                                                            listBox_DALI_Device.Items.Add("ALL_DEVICES");
                                                        }
                                                    }
                                                }

                                                // Only the first ';' field is used. A line with no
                                                // ';' gives back the whole line as that field.
                                                string[] Array_str_item_info_info = str_item_info.Split(';');
                                                int int_Add_Hex;
                                                // Only the last two characters of the first field
                                                // are read as the address. For a first field
                                                // "DEV07", the text "07" parses to 7, and its text
                                                // "7" goes to Elab_Zero_String with width 2. A field
                                                // shorter than two characters, or ending in two
                                                // characters that Int32.TryParse rejects such as
                                                // "AB", adds nothing.
                                                if (Array_str_item_info_info[0].Length >= 2 && Int32.TryParse(Array_str_item_info_info[0].Substring((Array_str_item_info_info[0].Length - 2), 2), out int_Add_Hex))
                                                {
                                                    // The duplicate test uses this formatted address,
                                                    // and the new item text is built the same way below,
                                                    // so the two always match each other.
                                                    string int_Add_Hex_tmp = Elab_Zero_String((int_Add_Hex).ToString(), 2);
                                                    // bol_Add_exist starts true and turns false when an
                                                    // existing item already begins with this address, so
                                                    // true here means the address is added.
                                                    bool bol_Add_exist = true;
                                                    // Each existing item is compared by its first two
                                                    // characters. "ALL_DEVICES" starts with "AL", so the
                                                    // header never matches a numeric address.
                                                    foreach (var itm_10 in listBox_DALI_Device.Items)
                                                    {
                                                        if (itm_10.ToString().Substring(0, 2) == int_Add_Hex_tmp)
                                                        {
                                                            bol_Add_exist = false;
                                                        }
                                                    }
                                                    if (bol_Add_exist)
                                                    {
                                                        // The item text is the formatted address followed by
                                                        // "_Device". Later duplicate tests read back the
                                                        // first two characters of these items.
                                                        listBox_DALI_Device.Items.Add(Elab_Zero_String((int_Add_Hex).ToString(), 2) + "_Device");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // Outside ALL_DALI mode this also removes items that were
                                        // in the list before this command.
                                        listBox_DALI_Device.Items.Clear();
                                    }

                                    // A list holding only the header means no line added an
                                    // address, for example because every line failed to parse. The
                                    // header is removed so the list counts as empty.
                                    if (listBox_DALI_Device.Items.Count == 1 && listBox_DALI_Device.Items[0].ToString() == "ALL_DEVICES")
                                    {
                                        listBox_DALI_Device.Items.Clear();
                                    }
                                    // An empty list after parsing leads either to the termination
                                    // warning, if the stop flag is set, or to the "no device
                                    // found" alert.
                                    if (listBox_DALI_Device.Items.Count <= 0)
                                    {
                                        // Same progress-bar close as elsewhere: a failing Close is
                                        // ignored and the reference then stays set.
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

                                        // The stop path returns before the no-device alert, so the
                                        // user sees only one of the two messages.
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
                                            System.Windows.Forms.MessageBox.Show("The currently active process has been terminated. Check the connection and try again...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            System.Windows.Forms.Application.DoEvents();
                                            return;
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

                                        // Reached when the wait ended normally or on "ERROR" but
                                        // no address was listed.
                                        System.Windows.Forms.MessageBox.Show("No device was found connected to the DALI Programmer. Repeat the operation. If necessary, check the connections between the DALI Programmer and the devices", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // Res! branch. It always empties the device list and resets
                                    // the tabs, then waits for ANS_START_SHELL, "ERROR" or the
                                    // stop flag. Unless stopped, it ends with the restart
                                    // information box, which is shown even when the wait ended on
                                    // "ERROR".
                                    if (str_DALI_CMD == "Res!")
                                    {
                                        #region DALI CMD Res!
                                        // Cleared whatever the ALL_DALI mode is, unlike the scan
                                        // and list branches.
                                        listBox_DALI_Device.Items.Clear();
                                        int int_TabPages_Count = 0;
                                        int_TabPages_Count = tabControl_Interface.TabPages.Count;

                                        for (int i = 0; i < int_TabPages_Count; i++)
                                        {
                                            try
                                            {
                                                if (tabControl_Interface.TabPages[0] != null)
                                                {
                                                    tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }

                                        if (tabControl_Interface.TabPages.Count <= 0)
                                        {
                                            tabControl_Interface.TabPages.Add(tabPage_Home);
                                        }

                                        // Controls disabled and wait cursor shown before the
                                        // write, as in the scan branch.
                                        Interface_DALI_Enable(false, false);
                                        System.Windows.Forms.Application.DoEvents();
                                        this.Cursor = Cursors.WaitCursor;
                                        System.Windows.Forms.Application.DoEvents();
                                        textBox_Data.AppendText(Environment.NewLine);
                                        // The buffer is reset before the write so an earlier
                                        // ANS_START_SHELL cannot end this wait.
                                        str_DALI_Serial_Response_SB = new StringBuilder();
                                        str_DALI_Serial_Response = "";
                                        string str_sprog_command = str_DALI_CMD + Environment.NewLine;
                                        sport_DALI.Write(str_sprog_command);
                                        sport_DALI.DataReceived -= new SerialDataReceivedEventHandler(sport_DataReceived);
                                        sport_DALI.DataReceived += new SerialDataReceivedEventHandler(sport_DataReceived);
                                        timer1.Enabled = true;
                                        timer1.Start();

                                        do
                                        {
                                            // Pumps messages until ANS_START_SHELL, "ERROR" or the
                                            // stop flag appears. The "ERROR" test here is
                                            // case-sensitive.
                                            System.Windows.Forms.Application.DoEvents();
                                        } while ((str_DALI_Serial_Response.IndexOf("ANS_START_SHELL") < 0) & (str_DALI_Serial_Response.IndexOf("ERROR") < 0) & (Program.bol_Stop_Dali == false));

                                        timer1.Enabled = false;
                                        timer1.Stop();

                                        // Controls are restored before the stop check, so both
                                        // outcomes leave them usable.
                                        Interface_DALI_Enable(true, true);
                                        this.Cursor = Cursors.Default;
                                        System.Windows.Forms.Application.DoEvents();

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

                                        // On stop, the termination warning replaces the restart
                                        // message and the method returns.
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
                                            System.Windows.Forms.MessageBox.Show("The currently active process has been terminated. Check the connection and try again...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                            System.Windows.Forms.Application.DoEvents();
                                            return;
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
                                        }

                                        // Shown on every non-stopped finish of this branch,
                                        // whichever marker ended the wait.
                                        System.Windows.Forms.MessageBox.Show("Restart process terminated...", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        #endregion
                                    }
                                    else
                                    {
                                        // rnd00 branch. It clears the list and tabs, writes the
                                        // command and waits until the reply contains ADDR_END or
                                        // the stop flag is set. An "ERROR" reply does not end this
                                        // wait, so after one the loop keeps pumping until ADDR_END
                                        // arrives or the stop flag is set.
                                        if (str_DALI_CMD == "rnd00")
                                        {
                                            #region DALI CMD rnd00
                                            // Cleared whatever the mode is. The rndff branch keeps
                                            // the list instead.
                                            listBox_DALI_Device.Items.Clear();
                                            int int_TabPages_Count = 0;
                                            int_TabPages_Count = tabControl_Interface.TabPages.Count;

                                            for (int i = 0; i < int_TabPages_Count; i++)
                                            {
                                                try
                                                {
                                                    if (tabControl_Interface.TabPages[0] != null)
                                                    {
                                                        tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                                                    }
                                                }
                                                catch
                                                {
                                                }
                                            }
                                            if (tabControl_Interface.TabPages.Count <= 0)
                                            {
                                                tabControl_Interface.TabPages.Add(tabPage_Home);
                                            }

                                            // Same disable, wait cursor, log separator, buffer
                                            // reset and write sequence as the other waiting
                                            // branches.
                                            Interface_DALI_Enable(false, false);
                                            System.Windows.Forms.Application.DoEvents();
                                            this.Cursor = Cursors.WaitCursor;
                                            System.Windows.Forms.Application.DoEvents();
                                            textBox_Data.AppendText(Environment.NewLine);
                                            str_DALI_Serial_Response_SB = new StringBuilder();
                                            str_DALI_Serial_Response = "";
                                            string str_sprog_command = str_DALI_CMD + Environment.NewLine;
                                            sport_DALI.Write(str_sprog_command);
                                            sport_DALI.DataReceived -= new SerialDataReceivedEventHandler(sport_DataReceived);
                                            sport_DALI.DataReceived += new SerialDataReceivedEventHandler(sport_DataReceived);
                                            timer1.Enabled = true;
                                            timer1.Start();

                                            do
                                            {
                                                // Only ADDR_END or the stop flag ends this loop.
                                                System.Windows.Forms.Application.DoEvents();
                                            } while ((str_DALI_Serial_Response.IndexOf("ADDR_END") < 0) & (Program.bol_Stop_Dali == false));

                                            timer1.Enabled = false;
                                            timer1.Stop();

                                            Interface_DALI_Enable(true, true);
                                            this.Cursor = Cursors.Default;
                                            System.Windows.Forms.Application.DoEvents();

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

                                            // A normal finish shows no message here; only the stop
                                            // path shows a warning.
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
                                                System.Windows.Forms.MessageBox.Show("The currently active process has been terminated. Check the connection and try again...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                System.Windows.Forms.Application.DoEvents();
                                                return;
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
                                            }
                                            #endregion
                                        }
                                        else
                                        {
                                            // rndff branch. It follows the same sequence as rnd00,
                                            // including the wait that ends only on ADDR_END or the
                                            // stop flag, except that listBox_DALI_Device is left
                                            // untouched.
                                            if (str_DALI_CMD == "rndff")
                                            {
                                                #region DALI CMD rndff
                                                int int_TabPages_Count = 0;
                                                int_TabPages_Count = tabControl_Interface.TabPages.Count;

                                                for (int i = 0; i < int_TabPages_Count; i++)
                                                {
                                                    try
                                                    {
                                                        if (tabControl_Interface.TabPages[0] != null)
                                                        {
                                                            tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                                if (tabControl_Interface.TabPages.Count <= 0)
                                                {
                                                    tabControl_Interface.TabPages.Add(tabPage_Home);
                                                }

                                                // Controls disabled and wait cursor shown before the
                                                // write, as in rnd00.
                                                Interface_DALI_Enable(false, false);
                                                System.Windows.Forms.Application.DoEvents();
                                                this.Cursor = Cursors.WaitCursor;
                                                System.Windows.Forms.Application.DoEvents();
                                                textBox_Data.AppendText(Environment.NewLine);
                                                str_DALI_Serial_Response_SB = new StringBuilder();
                                                str_DALI_Serial_Response = "";
                                                string str_sprog_command = str_DALI_CMD + Environment.NewLine;
                                                sport_DALI.Write(str_sprog_command);
                                                sport_DALI.DataReceived -= new SerialDataReceivedEventHandler(sport_DataReceived);
                                                sport_DALI.DataReceived += new SerialDataReceivedEventHandler(sport_DataReceived);
                                                timer1.Enabled = true;
                                                timer1.Start();

                                                do
                                                {
                                                    // As in rnd00, an "ERROR" reply does not end this
                                                    // wait.
                                                    System.Windows.Forms.Application.DoEvents();
                                                } while ((str_DALI_Serial_Response.IndexOf("ADDR_END") < 0) & (Program.bol_Stop_Dali == false));

                                                timer1.Enabled = false;
                                                timer1.Stop();
                                                Interface_DALI_Enable(true, true);
                                                this.Cursor = Cursors.Default;
                                                System.Windows.Forms.Application.DoEvents();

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

                                                // On stop the user gets the termination warning; a
                                                // normal finish returns without a message.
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
                                                    System.Windows.Forms.MessageBox.Show("The currently active process has been terminated. Check the connection and try again...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                    System.Windows.Forms.Application.DoEvents();
                                                    return;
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
                                                }
                                                #endregion
                                            }
                                            else
                                            {
                                                // help branch. It writes the command without
                                                // touching the tabs or device list and waits for
                                                // "ver.", "ERROR" or the stop flag, then checks
                                                // which programmer version the reply names.
                                                // bol_DaliProgrammer_NoMessage hides the
                                                // supported-version message for one call.
                                                // Program.bol_Stop_Dali_DaliProgrammerUnCheck is set
                                                // false after an accepted version, unless the stop
                                                // path returns first, and true whenever the version
                                                // is not accepted.
                                                if (str_DALI_CMD == "help")
                                                {
                                                    #region DALI CMD help
                                                    // Controls disabled and wait cursor shown before the
                                                    // help request is written.
                                                    Interface_DALI_Enable(false, false);
                                                    System.Windows.Forms.Application.DoEvents();
                                                    this.Cursor = Cursors.WaitCursor;
                                                    System.Windows.Forms.Application.DoEvents();
                                                    textBox_Data.AppendText(Environment.NewLine);
                                                    str_DALI_Serial_Response_SB = new StringBuilder();
                                                    str_DALI_Serial_Response = "";
                                                    string str_sprog_command = str_DALI_CMD + Environment.NewLine;
                                                    // Written as "help" plus a line break, after the
                                                    // buffer reset above so an earlier "ver." cannot end
                                                    // this wait.
                                                    sport_DALI.Write(str_sprog_command);
                                                    sport_DALI.DataReceived -= new SerialDataReceivedEventHandler(sport_DataReceived);
                                                    sport_DALI.DataReceived += new SerialDataReceivedEventHandler(sport_DataReceived);
                                                    timer1.Enabled = true;
                                                    timer1.Start();

                                                    do
                                                    {
                                                        // Ends as soon as "ver." appears anywhere in the
                                                        // buffer, so the version test below sees only text
                                                        // received up to that moment.
                                                        System.Windows.Forms.Application.DoEvents();
                                                    } while ((str_DALI_Serial_Response.IndexOf("ver.") < 0) & (str_DALI_Serial_Response.IndexOf("ERROR") < 0)
                                                        & (Program.bol_Stop_Dali == false));

                                                    timer1.Enabled = false;
                                                    timer1.Stop();
                                                    // With the no-message flag set, this restore step is
                                                    // skipped. The controls stay disabled with the wait
                                                    // cursor, except on the unsupported-version stop
                                                    // path, which restores them itself.
                                                    if (!bol_DaliProgrammer_NoMessage)
                                                    {
                                                        Interface_DALI_Enable(true, true);
                                                        this.Cursor = Cursors.Default;
                                                        System.Windows.Forms.Application.DoEvents();
                                                    }

                                                    // These are plain substring tests. "ver. 2.7" and
                                                    // "ver. 2.8" pass, and so does longer text starting
                                                    // with them, such as "ver. 2.75". "ver. 2.9", or
                                                    // "ver.2.7" without the space, does not. The
                                                    // non-short-circuit | gives the same result as ||
                                                    // here.
                                                    if (str_DALI_Serial_Response.IndexOf("ver. 2.7") >= 0 | str_DALI_Serial_Response.IndexOf("ver. 2.8") >= 0)
                                                    {
                                                        // Normally shows the supported message. With
                                                        // bol_DaliProgrammer_NoMessage set, it shows nothing
                                                        // and clears the flag, so the next help call shows
                                                        // the message again.
                                                        if (!bol_DaliProgrammer_NoMessage)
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

                                                            // On stop the method returns before
                                                            // Program.bol_Stop_Dali_DaliProgrammerUnCheck is
                                                            // touched, so that flag keeps its previous value.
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
                                                                System.Windows.Forms.MessageBox.Show("The currently active process has been terminated. Check the connection and try again...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                                System.Windows.Forms.Application.DoEvents();
                                                                return;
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
                                                            }
                                                            // Confirms the accepted version once the progress
                                                            // bar is closed.
                                                            System.Windows.Forms.MessageBox.Show("The current version of the DALI PROGRAMMER is supported", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        }
                                                        else
                                                        {
                                                            // The no-message request is used up here and applies
                                                            // to this one help reply only.
                                                            bol_DaliProgrammer_NoMessage = false;
                                                        }

                                                        // Reached for every accepted version that was not
                                                        // stopped, whether or not the message was shown.
                                                        Program.bol_Stop_Dali_DaliProgrammerUnCheck = false;
                                                    }
                                                    else
                                                    {
                                                        // Unsupported or missing version. On stop, the
                                                        // controls are restored, the flag records a failed
                                                        // check, and the method returns with the termination
                                                        // warning.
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

                                                            System.Windows.Forms.Application.DoEvents();
                                                            // Set before the warning box, so the failed check is
                                                            // recorded even while the box is still open.
                                                            Program.bol_Stop_Dali_DaliProgrammerUnCheck = true;

                                                            System.Windows.Forms.MessageBox.Show("The currently active process has been terminated. Check the connection and try again...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                            return;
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
                                                        }
                                                        // Shown whether or not bol_DaliProgrammer_NoMessage
                                                        // is set, and that flag is left unchanged. A wait
                                                        // that ended on "ERROR" without an accepted version
                                                        // also ends up here.
                                                        System.Windows.Forms.MessageBox.Show("The current version of the DALI PROGRAMMER may not be fully supported.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                                        // Records the failed version check after the alert
                                                        // is dismissed.
                                                        Program.bol_Stop_Dali_DaliProgrammerUnCheck = true;
                                                    }
                                                    #endregion
                                                }
                                                else
                                                {
                                                    #region DALI CMD OTHER 
                                                    // Any other command. The controls are disabled and
                                                    // the buffer reset, then DALI_Command_Multiple sends
                                                    // the command with int_DALI_TimeLaps. No end marker
                                                    // is awaited in this method and no message is shown,
                                                    // and the controls are re-enabled afterwards.
                                                    Interface_DALI_Enable(false, false);
                                                    System.Windows.Forms.Application.DoEvents();
                                                    this.Cursor = Cursors.WaitCursor;
                                                    System.Windows.Forms.Application.DoEvents();
                                                    str_DALI_Serial_Response_SB = new StringBuilder();
                                                    str_DALI_Serial_Response = "";
                                                    // The only place int_DALI_TimeLaps is used; its
                                                    // value is passed through unchanged.
                                                    DALI_Command_Multiple(str_DALI_CMD, int_DALI_TimeLaps);
                                                    Interface_DALI_Enable(true, true);
                                                    this.Cursor = Cursors.Default;
                                                    System.Windows.Forms.Application.DoEvents();
                                                    #endregion
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                    }
                    else
                    {
                        // The port object exists but is closed.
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

                        // If the stop flag is already set, the termination warning replaces the
                        // serial-port alert.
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
                            // Returns straight after the warning, so the serial-port alert below
                            // is not shown as well.
                            System.Windows.Forms.MessageBox.Show("The currently active process has been terminated. Check the connection and try again...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            System.Windows.Forms.Application.DoEvents();
                            return;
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
                        }
                        // Reached only when the stop flag is clear.
                        System.Windows.Forms.MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    // There is no port object at all; this is handled the same way as a closed
                    // port.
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
                        System.Windows.Forms.MessageBox.Show("The currently active process has been terminated. Check the connection and try again...", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        System.Windows.Forms.Application.DoEvents();
                        return;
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
                    }
                    // Same alert as for a closed port.
                    System.Windows.Forms.MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Any exception in the branches above, such as SerialPort.Write on a port that was
                // closed meanwhile, lands here. The controls and cursor are restored,
                // bol_error_Port_Dali is set and the progress bar is closed.
                Interface_DALI_Enable(true, true);
                this.Cursor = Cursors.Default;
                bol_error_Port_Dali = true;
                System.Windows.Forms.Application.DoEvents();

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
                // Setting the stop flag makes SetText drop later reply text and ends any wait loop
                // at its next check. This method never clears it, so a later call finds it still
                // set and its wait loops end on their first check.
                Program.bol_Stop_Dali = true;
                // The exception message is shown together with advice to check the COM port.
                System.Windows.Forms.MessageBox.Show(ex.Message + Environment.NewLine + "We recommend changing or checking the COM port", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every way out of the method, including the early returns after the
                // termination warning and after an exception.
                btn_Opt.Text = ("Options");
            }

            #endregion
        }

        /// <summary>
        /// Keeps the device-select button disabled while Program.bool_WorkFlow is set and colors it
        /// by state: white when disabled, silver when enabled. This is the reverse of the device
        /// list's colors.
        /// </summary>
        private void btn_DALI_Sel_Dev_EnabledChanged(object sender, EventArgs e)
        {
            if (Program.bool_WorkFlow)
            {
                // Changing Enabled inside its own EnabledChanged handler raises the event again.
                // The nested call finds the button already disabled, so it only sets the color and
                // stops after one level.
                btn_DALI_Sel_Dev.Enabled = false;
            }
            if (btn_DALI_Sel_Dev.Enabled == false)
            {
                btn_DALI_Sel_Dev.BackColor = System.Drawing.Color.White;
            }
            else
            {
                btn_DALI_Sel_Dev.BackColor = System.Drawing.Color.Silver;
            }

            // Pumps messages so the new color is painted at once.
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion
    }
}
