using Lettore_NFC.Properties;
namespace Lettore_NFC
{
    partial class frm_Libraries
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Libraries));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_CheckWrite = new System.Windows.Forms.CheckBox();
            this.lbl_FTP = new System.Windows.Forms.Label();
            this.progressBar_FTP = new System.Windows.Forms.ProgressBar();
            this.chk_Upload = new System.Windows.Forms.CheckBox();
            this.lst_Files = new System.Windows.Forms.ListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_Reset = new System.Windows.Forms.Button();
            this.btn_Search = new System.Windows.Forms.Button();
            this.txt_Search = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_Libraries_Path = new System.Windows.Forms.TextBox();
            this.chk_NFC = new System.Windows.Forms.CheckBox();
            this.chk_Dali = new System.Windows.Forms.CheckBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Reload_Libraries = new System.Windows.Forms.Button();
            this.btn_Load_File = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_CheckWrite);
            this.groupBox1.Controls.Add(this.lbl_FTP);
            this.groupBox1.Controls.Add(this.progressBar_FTP);
            this.groupBox1.Controls.Add(this.chk_Upload);
            this.groupBox1.Controls.Add(this.lst_Files);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(22, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(573, 472);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ECG Selection Filter";
            // 
            // chk_CheckWrite
            // 
            this.chk_CheckWrite.AutoSize = true;
            this.chk_CheckWrite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_CheckWrite.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_CheckWrite.ForeColor = System.Drawing.Color.Firebrick;
            this.chk_CheckWrite.Location = new System.Drawing.Point(225, 180);
            this.chk_CheckWrite.Name = "chk_CheckWrite";
            this.chk_CheckWrite.Size = new System.Drawing.Size(154, 20);
            this.chk_CheckWrite.TabIndex = 55;
            this.chk_CheckWrite.Text = "Check on Write NFC";
            this.chk_CheckWrite.UseVisualStyleBackColor = true;
            // 
            // lbl_FTP
            // 
            this.lbl_FTP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_FTP.Location = new System.Drawing.Point(472, 180);
            this.lbl_FTP.Name = "lbl_FTP";
            this.lbl_FTP.Size = new System.Drawing.Size(42, 22);
            this.lbl_FTP.TabIndex = 6;
            this.lbl_FTP.Text = "FTP :";
            this.lbl_FTP.Visible = false;
            // 
            // progressBar_FTP
            // 
            this.progressBar_FTP.Location = new System.Drawing.Point(520, 179);
            this.progressBar_FTP.Name = "progressBar_FTP";
            this.progressBar_FTP.Size = new System.Drawing.Size(41, 23);
            this.progressBar_FTP.TabIndex = 5;
            this.progressBar_FTP.Visible = false;
            // 
            // chk_Upload
            // 
            this.chk_Upload.AutoSize = true;
            this.chk_Upload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Upload.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Upload.ForeColor = System.Drawing.Color.Red;
            this.chk_Upload.Location = new System.Drawing.Point(8, 180);
            this.chk_Upload.Name = "chk_Upload";
            this.chk_Upload.Size = new System.Drawing.Size(195, 23);
            this.chk_Upload.TabIndex = 4;
            this.chk_Upload.Text = "MULTIPROGRAMMER";
            this.chk_Upload.UseVisualStyleBackColor = true;
            // 
            // lst_Files
            // 
            this.lst_Files.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lst_Files.FormattingEnabled = true;
            this.lst_Files.ItemHeight = 16;
            this.lst_Files.Location = new System.Drawing.Point(7, 209);
            this.lst_Files.Name = "lst_Files";
            this.lst_Files.ScrollAlwaysVisible = true;
            this.lst_Files.Size = new System.Drawing.Size(560, 258);
            this.lst_Files.TabIndex = 3;
            this.lst_Files.DoubleClick += new System.EventHandler(this.lst_Files_DoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_Reset);
            this.groupBox3.Controls.Add(this.btn_Search);
            this.groupBox3.Controls.Add(this.txt_Search);
            this.groupBox3.Location = new System.Drawing.Point(7, 84);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(560, 86);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Search";
            // 
            // btn_Reset
            // 
            this.btn_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Reset.Location = new System.Drawing.Point(356, 49);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(96, 31);
            this.btn_Reset.TabIndex = 40;
            this.btn_Reset.Text = "Clear";
            this.btn_Reset.UseVisualStyleBackColor = false;
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Search.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Search.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Search.Location = new System.Drawing.Point(458, 49);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(96, 31);
            this.btn_Search.TabIndex = 50;
            this.btn_Search.Text = "SEARCH";
            this.btn_Search.UseVisualStyleBackColor = false;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // txt_Search
            // 
            this.txt_Search.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Search.Location = new System.Drawing.Point(6, 21);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(548, 22);
            this.txt_Search.TabIndex = 30;
            this.txt_Search.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Search_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt_Libraries_Path);
            this.groupBox2.Controls.Add(this.chk_NFC);
            this.groupBox2.Controls.Add(this.chk_Dali);
            this.groupBox2.Location = new System.Drawing.Point(7, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(560, 56);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Programming Interface (Libraries PATH)";
            // 
            // txt_Libraries_Path
            // 
            this.txt_Libraries_Path.BackColor = System.Drawing.Color.Gainsboro;
            this.txt_Libraries_Path.Location = new System.Drawing.Point(143, 24);
            this.txt_Libraries_Path.Name = "txt_Libraries_Path";
            this.txt_Libraries_Path.ReadOnly = true;
            this.txt_Libraries_Path.Size = new System.Drawing.Size(411, 22);
            this.txt_Libraries_Path.TabIndex = 20;
            // 
            // chk_NFC
            // 
            this.chk_NFC.AutoSize = true;
            this.chk_NFC.Checked = true;
            this.chk_NFC.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_NFC.Location = new System.Drawing.Point(67, 25);
            this.chk_NFC.Name = "chk_NFC";
            this.chk_NFC.Size = new System.Drawing.Size(53, 20);
            this.chk_NFC.TabIndex = 10;
            this.chk_NFC.Text = "NFC";
            this.chk_NFC.UseVisualStyleBackColor = true;
            this.chk_NFC.CheckedChanged += new System.EventHandler(this.chk_NFC_CheckedChanged);
            // 
            // chk_Dali
            // 
            this.chk_Dali.AutoSize = true;
            this.chk_Dali.Checked = true;
            this.chk_Dali.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_Dali.Location = new System.Drawing.Point(6, 25);
            this.chk_Dali.Name = "chk_Dali";
            this.chk_Dali.Size = new System.Drawing.Size(55, 20);
            this.chk_Dali.TabIndex = 0;
            this.chk_Dali.Text = "DALI";
            this.chk_Dali.UseVisualStyleBackColor = true;
            this.chk_Dali.CheckedChanged += new System.EventHandler(this.chk_Dali_CheckedChanged);
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.LimeGreen;
            this.btn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OK.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Location = new System.Drawing.Point(329, 491);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(130, 26);
            this.btn_OK.TabIndex = 80;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Red;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Crimson;
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.Location = new System.Drawing.Point(465, 491);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(130, 26);
            this.btn_Cancel.TabIndex = 70;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Reload_Libraries
            // 
            this.btn_Reload_Libraries.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btn_Reload_Libraries.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Reload_Libraries.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Reload_Libraries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Reload_Libraries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btn_Reload_Libraries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Reload_Libraries.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Reload_Libraries.ForeColor = System.Drawing.Color.Black;
            this.btn_Reload_Libraries.Location = new System.Drawing.Point(22, 491);
            this.btn_Reload_Libraries.Name = "btn_Reload_Libraries";
            this.btn_Reload_Libraries.Size = new System.Drawing.Size(127, 26);
            this.btn_Reload_Libraries.TabIndex = 60;
            this.btn_Reload_Libraries.Text = "REFRESH LIB.";
            this.btn_Reload_Libraries.UseVisualStyleBackColor = false;
            this.btn_Reload_Libraries.Visible = false;
            this.btn_Reload_Libraries.Click += new System.EventHandler(this.btn_Reload_Libraries_Click);
            // 
            // btn_Load_File
            // 
            this.btn_Load_File.BackColor = System.Drawing.Color.Silver;
            this.btn_Load_File.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Load_File.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Load_File.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Load_File.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_Load_File.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Load_File.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Load_File.ForeColor = System.Drawing.Color.Black;
            this.btn_Load_File.Location = new System.Drawing.Point(22, 491);
            this.btn_Load_File.Name = "btn_Load_File";
            this.btn_Load_File.Size = new System.Drawing.Size(203, 26);
            this.btn_Load_File.TabIndex = 81;
            this.btn_Load_File.Text = "LOAD EXTERNAL FILE";
            this.btn_Load_File.UseVisualStyleBackColor = false;
            this.btn_Load_File.Click += new System.EventHandler(this.btn_Load_File_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frm_Libraries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 531);
            this.Controls.Add(this.btn_Load_File);
            this.Controls.Add(this.btn_Reload_Libraries);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Libraries";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Add ECG to the Luminaire";
            this.Load += new System.EventHandler(this.frm_Libraries_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox lst_Files;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_Reset;
        private System.Windows.Forms.Button btn_Search;
        private System.Windows.Forms.TextBox txt_Search;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chk_NFC;
        private System.Windows.Forms.CheckBox chk_Dali;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Reload_Libraries;
        private System.Windows.Forms.TextBox txt_Libraries_Path;
        public System.Windows.Forms.CheckBox chk_Upload;
        private System.Windows.Forms.Button btn_Load_File;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lbl_FTP;
        private System.Windows.Forms.ProgressBar progressBar_FTP;
        private System.Windows.Forms.CheckBox chk_CheckWrite;
    }
}
