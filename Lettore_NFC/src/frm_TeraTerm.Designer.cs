namespace Lettore_NFC
{
    public partial class frm_TeraTerm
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
            this.components = new System.ComponentModel.Container();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.cmbbaudrate = new System.Windows.Forms.ComboBox();
            this.cmbparity = new System.Windows.Forms.ComboBox();
            this.cmbdatabits = new System.Windows.Forms.ComboBox();
            this.cmbstopbits = new System.Windows.Forms.ComboBox();
            this.btn_Connect = new System.Windows.Forms.Button();
            this.txt_Terminal = new System.Windows.Forms.TextBox();
            this.txt_Command = new System.Windows.Forms.TextBox();
            this.btn_Send = new System.Windows.Forms.Button();
            this.btn_Dali_Commands = new System.Windows.Forms.Button();
            this.tmr_Read = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(12, 12);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(130, 22);
            this.txtPort.TabIndex = 0;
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
            this.cmbbaudrate.Location = new System.Drawing.Point(148, 11);
            this.cmbbaudrate.Name = "cmbbaudrate";
            this.cmbbaudrate.Size = new System.Drawing.Size(80, 24);
            this.cmbbaudrate.TabIndex = 1;
            // 
            // cmbparity
            // 
            this.cmbparity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbparity.Location = new System.Drawing.Point(234, 11);
            this.cmbparity.Name = "cmbparity";
            this.cmbparity.Size = new System.Drawing.Size(70, 24);
            this.cmbparity.TabIndex = 2;
            // 
            // cmbdatabits
            // 
            this.cmbdatabits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdatabits.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cmbdatabits.Location = new System.Drawing.Point(310, 11);
            this.cmbdatabits.Name = "cmbdatabits";
            this.cmbdatabits.Size = new System.Drawing.Size(45, 24);
            this.cmbdatabits.TabIndex = 3;
            // 
            // cmbstopbits
            // 
            this.cmbstopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstopbits.Location = new System.Drawing.Point(361, 11);
            this.cmbstopbits.Name = "cmbstopbits";
            this.cmbstopbits.Size = new System.Drawing.Size(100, 24);
            this.cmbstopbits.TabIndex = 4;
            // 
            // btn_Connect
            // 
            this.btn_Connect.BackColor = System.Drawing.Color.Silver;
            this.btn_Connect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Connect.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Connect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_Connect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Connect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Connect.Location = new System.Drawing.Point(467, 10);
            this.btn_Connect.Name = "btn_Connect";
            this.btn_Connect.Size = new System.Drawing.Size(125, 26);
            this.btn_Connect.TabIndex = 5;
            this.btn_Connect.Text = "CONNECT";
            this.btn_Connect.UseVisualStyleBackColor = false;
            this.btn_Connect.Click += new System.EventHandler(this.btn_Connect_Click);
            // 
            // txt_Terminal
            // 
            this.txt_Terminal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Terminal.BackColor = System.Drawing.Color.Black;
            this.txt_Terminal.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Terminal.ForeColor = System.Drawing.Color.Lime;
            this.txt_Terminal.Location = new System.Drawing.Point(12, 44);
            this.txt_Terminal.Multiline = true;
            this.txt_Terminal.Name = "txt_Terminal";
            this.txt_Terminal.ReadOnly = true;
            this.txt_Terminal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Terminal.Size = new System.Drawing.Size(676, 340);
            this.txt_Terminal.TabIndex = 6;
            // 
            // txt_Command
            // 
            this.txt_Command.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Command.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_Command.Location = new System.Drawing.Point(12, 393);
            this.txt_Command.Name = "txt_Command";
            this.txt_Command.Size = new System.Drawing.Size(330, 22);
            this.txt_Command.TabIndex = 7;
            // 
            // btn_Send
            // 
            this.btn_Send.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Send.BackColor = System.Drawing.Color.Silver;
            this.btn_Send.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Send.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Send.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_Send.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Send.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Send.Location = new System.Drawing.Point(348, 391);
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(80, 26);
            this.btn_Send.TabIndex = 8;
            this.btn_Send.Text = "SEND";
            this.btn_Send.UseVisualStyleBackColor = false;
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // btn_Dali_Commands
            // 
            this.btn_Dali_Commands.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Dali_Commands.BackColor = System.Drawing.Color.Silver;
            this.btn_Dali_Commands.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Dali_Commands.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Dali_Commands.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_Dali_Commands.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Dali_Commands.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Dali_Commands.Location = new System.Drawing.Point(434, 391);
            this.btn_Dali_Commands.Name = "btn_Dali_Commands";
            this.btn_Dali_Commands.Size = new System.Drawing.Size(168, 26);
            this.btn_Dali_Commands.TabIndex = 9;
            this.btn_Dali_Commands.Text = "DALI COMMANDS ...";
            this.btn_Dali_Commands.UseVisualStyleBackColor = false;
            this.btn_Dali_Commands.Click += new System.EventHandler(this.btn_Dali_Commands_Click);
            // 
            // tmr_Read
            // 
            this.tmr_Read.Interval = 100;
            this.tmr_Read.Tick += new System.EventHandler(this.tmr_Read_Tick);
            // 
            // frm_TeraTerm
            // 
            this.AcceptButton = this.btn_Send;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 427);
            this.Controls.Add(this.btn_Dali_Commands);
            this.Controls.Add(this.btn_Send);
            this.Controls.Add(this.txt_Command);
            this.Controls.Add(this.txt_Terminal);
            this.Controls.Add(this.btn_Connect);
            this.Controls.Add(this.cmbstopbits);
            this.Controls.Add(this.cmbdatabits);
            this.Controls.Add(this.cmbparity);
            this.Controls.Add(this.cmbbaudrate);
            this.Controls.Add(this.txtPort);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimizeBox = false;
            this.Name = "frm_TeraTerm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DALI TERMINAL";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_TeraTerm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox txtPort;
        public System.Windows.Forms.ComboBox cmbbaudrate;
        public System.Windows.Forms.ComboBox cmbparity;
        public System.Windows.Forms.ComboBox cmbdatabits;
        public System.Windows.Forms.ComboBox cmbstopbits;
        private System.Windows.Forms.Button btn_Connect;
        private System.Windows.Forms.TextBox txt_Terminal;
        private System.Windows.Forms.TextBox txt_Command;
        private System.Windows.Forms.Button btn_Send;
        private System.Windows.Forms.Button btn_Dali_Commands;
        private System.Windows.Forms.Timer tmr_Read;
    }
}
