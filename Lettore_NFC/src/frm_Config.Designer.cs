namespace Lettore_NFC
{
    public partial class frm_Config
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();

            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Config));
            this.btn_SaveConfig = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.btn_LoadConfig = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.chk_Upload = new System.Windows.Forms.CheckBox();
            this.btn_MultiConfig = new System.Windows.Forms.Button();
            this.btn_Libraries = new System.Windows.Forms.Button();
            this.btn_Set_DALI = new System.Windows.Forms.Button();
            this.btn_Set_NFC = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_SaveConfig
            // 
            this.btn_SaveConfig.BackColor = System.Drawing.Color.Silver;
            this.btn_SaveConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SaveConfig.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_SaveConfig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_SaveConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_SaveConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SaveConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SaveConfig.ForeColor = System.Drawing.Color.Black;
            this.btn_SaveConfig.Location = new System.Drawing.Point(58, 51);
            this.btn_SaveConfig.Name = "btn_SaveConfig";
            this.btn_SaveConfig.Size = new System.Drawing.Size(190, 26);
            this.btn_SaveConfig.TabIndex = 1;
            this.btn_SaveConfig.Text = "SAVE CONFIG.";
            this.btn_SaveConfig.UseVisualStyleBackColor = false;
            this.btn_SaveConfig.Visible = false;
            this.btn_SaveConfig.Click += new System.EventHandler(this.btn_SaveConfig_Click);
            // 
            // btn_LoadConfig
            // 
            this.btn_LoadConfig.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btn_LoadConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_LoadConfig.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_LoadConfig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_LoadConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btn_LoadConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_LoadConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_LoadConfig.ForeColor = System.Drawing.Color.Black;
            this.btn_LoadConfig.Location = new System.Drawing.Point(59, 109);
            this.btn_LoadConfig.Name = "btn_LoadConfig";
            this.btn_LoadConfig.Size = new System.Drawing.Size(190, 26);
            this.btn_LoadConfig.TabIndex = 2;
            this.btn_LoadConfig.Text = "LOAD CONFIG.";
            this.btn_LoadConfig.UseVisualStyleBackColor = false;
            this.btn_LoadConfig.Visible = false;
            this.btn_LoadConfig.Click += new System.EventHandler(this.btn_LoadConfig_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // chk_Upload
            // 
            this.chk_Upload.AutoSize = true;
            this.chk_Upload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Upload.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Upload.ForeColor = System.Drawing.Color.Red;
            this.chk_Upload.Location = new System.Drawing.Point(59, 83);
            this.chk_Upload.Name = "chk_Upload";
            this.chk_Upload.Size = new System.Drawing.Size(194, 20);
            this.chk_Upload.TabIndex = 3;
            this.chk_Upload.Text = "Continuous config. Upload";
            this.chk_Upload.UseVisualStyleBackColor = true;
            this.chk_Upload.Visible = false;
            // 
            // btn_MultiConfig
            // 
            this.btn_MultiConfig.AutoEllipsis = true;
            this.btn_MultiConfig.BackColor = System.Drawing.Color.LightCoral;
            this.btn_MultiConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_MultiConfig.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_MultiConfig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_MultiConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btn_MultiConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_MultiConfig.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_MultiConfig.ForeColor = System.Drawing.Color.Black;
            this.btn_MultiConfig.Location = new System.Drawing.Point(59, 227);
            this.btn_MultiConfig.Name = "btn_MultiConfig";
            this.btn_MultiConfig.Size = new System.Drawing.Size(190, 26);
            this.btn_MultiConfig.TabIndex = 4;
            this.btn_MultiConfig.Text = "CONFIG. READER";
            this.btn_MultiConfig.UseVisualStyleBackColor = false;
            this.btn_MultiConfig.Visible = false;
            this.btn_MultiConfig.Click += new System.EventHandler(this.btn_MultiConfig_Click);
            // 
            // btn_Libraries
            // 
            this.btn_Libraries.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btn_Libraries.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Libraries.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Libraries.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Libraries.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btn_Libraries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Libraries.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Libraries.ForeColor = System.Drawing.Color.Black;
            this.btn_Libraries.Location = new System.Drawing.Point(59, 141);
            this.btn_Libraries.Name = "btn_Libraries";
            this.btn_Libraries.Size = new System.Drawing.Size(190, 26);
            this.btn_Libraries.TabIndex = 5;
            this.btn_Libraries.Text = "LOAD LIBRARIES ECG";
            this.btn_Libraries.UseVisualStyleBackColor = false;
            this.btn_Libraries.Visible = false;
            this.btn_Libraries.Click += new System.EventHandler(this.btn_Libraries_Click);
            // 
            // btn_Set_DALI
            // 
            this.btn_Set_DALI.AutoEllipsis = true;
            this.btn_Set_DALI.BackColor = System.Drawing.Color.Silver;
            this.btn_Set_DALI.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Set_DALI.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Set_DALI.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Set_DALI.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Set_DALI.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_Set_DALI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Set_DALI.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Set_DALI.ForeColor = System.Drawing.Color.Black;
            this.btn_Set_DALI.Location = new System.Drawing.Point(59, 22);
            this.btn_Set_DALI.Name = "btn_Set_DALI";
            this.btn_Set_DALI.Size = new System.Drawing.Size(89, 26);
            this.btn_Set_DALI.TabIndex = 6;
            this.btn_Set_DALI.Text = "DALI";
            this.btn_Set_DALI.UseVisualStyleBackColor = false;
            this.btn_Set_DALI.Click += new System.EventHandler(this.btn_Set_DALI_Click);
            // 
            // btn_Set_NFC
            // 
            this.btn_Set_NFC.AutoEllipsis = true;
            this.btn_Set_NFC.BackColor = System.Drawing.Color.Silver;
            this.btn_Set_NFC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Set_NFC.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Set_NFC.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Set_NFC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Set_NFC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_Set_NFC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Set_NFC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Set_NFC.ForeColor = System.Drawing.Color.Black;
            this.btn_Set_NFC.Location = new System.Drawing.Point(164, 22);
            this.btn_Set_NFC.Name = "btn_Set_NFC";
            this.btn_Set_NFC.Size = new System.Drawing.Size(89, 26);
            this.btn_Set_NFC.TabIndex = 7;
            this.btn_Set_NFC.Text = "NFC";
            this.btn_Set_NFC.UseVisualStyleBackColor = false;
            this.btn_Set_NFC.Click += new System.EventHandler(this.btn_Set_NFC_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.Silver;
            this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Exit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Exit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Exit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.ForeColor = System.Drawing.Color.Black;
            this.btn_Exit.Location = new System.Drawing.Point(164, 54);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(89, 26);
            this.btn_Exit.TabIndex = 49;
            this.btn_Exit.Text = "CANCEL";
            this.btn_Exit.UseVisualStyleBackColor = false;
            // 
            // frm_Config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 93);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Set_NFC);
            this.Controls.Add(this.btn_Set_DALI);
            this.Controls.Add(this.btn_Libraries);
            this.Controls.Add(this.btn_MultiConfig);
            this.Controls.Add(this.chk_Upload);
            this.Controls.Add(this.btn_LoadConfig);
            this.Controls.Add(this.btn_SaveConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAVE and LOAD CONFIG.";
            this.Load += new System.EventHandler(this.frm_Config_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public System.Windows.Forms.CheckBox chk_Upload;
        private System.Windows.Forms.Button btn_MultiConfig;
        public System.Windows.Forms.Button btn_SaveConfig;
        public System.Windows.Forms.Button btn_LoadConfig;
        public System.Windows.Forms.Button btn_Libraries;
        public System.Windows.Forms.Button btn_Set_DALI;
        public System.Windows.Forms.Button btn_Set_NFC;
        private System.Windows.Forms.Button btn_Exit;
    }
}
