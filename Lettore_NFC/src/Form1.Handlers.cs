/*
 * Adds shared UI-state helpers and the notification callbacks to Form1. Panel back-colour changes
 * all go through Pnl_Orange_Check, which disables the main command buttons when a panel turns
 * orange, and button EnabledChanged handlers repaint through Btn_Enabled_Color. Two Leave handlers
 * cap numeric text entries. Each INotificationListener callback, when called off the UI thread,
 * re-posts itself there with BeginInvoke. It then either appends a line to textBox_Data or, for
 * table notifications, copies every item of Reader.IBrmTable into parallel arrays handed to
 * DisplayRecSets.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORTAVIO.Core;
using NORTAVIO.Core.Utility;

namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        // time of the last notification (shown by DisplayRecSets)
        private DateTime Time;

        //------------------------------------------------------------------------------------------------
        // Status panels: orange = value not valid -> block the main commands (as pnl_EDV_10_*)
        //------------------------------------------------------------------------------------------------
        private void Pnl_Orange_Check(Panel pnl)
        {
            // Only orange is acted on; any other colour leaves the buttons exactly as they are, so
            // nothing here re-enables them.
            if (pnl.BackColor == System.Drawing.Color.Orange)
            {
                // Setting Enabled to false raises each button's EnabledChanged event; the handlers
                // in this file for btn_Check_All, btn_UnCheck_All, btn_Install_Driver, btn_Info
                // and btn_Exit answer it by painting those buttons white.
                btn_CheckDevice.Enabled = false;
                btn_ConnectRead.Enabled = false;
                btn_ConnectWrite.Enabled = false;
                btn_SetReader.Enabled = false;
                btn_Check_All.Enabled = false;
                btn_UnCheck_All.Enabled = false;
                btn_Install_Driver.Enabled = false;
                btn_Info.Enabled = false;
                btn_Exit.Enabled = false;
                // DoEvents lets pending paint messages run so the disabled state shows
                // immediately, even when this is reached in the middle of a longer handler.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Each handler passes its own named panel rather than sender, so attaching one of these
        /// handlers to a different panel would still check the panel in its name.
        /// </summary>
        private void pnl_Corridor_Delay_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_Corridor_Delay); }
        private void pnl_Corridor_Fade_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_Corridor_Fade); }
        private void pnl_Corridor_LevelBackGround_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_Corridor_LevelBackGround); }
        private void pnl_Corridor_LevelNormal_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_Corridor_LevelNormal); }
        private void pnl_Info_Device_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_Info_Device); }
        private void pnl_DT50_Luminaire_identification_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Luminaire_identification); }
        private void pnl_DT50_Light_Distribution_Type_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Light_Distribution_Type); }
        private void pnl_DT50_Luminaire_color_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Luminaire_color); }
        private void pnl_DT50_CCT_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_CCT); }
        private void pnl_DT50_CRI_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_CRI); }
        private void pnl_DT50_Nominal_light_output_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Nominal_light_output); }
        private void pnl_DT50_Nominal_Maximum_AC_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Nominal_Maximum_AC); }
        private void pnl_DT50_Nominal_Minimum_AC_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Nominal_Minimum_AC); }
        private void pnl_DT50_Power_at_mimimum_dim_level_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Power_at_mimimum_dim_level); }
        private void pnl_DT50_Nominal_Input_Power_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Nominal_Input_Power); }
        private void pnl_DT50_Luminaire_week_of_manufacture_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Luminaire_week_of_manufacture); }
        private void pnl_DT50_Luminaire_year_of_manufacture_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Luminaire_year_of_manufacture); }
        private void pnl_DT50_Content_Format_ID_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_Content_Format_ID); }
        private void pnl_DT50_OEM_Identification_number_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_OEM_Identification_number); }
        private void pnl_DT50_OEM_GTIN_BackColorChanged(object sender, EventArgs e) { Pnl_Orange_Check(pnl_DT50_OEM_GTIN); }

        //------------------------------------------------------------------------------------------------
        // Buttons: white when disabled, own colour when enabled (as btn_SaveConfig_EnabledChanged)
        //------------------------------------------------------------------------------------------------
        private void Btn_Enabled_Color(Button btn, Color color)
        {
            // White always marks a disabled button, whatever colour the caller passes; the colour
            // argument is used only when enabled.
            if (btn.Enabled == false)
            { btn.BackColor = Color.White; }
            else
            { btn.BackColor = color; }
        }

        private void btn_Check_All_EnabledChanged(object sender, EventArgs e) { Btn_Enabled_Color(btn_Check_All, Color.LightSeaGreen); }
        private void btn_UnCheck_All_EnabledChanged(object sender, EventArgs e) { Btn_Enabled_Color(btn_UnCheck_All, Color.LightSeaGreen); }
        private void btn_Install_Driver_EnabledChanged(object sender, EventArgs e) { Btn_Enabled_Color(btn_Install_Driver, Color.Firebrick); }
        private void btn_Info_EnabledChanged(object sender, EventArgs e)
        {
            // Program.bol_GaldaTor switches the enabled colour between RGB 255,204,0 and Silver;
            // btn_Exit below uses the same flag with Red as the alternative.
            Btn_Enabled_Color(btn_Info, Program.bol_GaldaTor ? Color.FromArgb(255, 204, 0) : Color.Silver);
        }
        private void btn_Exit_EnabledChanged(object sender, EventArgs e)
        {
            Btn_Enabled_Color(btn_Exit, Program.bol_GaldaTor ? Color.FromArgb(255, 204, 0) : Color.Red);
        }

        //------------------------------------------------------------------------------------------------
        // DT50 text fields: digits only (as numericUpDown_Dev50_OEM_Identification_number_KeyPress/Leave)
        //------------------------------------------------------------------------------------------------
        private void txt_Dev50_Content_Format_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Delegates to the OEM identification number key filter so both fields accept exactly
            // the same keys.
            numericUpDown_Dev50_OEM_Identification_number_KeyPress(sender, e);
        }

        private void txt_Dev50_Content_Format_ID_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only an upper bound is applied here: "70000" becomes "65535", "123" is kept.
                // Convert.ToInt64 throws on empty text, non-digit text or values beyond Int64,
                // which all land in the catch.
                if (Convert.ToInt64(txt_Dev50_Content_Format_ID.Text) > 65535)
                {
                    txt_Dev50_Content_Format_ID.Text = "65535";
                }
            }
            catch
            {
                // Any text that does not parse as a 64-bit integer, including an empty box, is
                // cleared rather than left for later parsing.
                txt_Dev50_Content_Format_ID.Text = "";
            }
        }

        private void numericUpDown_Dev50_OEM_GTIN_Leave(object sender, EventArgs e)
        {
            try
            {
                // 281474976710655 is 2^48 − 1, the largest 48-bit value; for example
                // "300000000000000" is cut down to it, while unparsable text falls to the catch
                // and is cleared.
                if (Convert.ToInt64(numericUpDown_Dev50_OEM_GTIN.Text) > 281474976710655)
                {
                    numericUpDown_Dev50_OEM_GTIN.Text = "281474976710655";
                }
            }
            catch
            {
                numericUpDown_Dev50_OEM_GTIN.Text = "";
            }
        }

        //------------------------------------------------------------------------------------------------
        // INotificationListener
        //------------------------------------------------------------------------------------------------
        public void OnNewNotification(int error, string remoteIP, uint portNr)
        {
            // BeginInvoke queues the same call with the same arguments on the UI thread and
            // returns without waiting, so controls are touched only on their own thread and the
            // caller is not blocked.
            if (InvokeRequired) { BeginInvoke(new Action(() => OnNewNotification(error, remoteIP, portNr))); return; }
            // Stamped before the error check, so an error notification also updates Time.
            Time = DateTime.Now;
            // A nonzero error is only logged; the record table is not read in that case.
            if (error != 0)
            {
                textBox_Data.AppendText("Notification error " + error.ToString() + " from " + remoteIP + ":" + portNr.ToString() + Environment.NewLine);
                return;
            }
            // A count of zero or less ends the handler without calling DisplayRecSets.
            int recSets = Reader.IBrmTable.GetLength();
            if (recSets <= 0) return;
            // Parallel arrays: index i in every array describes the same table item.
            byte[] type = new byte[recSets], antennaNr = new byte[recSets], input = new byte[recSets], state = new byte[recSets];
            string[] serialNumber = new string[recSets], dataBlock = new string[recSets], date = new string[recSets], time = new string[recSets];
            Dictionary<byte, IBrmTableGroup.BrmTableItem.RssiItem>[] dicRSSI = new Dictionary<byte, IBrmTableGroup.BrmTableItem.RssiItem>[recSets];
            for (int i = 0; i < recSets; i++)
            {
                IBrmTableGroup.BrmTableItem item = Reader.IBrmTable.GetItemByIndex((uint)i);
                type[i] = item.sectorIDD.trType;
                // Invalid sectors give null for strings and dictionaries and byte.MaxValue (255)
                // for byte fields, keeping missing values distinct from a real zero.
                serialNumber[i] = item.sectorIDD.isValid ? item.sectorIDD.GetIDD() : null;
                dataBlock[i] = item.sectorDB.isValid ? HexConvert.ByteArrayToHexString(item.sectorDB.rxDB) : null;
                date[i] = item.sectorTime.isDateValid ? item.sectorTime.GetDate() : null;
                time[i] = item.sectorTime.isTimerValid ? item.sectorTime.GetTime() : null;
                antennaNr[i] = item.sectorAnt.isValid ? item.sectorAnt.antNo : byte.MaxValue;
                dicRSSI[i] = item.sectorRssi.isValid ? item.sectorRssi.GetRSSI() : null;
                input[i] = item.sectorInput.isValid ? item.sectorInput.input : byte.MaxValue;
                // Input and state share sectorInput.isValid, so both are 255 together when that
                // sector is invalid.
                state[i] = item.sectorInput.isValid ? item.sectorInput.state : byte.MaxValue;
            }
            // The source is passed as a single "remoteIP:port" string.
            DisplayRecSets(recSets, type, serialNumber, dataBlock, date, time, antennaNr, dicRSSI, input, state, remoteIP + ":" + portNr.ToString());
        }

        public void OnNewInput(int error, byte input, string remoteIP, uint portNr)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => OnNewInput(error, input, remoteIP, portNr))); return; }
            // The error code is printed next to the input value without being checked, so errors
            // are logged, not filtered.
            textBox_Data.AppendText("Notification Input " + input.ToString() + " (error " + error.ToString() + ") from " + remoteIP + ":" + portNr.ToString() + Environment.NewLine);
        }

        public void OnNewReaderDiagnostic(int error, IInfoGroup.ReaderDiagnostic diagnosticData, string remoteIP, uint portNr)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => OnNewReaderDiagnostic(error, diagnosticData, remoteIP, portNr))); return; }
            // GetReport is called only after marshalling, so the report is built on the UI thread.
            DisplayReaderDiag(error, diagnosticData.GetReport(), remoteIP, portNr);
        }

        public void OnNewPeopleCounterEvent(int error, uint counter1, uint counter2, uint counter3, uint counter4, string remoteIP, uint portNr, uint busAddress)
        {
            if (InvokeRequired) { BeginInvoke(new Action(() => OnNewPeopleCounterEvent(error, counter1, counter2, counter3, counter4, remoteIP, portNr, busAddress))); return; }
            // The four counters are written space-separated after the bus address that identifies
            // which counter sent them.
            textBox_Data.AppendText("Notification People Counter " + busAddress.ToString() + ": " + counter1.ToString() + " " + counter2.ToString() + " " + counter3.ToString() + " " + counter4.ToString() + " from " + remoteIP + ":" + portNr.ToString() + Environment.NewLine);
        }
    }
}
