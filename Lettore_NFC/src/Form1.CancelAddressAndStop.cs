/*
 * Ends DALI and NFC operations on a Windows Forms tool that talks to DALI devices over a serial
 * port and to NFC tags through a reader object. One routine sends a fixed pair of commands to the
 * device picked in a list box, after checking the port and the selection, and its finally block
 * restores the cursor, the Options button text and two selection flags on every exit. A family of
 * stop routines returns the form to idle after an aborted read or write: each re-enables the same
 * ten buttons and closes the progress form held in Program.prg_f_Bar, while the NFC ones also
 * disconnect the reader, log to the text box and console and set Program.int_Exit_Code. The
 * remaining handlers owner-draw the device list, scroll or clear the log, recolor fields when
 * Enabled flips, and pass the 1-10 V settings through a modal dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORTAVIO.Core;

namespace Lettore_NFC
{
	public partial class Form1 : System.Windows.Forms.Form, INotificationListener 
	{
        // ***********************************
        //               CANCEL_ADDRESS_Fun_Work_Flow
        // ***********************************
        private void CANCEL_ADDRESS_Fun_Work_Flow()
        {
            // Clears the global DALI stop flag first. The NFC stop routines further down set it to
            // true, so this is where that value goes back to false for the new operation.
            Program.bol_Stop_Dali = false;
            // Closes any leftover progress form before the checks start. Exceptions from Close are
            // swallowed; if Close throws, the null assignment after it is skipped and the
            // reference stays set. This close-and-clear block repeats before every MessageBox
            // below and again in finally.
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

            try
            {
                // DoEvents pumps pending messages so the wait cursor is painted before the serial
                // work starts. Finally puts the cursor back to Default on every exit, including
                // the early return below.
                this.Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                // The nested checks run in this order: port object exists, port is open, list has
                // items, an item is selected. Each failing level closes the progress form and
                // shows its own alert. The two outer levels share the "Activate the connection"
                // text and the two inner ones share "You must select a valid device".
                if (this.sport_DALI != null)
                {
                    if (this.sport_DALI.IsOpen == true)
                    {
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
                                {
                                }

                                // The selection's text is read twice: first whole, to reject blank
                                // entries and the ALL_DEVICES pseudo-entry, then cut to its first
                                // two characters to use as the device address.
                                string _temp = "";

                                _temp = listBox_DALI_Device.SelectedItem.ToString();

                                // Because of Trim, an entry made only of spaces counts as blank.
                                // The comparison with ALL_DEVICES is exact and case-sensitive, so
                                // any other spelling goes on to the address step.
                                if (_temp.Trim() == "" || _temp.Trim() == "ALL_DEVICES")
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

                                    MessageBox.Show("You must select a valid device", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    // This return still runs the finally block, so the cursor,
                                    // button text and selection flags are restored here too.
                                    return;
                                }

                                // Substring(0, 2) keeps the first two characters, so an item whose
                                // text starts with "07" yields "07". An item shorter than two
                                // characters makes Substring throw ArgumentOutOfRangeException,
                                // which lands in the catch below and is shown in an error box.
                                _temp = listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);

                                // The address command goes first: "a" plus the two characters,
                                // e.g. "a07", with 100 as the second argument. The fixed command
                                // string on the next line is sent only after this call returns, so
                                // the two always go out in this order.
                                DALI_Command("a" + _temp, 100);

                                // Sends one fixed command string in a single call, with the same
                                // 100 argument. The string is passed through unchanged.
                                DALI_Command_Multiple("val255#c257#c128", 100);

                                Application.DoEvents();

                                // Blocks the UI thread for half a second after both commands. The
                                // DoEvents just before it flushes pending messages, and nothing is
                                // pumped during the wait itself.
                                System.Threading.Thread.Sleep(500);

                                // Both selection flags are raised only for the DoEvents that
                                // follows and the one in finally. Finally lowers them again, so
                                // both are false once this method returns on any path.
                                bol_No_Sel_Device = true;

                                listBox_DALI_Device_No_Change_Sel = true;

                                Application.DoEvents();
                            }
                            else
                            {

                                // Reached when the list has items but none is selected.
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

                                MessageBox.Show("You must select a valid device", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }


                        }
                        else
                        {
                            // Reached when the port is open but the device list is empty.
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

                            MessageBox.Show("You must select a valid device", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }


                    }
                    else
                    {
                        // Reached when the port object exists but is not open.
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

                        MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    // Reached when there is no port object at all. It gets the same alert as a
                    // closed port.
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

                    MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

            }
            catch (Exception e)
            {
                // Any exception from the steps above ends here, including a failing serial command
                // or Substring on a short item. The progress form is closed first, then the
                // exception message is shown in an error box, and finally still runs afterwards.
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

                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                // Runs on every exit: success, the early return, each alert branch and the catch.
                // It closes the progress form once more and resets the cursor. On the success path
                // it pumps DoEvents while both selection flags are still true, then sets btn_Opt's
                // text back to "Options" and lowers both flags.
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

                this.Cursor = Cursors.Default;

                Application.DoEvents();

                this.btn_Opt.Text = "Options";

                this.bol_No_Sel_Device = false;

                listBox_DALI_Device_No_Change_Sel = false;
            }

        }

        // ***********************************
        //              btn_CANCEL_ADDRESS_Click
        // ***********************************
        private void btn_CANCEL_ADDRESS_Click(object sender, System.EventArgs e)
        {
            // The click does no checks of its own; all the work happens in CANCEL_ADDRESS_Fun.
            CANCEL_ADDRESS_Fun();
        }


        // ***********************************
        //              listBox_DALI_Device_DrawItem
        // ***********************************
        private void listBox_DALI_Device_DrawItem(object sender, DrawItemEventArgs e)
        {

            // Owner-draw handler for the device list. Index can be -1 when there is no item to
            // draw, so only non-negative indices are painted. Items are matched in order: the
            // exact text ALL_DEVICES is drawn bold black, text containing "Device" italic black,
            // and everything else bold dark blue, all in 10 pt Arial.
            if (e != null)
            {
                if(e.Index>=0)
                {
                    if (this.listBox_DALI_Device.Items[e.Index].ToString() == "ALL_DEVICES")
                    {
                        // For a selected item, the Selected flag is XORed out and new args are
                        // built with LightGray as the back color. DrawItemEventArgs.BackColor
                        // returns the system highlight color while Selected is set, so without the
                        // XOR DrawBackground would ignore LightGray. The XOR removes the flag only
                        // because the if has just confirmed it is set; on an unselected item it
                        // would turn the flag on.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                            e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State ^ DrawItemState.Selected, e.ForeColor, Color.LightGray);
                        // Draw the background of the ListBox control for each item.
                        e.DrawBackground();

                        // A new font is created for every item drawn, and the using block releases
                        // it right after DrawString. The text is the item's ToString, which is the
                        // same string the address code reads with Substring.
                        using (System.Drawing.Font _font = new System.Drawing.Font("Arial", 10, FontStyle.Bold))
                        {
                            e.Graphics.DrawString(this.listBox_DALI_Device.Items[e.Index].ToString(), _font, Brushes.Black, e.Bounds);
                        }

                        // DrawFocusRectangle draws only when the state includes Focus. The XOR
                        // above leaves that flag untouched, so the focused item still gets its
                        // dotted outline even when shown in gray.
                        e.DrawFocusRectangle();



                    }
                    else if (this.listBox_DALI_Device.Items[e.Index].ToString().IndexOf("Device") >= 0)
                    {
                        // Because ALL_DEVICES is tested first, this branch gets every other entry
                        // containing "Device". The IndexOf test is case-sensitive, so "DEVICES" in
                        // upper case would not match it anyway.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                            e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State ^ DrawItemState.Selected, e.ForeColor, Color.LightGray);
                        // Draw the background of the ListBox control for each item.
                        e.DrawBackground();

                        using (System.Drawing.Font _font = new System.Drawing.Font("Arial", 10, FontStyle.Italic))
                        {
                            e.Graphics.DrawString(this.listBox_DALI_Device.Items[e.Index].ToString(), _font, Brushes.Black, e.Bounds);
                        }

                        e.DrawFocusRectangle();

                    }
                    else
                    {
                        // Fall-through for entries that are neither the pseudo-entry nor contain
                        // "Device". Selection uses the same gray background, but the text is bold
                        // dark blue.
                        if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
                            e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State ^ DrawItemState.Selected, e.ForeColor, Color.LightGray);
                        // Draw the background of the ListBox control for each item.
                        e.DrawBackground();

                        using (System.Drawing.Font _font = new System.Drawing.Font("Arial", 10, FontStyle.Bold))
                        {
                            e.Graphics.DrawString(this.listBox_DALI_Device.Items[e.Index].ToString(), _font, Brushes.DarkBlue, e.Bounds);
                        }

                        e.DrawFocusRectangle();
                    }

                }

              }
        }
 
        // ***********************************
        //            Prova_Byte_Number
        // ***********************************
        private void Prova_Byte_Number()
        {
            // Packs eight bytes into one long in big-endian order: byte 0 fills bits 56 to 63 and
            // byte 7 fills bits 0 to 7.
            Byte[] DtaReceived_lett = new Byte[8];
            long op;

            for (int p = 0; p < 8; p++)
            {
                DtaReceived_lett[p] = 0xFF;  
            }

            // Each byte is cast to long before shifting, so shifts of 32 or more act on 64 bits. A
            // shift on the int a byte is promoted to would mask the count to five bits, so << 56
            // would act as << 24. The last byte is widened implicitly by the OR. With every byte
            // 0xFF all 64 bits are set, including the sign bit, so op is -1, not
            // 18446744073709551615.
            op = ((long)DtaReceived_lett[0] << 56) |
                          ((long)DtaReceived_lett[1] << 48) |
                          ((long)DtaReceived_lett[2] << 40) |
                          ((long)DtaReceived_lett[3] << 32) |
                           ((long)DtaReceived_lett[4] << 24) | ((long)DtaReceived_lett[5] << 16) | ((long)DtaReceived_lett[6] << 8) | DtaReceived_lett[7]; 


            // For the all-0xFF input above this shows "-1".
            MessageBox.Show(op.ToString() ); 


        }


        // ***********************************
        //             tabControl_Main_SelectedIndexChanged
        // ***********************************
        private void tabControl_Main_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Scrolls the log box so its caret is in view again after a tab switch. DoEvents lets
            // that scroll paint at once.
            this.textBox_Data.ScrollToCaret();

            Application.DoEvents();  
        }

        // ***********************************
        //             tabControl_Main_Click
        // ***********************************
        private void tabControl_Main_Click(object sender, System.EventArgs e)
        {
            // Does the same on a click, so clicking the tab that is already selected, which raises
            // no SelectedIndexChanged, still rescrolls the log.
            this.textBox_Data.ScrollToCaret();

            Application.DoEvents();  
        }

        // ***********************************
        //             btn_CleanLog_Click
        // ***********************************
        private void btn_CleanLog_Click(object sender, System.EventArgs e)
        {
            // Empties the whole log. The stop routines below add to this box with AppendText, so
            // their lines start again from an empty log.
            this.textBox_Data.Text = "";

            Application.DoEvents();    
        }

        // ***********************************
        //          lbl_Status_Click
        // ***********************************
        private void lbl_Status_Click(object sender, System.EventArgs e)
        {

        }


        /// <summary>
        /// Returns the form to idle after a DALI-side read abort: default cursor, status text, the
        /// ten operation buttons re-enabled and the progress form closed. It does not disconnect
        /// the reader, write to the log or console, or touch the exit code or the shared stop
        /// flags. The alert appears only when Program.bool_Multi_Tag is false.
        /// </summary>
        private void DALI_Func_STOP_Reader_NFC_EVDARIA()
        {
            this.Cursor = Cursors.Default;

            this.lbl_Status.Text = "Read Process terminated by Abort Process...";

            // All the stop routines re-enable this same list of ten buttons. A control that is
            // disabled while an operation runs has to be listed in each routine to come back after
            // an abort.
            this.btn_CheckDevice.Enabled = true;
            this.btn_ConnectRead.Enabled = true;
            this.btn_ConnectWrite.Enabled = true;
            this.btn_SetReader.Enabled = true;
            this.btn_Check_All.Enabled = true;
            this.btn_UnCheck_All.Enabled = true;
            this.btn_Install_Driver.Enabled = true;
            this.btn_Info.Enabled = true;
            this.btn_Exit.Enabled = true;
            this.btn_Reset_Config.Enabled = true;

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

            // In multi-tag mode no modal box appears, so the abort finishes without waiting for
            // the user.
            if (Program.bool_Multi_Tag == false)
            {
                MessageBox.Show("Read Process terminated by Abort Process...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Application.DoEvents();
        }

        




        /// <summary>
        /// NFC read abort. On top of the DALI steps it appends the message to the log and prints it
        /// to the console with prefix "99". It sets Program.int_Exit_Code to the same 99 and
        /// disconnects the reader. The shared stop flags are left as they are; the _bis variant is
        /// the one that sets them.
        /// </summary>
        private void NFC_Func_STOP_Reader_NFC_EVDARIA()
        {

             this.Cursor = Cursors.Default;

             this.lbl_Status.Text = "Read Process terminated by Abort Process...";

             this.textBox_Data.AppendText("Read Process terminated by Abort Process..." + Environment.NewLine + Environment.NewLine);

             Console.WriteLine("99 Read Process terminated by Abort Process...");

             Program.int_Exit_Code = 99;

             this.btn_CheckDevice.Enabled = true;
             this.btn_ConnectRead.Enabled = true;
             this.btn_ConnectWrite.Enabled = true;
             this.btn_SetReader.Enabled = true;
             this.btn_Check_All.Enabled = true;
             this.btn_UnCheck_All.Enabled = true;
             this.btn_Install_Driver.Enabled = true;
             this.btn_Info.Enabled = true;
             this.btn_Exit.Enabled = true;
             this.btn_Reset_Config.Enabled = true;

            // Errors from DisConnect are swallowed, so the rest of the cleanup still runs when it
            // throws.
            try
            {
                Reader.IPort.DisConnect();

            }
            catch
            {

            }

            // Lets the re-enabled buttons, status text and log line repaint before the progress
            // form is closed.
            Application.DoEvents();

            try
            {
                if(Program.prg_f_Bar!=null)
                {
                    Program.prg_f_Bar.Close();
                }

                Program.prg_f_Bar=null;
            }
            catch
            {
            }


            // The alert needs both conditions: not in multi-tag mode and no command-line arguments
            // in Main_Args. A run started with arguments reports only through the console line and
            // exit code above, with no modal box.
            if (Program.bool_Multi_Tag == false && Main_Args.Length == 0)
            {
                MessageBox.Show("Read Process terminated by Abort Process...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Application.DoEvents();
        }


        /// <summary>
        /// Runs the same steps as the NFC read abort but shows no alert. Afterwards it writes the
        /// shared static flags: Read_or_Write_Error cleared, the DALI stop, NFC stop and cancel
        /// flags raised, continuous upload turned off. CANCEL_ADDRESS_Fun_Work_Flow clears
        /// bol_Stop_Dali when it starts, so the true set here lasts only until that routine runs.
        /// </summary>
        private void NFC_Func_STOP_Reader_NFC_EVDARIA_bis()
        {
            this.Cursor = Cursors.Default;

            this.lbl_Status.Text = "Read Process terminated by Abort Process...";

            this.textBox_Data.AppendText("Read Process terminated by Abort Process..." + Environment.NewLine + Environment.NewLine);

            Console.WriteLine("99 Read Process terminated by Abort Process...");

            Program.int_Exit_Code = 99;

            this.btn_CheckDevice.Enabled = true;
            this.btn_ConnectRead.Enabled = true;
            this.btn_ConnectWrite.Enabled = true;
            this.btn_SetReader.Enabled = true;
            this.btn_Check_All.Enabled = true;
            this.btn_UnCheck_All.Enabled = true;
            this.btn_Install_Driver.Enabled = true;
            this.btn_Info.Enabled = true;
            this.btn_Exit.Enabled = true;
            this.btn_Reset_Config.Enabled = true;

            try
            {
                Reader.IPort.DisConnect();

            }
            catch
            {

            }

            Application.DoEvents();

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


            // These flags are written only after the disconnect and the progress cleanup. The
            // final DoEvents then pumps messages with all of them already set.
            Program.Read_or_Write_Error = false;

            Program.bol_Stop_Dali = true;

            Program.bol_Stop_NFC = true;

            Program.bol_Continous_Upload = false;

            Program.bol_Cancel_Operation = true;



            Application.DoEvents();
        }

        // ***********************************
        //            NFC_Func_STOP_Reader_NFC_Philips
        // ***********************************
        private void NFC_Func_STOP_Reader_NFC_Philips()
        {
            // NFC read abort on the Philips path. Its steps match NFC_Func_STOP_Reader_NFC_EVDARIA
            // one for one: log, console "99", exit code 99, buttons, swallowed disconnect,
            // progress close, and the alert gated on multi-tag mode and arguments.
            this.Cursor = Cursors.Default;

            this.lbl_Status.Text = "Read Process terminated by Abort Process...";

            this.textBox_Data.AppendText("Read Process terminated by Abort Process..." + Environment.NewLine + Environment.NewLine);

            Console.WriteLine("99 Read Process terminated by Abort Process...");

            Program.int_Exit_Code = 99;

            this.btn_CheckDevice.Enabled = true;
            this.btn_ConnectRead.Enabled = true;
            this.btn_ConnectWrite.Enabled = true;
            this.btn_SetReader.Enabled = true;
            this.btn_Check_All.Enabled = true;
            this.btn_UnCheck_All.Enabled = true;
            this.btn_Install_Driver.Enabled = true;
            this.btn_Info.Enabled = true;
            this.btn_Exit.Enabled = true;
            this.btn_Reset_Config.Enabled = true;

            try
            {
                Reader.IPort.DisConnect();

            }
            catch
            {

            }

            Application.DoEvents();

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


            if (Program.bool_Multi_Tag == false && Main_Args.Length == 0)
            {
                MessageBox.Show("Read Process terminated by Abort Process...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Application.DoEvents();
        }





        // ***********************************
        //            !!!!!!!!!!!!!!!!! Func_STOP_Reader_NFC_Philips
        // ***********************************
        private void DALI_Func_STOP_Reader_NFC_Philips()
        {
            // DALI read abort on the Philips path, the same in effect as
            // DALI_Func_STOP_Reader_NFC_EVDARIA: no disconnect, no log or exit code, and the alert
            // only outside multi-tag mode.
            this.Cursor = Cursors.Default;

            this.lbl_Status.Text = "Read Process terminated by Abort Process...";

            this.btn_CheckDevice.Enabled = true;
            this.btn_ConnectRead.Enabled = true;
            this.btn_ConnectWrite.Enabled = true;
            this.btn_SetReader.Enabled = true;
            this.btn_Check_All.Enabled = true;
            this.btn_UnCheck_All.Enabled = true;
            this.btn_Install_Driver.Enabled = true;
            this.btn_Info.Enabled = true;
            this.btn_Exit.Enabled = true;
            this.btn_Reset_Config.Enabled = true;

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

            if (Program.bool_Multi_Tag == false)
            {
                MessageBox.Show("Read Process terminated by Abort Process...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Application.DoEvents();
        }




        // ***********************************
        //            !!!!!!!!!!!!!!!!! Func_STOP_Write_NFC_EVDARIA
        // ***********************************
        private void DALI_Func_STOP_Write_NFC_EVDARIA()
        {
            // DALI write abort. It has the same shape as the DALI read abort, with "Write Process"
            // in the status and alert text.
            this.Cursor = Cursors.Default;

            this.lbl_Status.Text = "Write Process terminated by Abort Process...";

            this.btn_CheckDevice.Enabled = true;
            this.btn_ConnectRead.Enabled = true;
            this.btn_ConnectWrite.Enabled = true;
            this.btn_SetReader.Enabled = true;
            this.btn_Check_All.Enabled = true;
            this.btn_UnCheck_All.Enabled = true;
            this.btn_Install_Driver.Enabled = true;
            this.btn_Info.Enabled = true;
            this.btn_Exit.Enabled = true;
            this.btn_Reset_Config.Enabled = true;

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

            if (Program.bool_Multi_Tag == false)
            {
                MessageBox.Show("Write Process terminated by Abort Process...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Application.DoEvents();
        }



        /// <summary>
        /// NFC write abort. It works like the NFC read abort but uses the write texts and code 98,
        /// both as the console prefix and as Program.int_Exit_Code. After the alert it also raises
        /// the shared stop and cancel flags, turns off continuous upload and clears
        /// Read_or_Write_Error.
        /// </summary>
        private void NFC_Func_STOP_Write_NFC_EVDARIA()
        {
            this.Cursor = Cursors.Default;

            this.lbl_Status.Text = "Write Process terminated by Abort Process...";

            this.textBox_Data.AppendText("Write Process terminated by Abort Process..." + Environment.NewLine + Environment.NewLine);

            Console.WriteLine("98 Write Process terminated by Abort Process...");

            Program.int_Exit_Code = 98;

            this.btn_CheckDevice.Enabled = true;
            this.btn_ConnectRead.Enabled = true;
            this.btn_ConnectWrite.Enabled = true;
            this.btn_SetReader.Enabled = true;
            this.btn_Check_All.Enabled = true;
            this.btn_UnCheck_All.Enabled = true;
            this.btn_Install_Driver.Enabled = true;
            this.btn_Info.Enabled = true;
            this.btn_Exit.Enabled = true;
            this.btn_Reset_Config.Enabled = true;

            try
            {
                Reader.IPort.DisConnect();

            }
            catch
            {

            }

            Application.DoEvents();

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


            if (Program.bool_Multi_Tag == false && Main_Args.Length == 0)
            {
                MessageBox.Show("Write Process terminated by Abort Process...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // MessageBox.Show is modal, so when the alert is shown these writes wait until the
            // user closes it. In multi-tag mode, or when started with arguments, they follow the
            // cleanup at once.
            Program.Read_or_Write_Error = false;

            Program.bol_Stop_Dali = true;

            Program.bol_Stop_NFC = true;

            Program.bol_Continous_Upload = false;

            Program.bol_Cancel_Operation = true;

            Application.DoEvents();
        }


        private void NFC_Func_STOP_Write_NFC_EVDARIA_bis()
        {

            // Write abort with the alert and the shared flags. Unlike
            // NFC_Func_STOP_Write_NFC_EVDARIA, it leaves Program.Read_or_Write_Error unchanged.
            this.Cursor = Cursors.Default;

            this.lbl_Status.Text = "Write Process terminated by Abort Process...";

            this.textBox_Data.AppendText("Write Process terminated by Abort Process..." + Environment.NewLine + Environment.NewLine);

            Console.WriteLine("98 Write Process terminated by Abort Process...");

            Program.int_Exit_Code = 98;

            this.btn_CheckDevice.Enabled = true;
            this.btn_ConnectRead.Enabled = true;
            this.btn_ConnectWrite.Enabled = true;
            this.btn_SetReader.Enabled = true;
            this.btn_Check_All.Enabled = true;
            this.btn_UnCheck_All.Enabled = true;
            this.btn_Install_Driver.Enabled = true;
            this.btn_Info.Enabled = true;
            this.btn_Exit.Enabled = true;
            this.btn_Reset_Config.Enabled = true;

            try
            {
                Reader.IPort.DisConnect();

            }
            catch
            {

            }

            Application.DoEvents();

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

            if (Program.bool_Multi_Tag == false && Main_Args.Length == 0)
            {
                MessageBox.Show("Write Process terminated by Abort Process...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // Follows the same order as the other flag-setting routines: flags after the cleanup
            // and after any alert, then a final DoEvents.
            Program.bol_Stop_Dali = true;

            Program.bol_Stop_NFC = true;

            Program.bol_Continous_Upload = false;

            Program.bol_Cancel_Operation = true;

            Application.DoEvents();
        }



        // ***********************************
        //            !!!!!!!!!!!!!!!!! Func_STOP_Write_NFC_Philips
        // ***********************************
        private void DALI_Func_STOP_Write_NFC_Philips()
        {
            // DALI write abort on the Philips path, matching DALI_Func_STOP_Write_NFC_EVDARIA step
            // for step.
            this.Cursor = Cursors.Default;

            this.lbl_Status.Text = "Write Process terminated by Abort Process...";

            this.btn_CheckDevice.Enabled = true;
            this.btn_ConnectRead.Enabled = true;
            this.btn_ConnectWrite.Enabled = true;
            this.btn_SetReader.Enabled = true;
            this.btn_Check_All.Enabled = true;
            this.btn_UnCheck_All.Enabled = true;
            this.btn_Install_Driver.Enabled = true;
            this.btn_Info.Enabled = true;
            this.btn_Exit.Enabled = true;
            this.btn_Reset_Config.Enabled = true;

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

            if (Program.bool_Multi_Tag == false)
            {
                MessageBox.Show("Write Process terminated by Abort Process...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Application.DoEvents();
        }



        private void NFC_Func_STOP_Write_NFC_Philips()
        {

            // NFC write abort on the Philips path: exit code 98, log, console and the gated alert.
            // It makes no change to the shared stop, cancel or upload flags.
            this.Cursor = Cursors.Default;

            this.lbl_Status.Text = "Write Process terminated by Abort Process...";

            this.textBox_Data.AppendText("Write Process terminated by Abort Process..." + Environment.NewLine + Environment.NewLine);

            Console.WriteLine("98 Write Process terminated by Abort Process...");

            Program.int_Exit_Code = 98;

            this.btn_CheckDevice.Enabled = true;
            this.btn_ConnectRead.Enabled = true;
            this.btn_ConnectWrite.Enabled = true;
            this.btn_SetReader.Enabled = true;
            this.btn_Check_All.Enabled = true;
            this.btn_UnCheck_All.Enabled = true;
            this.btn_Install_Driver.Enabled = true;
            this.btn_Info.Enabled = true;
            this.btn_Exit.Enabled = true;
            this.btn_Reset_Config.Enabled = true;

            try
            {
                Reader.IPort.DisConnect();

            }
            catch
            {

            }

            Application.DoEvents();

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


            if (Program.bool_Multi_Tag == false && Main_Args.Length == 0)
            {
                MessageBox.Show("Write Process terminated by Abort Process...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Application.DoEvents();
        }



          
        // ***********************************
        //            numericUpDown_Dev50_OEM_Identification_number_EnabledChanged
        // ***********************************
        private void numericUpDown_Dev50_OEM_Identification_number_EnabledChanged(object sender, System.EventArgs e)
        {

            // When disabled, the field takes grp_DT50's background so it blends into its group;
            // when enabled it turns White. The handlers below follow this pattern for each field.
            // DT50 fields use grp_DT50 and White, while Info fields use grp_Info_Device and
            // WhiteSmoke.
            if (!this.numericUpDown_Dev50_OEM_Identification_number.Enabled)
            {

                this.numericUpDown_Dev50_OEM_Identification_number.BackColor = this.grp_DT50.BackColor;

            }
            else
            {
                this.numericUpDown_Dev50_OEM_Identification_number.BackColor = Color.White;

            }

            Application.DoEvents();


        }

        // ***********************************
        //            txt_Info_Product_Code_EnabledChanged
        // ***********************************
        private void txt_Info_Product_Code_EnabledChanged(object sender, EventArgs e)
        {
            // Info-panel field: disabled takes grp_Info_Device's background, enabled gets
            // WhiteSmoke.
            if (!this.txt_Info_Product_Code.Enabled)
            {

                this.txt_Info_Product_Code.BackColor = this.grp_Info_Device.BackColor;

            }
            else
            {
                this.txt_Info_Product_Code.BackColor = Color.WhiteSmoke;

            }

            Application.DoEvents();

        }

        // ***********************************
        //            txt_Info_Build_Num_EnabledChanged
        // ***********************************
        private void txt_Info_Build_Num_EnabledChanged(object sender, EventArgs e)
        {
            // Same Info-panel coloring for the build number field.
            if (!this.txt_Info_Build_Num.Enabled)
            {

                this.txt_Info_Build_Num.BackColor = this.grp_Info_Device.BackColor;

            }
            else
            {
                this.txt_Info_Build_Num.BackColor = Color.WhiteSmoke;

            }

            Application.DoEvents();
        }

        // ***********************************
        //            txt_Info_GTIN_EnabledChanged
        // ***********************************
        private void txt_Info_GTIN_EnabledChanged(object sender, EventArgs e)
        {
            // Same Info-panel coloring for the GTIN field.
            if (!this.txt_Info_GTIN.Enabled)
            {

                this.txt_Info_GTIN.BackColor = this.grp_Info_Device.BackColor;

            }
            else
            {
                this.txt_Info_GTIN.BackColor = Color.WhiteSmoke;

            }

            Application.DoEvents();
        }

        // ***********************************
        //            txt_Info_FW_Ver_EnabledChanged
        // ***********************************
        private void txt_Info_FW_Ver_EnabledChanged(object sender, EventArgs e)
        {
            // Same Info-panel coloring for the firmware version field.
            if (!this.txt_Info_FW_Ver.Enabled)
            {

                this.txt_Info_FW_Ver.BackColor = this.grp_Info_Device.BackColor;

            }
            else
            {
                this.txt_Info_FW_Ver.BackColor = Color.WhiteSmoke;

            }

            Application.DoEvents();
        }

        // ***********************************
        //            txt_Info_Serial_Num_EnabledChanged
        // ***********************************
        private void txt_Info_Serial_Num_EnabledChanged(object sender, EventArgs e)
        {
            // Same Info-panel coloring for the serial number field.
            if (!this.txt_Info_Serial_Num.Enabled)
            {

                this.txt_Info_Serial_Num.BackColor = this.grp_Info_Device.BackColor;

            }
            else
            {
                this.txt_Info_Serial_Num.BackColor = Color.WhiteSmoke;

            }

            Application.DoEvents();
        }

        // ***********************************
        //            numericUpDown_Dev50_OEM_GTIN_EnabledChanged
        // ***********************************
        private void numericUpDown_Dev50_OEM_GTIN_EnabledChanged(object sender, EventArgs e)
        {
            // DT50 coloring: group background when disabled, White when enabled.
            if (!this.numericUpDown_Dev50_OEM_GTIN.Enabled)
            {

                this.numericUpDown_Dev50_OEM_GTIN.BackColor = this.grp_DT50.BackColor;

            }
            else
            {
                this.numericUpDown_Dev50_OEM_GTIN.BackColor = Color.White;

            }

            Application.DoEvents();

        }

        // ***********************************
        //            txt_Dev50_Content_Format_ID_EnabledChanged
        // ***********************************
        private void txt_Dev50_Content_Format_ID_EnabledChanged(object sender, EventArgs e)
        {
            // DT50 coloring for the content format field.
            if (!this.txt_Dev50_Content_Format_ID.Enabled)
            {

                this.txt_Dev50_Content_Format_ID.BackColor = this.grp_DT50.BackColor;

            }
            else
            {
                this.txt_Dev50_Content_Format_ID.BackColor = Color.White;

            }

            Application.DoEvents();
        }

        // ***********************************
        //            txt_Dev50_Luminaire_color_EnabledChanged
        // ***********************************
        private void txt_Dev50_Luminaire_color_EnabledChanged(object sender, EventArgs e)
        {
            // DT50 coloring for the luminaire color field.
            if (!this.txt_Dev50_Luminaire_color.Enabled)
            {

                this.txt_Dev50_Luminaire_color.BackColor = this.grp_DT50.BackColor;

            }
            else
            {
                this.txt_Dev50_Luminaire_color.BackColor = Color.White;

            }

            Application.DoEvents();
        }

        // ***********************************
        //            txt_Dev50_Luminaire_identification_EnabledChanged
        // ***********************************
        private void txt_Dev50_Luminaire_identification_EnabledChanged(object sender, EventArgs e)
        {
            // DT50 coloring for the luminaire identification field.
            if (!this.txt_Dev50_Luminaire_identification.Enabled)
            {

                this.txt_Dev50_Luminaire_identification.BackColor = this.grp_DT50.BackColor;

            }
            else
            {
                this.txt_Dev50_Luminaire_identification.BackColor = Color.White;

            }

            Application.DoEvents();
        }

        // ***********************************
        //            txt_Info_Device_EnabledChanged
        // ***********************************
        private void txt_Info_Device_EnabledChanged(object sender, EventArgs e)
        {
            // Info-panel coloring for the device field.
            if (!this.txt_Info_Device.Enabled)
            {

                this.txt_Info_Device.BackColor = this.grp_Info_Device.BackColor;

            }
            else
            {
                this.txt_Info_Device.BackColor = Color.WhiteSmoke;

            }

            Application.DoEvents();
        }

        // ***********************************
        //            btn_1_10_Chart_Click
        // ***********************************
        private void btn_1_10_Chart_Click(object sender, EventArgs e)
        {
            // The chart dialog opens only when the 1-10 V function checkbox is ticked; otherwise
            // an alert is shown and nothing else happens.
            if (this.chk_EDV_10_EnableDisable.Checked == false)
            {
                MessageBox.Show("To access the graph, activate FUNCTION 1-10 V (EDV 10)", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            try
            {

                // Copies the current settings into a new dialog. numericUpDown_Current gets the
                // AOC MSB value through its Text rather than Value, and it is the one field not
                // copied back afterwards.
                frmTensioneCorrente tesitura = new frmTensioneCorrente();

                tesitura.numericUpDown_Current.Text = this.numericUpDown_AOC_MSB.Value.ToString();

                tesitura.chk_EDV_10_EnableDisable.Checked = this.chk_EDV_10_EnableDisable.Checked;
                tesitura.rb_EDV_10_DimmingCurveEsponential.Checked = this.rb_EDV_10_DimmingCurveEsponential.Checked;
                tesitura.rb_EDV_10_DimmingCurveLinear.Checked = this.rb_EDV_10_DimmingCurveLinear.Checked;
                tesitura.rb_EDV_10_DimmingCurveLinearSoft.Checked = this.rb_EDV_10_DimmingCurveLinearSoft.Checked;
                tesitura.cmb_EDV_10_DimmingCurveLogNum.SelectedIndex = this.cmb_EDV_10_DimmingCurveLogNum.SelectedIndex;
                // Setting a NumericUpDown or TrackBar Value outside that control's Minimum to
                // Maximum range throws ArgumentOutOfRangeException. That jumps to the catch and
                // skips ShowDialog, so the dialog's ranges need to cover every value this form can
                // hold.
                tesitura.numericUpDown_EDV_10_DimOffVoltage.Value = this.numericUpDown_EDV_10_DimOffVoltage.Value;
                tesitura.trackBar_EDV_10_DimOffVoltage.Value = this.trackBar_EDV_10_DimOffVoltage.Value;
                tesitura.numericUpDown_EDV_10_MaxCV.Value = this.numericUpDown_EDV_10_MaxCV.Value;
                tesitura.trackBar_EDV_10_MaxCV.Value = this.trackBar_EDV_10_MaxCV.Value;
                tesitura.numericUpDown_EDV_10_MinCV.Value = this.numericUpDown_EDV_10_MinCV.Value;
                tesitura.trackBar_EDV_10_MinCV.Value = this.trackBar_EDV_10_MinCV.Value;






                // ShowDialog blocks until the dialog closes; the outcome is then read from its
                // DialogResult property.
                tesitura.ShowDialog();

                // Values flow back only on OK; any other result leaves this form unchanged. The
                // copy-back includes the enable checkbox, so clearing it in the dialog turns the
                // function off here as well.
                if (tesitura.DialogResult == DialogResult.OK)
                {
                    this.chk_EDV_10_EnableDisable.Checked = tesitura.chk_EDV_10_EnableDisable.Checked;
                    this.rb_EDV_10_DimmingCurveEsponential.Checked = tesitura.rb_EDV_10_DimmingCurveEsponential.Checked;
                    this.rb_EDV_10_DimmingCurveLinear.Checked = tesitura.rb_EDV_10_DimmingCurveLinear.Checked;
                    this.rb_EDV_10_DimmingCurveLinearSoft.Checked = tesitura.rb_EDV_10_DimmingCurveLinearSoft.Checked;
                    this.cmb_EDV_10_DimmingCurveLogNum.SelectedIndex = tesitura.cmb_EDV_10_DimmingCurveLogNum.SelectedIndex;
                    this.numericUpDown_EDV_10_DimOffVoltage.Value = tesitura.numericUpDown_EDV_10_DimOffVoltage.Value;
                    this.trackBar_EDV_10_DimOffVoltage.Value = tesitura.trackBar_EDV_10_DimOffVoltage.Value;
                    this.numericUpDown_EDV_10_MaxCV.Value = tesitura.numericUpDown_EDV_10_MaxCV.Value;
                    this.trackBar_EDV_10_MaxCV.Value = tesitura.trackBar_EDV_10_MaxCV.Value;
                    this.numericUpDown_EDV_10_MinCV.Value = tesitura.numericUpDown_EDV_10_MinCV.Value;
                    this.trackBar_EDV_10_MinCV.Value = tesitura.trackBar_EDV_10_MinCV.Value;
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here explicitly.
                tesitura.Dispose();

            }
            catch (Exception ex)
            {
                // An exception while building, showing or copying back closes any progress form,
                // then shows the exception message in an error box.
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
