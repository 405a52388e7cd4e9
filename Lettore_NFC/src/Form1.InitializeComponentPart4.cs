/*
 * Sets the layout, value ranges and event wiring for the controls on the CLO tab. These are rows
 * of hour and percentage up-down fields with marker panels, milliamp labels, an enable box, a
 * hidden step-count selector and a chart button. User edits reach the rest of the form only
 * through the handlers wired here.
 */
using NORTAVIO.Core;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;


namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {    
        /// <summary>
        /// Time fields step by 1000 up to 100000. Percentage fields keep the default limits and have no handler. The step
        /// selector runs from 2 to 20 and starts at 20, matching the twenty TCI rows in groupBox2.
        /// </summary>
        private void InitializeComponentPart4()
        {
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.ForeColor = Color.Fuchsia;
            this.label106.Location = new Point(461, 344);
            this.label106.Name = "label106";
            this.label106.Size = new Size(129, 16);
            this.label106.TabIndex = 183;
            this.label106.Text = "Hour time step 15/16";
            // 
            // numericUpDown_CLO_Time_07
            // 
            this.numericUpDown_CLO_Time_07.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_07.Location = new Point(81, 363);
            this.numericUpDown_CLO_Time_07.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_07.Name = "numericUpDown_CLO_Time_07";
            this.numericUpDown_CLO_Time_07.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_07.TabIndex = 640;
            this.numericUpDown_CLO_Time_07.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_07_ValueChanged);
            // 
            // pnl_CLO_Perc_14
            // 
            this.pnl_CLO_Perc_14.BackColor = Color.Blue;
            this.pnl_CLO_Perc_14.Location = new Point(596, 316);
            this.pnl_CLO_Perc_14.Name = "pnl_CLO_Perc_14";
            this.pnl_CLO_Perc_14.Size = new Size(21, 22);
            this.pnl_CLO_Perc_14.TabIndex = 176;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.ForeColor = Color.Fuchsia;
            this.label100.Location = new Point(77, 344);
            this.label100.Name = "label100";
            this.label100.Size = new Size(122, 16);
            this.label100.TabIndex = 183;
            this.label100.Text = "Hour time step 7/16";
            // 
            // pnl_CLO_Time_14
            // 
            this.pnl_CLO_Time_14.BackColor = Color.Blue;
            this.pnl_CLO_Time_14.Location = new Point(438, 316);
            this.pnl_CLO_Time_14.Name = "pnl_CLO_Time_14";
            this.pnl_CLO_Time_14.Size = new Size(21, 22);
            this.pnl_CLO_Time_14.TabIndex = 181;
            // 
            // pnl_CLO_Perc_06
            // 
            this.pnl_CLO_Perc_06.BackColor = Color.Blue;
            this.pnl_CLO_Perc_06.Location = new Point(214, 316);
            this.pnl_CLO_Perc_06.Name = "pnl_CLO_Perc_06";
            this.pnl_CLO_Perc_06.Size = new Size(21, 22);
            this.pnl_CLO_Perc_06.TabIndex = 176;
            // 
            // numericUpDown_CLO_Perc_14
            // 
            this.numericUpDown_CLO_Perc_14.Location = new Point(622, 316);
            this.numericUpDown_CLO_Perc_14.Name = "numericUpDown_CLO_Perc_14";
            this.numericUpDown_CLO_Perc_14.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_14.TabIndex = 790;
            // 
            // pnl_CLO_Time_06
            // 
            this.pnl_CLO_Time_06.BackColor = Color.Blue;
            this.pnl_CLO_Time_06.Location = new Point(54, 316);
            this.pnl_CLO_Time_06.Name = "pnl_CLO_Time_06";
            this.pnl_CLO_Time_06.Size = new Size(21, 22);
            this.pnl_CLO_Time_06.TabIndex = 181;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new Point(619, 297);
            this.label107.Name = "label107";
            this.label107.Size = new Size(150, 16);
            this.label107.TabIndex = 179;
            this.label107.Text = "Value % time step 14/16";
            // 
            // numericUpDown_CLO_Perc_06
            // 
            this.numericUpDown_CLO_Perc_06.Location = new Point(240, 316);
            this.numericUpDown_CLO_Perc_06.Name = "numericUpDown_CLO_Perc_06";
            this.numericUpDown_CLO_Perc_06.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_06.TabIndex = 630;
            // 
            // numericUpDown_CLO_Time_14
            // 
            this.numericUpDown_CLO_Time_14.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_14.Location = new Point(465, 316);
            this.numericUpDown_CLO_Time_14.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_14.Name = "numericUpDown_CLO_Time_14";
            this.numericUpDown_CLO_Time_14.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_14.TabIndex = 780;
            this.numericUpDown_CLO_Time_14.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_14_ValueChanged);
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new Point(237, 297);
            this.label97.Name = "label97";
            this.label97.Size = new Size(143, 16);
            this.label97.TabIndex = 179;
            this.label97.Text = "Value % time step 6/16";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.ForeColor = Color.Fuchsia;
            this.label108.Location = new Point(461, 297);
            this.label108.Name = "label108";
            this.label108.Size = new Size(129, 16);
            this.label108.TabIndex = 177;
            this.label108.Text = "Hour time step 14/16";
            // 
            // numericUpDown_CLO_Time_06
            // 
            this.numericUpDown_CLO_Time_06.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_06.Location = new Point(81, 316);
            this.numericUpDown_CLO_Time_06.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_06.Name = "numericUpDown_CLO_Time_06";
            this.numericUpDown_CLO_Time_06.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_06.TabIndex = 620;
            this.numericUpDown_CLO_Time_06.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_06_ValueChanged);
            // 
            // pnl_CLO_Perc_13
            // 
            this.pnl_CLO_Perc_13.BackColor = Color.Blue;
            this.pnl_CLO_Perc_13.Location = new Point(596, 268);
            this.pnl_CLO_Perc_13.Name = "pnl_CLO_Perc_13";
            this.pnl_CLO_Perc_13.Size = new Size(21, 22);
            this.pnl_CLO_Perc_13.TabIndex = 170;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.ForeColor = Color.Fuchsia;
            this.label98.Location = new Point(77, 297);
            this.label98.Name = "label98";
            this.label98.Size = new Size(122, 16);
            this.label98.TabIndex = 177;
            this.label98.Text = "Hour time step 6/16";
            // 
            // pnl_CLO_Time_13
            // 
            this.pnl_CLO_Time_13.BackColor = Color.Blue;
            this.pnl_CLO_Time_13.Location = new Point(438, 268);
            this.pnl_CLO_Time_13.Name = "pnl_CLO_Time_13";
            this.pnl_CLO_Time_13.Size = new Size(21, 22);
            this.pnl_CLO_Time_13.TabIndex = 175;
            // 
            // pnl_CLO_Perc_05
            // 
            this.pnl_CLO_Perc_05.BackColor = Color.Blue;
            this.pnl_CLO_Perc_05.Location = new Point(214, 268);
            this.pnl_CLO_Perc_05.Name = "pnl_CLO_Perc_05";
            this.pnl_CLO_Perc_05.Size = new Size(21, 22);
            this.pnl_CLO_Perc_05.TabIndex = 170;
            // 
            // numericUpDown_CLO_Perc_13
            // 
            this.numericUpDown_CLO_Perc_13.Location = new Point(622, 268);
            this.numericUpDown_CLO_Perc_13.Name = "numericUpDown_CLO_Perc_13";
            this.numericUpDown_CLO_Perc_13.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_13.TabIndex = 770;
            // 
            // pnl_CLO_Time_05
            // 
            this.pnl_CLO_Time_05.BackColor = Color.Blue;
            this.pnl_CLO_Time_05.Location = new Point(54, 268);
            this.pnl_CLO_Time_05.Name = "pnl_CLO_Time_05";
            this.pnl_CLO_Time_05.Size = new Size(21, 22);
            this.pnl_CLO_Time_05.TabIndex = 175;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new Point(619, 249);
            this.label109.Name = "label109";
            this.label109.Size = new Size(150, 16);
            this.label109.TabIndex = 173;
            this.label109.Text = "Value % time step 13/16";
            // 
            // numericUpDown_CLO_Perc_05
            // 
            this.numericUpDown_CLO_Perc_05.Location = new Point(240, 268);
            this.numericUpDown_CLO_Perc_05.Name = "numericUpDown_CLO_Perc_05";
            this.numericUpDown_CLO_Perc_05.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_05.TabIndex = 610;
            // 
            // numericUpDown_CLO_Time_13
            // 
            this.numericUpDown_CLO_Time_13.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_13.Location = new Point(465, 268);
            this.numericUpDown_CLO_Time_13.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_13.Name = "numericUpDown_CLO_Time_13";
            this.numericUpDown_CLO_Time_13.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_13.TabIndex = 760;
            this.numericUpDown_CLO_Time_13.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_13_ValueChanged);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new Point(237, 249);
            this.label95.Name = "label95";
            this.label95.Size = new Size(143, 16);
            this.label95.TabIndex = 173;
            this.label95.Text = "Value % time step 5/16";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.ForeColor = Color.Fuchsia;
            this.label110.Location = new Point(461, 249);
            this.label110.Name = "label110";
            this.label110.Size = new Size(129, 16);
            this.label110.TabIndex = 171;
            this.label110.Text = "Hour time step 13/16";
            // 
            // numericUpDown_CLO_Time_05
            // 
            this.numericUpDown_CLO_Time_05.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_05.Location = new Point(81, 268);
            this.numericUpDown_CLO_Time_05.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_05.Name = "numericUpDown_CLO_Time_05";
            this.numericUpDown_CLO_Time_05.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_05.TabIndex = 600;
            this.numericUpDown_CLO_Time_05.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_05_ValueChanged);
            // 
            // pnl_CLO_Perc_12
            // 
            this.pnl_CLO_Perc_12.BackColor = Color.Blue;
            this.pnl_CLO_Perc_12.Location = new Point(596, 220);
            this.pnl_CLO_Perc_12.Name = "pnl_CLO_Perc_12";
            this.pnl_CLO_Perc_12.Size = new Size(21, 22);
            this.pnl_CLO_Perc_12.TabIndex = 164;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.ForeColor = Color.Fuchsia;
            this.label96.Location = new Point(77, 249);
            this.label96.Name = "label96";
            this.label96.Size = new Size(122, 16);
            this.label96.TabIndex = 171;
            this.label96.Text = "Hour time step 5/16";
            // 
            // pnl_CLO_Time_12
            // 
            this.pnl_CLO_Time_12.BackColor = Color.Blue;
            this.pnl_CLO_Time_12.Location = new Point(438, 220);
            this.pnl_CLO_Time_12.Name = "pnl_CLO_Time_12";
            this.pnl_CLO_Time_12.Size = new Size(21, 22);
            this.pnl_CLO_Time_12.TabIndex = 169;
            // 
            // pnl_CLO_Perc_04
            // 
            this.pnl_CLO_Perc_04.BackColor = Color.Blue;
            this.pnl_CLO_Perc_04.Location = new Point(214, 220);
            this.pnl_CLO_Perc_04.Name = "pnl_CLO_Perc_04";
            this.pnl_CLO_Perc_04.Size = new Size(21, 22);
            this.pnl_CLO_Perc_04.TabIndex = 164;
            // 
            // numericUpDown_CLO_Perc_12
            // 
            this.numericUpDown_CLO_Perc_12.Location = new Point(622, 220);
            this.numericUpDown_CLO_Perc_12.Name = "numericUpDown_CLO_Perc_12";
            this.numericUpDown_CLO_Perc_12.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_12.TabIndex = 750;
            // 
            // pnl_CLO_Time_04
            // 
            this.pnl_CLO_Time_04.BackColor = Color.Blue;
            this.pnl_CLO_Time_04.Location = new Point(54, 220);
            this.pnl_CLO_Time_04.Name = "pnl_CLO_Time_04";
            this.pnl_CLO_Time_04.Size = new Size(21, 22);
            this.pnl_CLO_Time_04.TabIndex = 169;
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new Point(619, 201);
            this.label111.Name = "label111";
            this.label111.Size = new Size(150, 16);
            this.label111.TabIndex = 167;
            this.label111.Text = "Value % time step 12/16";
            // 
            // numericUpDown_CLO_Perc_04
            // 
            this.numericUpDown_CLO_Perc_04.Location = new Point(240, 220);
            this.numericUpDown_CLO_Perc_04.Name = "numericUpDown_CLO_Perc_04";
            this.numericUpDown_CLO_Perc_04.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_04.TabIndex = 590;
            // 
            // numericUpDown_CLO_Time_12
            // 
            this.numericUpDown_CLO_Time_12.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_12.Location = new Point(465, 220);
            this.numericUpDown_CLO_Time_12.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_12.Name = "numericUpDown_CLO_Time_12";
            this.numericUpDown_CLO_Time_12.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_12.TabIndex = 740;
            this.numericUpDown_CLO_Time_12.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_12_ValueChanged);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new Point(237, 201);
            this.label93.Name = "label93";
            this.label93.Size = new Size(143, 16);
            this.label93.TabIndex = 167;
            this.label93.Text = "Value % time step 4/16";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.ForeColor = Color.Fuchsia;
            this.label112.Location = new Point(461, 201);
            this.label112.Name = "label112";
            this.label112.Size = new Size(129, 16);
            this.label112.TabIndex = 165;
            this.label112.Text = "Hour time step 12/16";
            // 
            // numericUpDown_CLO_Time_04
            // 
            this.numericUpDown_CLO_Time_04.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_04.Location = new Point(81, 220);
            this.numericUpDown_CLO_Time_04.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_04.Name = "numericUpDown_CLO_Time_04";
            this.numericUpDown_CLO_Time_04.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_04.TabIndex = 580;
            this.numericUpDown_CLO_Time_04.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_04_ValueChanged);
            // 
            // pnl_CLO_Perc_11
            // 
            this.pnl_CLO_Perc_11.BackColor = Color.Blue;
            this.pnl_CLO_Perc_11.Location = new Point(596, 173);
            this.pnl_CLO_Perc_11.Name = "pnl_CLO_Perc_11";
            this.pnl_CLO_Perc_11.Size = new Size(21, 22);
            this.pnl_CLO_Perc_11.TabIndex = 158;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.ForeColor = Color.Fuchsia;
            this.label94.Location = new Point(77, 201);
            this.label94.Name = "label94";
            this.label94.Size = new Size(122, 16);
            this.label94.TabIndex = 165;
            this.label94.Text = "Hour time step 4/16";
            // 
            // pnl_CLO_Time_11
            // 
            this.pnl_CLO_Time_11.BackColor = Color.Blue;
            this.pnl_CLO_Time_11.Location = new Point(438, 173);
            this.pnl_CLO_Time_11.Name = "pnl_CLO_Time_11";
            this.pnl_CLO_Time_11.Size = new Size(21, 22);
            this.pnl_CLO_Time_11.TabIndex = 163;
            // 
            // pnl_CLO_Perc_03
            // 
            this.pnl_CLO_Perc_03.BackColor = Color.Blue;
            this.pnl_CLO_Perc_03.Location = new Point(214, 173);
            this.pnl_CLO_Perc_03.Name = "pnl_CLO_Perc_03";
            this.pnl_CLO_Perc_03.Size = new Size(21, 22);
            this.pnl_CLO_Perc_03.TabIndex = 158;
            // 
            // pnl_CLO_Perc_10
            // 
            this.pnl_CLO_Perc_10.BackColor = Color.Blue;
            this.pnl_CLO_Perc_10.Location = new Point(596, 126);
            this.pnl_CLO_Perc_10.Name = "pnl_CLO_Perc_10";
            this.pnl_CLO_Perc_10.Size = new Size(21, 22);
            this.pnl_CLO_Perc_10.TabIndex = 21;
            // 
            // pnl_CLO_Time_03
            // 
            this.pnl_CLO_Time_03.BackColor = Color.Blue;
            this.pnl_CLO_Time_03.Location = new Point(54, 173);
            this.pnl_CLO_Time_03.Name = "pnl_CLO_Time_03";
            this.pnl_CLO_Time_03.Size = new Size(21, 22);
            this.pnl_CLO_Time_03.TabIndex = 163;
            // 
            // numericUpDown_CLO_Perc_11
            // 
            this.numericUpDown_CLO_Perc_11.Location = new Point(622, 173);
            this.numericUpDown_CLO_Perc_11.Name = "numericUpDown_CLO_Perc_11";
            this.numericUpDown_CLO_Perc_11.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_11.TabIndex = 730;
            // 
            // pnl_CLO_Perc_02
            // 
            this.pnl_CLO_Perc_02.BackColor = Color.Blue;
            this.pnl_CLO_Perc_02.Location = new Point(214, 126);
            this.pnl_CLO_Perc_02.Name = "pnl_CLO_Perc_02";
            this.pnl_CLO_Perc_02.Size = new Size(21, 22);
            this.pnl_CLO_Perc_02.TabIndex = 21;
            // 
            // pnl_CLO_Perc_09
            // 
            this.pnl_CLO_Perc_09.BackColor = Color.Blue;
            this.pnl_CLO_Perc_09.Location = new Point(596, 78);
            this.pnl_CLO_Perc_09.Name = "pnl_CLO_Perc_09";
            this.pnl_CLO_Perc_09.Size = new Size(21, 22);
            this.pnl_CLO_Perc_09.TabIndex = 20;
            // 
            // numericUpDown_CLO_Perc_03
            // 
            this.numericUpDown_CLO_Perc_03.Location = new Point(241, 173);
            this.numericUpDown_CLO_Perc_03.Name = "numericUpDown_CLO_Perc_03";
            this.numericUpDown_CLO_Perc_03.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_03.TabIndex = 570;
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new Point(619, 154);
            this.label113.Name = "label113";
            this.label113.Size = new Size(149, 16);
            this.label113.TabIndex = 161;
            this.label113.Text = "Value % time step 11/16";
            // 
            // pnl_CLO_Perc_01
            // 
            this.pnl_CLO_Perc_01.BackColor = Color.Blue;
            this.pnl_CLO_Perc_01.Location = new Point(214, 78);
            this.pnl_CLO_Perc_01.Name = "pnl_CLO_Perc_01";
            this.pnl_CLO_Perc_01.Size = new Size(21, 22);
            this.pnl_CLO_Perc_01.TabIndex = 20;
            // 
            // pnl_CLO_Time_10
            // 
            this.pnl_CLO_Time_10.BackColor = Color.Blue;
            this.pnl_CLO_Time_10.Location = new Point(438, 126);
            this.pnl_CLO_Time_10.Name = "pnl_CLO_Time_10";
            this.pnl_CLO_Time_10.Size = new Size(21, 22);
            this.pnl_CLO_Time_10.TabIndex = 157;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new Point(237, 154);
            this.label91.Name = "label91";
            this.label91.Size = new Size(143, 16);
            this.label91.TabIndex = 161;
            this.label91.Text = "Value % time step 3/16";
            // 
            // numericUpDown_CLO_Time_11
            // 
            this.numericUpDown_CLO_Time_11.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_11.Location = new Point(465, 173);
            this.numericUpDown_CLO_Time_11.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_11.Name = "numericUpDown_CLO_Time_11";
            this.numericUpDown_CLO_Time_11.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_11.TabIndex = 720;
            this.numericUpDown_CLO_Time_11.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_11_ValueChanged);
            // 
            // pnl_CLO_Time_02
            // 
            this.pnl_CLO_Time_02.BackColor = Color.Blue;
            this.pnl_CLO_Time_02.Location = new Point(54, 126);
            this.pnl_CLO_Time_02.Name = "pnl_CLO_Time_02";
            this.pnl_CLO_Time_02.Size = new Size(21, 22);
            this.pnl_CLO_Time_02.TabIndex = 157;
            // 
            // pnl_CLO_Time_09
            // 
            this.pnl_CLO_Time_09.BackColor = Color.Blue;
            this.pnl_CLO_Time_09.Location = new Point(438, 78);
            this.pnl_CLO_Time_09.Name = "pnl_CLO_Time_09";
            this.pnl_CLO_Time_09.Size = new Size(21, 22);
            this.pnl_CLO_Time_09.TabIndex = 19;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.ForeColor = Color.Fuchsia;
            this.label114.Location = new Point(461, 154);
            this.label114.Name = "label114";
            this.label114.Size = new Size(128, 16);
            this.label114.TabIndex = 159;
            this.label114.Text = "Hour time step 11/16";
            // 
            // numericUpDown_CLO_Time_03
            // 
            this.numericUpDown_CLO_Time_03.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_03.Location = new Point(81, 173);
            this.numericUpDown_CLO_Time_03.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_03.Name = "numericUpDown_CLO_Time_03";
            this.numericUpDown_CLO_Time_03.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_03.TabIndex = 560;
            this.numericUpDown_CLO_Time_03.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_03_ValueChanged);
            // 
            // numericUpDown_CLO_Perc_10
            // 
            this.numericUpDown_CLO_Perc_10.Location = new Point(622, 126);
            this.numericUpDown_CLO_Perc_10.Name = "numericUpDown_CLO_Perc_10";
            this.numericUpDown_CLO_Perc_10.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_10.TabIndex = 710;
            // 
            // pnl_CLO_Time_01
            // 
            this.pnl_CLO_Time_01.BackColor = Color.Blue;
            this.pnl_CLO_Time_01.Location = new Point(54, 78);
            this.pnl_CLO_Time_01.Name = "pnl_CLO_Time_01";
            this.pnl_CLO_Time_01.Size = new Size(21, 22);
            this.pnl_CLO_Time_01.TabIndex = 19;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new Point(619, 107);
            this.label115.Name = "label115";
            this.label115.Size = new Size(150, 16);
            this.label115.TabIndex = 155;
            this.label115.Text = "Value % time step 10/16";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.ForeColor = Color.Fuchsia;
            this.label92.Location = new Point(77, 154);
            this.label92.Name = "label92";
            this.label92.Size = new Size(122, 16);
            this.label92.TabIndex = 159;
            this.label92.Text = "Hour time step 3/16";
            // 
            // numericUpDown_CLO_Time_10
            // 
            this.numericUpDown_CLO_Time_10.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_10.Location = new Point(465, 126);
            this.numericUpDown_CLO_Time_10.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_10.Name = "numericUpDown_CLO_Time_10";
            this.numericUpDown_CLO_Time_10.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_10.TabIndex = 700;
            this.numericUpDown_CLO_Time_10.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_10_ValueChanged);
            // 
            // numericUpDown_CLO_Perc_02
            // 
            this.numericUpDown_CLO_Perc_02.Location = new Point(240, 126);
            this.numericUpDown_CLO_Perc_02.Name = "numericUpDown_CLO_Perc_02";
            this.numericUpDown_CLO_Perc_02.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_02.TabIndex = 550;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.ForeColor = Color.Fuchsia;
            this.label116.Location = new Point(461, 107);
            this.label116.Name = "label116";
            this.label116.Size = new Size(129, 16);
            this.label116.TabIndex = 153;
            this.label116.Text = "Hour time step 10/16";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new Point(237, 107);
            this.label89.Name = "label89";
            this.label89.Size = new Size(143, 16);
            this.label89.TabIndex = 155;
            this.label89.Text = "Value % time step 2/16";
            // 
            // numericUpDown_CLO_Perc_09
            // 
            this.numericUpDown_CLO_Perc_09.Location = new Point(622, 78);
            this.numericUpDown_CLO_Perc_09.Name = "numericUpDown_CLO_Perc_09";
            this.numericUpDown_CLO_Perc_09.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_09.TabIndex = 690;
            // 
            // numericUpDown_CLO_Time_02
            // 
            this.numericUpDown_CLO_Time_02.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_02.Location = new Point(81, 126);
            this.numericUpDown_CLO_Time_02.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_02.Name = "numericUpDown_CLO_Time_02";
            this.numericUpDown_CLO_Time_02.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_02.TabIndex = 540;
            this.numericUpDown_CLO_Time_02.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_02_ValueChanged);
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new Point(619, 59);
            this.label117.Name = "label117";
            this.label117.Size = new Size(143, 16);
            this.label117.TabIndex = 151;
            this.label117.Text = "Value % time step 9/16";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.ForeColor = Color.Fuchsia;
            this.label90.Location = new Point(77, 107);
            this.label90.Name = "label90";
            this.label90.Size = new Size(122, 16);
            this.label90.TabIndex = 153;
            this.label90.Text = "Hour time step 2/16";
            // 
            // numericUpDown_CLO_Time_09
            // 
            this.numericUpDown_CLO_Time_09.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_09.Location = new Point(465, 78);
            this.numericUpDown_CLO_Time_09.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_09.Name = "numericUpDown_CLO_Time_09";
            this.numericUpDown_CLO_Time_09.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_09.TabIndex = 680;
            this.numericUpDown_CLO_Time_09.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_09_ValueChanged);
            // 
            // numericUpDown_CLO_Perc_01
            // 
            this.numericUpDown_CLO_Perc_01.Location = new Point(241, 78);
            this.numericUpDown_CLO_Perc_01.Name = "numericUpDown_CLO_Perc_01";
            this.numericUpDown_CLO_Perc_01.Size = new Size(85, 22);
            this.numericUpDown_CLO_Perc_01.TabIndex = 530;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.ForeColor = Color.Fuchsia;
            this.label119.Location = new Point(461, 59);
            this.label119.Name = "label119";
            this.label119.Size = new Size(122, 16);
            this.label119.TabIndex = 1;
            this.label119.Text = "Hour time step 9/16";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new Point(238, 59);
            this.label88.Name = "label88";
            this.label88.Size = new Size(143, 16);
            this.label88.TabIndex = 151;
            this.label88.Text = "Value % time step 1/16";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new Point(77, 20);
            this.label86.Name = "label86";
            this.label86.Size = new Size(46, 16);
            this.label86.TabIndex = 16;
            this.label86.Text = "Status";
            // 
            // chk_CLO_01
            // 
            this.chk_CLO_01.CheckAlign = ContentAlignment.MiddleRight;
            this.chk_CLO_01.Cursor = Cursors.Hand;
            this.chk_CLO_01.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chk_CLO_01.ForeColor = Color.Black;
            this.chk_CLO_01.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_CLO_01.ImageAlign = ContentAlignment.MiddleRight;
            this.chk_CLO_01.Location = new Point(5, 31);
            this.chk_CLO_01.Name = "chk_CLO_01";
            this.chk_CLO_01.Size = new Size(44, 34);
            this.chk_CLO_01.TabIndex = 500;
            this.chk_CLO_01.Text = "*";
            this.chk_CLO_01.UseVisualStyleBackColor = true;
            this.chk_CLO_01.CheckedChanged += new EventHandler(this.chk_CLO_01_CheckedChanged);
            // 
            // pnl_CLO_Status
            // 
            this.pnl_CLO_Status.BackColor = Color.Blue;
            this.pnl_CLO_Status.Location = new Point(54, 34);
            this.pnl_CLO_Status.Name = "pnl_CLO_Status";
            this.pnl_CLO_Status.Size = new Size(21, 22);
            this.pnl_CLO_Status.TabIndex = 18;
            // 
            // chk_CLO_Status
            // 
            this.chk_CLO_Status.AutoSize = true;
            this.chk_CLO_Status.Cursor = Cursors.Hand;
            this.chk_CLO_Status.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chk_CLO_Status.ForeColor = Color.Black;
            this.chk_CLO_Status.Location = new Point(81, 38);
            this.chk_CLO_Status.Name = "chk_CLO_Status";
            this.chk_CLO_Status.Size = new Size(71, 20);
            this.chk_CLO_Status.TabIndex = 510;
            this.chk_CLO_Status.Text = "Enable";
            this.chk_CLO_Status.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_CLO_Time_01
            // 
            this.numericUpDown_CLO_Time_01.Increment = new decimal(new int[] { 1000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_01.Location = new Point(81, 78);
            this.numericUpDown_CLO_Time_01.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.numericUpDown_CLO_Time_01.Name = "numericUpDown_CLO_Time_01";
            this.numericUpDown_CLO_Time_01.Size = new Size(85, 22);
            this.numericUpDown_CLO_Time_01.TabIndex = 520;
            this.numericUpDown_CLO_Time_01.ValueChanged += new EventHandler(this.numericUpDown_CLO_Time_01_ValueChanged);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.ForeColor = Color.Fuchsia;
            this.label87.Location = new Point(77, 59);
            this.label87.Name = "label87";
            this.label87.Size = new Size(122, 16);
            this.label87.TabIndex = 1;
            this.label87.Text = "Hour time step 1/16";
            // 
            // tabPage_Dali_Prg_3
            // 
            this.tabPage_Dali_Prg_3.AutoScroll = true;
            this.tabPage_Dali_Prg_3.BackColor = SystemColors.Control;
            this.tabPage_Dali_Prg_3.BorderStyle = BorderStyle.FixedSingle;
            this.tabPage_Dali_Prg_3.Controls.Add(this.groupBox2);
            this.tabPage_Dali_Prg_3.Location = new Point(134, 4);
            this.tabPage_Dali_Prg_3.Name = "tabPage_Dali_Prg_3";
            this.tabPage_Dali_Prg_3.Size = new Size(842, 506);
            this.tabPage_Dali_Prg_3.TabIndex = 7;
            this.tabPage_Dali_Prg_3.Text = "CLO";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_20_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_19_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_18_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_17_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_16_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_15_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_14_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_13_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_12_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_11_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_10_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_09_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_08_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_07_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_06_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_05_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_04_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_03_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_02_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_01_TCI_bis);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_StepNumber);
            this.groupBox2.Controls.Add(this.lbl_CLO_New_Step);
            this.groupBox2.Controls.Add(this.lbl_CLO_20);
            this.groupBox2.Controls.Add(this.lbl_CLO_19);
            this.groupBox2.Controls.Add(this.lbl_CLO_18);
            this.groupBox2.Controls.Add(this.lbl_CLO_17);
            this.groupBox2.Controls.Add(this.lbl_CLO_16);
            this.groupBox2.Controls.Add(this.lbl_CLO_15);
            this.groupBox2.Controls.Add(this.lbl_CLO_14);
            this.groupBox2.Controls.Add(this.lbl_CLO_13);
            this.groupBox2.Controls.Add(this.lbl_CLO_12);
            this.groupBox2.Controls.Add(this.lbl_CLO_11);
            this.groupBox2.Controls.Add(this.lbl_CLO_10);
            this.groupBox2.Controls.Add(this.lbl_CLO_09);
            this.groupBox2.Controls.Add(this.lbl_CLO_08);
            this.groupBox2.Controls.Add(this.lbl_CLO_07);
            this.groupBox2.Controls.Add(this.lbl_CLO_06);
            this.groupBox2.Controls.Add(this.lbl_CLO_05);
            this.groupBox2.Controls.Add(this.lbl_CLO_04);
            this.groupBox2.Controls.Add(this.lbl_CLO_03);
            this.groupBox2.Controls.Add(this.lbl_CLO_02);
            this.groupBox2.Controls.Add(this.lbl_CLO_01);
            this.groupBox2.Controls.Add(this.btn_CLO_Chart);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_20_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_10_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_19_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_09_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_20_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_10_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_19_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_09_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_20_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_10_TCI);
            this.groupBox2.Controls.Add(this.label139);
            this.groupBox2.Controls.Add(this.label135);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_20_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_10_TCI);
            this.groupBox2.Controls.Add(this.label140);
            this.groupBox2.Controls.Add(this.label136);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_19_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_09_TCI);
            this.groupBox2.Controls.Add(this.label141);
            this.groupBox2.Controls.Add(this.label137);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_19_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_09_TCI);
            this.groupBox2.Controls.Add(this.label142);
            this.groupBox2.Controls.Add(this.label138);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_18_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_08_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_18_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_08_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_18_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_08_TCI);
            this.groupBox2.Controls.Add(this.label143);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_18_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_08_TCI);
            this.groupBox2.Controls.Add(this.label144);
            this.groupBox2.Controls.Add(this.label118);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_17_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_07_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_17_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_07_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_17_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_07_TCI);
            this.groupBox2.Controls.Add(this.label145);
            this.groupBox2.Controls.Add(this.label120);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_17_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_07_TCI);
            this.groupBox2.Controls.Add(this.label146);
            this.groupBox2.Controls.Add(this.label121);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_16_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_06_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_16_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_06_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_16_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_06_TCI);
            this.groupBox2.Controls.Add(this.label147);
            this.groupBox2.Controls.Add(this.label122);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_16_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_06_TCI);
            this.groupBox2.Controls.Add(this.label148);
            this.groupBox2.Controls.Add(this.label123);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_15_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_05_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_15_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_05_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_15_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_05_TCI);
            this.groupBox2.Controls.Add(this.label149);
            this.groupBox2.Controls.Add(this.label124);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_15_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_05_TCI);
            this.groupBox2.Controls.Add(this.label150);
            this.groupBox2.Controls.Add(this.label125);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_14_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_04_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_14_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_04_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_14_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_04_TCI);
            this.groupBox2.Controls.Add(this.label151);
            this.groupBox2.Controls.Add(this.label126);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_14_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_04_TCI);
            this.groupBox2.Controls.Add(this.label152);
            this.groupBox2.Controls.Add(this.label127);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_13_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_03_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_13_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_03_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_12_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_02_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_13_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_03_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_11_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Perc_01_TCI);
            this.groupBox2.Controls.Add(this.label153);
            this.groupBox2.Controls.Add(this.label128);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_12_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_02_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_13_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_03_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_11_TCI);
            this.groupBox2.Controls.Add(this.label154);
            this.groupBox2.Controls.Add(this.pnl_CLO_Time_01_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_12_TCI);
            this.groupBox2.Controls.Add(this.label129);
            this.groupBox2.Controls.Add(this.label155);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_02_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_12_TCI);
            this.groupBox2.Controls.Add(this.label130);
            this.groupBox2.Controls.Add(this.label156);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_02_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_11_TCI);
            this.groupBox2.Controls.Add(this.label131);
            this.groupBox2.Controls.Add(this.label157);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Perc_01_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_11_TCI);
            this.groupBox2.Controls.Add(this.label132);
            this.groupBox2.Controls.Add(this.label159);
            this.groupBox2.Controls.Add(this.label133);
            this.groupBox2.Controls.Add(this.chk_CLO_01_TCI);
            this.groupBox2.Controls.Add(this.pnl_CLO_Status_TCI);
            this.groupBox2.Controls.Add(this.chk_CLO_Status_TCI);
            this.groupBox2.Controls.Add(this.numericUpDown_CLO_Time_01_TCI);
            this.groupBox2.Controls.Add(this.label134);
            this.groupBox2.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = Color.DarkMagenta;
            this.groupBox2.Location = new Point(5, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(832, 493);
            this.groupBox2.TabIndex = 101;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "CLO SETTINGS";
            // 
            // numericUpDown_CLO_StepNumber
            // 
            this.numericUpDown_CLO_StepNumber.Location = new Point(303, 21);
            this.numericUpDown_CLO_StepNumber.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_CLO_StepNumber.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.numericUpDown_CLO_StepNumber.Name = "numericUpDown_CLO_StepNumber";
            this.numericUpDown_CLO_StepNumber.Size = new Size(51, 22);
            this.numericUpDown_CLO_StepNumber.TabIndex = 1036;
            this.numericUpDown_CLO_StepNumber.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.numericUpDown_CLO_StepNumber.Visible = false;
            this.numericUpDown_CLO_StepNumber.ValueChanged += new EventHandler(this.numericUpDown_CLO_StepNumber_ValueChanged);
            this.numericUpDown_CLO_StepNumber.VisibleChanged += new EventHandler(this.numericUpDown_CLO_StepNumber_VisibleChanged);
            // 
            // lbl_CLO_New_Step
            // 
            this.lbl_CLO_New_Step.AutoSize = true;
            this.lbl_CLO_New_Step.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_New_Step.ForeColor = Color.Black;
            this.lbl_CLO_New_Step.Location = new Point(192, 25);
            this.lbl_CLO_New_Step.Name = "lbl_CLO_New_Step";
            this.lbl_CLO_New_Step.Size = new Size(105, 16);
            this.lbl_CLO_New_Step.TabIndex = 1035;
            this.lbl_CLO_New_Step.Text = "STEP NUMBER:";
            this.lbl_CLO_New_Step.Visible = false;
            // 
            // lbl_CLO_20
            // 
            this.lbl_CLO_20.AutoSize = true;
            this.lbl_CLO_20.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_20.ForeColor = Color.Black;
            this.lbl_CLO_20.Location = new Point(750, 461);
            this.lbl_CLO_20.Name = "lbl_CLO_20";
            this.lbl_CLO_20.Size = new Size(40, 16);
            this.lbl_CLO_20.TabIndex = 1033;
            this.lbl_CLO_20.Text = "0 mA";
            // 
            // lbl_CLO_19
            // 
            this.lbl_CLO_19.AutoSize = true;
            this.lbl_CLO_19.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_19.ForeColor = Color.Black;
            this.lbl_CLO_19.Location = new Point(750, 418);
            this.lbl_CLO_19.Name = "lbl_CLO_19";
            this.lbl_CLO_19.Size = new Size(40, 16);
            this.lbl_CLO_19.TabIndex = 1032;
            this.lbl_CLO_19.Text = "0 mA";
            // 
            // lbl_CLO_18
            // 
            this.lbl_CLO_18.AutoSize = true;
            this.lbl_CLO_18.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_18.ForeColor = Color.Black;
            this.lbl_CLO_18.Location = new Point(750, 373);
            this.lbl_CLO_18.Name = "lbl_CLO_18";
            this.lbl_CLO_18.Size = new Size(40, 16);
            this.lbl_CLO_18.TabIndex = 1031;
            this.lbl_CLO_18.Text = "0 mA";
            // 
            // lbl_CLO_17
            // 
            this.lbl_CLO_17.AutoSize = true;
            this.lbl_CLO_17.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_17.ForeColor = Color.Black;
            this.lbl_CLO_17.Location = new Point(750, 331);
            this.lbl_CLO_17.Name = "lbl_CLO_17";
            this.lbl_CLO_17.Size = new Size(40, 16);
            this.lbl_CLO_17.TabIndex = 1030;
            this.lbl_CLO_17.Text = "0 mA";
            // 
            // lbl_CLO_16
            // 
            this.lbl_CLO_16.AutoSize = true;
            this.lbl_CLO_16.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_16.ForeColor = Color.Black;
            this.lbl_CLO_16.Location = new Point(750, 288);
            this.lbl_CLO_16.Name = "lbl_CLO_16";
            this.lbl_CLO_16.Size = new Size(40, 16);
            this.lbl_CLO_16.TabIndex = 1029;
            this.lbl_CLO_16.Text = "0 mA";
            // 
            // lbl_CLO_15
            // 
            this.lbl_CLO_15.AutoSize = true;
            this.lbl_CLO_15.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_15.ForeColor = Color.Black;
            this.lbl_CLO_15.Location = new Point(750, 245);
            this.lbl_CLO_15.Name = "lbl_CLO_15";
            this.lbl_CLO_15.Size = new Size(40, 16);
            this.lbl_CLO_15.TabIndex = 1028;
            this.lbl_CLO_15.Text = "0 mA";
            // 
            // lbl_CLO_14
            // 
            this.lbl_CLO_14.AutoSize = true;
            this.lbl_CLO_14.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_14.ForeColor = Color.Black;
            this.lbl_CLO_14.Location = new Point(750, 202);
            this.lbl_CLO_14.Name = "lbl_CLO_14";
            this.lbl_CLO_14.Size = new Size(40, 16);
            this.lbl_CLO_14.TabIndex = 1027;
            this.lbl_CLO_14.Text = "0 mA";
            // 
            // lbl_CLO_13
            // 
            this.lbl_CLO_13.AutoSize = true;
            this.lbl_CLO_13.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_13.ForeColor = Color.Black;
            this.lbl_CLO_13.Location = new Point(750, 160);
            this.lbl_CLO_13.Name = "lbl_CLO_13";
            this.lbl_CLO_13.Size = new Size(40, 16);
            this.lbl_CLO_13.TabIndex = 1026;
            this.lbl_CLO_13.Text = "0 mA";
            // 
            // lbl_CLO_12
            // 
            this.lbl_CLO_12.AutoSize = true;
            this.lbl_CLO_12.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_12.ForeColor = Color.Black;
            this.lbl_CLO_12.Location = new Point(750, 118);
            this.lbl_CLO_12.Name = "lbl_CLO_12";
            this.lbl_CLO_12.Size = new Size(40, 16);
            this.lbl_CLO_12.TabIndex = 1025;
            this.lbl_CLO_12.Text = "0 mA";
            // 
            // lbl_CLO_11
            // 
            this.lbl_CLO_11.AutoSize = true;
            this.lbl_CLO_11.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_11.ForeColor = Color.Black;
            this.lbl_CLO_11.Location = new Point(750, 74);
            this.lbl_CLO_11.Name = "lbl_CLO_11";
            this.lbl_CLO_11.Size = new Size(40, 16);
            this.lbl_CLO_11.TabIndex = 1024;
            this.lbl_CLO_11.Text = "0 mA";
            // 
            // lbl_CLO_10
            // 
            this.lbl_CLO_10.AutoSize = true;
            this.lbl_CLO_10.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_10.ForeColor = Color.Black;
            this.lbl_CLO_10.Location = new Point(359, 461);
            this.lbl_CLO_10.Name = "lbl_CLO_10";
            this.lbl_CLO_10.Size = new Size(40, 16);
            this.lbl_CLO_10.TabIndex = 1023;
            this.lbl_CLO_10.Text = "0 mA";
            // 
            // lbl_CLO_09
            // 
            this.lbl_CLO_09.AutoSize = true;
            this.lbl_CLO_09.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_09.ForeColor = Color.Black;
            this.lbl_CLO_09.Location = new Point(359, 418);
            this.lbl_CLO_09.Name = "lbl_CLO_09";
            this.lbl_CLO_09.Size = new Size(40, 16);
            this.lbl_CLO_09.TabIndex = 1022;
            this.lbl_CLO_09.Text = "0 mA";
            // 
            // lbl_CLO_08
            // 
            this.lbl_CLO_08.AutoSize = true;
            this.lbl_CLO_08.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_08.ForeColor = Color.Black;
            this.lbl_CLO_08.Location = new Point(359, 373);
            this.lbl_CLO_08.Name = "lbl_CLO_08";
            this.lbl_CLO_08.Size = new Size(40, 16);
            this.lbl_CLO_08.TabIndex = 1021;
            this.lbl_CLO_08.Text = "0 mA";
            // 
            // lbl_CLO_07
            // 
            this.lbl_CLO_07.AutoSize = true;
            this.lbl_CLO_07.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_07.ForeColor = Color.Black;
            this.lbl_CLO_07.Location = new Point(359, 331);
            this.lbl_CLO_07.Name = "lbl_CLO_07";
            this.lbl_CLO_07.Size = new Size(40, 16);
            this.lbl_CLO_07.TabIndex = 1020;
            this.lbl_CLO_07.Text = "0 mA";
            // 
            // lbl_CLO_06
            // 
            this.lbl_CLO_06.AutoSize = true;
            this.lbl_CLO_06.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_06.ForeColor = Color.Black;
            this.lbl_CLO_06.Location = new Point(359, 288);
            this.lbl_CLO_06.Name = "lbl_CLO_06";
            this.lbl_CLO_06.Size = new Size(40, 16);
            this.lbl_CLO_06.TabIndex = 1019;
            this.lbl_CLO_06.Text = "0 mA";
            // 
            // lbl_CLO_05
            // 
            this.lbl_CLO_05.AutoSize = true;
            this.lbl_CLO_05.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_05.ForeColor = Color.Black;
            this.lbl_CLO_05.Location = new Point(359, 245);
            this.lbl_CLO_05.Name = "lbl_CLO_05";
            this.lbl_CLO_05.Size = new Size(40, 16);
            this.lbl_CLO_05.TabIndex = 1018;
            this.lbl_CLO_05.Text = "0 mA";
            // 
            // lbl_CLO_04
            // 
            this.lbl_CLO_04.AutoSize = true;
            this.lbl_CLO_04.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_04.ForeColor = Color.Black;
            this.lbl_CLO_04.Location = new Point(359, 202);
            this.lbl_CLO_04.Name = "lbl_CLO_04";
            this.lbl_CLO_04.Size = new Size(40, 16);
            this.lbl_CLO_04.TabIndex = 1017;
            this.lbl_CLO_04.Text = "0 mA";
            // 
            // lbl_CLO_03
            // 
            this.lbl_CLO_03.AutoSize = true;
            this.lbl_CLO_03.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_03.ForeColor = Color.Black;
            this.lbl_CLO_03.Location = new Point(359, 160);
            this.lbl_CLO_03.Name = "lbl_CLO_03";
            this.lbl_CLO_03.Size = new Size(40, 16);
            this.lbl_CLO_03.TabIndex = 1016;
            this.lbl_CLO_03.Text = "0 mA";
            // 
            // lbl_CLO_02
            // 
            this.lbl_CLO_02.AutoSize = true;
            this.lbl_CLO_02.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_02.ForeColor = Color.Black;
            this.lbl_CLO_02.Location = new Point(359, 118);
            this.lbl_CLO_02.Name = "lbl_CLO_02";
            this.lbl_CLO_02.Size = new Size(40, 16);
            this.lbl_CLO_02.TabIndex = 1015;
            this.lbl_CLO_02.Text = "0 mA";
            // 
            // lbl_CLO_01
            // 
            this.lbl_CLO_01.AutoSize = true;
            this.lbl_CLO_01.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_CLO_01.ForeColor = Color.Black;
            this.lbl_CLO_01.Location = new Point(359, 74);
            this.lbl_CLO_01.Name = "lbl_CLO_01";
            this.lbl_CLO_01.Size = new Size(40, 16);
            this.lbl_CLO_01.TabIndex = 1014;
            this.lbl_CLO_01.Text = "0 mA";
            // 
            // btn_CLO_Chart
            // 
            this.btn_CLO_Chart.AutoEllipsis = true;
            this.btn_CLO_Chart.BackColor = Color.Crimson;
            this.btn_CLO_Chart.Cursor = Cursors.Hand;
            this.btn_CLO_Chart.FlatAppearance.BorderColor = Color.Black;
            this.btn_CLO_Chart.FlatAppearance.MouseDownBackColor = Color.Silver;
            this.btn_CLO_Chart.FlatAppearance.MouseOverBackColor = Color.Red;
            this.btn_CLO_Chart.FlatStyle = FlatStyle.Flat;
            this.btn_CLO_Chart.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btn_CLO_Chart.ForeColor = Color.White;
            this.btn_CLO_Chart.Location = new Point(439, 21);
            this.btn_CLO_Chart.Name = "btn_CLO_Chart";
            this.btn_CLO_Chart.Size = new Size(166, 26);
            this.btn_CLO_Chart.TabIndex = 1013;
            this.btn_CLO_Chart.Text = "CLO CHART";
            this.btn_CLO_Chart.UseVisualStyleBackColor = false;
            this.btn_CLO_Chart.EnabledChanged += new EventHandler(this.btn_CLO_Chart_EnabledChanged);
            this.btn_CLO_Chart.Click += new EventHandler(this.btn_CLO_Chart_Click);
            // 
            // pnl_CLO_Perc_20_TCI
            // 
            this.pnl_CLO_Perc_20_TCI.BackColor = Color.Blue;
            this.pnl_CLO_Perc_20_TCI.Location = new Point(590, 459);
            this.pnl_CLO_Perc_20_TCI.Name = "pnl_CLO_Perc_20_TCI";
            this.pnl_CLO_Perc_20_TCI.Size = new Size(21, 22);
            this.pnl_CLO_Perc_20_TCI.TabIndex = 714;
            // 
            // pnl_CLO_Perc_10_TCI
            // 
            this.pnl_CLO_Perc_10_TCI.BackColor = Color.Blue;
            this.pnl_CLO_Perc_10_TCI.Location = new Point(199, 459);
            this.pnl_CLO_Perc_10_TCI.Name = "pnl_CLO_Perc_10_TCI";
            this.pnl_CLO_Perc_10_TCI.Size = new Size(21, 22);
            this.pnl_CLO_Perc_10_TCI.TabIndex = 714;
            // 
            // pnl_CLO_Perc_19_TCI
            // 
            this.pnl_CLO_Perc_19_TCI.BackColor = Color.Blue;
            this.pnl_CLO_Perc_19_TCI.Location = new Point(590, 416);
            this.pnl_CLO_Perc_19_TCI.Name = "pnl_CLO_Perc_19_TCI";
        }
    }
}
