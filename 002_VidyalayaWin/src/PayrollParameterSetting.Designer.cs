namespace VidyalayaWin
{
    partial class PayrollParameterSetting
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblCpfPercent;
        private System.Windows.Forms.TextBox txtCpfPercent;
        private System.Windows.Forms.Label lblCpfLimit;
        private System.Windows.Forms.TextBox txtCpfLimit;
        private System.Windows.Forms.Label lblBiomatricsDBName;
        private System.Windows.Forms.TextBox txtBiomatricsDBName;
        private System.Windows.Forms.Button btnSave;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblCpfPercent = new System.Windows.Forms.Label();
            this.txtCpfPercent = new System.Windows.Forms.TextBox();
            this.lblCpfLimit = new System.Windows.Forms.Label();
            this.txtCpfLimit = new System.Windows.Forms.TextBox();
            this.lblBiomatricsDBName = new System.Windows.Forms.Label();
            this.txtBiomatricsDBName = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblCpfPercent);
            this.MainPanel.Controls.Add(this.txtCpfPercent);
            this.MainPanel.Controls.Add(this.lblCpfLimit);
            this.MainPanel.Controls.Add(this.txtCpfLimit);
            this.MainPanel.Controls.Add(this.lblBiomatricsDBName);
            this.MainPanel.Controls.Add(this.txtBiomatricsDBName);
            this.MainPanel.Controls.Add(this.btnSave);
            this.MainPanel.Location = new System.Drawing.Point(11, 13);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 200);
            // 
            // lblCpfPercent
            // 
            this.lblCpfPercent.Location = new System.Drawing.Point(10, 15);
            this.lblCpfPercent.Name = "lblCpfPercent";
            this.lblCpfPercent.Size = new System.Drawing.Size(220, 20);
            this.lblCpfPercent.Text = "CPF Percent :";
            this.lblCpfPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCpfPercent
            // 
            this.txtCpfPercent.Location = new System.Drawing.Point(240, 15);
            this.txtCpfPercent.Name = "txtCpfPercent";
            this.txtCpfPercent.Size = new System.Drawing.Size(100, 20);
            // 
            // lblCpfLimit
            // 
            this.lblCpfLimit.Location = new System.Drawing.Point(10, 45);
            this.lblCpfLimit.Name = "lblCpfLimit";
            this.lblCpfLimit.Size = new System.Drawing.Size(220, 20);
            this.lblCpfLimit.Text = "CPF Limit (Basic) :";
            this.lblCpfLimit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCpfLimit
            // 
            this.txtCpfLimit.Location = new System.Drawing.Point(240, 45);
            this.txtCpfLimit.Name = "txtCpfLimit";
            this.txtCpfLimit.Size = new System.Drawing.Size(100, 20);
            // 
            // lblBiomatricsDBName
            // 
            this.lblBiomatricsDBName.Location = new System.Drawing.Point(10, 75);
            this.lblBiomatricsDBName.Name = "lblBiomatricsDBName";
            this.lblBiomatricsDBName.Size = new System.Drawing.Size(220, 20);
            this.lblBiomatricsDBName.Text = "Biometric Database Name :";
            this.lblBiomatricsDBName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBiomatricsDBName
            // 
            this.txtBiomatricsDBName.Location = new System.Drawing.Point(240, 75);
            this.txtBiomatricsDBName.Name = "txtBiomatricsDBName";
            this.txtBiomatricsDBName.Size = new System.Drawing.Size(200, 20);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(240, 120);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // PayrollParameterSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 230);
            this.Controls.Add(this.MainPanel);
            this.Name = "PayrollParameterSetting";
            this.Text = "Payroll Parameter Setting";
            this.Load += new System.EventHandler(this.PayrollParameterSetting_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
