namespace VidyalayaWin
{
    partial class EmployeeBharatiReport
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtMerit2 = new System.Windows.Forms.TextBox();
            this.txtMerit1 = new System.Windows.Forms.TextBox();
            this.lblMerit = new System.Windows.Forms.Label();
            this.CmbSortType = new System.Windows.Forms.ComboBox();
            this.lblTypeOfPost = new System.Windows.Forms.Label();
            this.lblAdvertisement = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.CmbOrderBy = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.CmbAdvertisement = new System.Windows.Forms.ComboBox();
            this.Cmbdept = new System.Windows.Forms.ComboBox();
            this.lbldept = new System.Windows.Forms.Label();
            this.CmbSelectReport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdCancel);
            this.HeadingPanel.Controls.Add(this.txtMerit2);
            this.HeadingPanel.Controls.Add(this.txtMerit1);
            this.HeadingPanel.Controls.Add(this.lblMerit);
            this.HeadingPanel.Controls.Add(this.CmbSortType);
            this.HeadingPanel.Controls.Add(this.lblTypeOfPost);
            this.HeadingPanel.Controls.Add(this.lblAdvertisement);
            this.HeadingPanel.Controls.Add(this.btnok);
            this.HeadingPanel.Controls.Add(this.CmbOrderBy);
            this.HeadingPanel.Controls.Add(this.lblStatus);
            this.HeadingPanel.Controls.Add(this.CmbAdvertisement);
            this.HeadingPanel.Controls.Add(this.Cmbdept);
            this.HeadingPanel.Controls.Add(this.lbldept);
            this.HeadingPanel.Controls.Add(this.CmbSelectReport);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(552, 238);
            this.HeadingPanel.TabIndex = 8;
            // 
            // txtMerit2
            // 
            this.txtMerit2.Location = new System.Drawing.Point(244, 67);
            this.txtMerit2.Name = "txtMerit2";
            this.txtMerit2.Size = new System.Drawing.Size(105, 20);
            this.txtMerit2.TabIndex = 119;
            this.txtMerit2.Tag = "";
            // 
            // txtMerit1
            // 
            this.txtMerit1.Location = new System.Drawing.Point(136, 67);
            this.txtMerit1.Name = "txtMerit1";
            this.txtMerit1.Size = new System.Drawing.Size(102, 20);
            this.txtMerit1.TabIndex = 118;
            this.txtMerit1.Tag = "";
            // 
            // lblMerit
            // 
            this.lblMerit.Location = new System.Drawing.Point(4, 71);
            this.lblMerit.Name = "lblMerit";
            this.lblMerit.Size = new System.Drawing.Size(124, 18);
            this.lblMerit.TabIndex = 117;
            this.lblMerit.Tag = "";
            this.lblMerit.Text = "Merit :";
            this.lblMerit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbSortType
            // 
            this.CmbSortType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbSortType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSortType.FormattingEnabled = true;
            this.CmbSortType.Location = new System.Drawing.Point(137, 122);
            this.CmbSortType.Name = "CmbSortType";
            this.CmbSortType.Size = new System.Drawing.Size(356, 21);
            this.CmbSortType.TabIndex = 116;
            this.CmbSortType.Tag = "3";
            this.CmbSortType.SelectedIndexChanged += new System.EventHandler(this.CmbEmpType_SelectedIndexChanged);
            // 
            // lblTypeOfPost
            // 
            this.lblTypeOfPost.Location = new System.Drawing.Point(4, 126);
            this.lblTypeOfPost.Name = "lblTypeOfPost";
            this.lblTypeOfPost.Size = new System.Drawing.Size(124, 18);
            this.lblTypeOfPost.TabIndex = 115;
            this.lblTypeOfPost.Tag = "3";
            this.lblTypeOfPost.Text = "Sort Type :";
            this.lblTypeOfPost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAdvertisement
            // 
            this.lblAdvertisement.Location = new System.Drawing.Point(4, 44);
            this.lblAdvertisement.Name = "lblAdvertisement";
            this.lblAdvertisement.Size = new System.Drawing.Size(124, 18);
            this.lblAdvertisement.TabIndex = 105;
            this.lblAdvertisement.Tag = "";
            this.lblAdvertisement.Text = "Advertisement :";
            this.lblAdvertisement.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(196, 186);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(97, 37);
            this.btnok.TabIndex = 30;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // CmbOrderBy
            // 
            this.CmbOrderBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbOrderBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbOrderBy.FormattingEnabled = true;
            this.CmbOrderBy.Location = new System.Drawing.Point(137, 150);
            this.CmbOrderBy.Name = "CmbOrderBy";
            this.CmbOrderBy.Size = new System.Drawing.Size(357, 21);
            this.CmbOrderBy.TabIndex = 11;
            this.CmbOrderBy.Tag = "3";
            this.CmbOrderBy.SelectedIndexChanged += new System.EventHandler(this.CmbStatus_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(4, 153);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(124, 18);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Tag = "3";
            this.lblStatus.Text = "Order by :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbAdvertisement
            // 
            this.CmbAdvertisement.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbAdvertisement.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbAdvertisement.FormattingEnabled = true;
            this.CmbAdvertisement.Location = new System.Drawing.Point(136, 40);
            this.CmbAdvertisement.Name = "CmbAdvertisement";
            this.CmbAdvertisement.Size = new System.Drawing.Size(356, 21);
            this.CmbAdvertisement.TabIndex = 5;
            this.CmbAdvertisement.Tag = "";
            // 
            // Cmbdept
            // 
            this.Cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.Cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Cmbdept.FormattingEnabled = true;
            this.Cmbdept.Location = new System.Drawing.Point(137, 95);
            this.Cmbdept.Name = "Cmbdept";
            this.Cmbdept.Size = new System.Drawing.Size(356, 21);
            this.Cmbdept.TabIndex = 3;
            this.Cmbdept.Tag = "";
            this.Cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // lbldept
            // 
            this.lbldept.Location = new System.Drawing.Point(4, 101);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new System.Drawing.Size(124, 18);
            this.lbldept.TabIndex = 2;
            this.lbldept.Tag = "";
            this.lbldept.Text = "Department :";
            this.lbldept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbSelectReport
            // 
            this.CmbSelectReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbSelectReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSelectReport.FormattingEnabled = true;
            this.CmbSelectReport.Location = new System.Drawing.Point(136, 13);
            this.CmbSelectReport.Name = "CmbSelectReport";
            this.CmbSelectReport.Size = new System.Drawing.Size(356, 21);
            this.CmbSelectReport.TabIndex = 1;
            this.CmbSelectReport.Tag = "3";
            this.CmbSelectReport.SelectedIndexChanged += new System.EventHandler(this.CmbSelectReport_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 18);
            this.label1.TabIndex = 0;
            this.label1.Tag = "3";
            this.label1.Text = "Select Report :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(563, 246);
            this.panel3.TabIndex = 10;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(320, 186);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 137;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // EmployeeBharatiReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 255);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "EmployeeBharatiReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Bharti Reports";
            this.Activated += new System.EventHandler(this.EmployeeBharatiReport_Activated);
            this.Load += new System.EventHandler(this.EmployeeBharatiReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.ComboBox CmbOrderBy;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox CmbAdvertisement;
        private System.Windows.Forms.ComboBox Cmbdept;
        private System.Windows.Forms.Label lbldept;
        private System.Windows.Forms.ComboBox CmbSelectReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbSortType;
        private System.Windows.Forms.Label lblTypeOfPost;
        private System.Windows.Forms.Label lblAdvertisement;
        private System.Windows.Forms.TextBox txtMerit2;
        private System.Windows.Forms.TextBox txtMerit1;
        private System.Windows.Forms.Label lblMerit;
        private System.Windows.Forms.Button cmdCancel;
    }
}
