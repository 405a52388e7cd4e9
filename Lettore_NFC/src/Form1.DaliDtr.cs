/*
 * Event handlers and helpers that drive a DALI interface through text commands. Each handler
 * builds a command and sends it through Main_Commands or DALI_Command_Multiple; the command is
 * either a zero-padded three-digit value such as dtr042 or val005, or a code such as c152. It then
 * reads the reply through DALI_Command_GetValue(10) and str_DALI_Serial_Response. A result other
 * than "-1" is shown in txt_DALI_Cmd_Result_bis, an ANS_CMD_OK or ANS_CMD_EXT_OK marker becomes
 * "CMD OK" text, and anything else becomes "Null value ...". The shared flag
 * DALI_Command_Error_Stop is checked after sending and mostly cleared by the handler that sees it.
 * Most store handlers call btn_GET_DTR0_Click before and after sending, so
 * numericUpDown_DALI_DTR0_MAX_LEVEL holds the DTR0 value last read from the device.
 */
using NORTAVIO.Core;
using System;
using System.Text;
using System.Windows.Forms;

namespace Lettore_NFC
{
	public partial class Form1 : Form, INotificationListener
	{
		/// <summary>
		/// Stores DTR0 on one addressed device and then reads a value back. It runs only when a
		/// single device is selected; an empty or whitespace selection, or "ALL_DEVICES", makes the
		/// click do nothing. There is no upper-bound check here, so values of 100 and over are
		/// appended as they are.
		/// </summary>
		private void btn_DALI_DTR0_MaxLevel_Click(object sender, EventArgs e)
		{
			if (this.str_DALI_Device_Selected.Trim() != "" && this.str_DALI_Device_Selected.Trim() != "ALL_DEVICES")
			{
				int num = Convert.ToInt32(this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value);
				string text = "";
				// Zero and 1–9 both get "dtr00" so the value is always three digits. For example,
				// 0 → "dtr000", 7 → "dtr007", 42 → "dtr042" and 200 → "dtr200".
				if (num == 0)
				{
					text = "dtr00" + num.ToString();
				}
				else if (num > 0 && num < 10)
				{
					text = "dtr00" + num.ToString();
				}
				else if (num >= 10 && num < 100)
				{
					text = "dtr0" + num.ToString();
				}
				else
				{
					text = "dtr" + num.ToString();
				}
				// Fresh buffers, so the reply read below comes only from the commands sent here.
				this.str_DALI_Serial_Response_SB = new StringBuilder();
				this.str_DALI_Serial_Response = "";
				// The DTR value and c042 go out in one addressed command, "a<device>#dtrNNN#c042",
				// so the load and the store reach the same device. Program.int_Limit_Cmd_DALI is
				// passed on as the limit argument.
				this.DALI_Command_Multiple("a" + this.str_DALI_Device_Selected + "#" + text + "#c042", Program.int_Limit_Cmd_DALI);
				// A second addressed command, c161. Its reply is what DALI_Command_GetValue reads
				// below.
				this.DALI_Command_Multiple("a" + this.str_DALI_Device_Selected + "#c161", Program.int_Limit_Cmd_DALI);
				this.txt_DALI_Cmd_Result_bis.Text = "";
				// The control is reset before reading, so a missing reply leaves 0 in it rather
				// than the value just sent.
				this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value = decimal.Zero;
				string text2 = Convert.ToString(this.DALI_Command_GetValue(10));
				// "-1" is the no-value result. Assigning the parsed reply to the NumericUpDown
				// raises ArgumentOutOfRangeException if it falls outside the control's
				// Minimum–Maximum.
				if (text2 != "-1")
				{
					this.txt_DALI_Cmd_Result_bis.Text = text2;
					this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value = Convert.ToDecimal(text2);
					return;
				}
				this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
			}
		}

