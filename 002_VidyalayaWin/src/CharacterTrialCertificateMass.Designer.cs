namespace VidyalayaWin
{
    partial class CharacterTrialCertificateMass
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.cmbActiveStatus = new System.Windows.Forms.ComboBox();
            this.lblActiveStatus = new System.Windows.Forms.Label();
            this.cmdPrint = new System.Windows.Forms.Button();
            this.txtToLcNo = new System.Windows.Forms.TextBox();
            this.txtFromLcNo = new System.Windows.Forms.TextBox();
            this.cmdDselectAll = new System.Windows.Forms.Button();
            this.cmdSelectAll = new System.Windows.Forms.Button();
            this.GenerateCertificate = new System.Windows.Forms.Button();
            this.ChangeDate = new System.Windows.Forms.Button();
            this.cboOrderBy = new System.Windows.Forms.ComboBox();
            this.cboDivision = new System.Windows.Forms.ComboBox();
            this.cboStandard = new System.Windows.Forms.ComboBox();
            this.radGujarati = new System.Windows.Forms.RadioButton();
            this.radEnglish = new System.Windows.Forms.RadioButton();
            this.txtCentre = new System.Windows.Forms.TextBox();
            this.CentreLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.txtCertiDate = new System.Windows.Forms.MaskedTextBox();
            this.txtCertiNo = new System.Windows.Forms.TextBox();
            this.txtCurrentYear = new System.Windows.Forms.TextBox();
            this.CurrentYearLabel = new System.Windows.Forms.Label();
            this.CertificateDateLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.CertificateNoLabel = new System.Windows.Forms.Label();
            this.lblCertiStart = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.cmbGender);
            this.MainPanel.Controls.Add(this.lblGender);
            this.MainPanel.Controls.Add(this.cmbActiveStatus);
            this.MainPanel.Controls.Add(this.lblActiveStatus);
            this.MainPanel.Controls.Add(this.cmdPrint);
            this.MainPanel.Controls.Add(this.txtToLcNo);
            this.MainPanel.Controls.Add(this.txtFromLcNo);
            this.MainPanel.Controls.Add(this.cmdDselectAll);
            this.MainPanel.Controls.Add(this.cmdSelectAll);
            this.MainPanel.Controls.Add(this.GenerateCertificate);
            this.MainPanel.Controls.Add(this.ChangeDate);
            this.MainPanel.Controls.Add(this.cboOrderBy);
            this.MainPanel.Controls.Add(this.cboDivision);
            this.MainPanel.Controls.Add(this.cboStandard);
            this.MainPanel.Controls.Add(this.radGujarati);
            this.MainPanel.Controls.Add(this.radEnglish);
            this.MainPanel.Controls.Add(this.txtCentre);
            this.MainPanel.Controls.Add(this.CentreLabel);
            this.MainPanel.Controls.Add(this.DivisionLabel);
            this.MainPanel.Controls.Add(this.FindGridView);
            this.MainPanel.Controls.Add(this.txtCertiDate);
            this.MainPanel.Controls.Add(this.txtCertiNo);
            this.MainPanel.Controls.Add(this.txtCurrentYear);
            this.MainPanel.Controls.Add(this.CurrentYearLabel);
            this.MainPanel.Controls.Add(this.CertificateDateLabel);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Controls.Add(this.CertificateNoLabel);
            this.MainPanel.Controls.Add(this.lblCertiStart);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(787, 480);
            this.MainPanel.TabIndex = 0;
            // 
            // cmbGender
            // 
            this.cmbGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Location = new System.Drawing.Point(653, 9);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(118, 21);
            this.cmbGender.TabIndex = 28;
            this.cmbGender.SelectedIndexChanged += new System.EventHandler(this.cmbGender_SelectedIndexChanged);
            // 
            // lblGender
            // 
            this.lblGender.Location = new System.Drawing.Point(563, 10);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(84, 18);
            this.lblGender.TabIndex = 27;
            this.lblGender.Tag = "";
            this.lblGender.Text = "Gender :";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbActiveStatus
            // 
            this.cmbActiveStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbActiveStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbActiveStatus.FormattingEnabled = true;
            this.cmbActiveStatus.Location = new System.Drawing.Point(653, 91);
            this.cmbActiveStatus.Name = "cmbActiveStatus";
            this.cmbActiveStatus.Size = new System.Drawing.Size(118, 21);
            this.cmbActiveStatus.TabIndex = 17;
            this.cmbActiveStatus.SelectedIndexChanged += new System.EventHandler(this.cmbActiveStatus_SelectedIndexChanged);
            // 
            // lblActiveStatus
            // 
            this.lblActiveStatus.Location = new System.Drawing.Point(580, 92);
            this.lblActiveStatus.Name = "lblActiveStatus";
            this.lblActiveStatus.Size = new System.Drawing.Size(67, 18);
            this.lblActiveStatus.TabIndex = 16;
            this.lblActiveStatus.Tag = "3";
            this.lblActiveStatus.Text = "Status :";
            this.lblActiveStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmdPrint
            // 
            this.cmdPrint.Location = new System.Drawing.Point(653, 119);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(118, 23);
            this.cmdPrint.TabIndex = 24;
            this.cmdPrint.Tag = "";
            this.cmdPrint.Text = "Print Certificate";
            this.cmdPrint.UseVisualStyleBackColor = true;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // txtToLcNo
            // 
            this.txtToLcNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToLcNo.Location = new System.Drawing.Point(571, 120);
            this.txtToLcNo.Name = "txtToLcNo";
            this.txtToLcNo.Size = new System.Drawing.Size(72, 20);
            this.txtToLcNo.TabIndex = 23;
            this.txtToLcNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtToLcNo_KeyPress);
            // 
            // txtFromLcNo
            // 
            this.txtFromLcNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromLcNo.Location = new System.Drawing.Point(493, 120);
            this.txtFromLcNo.Name = "txtFromLcNo";
            this.txtFromLcNo.Size = new System.Drawing.Size(73, 20);
            this.txtFromLcNo.TabIndex = 22;
            this.txtFromLcNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFromLcNo_KeyPress);
            // 
            // cmdDselectAll
            // 
            this.cmdDselectAll.Location = new System.Drawing.Point(275, 119);
            this.cmdDselectAll.Name = "cmdDselectAll";
            this.cmdDselectAll.Size = new System.Drawing.Size(99, 23);
            this.cmdDselectAll.TabIndex = 20;
            this.cmdDselectAll.Tag = "";
            this.cmdDselectAll.Text = "DSelect All";
            this.cmdDselectAll.UseVisualStyleBackColor = true;
            this.cmdDselectAll.Click += new System.EventHandler(this.cmdDSelectAll_Click);
            // 
            // cmdSelectAll
            // 
            this.cmdSelectAll.Location = new System.Drawing.Point(182, 119);
            this.cmdSelectAll.Name = "cmdSelectAll";
            this.cmdSelectAll.Size = new System.Drawing.Size(86, 23);
            this.cmdSelectAll.TabIndex = 19;
            this.cmdSelectAll.Tag = "";
            this.cmdSelectAll.Text = "Select All";
            this.cmdSelectAll.UseVisualStyleBackColor = true;
            this.cmdSelectAll.Click += new System.EventHandler(this.cmdSelectAll_Click);
            // 
            // GenerateCertificate
            // 
            this.GenerateCertificate.Location = new System.Drawing.Point(13, 119);
            this.GenerateCertificate.Name = "GenerateCertificate";
            this.GenerateCertificate.Size = new System.Drawing.Size(163, 23);
            this.GenerateCertificate.TabIndex = 18;
            this.GenerateCertificate.Tag = "";
            this.GenerateCertificate.Text = "Generate Certificate";
            this.GenerateCertificate.UseVisualStyleBackColor = true;
            this.GenerateCertificate.Click += new System.EventHandler(this.GenerateCertificate_Click);
            // 
            // ChangeDate
            // 
            this.ChangeDate.Location = new System.Drawing.Point(653, 36);
            this.ChangeDate.Name = "ChangeDate";
            this.ChangeDate.Size = new System.Drawing.Size(118, 23);
            this.ChangeDate.TabIndex = 25;
            this.ChangeDate.Tag = "";
            this.ChangeDate.Text = "Change Date";
            this.ChangeDate.UseVisualStyleBackColor = true;
            this.ChangeDate.Click += new System.EventHandler(this.ChangeDate_Click);
            // 
            // cboOrderBy
            // 
            this.cboOrderBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrderBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrderBy.FormattingEnabled = true;
            this.cboOrderBy.Location = new System.Drawing.Point(411, 91);
            this.cboOrderBy.Name = "cboOrderBy";
            this.cboOrderBy.Size = new System.Drawing.Size(121, 21);
            this.cboOrderBy.TabIndex = 15;
            this.cboOrderBy.Tag = "3";
            this.cboOrderBy.SelectedIndexChanged += new System.EventHandler(this.cboOrderBy_SelectedIndexChanged);
            // 
            // cboDivision
            // 
            this.cboDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDivision.FormattingEnabled = true;
            this.cboDivision.Location = new System.Drawing.Point(411, 9);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(121, 21);
            this.cboDivision.TabIndex = 3;
            this.cboDivision.SelectedIndexChanged += new System.EventHandler(this.cboDivision_SelectedIndexChanged);
            // 
            // cboStandard
            // 
            this.cboStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStandard.FormattingEnabled = true;
            this.cboStandard.Location = new System.Drawing.Point(114, 9);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Size = new System.Drawing.Size(137, 21);
            this.cboStandard.TabIndex = 1;
            this.cboStandard.SelectedIndexChanged += new System.EventHandler(this.cboStandard_SelectedIndexChanged);
            // 
            // radGujarati
            // 
            this.radGujarati.AutoSize = true;
            this.radGujarati.Location = new System.Drawing.Point(483, 67);
            this.radGujarati.Name = "radGujarati";
            this.radGujarati.Size = new System.Drawing.Size(61, 17);
            this.radGujarati.TabIndex = 11;
            this.radGujarati.TabStop = true;
            this.radGujarati.Tag = "";
            this.radGujarati.Text = "Gujarati";
            this.radGujarati.UseVisualStyleBackColor = true;
            this.radGujarati.CheckedChanged += new System.EventHandler(this.radGujarati_CheckedChanged);
            // 
            // radEnglish
            // 
            this.radEnglish.AutoSize = true;
            this.radEnglish.Location = new System.Drawing.Point(374, 67);
            this.radEnglish.Name = "radEnglish";
            this.radEnglish.Size = new System.Drawing.Size(59, 17);
            this.radEnglish.TabIndex = 10;
            this.radEnglish.TabStop = true;
            this.radEnglish.Tag = "";
            this.radEnglish.Text = "English";
            this.radEnglish.UseVisualStyleBackColor = true;
            this.radEnglish.CheckedChanged += new System.EventHandler(this.radEnglish_CheckedChanged);
            // 
            // txtCentre
            // 
            this.txtCentre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCentre.Location = new System.Drawing.Point(115, 91);
            this.txtCentre.Name = "txtCentre";
            this.txtCentre.Size = new System.Drawing.Size(194, 20);
            this.txtCentre.TabIndex = 13;
            // 
            // CentreLabel
            // 
            this.CentreLabel.Location = new System.Drawing.Point(3, 92);
            this.CentreLabel.Name = "CentreLabel";
            this.CentreLabel.Size = new System.Drawing.Size(108, 18);
            this.CentreLabel.TabIndex = 12;
            this.CentreLabel.Tag = "";
            this.CentreLabel.Text = "Centre :";
            this.CentreLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(286, 10);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(115, 18);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(15, 151);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(756, 308);
            this.FindGridView.TabIndex = 26;
            this.FindGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellClick);
            // 
            // txtCertiDate
            // 
            this.txtCertiDate.Location = new System.Drawing.Point(411, 37);
            this.txtCertiDate.Mask = "00/00/0000";
            this.txtCertiDate.Name = "txtCertiDate";
            this.txtCertiDate.Size = new System.Drawing.Size(121, 20);
            this.txtCertiDate.TabIndex = 7;
            this.txtCertiDate.Tag = "3";
            this.txtCertiDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtCertiNo
            // 
            this.txtCertiNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCertiNo.Location = new System.Drawing.Point(114, 37);
            this.txtCertiNo.Name = "txtCertiNo";
            this.txtCertiNo.Size = new System.Drawing.Size(137, 20);
            this.txtCertiNo.TabIndex = 5;
            this.txtCertiNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCertiNo_KeyPress);
            // 
            // txtCurrentYear
            // 
            this.txtCurrentYear.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentYear.Location = new System.Drawing.Point(114, 65);
            this.txtCurrentYear.Name = "txtCurrentYear";
            this.txtCurrentYear.Size = new System.Drawing.Size(196, 20);
            this.txtCurrentYear.TabIndex = 9;
            // 
            // CurrentYearLabel
            // 
            this.CurrentYearLabel.Location = new System.Drawing.Point(3, 66);
            this.CurrentYearLabel.Name = "CurrentYearLabel";
            this.CurrentYearLabel.Size = new System.Drawing.Size(108, 18);
            this.CurrentYearLabel.TabIndex = 8;
            this.CurrentYearLabel.Tag = "";
            this.CurrentYearLabel.Text = "Year :";
            this.CurrentYearLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CertificateDateLabel
            // 
            this.CertificateDateLabel.Location = new System.Drawing.Point(283, 38);
            this.CertificateDateLabel.Name = "CertificateDateLabel";
            this.CertificateDateLabel.Size = new System.Drawing.Size(118, 18);
            this.CertificateDateLabel.TabIndex = 6;
            this.CertificateDateLabel.Tag = "";
            this.CertificateDateLabel.Text = "Certificate Date :";
            this.CertificateDateLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(3, 10);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(108, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CertificateNoLabel
            // 
            this.CertificateNoLabel.Location = new System.Drawing.Point(3, 38);
            this.CertificateNoLabel.Name = "CertificateNoLabel";
            this.CertificateNoLabel.Size = new System.Drawing.Size(108, 18);
            this.CertificateNoLabel.TabIndex = 4;
            this.CertificateNoLabel.Tag = "";
            this.CertificateNoLabel.Text = "Certificate No. :";
            this.CertificateNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCertiStart
            // 
            this.lblCertiStart.Location = new System.Drawing.Point(380, 121);
            this.lblCertiStart.Name = "lblCertiStart";
            this.lblCertiStart.Size = new System.Drawing.Size(110, 18);
            this.lblCertiStart.TabIndex = 21;
            this.lblCertiStart.Tag = "";
            this.lblCertiStart.Text = "Certificate No. :";
            this.lblCertiStart.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(314, 92);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 18);
            this.label1.TabIndex = 14;
            this.label1.Tag = "3";
            this.label1.Text = "Order By :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CharacterTrialCertificateMass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(799, 494);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "CharacterTrialCertificateMass";
            this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label CertificateNoLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Label CertificateDateLabel;
        private System.Windows.Forms.TextBox txtCurrentYear;
        private System.Windows.Forms.Label CurrentYearLabel;
        private System.Windows.Forms.TextBox txtCertiNo;
        private System.Windows.Forms.MaskedTextBox txtCertiDate;
        private System.Windows.Forms.Label CentreLabel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.TextBox txtCentre;
        private System.Windows.Forms.RadioButton radGujarati;
        private System.Windows.Forms.RadioButton radEnglish;
        private System.Windows.Forms.ComboBox cboDivision;
        private System.Windows.Forms.ComboBox cboStandard;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button cmdDselectAll;
        private System.Windows.Forms.Button cmdSelectAll;
        private System.Windows.Forms.Button GenerateCertificate;
        private System.Windows.Forms.Button ChangeDate;
        private System.Windows.Forms.ComboBox cboOrderBy;
        private System.Windows.Forms.Button cmdPrint;
        private System.Windows.Forms.TextBox txtToLcNo;
        private System.Windows.Forms.TextBox txtFromLcNo;
        private System.Windows.Forms.Label lblCertiStart;
        private System.Windows.Forms.ComboBox cmbActiveStatus;
        private System.Windows.Forms.Label lblActiveStatus;
        private System.Windows.Forms.ComboBox cmbGender;
        private System.Windows.Forms.Label lblGender;
    }
}
