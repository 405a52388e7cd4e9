namespace Lettore_NFC
{
    public partial class frm_DALI_Commission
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
            this.rb_DALI_New_Devices = new System.Windows.Forms.RadioButton();
            this.rb_DALI_All_Devices = new System.Windows.Forms.RadioButton();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rb_DALI_New_Devices
            // 
            this.rb_DALI_New_Devices.AutoSize = true;
            this.rb_DALI_New_Devices.Checked = true;
            this.rb_DALI_New_Devices.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_DALI_New_Devices.Location = new System.Drawing.Point(15, 15);
            this.rb_DALI_New_Devices.Name = "rb_DALI_New_Devices";
            this.rb_DALI_New_Devices.Size = new System.Drawing.Size(260, 20);
            this.rb_DALI_New_Devices.TabIndex = 0;
            this.rb_DALI_New_Devices.TabStop = true;
            this.rb_DALI_New_Devices.Text = "New devices (without short address)";
            this.rb_DALI_New_Devices.UseVisualStyleBackColor = true;
            // 
            // rb_DALI_All_Devices
            // 
            this.rb_DALI_All_Devices.AutoSize = true;
            this.rb_DALI_All_Devices.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_DALI_All_Devices.Location = new System.Drawing.Point(15, 42);
            this.rb_DALI_All_Devices.Name = "rb_DALI_All_Devices";
            this.rb_DALI_All_Devices.Size = new System.Drawing.Size(260, 20);
            this.rb_DALI_All_Devices.TabIndex = 1;
            this.rb_DALI_All_Devices.Text = "All devices (new short addresses)";
            this.rb_DALI_All_Devices.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Silver;
            this.btn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.Location = new System.Drawing.Point(96, 75);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(89, 26);
            this.btn_OK.TabIndex = 2;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.Silver;
            this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Exit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Exit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_Exit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Exit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Exit.Location = new System.Drawing.Point(191, 75);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(89, 26);
            this.btn_Exit.TabIndex = 3;
            this.btn_Exit.Text = "CANCEL";
            this.btn_Exit.UseVisualStyleBackColor = false;
            // 
            // frm_DALI_Commission
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(294, 113);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.rb_DALI_All_Devices);
            this.Controls.Add(this.rb_DALI_New_Devices);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DALI_Commission";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DALI COMMISSION";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.RadioButton rb_DALI_New_Devices;
        public System.Windows.Forms.RadioButton rb_DALI_All_Devices;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Exit;
    }
}
