namespace Lettore_NFC
{
    partial class frm_Dali_Commands
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_DALI_reset = new System.Windows.Forms.Button();
            this.txt_DALI_Command = new System.Windows.Forms.TextBox();
            this.btn_DALI_SendCommand = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.lbl_Device = new System.Windows.Forms.Label();
            this.numericUpDown_TimeLaps = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_Type = new System.Windows.Forms.ComboBox();
            this.cmb_Commands = new System.Windows.Forms.ComboBox();
            this.btn_Write_Command = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.btn_DALI_version = new System.Windows.Forms.Button();
            this.btn_ON = new System.Windows.Forms.Button();
            this.btn_OFF = new System.Windows.Forms.Button();
            this.btn_UP = new System.Windows.Forms.Button();
            this.btn_Min_Level = new System.Windows.Forms.Button();
            this.btn_DOWN = new System.Windows.Forms.Button();
            this.btn_STEP_UP = new System.Windows.Forms.Button();
            this.btn_STEP_DOWN = new System.Windows.Forms.Button();
            this.numericUpDown_DIMMING = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.trackBar_DIMMING = new System.Windows.Forms.TrackBar();
            this.btn_SET_DIMMING = new System.Windows.Forms.Button();
            this.btn_MAX_LEVEL = new System.Windows.Forms.Button();
            this.grp_Commands = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeLaps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DIMMING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_DIMMING)).BeginInit();
            this.grp_Commands.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_DALI_reset
            // 
            this.btn_DALI_reset.AutoEllipsis = true;
            this.btn_DALI_reset.BackColor = System.Drawing.Color.Crimson;
            this.btn_DALI_reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DALI_reset.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_DALI_reset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_DALI_reset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btn_DALI_reset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DALI_reset.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DALI_reset.ForeColor = System.Drawing.Color.White;
            this.btn_DALI_reset.Location = new System.Drawing.Point(185, 12);
            this.btn_DALI_reset.Name = "btn_DALI_reset";
            this.btn_DALI_reset.Size = new System.Drawing.Size(164, 42);
            this.btn_DALI_reset.TabIndex = 1007;
            this.btn_DALI_reset.Text = "RESET MASTER";
            this.btn_DALI_reset.UseVisualStyleBackColor = false;
            this.btn_DALI_reset.Click += new System.EventHandler(this.btn_DALI_reset_Click);
            // 
            // txt_DALI_Command
            // 
            this.txt_DALI_Command.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DALI_Command.Location = new System.Drawing.Point(133, 304);
            this.txt_DALI_Command.Name = "txt_DALI_Command";
            this.txt_DALI_Command.Size = new System.Drawing.Size(334, 22);
            this.txt_DALI_Command.TabIndex = 1008;
            // 
            // btn_DALI_SendCommand
            // 
            this.btn_DALI_SendCommand.BackColor = System.Drawing.Color.LimeGreen;
            this.btn_DALI_SendCommand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DALI_SendCommand.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_DALI_SendCommand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_DALI_SendCommand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.btn_DALI_SendCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DALI_SendCommand.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DALI_SendCommand.ForeColor = System.Drawing.Color.Black;
            this.btn_DALI_SendCommand.Location = new System.Drawing.Point(294, 352);
            this.btn_DALI_SendCommand.Name = "btn_DALI_SendCommand";
            this.btn_DALI_SendCommand.Size = new System.Drawing.Size(173, 25);
            this.btn_DALI_SendCommand.TabIndex = 1009;
            this.btn_DALI_SendCommand.Text = "SEND COMMAND >>";
            this.btn_DALI_SendCommand.UseVisualStyleBackColor = false;
            this.btn_DALI_SendCommand.EnabledChanged += new System.EventHandler(this.btn_DALI_SendCommand_EnabledChanged);
            this.btn_DALI_SendCommand.Click += new System.EventHandler(this.btn_DALI_SendCommand_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AutoEllipsis = true;
            this.btn_Cancel.BackColor = System.Drawing.Color.Red;
            this.btn_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Cancel.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Crimson;
            this.btn_Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Cancel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cancel.Location = new System.Drawing.Point(357, 477);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(125, 25);
            this.btn_Cancel.TabIndex = 1011;
            this.btn_Cancel.Text = "CANCEL";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // lbl_Device
            // 
            this.lbl_Device.AutoSize = true;
            this.lbl_Device.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Device.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Device.Location = new System.Drawing.Point(137, 251);
            this.lbl_Device.Name = "lbl_Device";
            this.lbl_Device.Size = new System.Drawing.Size(0, 16);
            this.lbl_Device.TabIndex = 1012;
            // 
            // numericUpDown_TimeLaps
            // 
            this.numericUpDown_TimeLaps.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_TimeLaps.Location = new System.Drawing.Point(6, 246);
            this.numericUpDown_TimeLaps.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDown_TimeLaps.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_TimeLaps.Name = "numericUpDown_TimeLaps";
            this.numericUpDown_TimeLaps.Size = new System.Drawing.Size(97, 22);
            this.numericUpDown_TimeLaps.TabIndex = 1013;
            this.numericUpDown_TimeLaps.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDown_TimeLaps.ValueChanged += new System.EventHandler(this.numericUpDown_TimeLaps_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 227);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 1014;
            this.label2.Text = "Time Laps";
            // 
            // cmb_Type
            // 
            this.cmb_Type.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_Type.FormattingEnabled = true;
            this.cmb_Type.Items.AddRange(new object[] {
            "Generic",
            "Query"});
            this.cmb_Type.Location = new System.Drawing.Point(6, 274);
            this.cmb_Type.Name = "cmb_Type";
            this.cmb_Type.Size = new System.Drawing.Size(121, 24);
            this.cmb_Type.TabIndex = 1015;
            this.cmb_Type.SelectedIndexChanged += new System.EventHandler(this.cmb_Type_SelectedIndexChanged);
            // 
            // cmb_Commands
            // 
            this.cmb_Commands.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_Commands.FormattingEnabled = true;
            this.cmb_Commands.Items.AddRange(new object[] {
            "Generic",
            "Query"});
            this.cmb_Commands.Location = new System.Drawing.Point(133, 274);
            this.cmb_Commands.Name = "cmb_Commands";
            this.cmb_Commands.Size = new System.Drawing.Size(334, 24);
            this.cmb_Commands.TabIndex = 1016;
            // 
            // btn_Write_Command
            // 
            this.btn_Write_Command.BackColor = System.Drawing.Color.LimeGreen;
            this.btn_Write_Command.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Write_Command.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Write_Command.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Write_Command.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.btn_Write_Command.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Write_Command.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Write_Command.ForeColor = System.Drawing.Color.Black;
            this.btn_Write_Command.Location = new System.Drawing.Point(6, 303);
            this.btn_Write_Command.Name = "btn_Write_Command";
            this.btn_Write_Command.Size = new System.Drawing.Size(121, 25);
            this.btn_Write_Command.TabIndex = 1017;
            this.btn_Write_Command.Text = ">> SEL. CMD ";
            this.btn_Write_Command.UseVisualStyleBackColor = false;
            this.btn_Write_Command.EnabledChanged += new System.EventHandler(this.btn_Write_Command_EnabledChanged);
            this.btn_Write_Command.Click += new System.EventHandler(this.btn_Write_Command_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // btn_DALI_version
            // 
            this.btn_DALI_version.AutoEllipsis = true;
            this.btn_DALI_version.BackColor = System.Drawing.Color.LimeGreen;
            this.btn_DALI_version.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DALI_version.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_DALI_version.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_DALI_version.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.btn_DALI_version.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DALI_version.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DALI_version.ForeColor = System.Drawing.Color.Black;
            this.btn_DALI_version.Location = new System.Drawing.Point(15, 12);
            this.btn_DALI_version.Name = "btn_DALI_version";
            this.btn_DALI_version.Size = new System.Drawing.Size(164, 42);
            this.btn_DALI_version.TabIndex = 1018;
            this.btn_DALI_version.Text = "CONTROL VERSION";
            this.btn_DALI_version.UseVisualStyleBackColor = false;
            this.btn_DALI_version.Click += new System.EventHandler(this.btn_DALI_version_Click);
            // 
            // btn_ON
            // 
            this.btn_ON.AutoEllipsis = true;
            this.btn_ON.BackColor = System.Drawing.Color.ForestGreen;
            this.btn_ON.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ON.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_ON.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_ON.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumSeaGreen;
            this.btn_ON.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ON.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_ON.ForeColor = System.Drawing.Color.White;
            this.btn_ON.Location = new System.Drawing.Point(6, 27);
            this.btn_ON.Name = "btn_ON";
            this.btn_ON.Size = new System.Drawing.Size(110, 42);
            this.btn_ON.TabIndex = 1019;
            this.btn_ON.Text = "ON";
            this.btn_ON.UseVisualStyleBackColor = false;
            this.btn_ON.EnabledChanged += new System.EventHandler(this.btn_ON_EnabledChanged);
            this.btn_ON.Click += new System.EventHandler(this.btn_ON_Click);
            // 
            // btn_OFF
            // 
            this.btn_OFF.AutoEllipsis = true;
            this.btn_OFF.BackColor = System.Drawing.Color.ForestGreen;
            this.btn_OFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_OFF.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_OFF.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_OFF.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumSeaGreen;
            this.btn_OFF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_OFF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OFF.ForeColor = System.Drawing.Color.White;
            this.btn_OFF.Location = new System.Drawing.Point(122, 27);
            this.btn_OFF.Name = "btn_OFF";
            this.btn_OFF.Size = new System.Drawing.Size(110, 42);
            this.btn_OFF.TabIndex = 1020;
            this.btn_OFF.Text = "OFF";
            this.btn_OFF.UseVisualStyleBackColor = false;
            this.btn_OFF.EnabledChanged += new System.EventHandler(this.btn_OFF_EnabledChanged);
            this.btn_OFF.Click += new System.EventHandler(this.btn_OFF_Click);
            // 
            // btn_UP
            // 
            this.btn_UP.AutoEllipsis = true;
            this.btn_UP.BackColor = System.Drawing.Color.ForestGreen;
            this.btn_UP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_UP.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_UP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_UP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumSeaGreen;
            this.btn_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_UP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_UP.ForeColor = System.Drawing.Color.White;
            this.btn_UP.Location = new System.Drawing.Point(238, 27);
            this.btn_UP.Name = "btn_UP";
            this.btn_UP.Size = new System.Drawing.Size(110, 42);
            this.btn_UP.TabIndex = 1021;
            this.btn_UP.Text = "UP";
            this.btn_UP.UseVisualStyleBackColor = false;
            this.btn_UP.EnabledChanged += new System.EventHandler(this.btn_UP_EnabledChanged);
            this.btn_UP.Click += new System.EventHandler(this.btn_UP_Click);
            // 
            // btn_Min_Level
            // 
            this.btn_Min_Level.AutoEllipsis = true;
            this.btn_Min_Level.BackColor = System.Drawing.Color.ForestGreen;
            this.btn_Min_Level.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Min_Level.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Min_Level.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_Min_Level.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumSeaGreen;
            this.btn_Min_Level.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Min_Level.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Min_Level.ForeColor = System.Drawing.Color.White;
            this.btn_Min_Level.Location = new System.Drawing.Point(6, 75);
            this.btn_Min_Level.Name = "btn_Min_Level";
            this.btn_Min_Level.Size = new System.Drawing.Size(110, 42);
            this.btn_Min_Level.TabIndex = 1022;
            this.btn_Min_Level.Text = "MIN. LVL.";
            this.btn_Min_Level.UseVisualStyleBackColor = false;
            this.btn_Min_Level.EnabledChanged += new System.EventHandler(this.btn_Min_Level_EnabledChanged);
            this.btn_Min_Level.Click += new System.EventHandler(this.btn_Min_Level_Click);
            // 
            // btn_DOWN
            // 
            this.btn_DOWN.AutoEllipsis = true;
            this.btn_DOWN.BackColor = System.Drawing.Color.ForestGreen;
            this.btn_DOWN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DOWN.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_DOWN.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_DOWN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumSeaGreen;
            this.btn_DOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DOWN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DOWN.ForeColor = System.Drawing.Color.White;
            this.btn_DOWN.Location = new System.Drawing.Point(354, 27);
            this.btn_DOWN.Name = "btn_DOWN";
            this.btn_DOWN.Size = new System.Drawing.Size(110, 42);
            this.btn_DOWN.TabIndex = 1023;
            this.btn_DOWN.Text = "DOWN";
            this.btn_DOWN.UseVisualStyleBackColor = false;
            this.btn_DOWN.EnabledChanged += new System.EventHandler(this.btn_DOWN_EnabledChanged);
            this.btn_DOWN.Click += new System.EventHandler(this.btn_DOWN_Click);
            // 
            // btn_STEP_UP
            // 
            this.btn_STEP_UP.AutoEllipsis = true;
            this.btn_STEP_UP.BackColor = System.Drawing.Color.ForestGreen;
            this.btn_STEP_UP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_STEP_UP.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_STEP_UP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_STEP_UP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumSeaGreen;
            this.btn_STEP_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_STEP_UP.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_STEP_UP.ForeColor = System.Drawing.Color.White;
            this.btn_STEP_UP.Location = new System.Drawing.Point(238, 75);
            this.btn_STEP_UP.Name = "btn_STEP_UP";
            this.btn_STEP_UP.Size = new System.Drawing.Size(110, 42);
            this.btn_STEP_UP.TabIndex = 1024;
            this.btn_STEP_UP.Text = "STEP UP";
            this.btn_STEP_UP.UseVisualStyleBackColor = false;
            this.btn_STEP_UP.EnabledChanged += new System.EventHandler(this.btn_STEP_UP_EnabledChanged);
            this.btn_STEP_UP.Click += new System.EventHandler(this.btn_STEP_UP_Click);
            // 
            // btn_STEP_DOWN
            // 
            this.btn_STEP_DOWN.AutoEllipsis = true;
            this.btn_STEP_DOWN.BackColor = System.Drawing.Color.ForestGreen;
            this.btn_STEP_DOWN.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_STEP_DOWN.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_STEP_DOWN.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_STEP_DOWN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumSeaGreen;
            this.btn_STEP_DOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_STEP_DOWN.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_STEP_DOWN.ForeColor = System.Drawing.Color.White;
            this.btn_STEP_DOWN.Location = new System.Drawing.Point(354, 75);
            this.btn_STEP_DOWN.Name = "btn_STEP_DOWN";
            this.btn_STEP_DOWN.Size = new System.Drawing.Size(110, 42);
            this.btn_STEP_DOWN.TabIndex = 1025;
            this.btn_STEP_DOWN.Text = "STEP DOWN";
            this.btn_STEP_DOWN.UseVisualStyleBackColor = false;
            this.btn_STEP_DOWN.EnabledChanged += new System.EventHandler(this.btn_STEP_DOWN_EnabledChanged);
            this.btn_STEP_DOWN.Click += new System.EventHandler(this.btn_STEP_DOWN_Click);
            // 
            // numericUpDown_DIMMING
            // 
            this.numericUpDown_DIMMING.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numericUpDown_DIMMING.Location = new System.Drawing.Point(6, 164);
            this.numericUpDown_DIMMING.Name = "numericUpDown_DIMMING";
            this.numericUpDown_DIMMING.Size = new System.Drawing.Size(102, 22);
            this.numericUpDown_DIMMING.TabIndex = 1027;
            this.numericUpDown_DIMMING.ValueChanged += new System.EventHandler(this.numericUpDown_DIMMING_ValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(3, 145);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(80, 16);
            this.label9.TabIndex = 1026;
            this.label9.Text = "DIMMING %";
            // 
            // trackBar_DIMMING
            // 
            this.trackBar_DIMMING.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_DIMMING.Location = new System.Drawing.Point(114, 164);
            this.trackBar_DIMMING.Maximum = 100;
            this.trackBar_DIMMING.Name = "trackBar_DIMMING";
            this.trackBar_DIMMING.Size = new System.Drawing.Size(226, 45);
            this.trackBar_DIMMING.TabIndex = 1028;
            this.trackBar_DIMMING.Scroll += new System.EventHandler(this.trackBar_DIMMING_Scroll);
            // 
            // btn_SET_DIMMING
            // 
            this.btn_SET_DIMMING.AutoEllipsis = true;
            this.btn_SET_DIMMING.BackColor = System.Drawing.Color.ForestGreen;
            this.btn_SET_DIMMING.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_SET_DIMMING.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_SET_DIMMING.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_SET_DIMMING.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumSeaGreen;
            this.btn_SET_DIMMING.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SET_DIMMING.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SET_DIMMING.ForeColor = System.Drawing.Color.White;
            this.btn_SET_DIMMING.Location = new System.Drawing.Point(354, 153);
            this.btn_SET_DIMMING.Name = "btn_SET_DIMMING";
            this.btn_SET_DIMMING.Size = new System.Drawing.Size(110, 42);
            this.btn_SET_DIMMING.TabIndex = 1029;
            this.btn_SET_DIMMING.Text = "SET DIMM.";
            this.btn_SET_DIMMING.UseVisualStyleBackColor = false;
            this.btn_SET_DIMMING.EnabledChanged += new System.EventHandler(this.btn_SET_DIMMING_EnabledChanged);
            this.btn_SET_DIMMING.Click += new System.EventHandler(this.btn_SET_DIMMING_Click);
            // 
            // btn_MAX_LEVEL
            // 
            this.btn_MAX_LEVEL.AutoEllipsis = true;
            this.btn_MAX_LEVEL.BackColor = System.Drawing.Color.ForestGreen;
            this.btn_MAX_LEVEL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_MAX_LEVEL.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_MAX_LEVEL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_MAX_LEVEL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumSeaGreen;
            this.btn_MAX_LEVEL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_MAX_LEVEL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_MAX_LEVEL.ForeColor = System.Drawing.Color.White;
            this.btn_MAX_LEVEL.Location = new System.Drawing.Point(122, 75);
            this.btn_MAX_LEVEL.Name = "btn_MAX_LEVEL";
            this.btn_MAX_LEVEL.Size = new System.Drawing.Size(110, 42);
            this.btn_MAX_LEVEL.TabIndex = 1030;
            this.btn_MAX_LEVEL.Text = "MAX. LVL.";
            this.btn_MAX_LEVEL.UseVisualStyleBackColor = false;
            this.btn_MAX_LEVEL.EnabledChanged += new System.EventHandler(this.btn_MAX_LEVEL_EnabledChanged);
            this.btn_MAX_LEVEL.Click += new System.EventHandler(this.btn_MAX_LEVEL_Click);
            // 
            // grp_Commands
            // 
            this.grp_Commands.Controls.Add(this.btn_ON);
            this.grp_Commands.Controls.Add(this.btn_MAX_LEVEL);
            this.grp_Commands.Controls.Add(this.txt_DALI_Command);
            this.grp_Commands.Controls.Add(this.btn_SET_DIMMING);
            this.grp_Commands.Controls.Add(this.btn_DALI_SendCommand);
            this.grp_Commands.Controls.Add(this.numericUpDown_DIMMING);
            this.grp_Commands.Controls.Add(this.label9);
            this.grp_Commands.Controls.Add(this.lbl_Device);
            this.grp_Commands.Controls.Add(this.trackBar_DIMMING);
            this.grp_Commands.Controls.Add(this.numericUpDown_TimeLaps);
            this.grp_Commands.Controls.Add(this.btn_STEP_DOWN);
            this.grp_Commands.Controls.Add(this.label2);
            this.grp_Commands.Controls.Add(this.btn_STEP_UP);
            this.grp_Commands.Controls.Add(this.cmb_Type);
            this.grp_Commands.Controls.Add(this.btn_DOWN);
            this.grp_Commands.Controls.Add(this.cmb_Commands);
            this.grp_Commands.Controls.Add(this.btn_Min_Level);
            this.grp_Commands.Controls.Add(this.btn_Write_Command);
            this.grp_Commands.Controls.Add(this.btn_UP);
            this.grp_Commands.Controls.Add(this.btn_OFF);
            this.grp_Commands.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_Commands.Location = new System.Drawing.Point(15, 74);
            this.grp_Commands.Name = "grp_Commands";
            this.grp_Commands.Size = new System.Drawing.Size(483, 391);
            this.grp_Commands.TabIndex = 1031;
            this.grp_Commands.TabStop = false;
            this.grp_Commands.Text = "COMMANDS";
            this.grp_Commands.Enter += new System.EventHandler(this.grp_Commands_Enter);
            // 
            // frm_Dali_Commands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(511, 514);
            this.Controls.Add(this.grp_Commands);
            this.Controls.Add(this.btn_DALI_version);
            this.Controls.Add(this.btn_DALI_reset);
            this.Controls.Add(this.btn_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Dali_Commands";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DALI COMMANDS";
            this.Load += new System.EventHandler(this.frm_Dali_Commands_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TimeLaps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DIMMING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_DIMMING)).EndInit();
            this.grp_Commands.ResumeLayout(false);
            this.grp_Commands.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Button btn_DALI_reset;
        public System.Windows.Forms.TextBox txt_DALI_Command;
        private System.Windows.Forms.Button btn_DALI_SendCommand;
        private System.Windows.Forms.Button btn_Cancel;
        public System.Windows.Forms.Label lbl_Device;
        private System.Windows.Forms.NumericUpDown numericUpDown_TimeLaps;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb_Type;
        private System.Windows.Forms.ComboBox cmb_Commands;
        private System.Windows.Forms.Button btn_Write_Command;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btn_DALI_version;
        private System.Windows.Forms.Button btn_ON;
        private System.Windows.Forms.Button btn_OFF;
        private System.Windows.Forms.Button btn_UP;
        private System.Windows.Forms.Button btn_Min_Level;
        private System.Windows.Forms.Button btn_DOWN;
        private System.Windows.Forms.Button btn_STEP_UP;
        private System.Windows.Forms.Button btn_STEP_DOWN;
        private System.Windows.Forms.Button btn_SET_DIMMING;
        private System.Windows.Forms.NumericUpDown numericUpDown_DIMMING;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TrackBar trackBar_DIMMING;
        private System.Windows.Forms.Button btn_MAX_LEVEL;
        public System.Windows.Forms.GroupBox grp_Commands;
    }
}
