/*
 * Terminal on the DALI programmer's serial port (Form1 closes its own connection first): port
 * settings as in frm_DALI_Serial_Port, the replies in txt_Terminal, a command line sent with CR-LF,
 * and frm_Dali_Commands to build a command ('#'-separated tokens are sent one by one, waiting the
 * chosen time after each). Replies are collected on the UI thread both from DataReceived and from
 * a 100 ms timer when bytes are waiting (Mono never raises DataReceived).
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class frm_TeraTerm : Form
    {
        /// <summary>
        /// The open port, or null when disconnected; btn_Connect_Click, Close_Port, Read_Replies
        /// and Send_Command all test it for null and IsOpen before use, so it must go back to null
        /// whenever the port is released.
        /// </summary>
        private SerialPort sport_Terminal;

        public frm_TeraTerm()
        {
            InitializeComponent();
            frm_DALI_Serial_Port.Fill_Serial_Settings(txtPort, cmbbaudrate, cmbparity, cmbdatabits, cmbstopbits);
        }

        /// <summary>
        /// Toggles the connection, so a click on an open port closes it. Opening parses the combo
        /// texts, and a non-numeric baud rate, an unknown parity or stop-bits name, or a busy or
        /// missing port throws inside the try.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {
            if (sport_Terminal != null && sport_Terminal.IsOpen)
            {
                Close_Port();
                return;
            }
            try
            {
                sport_Terminal = new SerialPort(txtPort.Text.Trim(), Convert.ToInt32(cmbbaudrate.Text),
                    (Parity)Enum.Parse(typeof(Parity), cmbparity.Text), Convert.ToInt32(cmbdatabits.Text),
                    (StopBits)Enum.Parse(typeof(StopBits), cmbstopbits.Text));
                sport_Terminal.ReadTimeout = Program.sport_DALI_Timeout;
                sport_Terminal.WriteTimeout = Program.sport_DALI_Timeout;
                sport_Terminal.DataReceived += sport_Terminal_DataReceived;
                sport_Terminal.Open();
                // The timer starts only after Open succeeds, so polling never runs against a port
                // that failed to open.
                tmr_Read.Start();
                btn_Connect.Text = "DISCONNECT";
                txt_Terminal.AppendText("[" + DateTime.Now.ToShortTimeString() + "] Connected " + sport_Terminal.PortName + Environment.NewLine);
            }
            catch (Exception ex)
            {
                // Cleared so a failed attempt leaves the form disconnected, and the next click
                // tries to open again instead of closing.
                sport_Terminal = null;
                MessageBox.Show(ex.Message, "Error Serial Port", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Stops the timer first so no tick reads from a port being closed. Errors from Close or
        /// Dispose are swallowed because the field is cleared either way. When already
        /// disconnected, only the button text is reset.
        /// </summary>
        private void Close_Port()
        {
            tmr_Read.Stop();
            if (sport_Terminal != null)
            {
                try
                {
                    sport_Terminal.Close();
                    sport_Terminal.Dispose();
                }
                catch { }
                sport_Terminal = null;
                txt_Terminal.AppendText("[" + DateTime.Now.ToShortTimeString() + "] Disconnected" + Environment.NewLine);
            }
            btn_Connect.Text = "CONNECT";
        }

        /// <summary>
        /// Runs on a serial worker thread, so the read is posted to the UI thread with BeginInvoke.
        /// Exceptions are swallowed, for example when the form's handle no longer exists after
        /// closing.
        /// </summary>
        private void sport_Terminal_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                BeginInvoke(new MethodInvoker(Read_Replies));
            }
            catch { }
        }

        private void tmr_Read_Tick(object sender, EventArgs e)
        {
            Read_Replies();
        }

        /// <summary>
        /// The DataReceived path, the timer and Send_Command all call this. ReadExisting empties
        /// the buffer and the BytesToRead check turns later calls into no-ops, so each reply is
        /// appended once even when several paths fire.
        /// </summary>
        private void Read_Replies()
        {
            try
            {
                if (sport_Terminal != null && sport_Terminal.IsOpen && sport_Terminal.BytesToRead > 0)
                {
                    txt_Terminal.AppendText(sport_Terminal.ReadExisting());
                }
            }
            catch (Exception ex)
            {
                txt_Terminal.AppendText("ERROR: " + ex.Message + Environment.NewLine);
            }
        }

        private void Send_Command(string str_Command, int int_Wait)
        {
            if (sport_Terminal == null || !sport_Terminal.IsOpen)
            {
                MessageBox.Show("Connect the serial port first ...", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // For example, "A#B##C" sends A, B and C as three lines, and the empty entry between
            // the two '#' is dropped. A write error stops the remaining tokens.
            foreach (string str_Token in str_Command.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries))
            {
                try
                {
                    txt_Terminal.AppendText("> " + str_Token + Environment.NewLine);
                    sport_Terminal.Write(str_Token + Environment.NewLine);
                }
                catch (Exception ex)
                {
                    txt_Terminal.AppendText("ERROR: " + ex.Message + Environment.NewLine);
                    return;
                }
                // Waits int_Wait milliseconds while pumping messages, so the window stays
                // responsive and timer or DataReceived reads keep appending during the wait. A
                // zero or negative wait goes straight to the final read.
                Stopwatch sw = Stopwatch.StartNew();
                while (sw.ElapsedMilliseconds < int_Wait)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Read_Replies();
            }
        }

        /// <summary>
        /// Blank input is ignored. The text is selected afterwards so the next typed command
        /// replaces it.
        /// </summary>
        private void btn_Send_Click(object sender, EventArgs e)
        {
            if (txt_Command.Text.Trim() == "")
            {
                return;
            }
            Send_Command(txt_Command.Text.Trim(), Program.int_Limit_Cmd_DALI);
            txt_Command.SelectAll();
        }

        /// <summary>
        /// The dialog supplies both the command and its own wait time, unlike SEND, which uses
        /// Program.int_Limit_Cmd_DALI. The dialog is disposed whatever the result.
        /// </summary>
        private void btn_Dali_Commands_Click(object sender, EventArgs e)
        {
            frm_Dali_Commands f_Commands = new frm_Dali_Commands();
            if (f_Commands.ShowDialog() == DialogResult.OK && f_Commands.str_DALI_Command.Trim() != "")
            {
                txt_Command.Text = f_Commands.str_DALI_Command;
                Send_Command(f_Commands.str_DALI_Command, f_Commands.int_DALI_TimeLaps);
            }
            f_Commands.Dispose();
        }

        /// <summary>
        /// Releases the port and stops the timer when the window closes, whether or not a
        /// connection is open.
        /// </summary>
        private void frm_TeraTerm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close_Port();
        }
    }
}
