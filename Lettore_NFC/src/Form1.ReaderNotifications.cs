/*
 * Formats reader notifications and keep-alive diagnostics as text blocks and appends them to
 * textBox_Data, which is never cleared here. It also holds two control handlers and the cleanup
 * that runs when the main form closes. DisplayRecSets and DisplayReaderDiag are the public display
 * routines. Form1_FormClosed releases the reader, the configuration data set and the DALI serial
 * port in a fixed order.
 */
using NORTAVIO.Core;
using NORTAVIO.Core.Utility;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        /// <summary>
        /// Builds one text block per record and appends it. The header with the current time goes
        /// only into the first block, so a call with recSets of 0 writes nothing at all. The
        /// per-record arrays share the same index, so each must hold at least recSets entries. A
        /// value of 255 in antennaNr, input or state leaves that line out.
        /// </summary>
        public void DisplayRecSets(int recSets, byte[] type, string[] serialNumber, string[] dataBlock, string[] date, string[] time, byte[] antennaNr, Dictionary<byte, IBrmTableGroup.BrmTableItem.RssiItem>[] dicRSSI, byte[] input, byte[] state, string ip)
        {
            string sTextBox = string.Empty;
            sTextBox += "-----------------------------------------------------------------\r\n";
            sTextBox += $"DATE/TIME: {Time.ToString()}\r\n";
            sTextBox += "-----------------------------------------------------------------\r\n";
            // The running record number restarts at 1 on every call, so numbering counts records
            // within one notification, not across the session.
            this.count = 1;
            for (int index = 0; index < recSets; ++index)
            {
                sTextBox += $"{this.count.ToString().Trim()}.   TRANSPONDER\r\n";
                this.count += 1L;
                // Every record gets a TR-TYPE line, since a byte value cast to int is never below
                // zero.
                if ((int)type[index] >= 0)
                {
                    // Keeps only the last two characters of the hex text and prefixes 0x, so the
                    // type prints as two hex digits; hex text ending in "0A" gives 0x0A. The hex
                    // text must be at least two characters long, or Substring throws.
                    object str = (object)("0x" + HexConvert.IntegerToHexString((int)type[index]).Substring(HexConvert.IntegerToHexString((int)type[index]).Length - 2, 2));
                    sTextBox += $"TR-TYPE:\t{str.ToString()}\r\n";
                }
                if (serialNumber[index] != null)
                    sTextBox += $"SNR:\t\t{serialNumber[index].ToString()}\r\n";
                if (dataBlock[index] != null)
                    sTextBox += $"DB:\t\t{dataBlock[index].ToString()}\r\n";
                if (date[index] != null)
                    sTextBox += $"DATE:\t\t{(object)date[index].ToString()}\r\n";
                if (time[index] != null)
                    sTextBox += $"TIME:\t\t{(object)time[index].ToString()}\r\n";
                if ((int)antennaNr[index] != (int)byte.MaxValue)
                    sTextBox += $"ANT. NR:\t\t{antennaNr[index].ToString().Trim()}\r\n";
                // The length check lets the caller pass an empty RSSI array when no signal data
                // exists. A non-empty array is indexed per record like the other arrays.
                if (dicRSSI.Length != 0 && dicRSSI[index] != null)
                {
                    Dictionary<byte, IBrmTableGroup.BrmTableItem.RssiItem> dictionary = dicRSSI[index];
                    foreach (byte key in dictionary.Keys)
                    {
                        IBrmTableGroup.BrmTableItem.RssiItem rssiItem;
                        // The stored RSSI is printed with a leading minus, so a stored 52 for
                        // antenna key 1 reads as "-52dBm".
                        if (dictionary.TryGetValue(key, out rssiItem))
                            sTextBox += $"RSSI of AntNr. \t{key.ToString()} is -{rssiItem.RSSI.ToString()}dBm\r\n";
                    }
                }
                if ((int)input[index] != (int)byte.MaxValue)
                    sTextBox += $"INPUT:\t\t{input[index].ToString().Trim()}\r\n";
                if ((int)state[index] != (int)byte.MaxValue)
                    sTextBox += $"STATE:\t\t{state[index].ToString().Trim()}\r\n";
                sTextBox += $"FROM:\t\t{ip}\r\n";
                sTextBox += "\r\n";
                sTextBox += "\r\n";
                // Each record is appended as soon as it is built, and the buffer is then emptied
                // so the next block starts fresh.
                textBox_Data.AppendText(sTextBox);
                sTextBox = "";
            }
        }
        /// <summary>
        /// Writes one keep-alive block that names the sender as IP:port, followed by the diagnostic
        /// text exactly as received.
        /// </summary>
        public void DisplayReaderDiag(int error, string diagData, string remoteIP, uint portNr)
        {
            string s = "";
            s = "\n\n" + "**** Notification KeepAlive -> IP= " + remoteIP + ":" + portNr.ToString() + " --> Diag:\r\n" + diagData + "\n\n";

            this.textBox_Data.AppendText(s);
        }
        /// <summary>
        /// The track bar value is copied into the paired numeric box. That box's ValueChanged
        /// handler sets the bar back, and a programmatic Value change does not raise Scroll, so the
        /// pair does not loop.
        /// </summary>
        private void trackBar_TouchDim_LightLevel_Scroll(object sender, EventArgs e)
        {
            numericUpDown_TouchDim_LightLevel.Value = trackBar_TouchDim_LightLevel.Value;
        }
        /// <summary>
        /// Rounds the fade setting to a 16-bit integer, looks up its duration through
        /// Fade_Time_Table and shows it with one decimal, so a result of 2 appears as "2.0 sec.".
        /// </summary>
        private void numericUpDown_Corridor_Fade_ValueChanged(object sender, EventArgs e)
        {
            decimal result = new decimal();
            Int16 Fade = Convert.ToInt16(numericUpDown_Corridor_Fade.Value);

            result = Fade_Time_Table(Fade);
            lbl_Sec.Text = string.Format("{0:0.0}", result) + " sec.";
        }
        /// <summary>
        /// Each release step has its own empty catch, so one failure cannot skip the later steps.
        /// The reader port is disconnected before the reader is disposed, and the DALI port is
        /// closed before it is disposed.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {

            try
            {
                // The continuous-upload flag is cleared before any device is released.
                Program.bol_Continous_Upload = false;
            }
            catch { }
            try
            {
                if (Reader != null)
                    Reader.IPort.DisConnect();
            }
            catch { }
            try
            {
                if (Reader != null)
                    Reader.Dispose();
            }
            catch { }
            try
            {
                if (DS_Config != null)
                    DS_Config.Dispose();
            }
            catch { }
            try
            {
                if (sport_DALI != null)
                {
                    sport_DALI.Close();
                    lbl_Global_Management.ForeColor = Color.Red;
                }
            }
            catch { }
            try
            {
                if (sport_DALI != null)
                    sport_DALI.Dispose();
            }
            catch { }
        }
    }
}
