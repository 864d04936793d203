namespace VidyalayaWin
{
    partial class ExamSetup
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.txtstdName = new System.Windows.Forms.TextBox();
            this.txtOpeningDetail = new System.Windows.Forms.TextBox();
            this.txtVacationDetail = new System.Windows.Forms.TextBox();
            this.txtResultDetail = new System.Windows.Forms.TextBox();
            this.txtSiddhiPercentage = new System.Windows.Forms.TextBox();
            this.txtMiniInternal = new System.Windows.Forms.TextBox();
            this.txtstdid = new System.Windows.Forms.TextBox();
            this.lblOpeningDet = new System.Windows.Forms.Label();
            this.lblVacationDet = new System.Windows.Forms.Label();
            this.lblResultDet = new System.Windows.Forms.Label();
            this.lblSiddhiPercen = new System.Windows.Forms.Label();
            this.lblMinInternal = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.DescSearchTextBox = new System.Windows.Forms.TextBox();
            this.DescSearchLabel = new System.Windows.Forms.Label();
            this.SearchCodeTextBox = new System.Windows.Forms.TextBox();
            this.SearchCodeLabel = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.txtstdName);
            this.MainPanel.Controls.Add(this.txtOpeningDetail);
            this.MainPanel.Controls.Add(this.txtVacationDetail);
            this.MainPanel.Controls.Add(this.txtResultDetail);
            this.MainPanel.Controls.Add(this.txtSiddhiPercentage);
            this.MainPanel.Controls.Add(this.txtMiniInternal);
            this.MainPanel.Controls.Add(this.txtstdid);
            this.MainPanel.Controls.Add(this.lblOpeningDet);
            this.MainPanel.Controls.Add(this.lblVacationDet);
            this.MainPanel.Controls.Add(this.lblResultDet);
            this.MainPanel.Controls.Add(this.lblSiddhiPercen);
            this.MainPanel.Controls.Add(this.lblMinInternal);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 223);
            this.MainPanel.TabIndex = 0;
            // 
            // txtstdName
            // 
            this.txtstdName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtstdName.Enabled = false;
            this.txtstdName.Location = new System.Drawing.Point(168, 32);
            this.txtstdName.Name = "txtstdName";
            this.txtstdName.Size = new System.Drawing.Size(209, 20);
            this.txtstdName.TabIndex = 29;
            this.txtstdName.Tag = "";
            // 
            // txtOpeningDetail
            // 
            this.txtOpeningDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpeningDetail.Location = new System.Drawing.Point(168, 161);
            this.txtOpeningDetail.Name = "txtOpeningDetail";
            this.txtOpeningDetail.Size = new System.Drawing.Size(305, 20);
            this.txtOpeningDetail.TabIndex = 7;
            this.txtOpeningDetail.Tag = "";
            // 
            // txtVacationDetail
            // 
            this.txtVacationDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVacationDetail.Location = new System.Drawing.Point(168, 135);
            this.txtVacationDetail.MaxLength = 500;
            this.txtVacationDetail.Name = "txtVacationDetail";
            this.txtVacationDetail.Size = new System.Drawing.Size(305, 20);
            this.txtVacationDetail.TabIndex = 6;
            this.txtVacationDetail.Tag = "";
            // 
            // txtResultDetail
            // 
            this.txtResultDetail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtResultDetail.Location = new System.Drawing.Point(168, 109);
            this.txtResultDetail.Name = "txtResultDetail";
            this.txtResultDetail.Size = new System.Drawing.Size(305, 20);
            this.txtResultDetail.TabIndex = 5;
            this.txtResultDetail.Tag = "";
            // 
            // txtSiddhiPercentage
            // 
            this.txtSiddhiPercentage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSiddhiPercentage.Location = new System.Drawing.Point(168, 83);
            this.txtSiddhiPercentage.Name = "txtSiddhiPercentage";
            this.txtSiddhiPercentage.Size = new System.Drawing.Size(305, 20);
            this.txtSiddhiPercentage.TabIndex = 4;
            this.txtSiddhiPercentage.Tag = "";
            // 
            // txtMiniInternal
            // 
            this.txtMiniInternal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMiniInternal.Location = new System.Drawing.Point(168, 57);
            this.txtMiniInternal.Name = "txtMiniInternal";
            this.txtMiniInternal.Size = new System.Drawing.Size(305, 20);
            this.txtMiniInternal.TabIndex = 3;
            this.txtMiniInternal.Tag = "";
            // 
            // txtstdid
            // 
            this.txtstdid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtstdid.Enabled = false;
            this.txtstdid.Location = new System.Drawing.Point(168, 6);
            this.txtstdid.Name = "txtstdid";
            this.txtstdid.Size = new System.Drawing.Size(209, 20);
            this.txtstdid.TabIndex = 1;
            this.txtstdid.Tag = "";
            this.txtstdid.Visible = false;
            // 
            // lblOpeningDet
            // 
            this.lblOpeningDet.Location = new System.Drawing.Point(4, 162);
            this.lblOpeningDet.Name = "lblOpeningDet";
            this.lblOpeningDet.Size = new System.Drawing.Size(158, 18);
            this.lblOpeningDet.TabIndex = 28;
            this.lblOpeningDet.Tag = "";
            this.lblOpeningDet.Text = "Opening Details :";
            this.lblOpeningDet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVacationDet
            // 
            this.lblVacationDet.Location = new System.Drawing.Point(4, 136);
            this.lblVacationDet.Name = "lblVacationDet";
            this.lblVacationDet.Size = new System.Drawing.Size(158, 18);
            this.lblVacationDet.TabIndex = 26;
            this.lblVacationDet.Tag = "";
            this.lblVacationDet.Text = "Vacation Details :";
            this.lblVacationDet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblResultDet
            // 
            this.lblResultDet.Location = new System.Drawing.Point(4, 110);
            this.lblResultDet.Name = "lblResultDet";
            this.lblResultDet.Size = new System.Drawing.Size(158, 18);
            this.lblResultDet.TabIndex = 24;
            this.lblResultDet.Tag = "";
            this.lblResultDet.Text = "Result Detail :";
            this.lblResultDet.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSiddhiPercen
            // 
            this.lblSiddhiPercen.Location = new System.Drawing.Point(4, 84);
            this.lblSiddhiPercen.Name = "lblSiddhiPercen";
            this.lblSiddhiPercen.Size = new System.Drawing.Size(158, 18);
            this.lblSiddhiPercen.TabIndex = 14;
            this.lblSiddhiPercen.Tag = "";
            this.lblSiddhiPercen.Text = "Siddhi Percentage :";
            this.lblSiddhiPercen.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMinInternal
            // 
            this.lblMinInternal.Location = new System.Drawing.Point(4, 58);
            this.lblMinInternal.Name = "lblMinInternal";
            this.lblMinInternal.Size = new System.Drawing.Size(158, 18);
            this.lblMinInternal.TabIndex = 9;
            this.lblMinInternal.Tag = "";
            this.lblMinInternal.Text = "Min. Internal :";
            this.lblMinInternal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(4, 33);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(158, 18);
            this.lblStandard.TabIndex = 4;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.DescSearchTextBox);
            this.FindPanel.Controls.Add(this.DescSearchLabel);
            this.FindPanel.Controls.Add(this.SearchCodeTextBox);
            this.FindPanel.Controls.Add(this.SearchCodeLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(541, 6);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 3;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(377, 26);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 12;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Visible = false;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // DescSearchTextBox
            // 
            this.DescSearchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DescSearchTextBox.Location = new System.Drawing.Point(253, 30);
            this.DescSearchTextBox.Name = "DescSearchTextBox";
            this.DescSearchTextBox.Size = new System.Drawing.Size(107, 20);
            this.DescSearchTextBox.TabIndex = 11;
            this.DescSearchTextBox.Tag = "";
            this.DescSearchTextBox.Visible = false;
            // 
            // DescSearchLabel
            // 
            this.DescSearchLabel.AutoSize = true;
            this.DescSearchLabel.Location = new System.Drawing.Point(192, 32);
            this.DescSearchLabel.Name = "DescSearchLabel";
            this.DescSearchLabel.Size = new System.Drawing.Size(38, 13);
            this.DescSearchLabel.TabIndex = 26;
            this.DescSearchLabel.Tag = "";
            this.DescSearchLabel.Text = "Desc :";
            this.DescSearchLabel.Visible = false;
            // 
            // SearchCodeTextBox
            // 
            this.SearchCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchCodeTextBox.Location = new System.Drawing.Point(54, 30);
            this.SearchCodeTextBox.Name = "SearchCodeTextBox";
            this.SearchCodeTextBox.Size = new System.Drawing.Size(107, 20);
            this.SearchCodeTextBox.TabIndex = 10;
            this.SearchCodeTextBox.Tag = "3";
            this.SearchCodeTextBox.Visible = false;
            // 
            // SearchCodeLabel
            // 
            this.SearchCodeLabel.AutoSize = true;
            this.SearchCodeLabel.Location = new System.Drawing.Point(10, 32);
            this.SearchCodeLabel.Name = "SearchCodeLabel";
            this.SearchCodeLabel.Size = new System.Drawing.Size(38, 13);
            this.SearchCodeLabel.TabIndex = 23;
            this.SearchCodeLabel.Tag = "";
            this.SearchCodeLabel.Text = "Code :";
            this.SearchCodeLabel.Visible = false;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 319);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 319);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 7);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 4;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 56);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // ExamSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1106, 569);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "ExamSetup";
            this.Activated += new System.EventHandler(this.ExamSetup_Activated);
            this.Load += new System.EventHandler(this.ExamSetup_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.TextBox txtstdid;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label lblMinInternal;
        private System.Windows.Forms.TextBox txtMiniInternal;
        private System.Windows.Forms.TextBox txtSiddhiPercentage;
        private System.Windows.Forms.Label lblSiddhiPercen;
        private System.Windows.Forms.Label DescSearchLabel;
        private System.Windows.Forms.TextBox SearchCodeTextBox;
        private System.Windows.Forms.Label SearchCodeLabel;
        private System.Windows.Forms.TextBox DescSearchTextBox;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label lblResultDet;
        private System.Windows.Forms.TextBox txtResultDetail;
        private System.Windows.Forms.Label lblOpeningDet;
        private System.Windows.Forms.TextBox txtOpeningDetail;
        private System.Windows.Forms.Label lblVacationDet;
        private System.Windows.Forms.TextBox txtVacationDetail;
        private System.Windows.Forms.TextBox txtstdName;
    }
}
