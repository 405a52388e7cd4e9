/*
 * Lays out the settings pages and device-list controls, setting their limits, defaults and
 * handlers.
 */
using NORTAVIO;
using NORTAVIO.Core;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        /// <summary>
        /// Each four-int Decimal array here is a plain integer, so {30000,0,0,0} means 30000.
        /// </summary>
        private void InitializeComponentPart10()
        {
			this.numericUpDown_MIDNIGHT_T1_ReductionTime.TabIndex = 1054;
			NumericUpDown nUD = this.numericUpDown_MIDNIGHT_T1_ReductionTime;
			int[] bits = new int[]
			{
				30,
				0,
				0,
				0
			};
			nUD.Value = new Decimal(bits);
			this.numericUpDown_MIDNIGHT_T1_ReductionTime.Visible = false;
			this.numericUpDown_MIDNIGHT_T1_ReductionTime.ValueChanged += new EventHandler(this.numericUpDown_MIDNIGHT_T1_ReductionTime_ValueChanged);
			this.label158.AutoSize = true;
			this.label158.ForeColor = Color.Blue;
			this.label158.Location = new Point(76, 303);
			this.label158.Name = "label158";
			this.label158.Size = new Size(161, 16);
			this.label158.TabIndex = 1053;
			this.label158.Text = "Midnight T1 reduction time";
			this.label158.Visible = false;
			this.numericUpDown_MIDNIGHT_DurationNight_4.Location = new Point(526, 21);
			NumericUpDown nUD2 = this.numericUpDown_MIDNIGHT_DurationNight_4;
			int[] bits2 = new int[]
			{
				30000,
				0,
				0,
				0
			};
			nUD2.Maximum = new Decimal(bits2);
			this.numericUpDown_MIDNIGHT_DurationNight_4.Name = "numericUpDown_MIDNIGHT_DurationNight_4";
			this.numericUpDown_MIDNIGHT_DurationNight_4.Size = new Size(80, 22);
			this.numericUpDown_MIDNIGHT_DurationNight_4.TabIndex = 1051;
			this.numericUpDown_MIDNIGHT_DurationNight_4.Visible = false;
			this.numericUpDown_MIDNIGHT_DurationNight_3.Location = new Point(440, 21);
			NumericUpDown nUD3 = this.numericUpDown_MIDNIGHT_DurationNight_3;
			int[] bits3 = new int[]
			{
				30000,
				0,
				0,
				0
			};
			nUD3.Maximum = new Decimal(bits3);
			this.numericUpDown_MIDNIGHT_DurationNight_3.Name = "numericUpDown_MIDNIGHT_DurationNight_3";
			this.numericUpDown_MIDNIGHT_DurationNight_3.Size = new Size(80, 22);
			this.numericUpDown_MIDNIGHT_DurationNight_3.TabIndex = 1050;
			this.numericUpDown_MIDNIGHT_DurationNight_3.Visible = false;
			this.numericUpDown_MIDNIGHT_DurationNight_2.Location = new Point(354, 20);
			NumericUpDown nUD4 = this.numericUpDown_MIDNIGHT_DurationNight_2;
			int[] bits4 = new int[]
			{
				30000,
				0,
				0,
				0
			};
			nUD4.Maximum = new Decimal(bits4);
			this.numericUpDown_MIDNIGHT_DurationNight_2.Name = "numericUpDown_MIDNIGHT_DurationNight_2";
			this.numericUpDown_MIDNIGHT_DurationNight_2.Size = new Size(80, 22);
			this.numericUpDown_MIDNIGHT_DurationNight_2.TabIndex = 1049;
			this.numericUpDown_MIDNIGHT_DurationNight_2.Visible = false;
			this.label187.AutoSize = true;
			this.label187.Location = new Point(689, 429);
			this.label187.Name = "label187";
			this.label187.Size = new Size(101, 16);
			this.label187.TabIndex = 1033;
			this.label187.Text = "Duration Night 4";
			this.label187.Visible = false;
			this.label188.AutoSize = true;
			this.label188.Location = new Point(689, 385);
			this.label188.Name = "label188";
			this.label188.Size = new Size(101, 16);
			this.label188.TabIndex = 1031;
			this.label188.Text = "Duration Night 3";
			this.label188.Visible = false;
			this.label189.AutoSize = true;
			this.label189.Location = new Point(689, 342);
			this.label189.Name = "label189";
			this.label189.Size = new Size(101, 16);
			this.label189.TabIndex = 1029;
			this.label189.Text = "Duration Night 2";
			this.label189.Visible = false;
			this.numericUpDown_MIDNIGHT_DurationNight_1.Location = new Point(257, 19);
			NumericUpDown nUD5 = this.numericUpDown_MIDNIGHT_DurationNight_1;
			int[] bits5 = new int[]
			{
				30000,
				0,
				0,
				0
			};
			nUD5.Maximum = new Decimal(bits5);
			this.numericUpDown_MIDNIGHT_DurationNight_1.Name = "numericUpDown_MIDNIGHT_DurationNight_1";
			this.numericUpDown_MIDNIGHT_DurationNight_1.Size = new Size(91, 22);
			this.numericUpDown_MIDNIGHT_DurationNight_1.TabIndex = 1041;
			this.numericUpDown_MIDNIGHT_DurationNight_1.Visible = false;
			this.label190.AutoSize = true;
			this.label190.Location = new Point(689, 296);
			this.label190.Name = "label190";
			this.label190.Size = new Size(101, 16);
			this.label190.TabIndex = 1027;
			this.label190.Text = "Duration Night 1";
			this.label190.Visible = false;
			this.btn_MIDNIGHT_Chart.AutoEllipsis = true;
			this.btn_MIDNIGHT_Chart.BackColor = Color.Crimson;
			this.btn_MIDNIGHT_Chart.Cursor = Cursors.Hand;
			this.btn_MIDNIGHT_Chart.FlatAppearance.BorderColor = Color.Black;
			this.btn_MIDNIGHT_Chart.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_MIDNIGHT_Chart.FlatAppearance.MouseOverBackColor = Color.Red;
			this.btn_MIDNIGHT_Chart.FlatStyle = FlatStyle.Flat;
			this.btn_MIDNIGHT_Chart.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_MIDNIGHT_Chart.ForeColor = Color.White;
			this.btn_MIDNIGHT_Chart.Location = new Point(6, 124);
			this.btn_MIDNIGHT_Chart.Name = "btn_MIDNIGHT_Chart";
			this.btn_MIDNIGHT_Chart.Size = new Size(56, 26);
			this.btn_MIDNIGHT_Chart.TabIndex = 1015;
			this.btn_MIDNIGHT_Chart.Text = "Fun. MIDNIGHT CHART";
			this.btn_MIDNIGHT_Chart.UseVisualStyleBackColor = false;
			this.btn_MIDNIGHT_Chart.Visible = false;
			this.btn_MIDNIGHT_Chart.EnabledChanged += new EventHandler(this.btn_MIDNIGHT_Chart_EnabledChanged);
			this.btn_MIDNIGHT_Chart.Click += new EventHandler(this.btn_MIDNIGHT_Chart_Click);
			this.chk_MidNight.BackColor = Color.Transparent;
			this.chk_MidNight.CheckAlign = ContentAlignment.MiddleRight;
			this.chk_MidNight.Cursor = Cursors.Hand;
			this.chk_MidNight.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_MidNight.ForeColor = Color.Black;
			this.chk_MidNight.Image = Properties.Resources.sign_check_icon;
			this.chk_MidNight.ImageAlign = ContentAlignment.MiddleRight;
			this.chk_MidNight.Location = new Point(3, 40);
			this.chk_MidNight.Name = "chk_MidNight";
			this.chk_MidNight.Size = new Size(44, 34);
			this.chk_MidNight.TabIndex = 0;
			this.chk_MidNight.Text = "*";
			this.chk_MidNight.UseVisualStyleBackColor = false;
			this.chk_MidNight.CheckedChanged += new EventHandler(this.chk_MidNight_CheckedChanged);
			this.label174.AutoSize = true;
			this.label174.Location = new Point(76, 25);
			this.label174.Name = "label174";
			this.label174.Size = new Size(158, 16);
			this.label174.TabIndex = 16;
			this.label174.Text = "Midnight First Night Cycle";
			this.pnl_MIDNIGHT_EnableDisable.BackColor = Color.Blue;
			this.pnl_MIDNIGHT_EnableDisable.Location = new Point(52, 46);
			this.pnl_MIDNIGHT_EnableDisable.Name = "pnl_MIDNIGHT_EnableDisable";
			this.pnl_MIDNIGHT_EnableDisable.Size = new Size(21, 22);
			this.pnl_MIDNIGHT_EnableDisable.TabIndex = 18;
			this.tabPage_Integrated_Bus_Power_Supply.BackColor = SystemColors.Control;
			this.tabPage_Integrated_Bus_Power_Supply.BorderStyle = BorderStyle.FixedSingle;
			this.tabPage_Integrated_Bus_Power_Supply.Controls.Add(this.groupBox7);
			this.tabPage_Integrated_Bus_Power_Supply.Location = new Point(134, 4);
			this.tabPage_Integrated_Bus_Power_Supply.Name = "tabPage_Integrated_Bus_Power_Supply";
			this.tabPage_Integrated_Bus_Power_Supply.RightToLeft = RightToLeft.Yes;
			this.tabPage_Integrated_Bus_Power_Supply.Size = new Size(842, 506);
			this.tabPage_Integrated_Bus_Power_Supply.TabIndex = 16;
			this.tabPage_Integrated_Bus_Power_Supply.Text = "INT. PWR. SUPP.";
			this.groupBox7.Controls.Add(this.chk_Integrated_Bus_Power_Supply);
			this.groupBox7.Controls.Add(this.label195);
			this.groupBox7.Controls.Add(this.pnl_Integrated_Bus_Power_Supply);
			this.groupBox7.Controls.Add(this.chk_Integrated_Bus_Power_Supply_Status);
			this.groupBox7.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox7.ForeColor = Color.DarkGreen;
			this.groupBox7.Location = new Point(5, 6);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.RightToLeft = RightToLeft.No;
			this.groupBox7.Size = new Size(261, 103);
			this.groupBox7.TabIndex = 104;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "INTEGRATED Bus Power Supply";
			this.chk_Integrated_Bus_Power_Supply.BackColor = Color.Transparent;
			this.chk_Integrated_Bus_Power_Supply.CheckAlign = ContentAlignment.MiddleRight;
			this.chk_Integrated_Bus_Power_Supply.Cursor = Cursors.Hand;
			this.chk_Integrated_Bus_Power_Supply.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_Integrated_Bus_Power_Supply.ForeColor = Color.Black;
			this.chk_Integrated_Bus_Power_Supply.Image = Properties.Resources.sign_check_icon;
			this.chk_Integrated_Bus_Power_Supply.ImageAlign = ContentAlignment.MiddleRight;
			this.chk_Integrated_Bus_Power_Supply.Location = new Point(3, 44);
			this.chk_Integrated_Bus_Power_Supply.Name = "chk_Integrated_Bus_Power_Supply";
			this.chk_Integrated_Bus_Power_Supply.Size = new Size(44, 34);
			this.chk_Integrated_Bus_Power_Supply.TabIndex = 176;
			this.chk_Integrated_Bus_Power_Supply.Text = "*";
			this.chk_Integrated_Bus_Power_Supply.UseVisualStyleBackColor = false;
			this.chk_Integrated_Bus_Power_Supply.CheckedChanged += new EventHandler(this.chk_Integrated_Bus_Power_Supply_CheckedChanged);
			this.label195.AutoSize = true;
			this.label195.Location = new Point(76, 34);
			this.label195.Name = "label195";
			this.label195.Size = new Size(46, 16);
			this.label195.TabIndex = 16;
			this.label195.Text = "Status";
			this.pnl_Integrated_Bus_Power_Supply.BackColor = Color.Blue;
			this.pnl_Integrated_Bus_Power_Supply.Location = new Point(52, 50);
			this.pnl_Integrated_Bus_Power_Supply.Name = "pnl_Integrated_Bus_Power_Supply";
			this.pnl_Integrated_Bus_Power_Supply.Size = new Size(21, 22);
			this.pnl_Integrated_Bus_Power_Supply.TabIndex = 18;
			this.chk_Integrated_Bus_Power_Supply_Status.AutoSize = true;
			this.chk_Integrated_Bus_Power_Supply_Status.Cursor = Cursors.Hand;
			this.chk_Integrated_Bus_Power_Supply_Status.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_Integrated_Bus_Power_Supply_Status.ForeColor = Color.Black;
			this.chk_Integrated_Bus_Power_Supply_Status.Location = new Point(79, 52);
			this.chk_Integrated_Bus_Power_Supply_Status.Name = "chk_Integrated_Bus_Power_Supply_Status";
			this.chk_Integrated_Bus_Power_Supply_Status.Size = new Size(71, 20);
			this.chk_Integrated_Bus_Power_Supply_Status.TabIndex = 150;
			this.chk_Integrated_Bus_Power_Supply_Status.Text = "Enable";
			this.chk_Integrated_Bus_Power_Supply_Status.UseVisualStyleBackColor = true;
			this.tabPage_VLC.BackColor = SystemColors.Control;
			this.tabPage_VLC.BorderStyle = BorderStyle.FixedSingle;
			this.tabPage_VLC.Controls.Add(this.groupBox8);
			this.tabPage_VLC.Location = new Point(134, 4);
			this.tabPage_VLC.Name = "tabPage_VLC";
			this.tabPage_VLC.Size = new Size(842, 506);
			this.tabPage_VLC.TabIndex = 17;
			this.tabPage_VLC.Text = "VLC";
			this.groupBox8.Controls.Add(this.pnl_VLC_PDU);
			this.groupBox8.Controls.Add(this.pnl_VLC_Random);
			this.groupBox8.Controls.Add(this.numericUpDown_VLC_PDU);
			this.groupBox8.Controls.Add(this.label198);
			this.groupBox8.Controls.Add(this.label197);
			this.groupBox8.Controls.Add(this.chk_VLC_Random_PDU_Flag_Applied);
			this.groupBox8.Controls.Add(this.chk_VLC);
			this.groupBox8.Controls.Add(this.label196);
			this.groupBox8.Controls.Add(this.pnl_VLC_Function);
			this.groupBox8.Controls.Add(this.chk_VLC_Function);
			this.groupBox8.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox8.ForeColor = Color.DeepPink;
			this.groupBox8.Location = new Point(5, 6);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.RightToLeft = RightToLeft.No;
			this.groupBox8.Size = new Size(299, 181);
			this.groupBox8.TabIndex = 105;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "VLC CONFIGURATION";
			this.pnl_VLC_PDU.BackColor = Color.Blue;
			this.pnl_VLC_PDU.Location = new Point(52, 135);
			this.pnl_VLC_PDU.Name = "pnl_VLC_PDU";
			this.pnl_VLC_PDU.Size = new Size(21, 22);
			this.pnl_VLC_PDU.TabIndex = 19;
			this.pnl_VLC_Random.BackColor = Color.Blue;
			this.pnl_VLC_Random.Location = new Point(52, 93);
			this.pnl_VLC_Random.Name = "pnl_VLC_Random";
			this.pnl_VLC_Random.Size = new Size(21, 22);
			this.pnl_VLC_Random.TabIndex = 19;
			this.numericUpDown_VLC_PDU.Location = new Point(79, 135);
			NumericUpDown nUD6 = this.numericUpDown_VLC_PDU;
			int[] bits6 = new int[]
			{
				65535,
				0,
				0,
				0
			};
			nUD6.Maximum = new Decimal(bits6);
			this.numericUpDown_VLC_PDU.Name = "numericUpDown_VLC_PDU";
			this.numericUpDown_VLC_PDU.Size = new Size(102, 22);
			this.numericUpDown_VLC_PDU.TabIndex = 180;
			this.label198.AutoSize = true;
			this.label198.Location = new Point(76, 116);
			this.label198.Name = "label198";
			this.label198.Size = new Size(64, 16);
			this.label198.TabIndex = 179;
			this.label198.Text = "VLC PDU";
			this.label197.AutoSize = true;
			this.label197.Location = new Point(76, 75);
			this.label197.Name = "label197";
			this.label197.Size = new Size(162, 16);
			this.label197.TabIndex = 177;
			this.label197.Text = "Random PDU Flag Applied";
			this.chk_VLC_Random_PDU_Flag_Applied.AutoSize = true;
			this.chk_VLC_Random_PDU_Flag_Applied.Cursor = Cursors.Hand;
			this.chk_VLC_Random_PDU_Flag_Applied.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_VLC_Random_PDU_Flag_Applied.ForeColor = Color.Black;
			this.chk_VLC_Random_PDU_Flag_Applied.Location = new Point(79, 93);
			this.chk_VLC_Random_PDU_Flag_Applied.Name = "chk_VLC_Random_PDU_Flag_Applied";
			this.chk_VLC_Random_PDU_Flag_Applied.Size = new Size(71, 20);
			this.chk_VLC_Random_PDU_Flag_Applied.TabIndex = 178;
			this.chk_VLC_Random_PDU_Flag_Applied.Text = "Enable";
			this.chk_VLC_Random_PDU_Flag_Applied.UseVisualStyleBackColor = true;
			this.chk_VLC_Random_PDU_Flag_Applied.CheckedChanged += new EventHandler(this.chk_VLC_Random_PDU_Flag_Applied_CheckedChanged);
			this.chk_VLC.BackColor = Color.Transparent;
			this.chk_VLC.CheckAlign = ContentAlignment.MiddleRight;
			this.chk_VLC.Cursor = Cursors.Hand;
			this.chk_VLC.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_VLC.ForeColor = Color.Black;
			this.chk_VLC.Image = Properties.Resources.sign_check_icon;
			this.chk_VLC.ImageAlign = ContentAlignment.MiddleRight;
			this.chk_VLC.Location = new Point(3, 44);
			this.chk_VLC.Name = "chk_VLC";
			this.chk_VLC.Size = new Size(44, 34);
			this.chk_VLC.TabIndex = 176;
			this.chk_VLC.Text = "*";
			this.chk_VLC.UseVisualStyleBackColor = false;
			this.chk_VLC.CheckedChanged += new EventHandler(this.chk_VLC_CheckedChanged);
			this.label196.AutoSize = true;
			this.label196.Location = new Point(76, 34);
			this.label196.Name = "label196";
			this.label196.Size = new Size(87, 16);
			this.label196.TabIndex = 16;
			this.label196.Text = "VLC Function";
			this.pnl_VLC_Function.BackColor = Color.Blue;
			this.pnl_VLC_Function.Location = new Point(52, 50);
			this.pnl_VLC_Function.Name = "pnl_VLC_Function";
			this.pnl_VLC_Function.Size = new Size(21, 22);
			this.pnl_VLC_Function.TabIndex = 18;
			this.chk_VLC_Function.AutoSize = true;
			this.chk_VLC_Function.Cursor = Cursors.Hand;
			this.chk_VLC_Function.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_VLC_Function.ForeColor = Color.Black;
			this.chk_VLC_Function.Location = new Point(79, 52);
			this.chk_VLC_Function.Name = "chk_VLC_Function";
			this.chk_VLC_Function.Size = new Size(71, 20);
			this.chk_VLC_Function.TabIndex = 150;
			this.chk_VLC_Function.Text = "Enable";
			this.chk_VLC_Function.UseVisualStyleBackColor = true;
			this.tabPage_ALO_TCI.BackColor = SystemColors.Control;
			this.tabPage_ALO_TCI.BorderStyle = BorderStyle.FixedSingle;
			this.tabPage_ALO_TCI.Controls.Add(this.groupBox9);
			this.tabPage_ALO_TCI.Controls.Add(this.groupBox10);
			this.tabPage_ALO_TCI.Location = new Point(134, 4);
			this.tabPage_ALO_TCI.Name = "tabPage_ALO_TCI";
			this.tabPage_ALO_TCI.Size = new Size(842, 506);
			this.tabPage_ALO_TCI.TabIndex = 18;
			this.tabPage_ALO_TCI.Text = "ALO";
			this.groupBox9.Controls.Add(this.label199);
			this.groupBox9.Controls.Add(this.chk_ALO_TCI);
			this.groupBox9.Controls.Add(this.pnl_ALO_TCI_Status);
			this.groupBox9.Controls.Add(this.chk_ALO_TCI_Status);
			this.groupBox9.Controls.Add(this.pnl_ALO_TCI_PercLevel);
			this.groupBox9.Controls.Add(this.numericUpDown_ALO_TCI_PercLevel);
			this.groupBox9.Controls.Add(this.label200);
			this.groupBox9.Controls.Add(this.trackBar_ALO_TCI_PercLevel);
			this.groupBox9.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox9.ForeColor = Color.DarkGreen;
			this.groupBox9.Location = new Point(5, 6);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new Size(416, 146);
			this.groupBox9.TabIndex = 200;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "ADJUASTABLE LIGHT OUTPUT (ALO)";
			this.label199.AutoSize = true;
			this.label199.Location = new Point(78, 27);
			this.label199.Name = "label199";
			this.label199.Size = new Size(46, 16);
			this.label199.TabIndex = 16;
			this.label199.Text = "Status";
			this.chk_ALO_TCI.CheckAlign = ContentAlignment.MiddleRight;
			this.chk_ALO_TCI.Cursor = Cursors.Hand;
			this.chk_ALO_TCI.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_ALO_TCI.ForeColor = Color.Black;
			this.chk_ALO_TCI.Image = Properties.Resources.sign_check_icon;
			this.chk_ALO_TCI.ImageAlign = ContentAlignment.MiddleRight;
			this.chk_ALO_TCI.Location = new Point(6, 38);
			this.chk_ALO_TCI.Name = "chk_ALO_TCI";
			this.chk_ALO_TCI.Size = new Size(44, 34);
			this.chk_ALO_TCI.TabIndex = 140;
			this.chk_ALO_TCI.Text = "*";
			this.chk_ALO_TCI.UseVisualStyleBackColor = true;
			this.chk_ALO_TCI.CheckedChanged += new EventHandler(this.chk_ALO_TCI_CheckedChanged);
			this.pnl_ALO_TCI_Status.BackColor = Color.Blue;
			this.pnl_ALO_TCI_Status.Location = new Point(54, 43);
			this.pnl_ALO_TCI_Status.Name = "pnl_ALO_TCI_Status";
			this.pnl_ALO_TCI_Status.Size = new Size(21, 22);
			this.pnl_ALO_TCI_Status.TabIndex = 18;
			this.chk_ALO_TCI_Status.AutoSize = true;
			this.chk_ALO_TCI_Status.Cursor = Cursors.Hand;
			this.chk_ALO_TCI_Status.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_ALO_TCI_Status.ForeColor = Color.Black;
			this.chk_ALO_TCI_Status.Location = new Point(81, 45);
			this.chk_ALO_TCI_Status.Name = "chk_ALO_TCI_Status";
			this.chk_ALO_TCI_Status.Size = new Size(71, 20);
			this.chk_ALO_TCI_Status.TabIndex = 150;
			this.chk_ALO_TCI_Status.Text = "Enable";
			this.chk_ALO_TCI_Status.UseVisualStyleBackColor = true;
			this.pnl_ALO_TCI_PercLevel.BackColor = Color.Blue;
			this.pnl_ALO_TCI_PercLevel.Location = new Point(54, 93);
			this.pnl_ALO_TCI_PercLevel.Name = "pnl_ALO_TCI_PercLevel";
			this.pnl_ALO_TCI_PercLevel.Size = new Size(21, 22);
			this.pnl_ALO_TCI_PercLevel.TabIndex = 12;
			this.numericUpDown_ALO_TCI_PercLevel.Location = new Point(81, 93);
			NumericUpDown nUD7 = this.numericUpDown_ALO_TCI_PercLevel;
			int[] bits7 = new int[]
			{
				1,
				0,
				0,
				0
			};
			nUD7.Minimum = new Decimal(bits7);
			this.numericUpDown_ALO_TCI_PercLevel.Name = "numericUpDown_ALO_TCI_PercLevel";
			this.numericUpDown_ALO_TCI_PercLevel.Size = new Size(85, 22);
			this.numericUpDown_ALO_TCI_PercLevel.TabIndex = 110;
			NumericUpDown nUD8 = this.numericUpDown_ALO_TCI_PercLevel;
			int[] bits8 = new int[]
			{
				1,
				0,
				0,
				0
			};
			nUD8.Value = new Decimal(bits8);
			this.numericUpDown_ALO_TCI_PercLevel.ValueChanged += new EventHandler(this.numericUpDown_ALO_TCI_PercLevel_ValueChanged);
			this.label200.AutoSize = true;
			this.label200.Location = new Point(81, 74);
			this.label200.Name = "label200";
			this.label200.Size = new Size(96, 16);
			this.label200.TabIndex = 1;
			this.label200.Text = "Perc. Level (%)";
			this.trackBar_ALO_TCI_PercLevel.Cursor = Cursors.Hand;
			this.trackBar_ALO_TCI_PercLevel.Location = new Point(171, 92);
			this.trackBar_ALO_TCI_PercLevel.Maximum = 100;
			this.trackBar_ALO_TCI_PercLevel.Minimum = 1;
			this.trackBar_ALO_TCI_PercLevel.Name = "trackBar_ALO_TCI_PercLevel";
			this.trackBar_ALO_TCI_PercLevel.Size = new Size(226, 45);
			this.trackBar_ALO_TCI_PercLevel.TabIndex = 120;
			this.trackBar_ALO_TCI_PercLevel.Value = 1;
			this.trackBar_ALO_TCI_PercLevel.Scroll += new EventHandler(this.trackBar_ALO_TCI_PercLevel_Scroll);
			this.groupBox10.Controls.Add(this.pnl_ALO_TCI_MinLevel);
			this.groupBox10.Controls.Add(this.numericUpDown_ALO_TCI_MIN_PercLevel);
			this.groupBox10.Controls.Add(this.label201);
			this.groupBox10.Controls.Add(this.trackBar_ALO_TCI_MIN_PercLevel);
			this.groupBox10.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox10.ForeColor = Color.DeepPink;
			this.groupBox10.Location = new Point(5, 158);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new Size(416, 98);
			this.groupBox10.TabIndex = 201;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "ADJUASTABLE LIGHT OUTPUT MIN LEVEL (ALO MIN.)";
			this.pnl_ALO_TCI_MinLevel.BackColor = Color.Blue;
			this.pnl_ALO_TCI_MinLevel.Location = new Point(54, 47);
			this.pnl_ALO_TCI_MinLevel.Name = "pnl_ALO_TCI_MinLevel";
			this.pnl_ALO_TCI_MinLevel.Size = new Size(21, 22);
			this.pnl_ALO_TCI_MinLevel.TabIndex = 12;
			this.numericUpDown_ALO_TCI_MIN_PercLevel.Location = new Point(81, 47);
			NumericUpDown nUD9 = this.numericUpDown_ALO_TCI_MIN_PercLevel;
			int[] bits9 = new int[]
			{
				1,
				0,
				0,
				0
			};
			nUD9.Minimum = new Decimal(bits9);
			this.numericUpDown_ALO_TCI_MIN_PercLevel.Name = "numericUpDown_ALO_TCI_MIN_PercLevel";
			this.numericUpDown_ALO_TCI_MIN_PercLevel.Size = new Size(85, 22);
			this.numericUpDown_ALO_TCI_MIN_PercLevel.TabIndex = 210;
			NumericUpDown nUD10 = this.numericUpDown_ALO_TCI_MIN_PercLevel;
			int[] bits10 = new int[]
			{
				1,
				0,
				0,
				0
			};
			nUD10.Value = new Decimal(bits10);
			this.numericUpDown_ALO_TCI_MIN_PercLevel.ValueChanged += new EventHandler(this.numericUpDown_ALO_TCI_MIN_PercLevel_ValueChanged);
			this.label201.AutoSize = true;
			this.label201.Location = new Point(81, 27);
			this.label201.Name = "label201";
			this.label201.Size = new Size(96, 16);
			this.label201.TabIndex = 1;
			this.label201.Text = "Perc. Level (%)";
			this.trackBar_ALO_TCI_MIN_PercLevel.Cursor = Cursors.Hand;
			this.trackBar_ALO_TCI_MIN_PercLevel.Location = new Point(171, 46);
			this.trackBar_ALO_TCI_MIN_PercLevel.Maximum = 100;
			this.trackBar_ALO_TCI_MIN_PercLevel.Minimum = 1;
			this.trackBar_ALO_TCI_MIN_PercLevel.Name = "trackBar_ALO_TCI_MIN_PercLevel";
			this.trackBar_ALO_TCI_MIN_PercLevel.Size = new Size(226, 45);
			this.trackBar_ALO_TCI_MIN_PercLevel.TabIndex = 220;
			this.trackBar_ALO_TCI_MIN_PercLevel.Value = 1;
			this.trackBar_ALO_TCI_MIN_PercLevel.Scroll += new EventHandler(this.trackBar_ALO_TCI_MIN_PercLevel_Scroll);
			this.tabPage_NTC.BackColor = SystemColors.Control;
			this.tabPage_NTC.BorderStyle = BorderStyle.FixedSingle;
			this.tabPage_NTC.Controls.Add(this.groupBox11);
			this.tabPage_NTC.Location = new Point(134, 4);
			this.tabPage_NTC.Name = "tabPage_NTC";
			this.tabPage_NTC.Size = new Size(842, 506);
			this.tabPage_NTC.TabIndex = 19;
			this.tabPage_NTC.Text = "NTC Config.";
			this.groupBox11.Controls.Add(this.numericUpDown_NTC_beta25_85);
			this.groupBox11.Controls.Add(this.lbl_NTC_25_85);
			this.groupBox11.Controls.Add(this.button4);
			this.groupBox11.Controls.Add(this.chk_NTC);
			this.groupBox11.Controls.Add(this.cmb_NTC_Extern_Table_Selection);
			this.groupBox11.Controls.Add(this.pnl_NTC_R25);
			this.groupBox11.Controls.Add(this.label179);
			this.groupBox11.Controls.Add(this.pnl_NTC_Extern_Table_Selection);
			this.groupBox11.Controls.Add(this.pnl_NTC_beta25_85);
			this.groupBox11.Controls.Add(this.numericUpDown_NTC_R25);
			this.groupBox11.Controls.Add(this.lbl_NTC_R25);
			this.groupBox11.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox11.ForeColor = Color.Blue;
			this.groupBox11.Location = new Point(5, 6);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new Size(452, 196);
			this.groupBox11.TabIndex = 104;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "NTC Configuration";
			this.numericUpDown_NTC_beta25_85.Location = new Point(78, 158);
			NumericUpDown nUD11 = this.numericUpDown_NTC_beta25_85;
			int[] bits11 = new int[]
			{
				5000,
				0,
				0,
				0
			};
			nUD11.Maximum = new Decimal(bits11);
			NumericUpDown nUD12 = this.numericUpDown_NTC_beta25_85;
			int[] bits12 = new int[]
			{
				3000,
				0,
				0,
				0
			};
			nUD12.Minimum = new Decimal(bits12);
			this.numericUpDown_NTC_beta25_85.Name = "numericUpDown_NTC_beta25_85";
			this.numericUpDown_NTC_beta25_85.Size = new Size(133, 22);
			this.numericUpDown_NTC_beta25_85.TabIndex = 1017;
			NumericUpDown nUD13 = this.numericUpDown_NTC_beta25_85;
			int[] bits13 = new int[]
			{
				3700,
				0,
				0,
				0
			};
			nUD13.Value = new Decimal(bits13);
			this.numericUpDown_NTC_beta25_85.Visible = false;
			this.lbl_NTC_25_85.AutoSize = true;
			this.lbl_NTC_25_85.Location = new Point(76, 138);
			this.lbl_NTC_25_85.Name = "lbl_NTC_25_85";
			this.lbl_NTC_25_85.Size = new Size(251, 16);
			this.lbl_NTC_25_85.TabIndex = 1016;
			this.lbl_NTC_25_85.Text = "NTC beta 25/85 (ext. NTC beta 25/85 [K]) ";
			this.lbl_NTC_25_85.Visible = false;
			this.button4.AutoEllipsis = true;
			this.button4.BackColor = Color.Crimson;
			this.button4.Cursor = Cursors.Hand;
			this.button4.FlatAppearance.BorderColor = Color.Black;
			this.button4.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.button4.FlatAppearance.MouseOverBackColor = Color.Red;
			this.button4.FlatStyle = FlatStyle.Flat;
			this.button4.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.button4.ForeColor = Color.White;
			this.button4.Location = new Point(254, 15);
			this.button4.Name = "button4";
			this.button4.Size = new Size(166, 26);
			this.button4.TabIndex = 1015;
			this.button4.Text = "Fun. 1-10 CHART";
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Visible = false;
			this.chk_NTC.BackColor = Color.Transparent;
			this.chk_NTC.CheckAlign = ContentAlignment.MiddleRight;
			this.chk_NTC.Cursor = Cursors.Hand;
			this.chk_NTC.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_NTC.ForeColor = Color.Black;
			this.chk_NTC.Image = Properties.Resources.sign_check_icon;
			this.chk_NTC.ImageAlign = ContentAlignment.MiddleRight;
			this.chk_NTC.Location = new Point(3, 44);
			this.chk_NTC.Name = "chk_NTC";
			this.chk_NTC.Size = new Size(44, 34);
			this.chk_NTC.TabIndex = 176;
			this.chk_NTC.Text = "*";
			this.chk_NTC.UseVisualStyleBackColor = false;
			this.chk_NTC.CheckedChanged += new EventHandler(this.chk_NTC_CheckedChanged);
			this.cmb_NTC_Extern_Table_Selection.Enabled = false;
			this.cmb_NTC_Extern_Table_Selection.FormattingEnabled = true;
			this.cmb_NTC_Extern_Table_Selection.Items.AddRange(new object[]
			{
				"NTC 47k (NTCS0603E3473JHT)",
				"NTC 22k (NTCS0603E3223JMT)",
				"NTC 10k (NTCS0603E3103JHT)",
				"Custom NTC (NTC value and beta user-defined)"
			});
			this.cmb_NTC_Extern_Table_Selection.Location = new Point(78, 50);
			this.cmb_NTC_Extern_Table_Selection.Name = "cmb_NTC_Extern_Table_Selection";
			this.cmb_NTC_Extern_Table_Selection.Size = new Size(341, 24);
			this.cmb_NTC_Extern_Table_Selection.TabIndex = 174;
			this.cmb_NTC_Extern_Table_Selection.SelectedValueChanged += new EventHandler(this.cmb_NTC_Extern_Table_Selection_SelectedValueChanged);
			this.pnl_NTC_R25.BackColor = Color.Blue;
			this.pnl_NTC_R25.Location = new Point(52, 103);
			this.pnl_NTC_R25.Name = "pnl_NTC_R25";
			this.pnl_NTC_R25.Size = new Size(21, 22);
			this.pnl_NTC_R25.TabIndex = 13;
			this.pnl_NTC_R25.Visible = false;
			this.label179.AutoSize = true;
			this.label179.Location = new Point(76, 30);
			this.label179.Name = "label179";
			this.label179.Size = new Size(138, 16);
			this.label179.TabIndex = 16;
			this.label179.Text = "Extern Table Selection";
			this.pnl_NTC_Extern_Table_Selection.BackColor = Color.Blue;
			this.pnl_NTC_Extern_Table_Selection.Location = new Point(52, 50);
			this.pnl_NTC_Extern_Table_Selection.Name = "pnl_NTC_Extern_Table_Selection";
			this.pnl_NTC_Extern_Table_Selection.Size = new Size(21, 22);
			this.pnl_NTC_Extern_Table_Selection.TabIndex = 18;
			this.pnl_NTC_beta25_85.BackColor = Color.Blue;
			this.pnl_NTC_beta25_85.Location = new Point(52, 158);
			this.pnl_NTC_beta25_85.Name = "pnl_NTC_beta25_85";
			this.pnl_NTC_beta25_85.Size = new Size(21, 22);
			this.pnl_NTC_beta25_85.TabIndex = 12;
			this.pnl_NTC_beta25_85.Visible = false;
			this.numericUpDown_NTC_R25.Location = new Point(78, 103);
			NumericUpDown nUD14 = this.numericUpDown_NTC_R25;
			int[] bits14 = new int[]
			{
				100000,
				0,
				0,
				0
			};
			nUD14.Maximum = new Decimal(bits14);
			NumericUpDown nUD15 = this.numericUpDown_NTC_R25;
			int[] bits15 = new int[]
			{
				5000,
				0,
				0,
				0
			};
			nUD15.Minimum = new Decimal(bits15);
			this.numericUpDown_NTC_R25.Name = "numericUpDown_NTC_R25";
			this.numericUpDown_NTC_R25.Size = new Size(133, 22);
			this.numericUpDown_NTC_R25.TabIndex = 110;
			NumericUpDown nUD16 = this.numericUpDown_NTC_R25;
			int[] bits16 = new int[]
			{
				15000,
				0,
				0,
				0
			};
			nUD16.Value = new Decimal(bits16);
			this.numericUpDown_NTC_R25.Visible = false;
			this.lbl_NTC_R25.AutoSize = true;
			this.lbl_NTC_R25.Location = new Point(76, 83);
			this.lbl_NTC_R25.Name = "lbl_NTC_R25";
			this.lbl_NTC_R25.Size = new Size(245, 16);
			this.lbl_NTC_R25.TabIndex = 1;
			this.lbl_NTC_R25.Text = "NTC R25 (ext. NTC value @25 °C [Ohm])";
			this.lbl_NTC_R25.Visible = false;
			this.tabPage_SOFT_START.BackColor = SystemColors.Control;
			this.tabPage_SOFT_START.BorderStyle = BorderStyle.FixedSingle;
			this.tabPage_SOFT_START.Controls.Add(this.groupBox12);
			this.tabPage_SOFT_START.Location = new Point(134, 4);
			this.tabPage_SOFT_START.Name = "tabPage_SOFT_START";
			this.tabPage_SOFT_START.Size = new Size(842, 506);
			this.tabPage_SOFT_START.TabIndex = 20;
			this.tabPage_SOFT_START.Text = "SOFT START";
			this.groupBox12.Controls.Add(this.label178);
			this.groupBox12.Controls.Add(this.pnl_SOFT_START_Fade_Time);
			this.groupBox12.Controls.Add(this.lbl_SOFT_START_Sec);
			this.groupBox12.Controls.Add(this.numericUpDown_SOFT_START_Fade_Time);
			this.groupBox12.Controls.Add(this.label177);
			this.groupBox12.Controls.Add(this.chk_SOFT_START);
			this.groupBox12.Controls.Add(this.pnl_SOFT_START_Enable);
			this.groupBox12.Controls.Add(this.chk_SOFT_START_Enable);
			this.groupBox12.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.groupBox12.ForeColor = Color.DarkGreen;
			this.groupBox12.Location = new Point(5, 6);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new Size(416, 146);
			this.groupBox12.TabIndex = 201;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "SOFT-START";
			this.label178.AutoSize = true;
			this.label178.Location = new Point(78, 87);
			this.label178.Name = "label178";
			this.label178.Size = new Size(66, 16);
			this.label178.TabIndex = 301;
			this.label178.Text = "Fade time";
			this.pnl_SOFT_START_Fade_Time.BackColor = Color.Blue;
			this.pnl_SOFT_START_Fade_Time.Location = new Point(54, 106);
			this.pnl_SOFT_START_Fade_Time.Name = "pnl_SOFT_START_Fade_Time";
			this.pnl_SOFT_START_Fade_Time.Size = new Size(21, 22);
			this.pnl_SOFT_START_Fade_Time.TabIndex = 303;
			this.lbl_SOFT_START_Sec.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbl_SOFT_START_Sec.ForeColor = Color.Black;
			this.lbl_SOFT_START_Sec.Location = new Point(189, 109);
			this.lbl_SOFT_START_Sec.Name = "lbl_SOFT_START_Sec";
			this.lbl_SOFT_START_Sec.Size = new Size(101, 17);
			this.lbl_SOFT_START_Sec.TabIndex = 302;
			this.lbl_SOFT_START_Sec.Text = "0,0 sec.";
			this.numericUpDown_SOFT_START_Fade_Time.Location = new Point(81, 106);
			NumericUpDown nUD17 = this.numericUpDown_SOFT_START_Fade_Time;
			int[] bits17 = new int[]
			{
				15,
				0,
				0,
				0
			};
			nUD17.Maximum = new Decimal(bits17);
			this.numericUpDown_SOFT_START_Fade_Time.Name = "numericUpDown_SOFT_START_Fade_Time";
			this.numericUpDown_SOFT_START_Fade_Time.Size = new Size(102, 22);
			this.numericUpDown_SOFT_START_Fade_Time.TabIndex = 304;
			this.numericUpDown_SOFT_START_Fade_Time.ValueChanged += new EventHandler(this.numericUpDown_SOFT_START_Fade_Time_ValueChanged);
			this.label177.AutoSize = true;
			this.label177.Location = new Point(78, 27);
			this.label177.Name = "label177";
			this.label177.Size = new Size(48, 16);
			this.label177.TabIndex = 16;
			this.label177.Text = "Enable";
			this.chk_SOFT_START.CheckAlign = ContentAlignment.MiddleRight;
			this.chk_SOFT_START.Cursor = Cursors.Hand;
			this.chk_SOFT_START.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_SOFT_START.ForeColor = Color.Black;
			this.chk_SOFT_START.Image = Properties.Resources.sign_check_icon;
			this.chk_SOFT_START.ImageAlign = ContentAlignment.MiddleRight;
			this.chk_SOFT_START.Location = new Point(6, 38);
			this.chk_SOFT_START.Name = "chk_SOFT_START";
			this.chk_SOFT_START.Size = new Size(44, 34);
			this.chk_SOFT_START.TabIndex = 140;
			this.chk_SOFT_START.Text = "*";
			this.chk_SOFT_START.UseVisualStyleBackColor = true;
			this.pnl_SOFT_START_Enable.BackColor = Color.Blue;
			this.pnl_SOFT_START_Enable.Location = new Point(54, 43);
			this.pnl_SOFT_START_Enable.Name = "pnl_SOFT_START_Enable";
			this.pnl_SOFT_START_Enable.Size = new Size(21, 22);
			this.pnl_SOFT_START_Enable.TabIndex = 18;
			this.chk_SOFT_START_Enable.AutoSize = true;
			this.chk_SOFT_START_Enable.Cursor = Cursors.Hand;
			this.chk_SOFT_START_Enable.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.chk_SOFT_START_Enable.ForeColor = Color.Black;
			this.chk_SOFT_START_Enable.Location = new Point(81, 45);
			this.chk_SOFT_START_Enable.Name = "chk_SOFT_START_Enable";
			this.chk_SOFT_START_Enable.Size = new Size(71, 20);
			this.chk_SOFT_START_Enable.TabIndex = 150;
			this.chk_SOFT_START_Enable.Text = "Enable";
			this.chk_SOFT_START_Enable.UseVisualStyleBackColor = true;
			this.btn_Opt.BackColor = Color.DarkOrange;
			this.btn_Opt.Cursor = Cursors.Hand;
			this.btn_Opt.FlatAppearance.BorderColor = Color.Black;
			this.btn_Opt.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_Opt.FlatAppearance.MouseOverBackColor = Color.Orange;
			this.btn_Opt.FlatStyle = FlatStyle.Flat;
			this.btn_Opt.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_Opt.ForeColor = Color.Black;
			this.btn_Opt.Location = new Point(1096, 52);
			this.btn_Opt.Name = "btn_Opt";
			this.btn_Opt.Size = new Size(98, 26);
			this.btn_Opt.TabIndex = 42;
			this.btn_Opt.Text = "Options";
			this.btn_Opt.UseVisualStyleBackColor = false;
			this.btn_Opt.Visible = false;
			this.btn_Opt.Click += new EventHandler(this.btn_Opt_Click);
			this.btn_Reset_Config.BackColor = Color.Silver;
			this.btn_Reset_Config.Cursor = Cursors.Hand;
			this.btn_Reset_Config.FlatAppearance.BorderColor = Color.Black;
			this.btn_Reset_Config.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_Reset_Config.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			this.btn_Reset_Config.FlatStyle = FlatStyle.Flat;
			this.btn_Reset_Config.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_Reset_Config.ForeColor = Color.Black;
			this.btn_Reset_Config.Location = new Point(316, 6);
			this.btn_Reset_Config.Name = "btn_Reset_Config";
			this.btn_Reset_Config.Size = new Size(150, 26);
			this.btn_Reset_Config.TabIndex = 40;
			this.btn_Reset_Config.Text = "Connection Settings";
			this.btn_Reset_Config.UseVisualStyleBackColor = false;
			this.btn_Reset_Config.EnabledChanged += new EventHandler(this.btn_Reset_Config_EnabledChanged);
			this.btn_Reset_Config.Click += new EventHandler(this.btn_Reset_Config_Click);
			this.btn_CheckDevice.AutoEllipsis = true;
			this.btn_CheckDevice.BackColor = Color.Silver;
			this.btn_CheckDevice.Cursor = Cursors.Hand;
			this.btn_CheckDevice.FlatAppearance.BorderColor = Color.Black;
			this.btn_CheckDevice.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_CheckDevice.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			this.btn_CheckDevice.FlatStyle = FlatStyle.Flat;
			this.btn_CheckDevice.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_CheckDevice.ForeColor = Color.Black;
			this.btn_CheckDevice.Location = new Point(164, 6);
			this.btn_CheckDevice.Name = "btn_CheckDevice";
			this.btn_CheckDevice.Size = new Size(146, 26);
			this.btn_CheckDevice.TabIndex = 1001;
			this.btn_CheckDevice.Text = "SCAN DEVICE";
			this.btn_CheckDevice.UseVisualStyleBackColor = false;
			this.btn_CheckDevice.EnabledChanged += new EventHandler(this.btn_CheckDevice_EnabledChanged);
			this.btn_CheckDevice.Click += new EventHandler(this.btn_CheckDevice_Click);
			this.lbl_Status_bis.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbl_Status_bis.ForeColor = Color.Firebrick;
			this.lbl_Status_bis.Location = new Point(89, 45);
			this.lbl_Status_bis.Name = "lbl_Status_bis";
			this.lbl_Status_bis.Size = new Size(377, 19);
			this.lbl_Status_bis.TabIndex = 1002;
			this.lbl_Status_bis.Text = "DALI - NFC";
			this.lbl_Global_Management.Font = new Font("Arial", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbl_Global_Management.ForeColor = Color.Blue;
			this.lbl_Global_Management.Location = new Point(9, 43);
			this.lbl_Global_Management.Name = "lbl_Global_Management";
			this.lbl_Global_Management.Size = new Size(74, 43);
			this.lbl_Global_Management.TabIndex = 1003;
			this.lbl_Global_Management.Text = "NFC";
			this.lbl_Global_Management.TextAlign = ContentAlignment.MiddleCenter;
			this.listBox_DALI_Device.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.listBox_DALI_Device.DrawMode = DrawMode.OwnerDrawFixed;
			this.listBox_DALI_Device.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.listBox_DALI_Device.FormattingEnabled = true;
			this.listBox_DALI_Device.HorizontalScrollbar = true;
			this.listBox_DALI_Device.ItemHeight = 16;
			this.listBox_DALI_Device.Location = new Point(12, 108);
			this.listBox_DALI_Device.Name = "listBox_DALI_Device";
			this.listBox_DALI_Device.ScrollAlwaysVisible = true;
			this.listBox_DALI_Device.Size = new Size(219, 340);
			this.listBox_DALI_Device.TabIndex = 1004;
			this.listBox_DALI_Device.DrawItem += new DrawItemEventHandler(this.listBox_DALI_Device_DrawItem);
			this.listBox_DALI_Device.SelectedValueChanged += new EventHandler(this.listBox_DALI_Device_SelectedValueChanged);
			this.listBox_DALI_Device.EnabledChanged += new EventHandler(this.listBox_DALI_Device_EnabledChanged);
			this.listBox_DALI_Device.DoubleClick += new EventHandler(this.listBox_DALI_Device_DoubleClick);
			this.lbl_DALI_DevList.AutoSize = true;
			this.lbl_DALI_DevList.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lbl_DALI_DevList.Location = new Point(9, 20);
			this.lbl_DALI_DevList.Name = "lbl_DALI_DevList";
			this.lbl_DALI_DevList.Size = new Size(111, 16);
			this.lbl_DALI_DevList.TabIndex = 1005;
			this.lbl_DALI_DevList.Text = "DALI Device List";
			this.btn_DALI_Sel_Dev.BackColor = Color.Silver;
			this.btn_DALI_Sel_Dev.Cursor = Cursors.Hand;
			this.btn_DALI_Sel_Dev.FlatAppearance.BorderColor = Color.Black;
			this.btn_DALI_Sel_Dev.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_DALI_Sel_Dev.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			this.btn_DALI_Sel_Dev.FlatStyle = FlatStyle.Flat;
			this.btn_DALI_Sel_Dev.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_DALI_Sel_Dev.ForeColor = Color.Black;
			this.btn_DALI_Sel_Dev.Location = new Point(12, 42);
			this.btn_DALI_Sel_Dev.Name = "btn_DALI_Sel_Dev";
			this.btn_DALI_Sel_Dev.Size = new Size(221, 26);
			this.btn_DALI_Sel_Dev.TabIndex = 1008;
			this.btn_DALI_Sel_Dev.Text = "SEL. DEVICE >>";
			this.btn_DALI_Sel_Dev.UseVisualStyleBackColor = false;
			this.btn_DALI_Sel_Dev.EnabledChanged += new EventHandler(this.btn_DALI_Sel_Dev_EnabledChanged);
			this.btn_DALI_Sel_Dev.Click += new EventHandler(this.btn_DALI_Sel_Dev_Click);
			this.btn_DALI_Test_Device.AutoEllipsis = true;
			this.btn_DALI_Test_Device.BackColor = Color.Silver;
			this.btn_DALI_Test_Device.Cursor = Cursors.Hand;
			this.btn_DALI_Test_Device.FlatAppearance.BorderColor = Color.Black;
			this.btn_DALI_Test_Device.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_DALI_Test_Device.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			this.btn_DALI_Test_Device.FlatStyle = FlatStyle.Flat;
			this.btn_DALI_Test_Device.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_DALI_Test_Device.ForeColor = Color.Black;
			this.btn_DALI_Test_Device.Location = new Point(12, 74);
			this.btn_DALI_Test_Device.Name = "btn_DALI_Test_Device";
			this.btn_DALI_Test_Device.Size = new Size(221, 26);
			this.btn_DALI_Test_Device.TabIndex = 1009;
			this.btn_DALI_Test_Device.Text = "TEST DEVICE (BLINK)";
			this.btn_DALI_Test_Device.UseVisualStyleBackColor = false;
			this.btn_DALI_Test_Device.EnabledChanged += new EventHandler(this.btn_DALI_Test_Device_EnabledChanged);
			this.btn_DALI_Test_Device.Click += new EventHandler(this.btn_DALI_Test_Device_Click);
			this.btn_DALI_Scan.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btn_DALI_Scan.AutoEllipsis = true;
			this.btn_DALI_Scan.BackColor = Color.Silver;
			this.btn_DALI_Scan.Cursor = Cursors.Hand;
			this.btn_DALI_Scan.FlatAppearance.BorderColor = Color.Black;
			this.btn_DALI_Scan.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_DALI_Scan.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			this.btn_DALI_Scan.FlatStyle = FlatStyle.Flat;
			this.btn_DALI_Scan.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_DALI_Scan.ForeColor = Color.Black;
			this.btn_DALI_Scan.Location = new Point(12, 481);
			this.btn_DALI_Scan.Name = "btn_DALI_Scan";
			this.btn_DALI_Scan.Size = new Size(221, 26);
			this.btn_DALI_Scan.TabIndex = 1010;
			this.btn_DALI_Scan.Text = "SCAN - LIST";
			this.btn_DALI_Scan.UseVisualStyleBackColor = false;
			this.btn_DALI_Scan.EnabledChanged += new EventHandler(this.btn_DALI_Scan_EnabledChanged_1);
			this.btn_DALI_Scan.Click += new EventHandler(this.btn_DALI_Scan_Click_1);
			this.btn_List.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btn_List.AutoEllipsis = true;
			this.btn_List.BackColor = Color.Crimson;
			this.btn_List.Cursor = Cursors.Hand;
			this.btn_List.FlatAppearance.BorderColor = Color.Black;
			this.btn_List.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_List.FlatAppearance.MouseOverBackColor = Color.Red;
			this.btn_List.FlatStyle = FlatStyle.Flat;
			this.btn_List.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_List.ForeColor = Color.White;
			this.btn_List.Location = new Point(133, 883);
			this.btn_List.Name = "btn_List";
			this.btn_List.Size = new Size(100, 26);
			this.btn_List.TabIndex = 1011;
			this.btn_List.Text = "LIST";
			this.btn_List.UseVisualStyleBackColor = false;
			this.btn_List.EnabledChanged += new EventHandler(this.btn_List_EnabledChanged);
			this.btn_List.Click += new EventHandler(this.btn_List_Click);
			this.btn_DALI_COMM.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
			this.btn_DALI_COMM.AutoEllipsis = true;
			this.btn_DALI_COMM.BackColor = Color.Silver;
			this.btn_DALI_COMM.Cursor = Cursors.Hand;
			this.btn_DALI_COMM.FlatAppearance.BorderColor = Color.Black;
			this.btn_DALI_COMM.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_DALI_COMM.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			this.btn_DALI_COMM.FlatStyle = FlatStyle.Flat;
            this.btn_DALI_COMM.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_DALI_COMM.ForeColor = Color.Black;
			this.btn_DALI_COMM.Location = new Point(12, 513);
			this.btn_DALI_COMM.Name = "btn_DALI_COMM";
			this.btn_DALI_COMM.Size = new Size(221, 26);
			this.btn_DALI_COMM.TabIndex = 1012;
			this.btn_DALI_COMM.Text = "COMMISSION";
			this.btn_DALI_COMM.UseVisualStyleBackColor = false;
			this.btn_DALI_COMM.EnabledChanged += new EventHandler(this.btn_DALI_COMM_New_Dev_EnabledChanged);
			this.btn_DALI_COMM.Click += new EventHandler(this.btn_DALI_COMM_New_Dev_Click);
			this.btn_SaveConfig.BackColor = Color.Silver;
			this.btn_SaveConfig.Cursor = Cursors.Hand;
			this.btn_SaveConfig.FlatAppearance.BorderColor = Color.Black;
			this.btn_SaveConfig.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_SaveConfig.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			this.btn_SaveConfig.FlatStyle = FlatStyle.Flat;
			this.btn_SaveConfig.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_SaveConfig.ForeColor = Color.Black;
			this.btn_SaveConfig.Location = new Point(472, 38);
			this.btn_SaveConfig.Name = "btn_SaveConfig";
			this.btn_SaveConfig.Size = new Size(146, 26);
			this.btn_SaveConfig.TabIndex = 1014;
			this.btn_SaveConfig.Text = "SAVE CONFIG.";
			this.btn_SaveConfig.UseVisualStyleBackColor = false;
			this.btn_SaveConfig.EnabledChanged += new EventHandler(this.btn_SaveConfig_EnabledChanged);
			this.btn_SaveConfig.Click += new EventHandler(this.btn_SaveConfig_Click);
			this.openFileDialog1.FileName = "openFileDialog1";
			this.btn_Libraries.BackColor = Color.Silver;
			this.btn_Libraries.Cursor = Cursors.Hand;
			this.btn_Libraries.FlatAppearance.BorderColor = Color.Black;
			this.btn_Libraries.FlatAppearance.MouseDownBackColor = Color.Silver;
			this.btn_Libraries.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
			this.btn_Libraries.FlatStyle = FlatStyle.Flat;
			this.btn_Libraries.Font = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btn_Libraries.ForeColor = Color.Black;
			this.btn_Libraries.Location = new Point(624, 38);
			this.btn_Libraries.Name = "btn_Libraries";
			this.btn_Libraries.Size = new Size(146, 26);
			this.btn_Libraries.TabIndex = 1015;
			this.btn_Libraries.Text = "LIBRARIES ECG";
			this.btn_Libraries.UseVisualStyleBackColor = false;
			this.btn_Libraries.EnabledChanged += new EventHandler(this.btn_Libraries_EnabledChanged);
			this.btn_Libraries.Click += new EventHandler(this.btn_Libraries_Click);
			this.tabControl_Main.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.tabControl_Main.Controls.Add(this.tab_Main_Home);
			this.tabControl_Main.Controls.Add(this.tab_Main_Commands);
			this.tabControl_Main.Controls.Add(this.tab_Main_LOG);
			this.tabControl_Main.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tabControl_Main.Location = new Point(3, 3);
			this.tabControl_Main.Multiline = true;
			this.tabControl_Main.Name = "tabControl_Main";
			this.tabControl_Main.SelectedIndex = 0;
			this.tabControl_Main.Size = new Size(994, 549);
			this.tabControl_Main.TabIndex = 1016;
			this.tabControl_Main.SelectedIndexChanged += new EventHandler(this.tabControl_Main_SelectedIndexChanged);
			this.tabControl_Main.Click += new EventHandler(this.tabControl_Main_Click);
		}
    }
}
