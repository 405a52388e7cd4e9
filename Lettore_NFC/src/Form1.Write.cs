/*
 * Handles the write button of the main form. After checking the operating mode and that a device
 * has been checked, it programs either DALI control gear over the serial port or NFC tags through
 * the FEIG reader. In DALI mode it walks the selected list entry, or every entry, and sends
 * command sequences to identify each gear. It sets Program.str_Program_Type from the returned
 * byte, calls the matching write routine and returns without using the reader. In NFC mode it runs
 * two nested retry loops: an outer one that reconnects and inventories tags (resetting and
 * rebooting the reader on later passes), and an inner one per tag that runs Set_Interface and the
 * write routine chosen by the program type. The loops share state through static Program fields
 * such as Read_or_Write_Error, the error counters, the stop flags and the progress-bar form; when
 * started with command-line arguments, the handler prints numbered status lines, sets the process
 * exit code and closes the form on many of its exit paths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORTAVIO.Core;
using NORTAVIO.Core.TagHandler;
using System.Timers;
using System.Security.Cryptography;
using System.IO.Ports;
using System.Threading;
using Timer = System.Timers.Timer;
using System.Media;
using System.Runtime.InteropServices;
using System.Linq;
using System.Diagnostics;

namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        #region EventHandler
    #region NFC
    /// <summary>
    /// Entry point for the write operation. Every path ends by returning from inside this method,
    /// so all cleanup (buttons, progress bar, reader connection) is done inline at each exit rather
    /// than in a shared finally block.
    /// </summary>
    void btn_ConnectWrite_Click(object sender, EventArgs e)
    {
      // Clears the stop and cancel flags left by an earlier run, so the retry loops below are not
      // cut short by a stale stop request.
      Program.bol_Stop_Dali = false;
      Program.bol_Stop_NFC = false;
      Program.bol_Cancel_Operation = false;
      #region 20230717 - Controllo modalita operativa TRF7970A
      // In TCP mode the operation is refused unless a library has been activated; nothing else has
      // been touched yet, so the early return needs no cleanup.
      if (Program.str_Host_Type == "TCP" && Program.bool_Library_Activated == false)
      {
        System.Windows.Forms.MessageBox.Show("This option cannot be activated when the TCP-IP mode of the RFID reader is active",
                                             "Alert",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);
        return;
      }
      #endregion 20230717 - Controllo modalita operativa TRF7970A


      // An empty device name in NFC mode means no device has been checked yet. The TCP case gets
      // its own message because the remedy there is loading a library, not scanning.
      if (txt_Info_Device.Text.Trim() == "" && Program.str_Global_Management == "NFC")
      {
        #region 20230317 - Controllo modalita operativa TRF7970A
        if (Program.str_Host_Type == "TCP")
        {
          System.Windows.Forms.MessageBox.Show("In order to enable this option in the TCP-IP mode of the RFID reader, a library must first be loaded.",
                                               "Alert",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Warning);
          return;
        }
        #endregion 20230317 - Controllo modalita operativa TRF7970A
        System.Windows.Forms.MessageBox.Show("Before activating this option check the device with 'SCAN DEVICE'",
                                             "Alert",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);
        return;
      }

      Program.bol_Stop_Dali = false;
      Program.bol_Stop_NFC = false;

      // With no interface tab pages loaded, no device has been selected or read, so there is
      // nothing to write; any open progress bar is closed before the mode-specific hint is shown.
      if (tabControl_Interface.TabPages.Count <= 0)
      {
        try
        {
          if (Program.prg_f_Bar != null) Program.prg_f_Bar.Close();
          Program.prg_f_Bar = null;
        }
        catch { }

        if (Program.str_Global_Management == "DALI")
        {
          System.Windows.Forms.MessageBox.Show("To activate this option, first select the SEL. DEVICE option",
                                             "Alert",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);
          return;
        }
        else
        {
          System.Windows.Forms.MessageBox.Show("To activate this option, first select the CHK DEVICE option or CONNECT and READ option",
                                             "Alert",
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning);
          return;
        }
      }


      // Any command-line argument forces USB as the host type. Otherwise, unless the fast AOC mode
      // is on, the selection dialog is shown and may set bol_Stop_Selection to abort the
      // operation, which the next line checks.
      if (Main_Args.Length != 0) Program.str_Host_Type = "USB";
      else if(Program.bool_Fast_AOC == false) Properties_Sel_Gestione("WRITE");

      if (bol_Stop_Selection == true) return;

      bol_Properties_Sel_Gestione_Attivazione = true;

      // str_Tag_Index_Assoc keeps the tag ID carried over from the previous pass for error
      // messages; str_Tag_Index_New collects the inventory report that is printed at every exit.
      string str_Tag_Index_Assoc = "";
      string str_Tag_Index_New = "";

      // DALI branch. It needs a non-null, open serial port and a non-empty device selection; each
      // failed condition closes the progress bar and shows a warning. The branch always returns at
      // its end, so the NFC code below only runs in NFC mode.
      if (Program.str_Global_Management == "DALI")
      {
        pnl_Info_Serial_Num.Visible = true;
        lbl_Info_Serial_Num.Visible = true;
        txt_Info_Serial_Num.Visible = true;



        if (sport_DALI != null)
        {
          if (sport_DALI.IsOpen == true)
          {

            if (str_DALI_Device_Selected.Trim() != "")
            {
              // Bounds of the list indices to process. For "ALL_DEVICES" the loop runs from index
              // 1 to Count-1, so item 0 is not visited; for example, with 4 items, indices 1, 2
              // and 3 are processed. Otherwise only the selected index is processed.
              int int_Start = 0;
              int int_End = 0;

              str_DALI_Device_Selected = listBox_DALI_Device.SelectedItem.ToString();
              if (str_DALI_Device_Selected == "ALL_DEVICES")
              {
                int_End = listBox_DALI_Device.Items.Count;
                int_Start = 1;
              }
              else
              {
                int_Start = listBox_DALI_Device.SelectedIndex;
                int_End = int_Start + 1;
              }


              for (int int_List = int_Start; int_List < int_End; int_List++)
              {

                // Selecting each entry in turn makes it the current device, and the info boxes are
                // then filled from the Program globals.
                listBox_DALI_Device.SelectedIndex = int_List;

                txt_Info_Device.Text = Program.str_Name_Device_GBL;
                txt_Info_Product_Code.Text = Program.str_Info_Product_Code_GBL;
                txt_Info_Build_Num.Text = Program.str_Info_Build_Num_GBL;
                txt_Info_FW_Ver.Text = Program.str_Info_FW_Ver_GBL;
                txt_Info_GTIN.Text = Program.str_Info_GTIN_GBL;
                txt_Info_Serial_Num.Text = Program.str_Info_Serial_Number_GBL;


                // Disables the DALI controls while keeping the tab controls usable, so the write
                // routines can switch tabs during programming.
                Interface_DALI_Enable(false, false);
                tabControl_Interface.Enabled = true;
                tabControl_Main.Enabled = true;

                #region Select Device
                str_DALI_Device_Selected = "";
                // The device address sent to the bus is the first two characters of the list
                // entry, prefixed with "a" in the command.
                str_DALI_Device_Selected = listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);


                DALI_Command("a" + str_DALI_Device_Selected, Program.int_Limit_Cmd_DALI);
                lbl_DALI_Device_Selected.Text = listBox_DALI_Device.SelectedItem.ToString();

                // chk_Info_01 is checked only when no device name is known.
                if (txt_Info_Device.Text.Trim() != "") chk_Info_01.Checked = false;
                else chk_Info_01.Checked = true;
                #endregion Select Device

                #region Check Device
                try
                {
                  // The response buffers are emptied before each command sequence so that the
                  // value read next starts from a clean state.
                  str_DALI_Serial_Response_SB = new System.Text.StringBuilder();
                  str_DALI_Serial_Response = "";

                  #region c145
                  DALI_Command_Multiple("c145", 400);


                  // Any reply value other than 255 is treated as no gear present. The whole
                  // interface is then reset and the handler returns after showing an error.
                  if (DALI_Command_GetValue(10) != 255)
                  {
                    #region No Device
                    lbl_Global_Management.Text = "DALI";
                    btn_SetReader.Text = "SET SERIAL";
                    btn_CheckDevice.Text = "TERA TERM";

                    lbl_Status_bis.Text = "";

                    Interface_DALI_Enable();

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

                    // Removes page 0 as many times as there were pages at the start, which empties
                    // the tab control. The Home page is then added back so the control is never
                    // left empty.
                    for (int int_Step_Interface = tabControl_Interface.TabPages.Count, int_Step_Int = 0; int_Step_Int < int_Step_Interface; int_Step_Int++)
                    {
                      try
                      {
                        if (tabControl_Interface.TabPages[0] != null) tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                      }
                      catch { }
                    }
                    if (tabControl_Interface.TabPages.Count <= 0)
                    {
                      tabControl_Interface.TabPages.Add(tabPage_Home);
                    }

                    // Lets the UI repaint the cleared fields and tabs before the modal error box
                    // blocks the thread.
                    Application.DoEvents();

                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    try
                    {
                      if (Program.prg_f_Bar !=null) Program.prg_f_Bar.Close();
                      Program.prg_f_Bar = null;
                    }
                    catch { }

                    System.Windows.Forms.MessageBox.Show("CONTROL GEAR not present...",
                                        "Error Device",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    return;
                    #endregion No Device
                  }
                  #endregion c145


                  byte[] Buffer2 = new byte[1];
                  str_DALI_Serial_Response_SB = new System.Text.StringBuilder();
                  str_DALI_Serial_Response = "";

                  #region c151#val049#c273#val025#c257#c197
                  DALI_Command_Multiple("c151#val049#c273#val025#c257#c197", Program.int_Limit_Cmd_DALI);

                  // A negative value from the first sequence leads to a second sequence; a
                  // non-negative value is classified directly in the else branch.
                  decimal dec_Data_1 = DALI_Command_GetValue(10);
                  if (dec_Data_1 < 0)
                  {
                    #region PHILIPS END or EVDARIA END

                    str_DALI_Serial_Response_SB = new System.Text.StringBuilder();
                    str_DALI_Serial_Response = "";

                    #region c151#val050#c273#val025#c257#c197
                    DALI_Command_Multiple("c151#val050#c273#val025#c257#c197", Program.int_Limit_Cmd_DALI);

                    decimal dec_Data_2 = DALI_Command_GetValue(10);
                    // If the second sequence also returns a negative value, the device is reported
                    // as not recognised and the interface is reset as in the no-device case.
                    if (dec_Data_2 < 0)
                    {
                      #region NO END - NO NTC
                      lbl_Global_Management.Text = "DALI";
                      btn_SetReader.Text = "SET SERIAL";
                      btn_CheckDevice.Text = "TERA TERM";

                      lbl_Status_bis.Text = "";

                      Interface_DALI_Enable();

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

                      for (int int_Step_Interface = tabControl_Interface.TabPages.Count, int_Step_Int = 0; int_Step_Int < int_Step_Interface; int_Step_Int++)
                      {
                        try
                        {
                          if (tabControl_Interface.TabPages[0] != null) tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                        }
                        catch { }
                      }
                      if (tabControl_Interface.TabPages.Count <= 0)
                      {
                        tabControl_Interface.TabPages.Add(tabPage_Home);
                      }

                      Application.DoEvents();

                      this.Cursor = System.Windows.Forms.Cursors.Default;
                      try
                      {
                        if (Program.prg_f_Bar != null) Program.prg_f_Bar.Close();
                        Program.prg_f_Bar = null;
                      }
                      catch { }

                      System.Windows.Forms.MessageBox.Show("Device not recognized by the program. Select another device",
                                        "Error Device",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                      return;
                      #endregion NO END-NO NTC
                    }

                    // Convert.ToByte rounds the decimal and throws OverflowException above 255.
                    // That exception is caught by the catch below and reported as an unrecognised
                    // device.
                    Buffer2[0] = Convert.ToByte(dec_Data_2);

                    System.Text.Encoding encoding = System.Text.Encoding.ASCII;
                    string st_Name = encoding.GetString(Buffer2);


                    byte[] Buffer1 = { Buffer2[0] };
                    string strText = encoding.GetString(Buffer1);


                    // After the second sequence, a decoded space or NUL character selects NFC_TCI
                    // and anything else selects NFC_Philips. For example, a value of 32 decodes to
                    // a space and gives NFC_TCI.
                    if (st_Name.IndexOf(" ") >= 0 || strText.IndexOf("\0") >= 0)
                      Program.str_Program_Type = "NFC_TCI";
                    else
                      Program.str_Program_Type = "NFC_Philips";

                    #endregion c151#val050#c273#val025#c257#c197
                    #endregion PHILIPS END or EVDARIA END
                  }
                  else
                  {
                    #region EVDARIA No END/NO NTC/Estended End
                    Buffer2[0] = Convert.ToByte(dec_Data_1);

                    System.Text.Encoding encoding = System.Text.Encoding.ASCII;
                    string st_Byte_1 = encoding.GetString(Buffer2);


                    byte[] Buffer1 = { Buffer2[0] };
                    string strText = encoding.GetString(Buffer1);


                    // After the first sequence the mapping is the reverse of the one above: a
                    // space or NUL selects NFC_Philips and any other character selects NFC_TCI.
                    if (st_Byte_1.IndexOf(" ") >= 0 || strText.IndexOf("\0") >= 0)
                      Program.str_Program_Type = "NFC_Philips";
                    else Program.str_Program_Type = "NFC_TCI";

                    #endregion EVDARIA No END/NO NTC/Estended End
                  }
                  #endregion c151#val050#c273#val025#c257#c197
                }
                catch
                {
                  #region NO DEVICE
                  lbl_Global_Management.Text = "DALI";
                  btn_SetReader.Text = "SET SERIAL";
                  btn_CheckDevice.Text = "TERA TERM";

                  lbl_Status_bis.Text = "";

                  Interface_DALI_Enable();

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

                  for (int int_Step_Interface = tabControl_Interface.TabPages.Count, int_Step_Int = 0; int_Step_Int < int_Step_Interface; int_Step_Int++)
                  {
                    try
                    {
                      if (tabControl_Interface.TabPages[0] != null) tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                    }
                    catch { }
                  }
                  if (tabControl_Interface.TabPages.Count <= 0)
                  {
                    tabControl_Interface.TabPages.Add(tabPage_Home);
                  }

                  Application.DoEvents();

                  this.Cursor = System.Windows.Forms.Cursors.Default;
                  try
                  {
                    if (Program.prg_f_Bar != null) Program.prg_f_Bar.Close();
                    Program.prg_f_Bar = null;
                  }
                  catch { }

                  System.Windows.Forms.MessageBox.Show("Device not recognized by the program. Select another device",
                                      "Error Device",
                                      MessageBoxButtons.OK,
                                      MessageBoxIcon.Error);
                  return;
                  #endregion NO DEVICE
                }
                #endregion Check Device


                // The progress bar is created on demand and set to 20 before the write, so each
                // device in the loop reuses the same form if it is still open.
                if (Program.prg_f_Bar == null) Program.prg_f_Bar = new frm_ProgressBar();
                Program.prg_f_Bar.Show();
                Program.prg_f_Bar.Activate();
                Program.prg_f_Bar.prg_Bar.Value = 20;

                // Only the two program types set above are handled here; each runs Set_Interface
                // before its write routine.
                if (Program.str_Program_Type == "NFC_Philips")
                {
                  Set_Interface();
                  Write_NFC_Philips();
                }
                if (Program.str_Program_Type == "NFC_TCI")
                {
                  Set_Interface();
                  Write_NFC_EVDARIA();
                }


                Interface_DALI_Enable();



              }


              #region WorkFlow
              // In workflow mode, once all selected devices are done, the device list, the
              // capability flags, the AOC limits and the interface are reset so the next gear
              // starts from scratch.
              if(Program.bool_WorkFlow == true)
              {
                listBox_DALI_Device.Items.Clear();
                Application.DoEvents();

                str_DALI_Device_Selected = "";
                DALI_Capabilities_Readed = false;
                DALI_AOC_MIN_MAX_Readed = false;
                lbl_Global_Management.Text = "DALI";
                btn_SetReader.Text = "SET SERIAL";
                btn_CheckDevice.Text = "TERA TERM";

                lbl_Status_bis.Text = "";

                Interface_DALI_Enable();

                Program.str_Name_Device_GBL = "";

                Program.str_Info_Product_Code_GBL = "";
                Program.str_Info_Build_Num_GBL = "";
                Program.str_Info_FW_Ver_GBL = "";
                Program.str_Info_GTIN_GBL = "";
                Program.str_Info_Serial_Number_GBL = "";

                txt_Info_Device.Text = Program.str_Name_Device_GBL;
                txt_Info_Product_Code.Text = Program.str_Info_Product_Code_GBL;
                txt_Info_Build_Num.Text = Program.str_Info_Build_Num_GBL;
                txt_Info_FW_Ver.Text = Program.str_Info_FW_Ver_GBL;
                txt_Info_GTIN.Text = Program.str_Info_GTIN_GBL;
                txt_Info_Serial_Num.Text = Program.str_Info_Serial_Number_GBL;


                // Clears every cached capability flag read from the previous gear, so
                // Check_Data_GBL and Reset_Interface see a device with no features.
                Hardware_dipswitch_b0_GBL = false;
                Software_dipswitch_b1_GBL = false;
                Extern_NTC_b2_GBL = false;
                Onboard_NTC_b3_GBL = false;
                AOC_b4_GBL = false;
                dimming_b5_GBL = false;
                DALI_push_b6_GBL = false;
                AUX_HV_push_b7_GBL = false;
                AUX_LV_push_b0_GBL = false;
                Corridor_b1_GBL = false;
                Midnight_b2_GBL = false;
                NFC_b3_GBL = false;
                PWM_modulation_b4_GBL = false;
                PWM_AM_modulation_b5_GBL = false;
                Full_AM_modulation_GBL = false;
                AC_detector_GBL = false;
                CLO_b0_GBL = false;
                DT49_b3_GBL = false;
                DT50_b4_GBL = false;
                DT51_b5_GBL = false;
                DT52_b6_GBL = false;
                DT19_b7_GBL = false;
                EDV_10_b5_GBL = false;
                DC_Emergency_b0_GBL = false;
                VLC_b1_GBL = false;
                ALO_b1_GBL = false;
                NTC_b3_GBL = false;
                SOFT_START_b7_GBL = false;

                ALO_DALI_Zentevik_GBL = false;
                ALO_MIN_DALI_Zentevik_GBL = false;
                AOC_DALI_Zentevik_GBL = false;
                CLO_DALI_Zentevik_GBL = false;
                CORRIDOR_DALI_Zentevik_GBL = false;
                DC_EMERGENCY_DALI_Zentevik_GBL = false;
                LUMINAIRE_INFO_DALI_Zentevik_GBL = false;
                MIN_DIM_LEVEL_DALI_Zentevik_GBL = false;
                NTC_DALI_Zentevik_GBL = false;
                TOUCH_DIM_DALI_Zentevik_GBL = false;

                DALI_Capabilities_Readed = false;

                DALI_AOC_MIN_GBL = 0;
                DALI_AOC_MAX_GBL = 0;

                txt_AOC_MSBLSB_Max.Text = "";
                txt_AOC_MSBLSB_Min.Text = "";

                for (int int_Step_Interface = tabControl_Interface.TabPages.Count, int_Step_Int = 0; int_Step_Int < int_Step_Interface; int_Step_Int++)
                {
                  try
                  {
                    if (tabControl_Interface.TabPages[0] != null) tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                  }
                  catch { }
                }
                if (tabControl_Interface.TabPages.Count <= 0)
                {
                  tabControl_Interface.TabPages.Add(tabPage_Home);
                }

                Check_Data_GBL();

                // bol_NoControl_DALI is raised only around Reset_Interface and lowered right after
                // it.
                bol_NoControl_DALI = true;
                bol_Select_All_Devices = false;

                bol_Properties_Sel_Gestione_Attivazione = true;
                Reset_Interface();
                bol_NoControl_DALI = false;


                this.Cursor = System.Windows.Forms.Cursors.Default;
                Application.DoEvents();
              }
              #endregion WorkFlow

            }
            else
            {
              // Reached when no DALI device entry is selected.
              try
              {
                if (Program.prg_f_Bar != null) Program.prg_f_Bar.Close();
                Program.prg_f_Bar = null;
              }
              catch { }

              System.Windows.Forms.MessageBox.Show("select a valid item and try again",
                                               "Alert",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Warning);
            }
          }
          else
          {
            // Reached when the DALI serial port exists but is closed; the else at the next level
            // handles a port that was never created.
            try
            {
              if (Program.prg_f_Bar != null) Program.prg_f_Bar.Close();
              Program.prg_f_Bar = null;
            }
            catch { }

            System.Windows.Forms.MessageBox.Show("Activate the connection with the serial port",
                                               "Alert",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Warning);


          }

        }
        else
        {
          try
          {
            if (Program.prg_f_Bar != null) Program.prg_f_Bar.Close();
            Program.prg_f_Bar = null;
          }
          catch { }

          System.Windows.Forms.MessageBox.Show("Activate the connection with the serial port",
                                               "Alert",
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Warning);
        }
        // Common exit of the DALI branch: the progress bar is closed once more and the method
        // returns, whatever happened above.
        try
        {
          if (Program.prg_f_Bar != null) Program.prg_f_Bar.Close();
          Program.prg_f_Bar = null;
        }
        catch { }
        return;
      }
      else
      {
        // NFC mode does not use the serial number panel, so it is hidden.
        pnl_Info_Serial_Num.Visible = false;
        lbl_Info_Serial_Num.Visible = false;
        txt_Info_Serial_Num.Visible = false;
      }

      lbl_Status_bis.Text = "";
      // int_Count_Error counts passes of the outer loop and int_Exit_Code starts at 0, which stays
      // the exit code if no failure path changes it.
      Program.int_Count_Error = 0;
      Program.int_Exit_Code = 0;
      Console.WriteLine("Start Elab...");
      // Outer retry loop. Each pass reconnects, inventories tags and writes them; it repeats while
      // Read_or_Write_Error is set, int_Count_Error is below Restart_Error_2 and no stop was
      // requested.
      do
      {
        // Keeps the tag ID of the previous pass for the "Error on Tag" messages, then clears the
        // shared per-pass state.
        str_Tag_Index_Assoc = Program.Tag_Index;
        Program.Tag_Index = "";
        Program.bool_Multi_Tag = false;
        Program.Read_or_Write_Error = false;
        int int_Assoc_tag = 0;
        // Incremented at the start of each pass, so the first pass has count 1 and only later
        // passes trigger the reader reset below.
        Program.int_Count_Error = Program.int_Count_Error + 1;

        #region Error - Reset Reader
        // On a retry pass the RF field is reset and the reader rebooted, with 2 s and 3 s pauses,
        // before reconnecting. If either call throws in command-line mode, the exit code is set to
        // 7 and the form closes; in GUI mode the failure is ignored.
        if (Program.int_Count_Error > 1)
        {
          lbl_Status_bis.Text = "Read or Write Error - RESTART PROCESS...";
          if (Main_Args.Length != 0) Console.WriteLine("Read or Write Error - RESTART PROCESS...");
          Application.DoEvents();
          Thread.Sleep(1000);
          Application.DoEvents();

          try
          {
            textBox_Data.AppendText(System.Environment.NewLine + "Reset RF ...");
            Reader.RfReset();
            Application.DoEvents();
            Thread.Sleep(2000);

            textBox_Data.AppendText(System.Environment.NewLine + "Reboot Reader ...");
            Reader.Reboot();
            Application.DoEvents();
            Thread.Sleep(3000);
            Application.DoEvents();
          }
          catch
          {
            if (Main_Args.Length != 0)
            {
              Console.WriteLine("7 no reader NFC");
              Program.int_Exit_Code = 7;

              System.Environment.ExitCode = (int)Program.int_Exit_Code;
              this.Close();
              return;
            }
          }
        }
        #endregion Error - Reset Reader


        #region Connect Reader
        try
        {
          short int_Count_Connect_Reader = 0;
          short int_Count_Connect_Reader_USB1 = 0;

          #region Close Connection
          // Any existing connection is dropped first so the connect loop always starts from a
          // disconnected port; an error here is ignored.
          try
          {
            Reader.IPort.DisConnect();
          }
          catch { }
          #endregion Close Connection

          // Up to 5 connect attempts, 500 ms apart, stopping as soon as IsConnected reports true.
          do
          {
            int_Count_Connect_Reader = (short)(int_Count_Connect_Reader + 1);

            if (Program.str_Host_Type == "USB")
            {
              // With a second command-line argument, that argument is the wanted reader ID. Up to
              // 20 USB connects are tried, and a reader whose device ID string does not match the
              // trimmed argument is disconnected again. A match breaks only this inner loop.
              if (Main_Args.Length > 1)
              {
                do
                {
                  int_Count_Connect_Reader_USB1 = (short)(int_Count_Connect_Reader_USB1 + 1);
                  try
                  {
                    
                    Reader.IPort.ConnectUSB(Convert.ToUInt32(Main_Args[1].ToString()));

                    Application.DoEvents();
                    Thread.Sleep(500);
                    Application.DoEvents();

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
                        Application.DoEvents();
                        Thread.Sleep(100);
                        Application.DoEvents();
                      }
                    }

                  }
                  catch { }
                }
                while (int_Count_Connect_Reader_USB1 < 20);
              }
              else Reader.IPort.ConnectUSB(0);

              // Without a reader ID argument, a second plain USB connect is tried if the first one
              // did not connect.
              if (!Reader.IPort.IsConnected() && Main_Args.Length < 2) Reader.IPort.ConnectUSB(0);
            }

            // In TCP mode, a connect to the configured host and port is made only if no connection
            // exists yet.
            if (Program.str_Host_Type == "TCP") if (!Reader.IPort.IsConnected()) Reader.IPort.ConnectTCP(Program.str_Host_IP, Program.str_Host_Port);

            Thread.Sleep(500);
            Application.DoEvents();
          }
          while (!Reader.IPort.IsConnected() && int_Count_Connect_Reader < 5);

          // Connection failed after all attempts. Read_or_Write_Error is set just above the check
          // at the end of this block, so that block always runs here; in command-line mode the
          // exit code ends as 10 after first being set to 7.
          if (!Reader.IPort.IsConnected())
          {
            Program.Read_or_Write_Error = true;
            textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + System.Environment.NewLine + System.Environment.NewLine);
            this.Cursor = System.Windows.Forms.Cursors.Default;

            lbl_Status.Text = "Cannot connect to the FEIG reader";
            if (Main_Args.Length != 0)
            {
              Console.WriteLine("7 no reader NFC");
              Program.int_Exit_Code = 7;
            }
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

            if (Program.Read_or_Write_Error == true || Program.int_Count_Error >= 2)
            {
              textBox_Data.AppendText(System.Environment.NewLine + "ERROR READER - Check Reader and Device ...");
              lbl_Status.Text = "ERROR READER ...";
              lbl_Status_bis.Text = "Error on Tag: " + str_Tag_Index_Assoc;
              if (Main_Args.Length != 0)
              {
                Console.WriteLine("10 error Tag reader");
                Program.int_Exit_Code = 10;
              }

              Program.Read_or_Write_Error = false;
              Application.DoEvents();
            }

            try
            {
              Reader.IPort.DisConnect();
            }
            catch { }

            // The tag report is printed on exit whenever inventory has produced one.
            if (str_Tag_Index_New.Trim() != "")
            {
              textBox_Data.AppendText(str_Tag_Index_New);
            }

            if (Main_Args.Length != 0)
            {
              System.Environment.ExitCode = (int)Program.int_Exit_Code;
              this.Close();
            }

            return;
          }

          // Logs the reader information report as confirmation of a good connection.
          textBox_Data.AppendText(Reader.IInfo.GetReaderInfo().GetReport());

          lbl_Status.Text = "Connection to the FEIG reader OK";
          Application.DoEvents();
        }
        catch (NORTAVIO.Core.FeException feEx)
        {
          Program.Read_or_Write_Error = true;
          textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + System.Environment.NewLine + System.Environment.NewLine);
          textBox_Data.AppendText(feEx.Message.ToString());
          this.Cursor = System.Windows.Forms.Cursors.Default;

          lbl_Status.Text = "Cannot connect to the FEIG reader";
          if (Main_Args.Length != 0)
          {
            Console.WriteLine("7 no reader NFC");
            Program.int_Exit_Code = 7;
          }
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

          if (Program.Read_or_Write_Error == true || Program.int_Count_Error >= 2)
          {
            textBox_Data.AppendText(System.Environment.NewLine + "ERROR READER - Check Reader and Device ...");
            lbl_Status.Text = "ERROR READER ...";
            if (Main_Args.Length != 0)
            {
              Console.WriteLine("7 no reader NFC");
              Program.int_Exit_Code = 7;
            }
            lbl_Status_bis.Text = "Error on Tag: " + str_Tag_Index_Assoc;
            Program.Read_or_Write_Error = false;
            Application.DoEvents();
          }

          try
          {
            Reader.IPort.DisConnect();
          }
          catch { }

          if (str_Tag_Index_New.Trim() != "")
          {
            textBox_Data.AppendText(str_Tag_Index_New);
          }

          if (Main_Args.Length != 0)
          {
            System.Environment.ExitCode = (int)Program.int_Exit_Code;
            this.Close();
          }
          return;
        }
        catch (Exception ex)
        {
          Program.Read_or_Write_Error = true;
          textBox_Data.AppendText("Cannot connect to the FEIG reader. Check the connection with the reader and try again." + System.Environment.NewLine + System.Environment.NewLine);
          textBox_Data.AppendText(ex.Message.ToString());
          this.Cursor = System.Windows.Forms.Cursors.Default;

          lbl_Status.Text = "Cannot connect to the FEIG reader";
          if (Main_Args.Length != 0)
          {
            Console.WriteLine("7 no reader NFC");
            Program.int_Exit_Code = 7;
          }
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

          if (Program.Read_or_Write_Error == true || Program.int_Count_Error >= 2)
          {
            textBox_Data.AppendText(System.Environment.NewLine + "ERROR READER - Check Reader and Device ...");
            lbl_Status.Text = "ERROR READER ...";
            lbl_Status_bis.Text = "Error on Tag: " + str_Tag_Index_Assoc;
            if (Main_Args.Length != 0)
            {
              Console.WriteLine("7 no reader NFC");
              Program.int_Exit_Code = 7;
            }

            Program.Read_or_Write_Error = false;
            Application.DoEvents();
          }

          try
          {
            Reader.IPort.DisConnect();
          }
          catch { }

          if (str_Tag_Index_New.Trim() != "")
          {
            textBox_Data.AppendText(str_Tag_Index_New);
          }

          if (Main_Args.Length != 0)
          {
            System.Environment.ExitCode = (int)Program.int_Exit_Code;
            this.Close();
          }
          return;
        }
        #endregion Connect Reader

        #region Check Device
        try
        {
          // If the connection has been lost by now, the handler returns silently; in command-line
          // mode it first sets the exit code and closes the form.
          if (!Reader.IPort.IsConnected())
          {
            if (Main_Args.Length != 0)
            {
              System.Environment.ExitCode = (int)Program.int_Exit_Code;
              this.Close();
            }
            return;
          }

          #region 20230717 - Controllo modalita operativa TRF7970A
          // In TCP mode Check_Multi_Programmer_TCP_IP must set bool_Check_Device_TCP_IP to true
          // for work to go on. Otherwise the handler returns, showing a warning only in GUI mode
          // and only if the operation was not cancelled.
          if (Program.str_Host_Type == "TCP")
          {
              Program.bool_Check_Device_TCP_IP = false;
              Check_Multi_Programmer_TCP_IP();
              if (Program.bool_Check_Device_TCP_IP == false)
              {
                if (Main_Args.Length != 0)
                {
                  System.Environment.ExitCode = (int)Program.int_Exit_Code;
                  this.Close();
                  return;
                }
                else
                {
                  if (Program.bol_Cancel_Operation == false)
                  System.Windows.Forms.MessageBox.Show("Unable to proceed with operations. Check the status of the TCP_IP antenna and try again.",
                                       "Alert",
                                       MessageBoxButtons.OK,
                                       MessageBoxIcon.Warning);
                  return;
                }
              }
          }
          #endregion 20230717 - Controllo modalita operativa TRF7970A

          Reader.ICmd.SendProtocol(0x69);
          // Inventory fills TagList; every returned tag's IDD is collected into a list, and into
          // the report text that starts with the "<TAG List>" header.
          TagList = Reader.ITag.Inventory(true, 0, 1);


          Dictionary<string, TH_Base>.ValueCollection profileList = TagList.Values;
          ArrayList str_New_Tag_Index = new ArrayList();
          str_New_Tag_Index.Clear();
          str_Tag_Index_New = System.Environment.NewLine + "<TAG List>" + System.Environment.NewLine;

          foreach (TH_Base profile in profileList)
          {
            str_New_Tag_Index.Add(profile.GetIDD().ToString());
            str_Tag_Index_New = str_Tag_Index_New + profile.GetIDD().ToString() + System.Environment.NewLine;
          }
          // With no tags found the else branch runs. With more than one tag bool_Multi_Tag is set,
          // and the reader is disconnected before the per-tag loop starts.
          if (str_New_Tag_Index.Count > 0)
          {
            if (str_New_Tag_Index.Count > 1) Program.bool_Multi_Tag = true;
            else Program.bool_Multi_Tag = false;

            Reader.IPort.DisConnect();
            


            foreach (string Tag_Index in str_New_Tag_Index)
            {
              // In TCP mode a stop request ends the walk through the remaining tags.
              if (Program.str_Host_Type == "TCP") if (Program.bol_Stop_NFC == true ) break;
              int_Assoc_tag = int_Assoc_tag + 1;
              Program.Read_or_Write_Error = false;
              Program.int_Count_Error_bis = 0;

              // Inner retry loop for one tag. It repeats while the write left Read_or_Write_Error
              // set, int_Count_Error_bis is below Restart_Error_1 and no stop was requested; each
              // retry waits 1 s first.
              do
              {
                Program.int_Count_Error_bis = Program.int_Count_Error_bis + 1;


                #region Error - Reset Tag
                if (Program.int_Count_Error_bis > 1)
                {
                  lbl_Status_bis.Text = "Read or Write Error - RESTART DEVICE...";
                  if(Main_Args.Length != 0) Console.WriteLine("RESTART DEVICE...");
                  Application.DoEvents();
                  Thread.Sleep(1000);
                  Application.DoEvents();
                }
                #endregion Error - Reset Tag

                // Status text such as "Device 2 of 3 - <id>", where the first number is the
                // 1-based position of the tag in the inventory list.
                lbl_Status_bis.Text = "Device " + int_Assoc_tag.ToString() + " of " + str_New_Tag_Index.Count.ToString() + " - " + Tag_Index;
                Program.Tag_Index = Tag_Index;

                // The main buttons are disabled while a tag is processed and re-enabled after each
                // attempt below.
                btn_CheckDevice.Enabled = false;
                btn_ConnectRead.Enabled = false;
                btn_ConnectWrite.Enabled = false;
                btn_SetReader.Enabled = false;
                btn_Check_All.Enabled = false;
                btn_UnCheck_All.Enabled = false;
                btn_Install_Driver.Enabled = false;
                btn_Info.Enabled = false;
                btn_Exit.Enabled = false;


                // Control_Type_Program decides whether the tag can be processed. When it succeeds,
                // the write routine is chosen by str_Program_Type; only the three values tested
                // below lead to a write.
                if (Control_Type_Program() == true)
                {
                  // The progress bar is used only in GUI mode; command-line runs report through
                  // the console instead.
                  if (Main_Args.Length == 0)
                  {
                    Program.bol_Stop_NFC = false;
                    if (Program.prg_f_Bar == null) Program.prg_f_Bar = new frm_ProgressBar();
                    Program.prg_f_Bar.Show();
                    Program.prg_f_Bar.Activate();
                    Program.prg_f_Bar.prg_Bar.Value = 20;
                  }

                  if (Program.str_Program_Type == "NFC_Philips")
                  {
                    #region Philips Program                    
                    Program.Read_or_Write_Error = false;
                    // The failed-read counter is reset before each write, so the 10-attempt limit
                    // below counts only consecutive unsupported reads.
                    int_Count_Check_Device_Programmed = 0;

                    Set_Interface();
                    Write_NFC_Philips();


                    // A tag is marked "OK" in the report only when the write routine left the
                    // error flag clear.
                    if (Program.Read_or_Write_Error == false) str_Tag_Index_New = str_Tag_Index_New + Tag_Index + " - OK" + System.Environment.NewLine;

                    // Check_Tag_Error_Count receives the result together with the tag ID and the
                    // device name, product code and serial number currently shown.
                    Check_Tag_Error_Count(Program.Read_or_Write_Error, Tag_Index, txt_Info_Device.Text, txt_Info_Product_Code.Text, txt_Info_Serial_Num.Text);

                    // In continuous upload mode a modal message form is shown after each tag and
                    // disposed once closed, before the next tag is handled.
                    if (Program.bol_Continous_Upload == true && Program.bol_Stop_NFC == false)
                    {
                      frm_Message_Tmp s2 = new frm_Message_Tmp();
                      s2.ShowDialog();
                      s2.Dispose();
                    }
                    #endregion Philips Program
                  }

                  if (Program.str_Program_Type == "NFC_TCI")
                  {
                    #region EVDARIA Program                   
                    Program.Read_or_Write_Error = false;
                    int_Count_Check_Device_Programmed = 0;

                    // The fast AOC mode skips Set_Interface before writing.
                    if (Program.bool_Fast_AOC == false) Set_Interface();
                    Write_NFC_EVDARIA();
                    if (Program.Read_or_Write_Error == false)
                    {
                      str_Tag_Index_New = str_Tag_Index_New + Tag_Index + " - OK" + System.Environment.NewLine;
                      // The optional read-back check runs only after a successful write and only
                      // if no stop was requested.
                      if (Program.bol_Check_Write == true && Program.bol_Stop_NFC == false) Reader_NFC_EVDARIA_CheckWrite();
                    }

                    // In fast AOC mode the AOC tab is brought to the front after each write.
                    if (Program.bool_Fast_AOC == true)
                    {
                      tabControl_Interface.SelectedTab = tabPage_Dali_AOC;

                    }
                    Check_Tag_Error_Count(Program.Read_or_Write_Error, Tag_Index, txt_Info_Device.Text, txt_Info_Product_Code.Text, txt_Info_Serial_Num.Text);

                    // For this program type the continuous-upload pause is skipped in TCP mode,
                    // and the fast AOC counter is reset before the pause form is shown.
                    if (Program.bol_Continous_Upload == true && Program.bol_Stop_NFC == false && Program.str_Host_Type != "TCP")
                    {
                      Program.int_count_bool_Fast_AOC = 0;
                      frm_Message_Tmp s2 = new frm_Message_Tmp();
                      s2.ShowDialog();
                      s2.Dispose();
                    }

                    #endregion EVDARIA Program
                  }

                  // Third program type, handled like the others: Set_Interface, then its own write
                  // routine, then the OK mark and the error-count update.
                  if (Program.str_Program_Type == "NFC_TCI_ST25")
                  {
                    #region EVDARIA Program                   
                    Program.Read_or_Write_Error = false;
                    int_Count_Check_Device_Programmed = 0;


                    Set_Interface();
                    Write_NFC_EVDARIA_ST25();

                    if (Program.Read_or_Write_Error == false)
                    {
                      str_Tag_Index_New = str_Tag_Index_New + Tag_Index + " - OK" + System.Environment.NewLine;
                    }

                    Check_Tag_Error_Count(Program.Read_or_Write_Error, Tag_Index, txt_Info_Device.Text, txt_Info_Product_Code.Text, txt_Info_Serial_Num.Text);

                    if (Program.bol_Continous_Upload == true && Program.bol_Stop_NFC == false)
                    {
                      frm_Message_Tmp s2 = new frm_Message_Tmp();
                      s2.ShowDialog();
                      s2.Dispose();
                    }

                    #endregion EVDARIA Program
                  }


                  // The progress bar is closed after every tag attempt and created again on the
                  // next attempt if needed.
                  try
                  {
                    if (Program.prg_f_Bar != null) Program.prg_f_Bar.Close();
                    Program.prg_f_Bar = null;
                  }
                  catch { }

                }
                else
                {
                  #region Not detected Device
                  // Setting the error flag makes the inner loop retry the same tag.
                  Program.Read_or_Write_Error = true;
                  // In continuous mode each unsupported read is counted. At 10 the counter is
                  // reset, continuous mode is turned off, the buttons are re-enabled, the reader
                  // is disconnected, the report is printed and the handler returns.
                  if (Program.bol_Continous_Upload == true)
                  {
                    int_Count_Check_Device_Programmed = int_Count_Check_Device_Programmed + 1;

                    lbl_Status.Text = "The analyzed device is not supported ...";
                    textBox_Data.AppendText("The analyzed device is not supported or is not present in the reader's reading range." + System.Environment.NewLine);
                    textBox_Data.AppendText("Attempts of reading: " + int_Count_Check_Device_Programmed.ToString() + " of 10" + System.Environment.NewLine);
                    if (Main_Args.Length != 0)
                    {
                      Console.WriteLine("2 Device not conforming to configuration");
                      Program.int_Exit_Code = 2;
                    }
                    Application.DoEvents();

                    if (int_Count_Check_Device_Programmed >= 10)
                    {
                      int_Count_Check_Device_Programmed = 0;
                      Program.bol_Continous_Upload = false;
                      Application.DoEvents();

                      btn_SetReader.Enabled = true;
                      btn_CheckDevice.Enabled = true;
                      btn_ConnectRead.Enabled = true;
                      btn_ConnectWrite.Enabled = true;
                      btn_Check_All.Enabled = true;
                      btn_UnCheck_All.Enabled = true;
                      btn_Install_Driver.Enabled = true;
                      btn_Info.Enabled = true;
                      btn_Exit.Enabled = true;
                      btn_Reset_Config.Enabled = true;


                      try
                      {
                        Reader.IPort.DisConnect();
                      }
                      catch { }
                      if (str_Tag_Index_New.Trim() != "")
                      {
                        textBox_Data.AppendText(str_Tag_Index_New);
                      }

                      return;
                    }
                  }
                  else
                  {
                    lbl_Status.Text = "The analyzed device is not supported ...";
                    textBox_Data.AppendText("The analyzed device is not supported or is not present in the reader's reading range." + System.Environment.NewLine);
                    if (Main_Args.Length != 0)
                    {
                      Console.WriteLine("2 Device not conforming to configuration");
                      Program.int_Exit_Code = 2;
                    }
                    Application.DoEvents();
                  }
                  #endregion Not detected Device                  
                }
                // Restores the cursor and buttons after each tag attempt, whether it succeeded or
                // not.
                this.Cursor = System.Windows.Forms.Cursors.Default;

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

                this.lbl_Status.Refresh();

                Application.DoEvents();
              }
              while (Program.Read_or_Write_Error == true && Program.int_Count_Error_bis < Program.Restart_Error_1 && Program.bol_Stop_NFC == false);
            }
          }
          else
          {
            #region Not detect Device
            // No tags in the field. Read_or_Write_Error stays false here, so the outer loop ends
            // after this pass; continuous mode applies the same 10-attempt limit as above,
            // otherwise exit code 9 is set in command-line mode.
            if (Program.bol_Continous_Upload == true)
            {
              int_Count_Check_Device_Programmed = int_Count_Check_Device_Programmed + 1;

              lbl_Status.Text = "The analyzed device is not supported ...";
              textBox_Data.AppendText("The analyzed device is not supported or is not present in the reader's reading range." + System.Environment.NewLine);
              textBox_Data.AppendText("Attempts of reading: " + int_Count_Check_Device_Programmed.ToString() + " of 10" + System.Environment.NewLine);
              if (Main_Args.Length != 0)
              {
                Console.WriteLine("2 Device not conforming to configuration");
                Program.int_Exit_Code = 2;
              }
              Application.DoEvents();

              if (int_Count_Check_Device_Programmed >= 10)
              {
                int_Count_Check_Device_Programmed = 0;
                Program.bol_Continous_Upload = false;
                Application.DoEvents();

                btn_SetReader.Enabled = true;
                btn_CheckDevice.Enabled = true;
                btn_ConnectRead.Enabled = true;
                btn_ConnectWrite.Enabled = true;
                btn_Check_All.Enabled = true;
                btn_UnCheck_All.Enabled = true;
                btn_Install_Driver.Enabled = true;
                btn_Info.Enabled = true;
                btn_Exit.Enabled = true;
                btn_Reset_Config.Enabled = true;


                Application.DoEvents();
                try
                {
                  Reader.IPort.DisConnect();
                }
                catch { }

                if (str_Tag_Index_New.Trim() != "")
                {
                  textBox_Data.AppendText(str_Tag_Index_New);
                }



                return;
              }
            }
            else
            {
              textBox_Data.AppendText("No devices checked in the signal field. Check the connection with the reader and try again." + System.Environment.NewLine + System.Environment.NewLine);
              this.Cursor = System.Windows.Forms.Cursors.Default;

              lbl_Status.Text = "No devices checked in the signal field";

              if (Main_Args.Length != 0)
              {
                Console.WriteLine("9 No devices checked in the signal field");
                Program.int_Exit_Code = 9;
              }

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
            #endregion Not detect Device
          }
        }
        catch(Exception ex)
        {
          try
          {
            if (Program.prg_f_Bar != null) Program.prg_f_Bar.Close();
            Program.prg_f_Bar = null;
          }
          catch { }

          Program.Read_or_Write_Error = true;
          textBox_Data.AppendText("Cannot define type program..." + System.Environment.NewLine + System.Environment.NewLine + ex.Message);
          this.Cursor = System.Windows.Forms.Cursors.Default;

          lbl_Status.Text = "Cannot define type program...";
          if (Main_Args.Length != 0)
          {
            Console.WriteLine("1 Cannot read/write ...");
            Program.int_Exit_Code = 1;
          }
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


          if (Program.Read_or_Write_Error == true || Program.int_Count_Error >= 2)
          {
            textBox_Data.AppendText(System.Environment.NewLine + "ERROR READER - Check Reader and Device ...");
            lbl_Status.Text = "ERROR READER ...";
            lbl_Status_bis.Text = "Error on Tag: " + str_Tag_Index_Assoc;
            if (Main_Args.Length != 0)
            {
              Console.WriteLine("7 no reader NFC");
              Program.int_Exit_Code = 7;
            }

            Program.Read_or_Write_Error = false;
            Application.DoEvents();
          }

          try
          {
            Reader.IPort.DisConnect();
          }
          catch { }

          if (str_Tag_Index_New.Trim() != "")
          {
            textBox_Data.AppendText(str_Tag_Index_New);
          }

          if (Main_Args.Length != 0)
          {
            System.Environment.ExitCode = (int)Program.int_Exit_Code;
            this.Close();
          }
          return;

        }



        #endregion Check Device

      }
      while (Program.Read_or_Write_Error == true && Program.int_Count_Error < Program.Restart_Error_2 && Program.bol_Stop_NFC == false);

      // If more than one pass was needed, continuous mode is turned off and the buttons are
      // re-enabled.
      if (Program.int_Count_Error >= 2)
      {
        Program.bol_Continous_Upload = false;
        Application.DoEvents();

        btn_SetReader.Enabled = true;
        btn_CheckDevice.Enabled = true;
        btn_ConnectRead.Enabled = true;
        btn_ConnectWrite.Enabled = true;
        btn_Check_All.Enabled = true;
        btn_UnCheck_All.Enabled = true;
        btn_Install_Driver.Enabled = true;
        btn_Info.Enabled = true;
        btn_Exit.Enabled = true;
        btn_Reset_Config.Enabled = true;
        Application.DoEvents();
      }

      // The reader is always disconnected and the progress bar closed when the loops finish;
      // failures of either are ignored.
      try
      {
        Reader.IPort.DisConnect();
      }
      catch { }


      try
      {
        if (Program.prg_f_Bar != null) Program.prg_f_Bar.Close();
        Program.prg_f_Bar = null;
      }
      catch { }

      // An error still set after two or more passes is reported against the tag kept from the
      // previous pass, with exit code 10 in command-line mode.
      if (Program.Read_or_Write_Error == true && Program.int_Count_Error >= 2)
      {
        textBox_Data.AppendText(System.Environment.NewLine + "ERROR READER - Check Reader and Device ...");
        lbl_Status.Text = "ERROR READER ...";
        lbl_Status_bis.Text = "Error on Tag: " + str_Tag_Index_Assoc;
        if (Main_Args.Length != 0)
        {
          Console.WriteLine("10 error Tag reader");
          Program.int_Exit_Code = 10;
        }
        Program.Read_or_Write_Error = false;
        Application.DoEvents();
      }

      if (str_Tag_Index_New.Trim() != "")
      {
        textBox_Data.AppendText(str_Tag_Index_New);
      }

      // In command-line mode the form is closed once processing finishes; the exit code is not set
      // at this point.
      if (Main_Args.Length != 0)
      {
        this.Close();
      }
    }
    #endregion NFC
    #endregion EventHandler
  }
}
