/*
 * Handles the corridor settings controls. Each checkbox disables its numeric input and blanks it
 * when checked, and restores an editable zero when cleared. The delay input is shown in a label as
 * seconds, at ten seconds per step.
 */
using System;
using System.Windows.Forms;
using NORTAVIO.Core;

namespace Lettore_NFC
{
	public partial class Form1 : System.Windows.Forms.Form, INotificationListener
	{
		private void lbl_NoC_Click(object sender, EventArgs e)
		{
			
		}
		
		private void chk_NoChange_LightLevel_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chk_NoChange_LightLevel.Checked)
			{
				this.trackBar_TouchDim_LightLevel.Enabled = false;
				this.numericUpDown_TouchDim_LightLevel.Enabled = false;
				this.numericUpDown_TouchDim_LightLevel.Value = 0;
				this.numericUpDown_TouchDim_LightLevel.ResetText();
			}
			else
			{
				this.trackBar_TouchDim_LightLevel.Enabled = true;
				this.numericUpDown_TouchDim_LightLevel.Enabled = true;
				// Setting 1 and then 0 makes the control raise ValueChanged and redraw its text
				// even when Value was already 0, which a plain assignment of 0 after ResetText
				// would not do.
				this.numericUpDown_TouchDim_LightLevel.Value = 1;
				this.numericUpDown_TouchDim_LightLevel.Value = 0;
			}
		}
		
		private void numericUpDown_Corridor_Delay_ValueChanged(object sender, EventArgs e)
		{
			decimal effective_delay = 0;
			// Convert.ToInt16 rounds the input to a whole number before scaling, so a value of 3
			// shows "30 sec.".
			effective_delay = Convert.ToDecimal((Convert.ToInt16(this.numericUpDown_Corridor_Delay.Value) * 10));
			lbl_Sec_Delay.Text = string.Format("{0:0}", effective_delay) + " sec.";
		}
		
		private void chk_Infinitive_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chk_Infinitive.Checked)
			{
				this.numericUpDown_Corridor_Delay.Enabled = false;
				this.numericUpDown_Corridor_Delay.Value = 0;
				this.numericUpDown_Corridor_Delay.ResetText();
			}
			else
			{
				// The ValueChanged raised by this 1-then-0 step also refreshes the seconds label
				// to "0 sec.".
				this.numericUpDown_Corridor_Delay.Value = 1;
				this.numericUpDown_Corridor_Delay.Value = 0;
				this.numericUpDown_Corridor_Delay.Enabled = true;
			}
		}
		
		private void chk_Never_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chk_Never.Checked)
			{
				this.numericUpDown_Corridor_Function.Enabled = false;
				this.numericUpDown_Corridor_Function.Value = 0;
				this.numericUpDown_Corridor_Function.ResetText();
			}
			else
			{
				this.numericUpDown_Corridor_Function.Value = 1;
				this.numericUpDown_Corridor_Function.Value = 0;
				this.numericUpDown_Corridor_Function.Enabled = true;
			}
		}
	}
}
