/*
 * Lays out twenty step rows, each with a blue marker panel, a time spinner and a percentage
 * spinner, and wires every spinner to its own change handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Concurrent;
using NORTAVIO;
using LORNEBEX;
using NORTAVIO.Core;
using System.Xml.Serialization;
using Syncfusion.Windows.Forms.Chart;

namespace Lettore_NFC
{
    public partial class Form1 : Form, INotificationListener
    {
        #region ComponentArtProject1

        /// <summary>
        /// Time spinners run from 1000 to 255000 in steps of 1000. Percentage spinners allow 0 to
        /// 200 with one decimal; step 1 starts at 101.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.pnl_CLO_Perc_19_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_19_TCI.TabIndex = 713;
            // 
            // pnl_CLO_Perc_09_TCI
            // 
            this.pnl_CLO_Perc_09_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_09_TCI.Location = new System.Drawing.Point(199, 416);
            this.pnl_CLO_Perc_09_TCI.Name = "pnl_CLO_Perc_09_TCI";
            this.pnl_CLO_Perc_09_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_09_TCI.TabIndex = 713;
            // 
            // pnl_CLO_Time_20_TCI
            // 
            this.pnl_CLO_Time_20_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_20_TCI.Location = new System.Drawing.Point(446, 459);
            this.pnl_CLO_Time_20_TCI.Name = "pnl_CLO_Time_20_TCI";
            this.pnl_CLO_Time_20_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_20_TCI.TabIndex = 718;
            // 
            // pnl_CLO_Time_10_TCI
            // 
            this.pnl_CLO_Time_10_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_10_TCI.Location = new System.Drawing.Point(54, 459);
            this.pnl_CLO_Time_10_TCI.Name = "pnl_CLO_Time_10_TCI";
            this.pnl_CLO_Time_10_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_10_TCI.TabIndex = 718;
            // 
            // pnl_CLO_Time_19_TCI
            // 
            this.pnl_CLO_Time_19_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_19_TCI.Location = new System.Drawing.Point(446, 416);
            this.pnl_CLO_Time_19_TCI.Name = "pnl_CLO_Time_19_TCI";
            this.pnl_CLO_Time_19_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_19_TCI.TabIndex = 712;
            // 
            // pnl_CLO_Time_09_TCI
            // 
            this.pnl_CLO_Time_09_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_09_TCI.Location = new System.Drawing.Point(54, 416);
            this.pnl_CLO_Time_09_TCI.Name = "pnl_CLO_Time_09_TCI";
            this.pnl_CLO_Time_09_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_09_TCI.TabIndex = 712;
            // 
            // numericUpDown_CLO_Perc_20_TCI
            // 
            this.numericUpDown_CLO_Perc_20_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_20_TCI.Location = new System.Drawing.Point(616, 459);
            this.numericUpDown_CLO_Perc_20_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_20_TCI.Name = "numericUpDown_CLO_Perc_20_TCI";
            this.numericUpDown_CLO_Perc_20_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_20_TCI.TabIndex = 830;
            this.numericUpDown_CLO_Perc_20_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_20_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_20_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_20_TCI_EnabledChanged);
            // 
            // numericUpDown_CLO_Perc_10_TCI
            // 
            this.numericUpDown_CLO_Perc_10_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_10_TCI.Location = new System.Drawing.Point(225, 459);
            this.numericUpDown_CLO_Perc_10_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_10_TCI.Name = "numericUpDown_CLO_Perc_10_TCI";
            this.numericUpDown_CLO_Perc_10_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_10_TCI.TabIndex = 722;
            this.numericUpDown_CLO_Perc_10_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_10_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_10_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_10_TCI_EnabledChanged);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(613, 440);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(150, 16);
            this.label139.TabIndex = 717;
            this.label139.Text = "Value % time step 20/20";
            // 
            // label135
            // 
            this.label135.AutoSize = true;
            this.label135.Location = new System.Drawing.Point(222, 440);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(150, 16);
            this.label135.TabIndex = 717;
            this.label135.Text = "Value % time step 10/20";
            // 
            // numericUpDown_CLO_Time_20_TCI
            // 
            this.numericUpDown_CLO_Time_20_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_20_TCI.Location = new System.Drawing.Point(473, 459);
            this.numericUpDown_CLO_Time_20_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_20_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_20_TCI.Name = "numericUpDown_CLO_Time_20_TCI";
            this.numericUpDown_CLO_Time_20_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_20_TCI.TabIndex = 829;
            this.numericUpDown_CLO_Time_20_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_20_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_20_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_20_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_20_TCI_Validating);
            // 
            // numericUpDown_CLO_Time_10_TCI
            // 
            this.numericUpDown_CLO_Time_10_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_10_TCI.Location = new System.Drawing.Point(81, 459);
            this.numericUpDown_CLO_Time_10_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_10_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_10_TCI.Name = "numericUpDown_CLO_Time_10_TCI";
            this.numericUpDown_CLO_Time_10_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_10_TCI.TabIndex = 721;
            this.numericUpDown_CLO_Time_10_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_10_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_10_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_10_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_10_TCI_Validating);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.ForeColor = System.Drawing.Color.Fuchsia;
            this.label140.Location = new System.Drawing.Point(469, 440);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(129, 16);
            this.label140.TabIndex = 716;
            this.label140.Text = "Hour time step 20/20";
            // 
            // label136
            // 
            this.label136.AutoSize = true;
            this.label136.ForeColor = System.Drawing.Color.Fuchsia;
            this.label136.Location = new System.Drawing.Point(77, 440);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(129, 16);
            this.label136.TabIndex = 716;
            this.label136.Text = "Hour time step 10/20";
            // 
            // numericUpDown_CLO_Perc_19_TCI
            // 
            this.numericUpDown_CLO_Perc_19_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_19_TCI.Location = new System.Drawing.Point(616, 416);
            this.numericUpDown_CLO_Perc_19_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_19_TCI.Name = "numericUpDown_CLO_Perc_19_TCI";
            this.numericUpDown_CLO_Perc_19_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_19_TCI.TabIndex = 820;
            this.numericUpDown_CLO_Perc_19_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_19_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_19_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_19_TCI_EnabledChanged);
            // 
            // numericUpDown_CLO_Perc_09_TCI
            // 
            this.numericUpDown_CLO_Perc_09_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_09_TCI.Location = new System.Drawing.Point(225, 416);
            this.numericUpDown_CLO_Perc_09_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_09_TCI.Name = "numericUpDown_CLO_Perc_09_TCI";
            this.numericUpDown_CLO_Perc_09_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_09_TCI.TabIndex = 690;
            this.numericUpDown_CLO_Perc_09_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_09_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_09_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_09_TCI_EnabledChanged);
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(613, 397);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(150, 16);
            this.label141.TabIndex = 715;
            this.label141.Text = "Value % time step 19/20";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(222, 397);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(143, 16);
            this.label137.TabIndex = 715;
            this.label137.Text = "Value % time step 9/20";
            // 
            // numericUpDown_CLO_Time_19_TCI
            // 
            this.numericUpDown_CLO_Time_19_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_19_TCI.Location = new System.Drawing.Point(473, 416);
            this.numericUpDown_CLO_Time_19_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_19_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_19_TCI.Name = "numericUpDown_CLO_Time_19_TCI";
            this.numericUpDown_CLO_Time_19_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_19_TCI.TabIndex = 819;
            this.numericUpDown_CLO_Time_19_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_19_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_19_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_19_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_19_TCI_Validating);
            // 
            // numericUpDown_CLO_Time_09_TCI
            // 
            this.numericUpDown_CLO_Time_09_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_09_TCI.Location = new System.Drawing.Point(81, 416);
            this.numericUpDown_CLO_Time_09_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_09_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_09_TCI.Name = "numericUpDown_CLO_Time_09_TCI";
            this.numericUpDown_CLO_Time_09_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_09_TCI.TabIndex = 680;
            this.numericUpDown_CLO_Time_09_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_09_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_09_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_09_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_09_TCI_Validating);
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.ForeColor = System.Drawing.Color.Fuchsia;
            this.label142.Location = new System.Drawing.Point(469, 397);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(129, 16);
            this.label142.TabIndex = 711;
            this.label142.Text = "Hour time step 19/20";
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.ForeColor = System.Drawing.Color.Fuchsia;
            this.label138.Location = new System.Drawing.Point(77, 397);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(122, 16);
            this.label138.TabIndex = 711;
            this.label138.Text = "Hour time step 9/20";
            // 
            // pnl_CLO_Perc_18_TCI
            // 
            this.pnl_CLO_Perc_18_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_18_TCI.Location = new System.Drawing.Point(590, 371);
            this.pnl_CLO_Perc_18_TCI.Name = "pnl_CLO_Perc_18_TCI";
            this.pnl_CLO_Perc_18_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_18_TCI.TabIndex = 188;
            // 
            // pnl_CLO_Perc_08_TCI
            // 
            this.pnl_CLO_Perc_08_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_08_TCI.Location = new System.Drawing.Point(199, 371);
            this.pnl_CLO_Perc_08_TCI.Name = "pnl_CLO_Perc_08_TCI";
            this.pnl_CLO_Perc_08_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_08_TCI.TabIndex = 188;
            // 
            // pnl_CLO_Time_18_TCI
            // 
            this.pnl_CLO_Time_18_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_18_TCI.Location = new System.Drawing.Point(446, 371);
            this.pnl_CLO_Time_18_TCI.Name = "pnl_CLO_Time_18_TCI";
            this.pnl_CLO_Time_18_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_18_TCI.TabIndex = 193;
            // 
            // pnl_CLO_Time_08_TCI
            // 
            this.pnl_CLO_Time_08_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_08_TCI.Location = new System.Drawing.Point(54, 371);
            this.pnl_CLO_Time_08_TCI.Name = "pnl_CLO_Time_08_TCI";
            this.pnl_CLO_Time_08_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_08_TCI.TabIndex = 193;
            // 
            // numericUpDown_CLO_Perc_18_TCI
            // 
            this.numericUpDown_CLO_Perc_18_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_18_TCI.Location = new System.Drawing.Point(616, 371);
            this.numericUpDown_CLO_Perc_18_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_18_TCI.Name = "numericUpDown_CLO_Perc_18_TCI";
            this.numericUpDown_CLO_Perc_18_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_18_TCI.TabIndex = 810;
            this.numericUpDown_CLO_Perc_18_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_18_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_18_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_18_TCI_EnabledChanged);
            // 
            // numericUpDown_CLO_Perc_08_TCI
            // 
            this.numericUpDown_CLO_Perc_08_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_08_TCI.Location = new System.Drawing.Point(225, 371);
            this.numericUpDown_CLO_Perc_08_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_08_TCI.Name = "numericUpDown_CLO_Perc_08_TCI";
            this.numericUpDown_CLO_Perc_08_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_08_TCI.TabIndex = 670;
            this.numericUpDown_CLO_Perc_08_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_08_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_08_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_08_TCI_EnabledChanged);
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(613, 352);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(150, 16);
            this.label143.TabIndex = 191;
            this.label143.Text = "Value % time step 18/20";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(222, 352);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 16);
            this.label4.TabIndex = 191;
            this.label4.Text = "Value % time step 8/20";
            // 
            // numericUpDown_CLO_Time_18_TCI
            // 
            this.numericUpDown_CLO_Time_18_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_18_TCI.Location = new System.Drawing.Point(473, 371);
            this.numericUpDown_CLO_Time_18_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_18_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_18_TCI.Name = "numericUpDown_CLO_Time_18_TCI";
            this.numericUpDown_CLO_Time_18_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_18_TCI.TabIndex = 809;
            this.numericUpDown_CLO_Time_18_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_18_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_18_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_18_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_18_TCI_Validating);
            // 
            // numericUpDown_CLO_Time_08_TCI
            // 
            this.numericUpDown_CLO_Time_08_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_08_TCI.Location = new System.Drawing.Point(81, 371);
            this.numericUpDown_CLO_Time_08_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_08_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_08_TCI.Name = "numericUpDown_CLO_Time_08_TCI";
            this.numericUpDown_CLO_Time_08_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_08_TCI.TabIndex = 660;
            this.numericUpDown_CLO_Time_08_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_08_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_08_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_08_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_08_TCI_Validating);
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.ForeColor = System.Drawing.Color.Fuchsia;
            this.label144.Location = new System.Drawing.Point(469, 352);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(129, 16);
            this.label144.TabIndex = 189;
            this.label144.Text = "Hour time step 18/20";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.ForeColor = System.Drawing.Color.Fuchsia;
            this.label118.Location = new System.Drawing.Point(77, 352);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(122, 16);
            this.label118.TabIndex = 189;
            this.label118.Text = "Hour time step 8/20";
            // 
            // pnl_CLO_Perc_17_TCI
            // 
            this.pnl_CLO_Perc_17_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_17_TCI.Location = new System.Drawing.Point(590, 329);
            this.pnl_CLO_Perc_17_TCI.Name = "pnl_CLO_Perc_17_TCI";
            this.pnl_CLO_Perc_17_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_17_TCI.TabIndex = 182;
            // 
            // pnl_CLO_Perc_07_TCI
            // 
            this.pnl_CLO_Perc_07_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_07_TCI.Location = new System.Drawing.Point(199, 329);
            this.pnl_CLO_Perc_07_TCI.Name = "pnl_CLO_Perc_07_TCI";
            this.pnl_CLO_Perc_07_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_07_TCI.TabIndex = 182;
            // 
            // pnl_CLO_Time_17_TCI
            // 
            this.pnl_CLO_Time_17_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_17_TCI.Location = new System.Drawing.Point(446, 329);
            this.pnl_CLO_Time_17_TCI.Name = "pnl_CLO_Time_17_TCI";
            this.pnl_CLO_Time_17_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_17_TCI.TabIndex = 187;
            // 
            // pnl_CLO_Time_07_TCI
            // 
            this.pnl_CLO_Time_07_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_07_TCI.Location = new System.Drawing.Point(54, 329);
            this.pnl_CLO_Time_07_TCI.Name = "pnl_CLO_Time_07_TCI";
            this.pnl_CLO_Time_07_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_07_TCI.TabIndex = 187;
            // 
            // numericUpDown_CLO_Perc_17_TCI
            // 
            this.numericUpDown_CLO_Perc_17_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_17_TCI.Location = new System.Drawing.Point(616, 329);
            this.numericUpDown_CLO_Perc_17_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_17_TCI.Name = "numericUpDown_CLO_Perc_17_TCI";
            this.numericUpDown_CLO_Perc_17_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_17_TCI.TabIndex = 800;
            this.numericUpDown_CLO_Perc_17_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_17_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_17_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_17_TCI_EnabledChanged);
            // 
            // numericUpDown_CLO_Perc_07_TCI
            // 
            this.numericUpDown_CLO_Perc_07_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_07_TCI.Location = new System.Drawing.Point(225, 329);
            this.numericUpDown_CLO_Perc_07_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_07_TCI.Name = "numericUpDown_CLO_Perc_07_TCI";
            this.numericUpDown_CLO_Perc_07_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_07_TCI.TabIndex = 650;
            this.numericUpDown_CLO_Perc_07_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_07_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_07_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_07_TCI_EnabledChanged);
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(613, 309);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(150, 16);
            this.label145.TabIndex = 185;
            this.label145.Text = "Value % time step 17/20";
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(222, 309);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(143, 16);
            this.label120.TabIndex = 185;
            this.label120.Text = "Value % time step 7/20";
            // 
            // numericUpDown_CLO_Time_17_TCI
            // 
            this.numericUpDown_CLO_Time_17_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_17_TCI.Location = new System.Drawing.Point(473, 329);
            this.numericUpDown_CLO_Time_17_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_17_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_17_TCI.Name = "numericUpDown_CLO_Time_17_TCI";
            this.numericUpDown_CLO_Time_17_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_17_TCI.TabIndex = 799;
            this.numericUpDown_CLO_Time_17_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_17_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_17_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_17_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_17_TCI_Validating);
            // 
            // numericUpDown_CLO_Time_07_TCI
            // 
            this.numericUpDown_CLO_Time_07_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_07_TCI.Location = new System.Drawing.Point(81, 329);
            this.numericUpDown_CLO_Time_07_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_07_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_07_TCI.Name = "numericUpDown_CLO_Time_07_TCI";
            this.numericUpDown_CLO_Time_07_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_07_TCI.TabIndex = 640;
            this.numericUpDown_CLO_Time_07_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_07_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_07_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_07_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_07_TCI_Validating);
            // 
            // label146
            // 
            this.label146.AutoSize = true;
            this.label146.ForeColor = System.Drawing.Color.Fuchsia;
            this.label146.Location = new System.Drawing.Point(469, 309);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(129, 16);
            this.label146.TabIndex = 183;
            this.label146.Text = "Hour time step 17/20";
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.ForeColor = System.Drawing.Color.Fuchsia;
            this.label121.Location = new System.Drawing.Point(77, 309);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(122, 16);
            this.label121.TabIndex = 183;
            this.label121.Text = "Hour time step 7/20";
            // 
            // pnl_CLO_Perc_16_TCI
            // 
            this.pnl_CLO_Perc_16_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_16_TCI.Location = new System.Drawing.Point(590, 286);
            this.pnl_CLO_Perc_16_TCI.Name = "pnl_CLO_Perc_16_TCI";
            this.pnl_CLO_Perc_16_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_16_TCI.TabIndex = 176;
            // 
            // pnl_CLO_Perc_06_TCI
            // 
            this.pnl_CLO_Perc_06_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_06_TCI.Location = new System.Drawing.Point(199, 286);
            this.pnl_CLO_Perc_06_TCI.Name = "pnl_CLO_Perc_06_TCI";
            this.pnl_CLO_Perc_06_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_06_TCI.TabIndex = 176;
            // 
            // pnl_CLO_Time_16_TCI
            // 
            this.pnl_CLO_Time_16_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_16_TCI.Location = new System.Drawing.Point(446, 286);
            this.pnl_CLO_Time_16_TCI.Name = "pnl_CLO_Time_16_TCI";
            this.pnl_CLO_Time_16_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_16_TCI.TabIndex = 181;
            // 
            // pnl_CLO_Time_06_TCI
            // 
            this.pnl_CLO_Time_06_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_06_TCI.Location = new System.Drawing.Point(54, 286);
            this.pnl_CLO_Time_06_TCI.Name = "pnl_CLO_Time_06_TCI";
            this.pnl_CLO_Time_06_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_06_TCI.TabIndex = 181;
            // 
            // numericUpDown_CLO_Perc_16_TCI
            // 
            this.numericUpDown_CLO_Perc_16_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_16_TCI.Location = new System.Drawing.Point(616, 286);
            this.numericUpDown_CLO_Perc_16_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_16_TCI.Name = "numericUpDown_CLO_Perc_16_TCI";
            this.numericUpDown_CLO_Perc_16_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_16_TCI.TabIndex = 790;
            this.numericUpDown_CLO_Perc_16_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_16_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_16_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_16_TCI_EnabledChanged);
            // 
            // numericUpDown_CLO_Perc_06_TCI
            // 
            this.numericUpDown_CLO_Perc_06_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_06_TCI.Location = new System.Drawing.Point(225, 286);
            this.numericUpDown_CLO_Perc_06_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_06_TCI.Name = "numericUpDown_CLO_Perc_06_TCI";
            this.numericUpDown_CLO_Perc_06_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_06_TCI.TabIndex = 630;
            this.numericUpDown_CLO_Perc_06_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_06_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_06_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_06_TCI_EnabledChanged);
            // 
            // label147
            // 
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(613, 267);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(150, 16);
            this.label147.TabIndex = 179;
            this.label147.Text = "Value % time step 16/20";
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(222, 267);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(143, 16);
            this.label122.TabIndex = 179;
            this.label122.Text = "Value % time step 6/20";
            // 
            // numericUpDown_CLO_Time_16_TCI
            // 
            this.numericUpDown_CLO_Time_16_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_16_TCI.Location = new System.Drawing.Point(473, 286);
            this.numericUpDown_CLO_Time_16_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_16_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_16_TCI.Name = "numericUpDown_CLO_Time_16_TCI";
            this.numericUpDown_CLO_Time_16_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_16_TCI.TabIndex = 789;
            this.numericUpDown_CLO_Time_16_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_16_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_16_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_16_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_16_TCI_Validating);
            // 
            // numericUpDown_CLO_Time_06_TCI
            // 
            this.numericUpDown_CLO_Time_06_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_06_TCI.Location = new System.Drawing.Point(81, 286);
            this.numericUpDown_CLO_Time_06_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_06_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_06_TCI.Name = "numericUpDown_CLO_Time_06_TCI";
            this.numericUpDown_CLO_Time_06_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_06_TCI.TabIndex = 620;
            this.numericUpDown_CLO_Time_06_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_06_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_06_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_06_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_06_TCI_Validating);
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.ForeColor = System.Drawing.Color.Fuchsia;
            this.label148.Location = new System.Drawing.Point(469, 267);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(129, 16);
            this.label148.TabIndex = 177;
            this.label148.Text = "Hour time step 16/20";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.ForeColor = System.Drawing.Color.Fuchsia;
            this.label123.Location = new System.Drawing.Point(77, 267);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(122, 16);
            this.label123.TabIndex = 177;
            this.label123.Text = "Hour time step 6/20";
            // 
            // pnl_CLO_Perc_15_TCI
            // 
            this.pnl_CLO_Perc_15_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_15_TCI.Location = new System.Drawing.Point(590, 243);
            this.pnl_CLO_Perc_15_TCI.Name = "pnl_CLO_Perc_15_TCI";
            this.pnl_CLO_Perc_15_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_15_TCI.TabIndex = 170;
            // 
            // pnl_CLO_Perc_05_TCI
            // 
            this.pnl_CLO_Perc_05_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_05_TCI.Location = new System.Drawing.Point(199, 243);
            this.pnl_CLO_Perc_05_TCI.Name = "pnl_CLO_Perc_05_TCI";
            this.pnl_CLO_Perc_05_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_05_TCI.TabIndex = 170;
            // 
            // pnl_CLO_Time_15_TCI
            // 
            this.pnl_CLO_Time_15_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_15_TCI.Location = new System.Drawing.Point(446, 243);
            this.pnl_CLO_Time_15_TCI.Name = "pnl_CLO_Time_15_TCI";
            this.pnl_CLO_Time_15_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_15_TCI.TabIndex = 175;
            // 
            // pnl_CLO_Time_05_TCI
            // 
            this.pnl_CLO_Time_05_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_05_TCI.Location = new System.Drawing.Point(54, 243);
            this.pnl_CLO_Time_05_TCI.Name = "pnl_CLO_Time_05_TCI";
            this.pnl_CLO_Time_05_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_05_TCI.TabIndex = 175;
            // 
            // numericUpDown_CLO_Perc_15_TCI
            // 
            this.numericUpDown_CLO_Perc_15_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_15_TCI.Location = new System.Drawing.Point(616, 243);
            this.numericUpDown_CLO_Perc_15_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_15_TCI.Name = "numericUpDown_CLO_Perc_15_TCI";
            this.numericUpDown_CLO_Perc_15_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_15_TCI.TabIndex = 780;
            this.numericUpDown_CLO_Perc_15_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_15_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_15_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_15_TCI_EnabledChanged);
            // 
            // numericUpDown_CLO_Perc_05_TCI
            // 
            this.numericUpDown_CLO_Perc_05_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_05_TCI.Location = new System.Drawing.Point(225, 243);
            this.numericUpDown_CLO_Perc_05_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_05_TCI.Name = "numericUpDown_CLO_Perc_05_TCI";
            this.numericUpDown_CLO_Perc_05_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_05_TCI.TabIndex = 610;
            this.numericUpDown_CLO_Perc_05_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_05_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_05_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_05_TCI_EnabledChanged);
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(613, 224);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(150, 16);
            this.label149.TabIndex = 173;
            this.label149.Text = "Value % time step 15/20";
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(222, 224);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(143, 16);
            this.label124.TabIndex = 173;
            this.label124.Text = "Value % time step 5/20";
            // 
            // numericUpDown_CLO_Time_15_TCI
            // 
            this.numericUpDown_CLO_Time_15_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_15_TCI.Location = new System.Drawing.Point(473, 243);
            this.numericUpDown_CLO_Time_15_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_15_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_15_TCI.Name = "numericUpDown_CLO_Time_15_TCI";
            this.numericUpDown_CLO_Time_15_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_15_TCI.TabIndex = 779;
            this.numericUpDown_CLO_Time_15_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_15_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_15_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_15_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_15_TCI_Validating);
            // 
            // numericUpDown_CLO_Time_05_TCI
            // 
            this.numericUpDown_CLO_Time_05_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_05_TCI.Location = new System.Drawing.Point(81, 243);
            this.numericUpDown_CLO_Time_05_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_05_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_05_TCI.Name = "numericUpDown_CLO_Time_05_TCI";
            this.numericUpDown_CLO_Time_05_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_05_TCI.TabIndex = 600;
            this.numericUpDown_CLO_Time_05_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_05_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_05_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_05_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_05_TCI_Validating);
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.ForeColor = System.Drawing.Color.Fuchsia;
            this.label150.Location = new System.Drawing.Point(469, 224);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(133, 16);
            this.label150.TabIndex = 171;
            this.label150.Text = "Hour time step .15/20";
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.ForeColor = System.Drawing.Color.Fuchsia;
            this.label125.Location = new System.Drawing.Point(77, 224);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(122, 16);
            this.label125.TabIndex = 171;
            this.label125.Text = "Hour time step 5/20";
            // 
            // pnl_CLO_Perc_14_TCI
            // 
            this.pnl_CLO_Perc_14_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_14_TCI.Location = new System.Drawing.Point(590, 200);
            this.pnl_CLO_Perc_14_TCI.Name = "pnl_CLO_Perc_14_TCI";
            this.pnl_CLO_Perc_14_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_14_TCI.TabIndex = 164;
            // 
            // pnl_CLO_Perc_04_TCI
            // 
            this.pnl_CLO_Perc_04_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_04_TCI.Location = new System.Drawing.Point(199, 200);
            this.pnl_CLO_Perc_04_TCI.Name = "pnl_CLO_Perc_04_TCI";
            this.pnl_CLO_Perc_04_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_04_TCI.TabIndex = 164;
            // 
            // pnl_CLO_Time_14_TCI
            // 
            this.pnl_CLO_Time_14_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_14_TCI.Location = new System.Drawing.Point(446, 200);
            this.pnl_CLO_Time_14_TCI.Name = "pnl_CLO_Time_14_TCI";
            this.pnl_CLO_Time_14_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_14_TCI.TabIndex = 169;
            // 
            // pnl_CLO_Time_04_TCI
            // 
            this.pnl_CLO_Time_04_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_04_TCI.Location = new System.Drawing.Point(54, 200);
            this.pnl_CLO_Time_04_TCI.Name = "pnl_CLO_Time_04_TCI";
            this.pnl_CLO_Time_04_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_04_TCI.TabIndex = 169;
            // 
            // numericUpDown_CLO_Perc_14_TCI
            // 
            this.numericUpDown_CLO_Perc_14_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_14_TCI.Location = new System.Drawing.Point(616, 200);
            this.numericUpDown_CLO_Perc_14_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_14_TCI.Name = "numericUpDown_CLO_Perc_14_TCI";
            this.numericUpDown_CLO_Perc_14_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_14_TCI.TabIndex = 760;
            this.numericUpDown_CLO_Perc_14_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_14_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_14_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_14_TCI_EnabledChanged);
            // 
            // numericUpDown_CLO_Perc_04_TCI
            // 
            this.numericUpDown_CLO_Perc_04_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_04_TCI.Location = new System.Drawing.Point(225, 200);
            this.numericUpDown_CLO_Perc_04_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_04_TCI.Name = "numericUpDown_CLO_Perc_04_TCI";
            this.numericUpDown_CLO_Perc_04_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_04_TCI.TabIndex = 590;
            this.numericUpDown_CLO_Perc_04_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_04_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_04_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_04_TCI_EnabledChanged);
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(613, 181);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(150, 16);
            this.label151.TabIndex = 167;
            this.label151.Text = "Value % time step 14/20";
            // 
            // label126
            // 
            this.label126.AutoSize = true;
            this.label126.Location = new System.Drawing.Point(222, 181);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(143, 16);
            this.label126.TabIndex = 167;
            this.label126.Text = "Value % time step 4/20";
            // 
            // numericUpDown_CLO_Time_14_TCI
            // 
            this.numericUpDown_CLO_Time_14_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_14_TCI.Location = new System.Drawing.Point(473, 200);
            this.numericUpDown_CLO_Time_14_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_14_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_14_TCI.Name = "numericUpDown_CLO_Time_14_TCI";
            this.numericUpDown_CLO_Time_14_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_14_TCI.TabIndex = 759;
            this.numericUpDown_CLO_Time_14_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_14_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_14_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_14_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_14_TCI_Validating);
            // 
            // numericUpDown_CLO_Time_04_TCI
            // 
            this.numericUpDown_CLO_Time_04_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_04_TCI.Location = new System.Drawing.Point(81, 200);
            this.numericUpDown_CLO_Time_04_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_04_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_04_TCI.Name = "numericUpDown_CLO_Time_04_TCI";
            this.numericUpDown_CLO_Time_04_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_04_TCI.TabIndex = 580;
            this.numericUpDown_CLO_Time_04_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_04_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_04_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_04_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_04_TCI_Validating);
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.ForeColor = System.Drawing.Color.Fuchsia;
            this.label152.Location = new System.Drawing.Point(469, 181);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(129, 16);
            this.label152.TabIndex = 165;
            this.label152.Text = "Hour time step 14/20";
            // 
            // label127
            // 
            this.label127.AutoSize = true;
            this.label127.ForeColor = System.Drawing.Color.Fuchsia;
            this.label127.Location = new System.Drawing.Point(77, 181);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(122, 16);
            this.label127.TabIndex = 165;
            this.label127.Text = "Hour time step 4/20";
            // 
            // pnl_CLO_Perc_13_TCI
            // 
            this.pnl_CLO_Perc_13_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_13_TCI.Location = new System.Drawing.Point(590, 158);
            this.pnl_CLO_Perc_13_TCI.Name = "pnl_CLO_Perc_13_TCI";
            this.pnl_CLO_Perc_13_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_13_TCI.TabIndex = 158;
            // 
            // pnl_CLO_Perc_03_TCI
            // 
            this.pnl_CLO_Perc_03_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_03_TCI.Location = new System.Drawing.Point(199, 158);
            this.pnl_CLO_Perc_03_TCI.Name = "pnl_CLO_Perc_03_TCI";
            this.pnl_CLO_Perc_03_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_03_TCI.TabIndex = 158;
            // 
            // pnl_CLO_Time_13_TCI
            // 
            this.pnl_CLO_Time_13_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_13_TCI.Location = new System.Drawing.Point(446, 158);
            this.pnl_CLO_Time_13_TCI.Name = "pnl_CLO_Time_13_TCI";
            this.pnl_CLO_Time_13_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_13_TCI.TabIndex = 163;
            // 
            // pnl_CLO_Time_03_TCI
            // 
            this.pnl_CLO_Time_03_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_03_TCI.Location = new System.Drawing.Point(54, 158);
            this.pnl_CLO_Time_03_TCI.Name = "pnl_CLO_Time_03_TCI";
            this.pnl_CLO_Time_03_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_03_TCI.TabIndex = 163;
            // 
            // pnl_CLO_Perc_12_TCI
            // 
            this.pnl_CLO_Perc_12_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_12_TCI.Location = new System.Drawing.Point(590, 116);
            this.pnl_CLO_Perc_12_TCI.Name = "pnl_CLO_Perc_12_TCI";
            this.pnl_CLO_Perc_12_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_12_TCI.TabIndex = 21;
            // 
            // pnl_CLO_Perc_02_TCI
            // 
            this.pnl_CLO_Perc_02_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_02_TCI.Location = new System.Drawing.Point(199, 116);
            this.pnl_CLO_Perc_02_TCI.Name = "pnl_CLO_Perc_02_TCI";
            this.pnl_CLO_Perc_02_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_02_TCI.TabIndex = 21;
            // 
            // numericUpDown_CLO_Perc_13_TCI
            // 
            this.numericUpDown_CLO_Perc_13_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_13_TCI.Location = new System.Drawing.Point(616, 158);
            this.numericUpDown_CLO_Perc_13_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_13_TCI.Name = "numericUpDown_CLO_Perc_13_TCI";
            this.numericUpDown_CLO_Perc_13_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_13_TCI.TabIndex = 750;
            this.numericUpDown_CLO_Perc_13_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_13_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_13_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_13_TCI_EnabledChanged);
            // 
            // numericUpDown_CLO_Perc_03_TCI
            // 
            this.numericUpDown_CLO_Perc_03_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_03_TCI.Location = new System.Drawing.Point(225, 158);
            this.numericUpDown_CLO_Perc_03_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_03_TCI.Name = "numericUpDown_CLO_Perc_03_TCI";
            this.numericUpDown_CLO_Perc_03_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_03_TCI.TabIndex = 570;
            this.numericUpDown_CLO_Perc_03_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_03_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_03_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_03_TCI_EnabledChanged);
            // 
            // pnl_CLO_Perc_11_TCI
            // 
            this.pnl_CLO_Perc_11_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_11_TCI.Location = new System.Drawing.Point(590, 72);
            this.pnl_CLO_Perc_11_TCI.Name = "pnl_CLO_Perc_11_TCI";
            this.pnl_CLO_Perc_11_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_11_TCI.TabIndex = 20;
            // 
            // pnl_CLO_Perc_01_TCI
            // 
            this.pnl_CLO_Perc_01_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_01_TCI.Location = new System.Drawing.Point(199, 72);
            this.pnl_CLO_Perc_01_TCI.Name = "pnl_CLO_Perc_01_TCI";
            this.pnl_CLO_Perc_01_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_01_TCI.TabIndex = 20;
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(613, 139);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(150, 16);
            this.label153.TabIndex = 161;
            this.label153.Text = "Value % time step 13/20";
            // 
            // label128
            // 
            this.label128.AutoSize = true;
            this.label128.Location = new System.Drawing.Point(222, 139);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(143, 16);
            this.label128.TabIndex = 161;
            this.label128.Text = "Value % time step 3/20";
            // 
            // pnl_CLO_Time_12_TCI
            // 
            this.pnl_CLO_Time_12_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_12_TCI.Location = new System.Drawing.Point(446, 116);
            this.pnl_CLO_Time_12_TCI.Name = "pnl_CLO_Time_12_TCI";
            this.pnl_CLO_Time_12_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_12_TCI.TabIndex = 157;
            // 
            // pnl_CLO_Time_02_TCI
            // 
            this.pnl_CLO_Time_02_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_02_TCI.Location = new System.Drawing.Point(54, 116);
            this.pnl_CLO_Time_02_TCI.Name = "pnl_CLO_Time_02_TCI";
            this.pnl_CLO_Time_02_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_02_TCI.TabIndex = 157;
            // 
            // numericUpDown_CLO_Time_13_TCI
            // 
            this.numericUpDown_CLO_Time_13_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_13_TCI.Location = new System.Drawing.Point(473, 158);
            this.numericUpDown_CLO_Time_13_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_13_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_13_TCI.Name = "numericUpDown_CLO_Time_13_TCI";
            this.numericUpDown_CLO_Time_13_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_13_TCI.TabIndex = 749;
            this.numericUpDown_CLO_Time_13_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_13_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_13_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_13_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_13_TCI_Validating);
            // 
            // numericUpDown_CLO_Time_03_TCI
            // 
            this.numericUpDown_CLO_Time_03_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_03_TCI.Location = new System.Drawing.Point(81, 158);
            this.numericUpDown_CLO_Time_03_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_03_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_03_TCI.Name = "numericUpDown_CLO_Time_03_TCI";
            this.numericUpDown_CLO_Time_03_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_03_TCI.TabIndex = 560;
            this.numericUpDown_CLO_Time_03_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_03_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_03_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_03_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_03_TCI_Validating);
            // 
            // pnl_CLO_Time_11_TCI
            // 
            this.pnl_CLO_Time_11_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_11_TCI.Location = new System.Drawing.Point(446, 72);
            this.pnl_CLO_Time_11_TCI.Name = "pnl_CLO_Time_11_TCI";
            this.pnl_CLO_Time_11_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_11_TCI.TabIndex = 19;
            // 
            // label154
            // 
            this.label154.AutoSize = true;
            this.label154.ForeColor = System.Drawing.Color.Fuchsia;
            this.label154.Location = new System.Drawing.Point(469, 139);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(129, 16);
            this.label154.TabIndex = 159;
            this.label154.Text = "Hour time step 13/20";
            // 
            // pnl_CLO_Time_01_TCI
            // 
            this.pnl_CLO_Time_01_TCI.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_01_TCI.Location = new System.Drawing.Point(54, 72);
            this.pnl_CLO_Time_01_TCI.Name = "pnl_CLO_Time_01_TCI";
            this.pnl_CLO_Time_01_TCI.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_01_TCI.TabIndex = 19;
            // 
            // numericUpDown_CLO_Perc_12_TCI
            // 
            this.numericUpDown_CLO_Perc_12_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_12_TCI.Location = new System.Drawing.Point(616, 116);
            this.numericUpDown_CLO_Perc_12_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_12_TCI.Name = "numericUpDown_CLO_Perc_12_TCI";
            this.numericUpDown_CLO_Perc_12_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_12_TCI.TabIndex = 740;
            this.numericUpDown_CLO_Perc_12_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_12_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_12_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_12_TCI_EnabledChanged);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.ForeColor = System.Drawing.Color.Fuchsia;
            this.label129.Location = new System.Drawing.Point(77, 139);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(122, 16);
            this.label129.TabIndex = 159;
            this.label129.Text = "Hour time step 3/20";
            // 
            // label155
            // 
            this.label155.AutoSize = true;
            this.label155.Location = new System.Drawing.Point(613, 97);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(150, 16);
            this.label155.TabIndex = 155;
            this.label155.Text = "Value % time step 12/20";
            // 
            // numericUpDown_CLO_Perc_02_TCI
            // 
            this.numericUpDown_CLO_Perc_02_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_02_TCI.Location = new System.Drawing.Point(225, 116);
            this.numericUpDown_CLO_Perc_02_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_02_TCI.Name = "numericUpDown_CLO_Perc_02_TCI";
            this.numericUpDown_CLO_Perc_02_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_02_TCI.TabIndex = 550;
            this.numericUpDown_CLO_Perc_02_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_02_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_02_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_02_TCI_EnabledChanged);
            // 
            // numericUpDown_CLO_Time_12_TCI
            // 
            this.numericUpDown_CLO_Time_12_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_12_TCI.Location = new System.Drawing.Point(473, 116);
            this.numericUpDown_CLO_Time_12_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_12_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_12_TCI.Name = "numericUpDown_CLO_Time_12_TCI";
            this.numericUpDown_CLO_Time_12_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_12_TCI.TabIndex = 739;
            this.numericUpDown_CLO_Time_12_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_12_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_12_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_12_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_12_TCI_Validating);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(222, 97);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(143, 16);
            this.label130.TabIndex = 155;
            this.label130.Text = "Value % time step 2/20";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.ForeColor = System.Drawing.Color.Fuchsia;
            this.label156.Location = new System.Drawing.Point(469, 97);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(129, 16);
            this.label156.TabIndex = 153;
            this.label156.Text = "Hour time step 12/20";
            // 
            // numericUpDown_CLO_Time_02_TCI
            // 
            this.numericUpDown_CLO_Time_02_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_02_TCI.Location = new System.Drawing.Point(81, 116);
            this.numericUpDown_CLO_Time_02_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_02_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_02_TCI.Name = "numericUpDown_CLO_Time_02_TCI";
            this.numericUpDown_CLO_Time_02_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_02_TCI.TabIndex = 540;
            this.numericUpDown_CLO_Time_02_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_02_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_02_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_02_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_02_TCI_Validating);
            // 
            // numericUpDown_CLO_Perc_11_TCI
            // 
            this.numericUpDown_CLO_Perc_11_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_11_TCI.Location = new System.Drawing.Point(616, 72);
            this.numericUpDown_CLO_Perc_11_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_11_TCI.Name = "numericUpDown_CLO_Perc_11_TCI";
            this.numericUpDown_CLO_Perc_11_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_11_TCI.TabIndex = 730;
            this.numericUpDown_CLO_Perc_11_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_11_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_11_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_11_TCI_EnabledChanged);
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.ForeColor = System.Drawing.Color.Fuchsia;
            this.label131.Location = new System.Drawing.Point(77, 97);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(122, 16);
            this.label131.TabIndex = 153;
            this.label131.Text = "Hour time step 2/20";
            // 
            // label157
            // 
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(613, 53);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(149, 16);
            this.label157.TabIndex = 151;
            this.label157.Text = "Value % time step 11/20";
            // 
            // numericUpDown_CLO_Perc_01_TCI
            // 
            this.numericUpDown_CLO_Perc_01_TCI.DecimalPlaces = 1;
            this.numericUpDown_CLO_Perc_01_TCI.Location = new System.Drawing.Point(225, 72);
            this.numericUpDown_CLO_Perc_01_TCI.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_01_TCI.Name = "numericUpDown_CLO_Perc_01_TCI";
            this.numericUpDown_CLO_Perc_01_TCI.Size = new System.Drawing.Size(62, 22);
            this.numericUpDown_CLO_Perc_01_TCI.TabIndex = 530;
            this.numericUpDown_CLO_Perc_01_TCI.Value = new decimal(new int[] {
            101,
            0,
            0,
            0});
            this.numericUpDown_CLO_Perc_01_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_01_TCI_ValueChanged);
            this.numericUpDown_CLO_Perc_01_TCI.EnabledChanged += new System.EventHandler(this.numericUpDown_CLO_Perc_01_TCI_EnabledChanged);
            // 
            // numericUpDown_CLO_Time_11_TCI
            // 
            this.numericUpDown_CLO_Time_11_TCI.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_11_TCI.Location = new System.Drawing.Point(473, 72);
            this.numericUpDown_CLO_Time_11_TCI.Maximum = new decimal(new int[] {
            255000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_11_TCI.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_11_TCI.Name = "numericUpDown_CLO_Time_11_TCI";
            this.numericUpDown_CLO_Time_11_TCI.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_11_TCI.TabIndex = 729;
            this.numericUpDown_CLO_Time_11_TCI.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_11_TCI.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_11_TCI_ValueChanged);
            this.numericUpDown_CLO_Time_11_TCI.Validating += new System.ComponentModel.CancelEventHandler(this.numericUpDown_CLO_Time_11_TCI_Validating);
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(232, 53);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(143, 16);
            this.label132.TabIndex = 151;
            this.label132.Text = "Value % time step 1/20";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.ForeColor = System.Drawing.Color.Fuchsia;
            this.label159.Location = new System.Drawing.Point(469, 53);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(128, 16);
            this.label159.TabIndex = 1;
            this.label159.Text = "Hour time step 11/20";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(77, 17);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(46, 16);
            this.label133.TabIndex = 16;
            this.label133.Text = "Status";
            // 
            // chk_CLO_01_TCI
            // 
            this.chk_CLO_01_TCI.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_CLO_01_TCI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_CLO_01_TCI.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_CLO_01_TCI.ForeColor = System.Drawing.Color.Black;
            this.chk_CLO_01_TCI.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
        }

        #endregion
    }
}
