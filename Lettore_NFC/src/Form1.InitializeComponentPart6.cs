using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

#if !DOCTOOLSHARP
using NORTAVIO;
using NORTAVIO.Core;
using System.Drawing;

#endif

namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        private void InitializeComponentPart6()
            {
            this.chk_CLO_01_TCI.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_CLO_01_TCI.Location = new System.Drawing.Point(5, 28);
            this.chk_CLO_01_TCI.Name = "chk_CLO_01_TCI";
            this.chk_CLO_01_TCI.Size = new System.Drawing.Size(44, 34);
            this.chk_CLO_01_TCI.TabIndex = 500;
            this.chk_CLO_01_TCI.Text = "*";
            this.chk_CLO_01_TCI.UseVisualStyleBackColor = true;
            this.chk_CLO_01_TCI.CheckedChanged += new System.EventHandler(this.chk_CLO_01_TCI_CheckedChanged);

            this.pnl_CLO_Status_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Status_TCI.Location = new System.Drawing.Point(54, 31);
            this.pnl_CLO_Status_TCI.Name = "pnl_CLO_Status_TCI";
            this.pnl_CLO_Status_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Status_TCI.TabIndex = 18;

            this.chk_CLO_Status_TCI.AutoSize = true;
            this.chk_CLO_Status_TCI.Checked = true;
            this.chk_CLO_Status_TCI.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_CLO_Status_TCI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_CLO_Status_TCI.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_CLO_Status_TCI.ForeColor = System.Drawing.Color.Black;
            this.chk_CLO_Status_TCI.Location = new System.Drawing.Point(81, 35);
            this.chk_CLO_Status_TCI.Name = "chk_CLO_Status_TCI";
            this.chk_CLO_Status_TCI.Size = new System.Drawing.Size(71, 20);
            this.chk_CLO_Status_TCI.TabIndex = 510;
            this.chk_CLO_Status_TCI.Text = "Enable";
            this.chk_CLO_Status_TCI.UseVisualStyleBackColor = true;
            this.chk_CLO_Status_TCI.CheckedChanged += new System.EventHandler(this.chk_CLO_Status_TCI_CheckedChanged);

            this.numericUpDown_CLO_Time_01_TCI.Increment = new decimal(new int[] {1000,0,0,0});
            this.numericUpDown_CLO_Time_01_TCI.Location = new System.Drawing.Point(81, 72);
            this.numericUpDown_CLO_Time_01_TCI.Maximum = new decimal(new int[] {255000,0,0,0});
            this.numericUpDown_CLO_Time_01_TCI.Minimum = new decimal(new int[] {1000,0,0,0});
            this.numericUpDown_CLO_Time_01_TCI.Name = "numericUpDown_CLO_Time_01_TCI";
            this.numericUpDown_CLO_Time_01_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_01_TCI.TabIndex = 520;
            this.numericUpDown_CLO_Time_01_TCI.Value = new decimal(new int[] {1000,0,0,0});
            this.numericUpDown_CLO_Time_01_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_01_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_01_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_01_TCI_Validating);

            this.label134.AutoSize = true;
            this.label134.ForeColor = System.Drawing.Color.Fuchsia;
            this.label134.Location = new System.Drawing.Point(77, 53);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(122, 16);
            this.label134.TabIndex = 1;
            this.label134.Text = "Hour time step 1/20";

            // 
            // tabPage_Dali_Extra
            // 
            this.tabPage_Dali_Extra.AutoScroll = true;
            this.tabPage_Dali_Extra.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Dali_Extra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_Dali_Extra.Controls.Add(this.grp_DC_EMERGENCY_Settings);
            this.tabPage_Dali_Extra.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Dali_Extra.Name = "tabPage_Dali_Extra";
            this.tabPage_Dali_Extra.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Dali_Extra.TabIndex = 4;
            this.tabPage_Dali_Extra.Text = "DC Emergency";
            // 
            // grp_DC_EMERGENCY_Settings
            // 
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.pnl_DC_EMERGENCY_Max_Level);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.numericUpDown_DC_EMERGENCY_MAX_Level);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.lbl_DC_Max_Level);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.trackBar_DC_EMERGENCY_MAX_Level);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.label84);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.pnl_DC_EMERGENCY_Dimming);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.chk_DC_EMERGENCY_Dimming);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.label79);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.chk_DC_EMERGENCY_01);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.pnl_DC_EMERGENCY_Status);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.chk_DC_EMERGENCY_Status);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.pnl_DC_EMERGENCY_Perc_Level);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.numericUpDown_DC_EMERGENCY_Perc_Level);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.label82);
            this.grp_DC_EMERGENCY_Settings.Controls.Add(this.trackBar_DC_EMERGENCY_Perc_Level);
            this.grp_DC_EMERGENCY_Settings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_DC_EMERGENCY_Settings.ForeColor = System.Drawing.Color.Chocolate;
            this.grp_DC_EMERGENCY_Settings.Location = new System.Drawing.Point(5, 6);
            this.grp_DC_EMERGENCY_Settings.Name = "grp_DC_EMERGENCY_Settings";
            this.grp_DC_EMERGENCY_Settings.Size = new System.Drawing.Size(416, 249);
            this.grp_DC_EMERGENCY_Settings.TabIndex = 399;
            this.grp_DC_EMERGENCY_Settings.TabStop = false;
            this.grp_DC_EMERGENCY_Settings.Text = "DC EMERGENCY";
            // 
            // pnl_DC_EMERGENCY_Max_Level
            // 
            this.pnl_DC_EMERGENCY_Max_Level.BackColor = System.Drawing.Color.Blue;
            this.pnl_DC_EMERGENCY_Max_Level.Location = new System.Drawing.Point(51, 197);
            this.pnl_DC_EMERGENCY_Max_Level.Name = "pnl_DC_EMERGENCY_Max_Level";
            this.pnl_DC_EMERGENCY_Max_Level.Size = new System.Drawing.Size(21, 22);
            this.pnl_DC_EMERGENCY_Max_Level.TabIndex = 462;
            // 
            // numericUpDown_DC_EMERGENCY_MAX_Level
            // 
            this.numericUpDown_DC_EMERGENCY_MAX_Level.Location = new System.Drawing.Point(78, 197);
            this.numericUpDown_DC_EMERGENCY_MAX_Level.Name = "numericUpDown_DC_EMERGENCY_MAX_Level";
            this.numericUpDown_DC_EMERGENCY_MAX_Level.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_DC_EMERGENCY_MAX_Level.TabIndex = 464;
            this.numericUpDown_DC_EMERGENCY_MAX_Level.ValueChanged += new System.EventHandler(this.numericUpDown_DC_EMERGENCY_MAX_Level_ValueChanged);
            // 
            // lbl_DC_Max_Level
            // 
            this.lbl_DC_Max_Level.AutoSize = true;
            this.lbl_DC_Max_Level.Location = new System.Drawing.Point(75, 178);
            this.lbl_DC_Max_Level.Name = "lbl_DC_Max_Level";
            this.lbl_DC_Max_Level.Size = new System.Drawing.Size(92, 16);
            this.lbl_DC_Max_Level.TabIndex = 461;
            this.lbl_DC_Max_Level.Text = "MAX Level (%)";
            // 
            // trackBar_DC_EMERGENCY_MAX_Level
            // 
            this.trackBar_DC_EMERGENCY_MAX_Level.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_DC_EMERGENCY_MAX_Level.Location = new System.Drawing.Point(168, 196);
            this.trackBar_DC_EMERGENCY_MAX_Level.Maximum = 100;
            this.trackBar_DC_EMERGENCY_MAX_Level.Name = "trackBar_DC_EMERGENCY_MAX_Level";
            this.trackBar_DC_EMERGENCY_MAX_Level.Size = new System.Drawing.Size(226, 45);
            this.trackBar_DC_EMERGENCY_MAX_Level.TabIndex = 465;
            this.trackBar_DC_EMERGENCY_MAX_Level.Scroll += new System.EventHandler(this.trackBar_DC_EMERGENCY_MAX_Level_Scroll);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(75, 127);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(59, 16);
            this.label84.TabIndex = 151;
            this.label84.Text = "Dimming";
            // 
            // pnl_DC_EMERGENCY_Dimming
            // 
            this.pnl_DC_EMERGENCY_Dimming.BackColor = System.Drawing.Color.Blue;
            this.pnl_DC_EMERGENCY_Dimming.Location = new System.Drawing.Point(51, 143);
            this.pnl_DC_EMERGENCY_Dimming.Name = "pnl_DC_EMERGENCY_Dimming";
            this.pnl_DC_EMERGENCY_Dimming.Size = new System.Drawing.Size(21, 22);
            this.pnl_DC_EMERGENCY_Dimming.TabIndex = 152;
            // 
            // chk_DC_EMERGENCY_Dimming
            // 
            this.chk_DC_EMERGENCY_Dimming.AutoSize = true;
            this.chk_DC_EMERGENCY_Dimming.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_DC_EMERGENCY_Dimming.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_DC_EMERGENCY_Dimming.ForeColor = System.Drawing.Color.Black;
            this.chk_DC_EMERGENCY_Dimming.Location = new System.Drawing.Point(78, 145);
            this.chk_DC_EMERGENCY_Dimming.Name = "chk_DC_EMERGENCY_Dimming";
            this.chk_DC_EMERGENCY_Dimming.Size = new System.Drawing.Size(71, 20);
            this.chk_DC_EMERGENCY_Dimming.TabIndex = 460;
            this.chk_DC_EMERGENCY_Dimming.Text = "Enable";
            this.chk_DC_EMERGENCY_Dimming.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(75, 77);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(46, 16);
            this.label79.TabIndex = 16;
            this.label79.Text = "Status";
            // 
            // chk_DC_EMERGENCY_01
            // 
            this.chk_DC_EMERGENCY_01.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_DC_EMERGENCY_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_DC_EMERGENCY_01.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_DC_EMERGENCY_01.ForeColor = System.Drawing.Color.Black;
            this.chk_DC_EMERGENCY_01.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_DC_EMERGENCY_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_DC_EMERGENCY_01.Location = new System.Drawing.Point(3, 37);
            this.chk_DC_EMERGENCY_01.Name = "chk_DC_EMERGENCY_01";
            this.chk_DC_EMERGENCY_01.Size = new System.Drawing.Size(44, 34);
            this.chk_DC_EMERGENCY_01.TabIndex = 400;
            this.chk_DC_EMERGENCY_01.Text = "*";
            this.chk_DC_EMERGENCY_01.UseVisualStyleBackColor = true;
            this.chk_DC_EMERGENCY_01.CheckedChanged += new System.EventHandler(this.chk_DC_EMERGENCY_01_CheckedChanged);
            // 
            // pnl_DC_EMERGENCY_Status
            // 
            this.pnl_DC_EMERGENCY_Status.BackColor = System.Drawing.Color.Blue;
            this.pnl_DC_EMERGENCY_Status.Location = new System.Drawing.Point(51, 93);
            this.pnl_DC_EMERGENCY_Status.Name = "pnl_DC_EMERGENCY_Status";
            this.pnl_DC_EMERGENCY_Status.Size = new System.Drawing.Size(21, 22);
            this.pnl_DC_EMERGENCY_Status.TabIndex = 18;
            // 
            // chk_DC_EMERGENCY_Status
            // 
            this.chk_DC_EMERGENCY_Status.AutoSize = true;
            this.chk_DC_EMERGENCY_Status.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_DC_EMERGENCY_Status.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_DC_EMERGENCY_Status.ForeColor = System.Drawing.Color.Black;
            this.chk_DC_EMERGENCY_Status.Location = new System.Drawing.Point(78, 95);
            this.chk_DC_EMERGENCY_Status.Name = "chk_DC_EMERGENCY_Status";
            this.chk_DC_EMERGENCY_Status.Size = new System.Drawing.Size(71, 20);
            this.chk_DC_EMERGENCY_Status.TabIndex = 440;
            this.chk_DC_EMERGENCY_Status.Text = "Enable";
            this.chk_DC_EMERGENCY_Status.UseVisualStyleBackColor = true;
            // 
            // pnl_DC_EMERGENCY_Perc_Level
            // 
            this.pnl_DC_EMERGENCY_Perc_Level.BackColor = System.Drawing.Color.Blue;
            this.pnl_DC_EMERGENCY_Perc_Level.Location = new System.Drawing.Point(51, 43);
            this.pnl_DC_EMERGENCY_Perc_Level.Name = "pnl_DC_EMERGENCY_Perc_Level";
            this.pnl_DC_EMERGENCY_Perc_Level.Size = new System.Drawing.Size(21, 22);
            this.pnl_DC_EMERGENCY_Perc_Level.TabIndex = 12;
            // 
            // numericUpDown_DC_EMERGENCY_Perc_Level
            // 
            this.numericUpDown_DC_EMERGENCY_Perc_Level.Location = new System.Drawing.Point(78, 43);
            this.numericUpDown_DC_EMERGENCY_Perc_Level.Name = "numericUpDown_DC_EMERGENCY_Perc_Level";
            this.numericUpDown_DC_EMERGENCY_Perc_Level.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_DC_EMERGENCY_Perc_Level.TabIndex = 410;
            this.numericUpDown_DC_EMERGENCY_Perc_Level.ValueChanged += new System.EventHandler(this.numericUpDown_DC_EMERGENCY_Perc_Level_ValueChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(75, 24);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(96, 16);
            this.label82.TabIndex = 1;
            this.label82.Text = "Perc. Level (%)";
            // 
            // trackBar_DC_EMERGENCY_Perc_Level
            // 
            this.trackBar_DC_EMERGENCY_Perc_Level.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_DC_EMERGENCY_Perc_Level.Location = new System.Drawing.Point(168, 42);
            this.trackBar_DC_EMERGENCY_Perc_Level.Maximum = 100;
            this.trackBar_DC_EMERGENCY_Perc_Level.Name = "trackBar_DC_EMERGENCY_Perc_Level";
            this.trackBar_DC_EMERGENCY_Perc_Level.Size = new System.Drawing.Size(226, 45);
            this.trackBar_DC_EMERGENCY_Perc_Level.TabIndex = 420;
            this.trackBar_DC_EMERGENCY_Perc_Level.Scroll += new System.EventHandler(this.trackBar_DC_EMERGENCY_Perc_Level_Scroll);

            // 
            // tabPage_Dali_Extra_bis
            // 
            this.tabPage_Dali_Extra_bis.AutoScroll = true;
            this.tabPage_Dali_Extra_bis.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Dali_Extra_bis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_Dali_Extra_bis.Controls.Add(this.label165);
            this.tabPage_Dali_Extra_bis.Controls.Add(this.grp_ALO_Settings);
            this.tabPage_Dali_Extra_bis.Controls.Add(this.grp_MIN_DIM_Settings);
            this.tabPage_Dali_Extra_bis.Controls.Add(this.grp_ALO_MIN_Settings);
            this.tabPage_Dali_Extra_bis.Controls.Add(this.chk_ALO_ALL);
            this.tabPage_Dali_Extra_bis.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Dali_Extra_bis.Name = "tabPage_Dali_Extra_bis";
            this.tabPage_Dali_Extra_bis.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Dali_Extra_bis.TabIndex = 12;
            this.tabPage_Dali_Extra_bis.Text = "ALO";
            // 
            // label165
            // 
            this.label165.AutoSize = true;
            this.label165.Location = new System.Drawing.Point(58, 14);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(76, 16);
            this.label165.TabIndex = 403;
            this.label165.Text = "Check ALL";
            // 
            // grp_ALO_Settings
            // 
            this.grp_ALO_Settings.Controls.Add(this.label78);
            this.grp_ALO_Settings.Controls.Add(this.chk_ALO_02);
            this.grp_ALO_Settings.Controls.Add(this.chk_ALO_01);
            this.grp_ALO_Settings.Controls.Add(this.pnl_ALO_Status);
            this.grp_ALO_Settings.Controls.Add(this.chk_ALO_Status);
            this.grp_ALO_Settings.Controls.Add(this.pnl_ALO_Perc_Level);
            this.grp_ALO_Settings.Controls.Add(this.numericUpDown_ALO_Perc_Level);
            this.grp_ALO_Settings.Controls.Add(this.label80);
            this.grp_ALO_Settings.Controls.Add(this.trackBar_ALO_Perc_Level);
            this.grp_ALO_Settings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_ALO_Settings.ForeColor = System.Drawing.Color.DarkGreen;
            this.grp_ALO_Settings.Location = new System.Drawing.Point(5, 50);
            this.grp_ALO_Settings.Name = "grp_ALO_Settings";
            this.grp_ALO_Settings.Size = new System.Drawing.Size(416, 146);
            this.grp_ALO_Settings.TabIndex = 99;
            this.grp_ALO_Settings.TabStop = false;
            this.grp_ALO_Settings.Text = "ADJUASTABLE LIGHT OUTPUT (ALO)";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(78, 27);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(46, 16);
            this.label78.TabIndex = 16;
            this.label78.Text = "Status";
            // 
            // chk_ALO_02
            // 
            this.chk_ALO_02.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ALO_02.Checked = true;
            this.chk_ALO_02.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ALO_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_ALO_02.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ALO_02.ForeColor = System.Drawing.Color.Black;
            this.chk_ALO_02.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_ALO_02.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ALO_02.Location = new System.Drawing.Point(6, 38);
            this.chk_ALO_02.Name = "chk_ALO_02";
            this.chk_ALO_02.Size = new System.Drawing.Size(44, 34);
            this.chk_ALO_02.TabIndex = 140;
            this.chk_ALO_02.Text = "*";
            this.chk_ALO_02.UseVisualStyleBackColor = true;
            this.chk_ALO_02.CheckedChanged += new System.EventHandler(this.chk_ALO_02_CheckedChanged);
            // 
            // chk_ALO_01
            // 
            this.chk_ALO_01.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ALO_01.Checked = true;
            this.chk_ALO_01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ALO_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_ALO_01.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ALO_01.ForeColor = System.Drawing.Color.Black;
            this.chk_ALO_01.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_ALO_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ALO_01.Location = new System.Drawing.Point(6, 87);
            this.chk_ALO_01.Name = "chk_ALO_01";
            this.chk_ALO_01.Size = new System.Drawing.Size(44, 34);
            this.chk_ALO_01.TabIndex = 100;
            this.chk_ALO_01.Text = "*";
            this.chk_ALO_01.UseVisualStyleBackColor = true;
            this.chk_ALO_01.CheckedChanged += new System.EventHandler(this.chk_ALO_01_CheckedChanged);
            // 
            // pnl_ALO_Status
            // 
            this.pnl_ALO_Status.BackColor = System.Drawing.Color.Blue;
            this.pnl_ALO_Status.Location = new System.Drawing.Point(54, 43);
            this.pnl_ALO_Status.Name = "pnl_ALO_Status";
            this.pnl_ALO_Status.Size = new System.Drawing.Size(21, 22);
            this.pnl_ALO_Status.TabIndex = 18;
            // 
            // chk_ALO_Status
            // 
            this.chk_ALO_Status.AutoSize = true;
            this.chk_ALO_Status.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_ALO_Status.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ALO_Status.ForeColor = System.Drawing.Color.Black;
            this.chk_ALO_Status.Location = new System.Drawing.Point(81, 45);
            this.chk_ALO_Status.Name = "chk_ALO_Status";
            this.chk_ALO_Status.Size = new System.Drawing.Size(71, 20);
            this.chk_ALO_Status.TabIndex = 150;
            this.chk_ALO_Status.Text = "Enable";
            this.chk_ALO_Status.UseVisualStyleBackColor = true;
            // 
            // pnl_ALO_Perc_Level
            // 
            this.pnl_ALO_Perc_Level.BackColor = System.Drawing.Color.Blue;
            this.pnl_ALO_Perc_Level.Location = new System.Drawing.Point(54, 93);
            this.pnl_ALO_Perc_Level.Name = "pnl_ALO_Perc_Level";
            this.pnl_ALO_Perc_Level.Size = new System.Drawing.Size(21, 22);
            this.pnl_ALO_Perc_Level.TabIndex = 12;
            // 
            // numericUpDown_ALO_Perc_Level
            // 
            this.numericUpDown_ALO_Perc_Level.Location = new System.Drawing.Point(81, 93);
            this.numericUpDown_ALO_Perc_Level.Minimum = new decimal(new int[] {1,0,0,0});
            this.numericUpDown_ALO_Perc_Level.Name = "numericUpDown_ALO_Perc_Level";
            this.numericUpDown_ALO_Perc_Level.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_ALO_Perc_Level.TabIndex = 110;
            this.numericUpDown_ALO_Perc_Level.Value = new decimal(new int[] {1,0,0,0});
            this.numericUpDown_ALO_Perc_Level.ValueChanged += new System.EventHandler(this.numericUpDown_ALO_Perc_Level_ValueChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(81, 74);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(96, 16);
            this.label80.TabIndex = 1;
            this.label80.Text = "Perc. Level (%)";
            // 
            // trackBar_ALO_Perc_Level
            // 
            this.trackBar_ALO_Perc_Level.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_ALO_Perc_Level.Location = new System.Drawing.Point(171, 92);
            this.trackBar_ALO_Perc_Level.Maximum = 100;
            this.trackBar_ALO_Perc_Level.Minimum = 1;
            this.trackBar_ALO_Perc_Level.Name = "trackBar_ALO_Perc_Level";
            this.trackBar_ALO_Perc_Level.Size = new System.Drawing.Size(226, 45);
            this.trackBar_ALO_Perc_Level.TabIndex = 120;
            this.trackBar_ALO_Perc_Level.Value = 1;
            this.trackBar_ALO_Perc_Level.Scroll += new System.EventHandler(this.trackBar_ALO_Perc_Level_Scroll);
            // 
            // grp_MIN_DIM_Settings
            // 
            this.grp_MIN_DIM_Settings.Controls.Add(this.label85);
            this.grp_MIN_DIM_Settings.Controls.Add(this.chk_MIN_DIM_02);
            this.grp_MIN_DIM_Settings.Controls.Add(this.pnl_MIN_DIM_Status);
            this.grp_MIN_DIM_Settings.Controls.Add(this.chk_MIN_DIM_Status);
            this.grp_MIN_DIM_Settings.Controls.Add(this.chk_MIN_DIM_01);
            this.grp_MIN_DIM_Settings.Controls.Add(this.pnl_MIN_DIM_Perc_Level);
            this.grp_MIN_DIM_Settings.Controls.Add(this.numericUpDown_MIN_DIM_Perc_Level);
            this.grp_MIN_DIM_Settings.Controls.Add(this.label83);
            this.grp_MIN_DIM_Settings.Controls.Add(this.trackBar_MIN_DIM_Perc_Level);
            this.grp_MIN_DIM_Settings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_MIN_DIM_Settings.ForeColor = System.Drawing.Color.Blue;
            this.grp_MIN_DIM_Settings.Location = new System.Drawing.Point(5, 306);
            this.grp_MIN_DIM_Settings.Name = "grp_MIN_DIM_Settings";
            this.grp_MIN_DIM_Settings.Size = new System.Drawing.Size(416, 146);
            this.grp_MIN_DIM_Settings.TabIndex = 299;
            this.grp_MIN_DIM_Settings.TabStop = false;
            this.grp_MIN_DIM_Settings.Text = "ADJUASTABLE MIN DIM LEVEL";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(75, 76);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(46, 16);
            this.label85.TabIndex = 321;
            this.label85.Text = "Status";
            // 
            // chk_MIN_DIM_02
            // 
            this.chk_MIN_DIM_02.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_MIN_DIM_02.Checked = true;
            this.chk_MIN_DIM_02.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_MIN_DIM_02.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_MIN_DIM_02.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_MIN_DIM_02.ForeColor = System.Drawing.Color.Black;
            this.chk_MIN_DIM_02.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_MIN_DIM_02.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_MIN_DIM_02.Location = new System.Drawing.Point(3, 87);
            this.chk_MIN_DIM_02.Name = "chk_MIN_DIM_02";
            this.chk_MIN_DIM_02.Size = new System.Drawing.Size(44, 34);
            this.chk_MIN_DIM_02.TabIndex = 330;
            this.chk_MIN_DIM_02.Text = "*";
            this.chk_MIN_DIM_02.UseVisualStyleBackColor = true;
            this.chk_MIN_DIM_02.CheckedChanged += new System.EventHandler(this.chk_MIN_DIM_02_CheckedChanged);
            // 
            // pnl_MIN_DIM_Status
            // 
            this.pnl_MIN_DIM_Status.BackColor = System.Drawing.Color.Blue;
            this.pnl_MIN_DIM_Status.Location = new System.Drawing.Point(51, 92);
            this.pnl_MIN_DIM_Status.Name = "pnl_MIN_DIM_Status";
            this.pnl_MIN_DIM_Status.Size = new System.Drawing.Size(21, 22);
            this.pnl_MIN_DIM_Status.TabIndex = 322;
            // 
            // chk_MIN_DIM_Status
            // 
            this.chk_MIN_DIM_Status.AutoSize = true;
            this.chk_MIN_DIM_Status.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_MIN_DIM_Status.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_MIN_DIM_Status.ForeColor = System.Drawing.Color.Black;
            this.chk_MIN_DIM_Status.Location = new System.Drawing.Point(78, 94);
            this.chk_MIN_DIM_Status.Name = "chk_MIN_DIM_Status";
            this.chk_MIN_DIM_Status.Size = new System.Drawing.Size(71, 20);
            this.chk_MIN_DIM_Status.TabIndex = 340;
            this.chk_MIN_DIM_Status.Text = "Enable";
            this.chk_MIN_DIM_Status.UseVisualStyleBackColor = true;
            // 
            // chk_MIN_DIM_01
            // 
            this.chk_MIN_DIM_01.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_MIN_DIM_01.Checked = true;
            this.chk_MIN_DIM_01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_MIN_DIM_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_MIN_DIM_01.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_MIN_DIM_01.ForeColor = System.Drawing.Color.Black;
            this.chk_MIN_DIM_01.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_MIN_DIM_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_MIN_DIM_01.Location = new System.Drawing.Point(3, 37);
            this.chk_MIN_DIM_01.Name = "chk_MIN_DIM_01";
            this.chk_MIN_DIM_01.Size = new System.Drawing.Size(44, 34);
            this.chk_MIN_DIM_01.TabIndex = 300;
            this.chk_MIN_DIM_01.Text = "*";
            this.chk_MIN_DIM_01.UseVisualStyleBackColor = true;
            this.chk_MIN_DIM_01.CheckedChanged += new System.EventHandler(this.chk_MIN_DIM_01_CheckedChanged);
            // 
            // pnl_MIN_DIM_Perc_Level
            // 
            this.pnl_MIN_DIM_Perc_Level.BackColor = System.Drawing.Color.Blue;
            this.pnl_MIN_DIM_Perc_Level.Location = new System.Drawing.Point(51, 43);
            this.pnl_MIN_DIM_Perc_Level.Name = "pnl_MIN_DIM_Perc_Level";
            this.pnl_MIN_DIM_Perc_Level.Size = new System.Drawing.Size(21, 22);
            this.pnl_MIN_DIM_Perc_Level.TabIndex = 12;
            // 
            // numericUpDown_MIN_DIM_Perc_Level
            // 
            this.numericUpDown_MIN_DIM_Perc_Level.Location = new System.Drawing.Point(78, 43);
            this.numericUpDown_MIN_DIM_Perc_Level.Name = "numericUpDown_MIN_DIM_Perc_Level";
            this.numericUpDown_MIN_DIM_Perc_Level.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_MIN_DIM_Perc_Level.TabIndex = 310;
            this.numericUpDown_MIN_DIM_Perc_Level.ValueChanged += new System.EventHandler(this.numericUpDown_MIN_DIM_Perc_Level_ValueChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(75, 24);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(96, 16);
            this.label83.TabIndex = 1;
            this.label83.Text = "Perc. Level (%)";
            // 
            // trackBar_MIN_DIM_Perc_Level
            // 
            this.trackBar_MIN_DIM_Perc_Level.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_MIN_DIM_Perc_Level.Location = new System.Drawing.Point(168, 42);
            this.trackBar_MIN_DIM_Perc_Level.Maximum = 100;
            this.trackBar_MIN_DIM_Perc_Level.Name = "trackBar_MIN_DIM_Perc_Level";
            this.trackBar_MIN_DIM_Perc_Level.Size = new System.Drawing.Size(226, 45);
            this.trackBar_MIN_DIM_Perc_Level.TabIndex = 320;
            this.trackBar_MIN_DIM_Perc_Level.Scroll += new System.EventHandler(this.trackBar_MIN_DIM_Perc_Level_Scroll);
            // 
            // grp_ALO_MIN_Settings
            // 
            this.grp_ALO_MIN_Settings.Controls.Add(this.chk_ALO_MIN_01);
            this.grp_ALO_MIN_Settings.Controls.Add(this.pnl_ALO_MIN_Perc_Level);
            this.grp_ALO_MIN_Settings.Controls.Add(this.numericUpDown_ALO_MIN_Perc_Level);
            this.grp_ALO_MIN_Settings.Controls.Add(this.label81);
            this.grp_ALO_MIN_Settings.Controls.Add(this.trackBar_ALO_MIN_Perc_Level);
            this.grp_ALO_MIN_Settings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_ALO_MIN_Settings.ForeColor = System.Drawing.Color.DeepPink;
            this.grp_ALO_MIN_Settings.Location = new System.Drawing.Point(5, 202);
            this.grp_ALO_MIN_Settings.Name = "grp_ALO_MIN_Settings";
            this.grp_ALO_MIN_Settings.Size = new System.Drawing.Size(416, 98);
            this.grp_ALO_MIN_Settings.TabIndex = 199;
            this.grp_ALO_MIN_Settings.TabStop = false;
            this.grp_ALO_MIN_Settings.Text = "ADJUASTABLE LIGHT OUTPUT MIN LEVEL (ALO MIN.)";
            // 
            // chk_ALO_MIN_01
            // 
            this.chk_ALO_MIN_01.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ALO_MIN_01.Checked = true;
            this.chk_ALO_MIN_01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ALO_MIN_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_ALO_MIN_01.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ALO_MIN_01.ForeColor = System.Drawing.Color.Black;
            this.chk_ALO_MIN_01.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_ALO_MIN_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ALO_MIN_01.Location = new System.Drawing.Point(3, 37);
            this.chk_ALO_MIN_01.Name = "chk_ALO_MIN_01";
            this.chk_ALO_MIN_01.Size = new System.Drawing.Size(44, 34);
            this.chk_ALO_MIN_01.TabIndex = 200;
            this.chk_ALO_MIN_01.Text = "*";
            this.chk_ALO_MIN_01.UseVisualStyleBackColor = true;
            this.chk_ALO_MIN_01.CheckedChanged += new System.EventHandler(this.chk_ALO_MIN_01_CheckedChanged);
            // 
            // pnl_ALO_MIN_Perc_Level
            // 
            this.pnl_ALO_MIN_Perc_Level.BackColor = System.Drawing.Color.Blue;
            this.pnl_ALO_MIN_Perc_Level.Location = new System.Drawing.Point(51, 43);
            this.pnl_ALO_MIN_Perc_Level.Name = "pnl_ALO_MIN_Perc_Level";
            this.pnl_ALO_MIN_Perc_Level.Size = new System.Drawing.Size(21, 22);
            this.pnl_ALO_MIN_Perc_Level.TabIndex = 12;
            // 
            // numericUpDown_ALO_MIN_Perc_Level
            // 
            this.numericUpDown_ALO_MIN_Perc_Level.Location = new System.Drawing.Point(78, 43);
            this.numericUpDown_ALO_MIN_Perc_Level.Minimum = new decimal(new int[] {1,0,0,0});
            this.numericUpDown_ALO_MIN_Perc_Level.Name = "numericUpDown_ALO_MIN_Perc_Level";
            this.numericUpDown_ALO_MIN_Perc_Level.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_ALO_MIN_Perc_Level.TabIndex = 210;
            this.numericUpDown_ALO_MIN_Perc_Level.Value = new decimal(new int[] {1,0,0,0});
            this.numericUpDown_ALO_MIN_Perc_Level.ValueChanged += new System.EventHandler(this.numericUpDown_ALO_MIN_Perc_Level_ValueChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(75, 24);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(96, 16);
            this.label81.TabIndex = 1;
            this.label81.Text = "Perc. Level (%)";
            // 
            // trackBar_ALO_MIN_Perc_Level
            // 
            this.trackBar_ALO_MIN_Perc_Level.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_ALO_MIN_Perc_Level.Location = new System.Drawing.Point(168, 42);
            this.trackBar_ALO_MIN_Perc_Level.Maximum = 100;
            this.trackBar_ALO_MIN_Perc_Level.Minimum = 1;
            this.trackBar_ALO_MIN_Perc_Level.Name = "trackBar_ALO_MIN_Perc_Level";
            this.trackBar_ALO_MIN_Perc_Level.Size = new System.Drawing.Size(226, 45);
            this.trackBar_ALO_MIN_Perc_Level.TabIndex = 220;
            this.trackBar_ALO_MIN_Perc_Level.Value = 1;
            this.trackBar_ALO_MIN_Perc_Level.Scroll += new System.EventHandler(this.trackBar_ALO_MIN_Perc_Level_Scroll);
            // 
            // chk_ALO_ALL
            // 
            this.chk_ALO_ALL.BackColor = System.Drawing.Color.Transparent;
            this.chk_ALO_ALL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ALO_ALL.Checked = true;
            this.chk_ALO_ALL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ALO_ALL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_ALO_ALL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ALO_ALL.ForeColor = System.Drawing.Color.Black;
            this.chk_ALO_ALL.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_ALO_ALL.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_ALO_ALL.Location = new System.Drawing.Point(8, 6);
            this.chk_ALO_ALL.Name = "chk_ALO_ALL";
            this.chk_ALO_ALL.Size = new System.Drawing.Size(44, 34);
            this.chk_ALO_ALL.TabIndex = 402;
            this.chk_ALO_ALL.Text = "*";
            this.chk_ALO_ALL.UseVisualStyleBackColor = false;
            this.chk_ALO_ALL.CheckedChanged += new System.EventHandler(this.chk_ALO_ALL_CheckedChanged);

            // 
            // tabPage_Dali_Prg_2
            // 
            this.tabPage_Dali_Prg_2.AutoScroll = true;
            this.tabPage_Dali_Prg_2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Dali_Prg_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_Dali_Prg_2.Controls.Add(this.grp_DT50);
            this.tabPage_Dali_Prg_2.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Dali_Prg_2.Name = "tabPage_Dali_Prg_2";
            this.tabPage_Dali_Prg_2.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Dali_Prg_2.TabIndex = 3;
            this.tabPage_Dali_Prg_2.Text = "Luminaire info";
            // 
            // grp_DT50
            // 
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_OEM_Identification_number);
            this.grp_DT50.Controls.Add(this.txt_Dev50_Luminaire_identification);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Luminaire_identification);
            this.grp_DT50.Controls.Add(this.label76);
            this.grp_DT50.Controls.Add(this.chk_Dev50_Light_Distribution_Type_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Light_Distribution_Type);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_Light_Distribution_Type);
            this.grp_DT50.Controls.Add(this.label75);
            this.grp_DT50.Controls.Add(this.txt_Dev50_Luminaire_color);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Luminaire_color);
            this.grp_DT50.Controls.Add(this.label74);
            this.grp_DT50.Controls.Add(this.chk_Dev50_CCT_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_CCT);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_CCT);
            this.grp_DT50.Controls.Add(this.label73);
            this.grp_DT50.Controls.Add(this.chk_Dev50_CRI_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_CRI);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_CRI);
            this.grp_DT50.Controls.Add(this.label72);
            this.grp_DT50.Controls.Add(this.chk_Dev50_Nominal_light_output_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Nominal_light_output);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_Nominal_light_output);
            this.grp_DT50.Controls.Add(this.label71);
            this.grp_DT50.Controls.Add(this.chk_Dev50_Nominal_Maximum_AC_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Nominal_Maximum_AC);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_Nominal_Maximum_AC);
            this.grp_DT50.Controls.Add(this.label70);
            this.grp_DT50.Controls.Add(this.chk_Dev50_Nominal_Minimum_AC_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Nominal_Minimum_AC);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_Nominal_Minimum_AC);
            this.grp_DT50.Controls.Add(this.label69);
            this.grp_DT50.Controls.Add(this.chk_Dev50_Power_at_mimimum_dim_level_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Power_at_mimimum_dim_level);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_Power_at_mimimum_dim_level);
            this.grp_DT50.Controls.Add(this.label68);
            this.grp_DT50.Controls.Add(this.chk_Dev50_Nominal_Input_Power_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Nominal_Input_Power);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_Nominal_Input_Power);
            this.grp_DT50.Controls.Add(this.label66);
            this.grp_DT50.Controls.Add(this.chk_Dev50_Luminaire_week_of_manufacture_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Luminaire_week_of_manufacture);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_Luminaire_week_of_manufacture);
            this.grp_DT50.Controls.Add(this.label16);
            this.grp_DT50.Controls.Add(this.chk_Dev50_Luminaire_year_of_manufacture_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Luminaire_year_of_manufacture);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_Luminaire_year_of_manufacture);
            this.grp_DT50.Controls.Add(this.label_Lum);
            this.grp_DT50.Controls.Add(this.txt_Dev50_Content_Format_ID);
            this.grp_DT50.Controls.Add(this.pnl_DT50_Content_Format_ID);
            this.grp_DT50.Controls.Add(this.label65);
            this.grp_DT50.Controls.Add(this.numericUpDown_Dev50_OEM_GTIN);
            this.grp_DT50.Controls.Add(this.chk_OEM_Identification_number_No_Value);
            this.grp_DT50.Controls.Add(this.pnl_DT50_OEM_Identification_number);
            this.grp_DT50.Controls.Add(this.label64);
            this.grp_DT50.Controls.Add(this.chk_Dev50_01);
            this.grp_DT50.Controls.Add(this.pnl_DT50_OEM_GTIN);
            this.grp_DT50.Controls.Add(this.label67);
            this.grp_DT50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_DT50.ForeColor = System.Drawing.Color.DarkMagenta;
            this.grp_DT50.Location = new System.Drawing.Point(5, 6);
            this.grp_DT50.Name = "grp_DT50";
            this.grp_DT50.Size = new System.Drawing.Size(814, 437);
            this.grp_DT50.TabIndex = 60;
            this.grp_DT50.TabStop = false;
            this.grp_DT50.Text = "LUMINAIRE INFO (dev. type 50)";
            // 
            // numericUpDown_Dev50_OEM_Identification_number
            // 
            this.numericUpDown_Dev50_OEM_Identification_number.BackColor = System.Drawing.Color.White;
            this.numericUpDown_Dev50_OEM_Identification_number.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_Dev50_OEM_Identification_number.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Dev50_OEM_Identification_number.Location = new System.Drawing.Point(463, 49);
            this.numericUpDown_Dev50_OEM_Identification_number.MaxLength = 10;
            this.numericUpDown_Dev50_OEM_Identification_number.Name = "numericUpDown_Dev50_OEM_Identification_number";
            this.numericUpDown_Dev50_OEM_Identification_number.Size = new System.Drawing.Size(140, 22);
            this.numericUpDown_Dev50_OEM_Identification_number.TabIndex = 421;
            this.numericUpDown_Dev50_OEM_Identification_number.EnabledChanged += new System.EventHandler(this.numericUpDown_Dev50_OEM_Identification_number_EnabledChanged);
            this.numericUpDown_Dev50_OEM_Identification_number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_Dev50_OEM_Identification_number_KeyPress);
            this.numericUpDown_Dev50_OEM_Identification_number.Leave += new System.EventHandler(this.numericUpDown_Dev50_OEM_Identification_number_Leave);
            // 
            // txt_Dev50_Luminaire_identification
            // 
            this.txt_Dev50_Luminaire_identification.BackColor = System.Drawing.Color.White;
            this.txt_Dev50_Luminaire_identification.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Dev50_Luminaire_identification.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Dev50_Luminaire_identification.Location = new System.Drawing.Point(79, 402);
            this.txt_Dev50_Luminaire_identification.MaxLength = 60;
            this.txt_Dev50_Luminaire_identification.Name = "txt_Dev50_Luminaire_identification";
            this.txt_Dev50_Luminaire_identification.Size = new System.Drawing.Size(396, 22);
            this.txt_Dev50_Luminaire_identification.TabIndex = 420;
            this.txt_Dev50_Luminaire_identification.EnabledChanged += new System.EventHandler(this.txt_Dev50_Luminaire_identification_EnabledChanged);
            // 
            // pnl_DT50_Luminaire_identification
            // 
            this.pnl_DT50_Luminaire_identification.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Luminaire_identification.Location = new System.Drawing.Point(52, 402);
            this.pnl_DT50_Luminaire_identification.Name = "pnl_DT50_Luminaire_identification";
            this.pnl_DT50_Luminaire_identification.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Luminaire_identification.TabIndex = 197;
            this.pnl_DT50_Luminaire_identification.BackColorChanged += new System.EventHandler(this.pnl_DT50_Luminaire_identification_BackColorChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(76, 383);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(140, 16);
            this.label76.TabIndex = 196;
            this.label76.Text = "Luminaire identification";
            // 
            // chk_Dev50_Light_Distribution_Type_No_Value
            // 
            this.chk_Dev50_Light_Distribution_Type_No_Value.AutoSize = true;
            this.chk_Dev50_Light_Distribution_Type_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_Light_Distribution_Type_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Dev50_Light_Distribution_Type_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Dev50_Light_Distribution_Type_No_Value.Location = new System.Drawing.Point(189, 316);
            this.chk_Dev50_Light_Distribution_Type_No_Value.Name = "chk_Dev50_Light_Distribution_Type_No_Value";
            this.chk_Dev50_Light_Distribution_Type_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_Dev50_Light_Distribution_Type_No_Value.TabIndex = 370;
            this.chk_Dev50_Light_Distribution_Type_No_Value.Text = "No value (Default value)";
            this.chk_Dev50_Light_Distribution_Type_No_Value.UseVisualStyleBackColor = true;
            this.chk_Dev50_Light_Distribution_Type_No_Value.CheckedChanged += new System.EventHandler(this.chk_Dev50_Light_Distribution_Type_No_Value_CheckedChanged);
            // 
            // pnl_DT50_Light_Distribution_Type
            // 
            this.pnl_DT50_Light_Distribution_Type.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Light_Distribution_Type.Location = new System.Drawing.Point(52, 314);
            this.pnl_DT50_Light_Distribution_Type.Name = "pnl_DT50_Light_Distribution_Type";
            this.pnl_DT50_Light_Distribution_Type.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Light_Distribution_Type.TabIndex = 192;
            this.pnl_DT50_Light_Distribution_Type.BackColorChanged += new System.EventHandler(this.pnl_DT50_Light_Distribution_Type_BackColorChanged);
            // 
            // numericUpDown_Dev50_Light_Distribution_Type
            // 
            this.numericUpDown_Dev50_Light_Distribution_Type.Location = new System.Drawing.Point(79, 314);
            this.numericUpDown_Dev50_Light_Distribution_Type.Maximum = new decimal(new int[] {254,0,0,0});
            this.numericUpDown_Dev50_Light_Distribution_Type.Name = "numericUpDown_Dev50_Light_Distribution_Type";
            this.numericUpDown_Dev50_Light_Distribution_Type.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Dev50_Light_Distribution_Type.TabIndex = 360;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(76, 295);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(136, 16);
            this.label75.TabIndex = 191;
            this.label75.Text = "Light Distribution Type";
            // 
            // txt_Dev50_Luminaire_color
            // 
            this.txt_Dev50_Luminaire_color.BackColor = System.Drawing.Color.White;
            this.txt_Dev50_Luminaire_color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Dev50_Luminaire_color.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Dev50_Luminaire_color.Location = new System.Drawing.Point(79, 358);
            this.txt_Dev50_Luminaire_color.MaxLength = 24;
            this.txt_Dev50_Luminaire_color.Name = "txt_Dev50_Luminaire_color";
            this.txt_Dev50_Luminaire_color.Size = new System.Drawing.Size(289, 22);
            this.txt_Dev50_Luminaire_color.TabIndex = 390;
            this.txt_Dev50_Luminaire_color.EnabledChanged += new System.EventHandler(this.txt_Dev50_Luminaire_color_EnabledChanged);
            // 
            // pnl_DT50_Luminaire_color
            // 
            this.pnl_DT50_Luminaire_color.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Luminaire_color.Location = new System.Drawing.Point(52, 358);
            this.pnl_DT50_Luminaire_color.Name = "pnl_DT50_Luminaire_color";
            this.pnl_DT50_Luminaire_color.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Luminaire_color.TabIndex = 188;
            this.pnl_DT50_Luminaire_color.BackColorChanged += new System.EventHandler(this.pnl_DT50_Luminaire_color_BackColorChanged);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(76, 339);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(96, 16);
            this.label74.TabIndex = 187;
            this.label74.Text = "Luminaire color";
            // 
            // chk_Dev50_CCT_No_Value
            // 
            this.chk_Dev50_CCT_No_Value.AutoSize = true;
            this.chk_Dev50_CCT_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_CCT_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Dev50_CCT_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Dev50_CCT_No_Value.Location = new System.Drawing.Point(573, 274);
            this.chk_Dev50_CCT_No_Value.Name = "chk_Dev50_CCT_No_Value";
            this.chk_Dev50_CCT_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_Dev50_CCT_No_Value.TabIndex = 340;
            this.chk_Dev50_CCT_No_Value.Text = "No value (Default value)";
            this.chk_Dev50_CCT_No_Value.UseVisualStyleBackColor = true;
            this.chk_Dev50_CCT_No_Value.CheckedChanged += new System.EventHandler(this.chk_Dev50_CCT_No_Value_CheckedChanged);
            // 
            // pnl_DT50_CCT
            // 
            this.pnl_DT50_CCT.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_CCT.Location = new System.Drawing.Point(436, 272);
            this.pnl_DT50_CCT.Name = "pnl_DT50_CCT";
            this.pnl_DT50_CCT.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_CCT.TabIndex = 183;
            this.pnl_DT50_CCT.BackColorChanged += new System.EventHandler(this.pnl_DT50_CCT_BackColorChanged);
            // 
            // numericUpDown_Dev50_CCT
            // 
            this.numericUpDown_Dev50_CCT.Location = new System.Drawing.Point(463, 272);
            this.numericUpDown_Dev50_CCT.Maximum = new decimal(new int[] {17000,0,0,0});
            this.numericUpDown_Dev50_CCT.Name = "numericUpDown_Dev50_CCT";
            this.numericUpDown_Dev50_CCT.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Dev50_CCT.TabIndex = 330;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(460, 253);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(54, 16);
            this.label73.TabIndex = 182;
            this.label73.Text = "CCT (K)";
            // 
            // chk_Dev50_CRI_No_Value
            // 
            this.chk_Dev50_CRI_No_Value.AutoSize = true;
            this.chk_Dev50_CRI_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_CRI_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Dev50_CRI_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Dev50_CRI_No_Value.Location = new System.Drawing.Point(189, 272);
            this.chk_Dev50_CRI_No_Value.Name = "chk_Dev50_CRI_No_Value";
            this.chk_Dev50_CRI_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_Dev50_CRI_No_Value.TabIndex = 310;
            this.chk_Dev50_CRI_No_Value.Text = "No value (Default value)";
            this.chk_Dev50_CRI_No_Value.UseVisualStyleBackColor = true;
            this.chk_Dev50_CRI_No_Value.CheckedChanged += new System.EventHandler(this.chk_Dev50_CRI_No_Value_CheckedChanged);
            // 
            // pnl_DT50_CRI
            // 
            this.pnl_DT50_CRI.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_CRI.Location = new System.Drawing.Point(52, 270);
            this.pnl_DT50_CRI.Name = "pnl_DT50_CRI";
            this.pnl_DT50_CRI.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_CRI.TabIndex = 178;
            this.pnl_DT50_CRI.BackColorChanged += new System.EventHandler(this.pnl_DT50_CRI_BackColorChanged);
            // 
            // numericUpDown_Dev50_CRI
            // 
            this.numericUpDown_Dev50_CRI.Location = new System.Drawing.Point(79, 270);
            this.numericUpDown_Dev50_CRI.Name = "numericUpDown_Dev50_CRI";
            this.numericUpDown_Dev50_CRI.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Dev50_CRI.TabIndex = 300;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(76, 251);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(29, 16);
            this.label72.TabIndex = 177;
            this.label72.Text = "CRI";
            // 
            // chk_Dev50_Nominal_light_output_No_Value
            // 
            this.chk_Dev50_Nominal_light_output_No_Value.AutoSize = true;
            this.chk_Dev50_Nominal_light_output_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_Nominal_light_output_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Dev50_Nominal_light_output_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Dev50_Nominal_light_output_No_Value.Location = new System.Drawing.Point(573, 230);
            this.chk_Dev50_Nominal_light_output_No_Value.Name = "chk_Dev50_Nominal_light_output_No_Value";
            this.chk_Dev50_Nominal_light_output_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_Dev50_Nominal_light_output_No_Value.TabIndex = 280;
            this.chk_Dev50_Nominal_light_output_No_Value.Text = "No value (Default value)";
            this.chk_Dev50_Nominal_light_output_No_Value.UseVisualStyleBackColor = true;
            this.chk_Dev50_Nominal_light_output_No_Value.CheckedChanged += new System.EventHandler(this.chk_Dev50_Nominal_light_output_No_Value_CheckedChanged);
            // 
            // pnl_DT50_Nominal_light_output
            // 
            this.pnl_DT50_Nominal_light_output.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Nominal_light_output.Location = new System.Drawing.Point(436, 228);
            this.pnl_DT50_Nominal_light_output.Name = "pnl_DT50_Nominal_light_output";
            this.pnl_DT50_Nominal_light_output.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Nominal_light_output.TabIndex = 173;
            this.pnl_DT50_Nominal_light_output.BackColorChanged += new System.EventHandler(this.pnl_DT50_Nominal_light_output_BackColorChanged);
            // 
            // numericUpDown_Dev50_Nominal_light_output
            // 
            this.numericUpDown_Dev50_Nominal_light_output.Location = new System.Drawing.Point(463, 228);
            this.numericUpDown_Dev50_Nominal_light_output.Maximum = new decimal(new int[] {16777214,0,0,0});
            this.numericUpDown_Dev50_Nominal_light_output.Name = "numericUpDown_Dev50_Nominal_light_output";
            this.numericUpDown_Dev50_Nominal_light_output.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Dev50_Nominal_light_output.TabIndex = 270;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(460, 209);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(153, 16);
            this.label71.TabIndex = 172;
            this.label71.Text = "Nominal light output (Lm)";
            // 
            // chk_Dev50_Nominal_Maximum_AC_No_Value
            // 
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.AutoSize = true;
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.Location = new System.Drawing.Point(189, 228);
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.Name = "chk_Dev50_Nominal_Maximum_AC_No_Value";
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.TabIndex = 250;
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.Text = "No value (Default value)";
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.UseVisualStyleBackColor = true;
            this.chk_Dev50_Nominal_Maximum_AC_No_Value.CheckedChanged += new System.EventHandler(this.chk_Dev50_Nominal_Maximun_AC_No_Value_CheckedChanged);
            // 
            // pnl_DT50_Nominal_Maximum_AC
            // 
            this.pnl_DT50_Nominal_Maximum_AC.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Nominal_Maximum_AC.Location = new System.Drawing.Point(52, 226);
            this.pnl_DT50_Nominal_Maximum_AC.Name = "pnl_DT50_Nominal_Maximum_AC";
            this.pnl_DT50_Nominal_Maximum_AC.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Nominal_Maximum_AC.TabIndex = 161;
            this.pnl_DT50_Nominal_Maximum_AC.BackColorChanged += new System.EventHandler(this.pnl_DT50_Nominal_Maximum_AC_BackColorChanged);
            // 
            // numericUpDown_Dev50_Nominal_Maximum_AC
            // 
            this.numericUpDown_Dev50_Nominal_Maximum_AC.Location = new System.Drawing.Point(79, 226);
            this.numericUpDown_Dev50_Nominal_Maximum_AC.Maximum = new decimal(new int[] {480,0,0,0});
            this.numericUpDown_Dev50_Nominal_Maximum_AC.Minimum = new decimal(new int[] {90,0,0,0});
            this.numericUpDown_Dev50_Nominal_Maximum_AC.Name = "numericUpDown_Dev50_Nominal_Maximum_AC";
            this.numericUpDown_Dev50_Nominal_Maximum_AC.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Dev50_Nominal_Maximum_AC.TabIndex = 240;
            this.numericUpDown_Dev50_Nominal_Maximum_AC.Value = new decimal(new int[] {90,0,0,0});
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(76, 207);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(158, 16);
            this.label70.TabIndex = 160;
            this.label70.Text = "Nominal Maximum AC (V)";
            // 
            // chk_Dev50_Nominal_Minimum_AC_No_Value
            // 
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.AutoSize = true;
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.Location = new System.Drawing.Point(573, 186);
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.Name = "chk_Dev50_Nominal_Minimum_AC_No_Value";
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.TabIndex = 220;
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.Text = "No value (Default value)";
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.UseVisualStyleBackColor = true;
            this.chk_Dev50_Nominal_Minimum_AC_No_Value.CheckedChanged += new System.EventHandler(this.chk_Dev50_Nominal_Minimum_AC_No_Value_CheckedChanged);
            // 
            // pnl_DT50_Nominal_Minimum_AC
            // 
            this.pnl_DT50_Nominal_Minimum_AC.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Nominal_Minimum_AC.Location = new System.Drawing.Point(436, 184);
            this.pnl_DT50_Nominal_Minimum_AC.Name = "pnl_DT50_Nominal_Minimum_AC";
            this.pnl_DT50_Nominal_Minimum_AC.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Nominal_Minimum_AC.TabIndex = 157;
            this.pnl_DT50_Nominal_Minimum_AC.BackColorChanged += new System.EventHandler(this.pnl_DT50_Nominal_Minimum_AC_BackColorChanged);
            // 
            // numericUpDown_Dev50_Nominal_Minimum_AC
            // 
            this.numericUpDown_Dev50_Nominal_Minimum_AC.Location = new System.Drawing.Point(463, 184);
            this.numericUpDown_Dev50_Nominal_Minimum_AC.Maximum = new decimal(new int[] {480,0,0,0});
            this.numericUpDown_Dev50_Nominal_Minimum_AC.Minimum = new decimal(new int[] {90,0,0,0});
            this.numericUpDown_Dev50_Nominal_Minimum_AC.Name = "numericUpDown_Dev50_Nominal_Minimum_AC";
            this.numericUpDown_Dev50_Nominal_Minimum_AC.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Dev50_Nominal_Minimum_AC.TabIndex = 210;
            this.numericUpDown_Dev50_Nominal_Minimum_AC.Value = new decimal(new int[] {90,0,0,0});
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(460, 165);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(154, 16);
            this.label69.TabIndex = 156;
            this.label69.Text = "Nominal Minimum AC (V)";
            // 
            // chk_Dev50_Power_at_mimimum_dim_level_No_Value
            // 
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.AutoSize = true;
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            }
        }
    }
