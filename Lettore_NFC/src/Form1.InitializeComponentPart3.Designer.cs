using System.Drawing;
using System.Windows.Forms;

namespace Lettore_NFC
{
    partial class Form1
    {
        private void InitializeComponentPart3()
        {
            this.label12.Size = new System.Drawing.Size(242, 16);
            this.label12.TabIndex = 26;
            this.label12.Text = "Num. of seconds to enable corridor func.";
            // 
            // chk_Infinitive
            // 
            this.chk_Infinitive.AutoSize = true;
            this.chk_Infinitive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Infinitive.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Infinitive.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chk_Infinitive.Location = new System.Drawing.Point(626, 44);
            this.chk_Infinitive.Name = "chk_Infinitive";
            this.chk_Infinitive.Size = new System.Drawing.Size(82, 20);
            this.chk_Infinitive.TabIndex = 230;
            this.chk_Infinitive.Text = "Infinitive";
            this.chk_Infinitive.UseVisualStyleBackColor = true;
            this.chk_Infinitive.CheckedChanged += new System.EventHandler(this.chk_Infinitive_CheckedChanged);
            // 
            // pnl_Corridor_Delay
            // 
            this.pnl_Corridor_Delay.BackColor = System.Drawing.Color.Blue;
            this.pnl_Corridor_Delay.Location = new System.Drawing.Point(491, 43);
            this.pnl_Corridor_Delay.Name = "pnl_Corridor_Delay";
            this.pnl_Corridor_Delay.Size = new System.Drawing.Size(21, 22);
            this.pnl_Corridor_Delay.TabIndex = 24;
            this.pnl_Corridor_Delay.BackColorChanged += new System.EventHandler(this.pnl_Corridor_Delay_BackColorChanged);
            // 
            // lbl_Sec_Delay
            // 
            this.lbl_Sec_Delay.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Sec_Delay.ForeColor = System.Drawing.Color.Black;
            this.lbl_Sec_Delay.Location = new System.Drawing.Point(709, 45);
            this.lbl_Sec_Delay.Name = "lbl_Sec_Delay";
            this.lbl_Sec_Delay.Size = new System.Drawing.Size(72, 19);
            this.lbl_Sec_Delay.TabIndex = 23;
            this.lbl_Sec_Delay.Text = "0 sec.";
            // 
            // numericUpDown_Corridor_Delay
            // 
            this.numericUpDown_Corridor_Delay.Location = new System.Drawing.Point(518, 43);
            this.numericUpDown_Corridor_Delay.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericUpDown_Corridor_Delay.Name = "numericUpDown_Corridor_Delay";
            this.numericUpDown_Corridor_Delay.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Corridor_Delay.TabIndex = 220;
            this.numericUpDown_Corridor_Delay.ValueChanged += new System.EventHandler(this.numericUpDown_Corridor_Delay_ValueChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(515, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(172, 16);
            this.label11.TabIndex = 21;
            this.label11.Text = "Delay to OFF in 10*seconds";
            // 
            // pnl_Corridor_Fade
            // 
            this.pnl_Corridor_Fade.BackColor = System.Drawing.Color.Blue;
            this.pnl_Corridor_Fade.Location = new System.Drawing.Point(51, 157);
            this.pnl_Corridor_Fade.Name = "pnl_Corridor_Fade";
            this.pnl_Corridor_Fade.Size = new System.Drawing.Size(21, 22);
            this.pnl_Corridor_Fade.TabIndex = 20;
            this.pnl_Corridor_Fade.BackColorChanged += new System.EventHandler(this.pnl_Corridor_Fade_BackColorChanged);
            // 
            // lbl_Sec
            // 
            this.lbl_Sec.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Sec.ForeColor = System.Drawing.Color.Black;
            this.lbl_Sec.Location = new System.Drawing.Point(186, 160);
            this.lbl_Sec.Name = "lbl_Sec";
            this.lbl_Sec.Size = new System.Drawing.Size(101, 17);
            this.lbl_Sec.TabIndex = 19;
            this.lbl_Sec.Text = "0,0 sec.";
            // 
            // numericUpDown_Corridor_Fade
            // 
            this.numericUpDown_Corridor_Fade.Location = new System.Drawing.Point(78, 157);
            this.numericUpDown_Corridor_Fade.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_Corridor_Fade.Name = "numericUpDown_Corridor_Fade";
            this.numericUpDown_Corridor_Fade.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Corridor_Fade.TabIndex = 300;
            this.numericUpDown_Corridor_Fade.ValueChanged += new System.EventHandler(this.numericUpDown_Corridor_Fade_ValueChanged);
            // 
            // pnl_Corridor_LevelBackGround
            // 
            this.pnl_Corridor_LevelBackGround.BackColor = System.Drawing.Color.Blue;
            this.pnl_Corridor_LevelBackGround.Location = new System.Drawing.Point(51, 100);
            this.pnl_Corridor_LevelBackGround.Name = "pnl_Corridor_LevelBackGround";
            this.pnl_Corridor_LevelBackGround.Size = new System.Drawing.Size(21, 22);
            this.pnl_Corridor_LevelBackGround.TabIndex = 16;
            this.pnl_Corridor_LevelBackGround.BackColorChanged += new System.EventHandler(this.pnl_Corridor_LevelBackGround_BackColorChanged);
            // 
            // numericUpDown_Corridor_LevelBackGround
            // 
            this.numericUpDown_Corridor_LevelBackGround.Location = new System.Drawing.Point(78, 100);
            this.numericUpDown_Corridor_LevelBackGround.Name = "numericUpDown_Corridor_LevelBackGround";
            this.numericUpDown_Corridor_LevelBackGround.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Corridor_LevelBackGround.TabIndex = 250;
            this.numericUpDown_Corridor_LevelBackGround.ValueChanged += new System.EventHandler(this.numericUpDown_Corridor_LevelBackGround_ValueChanged);
            // 
            // pnl_Corridor_LevelNormal
            // 
            this.pnl_Corridor_LevelNormal.BackColor = System.Drawing.Color.Blue;
            this.pnl_Corridor_LevelNormal.Location = new System.Drawing.Point(51, 43);
            this.pnl_Corridor_LevelNormal.Name = "pnl_Corridor_LevelNormal";
            this.pnl_Corridor_LevelNormal.Size = new System.Drawing.Size(21, 22);
            this.pnl_Corridor_LevelNormal.TabIndex = 12;
            this.pnl_Corridor_LevelNormal.BackColorChanged += new System.EventHandler(this.pnl_Corridor_LevelNormal_BackColorChanged);
            // 
            // numericUpDown_Corridor_LevelNormal
            // 
            this.numericUpDown_Corridor_LevelNormal.Location = new System.Drawing.Point(78, 43);
            this.numericUpDown_Corridor_LevelNormal.Name = "numericUpDown_Corridor_LevelNormal";
            this.numericUpDown_Corridor_LevelNormal.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Corridor_LevelNormal.TabIndex = 190;
            this.numericUpDown_Corridor_LevelNormal.ValueChanged += new System.EventHandler(this.numericUpDown_Corridor_LevelNormal_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(75, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(165, 16);
            this.label9.TabIndex = 1;
            this.label9.Text = "DALI Dim Level \"normal\" %";
            // 
            // trackBar_Corridor_LevelNormal
            // 
            this.trackBar_Corridor_LevelNormal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_Corridor_LevelNormal.Location = new System.Drawing.Point(186, 43);
            this.trackBar_Corridor_LevelNormal.Maximum = 100;
            this.trackBar_Corridor_LevelNormal.Name = "trackBar_Corridor_LevelNormal";
            this.trackBar_Corridor_LevelNormal.Size = new System.Drawing.Size(226, 45);
            this.trackBar_Corridor_LevelNormal.TabIndex = 200;
            this.trackBar_Corridor_LevelNormal.Scroll += new System.EventHandler(this.trackBar_Corridor_LevelNormal_Scroll);
            // 
            // trackBar_Corridor_LevelBackGround
            // 
            this.trackBar_Corridor_LevelBackGround.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_Corridor_LevelBackGround.Location = new System.Drawing.Point(187, 100);
            this.trackBar_Corridor_LevelBackGround.Maximum = 100;
            this.trackBar_Corridor_LevelBackGround.Name = "trackBar_Corridor_LevelBackGround";
            this.trackBar_Corridor_LevelBackGround.Size = new System.Drawing.Size(226, 45);
            this.trackBar_Corridor_LevelBackGround.TabIndex = 260;
            this.trackBar_Corridor_LevelBackGround.Scroll += new System.EventHandler(this.trackBar_Corridor_LevelBackGround_Scroll);
            // 
            // btn_SetReader
            // 
            this.btn_SetReader.AutoEllipsis = true;
            this.btn_SetReader.BackColor = System.Drawing.Color.Silver;
            this.btn_SetReader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SetReader.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_SetReader.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_SetReader.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_SetReader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SetReader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SetReader.ForeColor = System.Drawing.Color.Black;
            this.btn_SetReader.Location = new System.Drawing.Point(9, 6);
            this.btn_SetReader.Name = "btn_SetReader";
            this.btn_SetReader.Size = new System.Drawing.Size(149, 26);
            this.btn_SetReader.TabIndex = 0;
            this.btn_SetReader.Text = "SET READER";
            this.btn_SetReader.UseVisualStyleBackColor = false;
            this.btn_SetReader.EnabledChanged += new System.EventHandler(this.btn_SetReader_EnabledChanged);
            this.btn_SetReader.Click += new System.EventHandler(this.btn_SetReader_Click);
            // 
            // btn_Check_All
            // 
            this.btn_Check_All.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_Check_All.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Check_All.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Check_All.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Check_All.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumTurquoise;
            this.btn_Check_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Check_All.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Check_All.ForeColor = System.Drawing.Color.Black;
            this.btn_Check_All.Location = new System.Drawing.Point(992, 12);
            this.btn_Check_All.Name = "btn_Check_All";
            this.btn_Check_All.Size = new System.Drawing.Size(150, 26);
            this.btn_Check_All.TabIndex = 30;
            this.btn_Check_All.Text = "Check ALL";
            this.btn_Check_All.UseVisualStyleBackColor = false;
            this.btn_Check_All.Visible = false;
            this.btn_Check_All.EnabledChanged += new System.EventHandler(this.btn_Check_All_EnabledChanged);
            this.btn_Check_All.Click += new System.EventHandler(this.btn_Check_All_Click);
            // 
            // btn_UnCheck_All
            // 
            this.btn_UnCheck_All.BackColor = System.Drawing.Color.LightSeaGreen;
            this.btn_UnCheck_All.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_UnCheck_All.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_UnCheck_All.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_UnCheck_All.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumTurquoise;
            this.btn_UnCheck_All.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_UnCheck_All.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_UnCheck_All.ForeColor = System.Drawing.Color.Black;
            this.btn_UnCheck_All.Location = new System.Drawing.Point(1068, 12);
            this.btn_UnCheck_All.Name = "btn_UnCheck_All";
            this.btn_UnCheck_All.Size = new System.Drawing.Size(150, 26);
            this.btn_UnCheck_All.TabIndex = 35;
            this.btn_UnCheck_All.Text = "Unchek ALL";
            this.btn_UnCheck_All.UseVisualStyleBackColor = false;
            this.btn_UnCheck_All.Visible = false;
            this.btn_UnCheck_All.EnabledChanged += new System.EventHandler(this.btn_UnCheck_All_EnabledChanged);
            this.btn_UnCheck_All.Click += new System.EventHandler(this.btn_UnCheck_All_Click);
            // 
            // btn_Info
            // 
            this.btn_Info.BackColor = System.Drawing.Color.Silver;
            this.btn_Info.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Info.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Info.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Info.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_Info.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Info.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Info.ForeColor = System.Drawing.Color.Black;
            this.btn_Info.Location = new System.Drawing.Point(776, 6);
            this.btn_Info.Name = "btn_Info";
            this.btn_Info.Size = new System.Drawing.Size(82, 26);
            this.btn_Info.TabIndex = 46;
            this.btn_Info.Text = "Options";
            this.btn_Info.UseVisualStyleBackColor = false;
            this.btn_Info.EnabledChanged += new System.EventHandler(this.btn_Info_EnabledChanged);
            this.btn_Info.Click += new System.EventHandler(this.btn_Info_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.Red;
            this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Exit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Exit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Exit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Crimson;
            this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Exit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.ForeColor = System.Drawing.Color.Black;
            this.btn_Exit.Location = new System.Drawing.Point(864, 38);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(82, 26);
            this.btn_Exit.TabIndex = 48;
            this.btn_Exit.Text = "Exit";
            this.btn_Exit.UseVisualStyleBackColor = false;
            this.btn_Exit.EnabledChanged += new System.EventHandler(this.btn_Exit_EnabledChanged);
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // grp_Info_Device
            // 
            this.grp_Info_Device.Controls.Add(this.pnl_Info_Serial_Num);
            this.grp_Info_Device.Controls.Add(this.txt_Info_Serial_Num);
            this.grp_Info_Device.Controls.Add(this.lbl_Info_Serial_Num);
            this.grp_Info_Device.Controls.Add(this.pnl_Info_FW_Ver);
            this.grp_Info_Device.Controls.Add(this.txt_Info_FW_Ver);
            this.grp_Info_Device.Controls.Add(this.lbl_Info_FW_Ver);
            this.grp_Info_Device.Controls.Add(this.pnl_Info_GTIN);
            this.grp_Info_Device.Controls.Add(this.txt_Info_GTIN);
            this.grp_Info_Device.Controls.Add(this.lbl_Info_GTIN);
            this.grp_Info_Device.Controls.Add(this.pnl_Info_Build_Num);
            this.grp_Info_Device.Controls.Add(this.txt_Info_Build_Num);
            this.grp_Info_Device.Controls.Add(this.lbl_Info_Build_Num);
            this.grp_Info_Device.Controls.Add(this.pnl_Info_Product_Code);
            this.grp_Info_Device.Controls.Add(this.txt_Info_Product_Code);
            this.grp_Info_Device.Controls.Add(this.lbl_Product_Code);
            this.grp_Info_Device.Controls.Add(this.lbl_DALI_Device_Selected);
            this.grp_Info_Device.Controls.Add(this.btn_Copy_Name);
            this.grp_Info_Device.Controls.Add(this.lbl_Device_Name);
            this.grp_Info_Device.Controls.Add(this.txt_Config_Loaded);
            this.grp_Info_Device.Controls.Add(this.label77);
            this.grp_Info_Device.Controls.Add(this.label17);
            this.grp_Info_Device.Controls.Add(this.label20);
            this.grp_Info_Device.Controls.Add(this.txt_Info_Device);
            this.grp_Info_Device.Controls.Add(this.chk_Info_01);
            this.grp_Info_Device.Controls.Add(this.pnl_Info_Device);
            this.grp_Info_Device.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_Info_Device.ForeColor = System.Drawing.Color.OrangeRed;
            this.grp_Info_Device.Location = new System.Drawing.Point(5, 6);
            this.grp_Info_Device.Name = "grp_Info_Device";
            this.grp_Info_Device.Size = new System.Drawing.Size(827, 254);
            this.grp_Info_Device.TabIndex = 55;
            this.grp_Info_Device.TabStop = false;
            this.grp_Info_Device.Text = "INFO DEVICE (read only)";
            // 
            // pnl_Info_Serial_Num
            // 
            this.pnl_Info_Serial_Num.BackColor = System.Drawing.Color.Blue;
            this.pnl_Info_Serial_Num.Location = new System.Drawing.Point(52, 210);
            this.pnl_Info_Serial_Num.Name = "pnl_Info_Serial_Num";
            this.pnl_Info_Serial_Num.Size = new System.Drawing.Size(21, 22);
            this.pnl_Info_Serial_Num.TabIndex = 149;
            // 
            // txt_Info_Serial_Num
            // 
            this.txt_Info_Serial_Num.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Info_Serial_Num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Info_Serial_Num.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Info_Serial_Num.Location = new System.Drawing.Point(175, 210);
            this.txt_Info_Serial_Num.MaxLength = 10;
            this.txt_Info_Serial_Num.Name = "txt_Info_Serial_Num";
            this.txt_Info_Serial_Num.ReadOnly = true;
            this.txt_Info_Serial_Num.Size = new System.Drawing.Size(204, 22);
            this.txt_Info_Serial_Num.TabIndex = 150;
            this.txt_Info_Serial_Num.EnabledChanged += new System.EventHandler(this.txt_Info_Serial_Num_EnabledChanged);
            // 
            // lbl_Info_Serial_Num
            // 
            this.lbl_Info_Serial_Num.Location = new System.Drawing.Point(55, 213);
            this.lbl_Info_Serial_Num.Name = "lbl_Info_Serial_Num";
            this.lbl_Info_Serial_Num.Size = new System.Drawing.Size(114, 16);
            this.lbl_Info_Serial_Num.TabIndex = 151;
            this.lbl_Info_Serial_Num.Text = "Serial Num.:";
            this.lbl_Info_Serial_Num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_Info_FW_Ver
            // 
            this.pnl_Info_FW_Ver.BackColor = System.Drawing.Color.Blue;
            this.pnl_Info_FW_Ver.Location = new System.Drawing.Point(52, 182);
            this.pnl_Info_FW_Ver.Name = "pnl_Info_FW_Ver";
            this.pnl_Info_FW_Ver.Size = new System.Drawing.Size(21, 22);
            this.pnl_Info_FW_Ver.TabIndex = 146;
            // 
            // txt_Info_FW_Ver
            // 
            this.txt_Info_FW_Ver.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Info_FW_Ver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Info_FW_Ver.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Info_FW_Ver.Location = new System.Drawing.Point(175, 182);
            this.txt_Info_FW_Ver.MaxLength = 10;
            this.txt_Info_FW_Ver.Name = "txt_Info_FW_Ver";
            this.txt_Info_FW_Ver.ReadOnly = true;
            this.txt_Info_FW_Ver.Size = new System.Drawing.Size(204, 22);
            this.txt_Info_FW_Ver.TabIndex = 147;
            this.txt_Info_FW_Ver.EnabledChanged += new System.EventHandler(this.txt_Info_FW_Ver_EnabledChanged);
            // 
            // lbl_Info_FW_Ver
            // 
            this.lbl_Info_FW_Ver.Location = new System.Drawing.Point(55, 185);
            this.lbl_Info_FW_Ver.Name = "lbl_Info_FW_Ver";
            this.lbl_Info_FW_Ver.Size = new System.Drawing.Size(114, 16);
            this.lbl_Info_FW_Ver.TabIndex = 148;
            this.lbl_Info_FW_Ver.Text = "FW ver.:";
            this.lbl_Info_FW_Ver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_Info_GTIN
            // 
            this.pnl_Info_GTIN.BackColor = System.Drawing.Color.Blue;
            this.pnl_Info_GTIN.Location = new System.Drawing.Point(52, 154);
            this.pnl_Info_GTIN.Name = "pnl_Info_GTIN";
            this.pnl_Info_GTIN.Size = new System.Drawing.Size(21, 22);
            this.pnl_Info_GTIN.TabIndex = 143;
            // 
            // txt_Info_GTIN
            // 
            this.txt_Info_GTIN.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Info_GTIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Info_GTIN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Info_GTIN.Location = new System.Drawing.Point(175, 154);
            this.txt_Info_GTIN.MaxLength = 10;
            this.txt_Info_GTIN.Name = "txt_Info_GTIN";
            this.txt_Info_GTIN.ReadOnly = true;
            this.txt_Info_GTIN.Size = new System.Drawing.Size(204, 22);
            this.txt_Info_GTIN.TabIndex = 144;
            this.txt_Info_GTIN.EnabledChanged += new System.EventHandler(this.txt_Info_GTIN_EnabledChanged);
            // 
            // lbl_Info_GTIN
            // 
            this.lbl_Info_GTIN.Location = new System.Drawing.Point(55, 157);
            this.lbl_Info_GTIN.Name = "lbl_Info_GTIN";
            this.lbl_Info_GTIN.Size = new System.Drawing.Size(114, 16);
            this.lbl_Info_GTIN.TabIndex = 145;
            this.lbl_Info_GTIN.Text = "GTIN:";
            this.lbl_Info_GTIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_Info_Build_Num
            // 
            this.pnl_Info_Build_Num.BackColor = System.Drawing.Color.Blue;
            this.pnl_Info_Build_Num.Location = new System.Drawing.Point(52, 126);
            this.pnl_Info_Build_Num.Name = "pnl_Info_Build_Num";
            this.pnl_Info_Build_Num.Size = new System.Drawing.Size(21, 22);
            this.pnl_Info_Build_Num.TabIndex = 140;
            // 
            // txt_Info_Build_Num
            // 
            this.txt_Info_Build_Num.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Info_Build_Num.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Info_Build_Num.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Info_Build_Num.Location = new System.Drawing.Point(175, 126);
            this.txt_Info_Build_Num.MaxLength = 10;
            this.txt_Info_Build_Num.Name = "txt_Info_Build_Num";
            this.txt_Info_Build_Num.ReadOnly = true;
            this.txt_Info_Build_Num.Size = new System.Drawing.Size(204, 22);
            this.txt_Info_Build_Num.TabIndex = 141;
            this.txt_Info_Build_Num.EnabledChanged += new System.EventHandler(this.txt_Info_Build_Num_EnabledChanged);
            // 
            // lbl_Info_Build_Num
            // 
            this.lbl_Info_Build_Num.Location = new System.Drawing.Point(55, 129);
            this.lbl_Info_Build_Num.Name = "lbl_Info_Build_Num";
            this.lbl_Info_Build_Num.Size = new System.Drawing.Size(114, 16);
            this.lbl_Info_Build_Num.TabIndex = 142;
            this.lbl_Info_Build_Num.Text = "Build Num.:";
            this.lbl_Info_Build_Num.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnl_Info_Product_Code
            // 
            this.pnl_Info_Product_Code.BackColor = System.Drawing.Color.Blue;
            this.pnl_Info_Product_Code.Location = new System.Drawing.Point(52, 98);
            this.pnl_Info_Product_Code.Name = "pnl_Info_Product_Code";
            this.pnl_Info_Product_Code.Size = new System.Drawing.Size(21, 22);
            this.pnl_Info_Product_Code.TabIndex = 11;
            this.pnl_Info_Product_Code.BackColorChanged += new System.EventHandler(this.pnl_Info_Product_Code_BackColorChanged);
            // 
            // txt_Info_Product_Code
            // 
            this.txt_Info_Product_Code.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Info_Product_Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Info_Product_Code.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Info_Product_Code.Location = new System.Drawing.Point(175, 98);
            this.txt_Info_Product_Code.MaxLength = 10;
            this.txt_Info_Product_Code.Name = "txt_Info_Product_Code";
            this.txt_Info_Product_Code.ReadOnly = true;
            this.txt_Info_Product_Code.Size = new System.Drawing.Size(204, 22);
            this.txt_Info_Product_Code.TabIndex = 138;
            this.txt_Info_Product_Code.EnabledChanged += new System.EventHandler(this.txt_Info_Product_Code_EnabledChanged);
            // 
            // lbl_Product_Code
            // 
            this.lbl_Product_Code.Location = new System.Drawing.Point(55, 101);
            this.lbl_Product_Code.Name = "lbl_Product_Code";
            this.lbl_Product_Code.Size = new System.Drawing.Size(114, 16);
            this.lbl_Product_Code.TabIndex = 139;
            this.lbl_Product_Code.Text = "Product Code:";
            this.lbl_Product_Code.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DALI_Device_Selected
            // 
            this.lbl_DALI_Device_Selected.AutoSize = true;
            this.lbl_DALI_Device_Selected.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_DALI_Device_Selected.ForeColor = System.Drawing.Color.Blue;
            this.lbl_DALI_Device_Selected.Location = new System.Drawing.Point(175, 63);
            this.lbl_DALI_Device_Selected.Name = "lbl_DALI_Device_Selected";
            this.lbl_DALI_Device_Selected.Size = new System.Drawing.Size(0, 16);
            this.lbl_DALI_Device_Selected.TabIndex = 96;
            // 
            // btn_Copy_Name
            // 
            this.btn_Copy_Name.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Copy_Name.ForeColor = System.Drawing.Color.Black;
            this.btn_Copy_Name.Location = new System.Drawing.Point(421, 59);
            this.btn_Copy_Name.Name = "btn_Copy_Name";
            this.btn_Copy_Name.Size = new System.Drawing.Size(128, 23);
            this.btn_Copy_Name.TabIndex = 57;
            this.btn_Copy_Name.Text = "COPY NAME";
            this.btn_Copy_Name.UseVisualStyleBackColor = true;
            this.btn_Copy_Name.Visible = false;
            this.btn_Copy_Name.Click += new System.EventHandler(this.btn_Copy_Name_Click);
            // 
            // lbl_Device_Name
            // 
            this.lbl_Device_Name.AutoSize = true;
            this.lbl_Device_Name.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Device_Name.ForeColor = System.Drawing.Color.Black;
            this.lbl_Device_Name.Location = new System.Drawing.Point(178, 14);
            this.lbl_Device_Name.Name = "lbl_Device_Name";
            this.lbl_Device_Name.Size = new System.Drawing.Size(151, 16);
            this.lbl_Device_Name.TabIndex = 95;
            this.lbl_Device_Name.Text = "Device Name Program";
            // 
            // txt_Config_Loaded
            // 
            this.txt_Config_Loaded.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Config_Loaded.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Config_Loaded.Location = new System.Drawing.Point(570, 34);
            this.txt_Config_Loaded.Multiline = true;
            this.txt_Config_Loaded.Name = "txt_Config_Loaded";
            this.txt_Config_Loaded.ReadOnly = true;
            this.txt_Config_Loaded.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txt_Config_Loaded.Size = new System.Drawing.Size(244, 86);
            this.txt_Config_Loaded.TabIndex = 65;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(567, 13);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(104, 18);
            this.label77.TabIndex = 64;
            this.label77.Text = "Config Loaded";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(81, 36);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 16);
            this.label17.TabIndex = 63;
            this.label17.Text = "Device Name:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(81, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(88, 16);
            this.label20.TabIndex = 63;
            this.label20.Text = "Device Name:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_Info_Device
            // 
            this.txt_Info_Device.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Info_Device.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_Info_Device.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Info_Device.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Info_Device.Location = new System.Drawing.Point(175, 34);
            this.txt_Info_Device.Name = "txt_Info_Device";
            this.txt_Info_Device.ReadOnly = true;
            this.txt_Info_Device.Size = new System.Drawing.Size(374, 22);
            this.txt_Info_Device.TabIndex = 56;
            this.txt_Info_Device.EnabledChanged += new System.EventHandler(this.txt_Info_Device_EnabledChanged);
            this.txt_Info_Device.TextChanged += new System.EventHandler(this.txt_Info_Device_TextChanged);
            // 
            // chk_Info_01
            // 
            this.chk_Info_01.BackColor = System.Drawing.Color.Transparent;
            this.chk_Info_01.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_Info_01.Checked = true;
            this.chk_Info_01.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Info_01.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Info_01.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Info_01.ForeColor = System.Drawing.Color.Black;
            this.chk_Info_01.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_Info_01.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_Info_01.Location = new System.Drawing.Point(3, 28);
            this.chk_Info_01.Name = "chk_Info_01";
            this.chk_Info_01.Size = new System.Drawing.Size(44, 34);
            this.chk_Info_01.TabIndex = 55;
            this.chk_Info_01.Text = "*";
            this.chk_Info_01.UseVisualStyleBackColor = false;
            this.chk_Info_01.CheckedChanged += new System.EventHandler(this.chk_Info_01_CheckedChanged);
            // 
            // pnl_Info_Device
            // 
            this.pnl_Info_Device.BackColor = System.Drawing.Color.Blue;
            this.pnl_Info_Device.Location = new System.Drawing.Point(52, 34);
            this.pnl_Info_Device.Name = "pnl_Info_Device";
            this.pnl_Info_Device.Size = new System.Drawing.Size(21, 22);
            this.pnl_Info_Device.TabIndex = 10;
            this.pnl_Info_Device.BackColorChanged += new System.EventHandler(this.pnl_Info_Device_BackColorChanged);
            // 
            // btn_Install_Driver
            // 
            this.btn_Install_Driver.BackColor = System.Drawing.Color.Firebrick;
            this.btn_Install_Driver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Install_Driver.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Install_Driver.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Install_Driver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Tomato;
            this.btn_Install_Driver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Install_Driver.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Install_Driver.ForeColor = System.Drawing.Color.Black;
            this.btn_Install_Driver.Location = new System.Drawing.Point(1020, 41);
            this.btn_Install_Driver.Name = "btn_Install_Driver";
            this.btn_Install_Driver.Size = new System.Drawing.Size(150, 26);
            this.btn_Install_Driver.TabIndex = 44;
            this.btn_Install_Driver.Text = "Install Driver";
            this.btn_Install_Driver.UseVisualStyleBackColor = false;
            this.btn_Install_Driver.Visible = false;
            this.btn_Install_Driver.EnabledChanged += new System.EventHandler(this.btn_Install_Driver_EnabledChanged);
            this.btn_Install_Driver.Click += new System.EventHandler(this.btn_Install_Driver_Click);
            // 
            // tabControl_Interface
            // 
            this.tabControl_Interface.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_Info_Device);
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_AOC);
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_Touch_Dim);
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_Corridor);
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_Extra_2);
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_Prg_3);
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_Extra);
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_Extra_bis);
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_Prg_2);
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_Info);
            this.tabControl_Interface.Controls.Add(this.tabPage_Dali_Info_2);
            this.tabControl_Interface.Controls.Add(this.tabPage_EDV_10);
            this.tabControl_Interface.Controls.Add(this.tabPage_Home);
            this.tabControl_Interface.Controls.Add(this.tabPage_MidNight);
            this.tabControl_Interface.Controls.Add(this.tabPage_Integrated_Bus_Power_Supply);
            this.tabControl_Interface.Controls.Add(this.tabPage_VLC);
            this.tabControl_Interface.Controls.Add(this.tabPage_ALO_TCI);
            this.tabControl_Interface.Controls.Add(this.tabPage_NTC);
            this.tabControl_Interface.Controls.Add(this.tabPage_SOFT_START);
            this.tabControl_Interface.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Interface.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl_Interface.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl_Interface.HotTrack = true;
            this.tabControl_Interface.ItemSize = new System.Drawing.Size(24, 130);
            this.tabControl_Interface.Location = new System.Drawing.Point(3, 3);
            this.tabControl_Interface.Multiline = true;
            this.tabControl_Interface.Name = "tabControl_Interface";
            this.tabControl_Interface.SelectedIndex = 0;
            this.tabControl_Interface.Size = new System.Drawing.Size(980, 514);
            this.tabControl_Interface.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_Interface.TabIndex = 50;
            this.tabControl_Interface.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl_Interface_DrawItem);
            // 
            // tabPage_Dali_Info_Device
            // 
            this.tabPage_Dali_Info_Device.AutoScroll = true;
            this.tabPage_Dali_Info_Device.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Dali_Info_Device.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_Dali_Info_Device.Controls.Add(this.grp_Info_Device);
            this.tabPage_Dali_Info_Device.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Dali_Info_Device.Name = "tabPage_Dali_Info_Device";
            this.tabPage_Dali_Info_Device.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Dali_Info_Device.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Dali_Info_Device.TabIndex = 0;
            this.tabPage_Dali_Info_Device.Text = "Info device";
            // 
            // tabPage_Dali_AOC
            // 
            this.tabPage_Dali_AOC.AutoScroll = true;
            this.tabPage_Dali_AOC.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Dali_AOC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_Dali_AOC.Controls.Add(this.grp_ST25_Password);
            this.tabPage_Dali_AOC.Controls.Add(this.grp_AOC_Settings);
            this.tabPage_Dali_AOC.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Dali_AOC.Name = "tabPage_Dali_AOC";
            this.tabPage_Dali_AOC.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Dali_AOC.TabIndex = 9;
            this.tabPage_Dali_AOC.Text = "AOC";
            // 
            // grp_ST25_Password
            // 
            this.grp_ST25_Password.Controls.Add(this.numericUpDown_AOC_Max_Real);
            this.grp_ST25_Password.Controls.Add(this.numericUpDown_AOC_Min_Real);
            this.grp_ST25_Password.Controls.Add(this.label193);
            this.grp_ST25_Password.Controls.Add(this.label194);
            this.grp_ST25_Password.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_ST25_Password.ForeColor = System.Drawing.Color.DarkBlue;
            this.grp_ST25_Password.Location = new System.Drawing.Point(8, 227);
            this.grp_ST25_Password.Name = "grp_ST25_Password";
            this.grp_ST25_Password.Size = new System.Drawing.Size(410, 165);
            this.grp_ST25_Password.TabIndex = 428;
            this.grp_ST25_Password.TabStop = false;
            this.grp_ST25_Password.Text = "ADJUSTABLE OUTPUT CURRENT (AOC) MIN and MAX REAL";
            this.grp_ST25_Password.Visible = false;
            // 
            // numericUpDown_AOC_Max_Real
            // 
            this.numericUpDown_AOC_Max_Real.Location = new System.Drawing.Point(38, 110);
            this.numericUpDown_AOC_Max_Real.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown_AOC_Max_Real.Name = "numericUpDown_AOC_Max_Real";
            this.numericUpDown_AOC_Max_Real.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_AOC_Max_Real.TabIndex = 430;
            // 
            // numericUpDown_AOC_Min_Real
            // 
            this.numericUpDown_AOC_Min_Real.Location = new System.Drawing.Point(38, 54);
            this.numericUpDown_AOC_Min_Real.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.numericUpDown_AOC_Min_Real.Name = "numericUpDown_AOC_Min_Real";
            this.numericUpDown_AOC_Min_Real.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_AOC_Min_Real.TabIndex = 122;
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label193.Location = new System.Drawing.Point(35, 91);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(107, 16);
            this.label193.TabIndex = 94;
            this.label193.Text = "AOC Max. REAL";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label194.Location = new System.Drawing.Point(37, 35);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(103, 16);
            this.label194.TabIndex = 92;
            this.label194.Text = "AOC Min. REAL";
            // 
            // tabPage_Dali_Touch_Dim
            // 
            this.tabPage_Dali_Touch_Dim.AutoScroll = true;
            this.tabPage_Dali_Touch_Dim.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Dali_Touch_Dim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_Dali_Touch_Dim.Controls.Add(this.grp_Touch_Dim_Settings);
            this.tabPage_Dali_Touch_Dim.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Dali_Touch_Dim.Name = "tabPage_Dali_Touch_Dim";
            this.tabPage_Dali_Touch_Dim.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Dali_Touch_Dim.TabIndex = 10;
            this.tabPage_Dali_Touch_Dim.Text = "Touch dim";
            // 
            // tabPage_Dali_Corridor
            // 
            this.tabPage_Dali_Corridor.AutoScroll = true;
            this.tabPage_Dali_Corridor.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Dali_Corridor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_Dali_Corridor.Controls.Add(this.grp_Corridor_Settings);
            this.tabPage_Dali_Corridor.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Dali_Corridor.Name = "tabPage_Dali_Corridor";
            this.tabPage_Dali_Corridor.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Dali_Corridor.TabIndex = 11;
            this.tabPage_Dali_Corridor.Text = "Corridor";
            // 
            // tabPage_Dali_Extra_2
            // 
            this.tabPage_Dali_Extra_2.AutoScroll = true;
            this.tabPage_Dali_Extra_2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_Dali_Extra_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_Dali_Extra_2.Controls.Add(this.grp_CLO_Settings);
            this.tabPage_Dali_Extra_2.Location = new System.Drawing.Point(134, 4);
            this.tabPage_Dali_Extra_2.Margin = new System.Windows.Forms.Padding(2);
            this.tabPage_Dali_Extra_2.Name = "tabPage_Dali_Extra_2";
            this.tabPage_Dali_Extra_2.Size = new System.Drawing.Size(842, 506);
            this.tabPage_Dali_Extra_2.TabIndex = 5;
            this.tabPage_Dali_Extra_2.Text = "CLO";
            // 
            // grp_CLO_Settings
            // 
            this.grp_CLO_Settings.Controls.Add(this.btn_CLO_Chart_Signify);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_16);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_16);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_08);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_16);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_08);
            this.grp_CLO_Settings.Controls.Add(this.label103);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_08);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_16);
            this.grp_CLO_Settings.Controls.Add(this.label101);
            this.grp_CLO_Settings.Controls.Add(this.label104);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_08);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_15);
            this.grp_CLO_Settings.Controls.Add(this.label102);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_15);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_07);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_15);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_07);
            this.grp_CLO_Settings.Controls.Add(this.label105);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_07);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_15);
            this.grp_CLO_Settings.Controls.Add(this.label99);
            this.grp_CLO_Settings.Controls.Add(this.label106);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_07);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_14);
            this.grp_CLO_Settings.Controls.Add(this.label100);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_14);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_06);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_14);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_06);
            this.grp_CLO_Settings.Controls.Add(this.label107);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_06);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_14);
            this.grp_CLO_Settings.Controls.Add(this.label97);
            this.grp_CLO_Settings.Controls.Add(this.label108);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_06);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_13);
            this.grp_CLO_Settings.Controls.Add(this.label98);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_13);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_05);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_13);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_05);
            this.grp_CLO_Settings.Controls.Add(this.label109);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_05);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_13);
            this.grp_CLO_Settings.Controls.Add(this.label95);
            this.grp_CLO_Settings.Controls.Add(this.label110);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_05);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_12);
            this.grp_CLO_Settings.Controls.Add(this.label96);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_12);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_04);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_12);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_04);
            this.grp_CLO_Settings.Controls.Add(this.label111);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_04);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_12);
            this.grp_CLO_Settings.Controls.Add(this.label93);
            this.grp_CLO_Settings.Controls.Add(this.label112);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_04);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_11);
            this.grp_CLO_Settings.Controls.Add(this.label94);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_11);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_03);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_10);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_03);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_11);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_02);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_09);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_03);
            this.grp_CLO_Settings.Controls.Add(this.label113);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Perc_01);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_10);
            this.grp_CLO_Settings.Controls.Add(this.label91);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_11);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_02);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_09);
            this.grp_CLO_Settings.Controls.Add(this.label114);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_03);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_10);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Time_01);
            this.grp_CLO_Settings.Controls.Add(this.label115);
            this.grp_CLO_Settings.Controls.Add(this.label92);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_10);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_02);
            this.grp_CLO_Settings.Controls.Add(this.label116);
            this.grp_CLO_Settings.Controls.Add(this.label89);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_09);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_02);
            this.grp_CLO_Settings.Controls.Add(this.label117);
            this.grp_CLO_Settings.Controls.Add(this.label90);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_09);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Perc_01);
            this.grp_CLO_Settings.Controls.Add(this.label119);
            this.grp_CLO_Settings.Controls.Add(this.label88);
            this.grp_CLO_Settings.Controls.Add(this.label86);
            this.grp_CLO_Settings.Controls.Add(this.chk_CLO_01);
            this.grp_CLO_Settings.Controls.Add(this.pnl_CLO_Status);
            this.grp_CLO_Settings.Controls.Add(this.chk_CLO_Status);
            this.grp_CLO_Settings.Controls.Add(this.numericUpDown_CLO_Time_01);
            this.grp_CLO_Settings.Controls.Add(this.label87);
            this.grp_CLO_Settings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_CLO_Settings.ForeColor = System.Drawing.Color.DarkMagenta;
            this.grp_CLO_Settings.Location = new System.Drawing.Point(5, 6);
            this.grp_CLO_Settings.Name = "grp_CLO_Settings";
            this.grp_CLO_Settings.Size = new System.Drawing.Size(832, 456);
            this.grp_CLO_Settings.TabIndex = 100;
            this.grp_CLO_Settings.TabStop = false;
            this.grp_CLO_Settings.Text = "CLO SETTINGS";
            this.grp_CLO_Settings.Enter += new System.EventHandler(this.grp_CLO_Settings_Enter);
            // 
            // btn_CLO_Chart_Signify
            // 
            this.btn_CLO_Chart_Signify.AutoEllipsis = true;
            this.btn_CLO_Chart_Signify.BackColor = System.Drawing.Color.Crimson;
            this.btn_CLO_Chart_Signify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_CLO_Chart_Signify.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_CLO_Chart_Signify.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_CLO_Chart_Signify.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btn_CLO_Chart_Signify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_CLO_Chart_Signify.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CLO_Chart_Signify.ForeColor = System.Drawing.Color.White;
            this.btn_CLO_Chart_Signify.Location = new System.Drawing.Point(214, 21);
            this.btn_CLO_Chart_Signify.Name = "btn_CLO_Chart_Signify";
            this.btn_CLO_Chart_Signify.Size = new System.Drawing.Size(166, 26);
            this.btn_CLO_Chart_Signify.TabIndex = 1014;
            this.btn_CLO_Chart_Signify.Text = "CLO CHART";
            this.btn_CLO_Chart_Signify.UseVisualStyleBackColor = false;
            this.btn_CLO_Chart_Signify.EnabledChanged += new System.EventHandler(this.btn_CLO_Chart_Signify_EnabledChanged);
            this.btn_CLO_Chart_Signify.Click += new System.EventHandler(this.btn_CLO_Chart_Signify_Click);
            // 
            // pnl_CLO_Perc_16
            // 
            this.pnl_CLO_Perc_16.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_16.Location = new System.Drawing.Point(596, 411);
            this.pnl_CLO_Perc_16.Name = "pnl_CLO_Perc_16";
            this.pnl_CLO_Perc_16.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_16.TabIndex = 188;
            // 
            // pnl_CLO_Time_16
            // 
            this.pnl_CLO_Time_16.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_16.Location = new System.Drawing.Point(438, 411);
            this.pnl_CLO_Time_16.Name = "pnl_CLO_Time_16";
            this.pnl_CLO_Time_16.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_16.TabIndex = 193;
            // 
            // pnl_CLO_Perc_08
            // 
            this.pnl_CLO_Perc_08.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_08.Location = new System.Drawing.Point(214, 411);
            this.pnl_CLO_Perc_08.Name = "pnl_CLO_Perc_08";
            this.pnl_CLO_Perc_08.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_08.TabIndex = 188;
            // 
            // numericUpDown_CLO_Perc_16
            // 
            this.numericUpDown_CLO_Perc_16.Location = new System.Drawing.Point(622, 411);
            this.numericUpDown_CLO_Perc_16.Name = "numericUpDown_CLO_Perc_16";
            this.numericUpDown_CLO_Perc_16.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Perc_16.TabIndex = 830;
            // 
            // pnl_CLO_Time_08
            // 
            this.pnl_CLO_Time_08.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_08.Location = new System.Drawing.Point(54, 411);
            this.pnl_CLO_Time_08.Name = "pnl_CLO_Time_08";
            this.pnl_CLO_Time_08.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_08.TabIndex = 193;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(619, 392);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(150, 16);
            this.label103.TabIndex = 191;
            this.label103.Text = "Value % time step 16/16";
            // 
            // numericUpDown_CLO_Perc_08
            // 
            this.numericUpDown_CLO_Perc_08.Location = new System.Drawing.Point(240, 411);
            this.numericUpDown_CLO_Perc_08.Name = "numericUpDown_CLO_Perc_08";
            this.numericUpDown_CLO_Perc_08.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Perc_08.TabIndex = 670;
            // 
            // numericUpDown_CLO_Time_16
            // 
            this.numericUpDown_CLO_Time_16.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_16.Location = new System.Drawing.Point(465, 411);
            this.numericUpDown_CLO_Time_16.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_16.Name = "numericUpDown_CLO_Time_16";
            this.numericUpDown_CLO_Time_16.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_16.TabIndex = 820;
            this.numericUpDown_CLO_Time_16.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_16_ValueChanged);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(237, 392);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(143, 16);
            this.label101.TabIndex = 191;
            this.label101.Text = "Value % time step 8/16";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.ForeColor = System.Drawing.Color.Fuchsia;
            this.label104.Location = new System.Drawing.Point(461, 392);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(129, 16);
            this.label104.TabIndex = 189;
            this.label104.Text = "Hour time step 16/16";
            // 
            // numericUpDown_CLO_Time_08
            // 
            this.numericUpDown_CLO_Time_08.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_08.Location = new System.Drawing.Point(81, 411);
            this.numericUpDown_CLO_Time_08.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_08.Name = "numericUpDown_CLO_Time_08";
            this.numericUpDown_CLO_Time_08.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_08.TabIndex = 660;
            this.numericUpDown_CLO_Time_08.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_08_ValueChanged);
            // 
            // pnl_CLO_Perc_15
            // 
            this.pnl_CLO_Perc_15.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_15.Location = new System.Drawing.Point(596, 363);
            this.pnl_CLO_Perc_15.Name = "pnl_CLO_Perc_15";
            this.pnl_CLO_Perc_15.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_15.TabIndex = 182;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.ForeColor = System.Drawing.Color.Fuchsia;
            this.label102.Location = new System.Drawing.Point(77, 392);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(122, 16);
            this.label102.TabIndex = 189;
            this.label102.Text = "Hour time step 8/16";
            // 
            // pnl_CLO_Time_15
            // 
            this.pnl_CLO_Time_15.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_15.Location = new System.Drawing.Point(438, 363);
            this.pnl_CLO_Time_15.Name = "pnl_CLO_Time_15";
            this.pnl_CLO_Time_15.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_15.TabIndex = 187;
            // 
            // pnl_CLO_Perc_07
            // 
            this.pnl_CLO_Perc_07.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Perc_07.Location = new System.Drawing.Point(214, 363);
            this.pnl_CLO_Perc_07.Name = "pnl_CLO_Perc_07";
            this.pnl_CLO_Perc_07.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Perc_07.TabIndex = 182;
            // 
            // numericUpDown_CLO_Perc_15
            // 
            this.numericUpDown_CLO_Perc_15.Location = new System.Drawing.Point(622, 363);
            this.numericUpDown_CLO_Perc_15.Name = "numericUpDown_CLO_Perc_15";
            this.numericUpDown_CLO_Perc_15.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Perc_15.TabIndex = 810;
            // 
            // pnl_CLO_Time_07
            // 
            this.pnl_CLO_Time_07.BackColor = System.Drawing.Color.Blue;
            this.pnl_CLO_Time_07.Location = new System.Drawing.Point(54, 363);
            this.pnl_CLO_Time_07.Name = "pnl_CLO_Time_07";
            this.pnl_CLO_Time_07.Size = new System.Drawing.Size(21, 22);
            this.pnl_CLO_Time_07.TabIndex = 187;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(619, 344);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(150, 16);
            this.label105.TabIndex = 185;
            this.label105.Text = "Value % time step 15/16";
            // 
            // numericUpDown_CLO_Perc_07
            // 
            this.numericUpDown_CLO_Perc_07.Location = new System.Drawing.Point(240, 363);
            this.numericUpDown_CLO_Perc_07.Name = "numericUpDown_CLO_Perc_07";
            this.numericUpDown_CLO_Perc_07.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Perc_07.TabIndex = 650;
            // 
            // numericUpDown_CLO_Time_15
            // 
            this.numericUpDown_CLO_Time_15.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_15.Location = new System.Drawing.Point(466, 363);
            this.numericUpDown_CLO_Time_15.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_CLO_Time_15.Name = "numericUpDown_CLO_Time_15";
            this.numericUpDown_CLO_Time_15.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_CLO_Time_15.TabIndex = 800;
            this.numericUpDown_CLO_Time_15.ValueChanged += new System.EventHandler(this.numericUpDown_CLO_Time_15_ValueChanged);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(237, 344);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(143, 16);
            this.label99.TabIndex = 185;
            this.label99.Text = "Value % time step 7/16";
        }
    }
}
