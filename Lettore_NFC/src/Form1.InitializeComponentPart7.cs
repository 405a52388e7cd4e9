/*
 * Lays out part of the form: editable luminaire identity, date and power fields, each with a "No
 * value" checkbox and a colour panel, plus read-only energy and diagnostic boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Resources;
using Lettore_NFC.Properties;
using System.Diagnostics.Eventing.Reader;


namespace Lettore_NFC
{
    public partial class Form1 : Form, NORTAVIO.Core.INotificationListener
    {
        #region MyRegion





        /// <summary>
        /// The numeric boxes take only these ranges: power 0–65534, week 1–53, year 0–99.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.Location = new System.Drawing.Point(189, 184);
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.Name = "chk_Dev50_Power_at_mimimum_dim_level_No_Value";
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.TabIndex = 190;
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.Text = "No value (Default value)";
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.UseVisualStyleBackColor = true;
            this.chk_Dev50_Power_at_mimimum_dim_level_No_Value.CheckedChanged += new System.EventHandler(this.chk_Dev50_Power_at_mimimum_dim_level_No_Value_CheckedChanged);
            // 
            // pnl_DT50_Power_at_mimimum_dim_level
            // 
            this.pnl_DT50_Power_at_mimimum_dim_level.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Power_at_mimimum_dim_level.Location = new System.Drawing.Point(52, 182);
            this.pnl_DT50_Power_at_mimimum_dim_level.Name = "pnl_DT50_Power_at_mimimum_dim_level";
            this.pnl_DT50_Power_at_mimimum_dim_level.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Power_at_mimimum_dim_level.TabIndex = 153;
            this.pnl_DT50_Power_at_mimimum_dim_level.BackColorChanged += new System.EventHandler(this.pnl_DT50_Power_at_mimimum_dim_level_BackColorChanged);
            // 
            // numericUpDown_Dev50_Power_at_mimimum_dim_level
            // 
            this.numericUpDown_Dev50_Power_at_mimimum_dim_level.Location = new System.Drawing.Point(79, 182);
            this.numericUpDown_Dev50_Power_at_mimimum_dim_level.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.numericUpDown_Dev50_Power_at_mimimum_dim_level.Name = "numericUpDown_Dev50_Power_at_mimimum_dim_level";
            this.numericUpDown_Dev50_Power_at_mimimum_dim_level.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Dev50_Power_at_mimimum_dim_level.TabIndex = 180;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(76, 163);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(199, 16);
            this.label68.TabIndex = 152;
            this.label68.Text = "Power at mimimum dim level (W)";
            // 
            // chk_Dev50_Nominal_Input_Power_No_Value
            // 
            this.chk_Dev50_Nominal_Input_Power_No_Value.AutoSize = true;
            this.chk_Dev50_Nominal_Input_Power_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_Nominal_Input_Power_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Dev50_Nominal_Input_Power_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Dev50_Nominal_Input_Power_No_Value.Location = new System.Drawing.Point(573, 140);
            this.chk_Dev50_Nominal_Input_Power_No_Value.Name = "chk_Dev50_Nominal_Input_Power_No_Value";
            this.chk_Dev50_Nominal_Input_Power_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_Dev50_Nominal_Input_Power_No_Value.TabIndex = 160;
            this.chk_Dev50_Nominal_Input_Power_No_Value.Text = "No value (Default value)";
            this.chk_Dev50_Nominal_Input_Power_No_Value.UseVisualStyleBackColor = true;
            this.chk_Dev50_Nominal_Input_Power_No_Value.CheckedChanged += new System.EventHandler(this.chk_Dev50_Nominal_Input_Power_No_Value_CheckedChanged);
            // 
            // pnl_DT50_Nominal_Input_Power
            // 
            this.pnl_DT50_Nominal_Input_Power.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Nominal_Input_Power.Location = new System.Drawing.Point(436, 138);
            this.pnl_DT50_Nominal_Input_Power.Name = "pnl_DT50_Nominal_Input_Power";
            this.pnl_DT50_Nominal_Input_Power.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Nominal_Input_Power.TabIndex = 149;
            this.pnl_DT50_Nominal_Input_Power.BackColorChanged += new System.EventHandler(this.pnl_DT50_Nominal_Input_Power_BackColorChanged);
            // 
            // numericUpDown_Dev50_Nominal_Input_Power
            // 
            this.numericUpDown_Dev50_Nominal_Input_Power.Location = new System.Drawing.Point(463, 138);
            this.numericUpDown_Dev50_Nominal_Input_Power.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
            this.numericUpDown_Dev50_Nominal_Input_Power.Name = "numericUpDown_Dev50_Nominal_Input_Power";
            this.numericUpDown_Dev50_Nominal_Input_Power.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Dev50_Nominal_Input_Power.TabIndex = 150;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(460, 119);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(152, 16);
            this.label66.TabIndex = 148;
            this.label66.Text = "Nominal Input Power (W)";
            // 
            // chk_Dev50_Luminaire_week_of_manufacture_No_Value
            // 
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.AutoSize = true;
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.Location = new System.Drawing.Point(189, 140);
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.Name = "chk_Dev50_Luminaire_week_of_manufacture_No_Value";
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.TabIndex = 130;
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.Text = "No value (Default value)";
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.UseVisualStyleBackColor = true;
            this.chk_Dev50_Luminaire_week_of_manufacture_No_Value.CheckedChanged += new System.EventHandler(this.chk_Dev50_Luminaire_week_of_manufacture_No_Value_CheckedChanged);
            // 
            // pnl_DT50_Luminaire_week_of_manufacture
            // 
            this.pnl_DT50_Luminaire_week_of_manufacture.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Luminaire_week_of_manufacture.Location = new System.Drawing.Point(52, 138);
            this.pnl_DT50_Luminaire_week_of_manufacture.Name = "pnl_DT50_Luminaire_week_of_manufacture";
            this.pnl_DT50_Luminaire_week_of_manufacture.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Luminaire_week_of_manufacture.TabIndex = 145;
            this.pnl_DT50_Luminaire_week_of_manufacture.BackColorChanged += new System.EventHandler(this.pnl_DT50_Luminaire_week_of_manufacture_BackColorChanged);
            // 
            // numericUpDown_Dev50_Luminaire_week_of_manufacture
            // 
            this.numericUpDown_Dev50_Luminaire_week_of_manufacture.Location = new System.Drawing.Point(79, 138);
            this.numericUpDown_Dev50_Luminaire_week_of_manufacture.Maximum = new decimal(new int[] {
            53,
            0,
            0,
            0});
            this.numericUpDown_Dev50_Luminaire_week_of_manufacture.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_Dev50_Luminaire_week_of_manufacture.Name = "numericUpDown_Dev50_Luminaire_week_of_manufacture";
            this.numericUpDown_Dev50_Luminaire_week_of_manufacture.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Dev50_Luminaire_week_of_manufacture.TabIndex = 120;
            this.numericUpDown_Dev50_Luminaire_week_of_manufacture.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(76, 119);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(225, 16);
            this.label16.TabIndex = 144;
            this.label16.Text = "Luminaire week of manufacture (WW)";
            // 
            // chk_Dev50_Luminaire_year_of_manufacture_No_Value
            // 
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.AutoSize = true;
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.Location = new System.Drawing.Point(573, 96);
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.Name = "chk_Dev50_Luminaire_year_of_manufacture_No_Value";
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.TabIndex = 100;
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.Text = "No value (Default value)";
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.UseVisualStyleBackColor = true;
            this.chk_Dev50_Luminaire_year_of_manufacture_No_Value.CheckedChanged += new System.EventHandler(this.chk_Luminaire_year_of_manufacture_No_Value_CheckedChanged);
            // 
            // pnl_DT50_Luminaire_year_of_manufacture
            // 
            this.pnl_DT50_Luminaire_year_of_manufacture.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Luminaire_year_of_manufacture.Location = new System.Drawing.Point(436, 94);
            this.pnl_DT50_Luminaire_year_of_manufacture.Name = "pnl_DT50_Luminaire_year_of_manufacture";
            this.pnl_DT50_Luminaire_year_of_manufacture.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Luminaire_year_of_manufacture.TabIndex = 141;
            this.pnl_DT50_Luminaire_year_of_manufacture.BackColorChanged += new System.EventHandler(this.pnl_DT50_Luminaire_year_of_manufacture_BackColorChanged);
            // 
            // numericUpDown_Dev50_Luminaire_year_of_manufacture
            // 
            this.numericUpDown_Dev50_Luminaire_year_of_manufacture.Location = new System.Drawing.Point(463, 94);
            this.numericUpDown_Dev50_Luminaire_year_of_manufacture.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numericUpDown_Dev50_Luminaire_year_of_manufacture.Name = "numericUpDown_Dev50_Luminaire_year_of_manufacture";
            this.numericUpDown_Dev50_Luminaire_year_of_manufacture.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Dev50_Luminaire_year_of_manufacture.TabIndex = 90;
            // 
            // label_Lum
            // 
            this.label_Lum.AutoSize = true;
            this.label_Lum.Location = new System.Drawing.Point(460, 75);
            this.label_Lum.Name = "label_Lum";
            this.label_Lum.Size = new System.Drawing.Size(212, 16);
            this.label_Lum.TabIndex = 140;
            this.label_Lum.Text = "Luminaire year of manufacture (YY)";
            // 
            // txt_Dev50_Content_Format_ID
            // 
            this.txt_Dev50_Content_Format_ID.BackColor = System.Drawing.Color.White;
            this.txt_Dev50_Content_Format_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Dev50_Content_Format_ID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Dev50_Content_Format_ID.Location = new System.Drawing.Point(79, 94);
            this.txt_Dev50_Content_Format_ID.MaxLength = 4;
            this.txt_Dev50_Content_Format_ID.Name = "txt_Dev50_Content_Format_ID";
            this.txt_Dev50_Content_Format_ID.Size = new System.Drawing.Size(188, 22);
            this.txt_Dev50_Content_Format_ID.TabIndex = 70;
            this.txt_Dev50_Content_Format_ID.EnabledChanged += new System.EventHandler(this.txt_Dev50_Content_Format_ID_EnabledChanged);
            this.txt_Dev50_Content_Format_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Dev50_Content_Format_ID_KeyPress);
            this.txt_Dev50_Content_Format_ID.Leave += new System.EventHandler(this.txt_Dev50_Content_Format_ID_Leave);
            // 
            // pnl_DT50_Content_Format_ID
            // 
            this.pnl_DT50_Content_Format_ID.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_Content_Format_ID.Location = new System.Drawing.Point(52, 94);
            this.pnl_DT50_Content_Format_ID.Name = "pnl_DT50_Content_Format_ID";
            this.pnl_DT50_Content_Format_ID.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_Content_Format_ID.TabIndex = 138;
            this.pnl_DT50_Content_Format_ID.BackColorChanged += new System.EventHandler(this.pnl_DT50_Content_Format_ID_BackColorChanged);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(76, 75);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(114, 16);
            this.label65.TabIndex = 137;
            this.label65.Text = "Content Format ID";
            // 
            // numericUpDown_Dev50_OEM_GTIN
            // 
            this.numericUpDown_Dev50_OEM_GTIN.BackColor = System.Drawing.Color.White;
            this.numericUpDown_Dev50_OEM_GTIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_Dev50_OEM_GTIN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Dev50_OEM_GTIN.Location = new System.Drawing.Point(79, 50);
            this.numericUpDown_Dev50_OEM_GTIN.MaxLength = 13;
            this.numericUpDown_Dev50_OEM_GTIN.Name = "numericUpDown_Dev50_OEM_GTIN";
            this.numericUpDown_Dev50_OEM_GTIN.Size = new System.Drawing.Size(188, 22);
            this.numericUpDown_Dev50_OEM_GTIN.TabIndex = 20;
            this.numericUpDown_Dev50_OEM_GTIN.EnabledChanged += new System.EventHandler(this.numericUpDown_Dev50_OEM_GTIN_EnabledChanged);
            this.numericUpDown_Dev50_OEM_GTIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDown_Dev50_OEM_GTIN_KeyPress);
            this.numericUpDown_Dev50_OEM_GTIN.Leave += new System.EventHandler(this.numericUpDown_Dev50_OEM_GTIN_Leave);
            // 
            // chk_OEM_Identification_number_No_Value
            // 
            this.chk_OEM_Identification_number_No_Value.AutoSize = true;
            this.chk_OEM_Identification_number_No_Value.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_OEM_Identification_number_No_Value.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OEM_Identification_number_No_Value.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_OEM_Identification_number_No_Value.Location = new System.Drawing.Point(609, 51);
            this.chk_OEM_Identification_number_No_Value.Name = "chk_OEM_Identification_number_No_Value";
            this.chk_OEM_Identification_number_No_Value.Size = new System.Drawing.Size(179, 20);
            this.chk_OEM_Identification_number_No_Value.TabIndex = 50;
            this.chk_OEM_Identification_number_No_Value.Text = "No value (Default value)";
            this.chk_OEM_Identification_number_No_Value.UseVisualStyleBackColor = true;
            this.chk_OEM_Identification_number_No_Value.CheckedChanged += new System.EventHandler(this.chk_OEM_Identification_number_No_Value_CheckedChanged);
            // 
            // pnl_DT50_OEM_Identification_number
            // 
            this.pnl_DT50_OEM_Identification_number.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_OEM_Identification_number.Location = new System.Drawing.Point(436, 50);
            this.pnl_DT50_OEM_Identification_number.Name = "pnl_DT50_OEM_Identification_number";
            this.pnl_DT50_OEM_Identification_number.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_OEM_Identification_number.TabIndex = 133;
            this.pnl_DT50_OEM_Identification_number.BackColorChanged += new System.EventHandler(this.pnl_DT50_OEM_Identification_number_BackColorChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(460, 31);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(187, 16);
            this.label64.TabIndex = 132;
            this.label64.Text = "Luminaire Identification number";
            // 
            // chk_Dev50_01
            // 
            this.chk_Dev50_01.BackColor = System.Drawing.Color.Transparent;
            this.chk_Dev50_01.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_Dev50_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Dev50_01.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Dev50_01.ForeColor = System.Drawing.Color.Black;
            this.chk_Dev50_01.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_Dev50_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_Dev50_01.Location = new System.Drawing.Point(3, 44);
            this.chk_Dev50_01.Name = "chk_Dev50_01";
            this.chk_Dev50_01.Size = new System.Drawing.Size(44, 34);
            this.chk_Dev50_01.TabIndex = 10;
            this.chk_Dev50_01.Text = "*";
            this.chk_Dev50_01.UseVisualStyleBackColor = false;
            this.chk_Dev50_01.CheckedChanged += new System.EventHandler(this.chk_Dev50_OEM_GTIN_CheckedChanged);
            // 
            // pnl_DT50_OEM_GTIN
            // 
            this.pnl_DT50_OEM_GTIN.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT50_OEM_GTIN.Location = new System.Drawing.Point(52, 50);
            this.pnl_DT50_OEM_GTIN.Name = "pnl_DT50_OEM_GTIN";
            this.pnl_DT50_OEM_GTIN.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT50_OEM_GTIN.TabIndex = 10;
            this.pnl_DT50_OEM_GTIN.BackColorChanged += new System.EventHandler(this.pnl_DT50_OEM_GTIN_BackColorChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(76, 31);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(176, 16);
            this.label67.TabIndex = 1;
            this.label67.Text = "Luminaire manufacturer GTIN";
            // 
            // tabPage_Dali_Info
            // 
            this.tabPage_Dali_Info.AutoScroll = true;
            this.tabPage_Dali_Info.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Dali_Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_Dali_Info.Controls.Add(this.groupBox_DEVICE_TYPE_51);
            this.tabPage_Dali_Info.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Dali_Info.Name = "tabPage_Dali_Info";
            this.tabPage_Dali_Info.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Dali_Info.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Dali_Info.TabIndex = 1;
            this.tabPage_Dali_Info.Text = "Energy data";
            // 
            // groupBox_DEVICE_TYPE_51
            // 
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.label23);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.txt_DT51_LS_Active_Power);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.pnl_DT51_LS_Active_Power);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.label24);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.txt_DT51_LS_Active_Energy);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.pnl_DT51_LS_Active_Energy);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.label22);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.txt_DT51_Apparent_Power);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.pnl_DT51_Apparent_Power);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.label21);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.txt_DT51_Apparent_Energy);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.pnl_DT51_Apparent_Energy);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.label19);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.txt_DT51_Active_Power);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.pnl_DT51_Active_Power);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.label18);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.txt_DT51_Active_Energy);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.chk_Device_Type_51);
            this.groupBox_DEVICE_TYPE_51.Controls.Add(this.pnl_DT51_Active_Energy);
            this.groupBox_DEVICE_TYPE_51.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_DEVICE_TYPE_51.ForeColor = System.Drawing.Color.DarkBlue;
            this.groupBox_DEVICE_TYPE_51.Location = new System.Drawing.Point(5, 6);
            this.groupBox_DEVICE_TYPE_51.Name = "groupBox_DEVICE_TYPE_51";
            this.groupBox_DEVICE_TYPE_51.Size = new System.Drawing.Size(316, 331);
            this.groupBox_DEVICE_TYPE_51.TabIndex = 347;
            this.groupBox_DEVICE_TYPE_51.TabStop = false;
            this.groupBox_DEVICE_TYPE_51.Text = "ENERGY DATA (dev. type 51)";
            // 
            // label23
            // 
            this.label23.ForeColor = System.Drawing.Color.DarkGreen;
            this.label23.Location = new System.Drawing.Point(76, 258);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(200, 16);
            this.label23.TabIndex = 78;
            this.label23.Text = "Load side active power (Wh)";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT51_LS_Active_Power
            // 
            this.txt_DT51_LS_Active_Power.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT51_LS_Active_Power.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT51_LS_Active_Power.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT51_LS_Active_Power.Location = new System.Drawing.Point(79, 277);
            this.txt_DT51_LS_Active_Power.Name = "txt_DT51_LS_Active_Power";
            this.txt_DT51_LS_Active_Power.ReadOnly = true;
            this.txt_DT51_LS_Active_Power.Size = new System.Drawing.Size(150, 22);
            this.txt_DT51_LS_Active_Power.TabIndex = 77;
            // 
            // pnl_DT51_LS_Active_Power
            // 
            this.pnl_DT51_LS_Active_Power.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT51_LS_Active_Power.Location = new System.Drawing.Point(52, 277);
            this.pnl_DT51_LS_Active_Power.Name = "pnl_DT51_LS_Active_Power";
            this.pnl_DT51_LS_Active_Power.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT51_LS_Active_Power.TabIndex = 76;
            // 
            // label24
            // 
            this.label24.ForeColor = System.Drawing.Color.DarkGreen;
            this.label24.Location = new System.Drawing.Point(76, 213);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(220, 16);
            this.label24.TabIndex = 75;
            this.label24.Text = "Load side active energy (Wh)";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT51_LS_Active_Energy
            // 
            this.txt_DT51_LS_Active_Energy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT51_LS_Active_Energy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT51_LS_Active_Energy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT51_LS_Active_Energy.Location = new System.Drawing.Point(79, 231);
            this.txt_DT51_LS_Active_Energy.Name = "txt_DT51_LS_Active_Energy";
            this.txt_DT51_LS_Active_Energy.ReadOnly = true;
            this.txt_DT51_LS_Active_Energy.Size = new System.Drawing.Size(150, 22);
            this.txt_DT51_LS_Active_Energy.TabIndex = 74;
            // 
            // pnl_DT51_LS_Active_Energy
            // 
            this.pnl_DT51_LS_Active_Energy.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT51_LS_Active_Energy.Location = new System.Drawing.Point(52, 231);
            this.pnl_DT51_LS_Active_Energy.Name = "pnl_DT51_LS_Active_Energy";
            this.pnl_DT51_LS_Active_Energy.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT51_LS_Active_Energy.TabIndex = 73;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(76, 166);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(140, 16);
            this.label22.TabIndex = 72;
            this.label22.Text = "Apparent power (VA)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT51_Apparent_Power
            // 
            this.txt_DT51_Apparent_Power.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT51_Apparent_Power.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT51_Apparent_Power.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT51_Apparent_Power.Location = new System.Drawing.Point(79, 185);
            this.txt_DT51_Apparent_Power.Name = "txt_DT51_Apparent_Power";
            this.txt_DT51_Apparent_Power.ReadOnly = true;
            this.txt_DT51_Apparent_Power.Size = new System.Drawing.Size(150, 22);
            this.txt_DT51_Apparent_Power.TabIndex = 71;
            // 
            // pnl_DT51_Apparent_Power
            // 
            this.pnl_DT51_Apparent_Power.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT51_Apparent_Power.Location = new System.Drawing.Point(52, 185);
            this.pnl_DT51_Apparent_Power.Name = "pnl_DT51_Apparent_Power";
            this.pnl_DT51_Apparent_Power.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT51_Apparent_Power.TabIndex = 70;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(76, 121);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(160, 16);
            this.label21.TabIndex = 69;
            this.label21.Text = "Apparent energy (VAh)";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT51_Apparent_Energy
            // 
            this.txt_DT51_Apparent_Energy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT51_Apparent_Energy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT51_Apparent_Energy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT51_Apparent_Energy.Location = new System.Drawing.Point(79, 139);
            this.txt_DT51_Apparent_Energy.Name = "txt_DT51_Apparent_Energy";
            this.txt_DT51_Apparent_Energy.ReadOnly = true;
            this.txt_DT51_Apparent_Energy.Size = new System.Drawing.Size(150, 22);
            this.txt_DT51_Apparent_Energy.TabIndex = 68;
            // 
            // pnl_DT51_Apparent_Energy
            // 
            this.pnl_DT51_Apparent_Energy.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT51_Apparent_Energy.Location = new System.Drawing.Point(52, 139);
            this.pnl_DT51_Apparent_Energy.Name = "pnl_DT51_Apparent_Energy";
            this.pnl_DT51_Apparent_Energy.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT51_Apparent_Energy.TabIndex = 67;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(76, 31);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 16);
            this.label19.TabIndex = 66;
            this.label19.Text = "Active power (W)";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT51_Active_Power
            // 
            this.txt_DT51_Active_Power.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT51_Active_Power.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT51_Active_Power.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT51_Active_Power.Location = new System.Drawing.Point(79, 50);
            this.txt_DT51_Active_Power.Name = "txt_DT51_Active_Power";
            this.txt_DT51_Active_Power.ReadOnly = true;
            this.txt_DT51_Active_Power.Size = new System.Drawing.Size(150, 22);
            this.txt_DT51_Active_Power.TabIndex = 65;
            // 
            // pnl_DT51_Active_Power
            // 
            this.pnl_DT51_Active_Power.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT51_Active_Power.Location = new System.Drawing.Point(52, 50);
            this.pnl_DT51_Active_Power.Name = "pnl_DT51_Active_Power";
            this.pnl_DT51_Active_Power.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT51_Active_Power.TabIndex = 64;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(76, 76);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 16);
            this.label18.TabIndex = 63;
            this.label18.Text = "Active energy (Wh)";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT51_Active_Energy
            // 
            this.txt_DT51_Active_Energy.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT51_Active_Energy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT51_Active_Energy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT51_Active_Energy.Location = new System.Drawing.Point(79, 94);
            this.txt_DT51_Active_Energy.Name = "txt_DT51_Active_Energy";
            this.txt_DT51_Active_Energy.ReadOnly = true;
            this.txt_DT51_Active_Energy.Size = new System.Drawing.Size(150, 22);
            this.txt_DT51_Active_Energy.TabIndex = 56;
            // 
            // chk_Device_Type_51
            // 
            this.chk_Device_Type_51.BackColor = System.Drawing.Color.Transparent;
            this.chk_Device_Type_51.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_Device_Type_51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Device_Type_51.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Device_Type_51.ForeColor = System.Drawing.Color.Black;
            this.chk_Device_Type_51.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_Device_Type_51.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_Device_Type_51.Location = new System.Drawing.Point(3, 44);
            this.chk_Device_Type_51.Name = "chk_Device_Type_51";
            this.chk_Device_Type_51.Size = new System.Drawing.Size(44, 34);
            this.chk_Device_Type_51.TabIndex = 55;
            this.chk_Device_Type_51.Text = "*";
            this.chk_Device_Type_51.UseVisualStyleBackColor = false;
            this.chk_Device_Type_51.CheckedChanged += new System.EventHandler(this.chk_Device_Type_51_CheckedChanged);
            // 
            // pnl_DT51_Active_Energy
            // 
            this.pnl_DT51_Active_Energy.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT51_Active_Energy.Location = new System.Drawing.Point(52, 94);
            this.pnl_DT51_Active_Energy.Name = "pnl_DT51_Active_Energy";
            this.pnl_DT51_Active_Energy.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT51_Active_Energy.TabIndex = 10;
            // 
            // tabPage_Dali_Info_2
            // 
            this.tabPage_Dali_Info_2.AutoScroll = true;
            this.tabPage_Dali_Info_2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Dali_Info_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_Dali_Info_2.Controls.Add(this.groupBox1);
            this.tabPage_Dali_Info_2.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Dali_Info_2.Name = "tabPage_Dali_Info_2";
            this.tabPage_Dali_Info_2.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Dali_Info_2.TabIndex = 2;
            this.tabPage_Dali_Info_2.Text = "Diagnostic";
            // 
            // groupBox1
            // 
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.label43);
            this.groupBox1.Controls.Add(this.label42);
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearOutputCurrentPercent);
            this.groupBox1.Controls.Add(this.txt_DT52_Rated_median_useful_lightsource_starts);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearTemperature);
            this.groupBox1.Controls.Add(this.pnl_DT52_Rated_median_useful_lightsource_starts);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearOutputCurrentPercent);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearTemperature);
            this.groupBox1.Controls.Add(this.txt_DT52_Internal_control_gear_reference_temperature);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.pnl_DT52_Internal_control_gear_reference_temperature);
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.label44);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearThermalShutdownCounter);
            this.groupBox1.Controls.Add(this.label45);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.txt_DT52_Rated_median_useful_lifetime_of_luminaire);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearThermalShutdownCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceTemperature);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearThermalShutdown);
            this.groupBox1.Controls.Add(this.pnl_DT52_Rated_median_useful_lifetime_of_luminaire);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearThermalDeratingCounter);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceTemperature);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearThermalShutdown);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearThermalDeratingCounter);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceThermalShutdownCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearThermalDerating);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearThermalDerating);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceThermalShutdownCounter);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceThermalShutdown);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearOutputPowerLimitationCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceThermalDeratingCounter);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearOutputPowerLimitationCounter);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceThermalShutdown);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceThermalDeratingCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearOutputPowerLimitation);
            this.groupBox1.Controls.Add(this.label49);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearOutputPowerLimitation);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceThermalDerating);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceThermalDerating);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearExternalSupplyOvervoltageCounter);
            this.groupBox1.Controls.Add(this.label51);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearExternalSupplyOvervoltageCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceOpenCircuitCounter);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceOpenCircuitCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearExternalSupplyOvervoltage);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearExternalSupplyOvervoltage);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceOpenCircuit);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceOpenCircuit);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearExternalSupplyUndervoltageCounter);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearExternalSupplyUndervoltageCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceShortCircuitCounter);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceShortCircuitCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearExternalSupplyUndervoltage);
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearExternalSupplyUndervoltage);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceShortCircuit);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceShortCircuit);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearOverallFailureConditionCounter);
            this.groupBox1.Controls.Add(this.label55);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearOverallFailureConditionCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceOverallFailureConditionCounter);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceOverallFailureConditionCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearPowerFactor);
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearPowerFactor);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceOverallFailureCondition);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceOverallFailureCondition);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearExternalSupplyVoltageFrequency);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearExternalSupplyVoltageFrequency);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceVoltage);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceVoltage);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearOverallFailureCondition);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearOverallFailureCondition);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceOnTime);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceOnTime);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearExternalSupplyVoltage);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearExternalSupplyVoltage);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceCurrent);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceCurrent);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearStartCounter);
            this.groupBox1.Controls.Add(this.label60);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearStartCounter);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceOnTimeResettable);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceOnTimeResettable);
            this.groupBox1.Controls.Add(this.txt_DT52_ControlGearOperatingTime);
            this.groupBox1.Controls.Add(this.pnl_DT52_ControlGearOperatingTime);
            this.groupBox1.Controls.Add(this.label61);
            this.groupBox1.Controls.Add(this.chk_Device_Type_52);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceStartCounter);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceStartCounter);
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.txt_DT52_LightSourceStartCounterResettable);
            this.groupBox1.Controls.Add(this.pnl_DT52_LightSourceStartCounterResettable);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.DarkGreen;
            this.groupBox1.Location = new System.Drawing.Point(5, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(766, 954);
            this.groupBox1.TabIndex = 349;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "DIAGNOSTIC (dev. type 52)";
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(76, 208);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(300, 16);
            this.label43.TabIndex = 117;
            this.label43.Text = "Ctrl. G. Output Current Percent (%)";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(76, 122);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(210, 16);
            this.label42.TabIndex = 114;
            this.label42.Text = "Ctrl. G. Temperature (°C)";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(421, 826);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(300, 16);
            this.label63.TabIndex = 123;
            this.label63.Text = "Rtd. median useful lightsource";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT52_ControlGearOutputCurrentPercent
            // 
            this.txt_DT52_ControlGearOutputCurrentPercent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearOutputCurrentPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearOutputCurrentPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearOutputCurrentPercent.Location = new System.Drawing.Point(79, 226);
            this.txt_DT52_ControlGearOutputCurrentPercent.Name = "txt_DT52_ControlGearOutputCurrentPercent";
            this.txt_DT52_ControlGearOutputCurrentPercent.ReadOnly = true;
            this.txt_DT52_ControlGearOutputCurrentPercent.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearOutputCurrentPercent.TabIndex = 116;
            // 
            // txt_DT52_Rated_median_useful_lightsource_starts
            // 
            this.txt_DT52_Rated_median_useful_lightsource_starts.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_Rated_median_useful_lightsource_starts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_Rated_median_useful_lightsource_starts.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_Rated_median_useful_lightsource_starts.Location = new System.Drawing.Point(424, 844);
            this.txt_DT52_Rated_median_useful_lightsource_starts.Name = "txt_DT52_Rated_median_useful_lightsource_starts";
            this.txt_DT52_Rated_median_useful_lightsource_starts.ReadOnly = true;
            this.txt_DT52_Rated_median_useful_lightsource_starts.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_Rated_median_useful_lightsource_starts.TabIndex = 122;
            // 
            // txt_DT52_ControlGearTemperature
            // 
            this.txt_DT52_ControlGearTemperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearTemperature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearTemperature.Location = new System.Drawing.Point(79, 139);
            this.txt_DT52_ControlGearTemperature.Name = "txt_DT52_ControlGearTemperature";
            this.txt_DT52_ControlGearTemperature.ReadOnly = true;
            this.txt_DT52_ControlGearTemperature.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearTemperature.TabIndex = 113;
            // 
            // pnl_DT52_Rated_median_useful_lightsource_starts
            // 
            this.pnl_DT52_Rated_median_useful_lightsource_starts.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_Rated_median_useful_lightsource_starts.Location = new System.Drawing.Point(397, 844);
            this.pnl_DT52_Rated_median_useful_lightsource_starts.Name = "pnl_DT52_Rated_median_useful_lightsource_starts";
            this.pnl_DT52_Rated_median_useful_lightsource_starts.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_Rated_median_useful_lightsource_starts.TabIndex = 121;
            // 
            // pnl_DT52_ControlGearOutputCurrentPercent
            // 
            this.pnl_DT52_ControlGearOutputCurrentPercent.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearOutputCurrentPercent.Location = new System.Drawing.Point(52, 226);
            this.pnl_DT52_ControlGearOutputCurrentPercent.Name = "pnl_DT52_ControlGearOutputCurrentPercent";
            this.pnl_DT52_ControlGearOutputCurrentPercent.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearOutputCurrentPercent.TabIndex = 115;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(421, 871);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(240, 17);
            this.label50.TabIndex = 120;
            this.label50.Text = "Int. control gear reference temp.";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearTemperature
            // 
            this.pnl_DT52_ControlGearTemperature.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearTemperature.Location = new System.Drawing.Point(52, 139);
            this.pnl_DT52_ControlGearTemperature.Name = "pnl_DT52_ControlGearTemperature";
            this.pnl_DT52_ControlGearTemperature.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearTemperature.TabIndex = 112;
            // 
            // txt_DT52_Internal_control_gear_reference_temperature
            // 
            this.txt_DT52_Internal_control_gear_reference_temperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_Internal_control_gear_reference_temperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_Internal_control_gear_reference_temperature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_Internal_control_gear_reference_temperature.Location = new System.Drawing.Point(424, 891);
            this.txt_DT52_Internal_control_gear_reference_temperature.Name = "txt_DT52_Internal_control_gear_reference_temperature";
            this.txt_DT52_Internal_control_gear_reference_temperature.ReadOnly = true;
            this.txt_DT52_Internal_control_gear_reference_temperature.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_Internal_control_gear_reference_temperature.TabIndex = 119;
            // 
            // label41
            // 
            this.label41.ForeColor = System.Drawing.Color.Crimson;
            this.label41.Location = new System.Drawing.Point(76, 650);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(270, 16);
            this.label41.TabIndex = 111;
            this.label41.Text = "Ctrl. G. Thermal Shutdown Counter";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_Internal_control_gear_reference_temperature
            // 
            this.pnl_DT52_Internal_control_gear_reference_temperature.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_Internal_control_gear_reference_temperature.Location = new System.Drawing.Point(397, 891);
            this.pnl_DT52_Internal_control_gear_reference_temperature.Name = "pnl_DT52_Internal_control_gear_reference_temperature";
            this.pnl_DT52_Internal_control_gear_reference_temperature.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_Internal_control_gear_reference_temperature.TabIndex = 118;
            // 
            // label40
            // 
            this.label40.ForeColor = System.Drawing.Color.Blue;
            this.label40.Location = new System.Drawing.Point(76, 341);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(300, 15);
            this.label40.TabIndex = 108;
            this.label40.Text = "Ctrl. G. Thermal Shutdown (enable/disable)";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(421, 781);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(245, 15);
            this.label44.TabIndex = 117;
            this.label44.Text = "Rtd. median useful lifetime of luminaire";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT52_ControlGearThermalShutdownCounter
            // 
            this.txt_DT52_ControlGearThermalShutdownCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearThermalShutdownCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearThermalShutdownCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearThermalShutdownCounter.Location = new System.Drawing.Point(79, 667);
            this.txt_DT52_ControlGearThermalShutdownCounter.Name = "txt_DT52_ControlGearThermalShutdownCounter";
            this.txt_DT52_ControlGearThermalShutdownCounter.ReadOnly = true;
            this.txt_DT52_ControlGearThermalShutdownCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearThermalShutdownCounter.TabIndex = 110;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(421, 120);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(210, 16);
            this.label45.TabIndex = 114;
            this.label45.Text = "Light Src. Temperature (°C)";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.ForeColor = System.Drawing.Color.Crimson;
            this.label39.Location = new System.Drawing.Point(76, 607);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(260, 16);
            this.label39.TabIndex = 105;
            this.label39.Text = "Ctrl. G. Thermal Derating Counter";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT52_Rated_median_useful_lifetime_of_luminaire
            // 
            this.txt_DT52_Rated_median_useful_lifetime_of_luminaire.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_Rated_median_useful_lifetime_of_luminaire.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_Rated_median_useful_lifetime_of_luminaire.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_Rated_median_useful_lifetime_of_luminaire.Location = new System.Drawing.Point(424, 799);
            this.txt_DT52_Rated_median_useful_lifetime_of_luminaire.Name = "txt_DT52_Rated_median_useful_lifetime_of_luminaire";
            this.txt_DT52_Rated_median_useful_lifetime_of_luminaire.ReadOnly = true;
            this.txt_DT52_Rated_median_useful_lifetime_of_luminaire.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_Rated_median_useful_lifetime_of_luminaire.TabIndex = 116;
            // 
            // pnl_DT52_ControlGearThermalShutdownCounter
            // 
            this.pnl_DT52_ControlGearThermalShutdownCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearThermalShutdownCounter.Location = new System.Drawing.Point(52, 667);
            this.pnl_DT52_ControlGearThermalShutdownCounter.Name = "pnl_DT52_ControlGearThermalShutdownCounter";
            this.pnl_DT52_ControlGearThermalShutdownCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearThermalShutdownCounter.TabIndex = 109;
            // 
            // txt_DT52_LightSourceTemperature
            // 
            this.txt_DT52_LightSourceTemperature.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceTemperature.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceTemperature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceTemperature.Location = new System.Drawing.Point(424, 139);
            this.txt_DT52_LightSourceTemperature.Name = "txt_DT52_LightSourceTemperature";
            this.txt_DT52_LightSourceTemperature.ReadOnly = true;
            this.txt_DT52_LightSourceTemperature.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceTemperature.TabIndex = 113;
            // 
            // txt_DT52_ControlGearThermalShutdown
            // 
            this.txt_DT52_ControlGearThermalShutdown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearThermalShutdown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearThermalShutdown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearThermalShutdown.Location = new System.Drawing.Point(79, 358);
            this.txt_DT52_ControlGearThermalShutdown.Name = "txt_DT52_ControlGearThermalShutdown";
            this.txt_DT52_ControlGearThermalShutdown.ReadOnly = true;
            this.txt_DT52_ControlGearThermalShutdown.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearThermalShutdown.TabIndex = 107;
            // 
            // pnl_DT52_Rated_median_useful_lifetime_of_luminaire
            // 
            this.pnl_DT52_Rated_median_useful_lifetime_of_luminaire.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_Rated_median_useful_lifetime_of_luminaire.Location = new System.Drawing.Point(397, 799);
            this.pnl_DT52_Rated_median_useful_lifetime_of_luminaire.Name = "pnl_DT52_Rated_median_useful_lifetime_of_luminaire";
            this.pnl_DT52_Rated_median_useful_lifetime_of_luminaire.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_Rated_median_useful_lifetime_of_luminaire.TabIndex = 115;
            // 
            // txt_DT52_ControlGearThermalDeratingCounter
            // 
            this.txt_DT52_ControlGearThermalDeratingCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearThermalDeratingCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearThermalDeratingCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearThermalDeratingCounter.Location = new System.Drawing.Point(79, 624);
            this.txt_DT52_ControlGearThermalDeratingCounter.Name = "txt_DT52_ControlGearThermalDeratingCounter";
            this.txt_DT52_ControlGearThermalDeratingCounter.ReadOnly = true;
            this.txt_DT52_ControlGearThermalDeratingCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearThermalDeratingCounter.TabIndex = 104;
            // 
            // pnl_DT52_LightSourceTemperature
            // 
            this.pnl_DT52_LightSourceTemperature.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceTemperature.Location = new System.Drawing.Point(397, 139);
            this.pnl_DT52_LightSourceTemperature.Name = "pnl_DT52_LightSourceTemperature";
            this.pnl_DT52_LightSourceTemperature.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceTemperature.TabIndex = 112;
            // 
            // pnl_DT52_ControlGearThermalShutdown
            // 
            this.pnl_DT52_ControlGearThermalShutdown.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearThermalShutdown.Location = new System.Drawing.Point(52, 358);
            this.pnl_DT52_ControlGearThermalShutdown.Name = "pnl_DT52_ControlGearThermalShutdown";
            this.pnl_DT52_ControlGearThermalShutdown.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearThermalShutdown.TabIndex = 106;
            // 
            // label46
            // 
            this.label46.ForeColor = System.Drawing.Color.Crimson;
            this.label46.Location = new System.Drawing.Point(421, 737);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(300, 16);
            this.label46.TabIndex = 111;
            this.label46.Text = "Light Src. thermal shutdown counter";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearThermalDeratingCounter
            // 
            this.pnl_DT52_ControlGearThermalDeratingCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearThermalDeratingCounter.Location = new System.Drawing.Point(52, 624);
            this.pnl_DT52_ControlGearThermalDeratingCounter.Name = "pnl_DT52_ControlGearThermalDeratingCounter";
            this.pnl_DT52_ControlGearThermalDeratingCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearThermalDeratingCounter.TabIndex = 103;
            // 
            // label47
            // 
            this.label47.ForeColor = System.Drawing.Color.Blue;
            this.label47.Location = new System.Drawing.Point(421, 340);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(300, 16);
            this.label47.TabIndex = 108;
            this.label47.Text = "Light Src. thermal shutdown (enable/disable)";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.ForeColor = System.Drawing.Color.Blue;
            this.label38.Location = new System.Drawing.Point(76, 295);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(300, 17);
            this.label38.TabIndex = 102;
            this.label38.Text = "Ctrl. G. Thermal Derating (enable/disable)";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT52_LightSourceThermalShutdownCounter
            // 
            this.txt_DT52_LightSourceThermalShutdownCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceThermalShutdownCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
        #endregion
    }
}
