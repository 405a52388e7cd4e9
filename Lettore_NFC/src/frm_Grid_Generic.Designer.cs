namespace Lettore_NFC
{
    public partial class frm_Grid_Generic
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
            this.dgv_Generic = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Generic)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Generic
            // 
            this.dgv_Generic.AllowUserToAddRows = false;
            this.dgv_Generic.AllowUserToDeleteRows = false;
            this.dgv_Generic.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgv_Generic.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Generic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Generic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Generic.Location = new System.Drawing.Point(0, 0);
            this.dgv_Generic.Name = "dgv_Generic";
            this.dgv_Generic.ReadOnly = true;
            this.dgv_Generic.Size = new System.Drawing.Size(784, 411);
            this.dgv_Generic.TabIndex = 0;
            // 
            // frm_Grid_Generic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 411);
            this.Controls.Add(this.dgv_Generic);
            this.MinimizeBox = false;
            this.Name = "frm_Grid_Generic";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROGRAMMED DEVICES";
            this.Load += new System.EventHandler(this.frm_Grid_Generic_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Generic)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgv_Generic;
    }
}
