namespace VidyalayaWin
{
    partial class BioMetricSetting
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.CheckBox chkBioMatrics;
        private System.Windows.Forms.Label lblErrorCase;
        private System.Windows.Forms.TextBox txtErrorCase;
        private System.Windows.Forms.CheckBox chkAbsentLateDays;
        private System.Windows.Forms.Label lblLateDays;
        private System.Windows.Forms.TextBox txtLateDays;
        private System.Windows.Forms.Label lblLateDaysLeave;
        private System.Windows.Forms.TextBox txtLateDaysLeave;
        private System.Windows.Forms.CheckBox chkAbsentLateHrs;
        private System.Windows.Forms.Label lblLateHrs;
        private System.Windows.Forms.TextBox txtLateHrs;
        private System.Windows.Forms.Label lblLateHrsLeave;
        private System.Windows.Forms.TextBox txtLateHrsLeave;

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
            this.chkBioMatrics = new System.Windows.Forms.CheckBox();
            this.lblErrorCase = new System.Windows.Forms.Label();
            this.txtErrorCase = new System.Windows.Forms.TextBox();
            this.chkAbsentLateDays = new System.Windows.Forms.CheckBox();
            this.lblLateDays = new System.Windows.Forms.Label();
            this.txtLateDays = new System.Windows.Forms.TextBox();
            this.lblLateDaysLeave = new System.Windows.Forms.Label();
            this.txtLateDaysLeave = new System.Windows.Forms.TextBox();
            this.chkAbsentLateHrs = new System.Windows.Forms.CheckBox();
            this.lblLateHrs = new System.Windows.Forms.Label();
            this.txtLateHrs = new System.Windows.Forms.TextBox();
            this.lblLateHrsLeave = new System.Windows.Forms.Label();
            this.txtLateHrsLeave = new System.Windows.Forms.TextBox();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.chkBioMatrics);
            this.MainPanel.Controls.Add(this.lblErrorCase);
            this.MainPanel.Controls.Add(this.txtErrorCase);
            this.MainPanel.Controls.Add(this.chkAbsentLateDays);
            this.MainPanel.Controls.Add(this.lblLateDays);
            this.MainPanel.Controls.Add(this.txtLateDays);
            this.MainPanel.Controls.Add(this.lblLateDaysLeave);
            this.MainPanel.Controls.Add(this.txtLateDaysLeave);
            this.MainPanel.Controls.Add(this.chkAbsentLateHrs);
            this.MainPanel.Controls.Add(this.lblLateHrs);
            this.MainPanel.Controls.Add(this.txtLateHrs);
            this.MainPanel.Controls.Add(this.lblLateHrsLeave);
            this.MainPanel.Controls.Add(this.txtLateHrsLeave);
            this.MainPanel.Location = new System.Drawing.Point(11, 13);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(530, 270);
            // 
            // chkBioMatrics
            // 
            this.chkBioMatrics.Location = new System.Drawing.Point(20, 12);
            this.chkBioMatrics.Name = "chkBioMatrics";
            this.chkBioMatrics.Size = new System.Drawing.Size(300, 20);
            this.chkBioMatrics.Text = "Presence From Biometric";
            // 
            // lblErrorCase
            // 
            this.lblErrorCase.Location = new System.Drawing.Point(10, 42);
            this.lblErrorCase.Name = "lblErrorCase";
            this.lblErrorCase.Size = new System.Drawing.Size(250, 20);
            this.lblErrorCase.Text = "Missing Punches Allowed :";
            this.lblErrorCase.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtErrorCase
            // 
            this.txtErrorCase.Location = new System.Drawing.Point(270, 42);
            this.txtErrorCase.Name = "txtErrorCase";
            this.txtErrorCase.Size = new System.Drawing.Size(80, 20);
            // 
            // chkAbsentLateDays
            // 
            this.chkAbsentLateDays.Location = new System.Drawing.Point(20, 75);
            this.chkAbsentLateDays.Name = "chkAbsentLateDays";
            this.chkAbsentLateDays.Size = new System.Drawing.Size(300, 20);
            this.chkAbsentLateDays.Text = "Late Days Count As Leave";
            // 
            // lblLateDays
            // 
            this.lblLateDays.Location = new System.Drawing.Point(10, 102);
            this.lblLateDays.Name = "lblLateDays";
            this.lblLateDays.Size = new System.Drawing.Size(250, 20);
            this.lblLateDays.Text = "Late Days :";
            this.lblLateDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLateDays
            // 
            this.txtLateDays.Location = new System.Drawing.Point(270, 102);
            this.txtLateDays.Name = "txtLateDays";
            this.txtLateDays.Size = new System.Drawing.Size(80, 20);
            // 
            // lblLateDaysLeave
            // 
            this.lblLateDaysLeave.Location = new System.Drawing.Point(10, 130);
            this.lblLateDaysLeave.Name = "lblLateDaysLeave";
            this.lblLateDaysLeave.Size = new System.Drawing.Size(250, 20);
            this.lblLateDaysLeave.Text = "Leave Days For Them :";
            this.lblLateDaysLeave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLateDaysLeave
            // 
            this.txtLateDaysLeave.Location = new System.Drawing.Point(270, 130);
            this.txtLateDaysLeave.Name = "txtLateDaysLeave";
            this.txtLateDaysLeave.Size = new System.Drawing.Size(80, 20);
            // 
            // chkAbsentLateHrs
            // 
            this.chkAbsentLateHrs.Location = new System.Drawing.Point(20, 163);
            this.chkAbsentLateHrs.Name = "chkAbsentLateHrs";
            this.chkAbsentLateHrs.Size = new System.Drawing.Size(300, 20);
            this.chkAbsentLateHrs.Text = "Late Hours Count As Leave";
            // 
            // lblLateHrs
            // 
            this.lblLateHrs.Location = new System.Drawing.Point(10, 190);
            this.lblLateHrs.Name = "lblLateHrs";
            this.lblLateHrs.Size = new System.Drawing.Size(250, 20);
            this.lblLateHrs.Text = "Late Hours :";
            this.lblLateHrs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLateHrs
            // 
            this.txtLateHrs.Location = new System.Drawing.Point(270, 190);
            this.txtLateHrs.Name = "txtLateHrs";
            this.txtLateHrs.Size = new System.Drawing.Size(80, 20);
            // 
            // lblLateHrsLeave
            // 
            this.lblLateHrsLeave.Location = new System.Drawing.Point(10, 218);
            this.lblLateHrsLeave.Name = "lblLateHrsLeave";
            this.lblLateHrsLeave.Size = new System.Drawing.Size(250, 20);
            this.lblLateHrsLeave.Text = "Leave Days For Them :";
            this.lblLateHrsLeave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLateHrsLeave
            // 
            this.txtLateHrsLeave.Location = new System.Drawing.Point(270, 218);
            this.txtLateHrsLeave.Name = "txtLateHrsLeave";
            this.txtLateHrsLeave.Size = new System.Drawing.Size(80, 20);
            // 
            // BioMetricSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.MainPanel);
            this.Name = "BioMetricSetting";
            this.Text = "Biometric Setting";
            this.Load += new System.EventHandler(this.BioMetricSetting_Load);
            this.Activated += new System.EventHandler(this.BioMetricSetting_Activated);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
