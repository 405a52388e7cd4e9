namespace Lettore_NFC
{
    public partial class frm_Duration_Night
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
            this.lbl_Data = new System.Windows.Forms.Label();
            this.dateTimePicker_Data = new System.Windows.Forms.DateTimePicker();
            this.lbl_GMT = new System.Windows.Forms.Label();
            this.numericUpDown_GMT = new System.Windows.Forms.NumericUpDown();
            this.lbl_Lat = new System.Windows.Forms.Label();
            this.numericUpDown_Lat = new System.Windows.Forms.NumericUpDown();
            this.lbl_Lon = new System.Windows.Forms.Label();
            this.numericUpDown_Lon = new System.Windows.Forms.NumericUpDown();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GMT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Lat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Lon)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Data
            // 
            this.lbl_Data.AutoSize = true;
            this.lbl_Data.Location = new System.Drawing.Point(12, 15);
            this.lbl_Data.Name = "lbl_Data";
            this.lbl_Data.Size = new System.Drawing.Size(37, 16);
            this.lbl_Data.TabIndex = 0;
            this.lbl_Data.Text = "Date";
            // 
            // dateTimePicker_Data
            // 
            this.dateTimePicker_Data.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Data.Location = new System.Drawing.Point(130, 12);
            this.dateTimePicker_Data.Name = "dateTimePicker_Data";
            this.dateTimePicker_Data.Size = new System.Drawing.Size(120, 22);
            this.dateTimePicker_Data.TabIndex = 1;
            // 
            // lbl_GMT
            // 
            this.lbl_GMT.AutoSize = true;
            this.lbl_GMT.Location = new System.Drawing.Point(12, 45);
            this.lbl_GMT.Name = "lbl_GMT";
            this.lbl_GMT.Size = new System.Drawing.Size(82, 16);
            this.lbl_GMT.TabIndex = 2;
            this.lbl_GMT.Text = "GMT (hours)";
            // 
            // numericUpDown_GMT
            // 
            this.numericUpDown_GMT.Location = new System.Drawing.Point(130, 42);
            this.numericUpDown_GMT.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.numericUpDown_GMT.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            -2147483648});
            this.numericUpDown_GMT.Name = "numericUpDown_GMT";
            this.numericUpDown_GMT.Size = new System.Drawing.Size(120, 22);
            this.numericUpDown_GMT.TabIndex = 3;
            this.numericUpDown_GMT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbl_Lat
            // 
            this.lbl_Lat.AutoSize = true;
            this.lbl_Lat.Location = new System.Drawing.Point(12, 75);
            this.lbl_Lat.Name = "lbl_Lat";
            this.lbl_Lat.Size = new System.Drawing.Size(92, 16);
            this.lbl_Lat.TabIndex = 4;
            this.lbl_Lat.Text = "Latitude (N +)";
            // 
            // numericUpDown_Lat
            // 
            this.numericUpDown_Lat.DecimalPlaces = 4;
            this.numericUpDown_Lat.Location = new System.Drawing.Point(130, 72);
            this.numericUpDown_Lat.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown_Lat.Minimum = new decimal(new int[] {
            90,
            0,
            0,
            -2147483648});
            this.numericUpDown_Lat.Name = "numericUpDown_Lat";
            this.numericUpDown_Lat.Size = new System.Drawing.Size(120, 22);
            this.numericUpDown_Lat.TabIndex = 5;
            this.numericUpDown_Lat.Value = new decimal(new int[] {
            454642,
            0,
            0,
            262144});
            // 
            // lbl_Lon
            // 
            this.lbl_Lon.AutoSize = true;
            this.lbl_Lon.Location = new System.Drawing.Point(12, 105);
            this.lbl_Lon.Name = "lbl_Lon";
            this.lbl_Lon.Size = new System.Drawing.Size(103, 16);
            this.lbl_Lon.TabIndex = 6;
            this.lbl_Lon.Text = "Longitude (E +)";
            // 
            // numericUpDown_Lon
            // 
            this.numericUpDown_Lon.DecimalPlaces = 4;
            this.numericUpDown_Lon.Location = new System.Drawing.Point(130, 102);
            this.numericUpDown_Lon.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown_Lon.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown_Lon.Name = "numericUpDown_Lon";
            this.numericUpDown_Lon.Size = new System.Drawing.Size(120, 22);
            this.numericUpDown_Lon.TabIndex = 7;
            this.numericUpDown_Lon.Value = new decimal(new int[] {
            91900,
            0,
            0,
            262144});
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
            this.btn_OK.Location = new System.Drawing.Point(66, 138);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(89, 26);
            this.btn_OK.TabIndex = 8;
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
            this.btn_Exit.Location = new System.Drawing.Point(161, 138);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(89, 26);
            this.btn_Exit.TabIndex = 9;
            this.btn_Exit.Text = "CANCEL";
            this.btn_Exit.UseVisualStyleBackColor = false;
            // 
            // frm_Duration_Night
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(264, 176);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.numericUpDown_Lon);
            this.Controls.Add(this.lbl_Lon);
            this.Controls.Add(this.numericUpDown_Lat);
            this.Controls.Add(this.lbl_Lat);
            this.Controls.Add(this.numericUpDown_GMT);
            this.Controls.Add(this.lbl_GMT);
            this.Controls.Add(this.dateTimePicker_Data);
            this.Controls.Add(this.lbl_Data);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Duration_Night";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ASTRO NIGHT";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_GMT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Lat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Lon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_Data;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Data;
        private System.Windows.Forms.Label lbl_GMT;
        private System.Windows.Forms.NumericUpDown numericUpDown_GMT;
        private System.Windows.Forms.Label lbl_Lat;
        private System.Windows.Forms.NumericUpDown numericUpDown_Lat;
        private System.Windows.Forms.Label lbl_Lon;
        private System.Windows.Forms.NumericUpDown numericUpDown_Lon;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Exit;
    }
}