		/// <summary>
		/// Loads an integer into DTR0 through Main_Commands with the same checks and reply handling
		/// as btn_SET_DTR0_Click, but takes the value as an argument instead of reading the
		/// control. It accepts 0–254; 255 or any negative value shows an alert and sends nothing.
		/// </summary>
		private void DALI_SET_DTR0(int int_Val)
		{
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string text = "";
			int num = int_Val;
			if (num == 0)
			{
				text = "dtr00" + num.ToString();
			}
			else if (num > 0 && num < 10)
			{
				text = "dtr00" + num.ToString();
			}
			else if (num >= 10 && num < 100)
			{
				text = "dtr0" + num.ToString();
			}
			else if (num >= 100 && num <= 254)
			{
				text = "dtr" + num.ToString();
			}
			else if (num >= 255 || num < 0)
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
				MessageBox.Show("Wrong value for set DTR0! Insert a value between 0 and 254", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDown_DALI_DTR0_MAX_LEVEL.Focus();
				text = "";
				Application.DoEvents();
				return;
			}
			if (text == "")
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
				MessageBox.Show("Wrong value for set DTR0! Insert a value between 0 and 254", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDown_DALI_DTR0_MAX_LEVEL.Focus();
				return;
			}
			// Clears the shared stop flag before sending, so a stop left over from an earlier
			// command does not abort this one.
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			// Sends the bare "dtrNNN" command, e.g. "dtr128", with no device prefix; any
			// addressing is left to Main_Commands.
			this.Main_Commands(text);
			// Main_Commands reports failure through DALI_Command_Error_Stop. The flag is reset
			// here so the next command starts clean, and no result text is written.
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			// Replies are judged in this order: a numeric value first, then the ANS_CMD_OK marker,
			// then ANS_CMD_EXT_OK. Neither marker contains the other, so the order of the two
			// marker checks does not change which one is found.
			string text2 = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text2 != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text2;
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
		}

		/// <summary>
		/// Click handler that reads numericUpDown_DALI_DTR0_MAX_LEVEL, pads the value to "dtrNNN",
		/// sends it through Main_Commands and shows the reply. The valid range is 0–254.
		/// </summary>
		private void btn_SET_DTR0_Click(object sender, EventArgs e)
		{
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string text = "";
			int num = Convert.ToInt32(this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value);
			if (num == 0)
			{
				text = "dtr00" + num.ToString();
			}
			else if (num > 0 && num < 10)
			{
				text = "dtr00" + num.ToString();
			}
			else if (num >= 10 && num < 100)
			{
				text = "dtr0" + num.ToString();
			}
			else if (num >= 100 && num <= 254)
			{
				text = "dtr" + num.ToString();
			}
			else if (num >= 255 || num < 0)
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
				MessageBox.Show("Wrong value for set DTR0! Insert a value between 0 and 254", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDown_DALI_DTR0_MAX_LEVEL.Focus();
				text = "";
				Application.DoEvents();
				return;
			}
			if (text == "")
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
				MessageBox.Show("Wrong value for set DTR0! Insert a value between 0 and 254", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDown_DALI_DTR0_MAX_LEVEL.Focus();
				return;
			}
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(text);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			string text2 = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text2 != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text2;
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
		}

		/// <summary>
		/// DTR1 setter. The padded value becomes "valNNN#c273" (5 → "val005#c273", 123 →
		/// "val123#c273"), so the value and the code go out as one command string. The range is
		/// 0–254 as for DTR0, and out-of-range input closes Program.prg_f_Bar and shows an alert.
		/// </summary>
		private void btn_SET_DTR1_Click(object sender, EventArgs e)
		{
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string text = "";
			int num = Convert.ToInt32(this.numericUpDown_DALI_DTR1.Value);
			if (num == 0)
			{
				text = "val000#c273";
			}
			else if (num > 0 && num < 10)
			{
				text = "val00" + num.ToString() + "#c273";
			}
			else if (num >= 10 && num < 100)
			{
				text = "val0" + num.ToString() + "#c273";
			}
			else if (num >= 100 && num <= 254)
			{
				text = "val" + num.ToString() + "#c273";
			}
			else if (num >= 255 || num < 0)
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
				MessageBox.Show("Wrong value for set DTR1! Insert a value between 0 and 254", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDown_DALI_DTR1.Focus();
				text = "";
				Application.DoEvents();
				return;
			}
			if (text == "")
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
				MessageBox.Show("Wrong value for set DTR1! Insert a value between 0 and 254", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDown_DALI_DTR1.Focus();
				return;
			}
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(text);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			string text2 = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text2 != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text2;
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
		}

