/*
 * Handles the Check Device command and a few reader and serial-port helpers for the form. In NFC
 * mode the click handler connects to the reader over USB or TCP with bounded retries and takes a
 * tag inventory. For each tag it detects the program type, rebuilds the interface and runs the
 * matching read routine, retrying per tag and resetting and rebooting the reader between outer
 * passes. In DALI mode it closes any open serial port with the user's consent and opens the
 * frm_TeraTerm dialog instead. Progress and errors flow through Program's static flags, and a
 * non-empty Main_Args turns fatal failures into a process exit code.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using System.Reflection.Emit;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Diagnostics;
using Microsoft.Win32;
using System.Collections.Generic;

using NORTAVIO;

namespace Lettore_NFC
{
    public partial class Form1 : Form, NORTAVIO.Core.INotificationListener
    {

        #region Check Device

        /// <summary>
        /// Runs on the UI thread and blocks it with Thread.Sleep between reader steps. The DoEvents
        /// calls around each sleep let the form repaint and process queued input, so other handlers
        /// may run before this one returns. There are three exclusive paths. TCP host with NFC
        /// management only verifies the connection and returns. DALI management opens the serial
        /// dialog and returns. Every other case runs the tag inventory loop.
        /// </summary>
        private void btn_CheckDevice_Click(object sender, EventArgs e)
        {

            // Only outside a workflow, and only while btn_Clear_Library is hidden, are the
            // selected library name, its full path and the library text box emptied before the
            // check starts.
            if (Program.bool_WorkFlow == false)
            {
                    if (btn_Clear_Library.Visible == false)
                    {
                            Program.str_File_Library_Name = "";
                            Program.str_File_Library_Name_Full = "";
                            txt_Library.Text = "";
                    }
            }

                // These flags are cleared at the start of every click. A cancel left over from an
                // earlier operation would otherwise hide the alerts below, which appear only while
                // bol_Cancel_Operation is false.
                Program.bol_Stop_Dali = false;
                Program.bol_Stop_NFC = false;
                Program.bol_Cancel_Operation = false;

                // The non-short-circuit & evaluates both comparisons but gives the same result as
                // &&. This path only proves the network antenna is reachable: it never takes an
                // inventory and always returns.
                if ((Program.str_Host_Type == "TCP") & (Program.str_Global_Management == "NFC"))
                    {

                        Int16 int16_iii = 0;
                        Int16 int16_iii_2 = 0;

												
											// Any previous connection is dropped first, and an
											// exception from the disconnect is ignored.
											try { Reader.IPort.DisConnect(); } catch {}

                    // Makes up to five connection attempts, each followed by a 500 ms pause, and
                    // stops early as soon as IsConnected reports true.
                    do
                    {
						
											int16_iii++;
						
					        if (Program.str_Host_Type == "USB")
					        {

                       					if (Main_Args.Length > 1)
                        				{
							                    do
							                    {
								                    int16_iii_2++;
								                    try 
								                    {
									                    Reader.IPort.ConnectUSB(Convert.ToUInt32(Main_Args[1]));

									                    System.Windows.Forms.Application.DoEvents();
									                    System.Threading.Thread.Sleep(500);
									                    System.Windows.Forms.Application.DoEvents();

									                    if (Reader.IPort.IsConnected())
                        								{
	    	                                                if (Reader.IInfo.GetReaderInfo().GetDeviceID().ToString() == Main_Args[1].ToString().TrimEnd())
		    	                                            {
                            	                                Console.WriteLine("Selected Reader ID: " + Main_Args[1].ToString().TrimEnd());
									                            break;
                                                            }
															else
															{
																Reader.IPort.DisConnect();
					
																System.Windows.Forms.Application.DoEvents();
																System.Threading.Thread.Sleep(100);
																System.Windows.Forms.Application.DoEvents();
															}
                                                        }

								                    }
								                    catch {}

							                    } while (int16_iii_2 < 20);

                        				}

                        				else 
                        				{
									                Reader.IPort.ConnectUSB(0);  // usb
                        				}

						    if (!Reader.IPort.IsConnected() && Main_Args.Length < 2)
						    {
						        Reader.IPort.ConnectUSB(0);  // usb
						    }
					        }


                		// Because & does not short-circuit, IsConnected is queried even when the
                		// host is not TCP. A TCP connect is attempted only while no link exists
                		// yet.
                		if ((Program.str_Host_Type == "TCP") & !Reader.IPort.IsConnected())
                    		{
					        Reader.IPort.ConnectTCP(Program.str_Host_IP, Program.str_Host_Port);   // tcp/ip
                    		}


					        System.Threading.Thread.Sleep(500);
					        System.Windows.Forms.Application.DoEvents();


					    } while((Reader.IPort.IsConnected() == false) & (int16_iii < 5));
					

                    // After the attempts run out, the user is warned unless the operation was
                    // cancelled. The handler then ends without entering the inventory logic below.
                    if (Reader.IPort.IsConnected() == false)
                    {
                        if (Program.bol_Cancel_Operation == false)
                        {
                            MessageBox.Show("Unable to proceed with operations. Check the status of the TCP_IP antenna and try again.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return;
                    }
                    else
                    {

										        // The flag is cleared before the call, so success
										        // counts only if Check_Multi_Programmer_TCP_IP sets
										        // it to true. A value left from an earlier check
										        // cannot leak through.
										        Program.bool_Check_Device_TCP_IP = false;

                        Check_Multi_Programmer_TCP_IP();

                        if (Program.bool_Check_Device_TCP_IP == false)
                        {

                            // When the program has command-line arguments, it skips the message
                            // box. It takes the process exit code from Program.int_Exit_Code and
                            // closes the form.
                            if (Main_Args.Length != 0)
                            {
                                System.Environment.ExitCode = ((int)Program.int_Exit_Code);
                                this.Close();
                            }
                            else
                            {
                                if (Program.bol_Cancel_Operation == false)
                                {
                                    MessageBox.Show("Unable to proceed with operations. Check the status of the TCP_IP antenna and try again.", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }
                            }

                            return;

                        }
                        else
                        {
                            MessageBox.Show("Status of the TCP_IP antenna: OK", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

				}


                // DALI management does not use the NFC reader at all. The serial number fields are
                // shown, and the user works in the modal frm_TeraTerm dialog.
                if (Program.str_Global_Management == "DALI")
                {

                    pnl_Info_Serial_Num.Visible = true;
                    lbl_Info_Serial_Num.Visible = true;
                    txt_Info_Serial_Num.Visible = true;

                    // Only the short time string is kept; it prefixes the log lines written to
                    // textBox_Data.
                    System.DateTime sysTime = System.DateTime.Now;
                    string strHour = sysTime.ToShortTimeString();

                    // A fresh StringBuilder is created on each click. DALI_Serialport_Connect
                    // appends to the same builder, so its text starts empty for this session.
                    str_DALI_Serial_Response_SB = new StringBuilder();
                    str_DALI_Serial_Response = "";

                    // The && ensures IsOpen is read only when the port object exists.
                    if ((sport_DALI != null) && (sport_DALI.IsOpen == true))
                    {

                        try 
                        {

                            // Any progress-bar form is closed and its reference dropped before the
                            // modal prompt; exceptions from closing it are swallowed.
                            if (Program.prg_f_Bar != null)
                            {
                                Program.prg_f_Bar.Close();
                            }
                            Program.prg_f_Bar = null;

                        } catch 
                        {
                        
                        }
                        
                        // In order to proceed with the selected option, the activated com port must be disabled. Do you want to proceed with deactivating the connection?
                        if (MessageBox.Show("In order to proceed with the selected option, the activated com port must be disabled. Do you want to proceed with deactivating the connection?", "Caution", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // On Yes, the port is closed and the label turns red. The
                            // disconnection is logged with the time and recorded in
                            // str_DALI_Serial_Response. On No, the handler returns with the port
                            // still open and the dialog is not shown.
                            lbl_Global_Management.ForeColor = Color.Red;
                            sport_DALI.Close();
                            textBox_Data.AppendText("[" + strHour + "] Disconnected" + System.Environment.NewLine);

                            str_DALI_Serial_Response_SB.Append("Disconnected");
                            str_DALI_Serial_Response = str_DALI_Serial_Response_SB.ToString();


                            lbl_Global_Management.ForeColor = Color.Red;
                            System.Windows.Forms.Application.DoEvents();
                        }
                        else 
                        {
                            return;
                        }
                    }

                    System.Windows.Forms.Application.DoEvents();

                    // ShowDialog blocks until the dialog closes. Dispose then releases it, because
                    // a form shown modally is not disposed when it closes.
                    frm_TeraTerm f_TeraTerm = new frm_TeraTerm();
                    f_TeraTerm.ShowDialog();
                    f_TeraTerm.Dispose();

                    return;
                }
                else
                {
                    // Every non-DALI mode hides the serial number controls before the NFC path
                    // runs.
                    pnl_Info_Serial_Num.Visible = false;
                    lbl_Info_Serial_Num.Visible = false;
                    txt_Info_Serial_Num.Visible = false;
                } 

                // State for the outer restart loop. int_Count_Error counts passes. str_Error keeps
                // the tag key that was active when the previous pass ended. str_List collects the
                // inventory and per-tag results printed at the end.
                lbl_Status_bis.Text = "";
                Program.int_Count_Error = 0;
                string str_Error = "";
                string str_List = "";

                // Repeats while a pass leaves Read_or_Write_Error set and fewer than
                // Restart_Error_2 passes have run. Only the per-tag loop can leave the flag set
                // here, because the other failure paths return. For example, with Restart_Error_2
                // equal to 3, a failing pass runs at counts 1, 2 and 3, and then the loop stops.
                do
                {

                    // Tag_Index holds the key of the tag being processed when the previous pass
                    // ended. It is captured for the error text, then cleared along with the
                    // multi-tag flag.
                    str_Error = Program.Tag_Index;
                    Program.Tag_Index = "";
                    Program.bool_Multi_Tag = false;
                   
                    Program.Read_or_Write_Error = false;
                    int i = 0;

                    Program.int_Count_Error++;

                    // From the second pass on, the RF field is reset and the reader rebooted, with
                    // pauses of 1, 2 and 3 seconds, so each restart adds about 6 seconds.
                    // Exceptions from these commands are ignored and the pass continues.
                    if (Program.int_Count_Error > 1)
                    {
                        lbl_Status_bis.Text = "Read or Write Error - RESTART PROCESS...";
                        System.Windows.Forms.Application.DoEvents();

                        System.Threading.Thread.Sleep(1000);			// 1 sec
                        System.Windows.Forms.Application.DoEvents();


                        try
                        {

															Reader.RfReset();		

                            System.Windows.Forms.Application.DoEvents();
                            textBox_Data.AppendText(System.Environment.NewLine + "Reset RF ...");
                            System.Windows.Forms.Application.DoEvents();

                            System.Threading.Thread.Sleep(2000);			// 2 sec
                            System.Windows.Forms.Application.DoEvents();

                            Reader.Reboot();

                            System.Windows.Forms.Application.DoEvents();
                            textBox_Data.AppendText(System.Environment.NewLine + "Reboot Reader ...");
                            System.Windows.Forms.Application.DoEvents();

                            System.Threading.Thread.Sleep(3000);			// 3 sec
                            System.Windows.Forms.Application.DoEvents();
                        }
                        catch
                        {

                        }

                    }


                    // Uses the same connect routine as the TCP check above. Here, though, a
                    // failure sets Read_or_Write_Error and is reported as a reader error rather
                    // than an antenna alert.
                    try { 


								Int16 int16_iii = 0;
								Int16 int16_iii_2 = 0;


								try { Reader.IPort.DisConnect(); } catch {}

								// Makes up to five outer attempts, each followed by a 500 ms
								// pause.
								do
								{
									
									int16_iii++;
								
									if (Program.str_Host_Type == "USB")
									{

											// With a second command-line argument, that value is
											// parsed as a reader device ID. Up to 20 USB connect
											// attempts are made, and the connection is kept only
											// if the reader reports the same ID. A mismatch
											// disconnects and waits 100 ms. A non-numeric argument
											// makes Convert.ToUInt32 throw, and the empty catch
											// turns that into another attempt.
											if (Main_Args.Length > 1)
											{
												// The counter is not reset between outer attempts,
												// and a do-while always runs once. So after 20
												// misses, each later outer attempt tries only once
												// more, taking the counter to 21, 22 and so on.
												do
												{
													int16_iii_2++;
													try 
													{
			
														Reader.IPort.ConnectUSB(Convert.ToUInt32(Main_Args[1]));

														System.Windows.Forms.Application.DoEvents();
														System.Threading.Thread.Sleep(500);
														System.Windows.Forms.Application.DoEvents();

														if (Reader.IPort.IsConnected())
														{
															if (Reader.IInfo.GetReaderInfo().GetDeviceID().ToString() == Main_Args[1].ToString().TrimEnd())
															{
																Console.WriteLine("Selected Reader ID: " + Main_Args[1].ToString().TrimEnd());
																// This break leaves only the 20-try loop; the outer
																// loop then sees IsConnected true and stops.
																break;
															}
															else
															{
																Reader.IPort.DisConnect();
						
																System.Windows.Forms.Application.DoEvents();
																System.Threading.Thread.Sleep(100);
																System.Windows.Forms.Application.DoEvents();
																
															}
														}

													}
													catch {}
												} while (int16_iii_2 < 20);
											}


											else 
											{
												// Without an ID argument, ConnectUSB is called with
												// 0 instead of a specific ID.
												Reader.IPort.ConnectUSB(0);  // usb
											}

										// This second plain USB attempt is made only when no ID
										// argument was given. With an ID argument, no other reader
										// is connected here.
										if (Reader.IPort.IsConnected() == false && Main_Args.Length < 2)
										{
											Reader.IPort.ConnectUSB(0);  // usb
										}
									}	


									// Because & does not short-circuit, IsConnected is queried
									// even in USB mode; TCP connects only while no link exists.
									if ((Program.str_Host_Type == "TCP") & (Reader.IPort.IsConnected() == false))
										{
											Reader.IPort.ConnectTCP(Program.str_Host_IP, Program.str_Host_Port);   // tcp/ip
										}


									System.Threading.Thread.Sleep(500);
									System.Windows.Forms.Application.DoEvents();


								} while((Reader.IPort.IsConnected() == false) & (int16_iii < 5));
						

					        
					        
                            // The connection is still missing after all attempts.
                            // Read_or_Write_Error is set just before the check below, so that
                            // block always runs on this path. The handler then returns without
                            // reaching the outer restart loop.
                            if (Reader.IPort.IsConnected() == false)
                            {

                                Program.Read_or_Write_Error = true;

                                textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + System.Environment.NewLine + System.Environment.NewLine);
                                this.Cursor = Cursors.Default;
                                lbl_Status.Text = "Cannot connect to the FEIG reader";

                                // The buttons are re-enabled so the user can try again. Most of
                                // them are disabled by the per-tag code while a tag is processed.
                                btn_CheckDevice.Enabled = true;
                                btn_ConnectRead.Enabled = true;
                                btn_ConnectWrite.Enabled = true;
                                btn_SetReader.Enabled = true;
                                btn_Check_All.Enabled = true;
                                btn_UnCheck_All.Enabled = true;
                                btn_Install_Driver.Enabled = true;
                                btn_Info.Enabled = true;
                                btn_Exit.Enabled = true;
                                btn_Reset_Config.Enabled = true;


                                if (Program.Read_or_Write_Error == true || Program.int_Count_Error>=2)
                                {
                                    textBox_Data.AppendText(System.Environment.NewLine + "ERROR READER - Check Reader and Device ...");
                                    lbl_Status.Text = "ERROR READER ...";
                                    lbl_Status_bis.Text = "Error on Tag: " + str_Error;

                                    Program.Read_or_Write_Error = false;

                                    System.Windows.Forms.Application.DoEvents();


									// An unattended run ends here with exit code 7. The code is
									// written to the console and to Environment.ExitCode before
									// the form closes.
									if (Main_Args.Length != 0)
									{
									Console.WriteLine("7 no reader NFC");
                                    Program.int_Exit_Code = 7;
                                    System.Environment.ExitCode = ((int)Program.int_Exit_Code);
                                	this.Close();
                                	return;
									}

                                }
                                
                                try
                                {
                                    Reader.IPort.DisConnect();
                                }
                                catch
                                {

                                }

                                // On a later pass, str_List still holds the previous pass's tag
                                // list and results, which are printed before returning. On the
                                // first pass it is empty and nothing is added.
                                if (str_List.Trim() != "")
                                {
                                    textBox_Data.AppendText(str_List);
                                }

                            return;
                        }

                        // The reader's info report is logged only after a successful connection.
                        textBox_Data.AppendText(Reader.IInfo.GetReaderInfo().GetReport());
                        lbl_Status.Text = "Connection to the FEIG reader OK";

                        System.Windows.Forms.Application.DoEvents();
                   }

                   catch (NORTAVIO.Core.FeException ex)
				        {

                            // A library FeException from the connect or report calls is handled
                            // like a failed connection, with the exception message appended to the
                            // log.
                            Program.Read_or_Write_Error = true;

                            textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + System.Environment.NewLine + System.Environment.NewLine);
                            textBox_Data.AppendText(ex.Message.ToString());
                            this.Cursor = Cursors.Default;
                            lbl_Status.Text = "Cannot connect to the FEIG reader";

                            btn_CheckDevice.Enabled = true;
                            btn_ConnectRead.Enabled = true;
                            btn_ConnectWrite.Enabled = true;
                            btn_SetReader.Enabled = true;
                            btn_Check_All.Enabled = true;
                            btn_UnCheck_All.Enabled = true;
                            btn_Install_Driver.Enabled = true;
                            btn_Info.Enabled = true;
                            btn_Exit.Enabled = true;
                            btn_Reset_Config.Enabled = true;


                                if (Program.Read_or_Write_Error == true || Program.int_Count_Error>=2)
                                {
                                    textBox_Data.AppendText(System.Environment.NewLine + "ERROR READER - Check Reader and Device ...");
                                    lbl_Status.Text = "ERROR READER ...";
                                    lbl_Status_bis.Text = "Error on Tag: " + str_Error;

                                    Program.Read_or_Write_Error = false;

                                    System.Windows.Forms.Application.DoEvents();

									if (Main_Args.Length != 0)
									{
									Console.WriteLine("7 no reader NFC");
                                    Program.int_Exit_Code = 7;
                                    System.Environment.ExitCode = ((int)Program.int_Exit_Code);
                                	this.Close();
                                	return;
									}

                                }

                            try
                            {
                                Reader.IPort.DisConnect();
                            }
                            catch
                            {

                            }

                            if (str_List.Trim() != "")
                            {
                                textBox_Data.AppendText(str_List);
                            }

                            return;
                   }
                    
                   catch (System.Exception ex)
				        {

                            // Any other exception gets the same handling; this catch is reached
                            // only when the exception is not an FeException.
                            Program.Read_or_Write_Error = true;

   
                                textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + System.Environment.NewLine + System.Environment.NewLine);
                                textBox_Data.AppendText(ex.Message.ToString());
                                this.Cursor = Cursors.Default;
                                lbl_Status.Text = "Cannot connect to the FEIG reader";

                                btn_CheckDevice.Enabled = true;
                                btn_ConnectRead.Enabled = true;
                                btn_ConnectWrite.Enabled = true;
                                btn_SetReader.Enabled = true;
                                btn_Check_All.Enabled = true;
                                btn_UnCheck_All.Enabled = true;
                                btn_Install_Driver.Enabled = true;
                                btn_Info.Enabled = true;
                                btn_Exit.Enabled = true;
                                btn_Reset_Config.Enabled = true;


                                if (Program.Read_or_Write_Error == true || Program.int_Count_Error>=2)
                                {
                                    textBox_Data.AppendText(System.Environment.NewLine + "ERROR READER - Check Reader and Device ...");
                                    lbl_Status.Text = "ERROR READER ...";
                                    lbl_Status_bis.Text = "Error on Tag: " + str_Error;

                                    Program.Read_or_Write_Error = false;

                                    System.Windows.Forms.Application.DoEvents();

									if (Main_Args.Length != 0)
									{
									Console.WriteLine("7 no reader NFC");
                                    Program.int_Exit_Code = 7;
                                    System.Environment.ExitCode = ((int)Program.int_Exit_Code);
                                	this.Close();
                                	return;
									}

                                }

                            try
                            {
                                Reader.IPort.DisConnect();
                            }
                            catch
                            {

                            }

                            if (str_List.Trim() != "")
                            {
                                textBox_Data.AppendText(str_List);
                            }

                            return;
                    }




                    System.Windows.Forms.Application.DoEvents();
                    // Waits Program.int_NFC_Time_Sleep_90 milliseconds between the connection
                    // report and the inventory.
                    System.Threading.Thread.Sleep(Program.int_NFC_Time_Sleep_90);
                    System.Windows.Forms.Application.DoEvents();


                    try
                    {
                        // If the link dropped during the pause, the handler returns silently. It
                        // neither resets the controls nor prints the results.
                        if (Reader.IPort.IsConnected() == false)
                        {
                            return;
                        }

                        Reader.ICmd.SendProtocol(0x69);

                        // The inventory result is stored in the TagList field. Its values are the
                        // tag handlers, and each handler's IDD string becomes the key used for the
                        // rest of the pass.
                        TagList = Reader.ITag.Inventory(true, 0x00, 0x01);

                        System.Collections.Generic.Dictionary<string, NORTAVIO.Core.TagHandler.TH_Base>.ValueCollection valueColl = TagList.Values;


                        ArrayList arrList_IDD = new ArrayList();
                        // str_List is reassigned, not appended to, so each pass starts a fresh
                        // list. The list has a header and then one IDD per line; per-tag OK lines
                        // are added later.
                        str_List = System.Environment.NewLine + "<TAG List>" + System.Environment.NewLine;

                        foreach (NORTAVIO.Core.TagHandler.TH_Base tag in valueColl)
                        {
                            arrList_IDD.Add(tag.GetIDD().ToString());
                            str_List = str_List + tag.GetIDD().ToString() + System.Environment.NewLine;
                        }

                        // An empty inventory skips all tag work and leaves Read_or_Write_Error
                        // false, so the outer loop ends after the no-device message.
                        if (arrList_IDD.Count > 0)

                        {

                            // bool_Multi_Tag is true only when the inventory found two or more
                            // tags.
                            if (arrList_IDD.Count > 1)
                            {
                                Program.bool_Multi_Tag = true;
                            }
                            else
                            {
                                Program.bool_Multi_Tag = false;
                            }




                            // The inventory connection is closed and Reset_Interface runs once,
                            // before the tags are handled one by one.
                            Reader.IPort.DisConnect();

                            Reset_Interface();

                            // Tags are handled in inventory order. i is the 1-based position shown
                            // in the status, for example "Device 2 of 3 - " followed by the key.
                            foreach (string key in arrList_IDD)

                            {

                                i++;

                                // Per-tag retry state is reset for each tag, so one tag's failures
                                // do not shorten the next tag's retries.
                                Program.Read_or_Write_Error = false;
                                Program.int_Count_Error_bis = 0;



                                // Retries one tag while its read leaves Read_or_Write_Error set
                                // and fewer than Restart_Error_1 attempts have been made. With
                                // Restart_Error_1 equal to 2, a failing tag is tried twice before
                                // the next tag starts. The outer loop tests only the flag left by
                                // the last tag, so a later tag's success clears an earlier tag's
                                // failure.
                                do
                                {

                                    Program.int_Count_Error_bis++;

                                    // From the second attempt on a tag, the status shows the
                                    // restart text and a 1-second pause comes before the retry.
                                    if (Program.int_Count_Error_bis > 1)
                                    {
                                        lbl_Status_bis.Text = "Read or Write Error - RESTART DEVICE...";
                                        System.Windows.Forms.Application.DoEvents();

                                        System.Threading.Thread.Sleep(1000);			// 1 sec
                                        System.Windows.Forms.Application.DoEvents();

                                    }


                                    lbl_Status_bis.Text = "Device " + i.ToString() + " of " + arrList_IDD.Count.ToString() + " - " + key;
                                    System.Windows.Forms.Application.DoEvents();


                                    // Recorded so that, if the outer loop restarts, the next pass
                                    // can name this tag in its error text.
                                    Program.Tag_Index = key;

                                    bool bool_Control_Type = false;



                                    // All listed device-specific tab pages are removed before
                                    // detection. If that leaves the control with no pages, the
                                    // Home page is added.
                                    if (tabControl_Interface.TabPages.Count > 0)
                                    {

                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Info_Device);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_AOC);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Touch_Dim);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Corridor);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Prg_2);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Prg_3);

                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Info);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Dali_Info_2);
                                        tabControl_Interface.TabPages.Remove(NFC_Zentevik_tabPage_Dali_Extra);
                                        tabControl_Interface.TabPages.Remove(NFC_Zentevik_tabPage_Dali_Extra_bis);
                                        tabControl_Interface.TabPages.Remove(NFC_Zentevik_tabPage_Dali_Extra_2);

                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_EDV_10);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_MidNight);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_Integrated_Bus_Power_Supply);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_VLC);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_ALO_TCI);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_NTC);
                                        tabControl_Interface.TabPages.Remove(NFC_TCI_tabPage_SOFT_START);
                                    }

                                    if (tabControl_Interface.TabPages.Count <= 0)
                                    {
                                        tabControl_Interface.TabPages.Add(tabPage_Home);
                                    }


                                    System.Windows.Forms.Application.DoEvents();


                                    // Most command buttons are disabled while the tag is detected,
                                    // then re-enabled after detection whether or not it succeeded.
                                    btn_CheckDevice.Enabled = false;
                                    btn_ConnectRead.Enabled = false;
                                    btn_ConnectWrite.Enabled = false;
                                    btn_SetReader.Enabled = false;
                                    btn_Check_All.Enabled = false;
                                    btn_UnCheck_All.Enabled = false;
                                    btn_Install_Driver.Enabled = false;
                                    btn_Info.Enabled = false;
                                    btn_Exit.Enabled = false;
                                
                                    System.Windows.Forms.Application.DoEvents();

                                    // When Control_Type_Program returns true, Set_Interface runs
                                    // if str_Program_Type is one of the three handled types, and
                                    // the tag is marked for reading. An unsupported tag leaves
                                    // Read_or_Write_Error false, so it is not retried; a message
                                    // is logged and the reader is disconnected.
                                    if (Control_Type_Program())
                                    {
                                        if (Program.str_Program_Type == "NFC_Philips")
                                        {
                                            Set_Interface();
                                        }

                                        if (Program.str_Program_Type == "NFC_TCI")
                                        {
                                            Set_Interface();
                                        }

                                        if (Program.str_Program_Type == "NFC_TCI_ST25")
                                        {
                                            Set_Interface();
                                        }
                                        bool_Control_Type = true;
                                    }
                                    else
                                    {
                                        lbl_Status.Text = "The analyzed device is not supported ...";
                                        textBox_Data.AppendText("The analyzed device is not supported or is not present in the reader's reading range." + System.Environment.NewLine);
                                        try
                                        {
                                            Reader.IPort.DisConnect();
                                        }
                                        catch
                                        {

                                        }
                                        System.Windows.Forms.Application.DoEvents();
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
                                    btn_Reset_Config.Enabled = true;


                                    lbl_Status.Refresh();
                                    System.Windows.Forms.Application.DoEvents();



                                    // For a supported tag, all options are unchecked except
                                    // chk_Info_01 and chk_AOC_01. The device info fields and their
                                    // Program globals are cleared, so values from a previous tag
                                    // cannot carry over.
                                    if (bool_Control_Type)
                                    {
                                        btn_UnCheck_All_Click(sender, e);

                                        chk_Info_01.Checked = true;
                                        chk_AOC_01.Checked = true;

                                        System.Windows.Forms.Application.DoEvents();



                                        Program.bool_NFC_Info_Readed = false;

                                        txt_Info_Device.Text = "";
                                        txt_Info_Product_Code.Text = "";
                                        txt_Info_Build_Num.Text = "";
                                        txt_Info_FW_Ver.Text = "";
                                        txt_Info_GTIN.Text = "";
                                        txt_Info_Serial_Num.Text = "";

                                        Program.str_Name_Device_GBL = "";
                                        Program.str_Info_Product_Code_GBL = "";
                                        Program.str_Info_Build_Num_GBL = "";
                                        Program.str_Info_FW_Ver_GBL = "";
                                        Program.str_Info_GTIN_GBL = "";
                                        Program.str_Info_Serial_Number_GBL = "";

                                        // Each branch zeroes int_Count_Check_Device_Programmed and
                                        // the error flag, then calls the type's read routine. It
                                        // appends the key with " - OK" to str_List only if that
                                        // routine left Read_or_Write_Error false.
                                        if (Program.str_Program_Type == "NFC_Philips")
                                        {
                                            int_Count_Check_Device_Programmed = 0;
                                            Program.Read_or_Write_Error = false;

                                            Reader_NFC_Philips();
                                            if (Program.Read_or_Write_Error == false)
                                            {
                                                str_List = str_List + key + " - OK" + System.Environment.NewLine;
                                            }
                                        }





                                        if (Program.str_Program_Type == "NFC_TCI")
                                        {
                                            int_Count_Check_Device_Programmed = 0;
                                            Program.Read_or_Write_Error = false;

                                            Reader_NFC_TCI();
                                            if (Program.Read_or_Write_Error == false)
                                            {
                                                str_List = str_List + key + " - OK" + System.Environment.NewLine;
                                            }
                                        }



                                        if (Program.str_Program_Type == "NFC_TCI_ST25")
                                        {
                                            int_Count_Check_Device_Programmed = 0;
                                            Program.Read_or_Write_Error = false;

                                            Reader_NFC_TCI_ST25();
                                            if (Program.Read_or_Write_Error == false)
                                            {
                                                str_List = str_List + key + " - OK" + System.Environment.NewLine;
                                            }
                                        }


                                        // On success, bol_Properties_Sel_Gestione_Attivazione is
                                        // cleared and all options are checked via
                                        // btn_Check_All_Click. On failure, the error is logged and
                                        // the flag stays set, which drives the per-tag retry.
                                        if (Program.Read_or_Write_Error == false)
                                        {

                                            lbl_Status.Text = "Process of checkin device terminated. DEVICE SUPPORTED";
                                            textBox_Data.AppendText("Process of checkin device terminated." + System.Environment.NewLine + "DEVICE SUPPORTED." + System.Environment.NewLine);

                                            bol_Properties_Sel_Gestione_Attivazione = false;
                                            btn_Check_All_Click(sender, e);
                                            System.Windows.Forms.Application.DoEvents();


                                        }
                                        else
                                        {
                                            lbl_Status.Text = "Error Reader";
                                            textBox_Data.AppendText("Error Reader Tag:" + key + System.Environment.NewLine + "DEVICE SUPPORTED." + System.Environment.NewLine);
                                        }
                                    }
                                } while (Program.Read_or_Write_Error == true && Program.int_Count_Error_bis<Program.Restart_Error_1);
                            }
                        }
                        else
                        {
                            // With no tags found, the controls are restored and the message is
                            // logged; nothing is retried.
                            textBox_Data.AppendText("No devices checked in the signal field. Check the connection with the reader and try again." + System.Environment.NewLine + System.Environment.NewLine);
                            this.Cursor = Cursors.Default;
                            lbl_Status.Text = "No devices checked in the signal field";

                            btn_CheckDevice.Enabled = true;
                            btn_ConnectRead.Enabled = true;
                            btn_ConnectWrite.Enabled = true;
                            btn_SetReader.Enabled = true;
                            btn_Check_All.Enabled = true;
                            btn_UnCheck_All.Enabled = true;
                            btn_Install_Driver.Enabled = true;
                            btn_Info.Enabled = true;
                            btn_Exit.Enabled = true;
                            btn_Reset_Config.Enabled = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception during the inventory or tag processing ends the whole
                        // handler. Read_or_Write_Error is set, so the block below always runs, but
                        // unlike the connect failures this path never sets an exit code.
                        Program.Read_or_Write_Error = true;

                        textBox_Data.AppendText("Cannot define type program..." + System.Environment.NewLine + System.Environment.NewLine + ex.Message);
                        this.Cursor = Cursors.Default;
                        lbl_Status.Text = "Cannot define type program...";

                        btn_CheckDevice.Enabled = true;
                        btn_ConnectRead.Enabled = true;
                        btn_ConnectWrite.Enabled = true;
                        btn_SetReader.Enabled = true;
                        btn_Check_All.Enabled = true;
                        btn_UnCheck_All.Enabled = true;
                        btn_Install_Driver.Enabled = true;
                        btn_Info.Enabled = true;
                        btn_Exit.Enabled = true;
                        btn_Reset_Config.Enabled = true;

                        if (Program.Read_or_Write_Error == true || Program.int_Count_Error>=2)
                        {
                            textBox_Data.AppendText(System.Environment.NewLine + "ERROR READER - Check Reader and Device ...");
                            lbl_Status.Text = "ERROR READER ...";
                            lbl_Status_bis.Text = "Error on Tag: " + str_Error;

                            Program.Read_or_Write_Error = false;

                            System.Windows.Forms.Application.DoEvents();
                        }

                        try
                        {
                            Reader.IPort.DisConnect();
                        }
                        catch
                        {

                        }

                        if (str_List.Trim() != "")
                        {
                            textBox_Data.AppendText(str_List);
                        }

                        return;
                    }


                } while (Program.Read_or_Write_Error == true &&  Program.int_Count_Error < Program.Restart_Error_2);

                // Reached only when the outer loop ends without returning; the reader is
                // disconnected and any exception is ignored.
                try
                {
                    Reader.IPort.DisConnect();
                }
                catch
                {

                }

                // An int_Count_Error of 2 or more means at least one reader restart happened, so
                // the error text appears even if the final pass succeeded. For example, a success
                // on pass 2 leaves int_Count_Error at 2.
                if (Program.Read_or_Write_Error == true || Program.int_Count_Error>=2)
                {
                    textBox_Data.AppendText(System.Environment.NewLine + "ERROR READER - Check Reader and Device ...");
                    lbl_Status.Text = "ERROR READER ...";
                    lbl_Status_bis.Text = "Error on Tag: " + str_Error;
					

                    Program.Read_or_Write_Error = false;

                    System.Windows.Forms.Application.DoEvents();
                }

                // The tag list and its OK lines are printed last. With no tags, it still holds the
                // header, so it is printed too.
                if (str_List.Trim() != "")
                {
                    textBox_Data.AppendText(str_List);
                }
        }



        /// <summary>
        /// Keeps the button disabled for the whole workflow and gives it a white background when
        /// disabled. Setting Enabled to false inside this handler raises EnabledChanged again; that
        /// nested call finds the button disabled and applies white.
        /// </summary>
        private void btn_CheckDevice_EnabledChanged(object sender, EventArgs e)
        {
            if (Program.bool_WorkFlow)
            {
                btn_CheckDevice.Enabled = false;
            }


            if (btn_CheckDevice.Enabled == false)
            {
                btn_CheckDevice.BackColor = Color.White;
            }
            else
            {

                // When the button is enabled, bol_GaldaTor chooses between a custom RGB colour and
                // silver.
                if (Program.bol_GaldaTor)
                {
                    btn_CheckDevice.BackColor = Color.FromArgb(0xFF, 0xCC, 0x00);
                }
                else
                {
                    btn_CheckDevice.BackColor = Color.Silver;
                }
            }
            System.Windows.Forms.Application.DoEvents();

        }

        #endregion




        #region Set_Reader

        /// <summary>
        /// Reads the reader's full configuration, and only if that read returns 0 continues. It
        /// shows frm_Host_Type with the connection fields locked and the antenna output power
        /// editable, writes the chosen power back and applies the configuration. Any exception is
        /// swallowed, so a failure gives no message.
        /// </summary>
        private void Set_Reader()
        {
            try
            {
                if (Reader.ICfg.ReadCompleteConfiguration(true) == 0)
                {
                    byte lByte_NFC_Power;

                    int int_Code_Error = 0;
                    // The current power is read into lByte_NFC_Power, and the return code decides
                    // later whether a new value is written.
                    int_Code_Error = Reader.ICfg.GetConfigPara("AirInterface.Antenna.HF.No1.OutputPower", out lByte_NFC_Power, true);

                    frm_Host_Type f_Host_Type = new frm_Host_Type();

                    if (Program.str_Host_Type == "USB")
                    {
                        f_Host_Type.rb_USB.Checked = true;
                    }
                    else
                    {
                        f_Host_Type.rb_TCP.Checked = true;
                    }

               		// Host type, IP and port are displayed but not editable; only the power combo
               		// can be changed.
               		f_Host_Type.rb_TCP.Enabled = false;
               		f_Host_Type.rb_USB.Enabled = false;

                    f_Host_Type.txt_IP.Text = Program.str_Host_IP;
                    f_Host_Type.txt_IP.Enabled = false;
                    f_Host_Type.txt_Port.Text = Program.str_Host_Port.ToString();
                    f_Host_Type.txt_Port.Enabled = false;

                    f_Host_Type.cmb_Power.Visible = true;
                    f_Host_Type.lbl_Power.Visible = true;

                    f_Host_Type.cmb_Power.Enabled = true;
                    f_Host_Type.cmb_Power.Text = lByte_NFC_Power.ToString();


                    // ShowDialog blocks until the dialog closes. The combo text is read afterwards
                    // whichever way the dialog was closed.
                    f_Host_Type.ShowDialog();

                    // The total-device controls are shown only in USB mode. The check uses
                    // Program.str_Host_Type as it stands after the dialog.
                    if (Program.str_Host_Type != "USB")
                    {
                        lbl_Total_Device_Set.Visible = false;
                        txt_NFC_Total_Device.Visible = false;
                    }
                    else
                    {
                        lbl_Total_Device_Set.Visible = true;
                        txt_NFC_Total_Device.Visible = true;
                    }



                    // The new power is written only if the earlier read returned 0. Texts "1" to
                    // "5" map to the same byte value. Anything else, such as an empty entry or
                    // "7", falls back to 2.
                    if (int_Code_Error == 0)
                    {


                        switch (f_Host_Type.cmb_Power.Text)
                        {

                            case "1":
                                {
                                    lByte_NFC_Power = 1;
                                    break;
                                }

                            case "2":
                                {
                                    lByte_NFC_Power = 2;
                                    break;
                                }


                            case "3":
                                {
                                    lByte_NFC_Power = 3;
                                    break;
                                }


                            case "4":
                                {
                                    lByte_NFC_Power = 4;
                                    break;
                                }


                            case "5":
                                {
                                    lByte_NFC_Power = 5;
                                    break;
                                }

                            default:
                                {
                                    lByte_NFC_Power = 2;
                                    break;
                                }

                        }

                        Reader.ICfg.SetConfigPara("AirInterface.Antenna.HF.No1.OutputPower", lByte_NFC_Power, true);

	                }
                    // The configuration is applied even when no new value was written. The logged
                    // number is whatever lByte_NFC_Power holds at that point.
                    f_Host_Type.Dispose();

                    Reader.ICfg.ApplyConfiguration(true);

                    textBox_Data.AppendText(System.Environment.NewLine + "POWER SETTED: " + lByte_NFC_Power.ToString());

                    lbl_Status.Text = "Power setting ...";
                    System.Windows.Forms.Application.DoEvents();
                }

            }
            catch
            {
            }

        }





        /// <summary>
        /// Copies the device label into txt_Info_Device unless the label is blank or reads "Unknown
        /// Device" or "UNKNOWN DEVICE" after trimming trailing spaces. In those cases str_message
        /// is shown as a warning; a blank message suppresses it. Other casings of the unknown text
        /// are copied.
        /// </summary>
        private void Copy_Name(string str_message)
        {

            if (lbl_Device_Name.Text.Trim() != "")
            {

                if ((lbl_Device_Name.Text.TrimEnd() != "Unknown Device") && (lbl_Device_Name.Text.TrimEnd() != "UNKNOWN DEVICE"))
                {
                    txt_Info_Device.Text = lbl_Device_Name.Text;
                }
                else
                {

                        if (str_message.Trim() != "")
                        {
                            MessageBox.Show(str_message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                }
            }
            else
            {

                if (str_message.Trim() != "")
                {
                    MessageBox.Show(str_message, "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
        }

		#endregion

        #region Event Handler



        /// <summary>
        /// Closes any progress-bar form, ignoring errors. Only after the user confirms does it
        /// overwrite the device name via Copy_Name, which warns if the label is blank or unknown.
        /// </summary>
        private void btn_Copy_Name_Click(object sender, EventArgs e)
        {

            try
            {   
            
                if (Program.prg_f_Bar != null)
                {
                    Program.prg_f_Bar.Close();
                }
                Program.prg_f_Bar = null;

            } catch 
            {
            
            }

            // Copy Name

            if (MessageBox.Show("Are you sure you want to override the contents of the device name textbox?", "Alert", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                  Copy_Name("Device Label is not properly formatted ...");
            }
        }


        #endregion

        #region SerialPort

        /// <summary>
        /// Replaces sport_DALI with a new port built from the given settings, using
        /// Program.sport_DALI_Timeout for both read and write timeouts. It then opens the port and
        /// starts polling. On success, the connection is logged with the time, recorded in
        /// str_DALI_Serial_Response, and the label turns green. Any exception from these steps
        /// shows the full exception text and turns the label red.
        /// </summary>
        public void DALI_Serialport_Connect(string port, int baudrate, Parity parity, int databits, StopBits stopbits)
        {

            System.DateTime sysTime = System.DateTime.Now;
            string strHour = sysTime.ToShortTimeString();

            sport_DALI = new SerialPort(port, baudrate, parity, databits, stopbits);
            sport_DALI.ReadTimeout = Program.sport_DALI_Timeout;
            sport_DALI.WriteTimeout = Program.sport_DALI_Timeout;

            try
            {
                sport_DALI.Open();
                DALI_Poll_Start();
                textBox_Data.AppendText("[" + strHour + "] Connected" + System.Environment.NewLine);

                // Appends to the builder that btn_CheckDevice_Click creates on its DALI path, so
                // the recorded response adds "Connected" after any earlier text.
                str_DALI_Serial_Response_SB.Append("Connected");
                str_DALI_Serial_Response = str_DALI_Serial_Response_SB.ToString();

            

                lbl_Global_Management.ForeColor = Color.Green;
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception e)
            {

                try
                {   
            
                    if (Program.prg_f_Bar != null)
                    {
                        Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;

                } catch 
                {
            
                }
                
                // Error Serial Port

                MessageBox.Show(e.ToString(), "Error Serial Port", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lbl_Global_Management.ForeColor = Color.Red;

            }

        }

        /// <summary>
        /// Passes all currently buffered characters to SetText. SerialPort raises DataReceived on a
        /// secondary thread, so this runs off the UI thread.
        /// </summary>
        private void sport_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            SetText(sport_DALI.ReadExisting());
        }

        #endregion

    }
}
