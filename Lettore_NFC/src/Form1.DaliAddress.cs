/*
 * Keeps the DALI device list box, a cached properties DataSet and the form's device fields in
 * step. Selecting a list entry parses its leading two-character address into the address spinner,
 * resets the per-device fields and tabs, then calls Check_Data_GBL to refill them from the cached
 * row whose search key equals the entry text, and may then start a connect. Changing or deleting
 * an address sends commands over the open serial port, then renames or removes both the list entry
 * and its cached row, and re-sorts the list with ALL_DEVICES kept first. The
 * listBox_DALI_Device_No_Change_Sel flag is held while those edits run so the selection handler
 * stops early.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace Lettore_NFC {
public partial class Form1 {

/// <summary>
/// Refills the form's device state from DS_Properties_GBL for the entry selected in
/// listBox_DALI_Device. It does nothing for ALL_DEVICES, an empty selection or an empty first
/// table. Any exception is swallowed, so on failure the fields keep whatever the last assignment
/// left. Program.bol_DS_Properties_GBL_Date reports whether a matching row was found, and
/// listBox_DALI_Device_SelectedValueChanged reads it to decide whether to connect.
/// </summary>
private void Check_Data_GBL()
{
    // Cleared first, so a missing match, a failed guard or an exception before the match all leave
    // the flag false.
    Program.bol_DS_Properties_GBL_Date = false;
    try
    {
      if ((listBox_DALI_Device.Items.Count > 0) && (listBox_DALI_Device.SelectedItem != null))
      {
        if ((listBox_DALI_Device.SelectedItem.ToString() != "ALL_DEVICES") &&
             (DS_Properties_GBL != null) && (DS_Properties_GBL.Tables.Count > 0) &&
             (DS_Properties_GBL.Tables[0].Rows.Count > 0))
        {
          DataRow[] FoundRows;
          // The selected entry text is the lookup key. Single quotes are doubled because
          // DataTable.Select parses the filter as an expression with quoted literals, e.g. an
          // entry 05 Lamp'A becomes str_Name_Device_Search_GBL = '05 Lamp''A'.
          string filterExpr = "str_Name_Device_Search_GBL = '" + listBox_DALI_Device.SelectedItem.ToString().Replace("'", "''") + "'";
          FoundRows = DS_Properties_GBL.Tables[0].Select(filterExpr);
          // Only the first matching row is used; further rows with the same key are ignored.
          if (FoundRows.Length > 0)
          {
            // Set before the column reads, so it stays true even if a later conversion throws and
            // the rest of the block is skipped.
            Program.bol_DS_Properties_GBL_Date = true;
            // The text columns are copied to the shared Program fields and then mirrored into the
            // info text boxes.
            Program.str_Name_Device_GBL = FoundRows[0]["str_Name_Device_GBL"].ToString();
            Program.str_Info_Product_Code_GBL = FoundRows[0]["str_Info_Product_Code_GBL"].ToString();
            Program.str_Info_Build_Num_GBL = FoundRows[0]["str_Info_Build_Num_GBL"].ToString();
            Program.str_Info_FW_Ver_GBL = FoundRows[0]["str_Info_FW_Ver_GBL"].ToString();
            Program.str_Info_GTIN_GBL = FoundRows[0]["str_Info_GTIN_GBL"].ToString();
            Program.str_Info_Serial_Number_GBL = FoundRows[0]["str_Info_Serial_Number_GBL"].ToString();
            txt_Info_Device.Text = Program.str_Name_Device_GBL;
            lbl_DALI_Device_Selected.Text = listBox_DALI_Device.SelectedItem.ToString();
            txt_Info_Product_Code.Text = Program.str_Info_Product_Code_GBL;
            txt_Info_Build_Num.Text = Program.str_Info_Build_Num_GBL;
            txt_Info_FW_Ver.Text = Program.str_Info_FW_Ver_GBL;
            txt_Info_GTIN.Text = Program.str_Info_GTIN_GBL;
            txt_Info_Serial_Num.Text = Program.str_Info_Serial_Number_GBL;
            // Each flag is cleared before its Convert.ToBoolean. A column that fails to convert (a
            // DBNull raises InvalidCastException) therefore leaves that flag false. The exception
            // then ends the method through the outer catch, and flags further down keep their
            // previous values.
            Hardware_dipswitch_b0_GBL = false;
            Hardware_dipswitch_b0_GBL = Convert.ToBoolean(FoundRows[0]["Hardware_dipswitch_b0_GBL"]);
            Software_dipswitch_b1_GBL = false;
            Software_dipswitch_b1_GBL = Convert.ToBoolean(FoundRows[0]["Software_dipswitch_b1_GBL"]);
            Extern_NTC_b2_GBL = false;
            Extern_NTC_b2_GBL = Convert.ToBoolean(FoundRows[0]["Extern_NTC_b2_GBL"]);
            Onboard_NTC_b3_GBL = false;
            Onboard_NTC_b3_GBL = Convert.ToBoolean(FoundRows[0]["Onboard_NTC_b3_GBL"]);
            AOC_b4_GBL = false;
            AOC_b4_GBL = Convert.ToBoolean(FoundRows[0]["AOC_b4_GBL"]);
            dimming_b5_GBL = false;
            dimming_b5_GBL = Convert.ToBoolean(FoundRows[0]["dimming_b5_GBL"]);
            DALI_push_b6_GBL = false;
            DALI_push_b6_GBL = Convert.ToBoolean(FoundRows[0]["DALI_push_b6_GBL"]);
            AUX_HV_push_b7_GBL = false;
            AUX_HV_push_b7_GBL = Convert.ToBoolean(FoundRows[0]["AUX_HV_push_b7_GBL"]);
            AUX_LV_push_b0_GBL = false;
            AUX_LV_push_b0_GBL = Convert.ToBoolean(FoundRows[0]["AUX_LV_push_b0_GBL"]);
            Corridor_b1_GBL = false;
            Corridor_b1_GBL = Convert.ToBoolean(FoundRows[0]["Corridor_b1_GBL"]);
            Midnight_b2_GBL = false;
            Midnight_b2_GBL = Convert.ToBoolean(FoundRows[0]["Midnight_b2_GBL"]);
            NFC_b3_GBL = false;
            NFC_b3_GBL = Convert.ToBoolean(FoundRows[0]["NFC_b3_GBL"]);
            PWM_modulation_b4_GBL = false;
            PWM_modulation_b4_GBL = Convert.ToBoolean(FoundRows[0]["PWM_modulation_b4_GBL"]);
            PWM_AM_modulation_b5_GBL = false;
            PWM_AM_modulation_b5_GBL = Convert.ToBoolean(FoundRows[0]["PWM_AM_modulation_b5_GBL"]);
            Full_AM_modulation_GBL = false;
            Full_AM_modulation_GBL = Convert.ToBoolean(FoundRows[0]["Full_AM_modulation_GBL"]);
            AC_detector_GBL = false;
            AC_detector_GBL = Convert.ToBoolean(FoundRows[0]["AC_detector_GBL"]);
            CLO_b0_GBL = false;
            CLO_b0_GBL = Convert.ToBoolean(FoundRows[0]["CLO_b0_GBL"]);
            DT49_b3_GBL = false;
            DT49_b3_GBL = Convert.ToBoolean(FoundRows[0]["DT49_b3_GBL"]);
            DT50_b4_GBL = false;
            DT50_b4_GBL = Convert.ToBoolean(FoundRows[0]["DT50_b4_GBL"]);
            DT51_b5_GBL = false;
            DT51_b5_GBL = Convert.ToBoolean(FoundRows[0]["DT51_b5_GBL"]);
            DT52_b6_GBL = false;
            DT52_b6_GBL = Convert.ToBoolean(FoundRows[0]["DT52_b6_GBL"]);
            DT19_b7_GBL = false;
            DT19_b7_GBL = Convert.ToBoolean(FoundRows[0]["DT19_b7_GBL"]);
            EDV_10_b5_GBL = false;
            EDV_10_b5_GBL = Convert.ToBoolean(FoundRows[0]["EDV_10_b5_GBL"]);
            DC_Emergency_b0_GBL = false;
            DC_Emergency_b0_GBL = Convert.ToBoolean(FoundRows[0]["DC_Emergency_b0_GBL"]);
            VLC_b1_GBL = false;
            VLC_b1_GBL = Convert.ToBoolean(FoundRows[0]["VLC_b1_GBL"]);
            ALO_b1_GBL = false;
            ALO_b1_GBL = Convert.ToBoolean(FoundRows[0]["ALO_b1_GBL"]);
            NTC_b3_GBL = false;
            NTC_b3_GBL = Convert.ToBoolean(FoundRows[0]["NTC_b3_GBL"]);
            SOFT_START_b7_GBL = false;
            SOFT_START_b7_GBL = Convert.ToBoolean(FoundRows[0]["SOFT_START_b7_GBL"]);
            ALO_DALI_Zentevik_GBL = false;
            ALO_DALI_Zentevik_GBL = Convert.ToBoolean(FoundRows[0]["ALO_DALI_Zentevik_GBL"]);
            ALO_MIN_DALI_Zentevik_GBL = false;
            ALO_MIN_DALI_Zentevik_GBL = Convert.ToBoolean(FoundRows[0]["ALO_MIN_DALI_Zentevik_GBL"]);
            AOC_DALI_Zentevik_GBL = false;
            AOC_DALI_Zentevik_GBL = Convert.ToBoolean(FoundRows[0]["AOC_DALI_Zentevik_GBL"]);
            CLO_DALI_Zentevik_GBL = false;
            CLO_DALI_Zentevik_GBL = Convert.ToBoolean(FoundRows[0]["CLO_DALI_Zentevik_GBL"]);
            CORRIDOR_DALI_Zentevik_GBL = false;
            CORRIDOR_DALI_Zentevik_GBL = Convert.ToBoolean(FoundRows[0]["CORRIDOR_DALI_Zentevik_GBL"]);
            DC_EMERGENCY_DALI_Zentevik_GBL = false;
            DC_EMERGENCY_DALI_Zentevik_GBL = Convert.ToBoolean(FoundRows[0]["DC_EMERGENCY_DALI_Zentevik_GBL"]);
            LUMINAIRE_INFO_DALI_Zentevik_GBL = false;
            LUMINAIRE_INFO_DALI_Zentevik_GBL = Convert.ToBoolean(FoundRows[0]["LUMINAIRE_INFO_DALI_Zentevik_GBL"]);
            MIN_DIM_LEVEL_DALI_Zentevik_GBL = false;
            MIN_DIM_LEVEL_DALI_Zentevik_GBL = Convert.ToBoolean(FoundRows[0]["MIN_DIM_LEVEL_DALI_Zentevik_GBL"]);
            NTC_DALI_Zentevik_GBL = false;
            NTC_DALI_Zentevik_GBL = Convert.ToBoolean(FoundRows[0]["NTC_DALI_Zentevik_GBL"]);
            TOUCH_DIM_DALI_Zentevik_GBL = false;
            TOUCH_DIM_DALI_Zentevik_GBL = Convert.ToBoolean(FoundRows[0]["TOUCH_DIM_DALI_Zentevik_GBL"]);
            // Reached only once every flag column above has converted.
            DALI_Capabilities_Readed = true;
            // Convert.ToInt32 also throws on DBNull, which would skip the tab rebuild and the AOC
            // display below.
            DALI_AOC_MIN_GBL = Convert.ToInt32(FoundRows[0]["DALI_AOC_MIN_GBL"]);
            DALI_AOC_MAX_GBL = Convert.ToInt32(FoundRows[0]["DALI_AOC_MAX_GBL"]);
            Program.str_Program_Type = FoundRows[0]["str_Program_Type"].ToString();
            // When the tab control holds any page, all pages are removed and only the device info
            // page is added and selected. With no pages, the control is left untouched.
            if (tabControl_Interface.TabPages.Count > 0)
            {
              int Tot_Tab;
              // The count is taken once because each Remove shrinks the collection. Removing index
              // 0 that many times empties it; e.g. 3 pages means three removals of whatever page
              // is first.
              Tot_Tab = tabControl_Interface.TabPages.Count;
              for (int i = 0; i < Tot_Tab; i++)
              {
                try
                {
                  if (tabControl_Interface.TabPages[0] != null)
                  {
                    tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
                  }
                }
                catch { }
              }
              tabControl_Interface.TabPages.Add(tabPage_Dali_Info_Device);
              tabControl_Interface.SelectedTab = tabPage_Dali_Info_Device;
            }
            // The AOC limits are shown and marked as read only when both are nonzero. A zero in
            // either, e.g. min 0 and max 500, leaves the two text boxes and
            // DALI_AOC_MIN_MAX_Readed unchanged.
            if ((DALI_AOC_MIN_GBL != 0) && (DALI_AOC_MAX_GBL != 0))
            {
              txt_AOC_MSBLSB_Min.Text = DALI_AOC_MIN_GBL.ToString();
              txt_AOC_MSBLSB_Max.Text = DALI_AOC_MAX_GBL.ToString();
              DALI_AOC_MIN_MAX_Readed = true;
            }
          }
        }
      }
    }
    catch { }
}

/// <summary>
/// Renames the cached row keyed by the old entry text to the new text, so later Check_Data_GBL
/// lookups still find it after an address change. The guards test the list box's current selection,
/// not the arguments, so a call made while ALL_DEVICES or nothing is selected changes nothing.
/// </summary>
private void Change_DataSet_GBL_Address_MOD(string str_Name_Device_Search_GBL_OLD, string str_Name_Device_Search_GBL_NEW)
{
    try
    {
      if ((listBox_DALI_Device.Items.Count > 0) && (listBox_DALI_Device.SelectedItem != null))
      {
        if ((listBox_DALI_Device.SelectedItem.ToString() != "ALL_DEVICES") &&
             (DS_Properties_GBL != null) && (DS_Properties_GBL.Tables.Count > 0) &&
             (DS_Properties_GBL.Tables[0].Rows.Count > 0))
        {
          DataRow[] FoundRows;
          // Same quote doubling as in Check_Data_GBL, applied to the old key.
          string filterExpr = "str_Name_Device_Search_GBL = '" + str_Name_Device_Search_GBL_OLD.Replace("'", "''") + "'";
          FoundRows = DS_Properties_GBL.Tables[0].Select(filterExpr);
          if (FoundRows.Length > 0)
          {
            // Only the first match is renamed. AcceptChanges then commits the edit, so the row
            // reads as unchanged in the DataSet.
            FoundRows[0]["str_Name_Device_Search_GBL"] = str_Name_Device_Search_GBL_NEW;
            DS_Properties_GBL.AcceptChanges();
          }
        }
      }
    }
    catch { }
}

/// <summary>
/// Removes the cached row whose key equals the given entry text, under the same selection guards as
/// the rename method; exceptions are swallowed.
/// </summary>
private void Change_DataSet_GBL_Address_DEL(string str_Name_Device_Search_GBL_DEL)
{
    try
    {
      if ((listBox_DALI_Device.Items.Count > 0) && (listBox_DALI_Device.SelectedItem != null))
      {
        if ((listBox_DALI_Device.SelectedItem.ToString() != "ALL_DEVICES") &&
             (DS_Properties_GBL != null) && (DS_Properties_GBL.Tables.Count > 0) &&
             (DS_Properties_GBL.Tables[0].Rows.Count > 0))
        {
          DataRow[] FoundRows;
          string filterExpr = "str_Name_Device_Search_GBL = '" + str_Name_Device_Search_GBL_DEL.Replace("'", "''") + "'";
          FoundRows = DS_Properties_GBL.Tables[0].Select(filterExpr);
          if (FoundRows.Length > 0)
          {
            // Delete alone only marks the row. AcceptChanges afterwards removes it from the table,
            // so Rows.Count drops by one.
            FoundRows[0].Delete();
            DS_Properties_GBL.AcceptChanges();
          }
        }
      }
    }
    catch { }
}

/// <summary>
/// Runs on every selection change, including changes made by code. It first syncs
/// numericUpDown_ADDRESS with the entry's address. Then, unless the change is suppressed or the
/// entry is the same as before, it resets the per-device state and reloads it through
/// Check_Data_GBL.
/// </summary>
private void listBox_DALI_Device_SelectedValueChanged(object sender, EventArgs e)
{
    try
    {
      string Dev_Addr = "";
      if (listBox_DALI_Device.Items.Count > 0)
      {
        if (listBox_DALI_Device.SelectedItem != null)
        {
          if (listBox_DALI_Device.SelectedItem.ToString() != "ALL_DEVICES")
          {
            // The first two characters of the entry are read as the device address, e.g. 07 Driver
            // gives 7. Text shorter than two characters, a non-numeric prefix or a value outside
            // the spinner's range throws, and the catch sets the spinner to 0.
            Dev_Addr = listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);
            numericUpDown_ADDRESS.Value = (decimal)Convert.ToInt32(Dev_Addr);
          }
          else numericUpDown_ADDRESS.Value = 0;
        }
        else
        {
          // With no selection or an empty list, the handler stops after zeroing the spinner, so
          // the reset below runs only for a selected entry.
          numericUpDown_ADDRESS.Value = 0; return;
        }
      }
      else
      {
        numericUpDown_ADDRESS.Value = 0; return;
      }
    }
    catch { numericUpDown_ADDRESS.Value = 0; }
    // Set by the address change and delete routines while they rewrite the list. Their item edits
    // and reselection then only update the spinner, with no reset or reconnect.
    if (listBox_DALI_Device_No_Change_Sel) return;
    // Selecting the entry that is already current returns here, so the cached fields and tabs are
    // not cleared again.
    if (str_ListBox_SelectedItem == listBox_DALI_Device.SelectedItem.ToString())
    {
      str_ListBox_SelectedItem = listBox_DALI_Device.SelectedItem.ToString();
      return;
    }
    str_ListBox_SelectedItem = listBox_DALI_Device.SelectedItem.ToString();
    // From here each per-device value is reset before the reload. A device without a cached row
    // therefore shows blanks and false flags rather than the previous device's data.
    DALI_Capabilities_Readed = false;
    DALI_AOC_MIN_MAX_Readed = false;
    lbl_Global_Management.Text = "DALI";
    btn_SetReader.Text = "SET SERIAL";
    btn_CheckDevice.Text = "TERA TERM";
    lbl_Status_bis.Text = "";
    Interface_DALI_Enable(true, true);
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
    NTC_b3_GBL = false;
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
    // Removes every tab in the same way as Check_Data_GBL, then puts back the home page.
    // Check_Data_GBL swaps it for the device info page when it finds a cached row.
    int Tot_Tab;
    Tot_Tab = tabControl_Interface.TabPages.Count;
    for (int i = 0; i < Tot_Tab; i++)
    {
      try
      {
        if (tabControl_Interface.TabPages[0] != null)
        {
          tabControl_Interface.TabPages.Remove(tabControl_Interface.TabPages[0]);
        }
      }
      catch { }
    }
    if (tabControl_Interface.TabPages.Count <= 0) tabControl_Interface.TabPages.Add(tabPage_Home);
    Check_Data_GBL();
    // Held true only while the optional connect below runs, and cleared afterwards.
    bol_NoControl_DALI = true;
    // An automatic connect happens only when no device cycle is running, a real device is
    // selected, Check_Data_GBL found its cached row and no workflow is active. The two selection
    // flags are set around btn_Connect_Click and restored after it returns.
    if (!bol_Cycle_Device)
    {
      if ((listBox_DALI_Device.SelectedItem.ToString() != "ALL_DEVICES") && Program.bol_DS_Properties_GBL_Date)
      {
        if (!Program.bool_WorkFlow)
        {
          btn_UnCheck_All_Click(sender, e);
          bol_Select_All_Devices = true;
          bol_Properties_Sel_Gestione_Attivazione = false;
          btn_Connect_Click(sender, e);
          bol_Select_All_Devices = false;
          bol_Properties_Sel_Gestione_Attivazione = true;
        }
      }
    }
    bol_NoControl_DALI = false;
    // Restores the cursor and pumps pending messages so the UI repaints after the reload.
    this.Cursor = Cursors.Default;
    Application.DoEvents();
}

/// <summary>
/// Moves the selected device to the address in numericUpDown_ADDRESS. After confirmation it checks
/// the new address against the list entries and sends the commands over sport_DALI. It then renames
/// the list entry and its cached row, re-sorts the list and reselects the device at its new
/// address. Early returns still pass through finally, which restores the cursor and the suppression
/// flags.
/// </summary>
private void btn_SET_ADDRESS_Click(object sender, EventArgs e)
{
    // Clears the stop flag and closes any open progress bar before a message box can appear. The
    // same close step repeats before each message below.
    Program.bol_Stop_Dali = false;
    try
    {
      if (Program.prg_f_Bar != null)
      {
        Program.prg_f_Bar.Close();
      }
      Program.prg_f_Bar = null;
    }
    catch { }
    try
    {
      this.Cursor = Cursors.WaitCursor;
      Application.DoEvents();
      if (sport_DALI != null)
      {
        if (sport_DALI.IsOpen == true)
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
              catch { }
              // Any answer but Yes returns here, and finally still runs.
              if (MessageBox.Show("You are about to change the address of the device. This operation generates a reset of the data and a new scan-list procedure. Do you want to proceed anyway?", "Caution",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
              string str_Old_Address, str_New_Address;
              string str_Name_Device_OLD, str_Name_Device_NEW;
              int Index_ListBox;
              int Dev_Addr;
              int My_Dev_Addr_Bit = 0;
              str_Old_Address = listBox_DALI_Device.SelectedItem.ToString();
              // A blank entry or ALL_DEVICES has no address to change.
              if ((str_Old_Address.Trim() == "") || (str_Old_Address.Trim() == "ALL_DEVICES"))
              {
                try
                {
                  if (Program.prg_f_Bar != null)
                  {
                    Program.prg_f_Bar.Close();
                  }
                  Program.prg_f_Bar = null;
                }
                catch { }
                MessageBox.Show("You must select a valid device", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
              }
              Dev_Addr = Convert.ToInt32(numericUpDown_ADDRESS.Value);
              // Each entry, the selected one included, is compared by its first two characters
              // with the new address formatted by Elab_Zero_String at width 2. A match aborts, so
              // entering the device's current address is also reported as a duplicate.
              foreach (string s in listBox_DALI_Device.Items)
              {
                if (s.Substring(0, 2) == Elab_Zero_String(Dev_Addr.ToString(), 2))
                {
                  try
                  {
                    if (Program.prg_f_Bar != null)
                    {
                      Program.prg_f_Bar.Close();
                    }
                    Program.prg_f_Bar = null;
                  }
                  catch { }
                  MessageBox.Show("Duplicate address. Enter another address and try again... ", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  numericUpDown_ADDRESS.Refresh();
                  return;
                }
              }
              str_Name_Device_OLD = str_Old_Address;
              str_Name_Device_NEW = "";
              // From here only the two-character address prefix of the old entry is kept; the full
              // entry text was saved in str_Name_Device_OLD.
              str_Old_Address = listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);
              // The old address goes out first, then the new value in a second command string.
              DALI_Command("a" + str_Old_Address, 100);
              // The new address is shifted left one bit and its low bit is set, e.g. address 5
              // gives 10, then 11. That number is passed to Elab_Zero_String at width 3 and
              // embedded after val.
              My_Dev_Addr_Bit = Dev_Addr << 1;
              My_Dev_Addr_Bit = My_Dev_Addr_Bit | 1;
              DALI_Command_Multiple("val" + Elab_Zero_String(My_Dev_Addr_Bit.ToString(), 3) + "#c257#c128", 100);
              Application.DoEvents();
              // Blocks the UI thread for half a second after the commands, before the list is
              // touched.
              System.Threading.Thread.Sleep(500);
              // These flags stay set until finally, so the list edits below do not trigger the
              // selection reset and reconnect.
              bol_No_Sel_Device = true;
              listBox_DALI_Device_No_Change_Sel = true;
              Index_ListBox = listBox_DALI_Device.Items.IndexOf(listBox_DALI_Device.SelectedItem.ToString());
              // The entry keeps its text, except that occurrences of the old two-character address
              // are replaced by the new one, e.g. 05 Lamp with new address 12 becomes 12 Lamp.
              if (Index_ListBox != -1) listBox_DALI_Device.Items[Index_ListBox] = str_Name_Device_OLD.Replace(str_Old_Address, Elab_Zero_String(Dev_Addr.ToString(), 2));
              // The entry text read back after the rename becomes the new key for the cached row.
              str_Name_Device_NEW = listBox_DALI_Device.SelectedItem.ToString();
              Change_DataSet_GBL_Address_MOD(str_Name_Device_OLD, str_Name_Device_NEW);
              try
              {
                // Index 0 is expected to hold ALL_DEVICES. It is dropped, the remaining entries
                // are sorted, and it is put back at the top. Because entries begin with the
                // two-character address, ascending text order follows the address, e.g. 03 before
                // 12.
                listBox_DALI_Device.Items.RemoveAt(0);
                List<object> Crescent_Device_List = listBox_DALI_Device.Items.OfType<object>().ToList();
                listBox_DALI_Device.Items.Clear();
                listBox_DALI_Device.Items.Add("ALL_DEVICES");
                listBox_DALI_Device.Items.AddRange((from i in Crescent_Device_List orderby i ascending select i).ToArray());
              }
              catch { }
              Application.DoEvents();
              try
              {
                // Reselects the moved device by its new address. With the suppression flag set,
                // the handler only updates the spinner.
                foreach (string s in listBox_DALI_Device.Items)
                {
                  if (s.Substring(0, 2) == Elab_Zero_String(Dev_Addr.ToString(), 2))
                  {
                    listBox_DALI_Device.SelectedItem = s;
                    lbl_DALI_Device_Selected.Text = listBox_DALI_Device.SelectedItem.ToString();
                    break;
                  }
                }
              }
              catch { }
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
              catch { }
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
            catch { }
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
          catch { }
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
        catch { }
        MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }
    catch (Exception ex)
    {
      // Any exception shows its message; the finally block then resets the UI state.
      try
      {
        if (Program.prg_f_Bar != null)
        {
          Program.prg_f_Bar.Close();
        }
        Program.prg_f_Bar = null;
      }
      catch { }
      MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
    finally
    {
      // Runs on every exit path, including the early returns after a declined confirmation or a
      // duplicate address.
      try
      {
        if (Program.prg_f_Bar != null)
        {
          Program.prg_f_Bar.Close();
        }
        Program.prg_f_Bar = null;
      }
      catch { }
      this.Cursor = Cursors.Default;
      Application.DoEvents();
      btn_Opt.Text = "Options";
      bol_No_Sel_Device = false;
      listBox_DALI_Device_No_Change_Sel = false;
    }
}

/// <summary>
/// Removes the selected device's address. After confirmation it sends the commands for the old
/// address, deletes the cached row and the list entry, then re-sorts the list with ALL_DEVICES
/// first. Unlike the address change, no entry is reselected afterwards. Cleanup and flag handling
/// match btn_SET_ADDRESS_Click.
/// </summary>
private void CANCEL_ADDRESS_Fun()
{
    Program.bol_Stop_Dali = false;
    try
    {
      if (Program.prg_f_Bar != null)
      {
        Program.prg_f_Bar.Close();
      }
      Program.prg_f_Bar = null;
    }
    catch { }
    try
    {
      this.Cursor = Cursors.WaitCursor;
      Application.DoEvents();
      if (sport_DALI != null)
      {
        if (sport_DALI.IsOpen == true)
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
              catch { }
              if (MessageBox.Show("You are about to delete the device address. The device " +
                                  "will no longer be displayed in the device list. In order to view the " +
                                  "device it will be necessary to start the COMMISSION option. This " +
                                  "operation generates a reset of the data and a new scan-list procedure. " +
                                  "Do you want to proceed anyway?", "Caution",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;
              string str_Old_Address;
              string str_Name_Device_OLD;
              int Index_ListBox;
              str_Old_Address = listBox_DALI_Device.SelectedItem.ToString();
              if ((str_Old_Address.Trim() == "") || (str_Old_Address.Trim() == "ALL_DEVICES"))
              {
                try
                {
                  if (Program.prg_f_Bar != null)
                  {
                    Program.prg_f_Bar.Close();
                  }
                  Program.prg_f_Bar = null;
                }
                catch { }
                MessageBox.Show("You must select a valid device", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
              }
              str_Old_Address = listBox_DALI_Device.SelectedItem.ToString().Substring(0, 2);
              DALI_Command("a" + str_Old_Address, 100);
              // A fixed value string is sent here instead of one built from numericUpDown_ADDRESS.
              DALI_Command_Multiple("val255#c257#c128", 100);
              Application.DoEvents();
              System.Threading.Thread.Sleep(500);
              bol_No_Sel_Device = true;
              listBox_DALI_Device_No_Change_Sel = true;
              // The full entry text is read while the entry is still selected, because it is both
              // the key of the cached row deleted next and the item removed from the list.
              str_Name_Device_OLD = listBox_DALI_Device.SelectedItem.ToString();
              Change_DataSet_GBL_Address_DEL(str_Name_Device_OLD);
              // Change_DataSet_GBL_Address_DEL requires a selected entry, so it runs before the
              // entry is removed here.
              Index_ListBox = listBox_DALI_Device.Items.IndexOf(listBox_DALI_Device.SelectedItem.ToString());
              if (Index_ListBox != -1) listBox_DALI_Device.Items.RemoveAt(Index_ListBox);
              try
              {
                // Same re-sort as in btn_SET_ADDRESS_Click: ALL_DEVICES at index 0 is dropped, the
                // rest are sorted by their leading address text, and ALL_DEVICES is put back
                // first.
                listBox_DALI_Device.Items.RemoveAt(0);
                List<object> Crescent_Device_List = listBox_DALI_Device.Items.OfType<object>().ToList();
                listBox_DALI_Device.Items.Clear();
                listBox_DALI_Device.Items.Add("ALL_DEVICES");
                listBox_DALI_Device.Items.AddRange((from i in Crescent_Device_List orderby i ascending select i).ToArray());
              }
              catch { }
              Application.DoEvents();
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
              catch { }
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
            catch { }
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
          catch { }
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
        catch { }
        MessageBox.Show("Activate the connection with the serial port", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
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
      catch { }
      MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
    finally
    {
      // Runs on every exit, restoring the cursor, the button text and the two suppression flags.
      try
      {
        if (Program.prg_f_Bar != null)
        {
          Program.prg_f_Bar.Close();
        }
        Program.prg_f_Bar = null;
      }
      catch { }
      this.Cursor = Cursors.Default;
      Application.DoEvents();
      btn_Opt.Text = "Options";
      bol_No_Sel_Device = false;
      listBox_DALI_Device_No_Change_Sel = false;
    }
}
}
}
