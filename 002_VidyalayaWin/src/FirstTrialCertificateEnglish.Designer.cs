namespace VidyalayaWin
{
    partial class FirstTrialCertificateEnglish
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
            this.txtTrial = new System.Windows.Forms.TextBox();
            this.TrialLabel = new System.Windows.Forms.Label();
            this.txtCertiDate = new System.Windows.Forms.MaskedTextBox();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.txtCertiNo = new System.Windows.Forms.TextBox();
            this.txtExamCentre = new System.Windows.Forms.TextBox();
            this.CurrentYearLabel = new System.Windows.Forms.Label();
            this.txtSeatNo = new System.Windows.Forms.TextBox();
            this.InWordsLabel = new System.Windows.Forms.Label();
            this.CertificateDateLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.txtExamYear = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.GrNoLabel = new System.Windows.Forms.Label();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.CertificateNoLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.txtqStandard = new System.Windows.Forms.TextBox();
            this.txtQName = new System.Windows.Forms.TextBox();
            this.txtQLcNo2 = new System.Windows.Forms.TextBox();
            this.txtQLcno1 = new System.Windows.Forms.TextBox();
            this.txtQgrno2 = new System.Windows.Forms.TextBox();
            this.txtQgrno1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.txtTrial);
            this.MainPanel.Controls.Add(this.TrialLabel);
            this.MainPanel.Controls.Add(this.txtCertiDate);
            this.MainPanel.Controls.Add(this.TXTSID);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.txtCertiNo);
            this.MainPanel.Controls.Add(this.txtExamCentre);
            this.MainPanel.Controls.Add(this.CurrentYearLabel);
            this.MainPanel.Controls.Add(this.txtSeatNo);
            this.MainPanel.Controls.Add(this.InWordsLabel);
            this.MainPanel.Controls.Add(this.CertificateDateLabel);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Controls.Add(this.txtExamYear);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Controls.Add(this.txtName);
            this.MainPanel.Controls.Add(this.GrNoLabel);
            this.MainPanel.Controls.Add(this.txtGrNo);
            this.MainPanel.Controls.Add(this.CertificateNoLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(500, 262);
            this.MainPanel.TabIndex = 0;
            // 
            // txtTrial
            // 
            this.txtTrial.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTrial.Location = new System.Drawing.Point(170, 208);
            this.txtTrial.Name = "txtTrial";
            this.txtTrial.Size = new System.Drawing.Size(307, 20);
            this.txtTrial.TabIndex = 16;
            this.txtTrial.Tag = "3";
            // 
            // TrialLabel
            // 
            this.TrialLabel.Location = new System.Drawing.Point(19, 215);
            this.TrialLabel.Name = "TrialLabel";
            this.TrialLabel.Size = new System.Drawing.Size(128, 18);
            this.TrialLabel.TabIndex = 15;
            this.TrialLabel.Tag = "3";
            this.TrialLabel.Text = "Trial :";
            this.TrialLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCertiDate
            // 
            this.txtCertiDate.Location = new System.Drawing.Point(170, 54);
            this.txtCertiDate.Mask = "00/00/0000";
            this.txtCertiDate.Name = "txtCertiDate";
            this.txtCertiDate.Size = new System.Drawing.Size(100, 20);
            this.txtCertiDate.TabIndex = 4;
            this.txtCertiDate.Tag = "3";
            this.txtCertiDate.ValidatingType = typeof(System.DateTime);
            // 
            // TXTSID
            // 
            this.TXTSID.Location = new System.Drawing.Point(170, 233);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(100, 20);
            this.TXTSID.TabIndex = 17;
            this.TXTSID.Tag = "3";
            this.TXTSID.Visible = false;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(170, 1);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Tag = "3";
            this.IdTextBox.Visible = false;
            // 
            // txtCertiNo
            // 
            this.txtCertiNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCertiNo.Location = new System.Drawing.Point(170, 27);
            this.txtCertiNo.Name = "txtCertiNo";
            this.txtCertiNo.Size = new System.Drawing.Size(307, 20);
            this.txtCertiNo.TabIndex = 2;
            this.txtCertiNo.Tag = "3";
            // 
            // txtExamCentre
            // 
            this.txtExamCentre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExamCentre.Location = new System.Drawing.Point(170, 182);
            this.txtExamCentre.Name = "txtExamCentre";
            this.txtExamCentre.Size = new System.Drawing.Size(307, 20);
            this.txtExamCentre.TabIndex = 14;
            this.txtExamCentre.Tag = "3";
            // 
            // CurrentYearLabel
            // 
            this.CurrentYearLabel.Location = new System.Drawing.Point(19, 186);
            this.CurrentYearLabel.Name = "CurrentYearLabel";
            this.CurrentYearLabel.Size = new System.Drawing.Size(128, 18);
            this.CurrentYearLabel.TabIndex = 13;
            this.CurrentYearLabel.Tag = "3";
            this.CurrentYearLabel.Text = "Exam Centre :";
            this.CurrentYearLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSeatNo
            // 
            this.txtSeatNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeatNo.Location = new System.Drawing.Point(170, 157);
            this.txtSeatNo.Name = "txtSeatNo";
            this.txtSeatNo.Size = new System.Drawing.Size(307, 20);
            this.txtSeatNo.TabIndex = 12;
            this.txtSeatNo.Tag = "3";
            // 
            // InWordsLabel
            // 
            this.InWordsLabel.Location = new System.Drawing.Point(19, 161);
            this.InWordsLabel.Name = "InWordsLabel";
            this.InWordsLabel.Size = new System.Drawing.Size(128, 18);
            this.InWordsLabel.TabIndex = 11;
            this.InWordsLabel.Tag = "3";
            this.InWordsLabel.Text = "Seat No :";
            this.InWordsLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CertificateDateLabel
            // 
            this.CertificateDateLabel.Location = new System.Drawing.Point(19, 57);
            this.CertificateDateLabel.Name = "CertificateDateLabel";
            this.CertificateDateLabel.Size = new System.Drawing.Size(128, 18);
            this.CertificateDateLabel.TabIndex = 3;
            this.CertificateDateLabel.Tag = "3";
            this.CertificateDateLabel.Text = "Certi. Date :";
            this.CertificateDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(19, 134);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(128, 18);
            this.StandardLabel.TabIndex = 9;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Exam Year :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtExamYear
            // 
            this.txtExamYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExamYear.Location = new System.Drawing.Point(170, 132);
            this.txtExamYear.Name = "txtExamYear";
            this.txtExamYear.Size = new System.Drawing.Size(307, 20);
            this.txtExamYear.TabIndex = 10;
            this.txtExamYear.Tag = "3";
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(19, 106);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(128, 18);
            this.NameLabel.TabIndex = 7;
            this.NameLabel.Tag = "3";
            this.NameLabel.Text = "Name :";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(170, 106);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(307, 20);
            this.txtName.TabIndex = 8;
            this.txtName.Tag = "3";
            // 
            // GrNoLabel
            // 
            this.GrNoLabel.Location = new System.Drawing.Point(19, 81);
            this.GrNoLabel.Name = "GrNoLabel";
            this.GrNoLabel.Size = new System.Drawing.Size(128, 18);
            this.GrNoLabel.TabIndex = 5;
            this.GrNoLabel.Tag = "3";
            this.GrNoLabel.Text = "Gr No :";
            this.GrNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(170, 81);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(307, 20);
            this.txtGrNo.TabIndex = 6;
            this.txtGrNo.Tag = "3";
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GrNoTextBox_KeyPress);
            this.txtGrNo.Leave += new System.EventHandler(this.txtGrNo_Leave);
            // 
            // CertificateNoLabel
            // 
            this.CertificateNoLabel.Location = new System.Drawing.Point(19, 34);
            this.CertificateNoLabel.Name = "CertificateNoLabel";
            this.CertificateNoLabel.Size = new System.Drawing.Size(128, 18);
            this.CertificateNoLabel.TabIndex = 1;
            this.CertificateNoLabel.Tag = "3";
            this.CertificateNoLabel.Text = "Certi. No. :";
            this.CertificateNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.txtqStandard);
            this.FindPanel.Controls.Add(this.txtQName);
            this.FindPanel.Controls.Add(this.txtQLcNo2);
            this.FindPanel.Controls.Add(this.txtQLcno1);
            this.FindPanel.Controls.Add(this.txtQgrno2);
            this.FindPanel.Controls.Add(this.txtQgrno1);
            this.FindPanel.Controls.Add(this.label5);
            this.FindPanel.Controls.Add(this.label4);
            this.FindPanel.Controls.Add(this.label2);
            this.FindPanel.Controls.Add(this.label1);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.label6);
            this.FindPanel.Controls.Add(this.label3);
            this.FindPanel.Location = new System.Drawing.Point(12, 262);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(500, 293);
            this.FindPanel.TabIndex = 0;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(428, 45);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 12;
            this.SearchButton.Tag = "3";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // txtqStandard
            // 
            this.txtqStandard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtqStandard.Location = new System.Drawing.Point(334, 48);
            this.txtqStandard.Name = "txtqStandard";
            this.txtqStandard.Size = new System.Drawing.Size(90, 20);
            this.txtqStandard.TabIndex = 11;
            this.txtqStandard.Tag = "3";
            // 
            // txtQName
            // 
            this.txtQName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQName.Location = new System.Drawing.Point(334, 22);
            this.txtQName.Name = "txtQName";
            this.txtQName.Size = new System.Drawing.Size(90, 20);
            this.txtQName.TabIndex = 5;
            this.txtQName.Tag = "3";
            // 
            // txtQLcNo2
            // 
            this.txtQLcNo2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLcNo2.Location = new System.Drawing.Point(180, 46);
            this.txtQLcNo2.Name = "txtQLcNo2";
            this.txtQLcNo2.Size = new System.Drawing.Size(79, 20);
            this.txtQLcNo2.TabIndex = 9;
            this.txtQLcNo2.Tag = "3";
            // 
            // txtQLcno1
            // 
            this.txtQLcno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQLcno1.Location = new System.Drawing.Point(73, 46);
            this.txtQLcno1.Name = "txtQLcno1";
            this.txtQLcno1.Size = new System.Drawing.Size(74, 20);
            this.txtQLcno1.TabIndex = 7;
            this.txtQLcno1.Tag = "3";
            // 
            // txtQgrno2
            // 
            this.txtQgrno2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQgrno2.Location = new System.Drawing.Point(180, 20);
            this.txtQgrno2.Name = "txtQgrno2";
            this.txtQgrno2.Size = new System.Drawing.Size(79, 20);
            this.txtQgrno2.TabIndex = 4;
            this.txtQgrno2.Tag = "3";
            // 
            // txtQgrno1
            // 
            this.txtQgrno1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQgrno1.Location = new System.Drawing.Point(73, 20);
            this.txtQgrno1.Name = "txtQgrno1";
            this.txtQgrno1.Size = new System.Drawing.Size(74, 20);
            this.txtQgrno1.TabIndex = 2;
            this.txtQgrno1.Tag = "3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(147, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 8;
            this.label5.Tag = "3";
            this.label5.Text = "<= :";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(2, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 18);
            this.label4.TabIndex = 6;
            this.label4.Tag = "3";
            this.label4.Text = "Certi No  :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(147, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 13);
            this.label2.TabIndex = 3;
            this.label2.Tag = "3";
            this.label2.Text = "<= :";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 18);
            this.label1.TabIndex = 1;
            this.label1.Tag = "3";
            this.label1.Text = "Gr No >= :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 263);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "3";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 263);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "3";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 0);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "3";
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
            this.FindGridView.Location = new System.Drawing.Point(6, 72);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(485, 144);
            this.FindGridView.TabIndex = 13;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            this.FindGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.FindGridView_DataError);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(258, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(73, 18);
            this.label6.TabIndex = 10;
            this.label6.Tag = "3";
            this.label6.Text = "Standard :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(258, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 18);
            this.label3.TabIndex = 5;
            this.label3.Tag = "3";
            this.label3.Text = "Name :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FirstTrialCertificateEnglish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "FirstTrialCertificateEnglish";
            this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label CertificateNoLabel;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label GrNoLabel;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.TextBox txtExamYear;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label CertificateDateLabel;
        private System.Windows.Forms.TextBox txtExamCentre;
        private System.Windows.Forms.Label CurrentYearLabel;
        private System.Windows.Forms.TextBox txtSeatNo;
        private System.Windows.Forms.Label InWordsLabel;
        private System.Windows.Forms.TextBox txtCertiNo;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.MaskedTextBox txtCertiDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtqStandard;
        private System.Windows.Forms.TextBox txtQName;
        private System.Windows.Forms.TextBox txtQLcNo2;
        private System.Windows.Forms.TextBox txtQLcno1;
        private System.Windows.Forms.TextBox txtQgrno2;
        private System.Windows.Forms.TextBox txtQgrno1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.TextBox txtTrial;
        private System.Windows.Forms.Label TrialLabel;
    }
}
