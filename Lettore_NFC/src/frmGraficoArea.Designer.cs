namespace Lettore_NFC
{
    public partial class frmGraficoArea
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
            this.chartControl1 = new Syncfusion.Windows.Forms.Chart.ChartControl();
            this.dgv_Points = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Points)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.BackInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.White);
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.IsWindowLess = false;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.Size = new System.Drawing.Size(557, 259);
            this.chartControl1.TabIndex = 0;
            this.chartControl1.Text = "MIDNIGHT";
            // 
            // dgv_Points
            // 
            this.dgv_Points.AllowUserToAddRows = false;
            this.dgv_Points.AllowUserToDeleteRows = false;
            this.dgv_Points.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Points.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Points.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Points.Dock = System.Windows.Forms.DockStyle.Right;
            this.dgv_Points.Location = new System.Drawing.Point(557, 0);
            this.dgv_Points.Name = "dgv_Points";
            this.dgv_Points.ReadOnly = true;
            this.dgv_Points.RowHeadersVisible = false;
            this.dgv_Points.Size = new System.Drawing.Size(190, 259);
            this.dgv_Points.TabIndex = 1;
            // 
            // frmGraficoArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 259);
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.dgv_Points);
            this.Name = "frmGraficoArea";
            this.Text = "MIDNIGHT";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Points)).EndInit();
            this.ResumeLayout(false);
        }

        private Syncfusion.Windows.Forms.Chart.ChartControl chartControl1;
        private System.Windows.Forms.DataGridView dgv_Points;
    }
}
