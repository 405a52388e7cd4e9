namespace Lettore_NFC
{
    public partial class frm_Host_Type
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
            this.rb_USB = new System.Windows.Forms.RadioButton();
            this.rb_TCP = new System.Windows.Forms.RadioButton();
            this.lbl_IP = new System.Windows.Forms.Label();
            this.txt_IP = new System.Windows.Forms.TextBox();
            this.lbl_Port = new System.Windows.Forms.Label();
            this.txt_Port = new System.Windows.Forms.TextBox();
            this.lbl_Power = new System.Windows.Forms.Label();
            this.cmb_Power = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rb_USB
            // 
            this.rb_USB.AutoSize = true;
            this.rb_USB.Checked = true;
            this.rb_USB.Location = new System.Drawing.Point(15, 12);
            this.rb_USB.Name = "rb_USB";
            this.rb_USB.Size = new System.Drawing.Size(55, 20);
            this.rb_USB.TabIndex = 0;
            this.rb_USB.TabStop = true;
            this.rb_USB.Text = "USB";
            this.rb_USB.UseVisualStyleBackColor = true;
            this.rb_USB.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rb_TCP
            // 
            this.rb_TCP.AutoSize = true;
            this.rb_TCP.Location = new System.Drawing.Point(100, 12);
            this.rb_TCP.Name = "rb_TCP";
            this.rb_TCP.Size = new System.Drawing.Size(75, 20);
            this.rb_TCP.TabIndex = 1;
            this.rb_TCP.Text = "TCP/IP";
            this.rb_TCP.UseVisualStyleBackColor = true;
            this.rb_TCP.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // lbl_IP
            // 
            this.lbl_IP.AutoSize = true;
            this.lbl_IP.Location = new System.Drawing.Point(12, 45);
            this.lbl_IP.Name = "lbl_IP";
            this.lbl_IP.Size = new System.Drawing.Size(20, 16);
            this.lbl_IP.TabIndex = 2;
            this.lbl_IP.Text = "IP";
            // 
            // txt_IP
            // 
            this.txt_IP.Location = new System.Drawing.Point(60, 42);
            this.txt_IP.Name = "txt_IP";
            this.txt_IP.Size = new System.Drawing.Size(130, 22);
            this.txt_IP.TabIndex = 3;
            // 
            // lbl_Port
            // 
            this.lbl_Port.AutoSize = true;
            this.lbl_Port.Location = new System.Drawing.Point(200, 45);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(32, 16);
            this.lbl_Port.TabIndex = 4;
            this.lbl_Port.Text = "Port";
            // 
            // txt_Port
            // 
            this.txt_Port.Location = new System.Drawing.Point(238, 42);
            this.txt_Port.Name = "txt_Port";
            this.txt_Port.Size = new System.Drawing.Size(60, 22);
            this.txt_Port.TabIndex = 5;
            // 
            // lbl_Power
            // 
            this.lbl_Power.AutoSize = true;
            this.lbl_Power.Location = new System.Drawing.Point(12, 77);
            this.lbl_Power.Name = "lbl_Power";
            this.lbl_Power.Size = new System.Drawing.Size(112, 16);
            this.lbl_Power.TabIndex = 6;
            this.lbl_Power.Text = "Antenna power";
            // 
            // cmb_Power
            // 
            this.cmb_Power.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_Power.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cmb_Power.Location = new System.Drawing.Point(130, 74);
            this.cmb_Power.Name = "cmb_Power";
            this.cmb_Power.Size = new System.Drawing.Size(60, 24);
            this.cmb_Power.TabIndex = 7;
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.Color.Silver;
            this.btn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OK.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.Location = new System.Drawing.Point(209, 106);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(89, 26);
            this.btn_OK.TabIndex = 8;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // frm_Host_Type
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 144);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cmb_Power);
            this.Controls.Add(this.lbl_Power);
            this.Controls.Add(this.txt_Port);
            this.Controls.Add(this.lbl_Port);
            this.Controls.Add(this.txt_IP);
            this.Controls.Add(this.lbl_IP);
            this.Controls.Add(this.rb_TCP);
            this.Controls.Add(this.rb_USB);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Host_Type";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NFC READER";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.RadioButton rb_USB;
        public System.Windows.Forms.RadioButton rb_TCP;
        private System.Windows.Forms.Label lbl_IP;
        public System.Windows.Forms.TextBox txt_IP;
        private System.Windows.Forms.Label lbl_Port;
        public System.Windows.Forms.TextBox txt_Port;
        public System.Windows.Forms.Label lbl_Power;
        public System.Windows.Forms.ComboBox cmb_Power;
        private System.Windows.Forms.Button btn_OK;
    }
}
