namespace VidyalayaWin
{
    partial class InterviewSetting
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label lblAdvertisement;
        private System.Windows.Forms.ComboBox CmbAdvertisement;
        private System.Windows.Forms.Label lblInterviewDate;
        private System.Windows.Forms.TextBox txtInterviewDate;
        private System.Windows.Forms.Label lblInterviewDay;
        private System.Windows.Forms.TextBox txtInterviewDay;
        private System.Windows.Forms.Label lblInterviewTime;
        private System.Windows.Forms.TextBox txtInterviewTime;
        private System.Windows.Forms.Label lblAddress1;
        private System.Windows.Forms.TextBox txtAddress1;
        private System.Windows.Forms.TextBox txtAddress2;
        private System.Windows.Forms.Label lblMinMerit;
        private System.Windows.Forms.TextBox txtMinMerit;
        private System.Windows.Forms.Button btnCallByMerit;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;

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
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lblAdvertisement = new System.Windows.Forms.Label();
            this.CmbAdvertisement = new System.Windows.Forms.ComboBox();
            this.lblInterviewDate = new System.Windows.Forms.Label();
            this.txtInterviewDate = new System.Windows.Forms.TextBox();
            this.lblInterviewDay = new System.Windows.Forms.Label();
            this.txtInterviewDay = new System.Windows.Forms.TextBox();
            this.lblInterviewTime = new System.Windows.Forms.Label();
            this.txtInterviewTime = new System.Windows.Forms.TextBox();
            this.lblAddress1 = new System.Windows.Forms.Label();
            this.txtAddress1 = new System.Windows.Forms.TextBox();
            this.txtAddress2 = new System.Windows.Forms.TextBox();
            this.lblMinMerit = new System.Windows.Forms.Label();
            this.txtMinMerit = new System.Windows.Forms.TextBox();
            this.btnCallByMerit = new System.Windows.Forms.Button();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lblAdvertisement);
            this.HeadingPanel.Controls.Add(this.CmbAdvertisement);
            this.HeadingPanel.Controls.Add(this.lblInterviewDate);
            this.HeadingPanel.Controls.Add(this.txtInterviewDate);
            this.HeadingPanel.Controls.Add(this.lblInterviewDay);
            this.HeadingPanel.Controls.Add(this.txtInterviewDay);
            this.HeadingPanel.Controls.Add(this.lblInterviewTime);
            this.HeadingPanel.Controls.Add(this.txtInterviewTime);
            this.HeadingPanel.Controls.Add(this.lblAddress1);
            this.HeadingPanel.Controls.Add(this.txtAddress1);
            this.HeadingPanel.Controls.Add(this.txtAddress2);
            this.HeadingPanel.Controls.Add(this.lblMinMerit);
            this.HeadingPanel.Controls.Add(this.txtMinMerit);
            this.HeadingPanel.Controls.Add(this.btnCallByMerit);
            this.HeadingPanel.Location = new System.Drawing.Point(11, 13);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(870, 150);
            // 
            // lblAdvertisement
            // 
            this.lblAdvertisement.Location = new System.Drawing.Point(10, 10);
            this.lblAdvertisement.Name = "lblAdvertisement";
            this.lblAdvertisement.Size = new System.Drawing.Size(130, 20);
            this.lblAdvertisement.Text = "Advertisement :";
            this.lblAdvertisement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbAdvertisement
            // 
            this.CmbAdvertisement.Location = new System.Drawing.Point(150, 10);
            this.CmbAdvertisement.Name = "CmbAdvertisement";
            this.CmbAdvertisement.Size = new System.Drawing.Size(300, 21);
            this.CmbAdvertisement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAdvertisement.SelectedIndexChanged += new System.EventHandler(this.CmbAdvertisement_SelectedIndexChanged);
            // 
            // lblInterviewDate
            // 
            this.lblInterviewDate.Location = new System.Drawing.Point(10, 38);
            this.lblInterviewDate.Name = "lblInterviewDate";
            this.lblInterviewDate.Size = new System.Drawing.Size(130, 20);
            this.lblInterviewDate.Text = "Interview Date :";
            this.lblInterviewDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInterviewDate
            // 
            this.txtInterviewDate.Location = new System.Drawing.Point(150, 38);
            this.txtInterviewDate.Name = "txtInterviewDate";
            this.txtInterviewDate.Size = new System.Drawing.Size(100, 20);
            // 
            // lblInterviewDay
            // 
            this.lblInterviewDay.Location = new System.Drawing.Point(260, 38);
            this.lblInterviewDay.Name = "lblInterviewDay";
            this.lblInterviewDay.Size = new System.Drawing.Size(60, 20);
            this.lblInterviewDay.Text = "Day :";
            this.lblInterviewDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInterviewDay
            // 
            this.txtInterviewDay.Location = new System.Drawing.Point(325, 38);
            this.txtInterviewDay.Name = "txtInterviewDay";
            this.txtInterviewDay.Size = new System.Drawing.Size(100, 20);
            // 
            // lblInterviewTime
            // 
            this.lblInterviewTime.Location = new System.Drawing.Point(435, 38);
            this.lblInterviewTime.Name = "lblInterviewTime";
            this.lblInterviewTime.Size = new System.Drawing.Size(60, 20);
            this.lblInterviewTime.Text = "Time :";
            this.lblInterviewTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInterviewTime
            // 
            this.txtInterviewTime.Location = new System.Drawing.Point(500, 38);
            this.txtInterviewTime.Name = "txtInterviewTime";
            this.txtInterviewTime.Size = new System.Drawing.Size(100, 20);
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(10, 66);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(130, 20);
            this.lblAddress1.Text = "Address :";
            this.lblAddress1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress1
            // 
            this.txtAddress1.Location = new System.Drawing.Point(150, 66);
            this.txtAddress1.Name = "txtAddress1";
            this.txtAddress1.Size = new System.Drawing.Size(450, 20);
            // 
            // txtAddress2
            // 
            this.txtAddress2.Location = new System.Drawing.Point(150, 92);
            this.txtAddress2.Name = "txtAddress2";
            this.txtAddress2.Size = new System.Drawing.Size(450, 20);
            // 
            // lblMinMerit
            // 
            this.lblMinMerit.Location = new System.Drawing.Point(10, 120);
            this.lblMinMerit.Name = "lblMinMerit";
            this.lblMinMerit.Size = new System.Drawing.Size(130, 20);
            this.lblMinMerit.Text = "Merit Mark From :";
            this.lblMinMerit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMinMerit
            // 
            this.txtMinMerit.Location = new System.Drawing.Point(150, 120);
            this.txtMinMerit.Name = "txtMinMerit";
            this.txtMinMerit.Size = new System.Drawing.Size(80, 20);
            // 
            // btnCallByMerit
            // 
            this.btnCallByMerit.Location = new System.Drawing.Point(240, 117);
            this.btnCallByMerit.Name = "btnCallByMerit";
            this.btnCallByMerit.Size = new System.Drawing.Size(150, 27);
            this.btnCallByMerit.Text = "Call For Interview";
            this.btnCallByMerit.UseVisualStyleBackColor = true;
            this.btnCallByMerit.Click += new System.EventHandler(this.btnCallByMerit_Click);
            // 
            // DetailPanel
            // 
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(11, 170);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(870, 410);
            // 
            // DetailGridView
            // 
            this.DetailGridView.Location = new System.Drawing.Point(5, 5);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(858, 398);
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.AllowUserToAddRows = false;
            // 
            // InterviewSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "InterviewSetting";
            this.Text = "Interview Setting";
            this.Load += new System.EventHandler(this.InterviewSetting_Load);
            this.Activated += new System.EventHandler(this.InterviewSetting_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.DetailPanel.ResumeLayout(false);
            this.DetailPanel.PerformLayout();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
