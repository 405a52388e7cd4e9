namespace Lettore_NFC
{
    public partial class frm_DALI_Serial_Port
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
            this.lbl_Port = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lbl_Baudrate = new System.Windows.Forms.Label();
            this.cmbbaudrate = new System.Windows.Forms.ComboBox();
            this.lbl_Parity = new System.Windows.Forms.Label();
            this.cmbparity = new System.Windows.Forms.ComboBox();
            this.lbl_Databits = new System.Windows.Forms.Label();
            this.cmbdatabits = new System.Windows.Forms.ComboBox();
            this.lbl_Stopbits = new System.Windows.Forms.Label();
            this.cmbstopbits = new System.Windows.Forms.ComboBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_Port
            // 
            this.lbl_Port.AutoSize = true;
            this.lbl_Port.Location = new System.Drawing.Point(12, 15);
            this.lbl_Port.Name = "lbl_Port";
            this.lbl_Port.Size = new System.Drawing.Size(32, 16);
            this.lbl_Port.TabIndex = 0;
            this.lbl_Port.Text = "Port";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(100, 12);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(160, 22);
            this.txtPort.TabIndex = 1;
            // 
            // lbl_Baudrate
            // 
            this.lbl_Baudrate.AutoSize = true;
            this.lbl_Baudrate.Location = new System.Drawing.Point(12, 45);
            this.lbl_Baudrate.Name = "lbl_Baudrate";
            this.lbl_Baudrate.Size = new System.Drawing.Size(64, 16);
            this.lbl_Baudrate.TabIndex = 2;
            this.lbl_Baudrate.Text = "Baudrate";
            // 
            // cmbbaudrate
            // 
            this.cmbbaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbaudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbbaudrate.Location = new System.Drawing.Point(100, 42);
            this.cmbbaudrate.Name = "cmbbaudrate";
            this.cmbbaudrate.Size = new System.Drawing.Size(160, 24);
            this.cmbbaudrate.TabIndex = 3;
            // 
            // lbl_Parity
            // 
            this.lbl_Parity.AutoSize = true;
            this.lbl_Parity.Location = new System.Drawing.Point(12, 75);
            this.lbl_Parity.Name = "lbl_Parity";
            this.lbl_Parity.Size = new System.Drawing.Size(43, 16);
            this.lbl_Parity.TabIndex = 4;
            this.lbl_Parity.Text = "Parity";
            // 
            // cmbparity
            // 
            this.cmbparity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbparity.Location = new System.Drawing.Point(100, 72);
            this.cmbparity.Name = "cmbparity";
            this.cmbparity.Size = new System.Drawing.Size(160, 24);
            this.cmbparity.TabIndex = 5;
            // 
            // lbl_Databits
            // 
            this.lbl_Databits.AutoSize = true;
            this.lbl_Databits.Location = new System.Drawing.Point(12, 105);
            this.lbl_Databits.Name = "lbl_Databits";
            this.lbl_Databits.Size = new System.Drawing.Size(60, 16);
            this.lbl_Databits.TabIndex = 6;
            this.lbl_Databits.Text = "Data bits";
            // 
            // cmbdatabits
            // 
            this.cmbdatabits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdatabits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cmbdatabits.Location = new System.Drawing.Point(100, 102);
            this.cmbdatabits.Name = "cmbdatabits";
            this.cmbdatabits.Size = new System.Drawing.Size(160, 24);
            this.cmbdatabits.TabIndex = 7;
            // 
            // lbl_Stopbits
            // 
            this.lbl_Stopbits.AutoSize = true;
            this.lbl_Stopbits.Location = new System.Drawing.Point(12, 135);
            this.lbl_Stopbits.Name = "lbl_Stopbits";
            this.lbl_Stopbits.Size = new System.Drawing.Size(60, 16);
            this.lbl_Stopbits.TabIndex = 8;
            this.lbl_Stopbits.Text = "Stop bits";
            // 
            // cmbstopbits
            // 
            this.cmbstopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstopbits.Location = new System.Drawing.Point(100, 132);
            this.cmbstopbits.Name = "cmbstopbits";
            this.cmbstopbits.Size = new System.Drawing.Size(160, 24);
            this.cmbstopbits.TabIndex = 9;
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
            this.btn_OK.Location = new System.Drawing.Point(76, 168);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(89, 26);
            this.btn_OK.TabIndex = 10;
            this.btn_OK.Text = "CONNECT";
            this.btn_OK.UseVisualStyleBackColor = false;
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
            this.btn_Exit.Location = new System.Drawing.Point(171, 168);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(89, 26);
            this.btn_Exit.TabIndex = 11;
            this.btn_Exit.Text = "CANCEL";
            this.btn_Exit.UseVisualStyleBackColor = false;
            // 
            // frm_DALI_Serial_Port
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(274, 206);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.cmbstopbits);
            this.Controls.Add(this.lbl_Stopbits);
            this.Controls.Add(this.cmbdatabits);
            this.Controls.Add(this.lbl_Databits);
            this.Controls.Add(this.cmbparity);
            this.Controls.Add(this.lbl_Parity);
            this.Controls.Add(this.cmbbaudrate);
            this.Controls.Add(this.lbl_Baudrate);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.lbl_Port);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_DALI_Serial_Port";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DALI SERIAL PORT";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Port;
        public System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lbl_Baudrate;
        public System.Windows.Forms.ComboBox cmbbaudrate;
        private System.Windows.Forms.Label lbl_Parity;
        public System.Windows.Forms.ComboBox cmbparity;
        private System.Windows.Forms.Label lbl_Databits;
        public System.Windows.Forms.ComboBox cmbdatabits;
        private System.Windows.Forms.Label lbl_Stopbits;
        public System.Windows.Forms.ComboBox cmbstopbits;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Exit;
    }
}
