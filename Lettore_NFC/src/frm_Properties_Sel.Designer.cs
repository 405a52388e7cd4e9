namespace Lettore_NFC
{
    partial class frm_Properties_Sel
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_Properties_Sel));
            this.chk_Info_Device = new System.Windows.Forms.CheckBox();
            this.chk_AOC = new System.Windows.Forms.CheckBox();
            this.chk_Touch_DIM = new System.Windows.Forms.CheckBox();
            this.chk_Corridor = new System.Windows.Forms.CheckBox();
            this.chk_CLO = new System.Windows.Forms.CheckBox();
            this.chk_DC_Emergency = new System.Windows.Forms.CheckBox();
            this.chk_ALO = new System.Windows.Forms.CheckBox();
            this.chk_Luminaire_Info = new System.Windows.Forms.CheckBox();
            this.chk_Energy_Data = new System.Windows.Forms.CheckBox();
            this.chk_Diagnostic = new System.Windows.Forms.CheckBox();
            this.chk_Function_1_10 = new System.Windows.Forms.CheckBox();
            this.lbl_Status = new System.Windows.Forms.Label();
            this.btn_DALI_SendCommand = new System.Windows.Forms.Button();
            this.btn_Check_ALL = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Uncheck_ALL = new System.Windows.Forms.Button();
            this.chk_MidNight = new System.Windows.Forms.CheckBox();
            this.chk_Integrated_Bus_Power_Supply = new System.Windows.Forms.CheckBox();
            this.chk_VLC = new System.Windows.Forms.CheckBox();
            this.chk_ALO_TCI = new System.Windows.Forms.CheckBox();
            this.chk_NTC = new System.Windows.Forms.CheckBox();
            this.pnl_Info_Device = new System.Windows.Forms.Panel();
            this.pnl_AOC = new System.Windows.Forms.Panel();
            this.pnl_Touch_DIM = new System.Windows.Forms.Panel();
            this.pnl_Corridor = new System.Windows.Forms.Panel();
            this.pnl_CLO = new System.Windows.Forms.Panel();
            this.pnl_DC_Emergency = new System.Windows.Forms.Panel();
            this.pnl_ALO = new System.Windows.Forms.Panel();
            this.pnl_Luminaire_Info = new System.Windows.Forms.Panel();
            this.pnl_Energy_Data = new System.Windows.Forms.Panel();
            this.pnl_Diagnostic = new System.Windows.Forms.Panel();
            this.pnl_Function_1_10 = new System.Windows.Forms.Panel();
            this.pnl_MidNight = new System.Windows.Forms.Panel();
            this.pnl_Integrated_Bus_Power_Supply = new System.Windows.Forms.Panel();
            this.pnl_VLC = new System.Windows.Forms.Panel();
            this.pnl_ALO_TCI = new System.Windows.Forms.Panel();
            this.pnl_NTC = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.chk_SOFT_START = new System.Windows.Forms.CheckBox();
            this.pnl_SOFT_START = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chk_Info_Device
            // 
            this.chk_Info_Device.AutoSize = true;
            this.chk_Info_Device.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Info_Device.Location = new System.Drawing.Point(45, 55);
            this.chk_Info_Device.Name = "chk_Info_Device";
            this.chk_Info_Device.Size = new System.Drawing.Size(109, 20);
            this.chk_Info_Device.TabIndex = 0;
            this.chk_Info_Device.Text = "INFO DEVICE";
            this.chk_Info_Device.UseVisualStyleBackColor = true;
            this.chk_Info_Device.CheckedChanged += new System.EventHandler(this.chk_Info_Device_CheckedChanged);
            this.chk_Info_Device.EnabledChanged += new System.EventHandler(this.chk_Info_Device_EnabledChanged);
            this.chk_Info_Device.VisibleChanged += new System.EventHandler(this.chk_Info_Device_VisibleChanged);
            // 
            // chk_AOC
            // 
            this.chk_AOC.AutoSize = true;
            this.chk_AOC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_AOC.Location = new System.Drawing.Point(45, 81);
            this.chk_AOC.Name = "chk_AOC";
            this.chk_AOC.Size = new System.Drawing.Size(55, 20);
            this.chk_AOC.TabIndex = 1;
            this.chk_AOC.Text = "AOC";
            this.chk_AOC.UseVisualStyleBackColor = true;
            this.chk_AOC.CheckedChanged += new System.EventHandler(this.chk_AOC_CheckedChanged);
            this.chk_AOC.EnabledChanged += new System.EventHandler(this.chk_AOC_EnabledChanged);
            this.chk_AOC.VisibleChanged += new System.EventHandler(this.chk_AOC_VisibleChanged);
            // 
            // chk_Touch_DIM
            // 
            this.chk_Touch_DIM.AutoSize = true;
            this.chk_Touch_DIM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Touch_DIM.Location = new System.Drawing.Point(45, 107);
            this.chk_Touch_DIM.Name = "chk_Touch_DIM";
            this.chk_Touch_DIM.Size = new System.Drawing.Size(100, 20);
            this.chk_Touch_DIM.TabIndex = 2;
            this.chk_Touch_DIM.Text = "TOUCH DIM";
            this.chk_Touch_DIM.UseVisualStyleBackColor = true;
            this.chk_Touch_DIM.CheckedChanged += new System.EventHandler(this.chk_Touch_DIM_CheckedChanged);
            this.chk_Touch_DIM.EnabledChanged += new System.EventHandler(this.chk_Touch_DIM_EnabledChanged);
            this.chk_Touch_DIM.VisibleChanged += new System.EventHandler(this.chk_Touch_DIM_VisibleChanged);
            // 
            // chk_Corridor
            // 
            this.chk_Corridor.AutoSize = true;
            this.chk_Corridor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Corridor.Location = new System.Drawing.Point(45, 133);
            this.chk_Corridor.Name = "chk_Corridor";
            this.chk_Corridor.Size = new System.Drawing.Size(96, 20);
            this.chk_Corridor.TabIndex = 3;
            this.chk_Corridor.Text = "CORRIDOR";
            this.chk_Corridor.UseVisualStyleBackColor = true;
            this.chk_Corridor.CheckedChanged += new System.EventHandler(this.chk_Corridor_CheckedChanged);
            this.chk_Corridor.EnabledChanged += new System.EventHandler(this.chk_Corridor_EnabledChanged);
            this.chk_Corridor.VisibleChanged += new System.EventHandler(this.chk_Corridor_VisibleChanged);
            // 
            // chk_CLO
            // 
            this.chk_CLO.AutoSize = true;
            this.chk_CLO.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_CLO.Location = new System.Drawing.Point(45, 159);
            this.chk_CLO.Name = "chk_CLO";
            this.chk_CLO.Size = new System.Drawing.Size(54, 20);
            this.chk_CLO.TabIndex = 4;
            this.chk_CLO.Text = "CLO";
            this.chk_CLO.UseVisualStyleBackColor = true;
            this.chk_CLO.CheckedChanged += new System.EventHandler(this.chk_CLO_CheckedChanged);
            this.chk_CLO.EnabledChanged += new System.EventHandler(this.chk_CLO_EnabledChanged);
            this.chk_CLO.VisibleChanged += new System.EventHandler(this.chk_CLO_VisibleChanged);
            // 
            // chk_DC_Emergency
            // 
            this.chk_DC_Emergency.AutoSize = true;
            this.chk_DC_Emergency.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_DC_Emergency.Location = new System.Drawing.Point(11, 164);
            this.chk_DC_Emergency.Name = "chk_DC_Emergency";
            this.chk_DC_Emergency.Size = new System.Drawing.Size(129, 20);
            this.chk_DC_Emergency.TabIndex = 5;
            this.chk_DC_Emergency.Text = "DC EMERGENCY";
            this.chk_DC_Emergency.UseVisualStyleBackColor = true;
            this.chk_DC_Emergency.CheckedChanged += new System.EventHandler(this.chk_DC_Emergency_CheckedChanged);
            this.chk_DC_Emergency.EnabledChanged += new System.EventHandler(this.chk_DC_Emergency_EnabledChanged);
            this.chk_DC_Emergency.VisibleChanged += new System.EventHandler(this.chk_DC_Emergency_VisibleChanged);
            // 
            // chk_ALO
            // 
            this.chk_ALO.AutoSize = true;
            this.chk_ALO.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ALO.Location = new System.Drawing.Point(11, 190);
            this.chk_ALO.Name = "chk_ALO";
            this.chk_ALO.Size = new System.Drawing.Size(54, 20);
            this.chk_ALO.TabIndex = 6;
            this.chk_ALO.Text = "ALO";
            this.chk_ALO.UseVisualStyleBackColor = true;
            this.chk_ALO.CheckedChanged += new System.EventHandler(this.chk_ALO_CheckedChanged);
            this.chk_ALO.EnabledChanged += new System.EventHandler(this.chk_ALO_EnabledChanged);
            this.chk_ALO.VisibleChanged += new System.EventHandler(this.chk_ALO_VisibleChanged);
            // 
            // chk_Luminaire_Info
            // 
            this.chk_Luminaire_Info.AutoSize = true;
            this.chk_Luminaire_Info.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Luminaire_Info.Location = new System.Drawing.Point(11, 215);
            this.chk_Luminaire_Info.Name = "chk_Luminaire_Info";
            this.chk_Luminaire_Info.Size = new System.Drawing.Size(133, 20);
            this.chk_Luminaire_Info.TabIndex = 7;
            this.chk_Luminaire_Info.Text = "LUMINAIRE INFO";
            this.chk_Luminaire_Info.UseVisualStyleBackColor = true;
            this.chk_Luminaire_Info.CheckedChanged += new System.EventHandler(this.chk_Luminaire_Info_CheckedChanged);
            this.chk_Luminaire_Info.EnabledChanged += new System.EventHandler(this.chk_Luminaire_Info_EnabledChanged);
            this.chk_Luminaire_Info.VisibleChanged += new System.EventHandler(this.chk_Luminaire_Info_VisibleChanged);
            // 
            // chk_Energy_Data
            // 
            this.chk_Energy_Data.AutoSize = true;
            this.chk_Energy_Data.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Energy_Data.Location = new System.Drawing.Point(230, 55);
            this.chk_Energy_Data.Name = "chk_Energy_Data";
            this.chk_Energy_Data.Size = new System.Drawing.Size(116, 20);
            this.chk_Energy_Data.TabIndex = 8;
            this.chk_Energy_Data.Text = "ENERGY DATA";
            this.chk_Energy_Data.UseVisualStyleBackColor = true;
            this.chk_Energy_Data.CheckedChanged += new System.EventHandler(this.chk_Energy_Data_CheckedChanged);
            this.chk_Energy_Data.EnabledChanged += new System.EventHandler(this.chk_Energy_Data_EnabledChanged);
            this.chk_Energy_Data.VisibleChanged += new System.EventHandler(this.chk_Energy_Data_VisibleChanged);
            // 
            // chk_Diagnostic
            // 
            this.chk_Diagnostic.AutoSize = true;
            this.chk_Diagnostic.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Diagnostic.Location = new System.Drawing.Point(230, 81);
            this.chk_Diagnostic.Name = "chk_Diagnostic";
            this.chk_Diagnostic.Size = new System.Drawing.Size(108, 20);
            this.chk_Diagnostic.TabIndex = 9;
            this.chk_Diagnostic.Text = "DIAGNOSTIC";
            this.chk_Diagnostic.UseVisualStyleBackColor = true;
            this.chk_Diagnostic.CheckedChanged += new System.EventHandler(this.chk_Diagnostic_CheckedChanged);
            this.chk_Diagnostic.EnabledChanged += new System.EventHandler(this.chk_Diagnostic_EnabledChanged);
            this.chk_Diagnostic.VisibleChanged += new System.EventHandler(this.chk_Diagnostic_VisibleChanged);
            // 
            // chk_Function_1_10
            // 
            this.chk_Function_1_10.AutoSize = true;
            this.chk_Function_1_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Function_1_10.Location = new System.Drawing.Point(230, 107);
            this.chk_Function_1_10.Name = "chk_Function_1_10";
            this.chk_Function_1_10.Size = new System.Drawing.Size(122, 20);
            this.chk_Function_1_10.TabIndex = 10;
            this.chk_Function_1_10.Text = "FUNCTION 1-10";
            this.chk_Function_1_10.UseVisualStyleBackColor = true;
            this.chk_Function_1_10.CheckedChanged += new System.EventHandler(this.chk_Function_1_10_CheckedChanged);
            this.chk_Function_1_10.EnabledChanged += new System.EventHandler(this.chk_Function_1_10_EnabledChanged);
            this.chk_Function_1_10.VisibleChanged += new System.EventHandler(this.chk_Function_1_10_VisibleChanged);
            // 
            // lbl_Status
            // 
            this.lbl_Status.AutoSize = true;
            this.lbl_Status.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Status.ForeColor = System.Drawing.Color.DarkBlue;
            this.lbl_Status.Location = new System.Drawing.Point(40, 17);
            this.lbl_Status.Name = "lbl_Status";
            this.lbl_Status.Size = new System.Drawing.Size(183, 19);
            this.lbl_Status.TabIndex = 11;
            this.lbl_Status.Text = "SELECT PROPERTIES";
            // 
            // btn_DALI_SendCommand
            // 
            this.btn_DALI_SendCommand.BackColor = System.Drawing.Color.LimeGreen;
            this.btn_DALI_SendCommand.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_DALI_SendCommand.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_DALI_SendCommand.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_DALI_SendCommand.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_DALI_SendCommand.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.btn_DALI_SendCommand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_DALI_SendCommand.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_DALI_SendCommand.ForeColor = System.Drawing.Color.Black;
            this.btn_DALI_SendCommand.Location = new System.Drawing.Point(45, 377);
            this.btn_DALI_SendCommand.Name = "btn_DALI_SendCommand";
            this.btn_DALI_SendCommand.Size = new System.Drawing.Size(90, 25);
            this.btn_DALI_SendCommand.TabIndex = 1010;
            this.btn_DALI_SendCommand.Text = "OK";
            this.btn_DALI_SendCommand.UseVisualStyleBackColor = false;
            this.btn_DALI_SendCommand.Click += new System.EventHandler(this.btn_DALI_SendCommand_Click);
            // 
            // btn_Check_ALL
            // 
            this.btn_Check_ALL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Check_ALL.ForeColor = System.Drawing.Color.Black;
            this.btn_Check_ALL.Location = new System.Drawing.Point(45, 342);
            this.btn_Check_ALL.Name = "btn_Check_ALL";
            this.btn_Check_ALL.Size = new System.Drawing.Size(90, 25);
            this.btn_Check_ALL.TabIndex = 1011;
            this.btn_Check_ALL.Text = "Chk. ALL";
            this.btn_Check_ALL.UseVisualStyleBackColor = true;
            this.btn_Check_ALL.Click += new System.EventHandler(this.btn_Check_ALL_Click);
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
            this.btn_Cancel.Location = new System.Drawing.Point(151, 377);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(90, 25);
            this.btn_Cancel.TabIndex = 1012;
            this.btn_Cancel.Text = "CANCEL";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Uncheck_ALL
            // 
            this.btn_Uncheck_ALL.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Uncheck_ALL.ForeColor = System.Drawing.Color.Black;
            this.btn_Uncheck_ALL.Location = new System.Drawing.Point(151, 342);
            this.btn_Uncheck_ALL.Name = "btn_Uncheck_ALL";
            this.btn_Uncheck_ALL.Size = new System.Drawing.Size(90, 25);
            this.btn_Uncheck_ALL.TabIndex = 1013;
            this.btn_Uncheck_ALL.Text = "Unchk. ALL";
            this.btn_Uncheck_ALL.UseVisualStyleBackColor = true;
            this.btn_Uncheck_ALL.Click += new System.EventHandler(this.btn_Uncheck_ALL_Click);
            // 
            // chk_MidNight
            // 
            this.chk_MidNight.AutoSize = true;
            this.chk_MidNight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_MidNight.Location = new System.Drawing.Point(230, 133);
            this.chk_MidNight.Name = "chk_MidNight";
            this.chk_MidNight.Size = new System.Drawing.Size(91, 20);
            this.chk_MidNight.TabIndex = 1014;
            this.chk_MidNight.Text = "MIDNIGHT";
            this.chk_MidNight.UseVisualStyleBackColor = true;
            this.chk_MidNight.CheckedChanged += new System.EventHandler(this.chk_MidNight_CheckedChanged);
            this.chk_MidNight.EnabledChanged += new System.EventHandler(this.chk_MidNight_EnabledChanged);
            this.chk_MidNight.VisibleChanged += new System.EventHandler(this.chk_MidNight_VisibleChanged);
            // 
            // chk_Integrated_Bus_Power_Supply
            // 
            this.chk_Integrated_Bus_Power_Supply.AutoSize = true;
            this.chk_Integrated_Bus_Power_Supply.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Integrated_Bus_Power_Supply.Location = new System.Drawing.Point(230, 159);
            this.chk_Integrated_Bus_Power_Supply.Name = "chk_Integrated_Bus_Power_Supply";
            this.chk_Integrated_Bus_Power_Supply.Size = new System.Drawing.Size(228, 20);
            this.chk_Integrated_Bus_Power_Supply.TabIndex = 1015;
            this.chk_Integrated_Bus_Power_Supply.Text = "INTEGRATED Bus Power Supply";
            this.chk_Integrated_Bus_Power_Supply.UseVisualStyleBackColor = true;
            this.chk_Integrated_Bus_Power_Supply.CheckedChanged += new System.EventHandler(this.chk_Integrated_Bus_Power_Supply_CheckedChanged);
            this.chk_Integrated_Bus_Power_Supply.EnabledChanged += new System.EventHandler(this.chk_Integrated_Bus_Power_Supply_EnabledChanged);
            this.chk_Integrated_Bus_Power_Supply.VisibleChanged += new System.EventHandler(this.chk_Integrated_Bus_Power_Supply_VisibleChanged);
            // 
            // chk_VLC
            // 
            this.chk_VLC.AutoSize = true;
            this.chk_VLC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_VLC.Location = new System.Drawing.Point(230, 185);
            this.chk_VLC.Name = "chk_VLC";
            this.chk_VLC.Size = new System.Drawing.Size(53, 20);
            this.chk_VLC.TabIndex = 1016;
            this.chk_VLC.Text = "VLC";
            this.chk_VLC.UseVisualStyleBackColor = true;
            this.chk_VLC.CheckedChanged += new System.EventHandler(this.chk_VLC_CheckedChanged);
            this.chk_VLC.EnabledChanged += new System.EventHandler(this.chk_VLC_EnabledChanged);
            this.chk_VLC.VisibleChanged += new System.EventHandler(this.chk_VLC_VisibleChanged);
            // 
            // chk_ALO_TCI
            // 
            this.chk_ALO_TCI.AutoSize = true;
            this.chk_ALO_TCI.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_ALO_TCI.Location = new System.Drawing.Point(230, 211);
            this.chk_ALO_TCI.Name = "chk_ALO_TCI";
            this.chk_ALO_TCI.Size = new System.Drawing.Size(54, 20);
            this.chk_ALO_TCI.TabIndex = 1017;
            this.chk_ALO_TCI.Text = "ALO";
            this.chk_ALO_TCI.UseVisualStyleBackColor = true;
            this.chk_ALO_TCI.CheckedChanged += new System.EventHandler(this.chk_ALO_TCI_CheckedChanged);
            this.chk_ALO_TCI.EnabledChanged += new System.EventHandler(this.chk_ALO_TCI_EnabledChanged);
            this.chk_ALO_TCI.VisibleChanged += new System.EventHandler(this.chk_ALO_TCI_VisibleChanged);
            // 
            // chk_NTC
            // 
            this.chk_NTC.AutoSize = true;
            this.chk_NTC.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_NTC.Location = new System.Drawing.Point(230, 237);
            this.chk_NTC.Name = "chk_NTC";
            this.chk_NTC.Size = new System.Drawing.Size(53, 20);
            this.chk_NTC.TabIndex = 1018;
            this.chk_NTC.Text = "NTC";
            this.chk_NTC.UseVisualStyleBackColor = true;
            this.chk_NTC.CheckedChanged += new System.EventHandler(this.chk_NTC_CheckedChanged);
            this.chk_NTC.EnabledChanged += new System.EventHandler(this.chk_NTC_EnabledChanged);
            this.chk_NTC.VisibleChanged += new System.EventHandler(this.chk_NTC_VisibleChanged);
            // 
            // pnl_Info_Device
            // 
            this.pnl_Info_Device.BackColor = System.Drawing.Color.Silver;
            this.pnl_Info_Device.Location = new System.Drawing.Point(45, 56);
            this.pnl_Info_Device.Name = "pnl_Info_Device";
            this.pnl_Info_Device.Size = new System.Drawing.Size(150, 19);
            this.pnl_Info_Device.TabIndex = 1019;
            this.pnl_Info_Device.Visible = false;
            // 
            // pnl_AOC
            // 
            this.pnl_AOC.BackColor = System.Drawing.Color.Silver;
            this.pnl_AOC.Location = new System.Drawing.Point(45, 82);
            this.pnl_AOC.Name = "pnl_AOC";
            this.pnl_AOC.Size = new System.Drawing.Size(150, 19);
            this.pnl_AOC.TabIndex = 1020;
            this.pnl_AOC.Visible = false;
            // 
            // pnl_Touch_DIM
            // 
            this.pnl_Touch_DIM.BackColor = System.Drawing.Color.Silver;
            this.pnl_Touch_DIM.Location = new System.Drawing.Point(45, 108);
            this.pnl_Touch_DIM.Name = "pnl_Touch_DIM";
            this.pnl_Touch_DIM.Size = new System.Drawing.Size(150, 19);
            this.pnl_Touch_DIM.TabIndex = 1021;
            this.pnl_Touch_DIM.Visible = false;
            // 
            // pnl_Corridor
            // 
            this.pnl_Corridor.BackColor = System.Drawing.Color.Silver;
            this.pnl_Corridor.Location = new System.Drawing.Point(45, 134);
            this.pnl_Corridor.Name = "pnl_Corridor";
            this.pnl_Corridor.Size = new System.Drawing.Size(150, 19);
            this.pnl_Corridor.TabIndex = 1022;
            this.pnl_Corridor.Visible = false;
            // 
            // pnl_CLO
            // 
            this.pnl_CLO.BackColor = System.Drawing.Color.Silver;
            this.pnl_CLO.Location = new System.Drawing.Point(45, 160);
            this.pnl_CLO.Name = "pnl_CLO";
            this.pnl_CLO.Size = new System.Drawing.Size(150, 19);
            this.pnl_CLO.TabIndex = 1023;
            this.pnl_CLO.Visible = false;
            // 
            // pnl_DC_Emergency
            // 
            this.pnl_DC_Emergency.BackColor = System.Drawing.Color.Silver;
            this.pnl_DC_Emergency.Location = new System.Drawing.Point(11, 165);
            this.pnl_DC_Emergency.Name = "pnl_DC_Emergency";
            this.pnl_DC_Emergency.Size = new System.Drawing.Size(150, 19);
            this.pnl_DC_Emergency.TabIndex = 1024;
            this.pnl_DC_Emergency.Visible = false;
            // 
            // pnl_ALO
            // 
            this.pnl_ALO.BackColor = System.Drawing.Color.Silver;
            this.pnl_ALO.Location = new System.Drawing.Point(11, 191);
            this.pnl_ALO.Name = "pnl_ALO";
            this.pnl_ALO.Size = new System.Drawing.Size(150, 19);
            this.pnl_ALO.TabIndex = 1025;
            this.pnl_ALO.Visible = false;
            // 
            // pnl_Luminaire_Info
            // 
            this.pnl_Luminaire_Info.BackColor = System.Drawing.Color.Silver;
            this.pnl_Luminaire_Info.Location = new System.Drawing.Point(11, 216);
            this.pnl_Luminaire_Info.Name = "pnl_Luminaire_Info";
            this.pnl_Luminaire_Info.Size = new System.Drawing.Size(150, 19);
            this.pnl_Luminaire_Info.TabIndex = 1026;
            this.pnl_Luminaire_Info.Visible = false;
            // 
            // pnl_Energy_Data
            // 
            this.pnl_Energy_Data.BackColor = System.Drawing.Color.Silver;
            this.pnl_Energy_Data.Location = new System.Drawing.Point(229, 55);
            this.pnl_Energy_Data.Name = "pnl_Energy_Data";
            this.pnl_Energy_Data.Size = new System.Drawing.Size(150, 19);
            this.pnl_Energy_Data.TabIndex = 1027;
            this.pnl_Energy_Data.Visible = false;
            // 
            // pnl_Diagnostic
            // 
            this.pnl_Diagnostic.BackColor = System.Drawing.Color.Silver;
            this.pnl_Diagnostic.Location = new System.Drawing.Point(229, 81);
            this.pnl_Diagnostic.Name = "pnl_Diagnostic";
            this.pnl_Diagnostic.Size = new System.Drawing.Size(150, 19);
            this.pnl_Diagnostic.TabIndex = 1028;
            this.pnl_Diagnostic.Visible = false;
            // 
            // pnl_Function_1_10
            // 
            this.pnl_Function_1_10.BackColor = System.Drawing.Color.Silver;
            this.pnl_Function_1_10.Location = new System.Drawing.Point(229, 108);
            this.pnl_Function_1_10.Name = "pnl_Function_1_10";
            this.pnl_Function_1_10.Size = new System.Drawing.Size(150, 19);
            this.pnl_Function_1_10.TabIndex = 1029;
            this.pnl_Function_1_10.Visible = false;
            // 
            // pnl_MidNight
            // 
            this.pnl_MidNight.BackColor = System.Drawing.Color.Silver;
            this.pnl_MidNight.Location = new System.Drawing.Point(229, 134);
            this.pnl_MidNight.Name = "pnl_MidNight";
            this.pnl_MidNight.Size = new System.Drawing.Size(150, 19);
            this.pnl_MidNight.TabIndex = 1030;
            this.pnl_MidNight.Visible = false;
            // 
            // pnl_Integrated_Bus_Power_Supply
            // 
            this.pnl_Integrated_Bus_Power_Supply.BackColor = System.Drawing.Color.Silver;
            this.pnl_Integrated_Bus_Power_Supply.Location = new System.Drawing.Point(229, 160);
            this.pnl_Integrated_Bus_Power_Supply.Name = "pnl_Integrated_Bus_Power_Supply";
            this.pnl_Integrated_Bus_Power_Supply.Size = new System.Drawing.Size(150, 19);
            this.pnl_Integrated_Bus_Power_Supply.TabIndex = 1031;
            this.pnl_Integrated_Bus_Power_Supply.Visible = false;
            // 
            // pnl_VLC
            // 
            this.pnl_VLC.BackColor = System.Drawing.Color.Silver;
            this.pnl_VLC.Location = new System.Drawing.Point(229, 185);
            this.pnl_VLC.Name = "pnl_VLC";
            this.pnl_VLC.Size = new System.Drawing.Size(150, 19);
            this.pnl_VLC.TabIndex = 1031;
            this.pnl_VLC.Visible = false;
            // 
            // pnl_ALO_TCI
            // 
            this.pnl_ALO_TCI.BackColor = System.Drawing.Color.Silver;
            this.pnl_ALO_TCI.Location = new System.Drawing.Point(229, 212);
            this.pnl_ALO_TCI.Name = "pnl_ALO_TCI";
            this.pnl_ALO_TCI.Size = new System.Drawing.Size(150, 19);
            this.pnl_ALO_TCI.TabIndex = 1032;
            this.pnl_ALO_TCI.Visible = false;
            // 
            // pnl_NTC
            // 
            this.pnl_NTC.BackColor = System.Drawing.Color.Silver;
            this.pnl_NTC.Location = new System.Drawing.Point(229, 238);
            this.pnl_NTC.Name = "pnl_NTC";
            this.pnl_NTC.Size = new System.Drawing.Size(150, 19);
            this.pnl_NTC.TabIndex = 1033;
            this.pnl_NTC.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.chk_SOFT_START);
            this.panel1.Controls.Add(this.pnl_SOFT_START);
            this.panel1.Controls.Add(this.chk_DC_Emergency);
            this.panel1.Controls.Add(this.chk_ALO);
            this.panel1.Controls.Add(this.chk_Luminaire_Info);
            this.panel1.Controls.Add(this.pnl_DC_Emergency);
            this.panel1.Controls.Add(this.pnl_ALO);
            this.panel1.Controls.Add(this.pnl_Luminaire_Info);
            this.panel1.Location = new System.Drawing.Point(33, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(428, 267);
            this.panel1.TabIndex = 1034;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Location = new System.Drawing.Point(195, 216);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(150, 19);
            this.panel2.TabIndex = 1034;
            // 
            // chk_SOFT_START
            // 
            this.chk_SOFT_START.AutoSize = true;
            this.chk_SOFT_START.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_SOFT_START.Location = new System.Drawing.Point(11, 138);
            this.chk_SOFT_START.Name = "chk_SOFT_START";
            this.chk_SOFT_START.Size = new System.Drawing.Size(108, 20);
            this.chk_SOFT_START.TabIndex = 1035;
            this.chk_SOFT_START.Text = "SOFT START";
            this.chk_SOFT_START.UseVisualStyleBackColor = true;
            this.chk_SOFT_START.CheckedChanged += new System.EventHandler(this.chk_SOFT_START_CheckedChanged);
            this.chk_SOFT_START.EnabledChanged += new System.EventHandler(this.chk_SOFT_START_EnabledChanged);
            this.chk_SOFT_START.VisibleChanged += new System.EventHandler(this.chk_SOFT_START_VisibleChanged);
            // 
            // pnl_SOFT_START
            // 
            this.pnl_SOFT_START.BackColor = System.Drawing.Color.Silver;
            this.pnl_SOFT_START.Location = new System.Drawing.Point(10, 139);
            this.pnl_SOFT_START.Name = "pnl_SOFT_START";
            this.pnl_SOFT_START.Size = new System.Drawing.Size(150, 19);
            this.pnl_SOFT_START.TabIndex = 1036;
            this.pnl_SOFT_START.Visible = false;
            // 
            // frm_Properties_Sel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 418);
            this.Controls.Add(this.chk_NTC);
            this.Controls.Add(this.chk_ALO_TCI);
            this.Controls.Add(this.chk_VLC);
            this.Controls.Add(this.chk_Integrated_Bus_Power_Supply);
            this.Controls.Add(this.chk_MidNight);
            this.Controls.Add(this.btn_Uncheck_ALL);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Check_ALL);
            this.Controls.Add(this.btn_DALI_SendCommand);
            this.Controls.Add(this.lbl_Status);
            this.Controls.Add(this.chk_Function_1_10);
            this.Controls.Add(this.chk_Diagnostic);
            this.Controls.Add(this.chk_Energy_Data);
            this.Controls.Add(this.chk_CLO);
            this.Controls.Add(this.chk_Corridor);
            this.Controls.Add(this.chk_Touch_DIM);
            this.Controls.Add(this.chk_AOC);
            this.Controls.Add(this.chk_Info_Device);
            this.Controls.Add(this.pnl_Info_Device);
            this.Controls.Add(this.pnl_AOC);
            this.Controls.Add(this.pnl_Touch_DIM);
            this.Controls.Add(this.pnl_Corridor);
            this.Controls.Add(this.pnl_CLO);
            this.Controls.Add(this.pnl_Energy_Data);
            this.Controls.Add(this.pnl_Diagnostic);
            this.Controls.Add(this.pnl_Function_1_10);
            this.Controls.Add(this.pnl_MidNight);
            this.Controls.Add(this.pnl_Integrated_Bus_Power_Supply);
            this.Controls.Add(this.pnl_VLC);
            this.Controls.Add(this.pnl_ALO_TCI);
            this.Controls.Add(this.pnl_NTC);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Properties_Sel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PROPERTIES SELECTION";
            this.Load += new System.EventHandler(this.frm_Properties_Sel_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btn_DALI_SendCommand;
        public System.Windows.Forms.CheckBox chk_Info_Device;
        public System.Windows.Forms.CheckBox chk_AOC;
        public System.Windows.Forms.CheckBox chk_Touch_DIM;
        public System.Windows.Forms.CheckBox chk_Corridor;
        public System.Windows.Forms.CheckBox chk_CLO;
        public System.Windows.Forms.CheckBox chk_DC_Emergency;
        public System.Windows.Forms.CheckBox chk_ALO;
        public System.Windows.Forms.CheckBox chk_Luminaire_Info;
        public System.Windows.Forms.CheckBox chk_Energy_Data;
        public System.Windows.Forms.CheckBox chk_Diagnostic;
        public System.Windows.Forms.CheckBox chk_Function_1_10;
        private System.Windows.Forms.Button btn_Check_ALL;
        public System.Windows.Forms.Label lbl_Status;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Uncheck_ALL;
        public System.Windows.Forms.CheckBox chk_MidNight;
        public System.Windows.Forms.CheckBox chk_Integrated_Bus_Power_Supply;
        public System.Windows.Forms.CheckBox chk_VLC;
        public System.Windows.Forms.CheckBox chk_ALO_TCI;
        public System.Windows.Forms.CheckBox chk_NTC;
        private System.Windows.Forms.Panel pnl_Info_Device;
        private System.Windows.Forms.Panel pnl_AOC;
        private System.Windows.Forms.Panel pnl_Touch_DIM;
        private System.Windows.Forms.Panel pnl_Corridor;
        private System.Windows.Forms.Panel pnl_CLO;
        private System.Windows.Forms.Panel pnl_DC_Emergency;
        private System.Windows.Forms.Panel pnl_ALO;
        private System.Windows.Forms.Panel pnl_Luminaire_Info;
        private System.Windows.Forms.Panel pnl_Energy_Data;
        private System.Windows.Forms.Panel pnl_Diagnostic;
        private System.Windows.Forms.Panel pnl_Function_1_10;
        private System.Windows.Forms.Panel pnl_MidNight;
        private System.Windows.Forms.Panel pnl_Integrated_Bus_Power_Supply;
        private System.Windows.Forms.Panel pnl_VLC;
        private System.Windows.Forms.Panel pnl_ALO_TCI;
        private System.Windows.Forms.Panel pnl_NTC;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.CheckBox chk_SOFT_START;
        private System.Windows.Forms.Panel pnl_SOFT_START;
        private System.Windows.Forms.Panel panel2;
    }
}
