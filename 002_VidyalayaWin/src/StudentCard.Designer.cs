namespace VidyalayaWin
{
    partial class StudentCard
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.TextBox txtDivision;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.TextBox txtStandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label lblRNo;
        private System.Windows.Forms.TextBox txtRNo;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblNo;
        private System.Windows.Forms.Button btnPhoto;
        private System.Windows.Forms.Button btnExamDeatail;
        private System.Windows.Forms.Button btnResultDetail;
        private System.Windows.Forms.Button btnSMSDetail;
        private System.Windows.Forms.Button btnGrDetail;
        private System.Windows.Forms.Button btnOtherDetail;
        private System.Windows.Forms.Button btnHelthDetail;
        private System.Windows.Forms.Button btnExtraActivity;
        private System.Windows.Forms.Button btnLibraryDetail;
        private System.Windows.Forms.Button btnPresencesDetail;
        private System.Windows.Forms.Button btnFeeDetail;
        private System.Windows.Forms.Button btnPresenceFolloup;
        private System.Windows.Forms.Label lblPhotoGraph;
        private System.Windows.Forms.PictureBox imgIdPic;
        private System.Windows.Forms.TextBox txtstdid;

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
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.txtDivision = new System.Windows.Forms.TextBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.txtStandard = new System.Windows.Forms.TextBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtstdid = new System.Windows.Forms.TextBox();
            this.lblPhotoGraph = new System.Windows.Forms.Label();
            this.imgIdPic = new System.Windows.Forms.PictureBox();
            this.lblNo = new System.Windows.Forms.Label();
            this.btnPhoto = new System.Windows.Forms.Button();
            this.btnExamDeatail = new System.Windows.Forms.Button();
            this.btnResultDetail = new System.Windows.Forms.Button();
            this.btnSMSDetail = new System.Windows.Forms.Button();
            this.btnGrDetail = new System.Windows.Forms.Button();
            this.btnOtherDetail = new System.Windows.Forms.Button();
            this.btnHelthDetail = new System.Windows.Forms.Button();
            this.btnExtraActivity = new System.Windows.Forms.Button();
            this.btnLibraryDetail = new System.Windows.Forms.Button();
            this.btnPresencesDetail = new System.Windows.Forms.Button();
            this.btnFeeDetail = new System.Windows.Forms.Button();
            this.btnPresenceFolloup = new System.Windows.Forms.Button();
            this.lblRNo = new System.Windows.Forms.Label();
            this.txtRNo = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIdPic)).BeginInit();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 188);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(849, 272);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.ReadOnly = true;
            this.DetailGridView.Size = new System.Drawing.Size(847, 270);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(118, 6);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(84, 20);
            this.txtGrNo.TabIndex = 10;
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGrNo_KeyPress);
            this.txtGrNo.Validated += new System.EventHandler(this.txtGrNo_Validated);
            // 
            // lblGrNo
            // 
            this.lblGrNo.Location = new System.Drawing.Point(-11, 8);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(120, 18);
            this.lblGrNo.TabIndex = 11;
            this.lblGrNo.Tag = "";
            this.lblGrNo.Text = "GRNo. :";
            this.lblGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(438, 137);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(135, 30);
            this.btnExport.TabIndex = 19;
            this.btnExport.Tag = "3";
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // TXTSID
            // 
            this.TXTSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXTSID.Location = new System.Drawing.Point(592, 7);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(30, 20);
            this.TXTSID.TabIndex = 20;
            this.TXTSID.Visible = false;
            // 
            // txtDivision
            // 
            this.txtDivision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDivision.Enabled = false;
            this.txtDivision.Location = new System.Drawing.Point(313, 32);
            this.txtDivision.Name = "txtDivision";
            this.txtDivision.Size = new System.Drawing.Size(69, 20);
            this.txtDivision.TabIndex = 25;
            this.txtDivision.Tag = "";
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(208, 33);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(99, 18);
            this.lblDivision.TabIndex = 26;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStandard
            // 
            this.txtStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStandard.Enabled = false;
            this.txtStandard.Location = new System.Drawing.Point(118, 34);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(84, 20);
            this.txtStandard.TabIndex = 33;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(-11, 35);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(120, 18);
            this.lblStandard.TabIndex = 34;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.txtstdid);
            this.HeadingPanel.Controls.Add(this.lblPhotoGraph);
            this.HeadingPanel.Controls.Add(this.imgIdPic);
            this.HeadingPanel.Controls.Add(this.lblNo);
            this.HeadingPanel.Controls.Add(this.btnPhoto);
            this.HeadingPanel.Controls.Add(this.btnExamDeatail);
            this.HeadingPanel.Controls.Add(this.btnResultDetail);
            this.HeadingPanel.Controls.Add(this.btnSMSDetail);
            this.HeadingPanel.Controls.Add(this.btnGrDetail);
            this.HeadingPanel.Controls.Add(this.btnOtherDetail);
            this.HeadingPanel.Controls.Add(this.btnHelthDetail);
            this.HeadingPanel.Controls.Add(this.btnExtraActivity);
            this.HeadingPanel.Controls.Add(this.btnLibraryDetail);
            this.HeadingPanel.Controls.Add(this.btnPresencesDetail);
            this.HeadingPanel.Controls.Add(this.btnFeeDetail);
            this.HeadingPanel.Controls.Add(this.btnPresenceFolloup);
            this.HeadingPanel.Controls.Add(this.lblRNo);
            this.HeadingPanel.Controls.Add(this.txtRNo);
            this.HeadingPanel.Controls.Add(this.txtStandard);
            this.HeadingPanel.Controls.Add(this.txtDivision);
            this.HeadingPanel.Controls.Add(this.TXTSID);
            this.HeadingPanel.Controls.Add(this.btnExport);
            this.HeadingPanel.Controls.Add(this.txtName);
            this.HeadingPanel.Controls.Add(this.txtGrNo);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.lblGrNo);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.lblName);
            this.HeadingPanel.Location = new System.Drawing.Point(14, 5);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(849, 177);
            this.HeadingPanel.TabIndex = 0;
            // 
            // txtstdid
            // 
            this.txtstdid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtstdid.Location = new System.Drawing.Point(592, 33);
            this.txtstdid.Name = "txtstdid";
            this.txtstdid.Size = new System.Drawing.Size(30, 20);
            this.txtstdid.TabIndex = 175;
            this.txtstdid.Visible = false;
            // 
            // lblPhotoGraph
            // 
            this.lblPhotoGraph.Location = new System.Drawing.Point(652, 9);
            this.lblPhotoGraph.Name = "lblPhotoGraph";
            this.lblPhotoGraph.Size = new System.Drawing.Size(129, 23);
            this.lblPhotoGraph.TabIndex = 174;
            this.lblPhotoGraph.Tag = "3";
            this.lblPhotoGraph.Text = "PhotoGraph :";
            this.lblPhotoGraph.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // imgIdPic
            // 
            this.imgIdPic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.imgIdPic.Location = new System.Drawing.Point(652, 38);
            this.imgIdPic.Name = "imgIdPic";
            this.imgIdPic.Size = new System.Drawing.Size(129, 124);
            this.imgIdPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgIdPic.TabIndex = 173;
            this.imgIdPic.TabStop = false;
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(558, 99);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(0, 13);
            this.lblNo.TabIndex = 50;
            this.lblNo.Tag = "3";
            // 
            // btnPhoto
            // 
            this.btnPhoto.Location = new System.Drawing.Point(582, 137);
            this.btnPhoto.Name = "btnPhoto";
            this.btnPhoto.Size = new System.Drawing.Size(64, 30);
            this.btnPhoto.TabIndex = 49;
            this.btnPhoto.Text = "Photo";
            this.btnPhoto.UseVisualStyleBackColor = true;
            this.btnPhoto.Click += new System.EventHandler(this.btnPhoto_Click);
            // 
            // btnExamDeatail
            // 
            this.btnExamDeatail.Location = new System.Drawing.Point(295, 100);
            this.btnExamDeatail.Name = "btnExamDeatail";
            this.btnExamDeatail.Size = new System.Drawing.Size(135, 30);
            this.btnExamDeatail.TabIndex = 48;
            this.btnExamDeatail.Text = "Exam Detail";
            this.btnExamDeatail.UseVisualStyleBackColor = true;
            this.btnExamDeatail.Click += new System.EventHandler(this.btnExamDeatail_Click);
            // 
            // btnResultDetail
            // 
            this.btnResultDetail.Location = new System.Drawing.Point(295, 135);
            this.btnResultDetail.Name = "btnResultDetail";
            this.btnResultDetail.Size = new System.Drawing.Size(135, 30);
            this.btnResultDetail.TabIndex = 47;
            this.btnResultDetail.Text = "Result Detail";
            this.btnResultDetail.UseVisualStyleBackColor = true;
            this.btnResultDetail.Click += new System.EventHandler(this.btnResultDetail_Click);
            // 
            // btnSMSDetail
            // 
            this.btnSMSDetail.Location = new System.Drawing.Point(435, 100);
            this.btnSMSDetail.Name = "btnSMSDetail";
            this.btnSMSDetail.Size = new System.Drawing.Size(135, 30);
            this.btnSMSDetail.TabIndex = 46;
            this.btnSMSDetail.Text = "SMS Detail";
            this.btnSMSDetail.UseVisualStyleBackColor = true;
            this.btnSMSDetail.Click += new System.EventHandler(this.btnSMSDetail_Click);
            // 
            // btnGrDetail
            // 
            this.btnGrDetail.Location = new System.Drawing.Point(10, 64);
            this.btnGrDetail.Name = "btnGrDetail";
            this.btnGrDetail.Size = new System.Drawing.Size(135, 30);
            this.btnGrDetail.TabIndex = 45;
            this.btnGrDetail.Text = "GR Detail";
            this.btnGrDetail.UseVisualStyleBackColor = true;
            this.btnGrDetail.Click += new System.EventHandler(this.btnGrDetail_Click);
            // 
            // btnOtherDetail
            // 
            this.btnOtherDetail.Location = new System.Drawing.Point(10, 99);
            this.btnOtherDetail.Name = "btnOtherDetail";
            this.btnOtherDetail.Size = new System.Drawing.Size(135, 30);
            this.btnOtherDetail.TabIndex = 44;
            this.btnOtherDetail.Text = "Other Detail";
            this.btnOtherDetail.UseVisualStyleBackColor = true;
            this.btnOtherDetail.Click += new System.EventHandler(this.btnOtherDetail_Click);
            // 
            // btnHelthDetail
            // 
            this.btnHelthDetail.Location = new System.Drawing.Point(10, 135);
            this.btnHelthDetail.Name = "btnHelthDetail";
            this.btnHelthDetail.Size = new System.Drawing.Size(135, 30);
            this.btnHelthDetail.TabIndex = 43;
            this.btnHelthDetail.Text = "Health Detail";
            this.btnHelthDetail.UseVisualStyleBackColor = true;
            this.btnHelthDetail.Click += new System.EventHandler(this.btnHelthDetail_Click);
            // 
            // btnExtraActivity
            // 
            this.btnExtraActivity.Location = new System.Drawing.Point(153, 64);
            this.btnExtraActivity.Name = "btnExtraActivity";
            this.btnExtraActivity.Size = new System.Drawing.Size(135, 30);
            this.btnExtraActivity.TabIndex = 42;
            this.btnExtraActivity.Text = "Extra Activity";
            this.btnExtraActivity.UseVisualStyleBackColor = true;
            this.btnExtraActivity.Click += new System.EventHandler(this.btnExtraActivity_Click);
            // 
            // btnLibraryDetail
            // 
            this.btnLibraryDetail.Location = new System.Drawing.Point(153, 100);
            this.btnLibraryDetail.Name = "btnLibraryDetail";
            this.btnLibraryDetail.Size = new System.Drawing.Size(135, 30);
            this.btnLibraryDetail.TabIndex = 41;
            this.btnLibraryDetail.Text = "Library Detail";
            this.btnLibraryDetail.UseVisualStyleBackColor = true;
            this.btnLibraryDetail.Click += new System.EventHandler(this.btnLibraryDetail_Click);
            // 
            // btnPresencesDetail
            // 
            this.btnPresencesDetail.Location = new System.Drawing.Point(153, 136);
            this.btnPresencesDetail.Name = "btnPresencesDetail";
            this.btnPresencesDetail.Size = new System.Drawing.Size(135, 30);
            this.btnPresencesDetail.TabIndex = 40;
            this.btnPresencesDetail.Text = "Presences Detail";
            this.btnPresencesDetail.UseVisualStyleBackColor = true;
            this.btnPresencesDetail.Click += new System.EventHandler(this.btnPresencesDetail_Click);
            // 
            // btnFeeDetail
            // 
            this.btnFeeDetail.Location = new System.Drawing.Point(295, 64);
            this.btnFeeDetail.Name = "btnFeeDetail";
            this.btnFeeDetail.Size = new System.Drawing.Size(135, 30);
            this.btnFeeDetail.TabIndex = 39;
            this.btnFeeDetail.Text = "Fee Detail";
            this.btnFeeDetail.UseVisualStyleBackColor = true;
            this.btnFeeDetail.Click += new System.EventHandler(this.btnFeeDetail_Click);
            // 
            // btnPresenceFolloup
            // 
            this.btnPresenceFolloup.Location = new System.Drawing.Point(438, 64);
            this.btnPresenceFolloup.Name = "btnPresenceFolloup";
            this.btnPresenceFolloup.Size = new System.Drawing.Size(135, 30);
            this.btnPresenceFolloup.TabIndex = 38;
            this.btnPresenceFolloup.Text = "Presence Folloup";
            this.btnPresenceFolloup.UseVisualStyleBackColor = true;
            this.btnPresenceFolloup.Click += new System.EventHandler(this.btnPresenceFolloup_Click);
            // 
            // lblRNo
            // 
            this.lblRNo.Location = new System.Drawing.Point(388, 35);
            this.lblRNo.Name = "lblRNo";
            this.lblRNo.Size = new System.Drawing.Size(120, 18);
            this.lblRNo.TabIndex = 37;
            this.lblRNo.Tag = "";
            this.lblRNo.Text = "R.No. :";
            this.lblRNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRNo
            // 
            this.txtRNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRNo.Enabled = false;
            this.txtRNo.Location = new System.Drawing.Point(511, 33);
            this.txtRNo.Name = "txtRNo";
            this.txtRNo.Size = new System.Drawing.Size(62, 20);
            this.txtRNo.TabIndex = 36;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(313, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(260, 20);
            this.txtName.TabIndex = 14;
            this.txtName.Tag = "";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(208, 8);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(99, 18);
            this.lblName.TabIndex = 15;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StudentCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 474);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "StudentCard";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.StudentCard_Activated);
            this.Load += new System.EventHandler(this.StudentCard_Load);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgIdPic)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
