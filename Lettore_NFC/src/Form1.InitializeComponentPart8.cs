/*
 * Sets position, size, font and colour for read-only diagnostic text boxes, each paired with a
 * small blue panel and a label, then builds the 1–10 V tab and wires its controls to change
 * handlers.
 */
namespace Lettore_NFC {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Resources;
    using System.Windows.Forms;
    using NORTAVIO.Core;
    using System.Drawing.Printing;
    using Syncfusion.Drawing;
    using System.Data.OleDb;
    using Message = System.Windows.Forms.Message;
    using Microsoft.Win32;
    using System.Runtime.InteropServices.ComTypes;
    using System.Data.SqlClient;

    public partial class Form1 : System.Windows.Forms.Form, NORTAVIO.Core.INotificationListener {



        /// <summary>
        /// Each decimal array stores its scale in bits 16–23, so {1,0,0,65536} is 0.1 and
        /// {17,0,0,65536} is 1.7. The dim-off track bar's 1–17 range therefore covers the same span
        /// in tenths of a volt.
        /// </summary>
        private void InitializeComponentPart8() {
            this.txt_DT52_LightSourceThermalShutdownCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceThermalShutdownCounter.Location = new System.Drawing.Point(424, 755);
            this.txt_DT52_LightSourceThermalShutdownCounter.Name = "txt_DT52_LightSourceThermalShutdownCounter";
            this.txt_DT52_LightSourceThermalShutdownCounter.ReadOnly = true;
            this.txt_DT52_LightSourceThermalShutdownCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceThermalShutdownCounter.TabIndex = 110;
            // 
            // txt_DT52_ControlGearThermalDerating
            // 
            this.txt_DT52_ControlGearThermalDerating.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearThermalDerating.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearThermalDerating.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearThermalDerating.Location = new System.Drawing.Point(79, 315);
            this.txt_DT52_ControlGearThermalDerating.Name = "txt_DT52_ControlGearThermalDerating";
            this.txt_DT52_ControlGearThermalDerating.ReadOnly = true;
            this.txt_DT52_ControlGearThermalDerating.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearThermalDerating.TabIndex = 101;
            // 
            // label48
            // 
            this.label48.ForeColor = System.Drawing.Color.Crimson;
            this.label48.Location = new System.Drawing.Point(421, 694);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(300, 16);
            this.label48.TabIndex = 105;
            this.label48.Text = "Light Src. thermal derating counter";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearThermalDerating
            // 
            this.pnl_DT52_ControlGearThermalDerating.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearThermalDerating.Location = new System.Drawing.Point(52, 315);
            this.pnl_DT52_ControlGearThermalDerating.Name = "pnl_DT52_ControlGearThermalDerating";
            this.pnl_DT52_ControlGearThermalDerating.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearThermalDerating.TabIndex = 100;
            // 
            // pnl_DT52_LightSourceThermalShutdownCounter
            // 
            this.pnl_DT52_LightSourceThermalShutdownCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceThermalShutdownCounter.Location = new System.Drawing.Point(397, 755);
            this.pnl_DT52_LightSourceThermalShutdownCounter.Name = "pnl_DT52_LightSourceThermalShutdownCounter";
            this.pnl_DT52_LightSourceThermalShutdownCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceThermalShutdownCounter.TabIndex = 109;
            // 
            // label37
            // 
            this.label37.ForeColor = System.Drawing.Color.Crimson;
            this.label37.Location = new System.Drawing.Point(76, 781);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(310, 16);
            this.label37.TabIndex = 99;
            this.label37.Text = "Ctrl. G. Output Power Limitation Counter";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT52_LightSourceThermalShutdown
            // 
            this.txt_DT52_LightSourceThermalShutdown.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceThermalShutdown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceThermalShutdown.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceThermalShutdown.Location = new System.Drawing.Point(424, 358);
            this.txt_DT52_LightSourceThermalShutdown.Name = "txt_DT52_LightSourceThermalShutdown";
            this.txt_DT52_LightSourceThermalShutdown.ReadOnly = true;
            this.txt_DT52_LightSourceThermalShutdown.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceThermalShutdown.TabIndex = 107;
            // 
            // txt_DT52_ControlGearOutputPowerLimitationCounter
            // 
            this.txt_DT52_ControlGearOutputPowerLimitationCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearOutputPowerLimitationCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearOutputPowerLimitationCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearOutputPowerLimitationCounter.Location = new System.Drawing.Point(79, 799);
            this.txt_DT52_ControlGearOutputPowerLimitationCounter.Name = "txt_DT52_ControlGearOutputPowerLimitationCounter";
            this.txt_DT52_ControlGearOutputPowerLimitationCounter.ReadOnly = true;
            this.txt_DT52_ControlGearOutputPowerLimitationCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearOutputPowerLimitationCounter.TabIndex = 98;
            // 
            // txt_DT52_LightSourceThermalDeratingCounter
            // 
            this.txt_DT52_LightSourceThermalDeratingCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceThermalDeratingCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceThermalDeratingCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceThermalDeratingCounter.Location = new System.Drawing.Point(424, 712);
            this.txt_DT52_LightSourceThermalDeratingCounter.Name = "txt_DT52_LightSourceThermalDeratingCounter";
            this.txt_DT52_LightSourceThermalDeratingCounter.ReadOnly = true;
            this.txt_DT52_LightSourceThermalDeratingCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceThermalDeratingCounter.TabIndex = 104;
            // 
            // pnl_DT52_ControlGearOutputPowerLimitationCounter
            // 
            this.pnl_DT52_ControlGearOutputPowerLimitationCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearOutputPowerLimitationCounter.Location = new System.Drawing.Point(52, 799);
            this.pnl_DT52_ControlGearOutputPowerLimitationCounter.Name = "pnl_DT52_ControlGearOutputPowerLimitationCounter";
            this.pnl_DT52_ControlGearOutputPowerLimitationCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearOutputPowerLimitationCounter.TabIndex = 97;
            // 
            // pnl_DT52_LightSourceThermalShutdown
            // 
            this.pnl_DT52_LightSourceThermalShutdown.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceThermalShutdown.Location = new System.Drawing.Point(397, 358);
            this.pnl_DT52_LightSourceThermalShutdown.Name = "pnl_DT52_LightSourceThermalShutdown";
            this.pnl_DT52_LightSourceThermalShutdown.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceThermalShutdown.TabIndex = 106;
            // 
            // label36
            // 
            this.label36.ForeColor = System.Drawing.Color.Blue;
            this.label36.Location = new System.Drawing.Point(76, 473);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(300, 17);
            this.label36.TabIndex = 96;
            this.label36.Text = "Ctrl. G. Output Power Limitation (enable/disable)";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceThermalDeratingCounter
            // 
            this.pnl_DT52_LightSourceThermalDeratingCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceThermalDeratingCounter.Location = new System.Drawing.Point(397, 712);
            this.pnl_DT52_LightSourceThermalDeratingCounter.Name = "pnl_DT52_LightSourceThermalDeratingCounter";
            this.pnl_DT52_LightSourceThermalDeratingCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceThermalDeratingCounter.TabIndex = 103;
            // 
            // txt_DT52_ControlGearOutputPowerLimitation
            // 
            this.txt_DT52_ControlGearOutputPowerLimitation.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearOutputPowerLimitation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearOutputPowerLimitation.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearOutputPowerLimitation.Location = new System.Drawing.Point(79, 491);
            this.txt_DT52_ControlGearOutputPowerLimitation.Name = "txt_DT52_ControlGearOutputPowerLimitation";
            this.txt_DT52_ControlGearOutputPowerLimitation.ReadOnly = true;
            this.txt_DT52_ControlGearOutputPowerLimitation.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearOutputPowerLimitation.TabIndex = 95;
            // 
            // label49
            // 
            this.label49.ForeColor = System.Drawing.Color.Blue;
            this.label49.Location = new System.Drawing.Point(421, 297);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(300, 16);
            this.label49.TabIndex = 102;
            this.label49.Text = "Light Src. thermal derating (enable/disable)";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearOutputPowerLimitation
            // 
            this.pnl_DT52_ControlGearOutputPowerLimitation.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearOutputPowerLimitation.Location = new System.Drawing.Point(52, 491);
            this.pnl_DT52_ControlGearOutputPowerLimitation.Name = "pnl_DT52_ControlGearOutputPowerLimitation";
            this.pnl_DT52_ControlGearOutputPowerLimitation.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearOutputPowerLimitation.TabIndex = 94;
            // 
            // txt_DT52_LightSourceThermalDerating
            // 
            this.txt_DT52_LightSourceThermalDerating.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceThermalDerating.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceThermalDerating.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceThermalDerating.Location = new System.Drawing.Point(424, 315);
            this.txt_DT52_LightSourceThermalDerating.Name = "txt_DT52_LightSourceThermalDerating";
            this.txt_DT52_LightSourceThermalDerating.ReadOnly = true;
            this.txt_DT52_LightSourceThermalDerating.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceThermalDerating.TabIndex = 101;
            // 
            // label35
            // 
            this.label35.ForeColor = System.Drawing.Color.Crimson;
            this.label35.Location = new System.Drawing.Point(76, 737);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(310, 16);
            this.label35.TabIndex = 93;
            this.label35.Text = "Ctrl. G. Ext. Supply Overvoltage Counter";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceThermalDerating
            // 
            this.pnl_DT52_LightSourceThermalDerating.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceThermalDerating.Location = new System.Drawing.Point(397, 315);
            this.pnl_DT52_LightSourceThermalDerating.Name = "pnl_DT52_LightSourceThermalDerating";
            this.pnl_DT52_LightSourceThermalDerating.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceThermalDerating.TabIndex = 100;
            // 
            // txt_DT52_ControlGearExternalSupplyOvervoltageCounter
            // 
            this.txt_DT52_ControlGearExternalSupplyOvervoltageCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearExternalSupplyOvervoltageCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearExternalSupplyOvervoltageCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearExternalSupplyOvervoltageCounter.Location = new System.Drawing.Point(79, 755);
            this.txt_DT52_ControlGearExternalSupplyOvervoltageCounter.Name = "txt_DT52_ControlGearExternalSupplyOvervoltageCounter";
            this.txt_DT52_ControlGearExternalSupplyOvervoltageCounter.ReadOnly = true;
            this.txt_DT52_ControlGearExternalSupplyOvervoltageCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearExternalSupplyOvervoltageCounter.TabIndex = 92;
            // 
            // label51
            // 
            this.label51.ForeColor = System.Drawing.Color.Crimson;
            this.label51.Location = new System.Drawing.Point(421, 651);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(300, 16);
            this.label51.TabIndex = 96;
            this.label51.Text = "Light Src. open circuit counter";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearExternalSupplyOvervoltageCounter
            // 
            this.pnl_DT52_ControlGearExternalSupplyOvervoltageCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearExternalSupplyOvervoltageCounter.Location = new System.Drawing.Point(52, 755);
            this.pnl_DT52_ControlGearExternalSupplyOvervoltageCounter.Name = "pnl_DT52_ControlGearExternalSupplyOvervoltageCounter";
            this.pnl_DT52_ControlGearExternalSupplyOvervoltageCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearExternalSupplyOvervoltageCounter.TabIndex = 91;
            // 
            // txt_DT52_LightSourceOpenCircuitCounter
            // 
            this.txt_DT52_LightSourceOpenCircuitCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceOpenCircuitCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceOpenCircuitCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceOpenCircuitCounter.Location = new System.Drawing.Point(424, 669);
            this.txt_DT52_LightSourceOpenCircuitCounter.Name = "txt_DT52_LightSourceOpenCircuitCounter";
            this.txt_DT52_LightSourceOpenCircuitCounter.ReadOnly = true;
            this.txt_DT52_LightSourceOpenCircuitCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceOpenCircuitCounter.TabIndex = 95;
            // 
            // label34
            // 
            this.label34.ForeColor = System.Drawing.Color.Blue;
            this.label34.Location = new System.Drawing.Point(76, 428);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(300, 16);
            this.label34.TabIndex = 90;
            this.label34.Text = "Ctrl. G. Ext. Supply Overvoltage (enable/disable)";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceOpenCircuitCounter
            // 
            this.pnl_DT52_LightSourceOpenCircuitCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceOpenCircuitCounter.Location = new System.Drawing.Point(397, 669);
            this.pnl_DT52_LightSourceOpenCircuitCounter.Name = "pnl_DT52_LightSourceOpenCircuitCounter";
            this.pnl_DT52_LightSourceOpenCircuitCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceOpenCircuitCounter.TabIndex = 94;
            // 
            // txt_DT52_ControlGearExternalSupplyOvervoltage
            // 
            this.txt_DT52_ControlGearExternalSupplyOvervoltage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearExternalSupplyOvervoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearExternalSupplyOvervoltage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearExternalSupplyOvervoltage.Location = new System.Drawing.Point(79, 446);
            this.txt_DT52_ControlGearExternalSupplyOvervoltage.Name = "txt_DT52_ControlGearExternalSupplyOvervoltage";
            this.txt_DT52_ControlGearExternalSupplyOvervoltage.ReadOnly = true;
            this.txt_DT52_ControlGearExternalSupplyOvervoltage.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearExternalSupplyOvervoltage.TabIndex = 89;
            // 
            // label52
            // 
            this.label52.ForeColor = System.Drawing.Color.Blue;
            this.label52.Location = new System.Drawing.Point(421, 207);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(300, 16);
            this.label52.TabIndex = 93;
            this.label52.Text = "Light Src. open circuit (enable/disable)";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearExternalSupplyOvervoltage
            // 
            this.pnl_DT52_ControlGearExternalSupplyOvervoltage.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearExternalSupplyOvervoltage.Location = new System.Drawing.Point(52, 446);
            this.pnl_DT52_ControlGearExternalSupplyOvervoltage.Name = "pnl_DT52_ControlGearExternalSupplyOvervoltage";
            this.pnl_DT52_ControlGearExternalSupplyOvervoltage.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearExternalSupplyOvervoltage.TabIndex = 88;
            // 
            // txt_DT52_LightSourceOpenCircuit
            // 
            this.txt_DT52_LightSourceOpenCircuit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceOpenCircuit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceOpenCircuit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceOpenCircuit.Location = new System.Drawing.Point(424, 226);
            this.txt_DT52_LightSourceOpenCircuit.Name = "txt_DT52_LightSourceOpenCircuit";
            this.txt_DT52_LightSourceOpenCircuit.ReadOnly = true;
            this.txt_DT52_LightSourceOpenCircuit.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceOpenCircuit.TabIndex = 92;
            // 
            // label33
            // 
            this.label33.ForeColor = System.Drawing.Color.Crimson;
            this.label33.Location = new System.Drawing.Point(76, 693);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(310, 16);
            this.label33.TabIndex = 87;
            this.label33.Text = "Ctrl. G. Ext. Supply Undervoltage Counter";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceOpenCircuit
            // 
            this.pnl_DT52_LightSourceOpenCircuit.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceOpenCircuit.Location = new System.Drawing.Point(397, 226);
            this.pnl_DT52_LightSourceOpenCircuit.Name = "pnl_DT52_LightSourceOpenCircuit";
            this.pnl_DT52_LightSourceOpenCircuit.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceOpenCircuit.TabIndex = 91;
            // 
            // txt_DT52_ControlGearExternalSupplyUndervoltageCounter
            // 
            this.txt_DT52_ControlGearExternalSupplyUndervoltageCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearExternalSupplyUndervoltageCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearExternalSupplyUndervoltageCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearExternalSupplyUndervoltageCounter.Location = new System.Drawing.Point(79, 711);
            this.txt_DT52_ControlGearExternalSupplyUndervoltageCounter.Name = "txt_DT52_ControlGearExternalSupplyUndervoltageCounter";
            this.txt_DT52_ControlGearExternalSupplyUndervoltageCounter.ReadOnly = true;
            this.txt_DT52_ControlGearExternalSupplyUndervoltageCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearExternalSupplyUndervoltageCounter.TabIndex = 86;
            // 
            // label53
            // 
            this.label53.ForeColor = System.Drawing.Color.Crimson;
            this.label53.Location = new System.Drawing.Point(421, 607);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(300, 17);
            this.label53.TabIndex = 90;
            this.label53.Text = "Light Src. short circuit counter";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearExternalSupplyUndervoltageCounter
            // 
            this.pnl_DT52_ControlGearExternalSupplyUndervoltageCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearExternalSupplyUndervoltageCounter.Location = new System.Drawing.Point(52, 711);
            this.pnl_DT52_ControlGearExternalSupplyUndervoltageCounter.Name = "pnl_DT52_ControlGearExternalSupplyUndervoltageCounter";
            this.pnl_DT52_ControlGearExternalSupplyUndervoltageCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearExternalSupplyUndervoltageCounter.TabIndex = 85;
            // 
            // txt_DT52_LightSourceShortCircuitCounter
            // 
            this.txt_DT52_LightSourceShortCircuitCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceShortCircuitCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceShortCircuitCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceShortCircuitCounter.Location = new System.Drawing.Point(424, 625);
            this.txt_DT52_LightSourceShortCircuitCounter.Name = "txt_DT52_LightSourceShortCircuitCounter";
            this.txt_DT52_LightSourceShortCircuitCounter.ReadOnly = true;
            this.txt_DT52_LightSourceShortCircuitCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceShortCircuitCounter.TabIndex = 89;
            // 
            // label32
            // 
            this.label32.ForeColor = System.Drawing.Color.Blue;
            this.label32.Location = new System.Drawing.Point(76, 384);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(300, 16);
            this.label32.TabIndex = 84;
            this.label32.Text = "Ctrl. G. Ext. Supply Undervoltage (enable/disable)";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceShortCircuitCounter
            // 
            this.pnl_DT52_LightSourceShortCircuitCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceShortCircuitCounter.Location = new System.Drawing.Point(397, 625);
            this.pnl_DT52_LightSourceShortCircuitCounter.Name = "pnl_DT52_LightSourceShortCircuitCounter";
            this.pnl_DT52_LightSourceShortCircuitCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceShortCircuitCounter.TabIndex = 88;
            // 
            // txt_DT52_ControlGearExternalSupplyUndervoltage
            // 
            this.txt_DT52_ControlGearExternalSupplyUndervoltage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearExternalSupplyUndervoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearExternalSupplyUndervoltage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearExternalSupplyUndervoltage.Location = new System.Drawing.Point(79, 403);
            this.txt_DT52_ControlGearExternalSupplyUndervoltage.Name = "txt_DT52_ControlGearExternalSupplyUndervoltage";
            this.txt_DT52_ControlGearExternalSupplyUndervoltage.ReadOnly = true;
            this.txt_DT52_ControlGearExternalSupplyUndervoltage.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearExternalSupplyUndervoltage.TabIndex = 83;
            // 
            // label54
            // 
            this.label54.ForeColor = System.Drawing.Color.Blue;
            this.label54.Location = new System.Drawing.Point(421, 252);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(258, 16);
            this.label54.TabIndex = 87;
            this.label54.Text = "Light Src. short circuit (enable/disable)";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearExternalSupplyUndervoltage
            // 
            this.pnl_DT52_ControlGearExternalSupplyUndervoltage.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearExternalSupplyUndervoltage.Location = new System.Drawing.Point(52, 403);
            this.pnl_DT52_ControlGearExternalSupplyUndervoltage.Name = "pnl_DT52_ControlGearExternalSupplyUndervoltage";
            this.pnl_DT52_ControlGearExternalSupplyUndervoltage.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearExternalSupplyUndervoltage.TabIndex = 82;
            // 
            // txt_DT52_LightSourceShortCircuit
            // 
            this.txt_DT52_LightSourceShortCircuit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceShortCircuit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceShortCircuit.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceShortCircuit.Location = new System.Drawing.Point(424, 270);
            this.txt_DT52_LightSourceShortCircuit.Name = "txt_DT52_LightSourceShortCircuit";
            this.txt_DT52_LightSourceShortCircuit.ReadOnly = true;
            this.txt_DT52_LightSourceShortCircuit.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceShortCircuit.TabIndex = 86;
            // 
            // label31
            // 
            this.label31.ForeColor = System.Drawing.Color.Crimson;
            this.label31.Location = new System.Drawing.Point(76, 825);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(310, 16);
            this.label31.TabIndex = 81;
            this.label31.Text = "Ctrl. G. Overall Failure Condition Counter";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceShortCircuit
            // 
            this.pnl_DT52_LightSourceShortCircuit.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceShortCircuit.Location = new System.Drawing.Point(397, 270);
            this.pnl_DT52_LightSourceShortCircuit.Name = "pnl_DT52_LightSourceShortCircuit";
            this.pnl_DT52_LightSourceShortCircuit.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceShortCircuit.TabIndex = 85;
            // 
            // txt_DT52_ControlGearOverallFailureConditionCounter
            // 
            this.txt_DT52_ControlGearOverallFailureConditionCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearOverallFailureConditionCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearOverallFailureConditionCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearOverallFailureConditionCounter.Location = new System.Drawing.Point(79, 843);
            this.txt_DT52_ControlGearOverallFailureConditionCounter.Name = "txt_DT52_ControlGearOverallFailureConditionCounter";
            this.txt_DT52_ControlGearOverallFailureConditionCounter.ReadOnly = true;
            this.txt_DT52_ControlGearOverallFailureConditionCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearOverallFailureConditionCounter.TabIndex = 80;
            // 
            // label55
            // 
            this.label55.ForeColor = System.Drawing.Color.Blue;
            this.label55.Location = new System.Drawing.Point(421, 164);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(300, 16);
            this.label55.TabIndex = 84;
            this.label55.Text = "Light Src. over. fail. cond. count. (enable/disable)";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearOverallFailureConditionCounter
            // 
            this.pnl_DT52_ControlGearOverallFailureConditionCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearOverallFailureConditionCounter.Location = new System.Drawing.Point(52, 843);
            this.pnl_DT52_ControlGearOverallFailureConditionCounter.Name = "pnl_DT52_ControlGearOverallFailureConditionCounter";
            this.pnl_DT52_ControlGearOverallFailureConditionCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearOverallFailureConditionCounter.TabIndex = 79;
            // 
            // txt_DT52_LightSourceOverallFailureConditionCounter
            // 
            this.txt_DT52_LightSourceOverallFailureConditionCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceOverallFailureConditionCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceOverallFailureConditionCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceOverallFailureConditionCounter.Location = new System.Drawing.Point(424, 182);
            this.txt_DT52_LightSourceOverallFailureConditionCounter.Name = "txt_DT52_LightSourceOverallFailureConditionCounter";
            this.txt_DT52_LightSourceOverallFailureConditionCounter.ReadOnly = true;
            this.txt_DT52_LightSourceOverallFailureConditionCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceOverallFailureConditionCounter.TabIndex = 83;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(76, 164);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(219, 16);
            this.label25.TabIndex = 78;
            this.label25.Text = "Ctrl. G. Power Factor (step x 0.01)";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceOverallFailureConditionCounter
            // 
            this.pnl_DT52_LightSourceOverallFailureConditionCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceOverallFailureConditionCounter.Location = new System.Drawing.Point(397, 182);
            this.pnl_DT52_LightSourceOverallFailureConditionCounter.Name = "pnl_DT52_LightSourceOverallFailureConditionCounter";
            this.pnl_DT52_LightSourceOverallFailureConditionCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceOverallFailureConditionCounter.TabIndex = 82;
            // 
            // txt_DT52_ControlGearPowerFactor
            // 
            this.txt_DT52_ControlGearPowerFactor.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearPowerFactor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearPowerFactor.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearPowerFactor.Location = new System.Drawing.Point(79, 182);
            this.txt_DT52_ControlGearPowerFactor.Name = "txt_DT52_ControlGearPowerFactor";
            this.txt_DT52_ControlGearPowerFactor.ReadOnly = true;
            this.txt_DT52_ControlGearPowerFactor.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearPowerFactor.TabIndex = 77;
            // 
            // label56
            // 
            this.label56.ForeColor = System.Drawing.Color.Crimson;
            this.label56.Location = new System.Drawing.Point(421, 561);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(300, 16);
            this.label56.TabIndex = 81;
            this.label56.Text = "Light Src. overall fail. condition count.";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearPowerFactor
            // 
            this.pnl_DT52_ControlGearPowerFactor.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearPowerFactor.Location = new System.Drawing.Point(52, 182);
            this.pnl_DT52_ControlGearPowerFactor.Name = "pnl_DT52_ControlGearPowerFactor";
            this.pnl_DT52_ControlGearPowerFactor.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearPowerFactor.TabIndex = 76;
            // 
            // txt_DT52_LightSourceOverallFailureCondition
            // 
            this.txt_DT52_LightSourceOverallFailureCondition.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceOverallFailureCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceOverallFailureCondition.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceOverallFailureCondition.Location = new System.Drawing.Point(424, 580);
            this.txt_DT52_LightSourceOverallFailureCondition.Name = "txt_DT52_LightSourceOverallFailureCondition";
            this.txt_DT52_LightSourceOverallFailureCondition.ReadOnly = true;
            this.txt_DT52_LightSourceOverallFailureCondition.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceOverallFailureCondition.TabIndex = 80;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(76, 75);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(237, 17);
            this.label26.TabIndex = 75;
            this.label26.Text = "Ctrl. G. Exter. Supply Volt. Freq. (Hz)";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceOverallFailureCondition
            // 
            this.pnl_DT52_LightSourceOverallFailureCondition.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceOverallFailureCondition.Location = new System.Drawing.Point(397, 580);
            this.pnl_DT52_LightSourceOverallFailureCondition.Name = "pnl_DT52_LightSourceOverallFailureCondition";
            this.pnl_DT52_LightSourceOverallFailureCondition.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceOverallFailureCondition.TabIndex = 79;
            // 
            // txt_DT52_ControlGearExternalSupplyVoltageFrequency
            // 
            this.txt_DT52_ControlGearExternalSupplyVoltageFrequency.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearExternalSupplyVoltageFrequency.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearExternalSupplyVoltageFrequency.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearExternalSupplyVoltageFrequency.Location = new System.Drawing.Point(79, 94);
            this.txt_DT52_ControlGearExternalSupplyVoltageFrequency.Name = "txt_DT52_ControlGearExternalSupplyVoltageFrequency";
            this.txt_DT52_ControlGearExternalSupplyVoltageFrequency.ReadOnly = true;
            this.txt_DT52_ControlGearExternalSupplyVoltageFrequency.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearExternalSupplyVoltageFrequency.TabIndex = 74;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(421, 31);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(200, 16);
            this.label57.TabIndex = 78;
            this.label57.Text = "Light Src. voltage (step x 0.1 V)";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearExternalSupplyVoltageFrequency
            // 
            this.pnl_DT52_ControlGearExternalSupplyVoltageFrequency.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearExternalSupplyVoltageFrequency.Location = new System.Drawing.Point(52, 94);
            this.pnl_DT52_ControlGearExternalSupplyVoltageFrequency.Name = "pnl_DT52_ControlGearExternalSupplyVoltageFrequency";
            this.pnl_DT52_ControlGearExternalSupplyVoltageFrequency.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearExternalSupplyVoltageFrequency.TabIndex = 73;
            // 
            // txt_DT52_LightSourceVoltage
            // 
            this.txt_DT52_LightSourceVoltage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceVoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceVoltage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceVoltage.Location = new System.Drawing.Point(424, 50);
            this.txt_DT52_LightSourceVoltage.Name = "txt_DT52_LightSourceVoltage";
            this.txt_DT52_LightSourceVoltage.ReadOnly = true;
            this.txt_DT52_LightSourceVoltage.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceVoltage.TabIndex = 77;
            // 
            // label27
            // 
            this.label27.ForeColor = System.Drawing.Color.Blue;
            this.label27.Location = new System.Drawing.Point(76, 517);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(300, 16);
            this.label27.TabIndex = 72;
            this.label27.Text = "Ctrl. G. Overall Failure Condition (enable/disable)";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceVoltage
            // 
            this.pnl_DT52_LightSourceVoltage.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceVoltage.Location = new System.Drawing.Point(397, 50);
            this.pnl_DT52_LightSourceVoltage.Name = "pnl_DT52_LightSourceVoltage";
            this.pnl_DT52_LightSourceVoltage.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceVoltage.TabIndex = 76;
            // 
            // txt_DT52_ControlGearOverallFailureCondition
            // 
            this.txt_DT52_ControlGearOverallFailureCondition.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearOverallFailureCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearOverallFailureCondition.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearOverallFailureCondition.Location = new System.Drawing.Point(79, 535);
            this.txt_DT52_ControlGearOverallFailureCondition.Name = "txt_DT52_ControlGearOverallFailureCondition";
            this.txt_DT52_ControlGearOverallFailureCondition.ReadOnly = true;
            this.txt_DT52_ControlGearOverallFailureCondition.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearOverallFailureCondition.TabIndex = 71;
            // 
            // label58
            // 
            this.label58.ForeColor = System.Drawing.Color.SaddleBrown;
            this.label58.Location = new System.Drawing.Point(421, 385);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(300, 16);
            this.label58.TabIndex = 75;
            this.label58.Text = "Light Src. OnTime (sec.)";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearOverallFailureCondition
            // 
            this.pnl_DT52_ControlGearOverallFailureCondition.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearOverallFailureCondition.Location = new System.Drawing.Point(52, 535);
            this.pnl_DT52_ControlGearOverallFailureCondition.Name = "pnl_DT52_ControlGearOverallFailureCondition";
            this.pnl_DT52_ControlGearOverallFailureCondition.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearOverallFailureCondition.TabIndex = 70;
            // 
            // txt_DT52_LightSourceOnTime
            // 
            this.txt_DT52_LightSourceOnTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceOnTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceOnTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceOnTime.Location = new System.Drawing.Point(424, 403);
            this.txt_DT52_LightSourceOnTime.Name = "txt_DT52_LightSourceOnTime";
            this.txt_DT52_LightSourceOnTime.ReadOnly = true;
            this.txt_DT52_LightSourceOnTime.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceOnTime.TabIndex = 74;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(76, 33);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(237, 16);
            this.label28.TabIndex = 69;
            this.label28.Text = "Ctrl. G. External Supply Voltage (Vrms)";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceOnTime
            // 
            this.pnl_DT52_LightSourceOnTime.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceOnTime.Location = new System.Drawing.Point(397, 403);
            this.pnl_DT52_LightSourceOnTime.Name = "pnl_DT52_LightSourceOnTime";
            this.pnl_DT52_LightSourceOnTime.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceOnTime.TabIndex = 73;
            // 
            // txt_DT52_ControlGearExternalSupplyVoltage
            // 
            this.txt_DT52_ControlGearExternalSupplyVoltage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearExternalSupplyVoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearExternalSupplyVoltage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearExternalSupplyVoltage.Location = new System.Drawing.Point(79, 50);
            this.txt_DT52_ControlGearExternalSupplyVoltage.Name = "txt_DT52_ControlGearExternalSupplyVoltage";
            this.txt_DT52_ControlGearExternalSupplyVoltage.ReadOnly = true;
            this.txt_DT52_ControlGearExternalSupplyVoltage.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearExternalSupplyVoltage.TabIndex = 68;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(421, 76);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(220, 16);
            this.label59.TabIndex = 72;
            this.label59.Text = "Light Src. Current (x 0.001 A = mA)";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearExternalSupplyVoltage
            // 
            this.pnl_DT52_ControlGearExternalSupplyVoltage.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearExternalSupplyVoltage.Location = new System.Drawing.Point(52, 50);
            this.pnl_DT52_ControlGearExternalSupplyVoltage.Name = "pnl_DT52_ControlGearExternalSupplyVoltage";
            this.pnl_DT52_ControlGearExternalSupplyVoltage.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearExternalSupplyVoltage.TabIndex = 67;
            // 
            // txt_DT52_LightSourceCurrent
            // 
            this.txt_DT52_LightSourceCurrent.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceCurrent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceCurrent.Location = new System.Drawing.Point(424, 94);
            this.txt_DT52_LightSourceCurrent.Name = "txt_DT52_LightSourceCurrent";
            this.txt_DT52_LightSourceCurrent.ReadOnly = true;
            this.txt_DT52_LightSourceCurrent.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceCurrent.TabIndex = 71;
            // 
            // label29
            // 
            this.label29.ForeColor = System.Drawing.Color.Crimson;
            this.label29.Location = new System.Drawing.Point(76, 562);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(220, 15);
            this.label29.TabIndex = 66;
            this.label29.Text = "Ctrl. G. Start Counter";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceCurrent
            // 
            this.pnl_DT52_LightSourceCurrent.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceCurrent.Location = new System.Drawing.Point(397, 94);
            this.pnl_DT52_LightSourceCurrent.Name = "pnl_DT52_LightSourceCurrent";
            this.pnl_DT52_LightSourceCurrent.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceCurrent.TabIndex = 70;
            // 
            // txt_DT52_ControlGearStartCounter
            // 
            this.txt_DT52_ControlGearStartCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearStartCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearStartCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearStartCounter.Location = new System.Drawing.Point(79, 580);
            this.txt_DT52_ControlGearStartCounter.Name = "txt_DT52_ControlGearStartCounter";
            this.txt_DT52_ControlGearStartCounter.ReadOnly = true;
            this.txt_DT52_ControlGearStartCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearStartCounter.TabIndex = 65;
            // 
            // label60
            // 
            this.label60.ForeColor = System.Drawing.Color.SaddleBrown;
            this.label60.Location = new System.Drawing.Point(421, 517);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(300, 16);
            this.label60.TabIndex = 69;
            this.label60.Text = "Light Src. OnTime reset. (sec.)";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_ControlGearStartCounter
            // 
            this.pnl_DT52_ControlGearStartCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearStartCounter.Location = new System.Drawing.Point(52, 580);
            this.pnl_DT52_ControlGearStartCounter.Name = "pnl_DT52_ControlGearStartCounter";
            this.pnl_DT52_ControlGearStartCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearStartCounter.TabIndex = 64;
            // 
            // txt_DT52_LightSourceOnTimeResettable
            // 
            this.txt_DT52_LightSourceOnTimeResettable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceOnTimeResettable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceOnTimeResettable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceOnTimeResettable.Location = new System.Drawing.Point(424, 535);
            this.txt_DT52_LightSourceOnTimeResettable.Name = "txt_DT52_LightSourceOnTimeResettable";
            this.txt_DT52_LightSourceOnTimeResettable.ReadOnly = true;
            this.txt_DT52_LightSourceOnTimeResettable.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceOnTimeResettable.TabIndex = 68;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(76, 251);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(248, 17);
            this.label30.TabIndex = 63;
            this.label30.Text = "Ctrl. G. Operating Time (sec.)";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_DT52_LightSourceOnTimeResettable
            // 
            this.pnl_DT52_LightSourceOnTimeResettable.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceOnTimeResettable.Location = new System.Drawing.Point(397, 535);
            this.pnl_DT52_LightSourceOnTimeResettable.Name = "pnl_DT52_LightSourceOnTimeResettable";
            this.pnl_DT52_LightSourceOnTimeResettable.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceOnTimeResettable.TabIndex = 67;
            // 
            // txt_DT52_ControlGearOperatingTime
            // 
            this.txt_DT52_ControlGearOperatingTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_ControlGearOperatingTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_ControlGearOperatingTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_ControlGearOperatingTime.Location = new System.Drawing.Point(79, 270);
            this.txt_DT52_ControlGearOperatingTime.Name = "txt_DT52_ControlGearOperatingTime";
            this.txt_DT52_ControlGearOperatingTime.ReadOnly = true;
            this.txt_DT52_ControlGearOperatingTime.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_ControlGearOperatingTime.TabIndex = 56;
            // 
            // pnl_DT52_ControlGearOperatingTime
            // 
            this.pnl_DT52_ControlGearOperatingTime.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_ControlGearOperatingTime.Location = new System.Drawing.Point(52, 270);
            this.pnl_DT52_ControlGearOperatingTime.Name = "pnl_DT52_ControlGearOperatingTime";
            this.pnl_DT52_ControlGearOperatingTime.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_ControlGearOperatingTime.TabIndex = 10;
            // 
            // label61
            // 
            this.label61.ForeColor = System.Drawing.Color.SaddleBrown;
            this.label61.Location = new System.Drawing.Point(421, 427);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(300, 16);
            this.label61.TabIndex = 66;
            this.label61.Text = "Light Src. start count. (sec.)";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_Device_Type_52
            // 
            this.chk_Device_Type_52.BackColor = System.Drawing.Color.Transparent;
            this.chk_Device_Type_52.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_Device_Type_52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_Device_Type_52.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_Device_Type_52.ForeColor = System.Drawing.Color.Black;
            this.chk_Device_Type_52.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_Device_Type_52.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_Device_Type_52.Location = new System.Drawing.Point(3, 44);
            this.chk_Device_Type_52.Name = "chk_Device_Type_52";
            this.chk_Device_Type_52.Size = new System.Drawing.Size(44, 34);
            this.chk_Device_Type_52.TabIndex = 55;
            this.chk_Device_Type_52.Text = "*";
            this.chk_Device_Type_52.UseVisualStyleBackColor = false;
            this.chk_Device_Type_52.CheckedChanged += new System.EventHandler(this.chk_Device_Type_52_CheckedChanged);
            // 
            // txt_DT52_LightSourceStartCounter
            // 
            this.txt_DT52_LightSourceStartCounter.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceStartCounter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceStartCounter.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceStartCounter.Location = new System.Drawing.Point(424, 446);
            this.txt_DT52_LightSourceStartCounter.Name = "txt_DT52_LightSourceStartCounter";
            this.txt_DT52_LightSourceStartCounter.ReadOnly = true;
            this.txt_DT52_LightSourceStartCounter.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceStartCounter.TabIndex = 65;
            // 
            // pnl_DT52_LightSourceStartCounter
            // 
            this.pnl_DT52_LightSourceStartCounter.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceStartCounter.Location = new System.Drawing.Point(397, 446);
            this.pnl_DT52_LightSourceStartCounter.Name = "pnl_DT52_LightSourceStartCounter";
            this.pnl_DT52_LightSourceStartCounter.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceStartCounter.TabIndex = 64;
            // 
            // label62
            // 
            this.label62.ForeColor = System.Drawing.Color.SaddleBrown;
            this.label62.Location = new System.Drawing.Point(421, 472);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(300, 17);
            this.label62.TabIndex = 63;
            this.label62.Text = "Light Src. start count. reset. (sec.)";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_DT52_LightSourceStartCounterResettable
            // 
            this.txt_DT52_LightSourceStartCounterResettable.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_DT52_LightSourceStartCounterResettable.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_DT52_LightSourceStartCounterResettable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT52_LightSourceStartCounterResettable.Location = new System.Drawing.Point(424, 491);
            this.txt_DT52_LightSourceStartCounterResettable.Name = "txt_DT52_LightSourceStartCounterResettable";
            this.txt_DT52_LightSourceStartCounterResettable.ReadOnly = true;
            this.txt_DT52_LightSourceStartCounterResettable.Size = new System.Drawing.Size(150, 22);
            this.txt_DT52_LightSourceStartCounterResettable.TabIndex = 56;
            // 
            // pnl_DT52_LightSourceStartCounterResettable
            // 
            this.pnl_DT52_LightSourceStartCounterResettable.BackColor = System.Drawing.Color.Blue;
            this.pnl_DT52_LightSourceStartCounterResettable.Location = new System.Drawing.Point(397, 491);
            this.pnl_DT52_LightSourceStartCounterResettable.Name = "pnl_DT52_LightSourceStartCounterResettable";
            this.pnl_DT52_LightSourceStartCounterResettable.Size = new System.Drawing.Size(21, 22);
            this.pnl_DT52_LightSourceStartCounterResettable.TabIndex = 10;
            this.tabPage_EDV_10.AutoScroll = true;
            this.tabPage_EDV_10.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage_EDV_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPage_EDV_10.Controls.Add(this.groupBox3);
            this.tabPage_EDV_10.Location = new System.Drawing.Point(134, 4);
            this.tabPage_EDV_10.Name = "tabPage_EDV_10";
            this.tabPage_EDV_10.Size = new System.Drawing.Size(842, 506);
            this.tabPage_EDV_10.TabIndex = 13;
            this.tabPage_EDV_10.Text = "Function 1-10";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_1_10_Chart);
            this.groupBox3.Controls.Add(this.pnl_EDV_10_DimOffVoltage);
            this.groupBox3.Controls.Add(this.numericUpDown_EDV_10_DimOffVoltage);
            this.groupBox3.Controls.Add(this.chk_EDV_10);
            this.groupBox3.Controls.Add(this.label167);
            this.groupBox3.Controls.Add(this.pnl_EDV_10_MaxCV);
            this.groupBox3.Controls.Add(this.trackBar_EDV_10_DimOffVoltage);
            this.groupBox3.Controls.Add(this.numericUpDown_EDV_10_MaxCV);
            this.groupBox3.Controls.Add(this.label171);
            this.groupBox3.Controls.Add(this.label169);
            this.groupBox3.Controls.Add(this.cmb_EDV_10_DimmingCurveLogNum);
            this.groupBox3.Controls.Add(this.trackBar_EDV_10_MaxCV);
            this.groupBox3.Controls.Add(this.rb_EDV_10_DimmingCurveEsponential);
            this.groupBox3.Controls.Add(this.rb_EDV_10_DimmingCurveLinearSoft);
            this.groupBox3.Controls.Add(this.pnl_EDV_10_DimmingCurve);
            this.groupBox3.Controls.Add(this.rb_EDV_10_DimmingCurveLinear);
            this.groupBox3.Controls.Add(this.lbl_EDV_10_Enable);
            this.groupBox3.Controls.Add(this.pnl_EDV_10_EnableDisable);
            this.groupBox3.Controls.Add(this.chk_EDV_10_EnableDisable);
            this.groupBox3.Controls.Add(this.pnl_EDV_10_MinCV);
            this.groupBox3.Controls.Add(this.numericUpDown_EDV_10_MinCV);
            this.groupBox3.Controls.Add(this.label170);
            this.groupBox3.Controls.Add(this.trackBar_EDV_10_MinCV);
            this.groupBox3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.DarkGreen;
            this.groupBox3.Location = new System.Drawing.Point(5, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(452, 348);
            this.groupBox3.TabIndex = 103;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "FUNCTION 1-10 V (EDV 10)";
            // 
            // btn_1_10_Chart
            // 
            this.btn_1_10_Chart.AutoEllipsis = true;
            this.btn_1_10_Chart.BackColor = System.Drawing.Color.Crimson;
            this.btn_1_10_Chart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_1_10_Chart.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_1_10_Chart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btn_1_10_Chart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btn_1_10_Chart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_1_10_Chart.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_1_10_Chart.ForeColor = System.Drawing.Color.White;
            this.btn_1_10_Chart.Location = new System.Drawing.Point(249, 47);
            this.btn_1_10_Chart.Name = "btn_1_10_Chart";
            this.btn_1_10_Chart.Size = new System.Drawing.Size(166, 26);
            this.btn_1_10_Chart.TabIndex = 1015;
            this.btn_1_10_Chart.Text = "Fun. 1-10 CHART";
            this.btn_1_10_Chart.UseVisualStyleBackColor = false;
            this.btn_1_10_Chart.EnabledChanged += new System.EventHandler(this.btn_1_10_Chart_EnabledChanged);
            this.btn_1_10_Chart.Click += new System.EventHandler(this.btn_1_10_Chart_Click);
            // 
            // pnl_EDV_10_DimOffVoltage
            // 
            this.pnl_EDV_10_DimOffVoltage.BackColor = System.Drawing.Color.Blue;
            this.pnl_EDV_10_DimOffVoltage.Location = new System.Drawing.Point(52, 273);
            this.pnl_EDV_10_DimOffVoltage.Name = "pnl_EDV_10_DimOffVoltage";
            this.pnl_EDV_10_DimOffVoltage.Size = new System.Drawing.Size(21, 22);
            this.pnl_EDV_10_DimOffVoltage.TabIndex = 126;
            this.pnl_EDV_10_DimOffVoltage.BackColorChanged += new System.EventHandler(this.pnl_EDV_10_DimOffVoltage_BackColorChanged);
            // 
            // numericUpDown_EDV_10_DimOffVoltage
            // 
            this.numericUpDown_EDV_10_DimOffVoltage.DecimalPlaces = 1;
            this.numericUpDown_EDV_10_DimOffVoltage.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_EDV_10_DimOffVoltage.Location = new System.Drawing.Point(79, 273);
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
            // chk_EDV_10
            // 
            this.chk_EDV_10.BackColor = System.Drawing.Color.Transparent;
            this.chk_EDV_10.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_EDV_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chk_EDV_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_EDV_10.ForeColor = System.Drawing.Color.Black;
            this.chk_EDV_10.Image = global::Lettore_NFC.Properties.Resources.sign_check_icon;
            this.chk_EDV_10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_EDV_10.Location = new System.Drawing.Point(3, 44);
            this.chk_EDV_10.Name = "chk_EDV_10";
            this.chk_EDV_10.Size = new System.Drawing.Size(44, 34);
            this.chk_EDV_10.TabIndex = 176;
            this.chk_EDV_10.Text = "*";
            this.chk_EDV_10.UseVisualStyleBackColor = false;
            this.chk_EDV_10.CheckedChanged += new System.EventHandler(this.chk_EDV_10_CheckedChanged);
            // 
            // label167
            // 
            this.label167.AutoSize = true;
            this.label167.Location = new System.Drawing.Point(76, 254);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(135, 16);
            this.label167.TabIndex = 125;
            this.label167.Text = "Dim. to off Voltage (V)";
            // 
            // pnl_EDV_10_MaxCV
            // 
            this.pnl_EDV_10_MaxCV.BackColor = System.Drawing.Color.Blue;
            this.pnl_EDV_10_MaxCV.Location = new System.Drawing.Point(52, 215);
            this.pnl_EDV_10_MaxCV.Name = "pnl_EDV_10_MaxCV";
            this.pnl_EDV_10_MaxCV.Size = new System.Drawing.Size(21, 22);
            this.pnl_EDV_10_MaxCV.TabIndex = 122;
            this.pnl_EDV_10_MaxCV.BackColorChanged += new System.EventHandler(this.pnl_EDV_10_MaxCV_BackColorChanged);
            // 
            // trackBar_EDV_10_DimOffVoltage
            // 
            this.trackBar_EDV_10_DimOffVoltage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_EDV_10_DimOffVoltage.Location = new System.Drawing.Point(169, 272);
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
            this.numericUpDown_EDV_10_MaxCV.Location = new System.Drawing.Point(79, 215);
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
        }
    }
}
