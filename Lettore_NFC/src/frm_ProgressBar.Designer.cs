namespace Lettore_NFC
{
    public partial class frm_ProgressBar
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
            this.prg_Bar = new System.Windows.Forms.ProgressBar();
            this.lbl_Wait = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // prg_Bar
            // 
            this.prg_Bar.Location = new System.Drawing.Point(12, 38);
            this.prg_Bar.Name = "prg_Bar";
            this.prg_Bar.Size = new System.Drawing.Size(296, 23);
            this.prg_Bar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prg_Bar.TabIndex = 0;
            // 
            // lbl_Wait
            // 
            this.lbl_Wait.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Wait.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbl_Wait.Location = new System.Drawing.Point(12, 9);
            this.lbl_Wait.Name = "lbl_Wait";
            this.lbl_Wait.Size = new System.Drawing.Size(296, 20);
            this.lbl_Wait.TabIndex = 1;
            this.lbl_Wait.Text = "Operation in progress, please wait ...";
            this.lbl_Wait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frm_ProgressBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 73);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_Wait);
            this.Controls.Add(this.prg_Bar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_ProgressBar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WAIT";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.ProgressBar prg_Bar;
        private System.Windows.Forms.Label lbl_Wait;
    }
}
