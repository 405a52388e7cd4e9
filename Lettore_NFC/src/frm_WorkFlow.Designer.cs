namespace Lettore_NFC
{
    public partial class frm_WorkFlow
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
            this.btn_WorkFlow = new System.Windows.Forms.Button();
            this.btn_Complete = new System.Windows.Forms.Button();
            this.btn_Exit = new System.Windows.Forms.Button();
            this.lbl_WorkFlow = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_WorkFlow
            // 
            this.btn_WorkFlow.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btn_WorkFlow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_WorkFlow.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_WorkFlow.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_WorkFlow.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btn_WorkFlow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_WorkFlow.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_WorkFlow.ForeColor = System.Drawing.Color.Black;
            this.btn_WorkFlow.Location = new System.Drawing.Point(12, 45);
            this.btn_WorkFlow.Name = "btn_WorkFlow";
            this.btn_WorkFlow.Size = new System.Drawing.Size(190, 26);
            this.btn_WorkFlow.TabIndex = 0;
            this.btn_WorkFlow.Text = "WORKFLOW";
            this.btn_WorkFlow.UseVisualStyleBackColor = false;
            this.btn_WorkFlow.Click += new System.EventHandler(this.btn_WorkFlow_Click);
            // 
            // btn_Complete
            // 
            this.btn_Complete.BackColor = System.Drawing.Color.Silver;
            this.btn_Complete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Complete.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Complete.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_Complete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.btn_Complete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Complete.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Complete.ForeColor = System.Drawing.Color.Black;
            this.btn_Complete.Location = new System.Drawing.Point(208, 45);
            this.btn_Complete.Name = "btn_Complete";
            this.btn_Complete.Size = new System.Drawing.Size(190, 26);
            this.btn_Complete.TabIndex = 1;
            this.btn_Complete.Text = "COMPLETE";
            this.btn_Complete.UseVisualStyleBackColor = false;
            this.btn_Complete.Click += new System.EventHandler(this.btn_Complete_Click);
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
            this.btn_Exit.ForeColor = System.Drawing.Color.Black;
            this.btn_Exit.Location = new System.Drawing.Point(309, 80);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.Size = new System.Drawing.Size(89, 26);
            this.btn_Exit.TabIndex = 2;
            this.btn_Exit.Text = "CANCEL";
            this.btn_Exit.UseVisualStyleBackColor = false;
            // 
            // lbl_WorkFlow
            // 
            this.lbl_WorkFlow.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_WorkFlow.Location = new System.Drawing.Point(12, 6);
            this.lbl_WorkFlow.Name = "lbl_WorkFlow";
            this.lbl_WorkFlow.Size = new System.Drawing.Size(386, 36);
            this.lbl_WorkFlow.TabIndex = 3;
            this.lbl_WorkFlow.Text = "WORKFLOW: production, program devices from a library only." + System.Environment.NewLine + "COMPLETE: all functions (read, write, save config., commands, log).";
            // 
            // frm_WorkFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Exit;
            this.ClientSize = new System.Drawing.Size(410, 115);
            this.Controls.Add(this.lbl_WorkFlow);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Complete);
            this.Controls.Add(this.btn_WorkFlow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_WorkFlow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELECT WORKFLOW";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_WorkFlow;
        private System.Windows.Forms.Button btn_Complete;
        private System.Windows.Forms.Button btn_Exit;
        private System.Windows.Forms.Label lbl_WorkFlow;
    }
}
