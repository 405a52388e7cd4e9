namespace Lettore_NFC
{
    partial class frmTensioneCorrente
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTensioneCorrente));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_Current = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_EDV_10_DimOffVoltage = new System.Windows.Forms.NumericUpDown();
            this.label167 = new System.Windows.Forms.Label();
            this.trackBar_EDV_10_DimOffVoltage = new System.Windows.Forms.TrackBar();
            this.numericUpDown_EDV_10_MaxCV = new System.Windows.Forms.NumericUpDown();
            this.label171 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.cmb_EDV_10_DimmingCurveLogNum = new System.Windows.Forms.ComboBox();
            this.trackBar_EDV_10_MaxCV = new System.Windows.Forms.TrackBar();
            this.rb_EDV_10_DimmingCurveEsponential = new System.Windows.Forms.RadioButton();
            this.rb_EDV_10_DimmingCurveLinearSoft = new System.Windows.Forms.RadioButton();
            this.rb_EDV_10_DimmingCurveLinear = new System.Windows.Forms.RadioButton();
            this.lbl_EDV_10_Enable = new System.Windows.Forms.Label();
            this.chk_EDV_10_EnableDisable = new System.Windows.Forms.CheckBox();
            this.numericUpDown_EDV_10_MinCV = new System.Windows.Forms.NumericUpDown();
            this.label170 = new System.Windows.Forms.Label();
            this.trackBar_EDV_10_MinCV = new System.Windows.Forms.TrackBar();
            this.chartControl1 = new Syncfusion.Windows.Forms.Chart.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EDV_10_DimOffVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_EDV_10_DimOffVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EDV_10_MaxCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_EDV_10_MaxCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EDV_10_MinCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_EDV_10_MinCV)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.btn_Cancel);
            this.splitContainer2.Panel1.Controls.Add(this.btn_OK);
            this.splitContainer2.Panel1.Controls.Add(this.dataGridView2);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.chartControl1);
            this.splitContainer2.Size = new System.Drawing.Size(966, 568);
            this.splitContainer2.SplitterDistance = 412;
            this.splitContainer2.TabIndex = 10;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Cancel.AutoEllipsis = true;
            this.btn_Cancel.BackColor = System.Drawing.Color.Red;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Crimson;
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.Location = new System.Drawing.Point(152, 447);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(116, 26);
            this.btn_Cancel.TabIndex = 1015;
            this.btn_Cancel.Text = "CANCEL";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_OK.BackColor = System.Drawing.Color.LimeGreen;
            this.btn_OK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.btn_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OK.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.ForeColor = System.Drawing.Color.Black;
            this.btn_OK.Location = new System.Drawing.Point(30, 447);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(116, 26);
            this.btn_OK.TabIndex = 1014;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = false;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // dataGridView2
            // 
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(53, 479);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.RowHeadersWidth = 62;
            this.dataGridView2.Size = new System.Drawing.Size(273, 127);
            this.dataGridView2.TabIndex = 5;
            this.dataGridView2.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numericUpDown_Current);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.numericUpDown_EDV_10_DimOffVoltage);
            this.groupBox3.Controls.Add(this.label167);
            this.groupBox3.Controls.Add(this.trackBar_EDV_10_DimOffVoltage);
            this.groupBox3.Controls.Add(this.numericUpDown_EDV_10_MaxCV);
            this.groupBox3.Controls.Add(this.label171);
            this.groupBox3.Controls.Add(this.label169);
            this.groupBox3.Controls.Add(this.cmb_EDV_10_DimmingCurveLogNum);
            this.groupBox3.Controls.Add(this.trackBar_EDV_10_MaxCV);
            this.groupBox3.Controls.Add(this.rb_EDV_10_DimmingCurveEsponential);
            this.groupBox3.Controls.Add(this.rb_EDV_10_DimmingCurveLinearSoft);
            this.groupBox3.Controls.Add(this.rb_EDV_10_DimmingCurveLinear);
            this.groupBox3.Controls.Add(this.lbl_EDV_10_Enable);
            this.groupBox3.Controls.Add(this.chk_EDV_10_EnableDisable);
            this.groupBox3.Controls.Add(this.numericUpDown_EDV_10_MinCV);
            this.groupBox3.Controls.Add(this.label170);
            this.groupBox3.Controls.Add(this.trackBar_EDV_10_MinCV);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.DarkGreen;
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(379, 417);
            this.groupBox3.TabIndex = 105;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "FUNCTION 1-10 V (EDV 10)";
            // 
            // numericUpDown_Current
            // 
            this.numericUpDown_Current.BackColor = System.Drawing.Color.WhiteSmoke;
            this.numericUpDown_Current.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDown_Current.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_Current.Location = new System.Drawing.Point(18, 353);
            this.numericUpDown_Current.Name = "numericUpDown_Current";
            this.numericUpDown_Current.ReadOnly = true;
            this.numericUpDown_Current.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_Current.TabIndex = 179;
            this.numericUpDown_Current.TabStop = false;
            this.numericUpDown_Current.TextChanged += new System.EventHandler(this.numericUpDown_Current_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 334);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(231, 16);
            this.label3.TabIndex = 178;
            this.label3.Text = "AOC current/nominal current set. (mA)";
            // 
            // numericUpDown_EDV_10_DimOffVoltage
            // 
            this.numericUpDown_EDV_10_DimOffVoltage.DecimalPlaces = 1;
            this.numericUpDown_EDV_10_DimOffVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_EDV_10_DimOffVoltage.Location = new System.Drawing.Point(18, 290);
            this.numericUpDown_EDV_10_DimOffVoltage.Maximum = new decimal(new int[] {
            17,
            0,
            0,
            65536});
            this.numericUpDown_EDV_10_DimOffVoltage.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_EDV_10_DimOffVoltage.Name = "numericUpDown_EDV_10_DimOffVoltage";
            this.numericUpDown_EDV_10_DimOffVoltage.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_EDV_10_DimOffVoltage.TabIndex = 127;
            this.numericUpDown_EDV_10_DimOffVoltage.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_EDV_10_DimOffVoltage.ValueChanged += new System.EventHandler(this.numericUpDown_EDV_10_DimOffVoltage_ValueChanged);
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(15, 271);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(135, 16);
            this.label167.TabIndex = 125;
            this.label167.Text = "Dim. to off Voltage (V)";
            // 
            // trackBar_EDV_10_DimOffVoltage
            // 
            this.trackBar_EDV_10_DimOffVoltage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_EDV_10_DimOffVoltage.Location = new System.Drawing.Point(108, 289);
            this.trackBar_EDV_10_DimOffVoltage.Maximum = 17;
            this.trackBar_EDV_10_DimOffVoltage.Minimum = 1;
            this.trackBar_EDV_10_DimOffVoltage.Name = "trackBar_EDV_10_DimOffVoltage";
            this.trackBar_EDV_10_DimOffVoltage.Size = new System.Drawing.Size(226, 45);
            this.trackBar_EDV_10_DimOffVoltage.TabIndex = 128;
            this.trackBar_EDV_10_DimOffVoltage.Value = 1;
            this.trackBar_EDV_10_DimOffVoltage.Scroll += new System.EventHandler(this.trackBar_EDV_10_DimOffVoltage_Scroll);
            // 
            // numericUpDown_EDV_10_MaxCV
            // 
            this.numericUpDown_EDV_10_MaxCV.DecimalPlaces = 1;
            this.numericUpDown_EDV_10_MaxCV.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_EDV_10_MaxCV.Location = new System.Drawing.Point(18, 232);
            this.numericUpDown_EDV_10_MaxCV.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_EDV_10_MaxCV.Minimum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown_EDV_10_MaxCV.Name = "numericUpDown_EDV_10_MaxCV";
            this.numericUpDown_EDV_10_MaxCV.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_EDV_10_MaxCV.TabIndex = 123;
            this.numericUpDown_EDV_10_MaxCV.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.numericUpDown_EDV_10_MaxCV.ValueChanged += new System.EventHandler(this.numericUpDown_EDV_10_MaxCV_ValueChanged);
            // 
            // label171
            // 
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(17, 99);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(95, 16);
            this.label171.TabIndex = 175;
            this.label171.Text = "Dimming Curve";
            // 
            // label169
            // 
            this.label169.AutoSize = true;
            this.label169.Location = new System.Drawing.Point(15, 213);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(76, 16);
            this.label169.TabIndex = 121;
            this.label169.Text = "Max CV (V)";
            // 
            // cmb_EDV_10_DimmingCurveLogNum
            // 
            this.cmb_EDV_10_DimmingCurveLogNum.Enabled = false;
            this.cmb_EDV_10_DimmingCurveLogNum.FormattingEnabled = true;
            this.cmb_EDV_10_DimmingCurveLogNum.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cmb_EDV_10_DimmingCurveLogNum.Location = new System.Drawing.Point(290, 115);
            this.cmb_EDV_10_DimmingCurveLogNum.Name = "cmb_EDV_10_DimmingCurveLogNum";
            this.cmb_EDV_10_DimmingCurveLogNum.Size = new System.Drawing.Size(64, 24);
            this.cmb_EDV_10_DimmingCurveLogNum.TabIndex = 174;
            this.cmb_EDV_10_DimmingCurveLogNum.SelectedIndexChanged += new System.EventHandler(this.cmb_EDV_10_DimmingCurveLogNum_SelectedIndexChanged);
            // 
            // trackBar_EDV_10_MaxCV
            // 
            this.trackBar_EDV_10_MaxCV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_EDV_10_MaxCV.Location = new System.Drawing.Point(108, 231);
            this.trackBar_EDV_10_MaxCV.Maximum = 100;
            this.trackBar_EDV_10_MaxCV.Minimum = 70;
            this.trackBar_EDV_10_MaxCV.Name = "trackBar_EDV_10_MaxCV";
            this.trackBar_EDV_10_MaxCV.Size = new System.Drawing.Size(226, 45);
            this.trackBar_EDV_10_MaxCV.TabIndex = 124;
            this.trackBar_EDV_10_MaxCV.Value = 70;
            this.trackBar_EDV_10_MaxCV.Scroll += new System.EventHandler(this.trackBar_EDV_10_MaxCV_Scroll);
            // 
            // rb_EDV_10_DimmingCurveEsponential
            // 
            this.rb_EDV_10_DimmingCurveEsponential.AutoSize = true;
            this.rb_EDV_10_DimmingCurveEsponential.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_EDV_10_DimmingCurveEsponential.ForeColor = System.Drawing.Color.Black;
            this.rb_EDV_10_DimmingCurveEsponential.Location = new System.Drawing.Point(182, 118);
            this.rb_EDV_10_DimmingCurveEsponential.Name = "rb_EDV_10_DimmingCurveEsponential";
            this.rb_EDV_10_DimmingCurveEsponential.Size = new System.Drawing.Size(102, 20);
            this.rb_EDV_10_DimmingCurveEsponential.TabIndex = 173;
            this.rb_EDV_10_DimmingCurveEsponential.Text = "Logarithmic";
            this.rb_EDV_10_DimmingCurveEsponential.UseVisualStyleBackColor = true;
            this.rb_EDV_10_DimmingCurveEsponential.CheckedChanged += new System.EventHandler(this.rb_EDV_10_DimmingCurveEsponential_CheckedChanged);
            // 
            // rb_EDV_10_DimmingCurveLinearSoft
            // 
            this.rb_EDV_10_DimmingCurveLinearSoft.AutoSize = true;
            this.rb_EDV_10_DimmingCurveLinearSoft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_EDV_10_DimmingCurveLinearSoft.ForeColor = System.Drawing.Color.Black;
            this.rb_EDV_10_DimmingCurveLinearSoft.Location = new System.Drawing.Point(91, 118);
            this.rb_EDV_10_DimmingCurveLinearSoft.Name = "rb_EDV_10_DimmingCurveLinearSoft";
            this.rb_EDV_10_DimmingCurveLinearSoft.Size = new System.Drawing.Size(85, 20);
            this.rb_EDV_10_DimmingCurveLinearSoft.TabIndex = 172;
            this.rb_EDV_10_DimmingCurveLinearSoft.Text = "Soft Start";
            this.rb_EDV_10_DimmingCurveLinearSoft.UseVisualStyleBackColor = true;
            this.rb_EDV_10_DimmingCurveLinearSoft.CheckedChanged += new System.EventHandler(this.rb_EDV_10_DimmingCurveLinearSoft_CheckedChanged);
            // 
            // rb_EDV_10_DimmingCurveLinear
            // 
            this.rb_EDV_10_DimmingCurveLinear.AutoSize = true;
            this.rb_EDV_10_DimmingCurveLinear.Checked = true;
            this.rb_EDV_10_DimmingCurveLinear.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rb_EDV_10_DimmingCurveLinear.ForeColor = System.Drawing.Color.Black;
            this.rb_EDV_10_DimmingCurveLinear.Location = new System.Drawing.Point(18, 118);
            this.rb_EDV_10_DimmingCurveLinear.Name = "rb_EDV_10_DimmingCurveLinear";
            this.rb_EDV_10_DimmingCurveLinear.Size = new System.Drawing.Size(67, 20);
            this.rb_EDV_10_DimmingCurveLinear.TabIndex = 171;
            this.rb_EDV_10_DimmingCurveLinear.TabStop = true;
            this.rb_EDV_10_DimmingCurveLinear.Text = "Linear";
            this.rb_EDV_10_DimmingCurveLinear.UseVisualStyleBackColor = true;
            this.rb_EDV_10_DimmingCurveLinear.CheckedChanged += new System.EventHandler(this.rb_EDV_10_DimmingCurveLinear_CheckedChanged);
            // 
            // lbl_EDV_10_Enable
            // 
            this.lbl_EDV_10_Enable.AutoSize = true;
            this.lbl_EDV_10_Enable.Location = new System.Drawing.Point(15, 47);
            this.lbl_EDV_10_Enable.Name = "lbl_EDV_10_Enable";
            this.lbl_EDV_10_Enable.Size = new System.Drawing.Size(95, 16);
            this.lbl_EDV_10_Enable.TabIndex = 16;
            this.lbl_EDV_10_Enable.Text = "Enable/Disable";
            // 
            // chk_EDV_10_EnableDisable
            // 
            this.chk_EDV_10_EnableDisable.AutoSize = true;
            this.chk_EDV_10_EnableDisable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_EDV_10_EnableDisable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_EDV_10_EnableDisable.ForeColor = System.Drawing.Color.Black;
            this.chk_EDV_10_EnableDisable.Location = new System.Drawing.Point(18, 65);
            this.chk_EDV_10_EnableDisable.Name = "chk_EDV_10_EnableDisable";
            this.chk_EDV_10_EnableDisable.Size = new System.Drawing.Size(71, 20);
            this.chk_EDV_10_EnableDisable.TabIndex = 150;
            this.chk_EDV_10_EnableDisable.Text = "Enable";
            this.chk_EDV_10_EnableDisable.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_EDV_10_MinCV
            // 
            this.numericUpDown_EDV_10_MinCV.DecimalPlaces = 1;
            this.numericUpDown_EDV_10_MinCV.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_EDV_10_MinCV.Location = new System.Drawing.Point(18, 175);
            this.numericUpDown_EDV_10_MinCV.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_EDV_10_MinCV.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_EDV_10_MinCV.Name = "numericUpDown_EDV_10_MinCV";
            this.numericUpDown_EDV_10_MinCV.Size = new System.Drawing.Size(85, 22);
            this.numericUpDown_EDV_10_MinCV.TabIndex = 110;
            this.numericUpDown_EDV_10_MinCV.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_EDV_10_MinCV.ValueChanged += new System.EventHandler(this.numericUpDown_EDV_10_MinCV_ValueChanged);
            // 
            // label170
            // 
            this.label170.AutoSize = true;
            this.label170.Location = new System.Drawing.Point(15, 156);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(72, 16);
            this.label170.TabIndex = 1;
            this.label170.Text = "Min CV (V)";
            // 
            // trackBar_EDV_10_MinCV
            // 
            this.trackBar_EDV_10_MinCV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_EDV_10_MinCV.Location = new System.Drawing.Point(108, 174);
            this.trackBar_EDV_10_MinCV.Maximum = 30;
            this.trackBar_EDV_10_MinCV.Minimum = 10;
            this.trackBar_EDV_10_MinCV.Name = "trackBar_EDV_10_MinCV";
            this.trackBar_EDV_10_MinCV.Size = new System.Drawing.Size(226, 45);
            this.trackBar_EDV_10_MinCV.TabIndex = 120;
            this.trackBar_EDV_10_MinCV.Value = 10;
            this.trackBar_EDV_10_MinCV.Scroll += new System.EventHandler(this.trackBar_EDV_10_MinCV_Scroll);
            // 
            // chartControl1
            // 
            this.chartControl1.BackInterior = new Syncfusion.Drawing.BrushInfo(System.Drawing.SystemColors.Control);
            this.chartControl1.ChartArea.CursorLocation = new System.Drawing.Point(0, 0);
            this.chartControl1.ChartArea.CursorReDraw = false;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.IsWindowLess = false;
            this.chartControl1.Legend.Location = new System.Drawing.Point(439, 75);
            this.chartControl1.Legend.Margin = new System.Windows.Forms.Padding(2);
            this.chartControl1.Localize = null;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Margin = new System.Windows.Forms.Padding(2);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PrimaryXAxis.LogLabelsDisplayMode = Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chartControl1.PrimaryXAxis.Margin = true;
            this.chartControl1.PrimaryYAxis.LogLabelsDisplayMode = Syncfusion.Windows.Forms.Chart.LogLabelsDisplayMode.Default;
            this.chartControl1.PrimaryYAxis.Margin = true;
            this.chartControl1.Size = new System.Drawing.Size(548, 566);
            this.chartControl1.TabIndex = 0;
            this.chartControl1.Text = "Function 1-10";
            this.chartControl1.Title.Name = "Default";
            this.chartControl1.Titles.Add(this.chartControl1.Title);
            this.chartControl1.VisualTheme = "";
            this.chartControl1.Click += new System.EventHandler(this.chartControl1_Click);
            // 
            // frmTensioneCorrente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 568);
            this.Controls.Add(this.splitContainer2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frmTensioneCorrente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Function 1-10 CHART";
            this.Load += new System.EventHandler(this.frmCLO3_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EDV_10_DimOffVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_EDV_10_DimOffVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EDV_10_MaxCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_EDV_10_MaxCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_EDV_10_MinCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_EDV_10_MinCV)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Label lbl_EDV_10_Enable;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.DataGridView dataGridView2;
        private Syncfusion.Windows.Forms.Chart.ChartControl chartControl1;
        private System.Windows.Forms.Label label171;
        public System.Windows.Forms.NumericUpDown numericUpDown_EDV_10_DimOffVoltage;
        public System.Windows.Forms.TrackBar trackBar_EDV_10_DimOffVoltage;
        public System.Windows.Forms.NumericUpDown numericUpDown_EDV_10_MaxCV;
        public System.Windows.Forms.ComboBox cmb_EDV_10_DimmingCurveLogNum;
        public System.Windows.Forms.TrackBar trackBar_EDV_10_MaxCV;
        public System.Windows.Forms.CheckBox chk_EDV_10_EnableDisable;
        public System.Windows.Forms.NumericUpDown numericUpDown_EDV_10_MinCV;
        public System.Windows.Forms.TrackBar trackBar_EDV_10_MinCV;
        public System.Windows.Forms.RadioButton rb_EDV_10_DimmingCurveEsponential;
        public System.Windows.Forms.RadioButton rb_EDV_10_DimmingCurveLinearSoft;
        public System.Windows.Forms.RadioButton rb_EDV_10_DimmingCurveLinear;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
        public System.Windows.Forms.TextBox numericUpDown_Current;
    }
}