		/// <summary>
		/// Same as the DTR1 handler, but reads numericUpDown_DALI_DTR2 and appends "#c274"; for
		/// example, 60 → "val060#c274".
		/// </summary>
		private void btn_SET_DTR2_Click(object sender, EventArgs e)
		{
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string text = "";
			int num = Convert.ToInt32(this.numericUpDown_DALI_DTR2.Value);
			if (num == 0)
			{
				text = "val000#c274";
			}
			else if (num > 0 && num < 10)
			{
				text = "val00" + num.ToString() + "#c274";
			}
			else if (num >= 10 && num < 100)
			{
				text = "val0" + num.ToString() + "#c274";
			}
			else if (num >= 100 && num <= 254)
			{
				text = "val" + num.ToString() + "#c274";
			}
			else if (num >= 255 || num < 0)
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
				MessageBox.Show("Wrong value for set DTR2! Insert a value between 0 and 254", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDown_DALI_DTR2.Focus();
				text = "";
				Application.DoEvents();
				return;
			}
			if (text == "")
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
				MessageBox.Show("Wrong value for set DTR2! Insert a value between 0 and 254", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDown_DALI_DTR2.Focus();
				return;
			}
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(text);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			string text2 = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text2 != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text2;
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
		}

		/// <summary>
		/// Sends the unaddressed query c152 and copies the reply into both the result text box and
		/// the DTR0 control. On error it returns without clearing DALI_Command_Error_Stop, so the
		/// flag stays set for the next handler that checks it.
		/// </summary>
		private void DALI_GET_DTR0()
		{
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string command = "c152";
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(command);
			if (this.DALI_Command_Error_Stop)
			{
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
				this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value = Convert.ToDecimal(text);
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
		}

		/// <summary>
		/// Addressed DTR0 read used by the store handlers below: after emptying the response
		/// buffers it sends "a&lt;device&gt;#c152" via DALI_Command_Multiple. The DTR0 control is
		/// reset to 0 first, so afterwards it holds either the device's reply or 0. This method
		/// neither checks nor clears DALI_Command_Error_Stop.
		/// </summary>
		private void btn_GET_DTR0_Click(object sender, EventArgs e)
		{
			this.str_DALI_Serial_Response_SB = new StringBuilder();
			this.str_DALI_Serial_Response = "";
			this.DALI_Command_Multiple("a" + this.str_DALI_Device_Selected + "#c152", Program.int_Limit_Cmd_DALI);
			this.txt_DALI_Cmd_Result_bis.Text = "";
			this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value = decimal.Zero;
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
				this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value = Convert.ToDecimal(text);
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
		}

		/// <summary>
		/// Sends query c156 and shows the reply in the text box and in numericUpDown_DALI_DTR1. An
		/// error stop is cleared and nothing is shown.
		/// </summary>
		private void btn_GET_DTR1_Click(object sender, EventArgs e)
		{
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string command = "c156";
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(command);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
				this.numericUpDown_DALI_DTR1.Value = Convert.ToDecimal(text);
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
		}

		/// <summary>
		/// Same as the DTR1 read, with query c157 and numericUpDown_DALI_DTR2 as the target.
		/// </summary>
		private void btn_GET_DTR2_Click(object sender, EventArgs e)
		{
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string command = "c157";
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(command);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
				this.numericUpDown_DALI_DTR2.Value = Convert.ToDecimal(text);
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
		}

		/// <summary>
		/// Sends c043 without a value of its own, so whatever DTR0 already holds is used, and then
		/// reads DTR0 back to refresh the control. A stop flag left by an earlier command is
		/// consumed at the start and cancels the click before anything is sent.
		/// </summary>
		private void btn_DALI_DTR0_MinLevel_Click(object sender, EventArgs e)
		{
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "";
			// DoEvents lets the form process pending messages, so the cleared text box repaints
			// before the send blocks.
			Application.DoEvents();
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string command = "c043";
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(command);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
			}
			else if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
			}
			else if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
			}
			else
			{
				this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
			}
			// Runs whatever the reply was, so the DTR0 control ends up showing the DTR0 value as
			// read from the device.
			this.btn_GET_DTR0_Click(sender, e);
		}

		/// <summary>
		/// Reads DTR0, sends c044, then reads DTR0 again. A set stop flag after the first read
		/// cancels the send and is cleared.
		/// </summary>
		private void btn_DALI_DTR0_SystemFailLevel_Click(object sender, EventArgs e)
		{
			this.btn_GET_DTR0_Click(sender, e);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "";
			Application.DoEvents();
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string command = "c044";
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(command);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
			}
			else if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
			}
			else if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
			}
			else
			{
				this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
			}
			this.btn_GET_DTR0_Click(sender, e);
		}

		/// <summary>
		/// Follows the system-fail handler's pattern with code c045, but it does not check the stop
		/// flag between the first DTR0 read and the send.
		/// </summary>
		private void btn_DALI_DTR0_PowerOnLevel_Click(object sender, EventArgs e)
		{
			this.btn_GET_DTR0_Click(sender, e);
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string command = "c045";
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(command);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
			}
			else if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
			}
			else if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
			}
			else
			{
				this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
			}
			this.btn_GET_DTR0_Click(sender, e);
		}

		/// <summary>
		/// Reads DTR0 from the device first and then tests that value, not one typed before the
		/// click. Anything above 15 closes Program.prg_f_Bar, shows an alert and sends nothing; for
		/// example, a DTR0 of 12 lets c046 go out while 20 is refused.
		/// </summary>
		private void btn_DALI_DTR0_FadeTime_Click(object sender, EventArgs e)
		{
			this.btn_GET_DTR0_Click(sender, e);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "";
			Application.DoEvents();
			// Only the upper bound is tested here; because the value is compared as a decimal, 15
			// itself passes.
			if (this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value > new decimal(15))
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
				MessageBox.Show("Wrong Value for Fade Time! Please insert a value between 0 and 15", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDown_DALI_DTR0_MAX_LEVEL.Focus();
				Application.DoEvents();
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string command = "c046";
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(command);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
			}
			else if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
			}
			else if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
			}
			else
			{
				this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
			}
			this.btn_GET_DTR0_Click(sender, e);
		}

		/// <summary>
		/// Same pattern as the fade-time handler, with code c047 and a fade-rate alert; DTR0 values
		/// from 0 to 15 are accepted.
		/// </summary>
		private void btn_DALI_DTR0_FadeRate_Click(object sender, EventArgs e)
		{
			this.btn_GET_DTR0_Click(sender, e);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "";
			Application.DoEvents();
			if (this.numericUpDown_DALI_DTR0_MAX_LEVEL.Value > new decimal(15))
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
				MessageBox.Show("Wrong Value for Fade Rate! Please insert a value between 0 and 15", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.numericUpDown_DALI_DTR0_MAX_LEVEL.Focus();
				Application.DoEvents();
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "";
			string command = "c047";
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(command);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
			}
			else if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
			}
			else if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
			}
			else
			{
				this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
			}
			this.btn_GET_DTR0_Click(sender, e);
		}

		/// <summary>
		/// Sends c033 between two DTR0 reads. Every result branch, including "Null value ...", ends
		/// with a read, so the DTR0 control shows what the device holds afterwards; only an error
		/// stop skips that final read.
		/// </summary>
		private void btn_DALI_DTR0_ActualLevel_Click(object sender, EventArgs e)
		{
			this.btn_GET_DTR0_Click(sender, e);
			this.txt_DALI_Cmd_Result_bis.Text = "";
			Application.DoEvents();
			string command = "c033";
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(command);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
				this.btn_GET_DTR0_Click(sender, e);
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
				this.btn_GET_DTR0_Click(sender, e);
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
				this.btn_GET_DTR0_Click(sender, e);
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
			this.btn_GET_DTR0_Click(sender, e);
		}

		/// <summary>
		/// Sends c032 on its own, with no DTR read before or after. The reply is shown as a value,
		/// as a CMD OK text, or as "Null value ...".
		/// </summary>
		private void btn_DALI_DTR0_RESET_Click(object sender, EventArgs e)
		{
			this.txt_DALI_Cmd_Result_bis.Text = "";
			Application.DoEvents();
			string command = "c032";
			Program.bol_Stop_Dali = false;
			Convert.ToInt32(this.numericUpDown_TimeLaps.Value);
			this.Main_Commands(command);
			if (this.DALI_Command_Error_Stop)
			{
				this.DALI_Command_Error_Stop = false;
				return;
			}
			string text = Convert.ToString(this.DALI_Command_GetValue(10));
			if (text != "-1")
			{
				this.txt_DALI_Cmd_Result_bis.Text = text;
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK";
				return;
			}
			if (this.str_DALI_Serial_Response.IndexOf("ANS_CMD_EXT_OK") >= 0)
			{
				this.txt_DALI_Cmd_Result_bis.Text = "CMD OK (EXT)";
				return;
			}
			this.txt_DALI_Cmd_Result_bis.Text = "Null value ...";
		}

		/// <summary>
		/// Enables or disables numericUpDown_AOC_MSB and trackBar_AOC from the checkbox, with the
		/// sense set by the label. When lbl_AOC reads exactly "AOC Enable/Disable", ticking enables
		/// them; with any other label text, ticking disables them. The label comparison is exact
		/// and case-sensitive.
		/// </summary>
		private void chk_AOC_DIPSWITCH_WRITE_CheckedChanged(object sender, EventArgs e)
		{
			if (this.lbl_AOC.Text == "AOC Enable/Disable")
			{
				if (this.chk_AOC_DIPSWITCH_WRITE.Checked)
				{
					this.numericUpDown_AOC_MSB.Enabled = true;
					this.trackBar_AOC.Enabled = true;
					return;
				}
				this.numericUpDown_AOC_MSB.Enabled = false;
				this.trackBar_AOC.Enabled = false;
				return;
			}
			else
			{
				if (this.chk_AOC_DIPSWITCH_WRITE.Checked)
				{
					this.numericUpDown_AOC_MSB.Enabled = false;
					this.trackBar_AOC.Enabled = false;
					return;
				}
				this.numericUpDown_AOC_MSB.Enabled = true;
				this.trackBar_AOC.Enabled = true;
				return;
			}
		}

		/// <summary>
		/// Maps a 0–15 fade code to a decimal by lookup. From code 2 on, every two codes double the
		/// value (2 → 1.0, 4 → 2.0, 6 → 4.0, up to 14 → 64.0), and odd codes from 3 on sit about
		/// 1.41 times above the even code before them (3 → 1.4, 15 → 90.5). Code 1 gives 0.7 and
		/// code 0 gives 0.
		/// </summary>
		private decimal Fade_Time_Table(int int_Value)
		{
			decimal result;
			switch (int_Value)
			{
			case 0:
				// Convert.ToDecimal on a double keeps at most 15 significant digits, so each
				// literal becomes exactly its one-decimal value, e.g. 0.7 → 0.7m.
				result = Convert.ToDecimal(0.0);
				break;
			case 1:
				result = Convert.ToDecimal(0.7);
				break;
			case 2:
				result = Convert.ToDecimal(1.0);
				break;
			case 3:
				result = Convert.ToDecimal(1.4);
				break;
			case 4:
				result = Convert.ToDecimal(2.0);
				break;
			case 5:
				result = Convert.ToDecimal(2.8);
				break;
			case 6:
				result = Convert.ToDecimal(4.0);
				break;
			case 7:
				result = Convert.ToDecimal(5.7);
				break;
			case 8:
				result = Convert.ToDecimal(8.0);
				break;
			case 9:
				result = Convert.ToDecimal(11.3);
				break;
			case 10:
				result = Convert.ToDecimal(16.0);
				break;
			case 11:
				result = Convert.ToDecimal(22.6);
				break;
			case 12:
				result = Convert.ToDecimal(32.0);
				break;
			case 13:
				result = Convert.ToDecimal(45.3);
				break;
			case 14:
				result = Convert.ToDecimal(64.0);
				break;
			case 15:
				result = Convert.ToDecimal(90.5);
				break;
			// Any code outside 0–15, including negatives, also returns 0, so such input cannot be
			// told apart from code 0.
			default:
				result = Convert.ToDecimal(0.0);
				break;
			}
			return result;
		}
	}
}
