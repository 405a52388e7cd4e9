/*
 * Sets position, size, value ranges and change handlers for the dimming-curve, control-voltage,
 * home-page and night-dimming controls.
 */
using NORTAVIO.Core;
using System;
using System.Windows.Forms;

namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.numericUpDown_EDV_10_MaxCV.ValueChanged += new System.EventHandler(this.numericUpDown_EDV_10_MaxCV_ValueChanged);
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(78, 86);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(95, 16);
            this.label171.TabIndex = 175;
            this.label171.Text = "Dimming Curve";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(76, 196);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(76, 16);
            this.label169.TabIndex = 121;
            this.label169.Text = "Max CV (V)";
            // 
            // cmb_EDV_10_DimmingCurveLogNum
            // 
            this.cmb_EDV_10_DimmingCurveLogNum.Enabled = false;
            this.cmb_EDV_10_DimmingCurveLogNum.FormattingEnabled = true;
            this.cmb_EDV_10_DimmingCurveLogNum.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmb_EDV_10_DimmingCurveLogNum.Location = new System.Drawing.Point(351, 102);
            this.cmb_EDV_10_DimmingCurveLogNum.Name = "cmb_EDV_10_DimmingCurveLogNum";
            this.cmb_EDV_10_DimmingCurveLogNum.Size = new System.Drawing.Size(64, 24);
            this.cmb_EDV_10_DimmingCurveLogNum.TabIndex = 174;
            // 
            // trackBar_EDV_10_MaxCV
            // 
            this.trackBar_EDV_10_MaxCV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_EDV_10_MaxCV.Location = new System.Drawing.Point(169, 214);
            this.trackBar_EDV_10_MaxCV.Maximum = 100;
            this.trackBar_EDV_10_MaxCV.Minimum = 70;
            this.trackBar_EDV_10_MaxCV.Name = "trackBar_EDV_10_MaxCV";
            this.trackBar_EDV_10_MaxCV.Size = new System.Drawing.Size(226, 45);
            this.trackBar_EDV_10_MaxCV.TabIndex = 124;
            this.trackBar_EDV_10_MaxCV.Value = 70;
            this.trackBar_EDV_10_MaxCV.Scroll += new System.EventHandler(this.trackBar_EDV_10_MaxCV_Scroll);
            // 
            // rb_EDV_10_DimmingCurveEsponential
            // 
            this.rb_EDV_10_DimmingCurveEsponential.AutoSize = true;
            this.rb_EDV_10_DimmingCurveEsponential.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_EDV_10_DimmingCurveEsponential.ForeColor = System.Drawing.Color.Black;
            this.rb_EDV_10_DimmingCurveEsponential.Location = new System.Drawing.Point(243, 105);
            this.rb_EDV_10_DimmingCurveEsponential.Name = "rb_EDV_10_DimmingCurveEsponential";
            this.rb_EDV_10_DimmingCurveEsponential.Size = new System.Drawing.Size(102, 20);
            this.rb_EDV_10_DimmingCurveEsponential.TabIndex = 173;
            this.rb_EDV_10_DimmingCurveEsponential.TabStop = true;
            this.rb_EDV_10_DimmingCurveEsponential.Text = "Logarithmic";
            this.rb_EDV_10_DimmingCurveEsponential.UseVisualStyleBackColor = true;
            this.rb_EDV_10_DimmingCurveEsponential.CheckedChanged += new System.EventHandler(this.rb_EDV_10_Esponential_CheckedChanged);
            // 
            // rb_EDV_10_DimmingCurveLinearSoft
            // 
            this.rb_EDV_10_DimmingCurveLinearSoft.AutoSize = true;
            this.rb_EDV_10_DimmingCurveLinearSoft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_EDV_10_DimmingCurveLinearSoft.ForeColor = System.Drawing.Color.Black;
            this.rb_EDV_10_DimmingCurveLinearSoft.Location = new System.Drawing.Point(152, 105);
            this.rb_EDV_10_DimmingCurveLinearSoft.Name = "rb_EDV_10_DimmingCurveLinearSoft";
            this.rb_EDV_10_DimmingCurveLinearSoft.Size = new System.Drawing.Size(85, 20);
            this.rb_EDV_10_DimmingCurveLinearSoft.TabIndex = 172;
            this.rb_EDV_10_DimmingCurveLinearSoft.TabStop = true;
            this.rb_EDV_10_DimmingCurveLinearSoft.Text = "Soft Start";
            this.rb_EDV_10_DimmingCurveLinearSoft.UseVisualStyleBackColor = true;
            // 
            // pnl_EDV_10_DimmingCurve
            // 
            this.pnl_EDV_10_DimmingCurve.BackColor = System.Drawing.Color.Blue;
            this.pnl_EDV_10_DimmingCurve.Location = new System.Drawing.Point(52, 103);
            this.pnl_EDV_10_DimmingCurve.Name = "pnl_EDV_10_DimmingCurve";
            this.pnl_EDV_10_DimmingCurve.Size = new System.Drawing.Size(21, 22);
            this.pnl_EDV_10_DimmingCurve.TabIndex = 13;
            this.pnl_EDV_10_DimmingCurve.BackColorChanged += new System.EventHandler(this.pnl_EDV_10_DimmingCurve_BackColorChanged);
            // 
            // rb_EDV_10_DimmingCurveLinear
            // 
            this.rb_EDV_10_DimmingCurveLinear.AutoSize = true;
            this.rb_EDV_10_DimmingCurveLinear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_EDV_10_DimmingCurveLinear.ForeColor = System.Drawing.Color.Black;
            this.rb_EDV_10_DimmingCurveLinear.Location = new System.Drawing.Point(79, 105);
            this.rb_EDV_10_DimmingCurveLinear.Name = "rb_EDV_10_DimmingCurveLinear";
            this.rb_EDV_10_DimmingCurveLinear.Size = new System.Drawing.Size(67, 20);
            this.rb_EDV_10_DimmingCurveLinear.TabIndex = 171;
            this.rb_EDV_10_DimmingCurveLinear.TabStop = true;
            this.rb_EDV_10_DimmingCurveLinear.Text = "Linear";
            this.rb_EDV_10_DimmingCurveLinear.UseVisualStyleBackColor = true;
            // 
            // lbl_EDV_10_Enable
            // 
            this.lbl_EDV_10_Enable.AutoSize = true;
            this.lbl_EDV_10_Enable.Location = new System.Drawing.Point(76, 34);
            this.lbl_EDV_10_Enable.Name = "lbl_EDV_10_Enable";
            this.lbl_EDV_10_Enable.Size = new System.Drawing.Size(95, 16);
            this.lbl_EDV_10_Enable.TabIndex = 16;
            this.lbl_EDV_10_Enable.Text = "Enable/Disable";
            // 
            // pnl_EDV_10_EnableDisable
            // 
            this.pnl_EDV_10_EnableDisable.BackColor = System.Drawing.Color.Blue;
            this.pnl_EDV_10_EnableDisable.Location = new System.Drawing.Point(52, 50);
            this.pnl_EDV_10_EnableDisable.Name = "pnl_EDV_10_EnableDisable";
            this.pnl_EDV_10_EnableDisable.Size = new System.Drawing.Size(21, 22);
            this.pnl_EDV_10_EnableDisable.TabIndex = 18;
            this.pnl_EDV_10_EnableDisable.BackColorChanged += new System.EventHandler(this.pnl_EDV_10_EnableDisable_BackColorChanged);
            // 
            // chk_EDV_10_EnableDisable
            // 
            this.chk_EDV_10_EnableDisable.AutoSize = true;
            this.chk_EDV_10_EnableDisable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_EDV_10_EnableDisable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_EDV_10_EnableDisable.ForeColor = System.Drawing.Color.Black;
            this.chk_EDV_10_EnableDisable.Location = new System.Drawing.Point(79, 52);
            this.chk_EDV_10_EnableDisable.Name = "chk_EDV_10_EnableDisable";
            this.chk_EDV_10_EnableDisable.Size = new System.Drawing.Size(71, 20);
            this.chk_EDV_10_EnableDisable.TabIndex = 150;
            this.chk_EDV_10_EnableDisable.Text = "Enable";
            this.chk_EDV_10_EnableDisable.UseVisualStyleBackColor = true;
            this.chk_EDV_10_EnableDisable.CheckedChanged += new System.EventHandler(this.chk_EDV_10_EnableDisable_CheckedChanged);
            // 
            // pnl_EDV_10_MinCV
            // 
            this.pnl_EDV_10_MinCV.BackColor = System.Drawing.Color.Blue;
            this.pnl_EDV_10_MinCV.Location = new System.Drawing.Point(52, 158);
            this.pnl_EDV_10_MinCV.Name = "pnl_EDV_10_MinCV";
            this.pnl_EDV_10_MinCV.Size = new System.Drawing.Size(21, 22);
            this.pnl_EDV_10_MinCV.TabIndex = 12;
            this.pnl_EDV_10_MinCV.BackColorChanged += new System.EventHandler(this.pnl_EDV_10_MinCV_BackColorChanged);
            // 
            // numericUpDown_EDV_10_MinCV
            // 
            this.numericUpDown_EDV_10_MinCV.DecimalPlaces = 1;
            this.numericUpDown_EDV_10_MinCV.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_EDV_10_MinCV.Location = new System.Drawing.Point(79, 158);
            this.numericUpDown_EDV_10_MinCV.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_EDV_10_MinCV.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_EDV_10_MinCV.Name = "numericUpDown_EDV_10_MinCV";
            this.numericUpDown_EDV_10_MinCV.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_EDV_10_MinCV.TabIndex = 110;
            this.numericUpDown_EDV_10_MinCV.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_EDV_10_MinCV.ValueChanged += new System.EventHandler(this.numericUpDown_EDV_10_MinCV_ValueChanged);
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(76, 139);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(72, 16);
            this.label170.TabIndex = 1;
            this.label170.Text = "Min CV (V)";
            // 
            // trackBar_EDV_10_MinCV
            // 
            this.trackBar_EDV_10_MinCV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_EDV_10_MinCV.Location = new System.Drawing.Point(169, 157);
            this.trackBar_EDV_10_MinCV.Maximum = 30;
            this.trackBar_EDV_10_MinCV.Minimum = 10;
            this.trackBar_EDV_10_MinCV.Name = "trackBar_EDV_10_MinCV";
            this.trackBar_EDV_10_MinCV.Size = new System.Drawing.Size(226, 45);
            this.trackBar_EDV_10_MinCV.TabIndex = 120;
            this.trackBar_EDV_10_MinCV.Value = 10;
            this.trackBar_EDV_10_MinCV.Scroll += new System.EventHandler(this.trackBar_EDV_10_MinCV_Scroll);
            // 
            // tabPage_Home
            // 
            this.tabPage_Home.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Home.Controls.Add(this.lbl_Intro);
            this.tabPage_Home.Controls.Add(this.pictureBox1);
            this.tabPage_Home.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Home.Name = "tabPage_Home";
            this.tabPage_Home.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Home.TabIndex = 14;
            this.tabPage_Home.Text = "Home Page";
            // 
            // lbl_Intro
            // 
            this.lbl_Intro.AutoSize = true;
            this.lbl_Intro.Location = new System.Drawing.Point(7, 336);
            this.lbl_Intro.Name = "lbl_Intro";
            this.lbl_Intro.Size = new System.Drawing.Size(61, 16);
            this.lbl_Intro.TabIndex = 1;
            this.lbl_Intro.Text = "label158";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(825, 310);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tabPage_MidNight
            // 
            this.tabPage_MidNight.AutoScroll = true;
            this.tabPage_MidNight.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_MidNight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_MidNight.Controls.Add(this.groupBox4);
            this.tabPage_MidNight.Location = new System.Drawing.Point(134, 4);
            this.tabPage_MidNight.Name = "tabPage_MidNight";
            this.tabPage_MidNight.Size = new System.Drawing.Size(842, 506);
            this.tabPage_MidNight.TabIndex = 15;
            this.tabPage_MidNight.Text = "MIDNIGHT";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.pnl_Midnight_Grafico);
            this.groupBox4.Controls.Add(this.rb_MIDNIGHT_TimeBased_Test_Acc);
            this.groupBox4.Controls.Add(this.button3);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.rb_MIDNIGHT_TimeBased);
            this.groupBox4.Controls.Add(this.grp_Midnight);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_T5_ReductionTime);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_T0_ReductionTime);
            this.groupBox4.Controls.Add(this.lbl_measures_Midnight_T4);
            this.groupBox4.Controls.Add(this.lbl_measures_Midnight_T3);
            this.groupBox4.Controls.Add(this.lbl_measures_Midnight_T2);
            this.groupBox4.Controls.Add(this.lbl_measures_Midnight_T1);
            this.groupBox4.Controls.Add(this.lbl_measures_Duration_Night_ALL);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_DurationNight_ALL);
            this.groupBox4.Controls.Add(this.label192);
            this.groupBox4.Controls.Add(this.rb_MIDNIGHT_TestACC);
            this.groupBox4.Controls.Add(this.rb_MIDNIGHT_Disable);
            this.groupBox4.Controls.Add(this.rb_MIDNIGHT_Enable);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_T4_ReductionTime);
            this.groupBox4.Controls.Add(this.label175);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_T3_ReductionTime);
            this.groupBox4.Controls.Add(this.label173);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_T2_ReductionTime);
            this.groupBox4.Controls.Add(this.label166);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_T1_ReductionTime);
            this.groupBox4.Controls.Add(this.label158);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_DurationNight_4);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_DurationNight_3);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_DurationNight_2);
            this.groupBox4.Controls.Add(this.label187);
            this.groupBox4.Controls.Add(this.label188);
            this.groupBox4.Controls.Add(this.label189);
            this.groupBox4.Controls.Add(this.numericUpDown_MIDNIGHT_DurationNight_1);
            this.groupBox4.Controls.Add(this.label190);
            this.groupBox4.Controls.Add(this.btn_MIDNIGHT_Chart);
            this.groupBox4.Controls.Add(this.chk_MidNight);
            this.groupBox4.Controls.Add(this.label174);
            this.groupBox4.Controls.Add(this.pnl_MIDNIGHT_EnableDisable);
            this.groupBox4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox4.ForeColor = System.Drawing.Color.SaddleBrown;
            this.groupBox4.Location = new System.Drawing.Point(5, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(832, 495);
            this.groupBox4.TabIndex = 104;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "MIDNIGHT function";
            // 
            // pnl_Midnight_Grafico
            // 
            this.pnl_Midnight_Grafico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_Midnight_Grafico.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Midnight_Grafico.Location = new System.Drawing.Point(79, 230);
            this.pnl_Midnight_Grafico.Name = "pnl_Midnight_Grafico";
            this.pnl_Midnight_Grafico.Size = new System.Drawing.Size(747, 259);
            this.pnl_Midnight_Grafico.TabIndex = 1133;
            // 
            // rb_MIDNIGHT_TimeBased_Test_Acc
            // 
            this.rb_MIDNIGHT_TimeBased_Test_Acc.AutoSize = true;
            this.rb_MIDNIGHT_TimeBased_Test_Acc.Location = new System.Drawing.Point(511, 48);
            this.rb_MIDNIGHT_TimeBased_Test_Acc.Name = "rb_MIDNIGHT_TimeBased_Test_Acc";
            this.rb_MIDNIGHT_TimeBased_Test_Acc.Size = new System.Drawing.Size(153, 20);
            this.rb_MIDNIGHT_TimeBased_Test_Acc.TabIndex = 50;
            this.rb_MIDNIGHT_TimeBased_Test_Acc.TabStop = true;
            this.rb_MIDNIGHT_TimeBased_Test_Acc.Text = "Time Based Test Acc.";
            this.rb_MIDNIGHT_TimeBased_Test_Acc.UseVisualStyleBackColor = true;
            this.rb_MIDNIGHT_TimeBased_Test_Acc.CheckedChanged += new System.EventHandler(this.rb_MIDNIGHT_TimeBased_Test_Acc_CheckedChanged);
            // 
            // button3
            // 
            this.button3.AutoEllipsis = true;
            this.button3.BackColor = System.Drawing.Color.Crimson;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.button3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(257, 424);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(315, 26);
            this.button3.TabIndex = 1131;
            this.button3.Text = "SET da campi data a Midnight Steps ";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Visible = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.AutoEllipsis = true;
            this.button2.BackColor = System.Drawing.Color.Crimson;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(257, 389);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(315, 26);
            this.button2.TabIndex = 1130;
            this.button2.Text = "SET da Midnight Steps a campi data";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // rb_MIDNIGHT_TimeBased
            // 
            this.rb_MIDNIGHT_TimeBased.AutoSize = true;
            this.rb_MIDNIGHT_TimeBased.Location = new System.Drawing.Point(410, 48);
            this.rb_MIDNIGHT_TimeBased.Name = "rb_MIDNIGHT_TimeBased";
            this.rb_MIDNIGHT_TimeBased.Size = new System.Drawing.Size(95, 20);
            this.rb_MIDNIGHT_TimeBased.TabIndex = 40;
            this.rb_MIDNIGHT_TimeBased.TabStop = true;
            this.rb_MIDNIGHT_TimeBased.Text = "Time Based";
            this.rb_MIDNIGHT_TimeBased.UseVisualStyleBackColor = true;
            this.rb_MIDNIGHT_TimeBased.CheckedChanged += new System.EventHandler(this.rb_MIDNIGHT_TimeBased_CheckedChanged);
            // 
            // grp_Midnight
            // 
            this.grp_Midnight.Controls.Add(this.dateTimePicker_DurationNight);
            this.grp_Midnight.Controls.Add(this.txt_MD_Time_MainsOff);
            this.grp_Midnight.Controls.Add(this.btn_Astro_Night);
            this.grp_Midnight.Controls.Add(this.btn_Midnight_T5_Zero);
            this.grp_Midnight.Controls.Add(this.btn_Midnight_Default_Time);
            this.grp_Midnight.Controls.Add(this.dateTimePicker_T5);
            this.grp_Midnight.Controls.Add(this.lbl_Duration_Night);
            this.grp_Midnight.Controls.Add(this.numericUpDown_MIDNIGHT_B3_Dimming);
            this.grp_Midnight.Controls.Add(this.numericUpDown_MIDNIGHT_B2_Dimming);
            this.grp_Midnight.Controls.Add(this.numericUpDown_MIDNIGHT_B1_Dimming);
            this.grp_Midnight.Controls.Add(this.numericUpDown_MIDNIGHT_A1_Dimming);
            this.grp_Midnight.Controls.Add(this.numericUpDown_MIDNIGHT_A2_Dimming);
            this.grp_Midnight.Controls.Add(this.numericUpDown_MIDNIGHT_A3_Dimming);
            this.grp_Midnight.Controls.Add(this.txt_MD);
            this.grp_Midnight.Controls.Add(this.lbl_Midnight_Fade_Time);
            this.grp_Midnight.Controls.Add(this.lbl_Duration_Night_Hours);
            this.grp_Midnight.Controls.Add(this.numericUpDown_MIDNIGHT_FadeTime);
            this.grp_Midnight.Controls.Add(this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours);
            this.grp_Midnight.Controls.Add(this.lbl_Sec_FadeTime);
            this.grp_Midnight.Controls.Add(this.txt_Step_1);
            this.grp_Midnight.Controls.Add(this.dateTimePicker_T4);
            this.grp_Midnight.Controls.Add(this.label185);
            this.grp_Midnight.Controls.Add(this.dateTimePicker_T3);
            this.grp_Midnight.Controls.Add(this.txt_Step_2);
            this.grp_Midnight.Controls.Add(this.txt_MD_Time);
            this.grp_Midnight.Controls.Add(this.txt_Step_3);
            this.grp_Midnight.Controls.Add(this.dateTimePicker_T2);
            this.grp_Midnight.Controls.Add(this.txt_Step_4);
            this.grp_Midnight.Controls.Add(this.textBox_Stop);
            this.grp_Midnight.Controls.Add(this.txt_Step_5);
            this.grp_Midnight.Controls.Add(this.textBox_Start);
            this.grp_Midnight.Controls.Add(this.txt_Step_6);
            this.grp_Midnight.Controls.Add(this.dateTimePicker_T1);
            this.grp_Midnight.Controls.Add(this.label202);
            this.grp_Midnight.Controls.Add(this.label203);
            this.grp_Midnight.Location = new System.Drawing.Point(79, 74);
            this.grp_Midnight.Name = "grp_Midnight";
            this.grp_Midnight.Size = new System.Drawing.Size(692, 150);
            this.grp_Midnight.TabIndex = 60;
            this.grp_Midnight.TabStop = false;
            this.grp_Midnight.Text = "Midnight Steps";
            // 
            // dateTimePicker_DurationNight
            // 
            this.dateTimePicker_DurationNight.CustomFormat = "HH:mm";
            this.dateTimePicker_DurationNight.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_DurationNight.Location = new System.Drawing.Point(124, 20);
            this.dateTimePicker_DurationNight.Name = "dateTimePicker_DurationNight";
            this.dateTimePicker_DurationNight.ShowUpDown = true;
            this.dateTimePicker_DurationNight.Size = new System.Drawing.Size(64, 22);
            this.dateTimePicker_DurationNight.TabIndex = 1125;
            this.dateTimePicker_DurationNight.Value = new System.DateTime(2023, 12, 5, 8, 0, 0, 0);
            this.dateTimePicker_DurationNight.ValueChanged += new System.EventHandler(this.dateTimePicker_DurationNight_ValueChanged);
            this.dateTimePicker_DurationNight.VisibleChanged += new System.EventHandler(this.dateTimePicker_DurationNight_VisibleChanged);
            // 
            // txt_MD_Time_MainsOff
            // 
            this.txt_MD_Time_MainsOff.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txt_MD_Time_MainsOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_MD_Time_MainsOff.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_MD_Time_MainsOff.Location = new System.Drawing.Point(544, 74);
            this.txt_MD_Time_MainsOff.Name = "txt_MD_Time_MainsOff";
            this.txt_MD_Time_MainsOff.ReadOnly = true;
            this.txt_MD_Time_MainsOff.Size = new System.Drawing.Size(64, 22);
            this.txt_MD_Time_MainsOff.TabIndex = 1124;
            this.txt_MD_Time_MainsOff.TabStop = false;
            this.txt_MD_Time_MainsOff.Text = "Mains Off";
            this.txt_MD_Time_MainsOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Astro_Night
            // 
            this.btn_Astro_Night.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Astro_Night.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_Astro_Night.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Astro_Night.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Astro_Night.ForeColor = System.Drawing.Color.Black;
            this.btn_Astro_Night.Location = new System.Drawing.Point(252, 19);
            this.btn_Astro_Night.Name = "btn_Astro_Night";
            this.btn_Astro_Night.Size = new System.Drawing.Size(85, 23);
            this.btn_Astro_Night.TabIndex = 72;
            this.btn_Astro_Night.Text = "Astro Night";
            this.btn_Astro_Night.UseVisualStyleBackColor = true;
            this.btn_Astro_Night.Click += new System.EventHandler(this.btn_Astro_Night_Click);
            // 
            // btn_Midnight_T5_Zero
            // 
            this.btn_Midnight_T5_Zero.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Midnight_T5_Zero.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_Midnight_T5_Zero.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Midnight_T5_Zero.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Midnight_T5_Zero.ForeColor = System.Drawing.Color.Black;
            this.btn_Midnight_T5_Zero.Location = new System.Drawing.Point(475, 123);
            this.btn_Midnight_T5_Zero.Name = "btn_Midnight_T5_Zero";
            this.btn_Midnight_T5_Zero.Size = new System.Drawing.Size(63, 21);
            this.btn_Midnight_T5_Zero.TabIndex = 200;
            this.btn_Midnight_T5_Zero.Text = "00:00";
            this.btn_Midnight_T5_Zero.UseVisualStyleBackColor = true;
            this.btn_Midnight_T5_Zero.Visible = false;
            this.btn_Midnight_T5_Zero.Click += new System.EventHandler(this.btn_Midnight_T5_Zero_Click);
            // 
            // btn_Midnight_Default_Time
            // 
            this.btn_Midnight_Default_Time.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Midnight_Default_Time.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btn_Midnight_Default_Time.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Midnight_Default_Time.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Midnight_Default_Time.ForeColor = System.Drawing.Color.Black;
            this.btn_Midnight_Default_Time.Location = new System.Drawing.Point(6, 102);
            this.btn_Midnight_Default_Time.Name = "btn_Midnight_Default_Time";
            this.btn_Midnight_Default_Time.Size = new System.Drawing.Size(70, 23);
            this.btn_Midnight_Default_Time.TabIndex = 210;
            this.btn_Midnight_Default_Time.Text = "DEFAULT";
            this.btn_Midnight_Default_Time.UseVisualStyleBackColor = true;
            this.btn_Midnight_Default_Time.Click += new System.EventHandler(this.btn_Midnight_Default_Time_Click);
            // 
            // dateTimePicker_T5
            // 
            this.dateTimePicker_T5.CustomFormat = "HH:mm";
            this.dateTimePicker_T5.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_T5.Location = new System.Drawing.Point(544, 102);
            this.dateTimePicker_T5.Name = "dateTimePicker_T5";
            this.dateTimePicker_T5.ShowUpDown = true;
            this.dateTimePicker_T5.Size = new System.Drawing.Size(64, 22);
            this.dateTimePicker_T5.TabIndex = 190;
            this.dateTimePicker_T5.Value = new System.DateTime(2023, 12, 5, 3, 0, 0, 0);
            this.dateTimePicker_T5.Visible = false;
            this.dateTimePicker_T5.ValueChanged += new System.EventHandler(this.dateTimePicker_T5_ValueChanged);
            this.dateTimePicker_T5.VisibleChanged += new System.EventHandler(this.dateTimePicker_T5_VisibleChanged);
            // 
            // lbl_Duration_Night
            // 
            this.lbl_Duration_Night.AutoSize = true;
            this.lbl_Duration_Night.Location = new System.Drawing.Point(28, 22);
            this.lbl_Duration_Night.Name = "lbl_Duration_Night";
            this.lbl_Duration_Night.Size = new System.Drawing.Size(90, 16);
            this.lbl_Duration_Night.TabIndex = 1118;
            this.lbl_Duration_Night.Text = "Duration Night";
            this.lbl_Duration_Night.Click += new System.EventHandler(this.lbl_Duration_Night_Click);
            // 
            // numericUpDown_MIDNIGHT_B3_Dimming
            // 
            this.numericUpDown_MIDNIGHT_B3_Dimming.Location = new System.Drawing.Point(124, 75);
            this.numericUpDown_MIDNIGHT_B3_Dimming.Name = "numericUpDown_MIDNIGHT_B3_Dimming";
            this.numericUpDown_MIDNIGHT_B3_Dimming.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_B3_Dimming.TabIndex = 90;
            this.numericUpDown_MIDNIGHT_B3_Dimming.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_MIDNIGHT_B3_Dimming.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_B3_Dimming_ValueChanged);
            // 
            // numericUpDown_MIDNIGHT_B2_Dimming
            // 
            this.numericUpDown_MIDNIGHT_B2_Dimming.Location = new System.Drawing.Point(194, 74);
            this.numericUpDown_MIDNIGHT_B2_Dimming.Name = "numericUpDown_MIDNIGHT_B2_Dimming";
            this.numericUpDown_MIDNIGHT_B2_Dimming.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_B2_Dimming.TabIndex = 100;
            this.numericUpDown_MIDNIGHT_B2_Dimming.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_MIDNIGHT_B2_Dimming.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_B2_Dimming_ValueChanged);
            // 
            // numericUpDown_MIDNIGHT_B1_Dimming
            // 
            this.numericUpDown_MIDNIGHT_B1_Dimming.Location = new System.Drawing.Point(264, 74);
            this.numericUpDown_MIDNIGHT_B1_Dimming.Name = "numericUpDown_MIDNIGHT_B1_Dimming";
            this.numericUpDown_MIDNIGHT_B1_Dimming.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_B1_Dimming.TabIndex = 110;
            this.numericUpDown_MIDNIGHT_B1_Dimming.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_MIDNIGHT_B1_Dimming.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_B1_Dimming_ValueChanged);
            // 
            // numericUpDown_MIDNIGHT_A1_Dimming
            // 
            this.numericUpDown_MIDNIGHT_A1_Dimming.Location = new System.Drawing.Point(334, 74);
            this.numericUpDown_MIDNIGHT_A1_Dimming.Name = "numericUpDown_MIDNIGHT_A1_Dimming";
            this.numericUpDown_MIDNIGHT_A1_Dimming.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_A1_Dimming.TabIndex = 120;
            this.numericUpDown_MIDNIGHT_A1_Dimming.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_MIDNIGHT_A1_Dimming.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_A1_Dimming_ValueChanged);
            // 
            // numericUpDown_MIDNIGHT_A2_Dimming
            // 
            this.numericUpDown_MIDNIGHT_A2_Dimming.Location = new System.Drawing.Point(404, 74);
            this.numericUpDown_MIDNIGHT_A2_Dimming.Name = "numericUpDown_MIDNIGHT_A2_Dimming";
            this.numericUpDown_MIDNIGHT_A2_Dimming.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_A2_Dimming.TabIndex = 130;
            this.numericUpDown_MIDNIGHT_A2_Dimming.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_MIDNIGHT_A2_Dimming.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_A2_Dimming_ValueChanged);
            // 
            // numericUpDown_MIDNIGHT_A3_Dimming
            // 
            this.numericUpDown_MIDNIGHT_A3_Dimming.Location = new System.Drawing.Point(474, 74);
            this.numericUpDown_MIDNIGHT_A3_Dimming.Name = "numericUpDown_MIDNIGHT_A3_Dimming";
            this.numericUpDown_MIDNIGHT_A3_Dimming.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_A3_Dimming.TabIndex = 140;
            this.numericUpDown_MIDNIGHT_A3_Dimming.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_MIDNIGHT_A3_Dimming.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_A3_Dimming_ValueChanged);
            // 
            // txt_MD
            // 
            this.txt_MD.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txt_MD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_MD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MD.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_MD.Location = new System.Drawing.Point(334, 48);
            this.txt_MD.Name = "txt_MD";
            this.txt_MD.ReadOnly = true;
            this.txt_MD.Size = new System.Drawing.Size(64, 22);
            this.txt_MD.TabIndex = 1121;
            this.txt_MD.TabStop = false;
            this.txt_MD.Text = "MD";
            this.txt_MD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Midnight_Fade_Time
            // 
            this.lbl_Midnight_Fade_Time.AutoSize = true;
            this.lbl_Midnight_Fade_Time.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_Midnight_Fade_Time.Location = new System.Drawing.Point(346, 22);
            this.lbl_Midnight_Fade_Time.Name = "lbl_Midnight_Fade_Time";
            this.lbl_Midnight_Fade_Time.Size = new System.Drawing.Size(122, 16);
            this.lbl_Midnight_Fade_Time.TabIndex = 1083;
            this.lbl_Midnight_Fade_Time.Text = "Midnight Fade Time";
            // 
            // lbl_Duration_Night_Hours
            // 
            this.lbl_Duration_Night_Hours.AutoSize = true;
            this.lbl_Duration_Night_Hours.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Duration_Night_Hours.ForeColor = System.Drawing.Color.Black;
            this.lbl_Duration_Night_Hours.Location = new System.Drawing.Point(194, 22);
            this.lbl_Duration_Night_Hours.Name = "lbl_Duration_Night_Hours";
            this.lbl_Duration_Night_Hours.Size = new System.Drawing.Size(52, 16);
            this.lbl_Duration_Night_Hours.TabIndex = 1120;
            this.lbl_Duration_Night_Hours.Text = "hh:mm";
            // 
            // numericUpDown_MIDNIGHT_FadeTime
            // 
            this.numericUpDown_MIDNIGHT_FadeTime.Location = new System.Drawing.Point(474, 20);
            this.numericUpDown_MIDNIGHT_FadeTime.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_FadeTime.Name = "numericUpDown_MIDNIGHT_FadeTime";
            this.numericUpDown_MIDNIGHT_FadeTime.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_FadeTime.TabIndex = 80;
            this.numericUpDown_MIDNIGHT_FadeTime.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_FadeTime_ValueChanged);
            // 
            // numericUpDown_MIDNIGHT_DurationNight_ALL_Hours
            // 
            this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Location = new System.Drawing.Point(124, 20);
            this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Name = "numericUpDown_MIDNIGHT_DurationNight_ALL_Hours";
            this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.TabIndex = 70;
            this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours_ValueChanged);
            this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours.VisibleChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_DurationNight_ALL_Hours_VisibleChanged);
            // 
            // lbl_Sec_FadeTime
            // 
            this.lbl_Sec_FadeTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Sec_FadeTime.ForeColor = System.Drawing.Color.Black;
            this.lbl_Sec_FadeTime.Location = new System.Drawing.Point(544, 22);
            this.lbl_Sec_FadeTime.Name = "lbl_Sec_FadeTime";
            this.lbl_Sec_FadeTime.Size = new System.Drawing.Size(100, 20);
            this.lbl_Sec_FadeTime.TabIndex = 1085;
            this.lbl_Sec_FadeTime.Text = "0,0 sec.";
            // 
            // txt_Step_1
            // 
            this.txt_Step_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Step_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Step_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Step_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Step_1.Location = new System.Drawing.Point(124, 48);
            this.txt_Step_1.Name = "txt_Step_1";
            this.txt_Step_1.ReadOnly = true;
            this.txt_Step_1.Size = new System.Drawing.Size(64, 22);
            this.txt_Step_1.TabIndex = 1096;
            this.txt_Step_1.TabStop = false;
            this.txt_Step_1.Text = "1";
            this.txt_Step_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dateTimePicker_T4
            // 
            this.dateTimePicker_T4.CustomFormat = "HH:mm";
            this.dateTimePicker_T4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_T4.Location = new System.Drawing.Point(474, 102);
            this.dateTimePicker_T4.Name = "dateTimePicker_T4";
            this.dateTimePicker_T4.ShowUpDown = true;
            this.dateTimePicker_T4.Size = new System.Drawing.Size(64, 22);
            this.dateTimePicker_T4.TabIndex = 180;
            this.dateTimePicker_T4.Value = new System.DateTime(2023, 12, 5, 3, 0, 0, 0);
            this.dateTimePicker_T4.ValueChanged += new System.EventHandler(this.dateTimePicker_T4_ValueChanged);
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(76, 50);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(42, 16);
            this.label185.TabIndex = 1097;
            this.label185.Text = "STEP";
            // 
            // dateTimePicker_T3
            // 
            this.dateTimePicker_T3.CustomFormat = "HH:mm";
            this.dateTimePicker_T3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_T3.Location = new System.Drawing.Point(404, 102);
            this.dateTimePicker_T3.Name = "dateTimePicker_T3";
            this.dateTimePicker_T3.ShowUpDown = true;
            this.dateTimePicker_T3.Size = new System.Drawing.Size(64, 22);
            this.dateTimePicker_T3.TabIndex = 170;
            this.dateTimePicker_T3.Value = new System.DateTime(2023, 12, 5, 2, 0, 0, 0);
            this.dateTimePicker_T3.ValueChanged += new System.EventHandler(this.dateTimePicker_T3_ValueChanged);
            // 
            // txt_Step_2
            // 
            this.txt_Step_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Step_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Step_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Step_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Step_2.Location = new System.Drawing.Point(194, 48);
            this.txt_Step_2.Name = "txt_Step_2";
            this.txt_Step_2.ReadOnly = true;
            this.txt_Step_2.Size = new System.Drawing.Size(64, 22);
            this.txt_Step_2.TabIndex = 1098;
            this.txt_Step_2.TabStop = false;
            this.txt_Step_2.Text = "2";
            this.txt_Step_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_MD_Time
            // 
            this.txt_MD_Time.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.txt_MD_Time.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_MD_Time.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MD_Time.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_MD_Time.Location = new System.Drawing.Point(334, 102);
            this.txt_MD_Time.Name = "txt_MD_Time";
            this.txt_MD_Time.ReadOnly = true;
            this.txt_MD_Time.Size = new System.Drawing.Size(64, 22);
            this.txt_MD_Time.TabIndex = 1115;
            this.txt_MD_Time.TabStop = false;
            this.txt_MD_Time.Text = "00:00";
            this.txt_MD_Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Step_3
            // 
            this.txt_Step_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Step_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Step_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Step_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Step_3.Location = new System.Drawing.Point(264, 48);
            this.txt_Step_3.Name = "txt_Step_3";
            this.txt_Step_3.ReadOnly = true;
            this.txt_Step_3.Size = new System.Drawing.Size(64, 22);
            this.txt_Step_3.TabIndex = 1099;
            this.txt_Step_3.TabStop = false;
            this.txt_Step_3.Text = "3";
            this.txt_Step_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dateTimePicker_T2
            // 
            this.dateTimePicker_T2.CustomFormat = "HH:mm";
            this.dateTimePicker_T2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_T2.Location = new System.Drawing.Point(264, 102);
            this.dateTimePicker_T2.Name = "dateTimePicker_T2";
            this.dateTimePicker_T2.ShowUpDown = true;
            this.dateTimePicker_T2.Size = new System.Drawing.Size(64, 22);
            this.dateTimePicker_T2.TabIndex = 160;
            this.dateTimePicker_T2.Value = new System.DateTime(2023, 12, 5, 23, 0, 0, 0);
            this.dateTimePicker_T2.ValueChanged += new System.EventHandler(this.dateTimePicker_T2_ValueChanged);
            // 
            // txt_Step_4
            // 
            this.txt_Step_4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Step_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Step_4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Step_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Step_4.Location = new System.Drawing.Point(404, 48);
            this.txt_Step_4.Name = "txt_Step_4";
            this.txt_Step_4.ReadOnly = true;
            this.txt_Step_4.Size = new System.Drawing.Size(64, 22);
            this.txt_Step_4.TabIndex = 1101;
            this.txt_Step_4.TabStop = false;
            this.txt_Step_4.Text = "4";
            this.txt_Step_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_Stop
            // 
            this.textBox_Stop.BackColor = System.Drawing.Color.Red;
            this.textBox_Stop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Stop.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_Stop.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Stop.Location = new System.Drawing.Point(544, 102);
            this.textBox_Stop.Name = "textBox_Stop";
            this.textBox_Stop.ReadOnly = true;
            this.textBox_Stop.Size = new System.Drawing.Size(64, 22);
            this.textBox_Stop.TabIndex = 1113;
            this.textBox_Stop.TabStop = false;
            this.textBox_Stop.Text = "04:00";
            this.textBox_Stop.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Step_5
            // 
            this.txt_Step_5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Step_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Step_5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Step_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Step_5.Location = new System.Drawing.Point(474, 48);
            this.txt_Step_5.Name = "txt_Step_5";
            this.txt_Step_5.ReadOnly = true;
            this.txt_Step_5.Size = new System.Drawing.Size(64, 22);
            this.txt_Step_5.TabIndex = 1102;
            this.txt_Step_5.TabStop = false;
            this.txt_Step_5.Text = "5";
            this.txt_Step_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_Start
            // 
            this.textBox_Start.BackColor = System.Drawing.Color.LightGreen;
            this.textBox_Start.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox_Start.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_Start.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Start.Location = new System.Drawing.Point(124, 102);
            this.textBox_Start.Name = "textBox_Start";
            this.textBox_Start.ReadOnly = true;
            this.textBox_Start.Size = new System.Drawing.Size(64, 22);
            this.textBox_Start.TabIndex = 1112;
            this.textBox_Start.TabStop = false;
            this.textBox_Start.Text = "20:00";
            this.textBox_Start.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_Start.Click += new System.EventHandler(this.textBox_Start_Click);
            // 
            // txt_Step_6
            // 
            this.txt_Step_6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Step_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Step_6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Step_6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Step_6.Location = new System.Drawing.Point(544, 48);
            this.txt_Step_6.Name = "txt_Step_6";
            this.txt_Step_6.ReadOnly = true;
            this.txt_Step_6.Size = new System.Drawing.Size(64, 22);
            this.txt_Step_6.TabIndex = 1103;
            this.txt_Step_6.TabStop = false;
            this.txt_Step_6.Text = "6";
            this.txt_Step_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dateTimePicker_T1
            // 
            this.dateTimePicker_T1.CustomFormat = "HH:mm";
            this.dateTimePicker_T1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_T1.Location = new System.Drawing.Point(194, 102);
            this.dateTimePicker_T1.Name = "dateTimePicker_T1";
            this.dateTimePicker_T1.ShowUpDown = true;
            this.dateTimePicker_T1.Size = new System.Drawing.Size(64, 22);
            this.dateTimePicker_T1.TabIndex = 150;
            this.dateTimePicker_T1.Value = new System.DateTime(2023, 12, 5, 21, 0, 0, 0);
            this.dateTimePicker_T1.ValueChanged += new System.EventHandler(this.dateTimePicker_T1_ValueChanged);
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(14, 77);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(104, 16);
            this.label202.TabIndex = 1105;
            this.label202.Text = "Output Level (%)";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(82, 106);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(36, 16);
            this.label203.TabIndex = 1110;
            this.label203.Text = "Time";
            // 
            // numericUpDown_MIDNIGHT_T5_ReductionTime
            // 
            this.numericUpDown_MIDNIGHT_T5_ReductionTime.Location = new System.Drawing.Point(3, 396);
            this.numericUpDown_MIDNIGHT_T5_ReductionTime.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T5_ReductionTime.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T5_ReductionTime.Name = "numericUpDown_MIDNIGHT_T5_ReductionTime";
            this.numericUpDown_MIDNIGHT_T5_ReductionTime.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_T5_ReductionTime.TabIndex = 1126;
            this.numericUpDown_MIDNIGHT_T5_ReductionTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T5_ReductionTime.Visible = false;
            // 
            // numericUpDown_MIDNIGHT_T0_ReductionTime
            // 
            this.numericUpDown_MIDNIGHT_T0_ReductionTime.Location = new System.Drawing.Point(3, 233);
            this.numericUpDown_MIDNIGHT_T0_ReductionTime.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T0_ReductionTime.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T0_ReductionTime.Name = "numericUpDown_MIDNIGHT_T0_ReductionTime";
            this.numericUpDown_MIDNIGHT_T0_ReductionTime.Size = new System.Drawing.Size(60, 22);
            this.numericUpDown_MIDNIGHT_T0_ReductionTime.TabIndex = 1125;
            this.numericUpDown_MIDNIGHT_T0_ReductionTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T0_ReductionTime.Visible = false;
            // 
            // lbl_measures_Midnight_T4
            // 
            this.lbl_measures_Midnight_T4.AutoSize = true;
            this.lbl_measures_Midnight_T4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_measures_Midnight_T4.ForeColor = System.Drawing.Color.Black;
            this.lbl_measures_Midnight_T4.Location = new System.Drawing.Point(170, 454);
            this.lbl_measures_Midnight_T4.Name = "lbl_measures_Midnight_T4";
            this.lbl_measures_Midnight_T4.Size = new System.Drawing.Size(58, 16);
            this.lbl_measures_Midnight_T4.TabIndex = 1095;
            this.lbl_measures_Midnight_T4.Text = "minutes";
            this.lbl_measures_Midnight_T4.Visible = false;
            // 
            // lbl_measures_Midnight_T3
            // 
            this.lbl_measures_Midnight_T3.AutoSize = true;
            this.lbl_measures_Midnight_T3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_measures_Midnight_T3.ForeColor = System.Drawing.Color.Black;
            this.lbl_measures_Midnight_T3.Location = new System.Drawing.Point(170, 410);
            this.lbl_measures_Midnight_T3.Name = "lbl_measures_Midnight_T3";
            this.lbl_measures_Midnight_T3.Size = new System.Drawing.Size(58, 16);
            this.lbl_measures_Midnight_T3.TabIndex = 1094;
            this.lbl_measures_Midnight_T3.Text = "minutes";
            this.lbl_measures_Midnight_T3.Visible = false;
            // 
            // lbl_measures_Midnight_T2
            // 
            this.lbl_measures_Midnight_T2.AutoSize = true;
            this.lbl_measures_Midnight_T2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_measures_Midnight_T2.ForeColor = System.Drawing.Color.Black;
            this.lbl_measures_Midnight_T2.Location = new System.Drawing.Point(170, 367);
            this.lbl_measures_Midnight_T2.Name = "lbl_measures_Midnight_T2";
            this.lbl_measures_Midnight_T2.Size = new System.Drawing.Size(58, 16);
            this.lbl_measures_Midnight_T2.TabIndex = 1093;
            this.lbl_measures_Midnight_T2.Text = "minutes";
            this.lbl_measures_Midnight_T2.Visible = false;
            // 
            // lbl_measures_Midnight_T1
            // 
            this.lbl_measures_Midnight_T1.AutoSize = true;
            this.lbl_measures_Midnight_T1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_measures_Midnight_T1.ForeColor = System.Drawing.Color.Black;
            this.lbl_measures_Midnight_T1.Location = new System.Drawing.Point(170, 324);
            this.lbl_measures_Midnight_T1.Name = "lbl_measures_Midnight_T1";
            this.lbl_measures_Midnight_T1.Size = new System.Drawing.Size(58, 16);
            this.lbl_measures_Midnight_T1.TabIndex = 1092;
            this.lbl_measures_Midnight_T1.Text = "minutes";
            this.lbl_measures_Midnight_T1.Visible = false;
            // 
            // lbl_measures_Duration_Night_ALL
            // 
            this.lbl_measures_Duration_Night_ALL.AutoSize = true;
            this.lbl_measures_Duration_Night_ALL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_measures_Duration_Night_ALL.ForeColor = System.Drawing.Color.Black;
            this.lbl_measures_Duration_Night_ALL.Location = new System.Drawing.Point(149, 280);
            this.lbl_measures_Duration_Night_ALL.Name = "lbl_measures_Duration_Night_ALL";
            this.lbl_measures_Duration_Night_ALL.Size = new System.Drawing.Size(58, 16);
            this.lbl_measures_Duration_Night_ALL.TabIndex = 1091;
            this.lbl_measures_Duration_Night_ALL.Text = "minutes";
            this.lbl_measures_Duration_Night_ALL.Visible = false;
            // 
            // numericUpDown_MIDNIGHT_DurationNight_ALL
            // 
            this.numericUpDown_MIDNIGHT_DurationNight_ALL.Location = new System.Drawing.Point(79, 278);
            this.numericUpDown_MIDNIGHT_DurationNight_ALL.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_DurationNight_ALL.Name = "numericUpDown_MIDNIGHT_DurationNight_ALL";
            this.numericUpDown_MIDNIGHT_DurationNight_ALL.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_DurationNight_ALL.TabIndex = 1090;
            this.numericUpDown_MIDNIGHT_DurationNight_ALL.Visible = false;
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(76, 258);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(90, 16);
            this.label192.TabIndex = 1089;
            this.label192.Text = "Duration Night";
            this.label192.Visible = false;
            // 
            // rb_MIDNIGHT_TestACC
            // 
            this.rb_MIDNIGHT_TestACC.AutoSize = true;
            this.rb_MIDNIGHT_TestACC.Location = new System.Drawing.Point(253, 48);
            this.rb_MIDNIGHT_TestACC.Name = "rb_MIDNIGHT_TestACC";
            this.rb_MIDNIGHT_TestACC.Size = new System.Drawing.Size(151, 20);
            this.rb_MIDNIGHT_TestACC.TabIndex = 30;
            this.rb_MIDNIGHT_TestACC.TabStop = true;
            this.rb_MIDNIGHT_TestACC.Text = "Astro Mode Test Acc.";
            this.rb_MIDNIGHT_TestACC.UseVisualStyleBackColor = true;
            this.rb_MIDNIGHT_TestACC.CheckedChanged += new System.EventHandler(this.rb_MIDNIGHT_TestACC_CheckedChanged);
            // 
            // rb_MIDNIGHT_Disable
            // 
            this.rb_MIDNIGHT_Disable.AutoSize = true;
            this.rb_MIDNIGHT_Disable.Location = new System.Drawing.Point(79, 48);
            this.rb_MIDNIGHT_Disable.Name = "rb_MIDNIGHT_Disable";
            this.rb_MIDNIGHT_Disable.Size = new System.Drawing.Size(69, 20);
            this.rb_MIDNIGHT_Disable.TabIndex = 10;
            this.rb_MIDNIGHT_Disable.Text = "Disable";
            this.rb_MIDNIGHT_Disable.UseVisualStyleBackColor = true;
            this.rb_MIDNIGHT_Disable.CheckedChanged += new System.EventHandler(this.rb_MIDNIGHT_Disable_CheckedChanged);
            // 
            // rb_MIDNIGHT_Enable
            // 
            this.rb_MIDNIGHT_Enable.AutoSize = true;
            this.rb_MIDNIGHT_Enable.Location = new System.Drawing.Point(154, 48);
            this.rb_MIDNIGHT_Enable.Name = "rb_MIDNIGHT_Enable";
            this.rb_MIDNIGHT_Enable.Size = new System.Drawing.Size(93, 20);
            this.rb_MIDNIGHT_Enable.TabIndex = 20;
            this.rb_MIDNIGHT_Enable.TabStop = true;
            this.rb_MIDNIGHT_Enable.Text = "Astro Mode";
            this.rb_MIDNIGHT_Enable.UseVisualStyleBackColor = true;
            this.rb_MIDNIGHT_Enable.CheckedChanged += new System.EventHandler(this.rb_MIDNIGHT_Enable_CheckedChanged);
            // 
            // numericUpDown_MIDNIGHT_T4_ReductionTime
            // 
            this.numericUpDown_MIDNIGHT_T4_ReductionTime.Location = new System.Drawing.Point(3, 356);
            this.numericUpDown_MIDNIGHT_T4_ReductionTime.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T4_ReductionTime.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T4_ReductionTime.Name = "numericUpDown_MIDNIGHT_T4_ReductionTime";
            this.numericUpDown_MIDNIGHT_T4_ReductionTime.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_T4_ReductionTime.TabIndex = 1063;
            this.numericUpDown_MIDNIGHT_T4_ReductionTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T4_ReductionTime.Visible = false;
            this.numericUpDown_MIDNIGHT_T4_ReductionTime.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_T4_ReductionTime_ValueChanged);
            // 
            // label175
            // 
            this.label175.AutoSize = true;
            this.label175.ForeColor = System.Drawing.Color.Blue;
            this.label175.Location = new System.Drawing.Point(76, 433);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(161, 16);
            this.label175.TabIndex = 1062;
            this.label175.Text = "Midnight T4 reduction time";
            this.label175.Visible = false;
            // 
            // numericUpDown_MIDNIGHT_T3_ReductionTime
            // 
            this.numericUpDown_MIDNIGHT_T3_ReductionTime.Location = new System.Drawing.Point(3, 324);
            this.numericUpDown_MIDNIGHT_T3_ReductionTime.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T3_ReductionTime.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T3_ReductionTime.Name = "numericUpDown_MIDNIGHT_T3_ReductionTime";
            this.numericUpDown_MIDNIGHT_T3_ReductionTime.Size = new System.Drawing.Size(64, 22);
            this.numericUpDown_MIDNIGHT_T3_ReductionTime.TabIndex = 1060;
            this.numericUpDown_MIDNIGHT_T3_ReductionTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T3_ReductionTime.Visible = false;
            this.numericUpDown_MIDNIGHT_T3_ReductionTime.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_T3_ReductionTime_ValueChanged);
            // 
            // label173
            // 
            this.label173.AutoSize = true;
            this.label173.ForeColor = System.Drawing.Color.Blue;
            this.label173.Location = new System.Drawing.Point(76, 389);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(161, 16);
            this.label173.TabIndex = 1059;
            this.label173.Text = "Midnight T3 reduction time";
            this.label173.Visible = false;
            // 
            // numericUpDown_MIDNIGHT_T2_ReductionTime
            // 
            this.numericUpDown_MIDNIGHT_T2_ReductionTime.Location = new System.Drawing.Point(3, 294);
            this.numericUpDown_MIDNIGHT_T2_ReductionTime.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T2_ReductionTime.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T2_ReductionTime.Name = "numericUpDown_MIDNIGHT_T2_ReductionTime";
            this.numericUpDown_MIDNIGHT_T2_ReductionTime.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_MIDNIGHT_T2_ReductionTime.TabIndex = 1057;
            this.numericUpDown_MIDNIGHT_T2_ReductionTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T2_ReductionTime.Visible = false;
            this.numericUpDown_MIDNIGHT_T2_ReductionTime.ValueChanged += new System.EventHandler(this.numericUpDown_MIDNIGHT_T2_ReductionTime_ValueChanged);
            // 
            // label166
            // 
            this.label166.AutoSize = true;
            this.label166.ForeColor = System.Drawing.Color.Blue;
            this.label166.Location = new System.Drawing.Point(76, 346);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(161, 16);
            this.label166.TabIndex = 1056;
            this.label166.Text = "Midnight T2 reduction time";
            this.label166.Visible = false;
            // 
            // numericUpDown_MIDNIGHT_T1_ReductionTime
            // 
            this.numericUpDown_MIDNIGHT_T1_ReductionTime.Location = new System.Drawing.Point(3, 261);
            this.numericUpDown_MIDNIGHT_T1_ReductionTime.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T1_ReductionTime.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numericUpDown_MIDNIGHT_T1_ReductionTime.Name = "numericUpDown_MIDNIGHT_T1_ReductionTime";
            this.numericUpDown_MIDNIGHT_T1_ReductionTime.Size = new System.Drawing.Size(59, 22);
        }
    }
}
