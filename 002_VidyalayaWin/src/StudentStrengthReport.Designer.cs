namespace VidyalayaWin
{
    partial class StudentStrengthReport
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
            this.cmdCancel = new System.Windows.Forms.Button();
            this.lblAgeGroup = new System.Windows.Forms.Label();
            this.Text2 = new System.Windows.Forms.TextBox();
            this.Text1 = new System.Windows.Forms.TextBox();
            this.txtDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtDate1 = new System.Windows.Forms.MaskedTextBox();
            this.cmbStdGrp = new System.Windows.Forms.ComboBox();
            this.lblStdGrp = new System.Windows.Forms.Label();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lstGroup = new System.Windows.Forms.CheckedListBox();
            this.chkRemoveTempGr = new System.Windows.Forms.CheckBox();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.LBLcATEGORY = new System.Windows.Forms.Label();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.lblActiveStatus = new System.Windows.Forms.Label();
            this.lblto = new System.Windows.Forms.Label();
            this.lbldate = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.lblGender = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbSelectReport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdCancel);
            this.HeadingPanel.Controls.Add(this.lblAgeGroup);
            this.HeadingPanel.Controls.Add(this.Text2);
            this.HeadingPanel.Controls.Add(this.Text1);
            this.HeadingPanel.Controls.Add(this.txtDate2);
            this.HeadingPanel.Controls.Add(this.txtDate1);
            this.HeadingPanel.Controls.Add(this.cmbStdGrp);
            this.HeadingPanel.Controls.Add(this.lblStdGrp);
            this.HeadingPanel.Controls.Add(this.cmbDivision);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.lstGroup);
            this.HeadingPanel.Controls.Add(this.chkRemoveTempGr);
            this.HeadingPanel.Controls.Add(this.btndeselectall);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.LBLcATEGORY);
            this.HeadingPanel.Controls.Add(this.cmbstatus);
            this.HeadingPanel.Controls.Add(this.lblActiveStatus);
            this.HeadingPanel.Controls.Add(this.lblto);
            this.HeadingPanel.Controls.Add(this.lbldate);
            this.HeadingPanel.Controls.Add(this.btnOk);
            this.HeadingPanel.Controls.Add(this.cmbGender);
            this.HeadingPanel.Controls.Add(this.lblGender);
            this.HeadingPanel.Controls.Add(this.cmbstandard);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbdept);
            this.HeadingPanel.Controls.Add(this.label2);
            this.HeadingPanel.Controls.Add(this.cmbSelectReport);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(611, 457);
            this.HeadingPanel.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(333, 402);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 27;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // lblAgeGroup
            // 
            this.lblAgeGroup.AutoSize = true;
            this.lblAgeGroup.Location = new System.Drawing.Point(524, 75);
            this.lblAgeGroup.Name = "lblAgeGroup";
            this.lblAgeGroup.Size = new System.Drawing.Size(64, 13);
            this.lblAgeGroup.TabIndex = 8;
            this.lblAgeGroup.Text = "Age Group :";
            this.lblAgeGroup.Visible = false;
            // 
            // Text2
            // 
            this.Text2.Location = new System.Drawing.Point(559, 94);
            this.Text2.Name = "Text2";
            this.Text2.Size = new System.Drawing.Size(47, 20);
            this.Text2.TabIndex = 12;
            this.Text2.Visible = false;
            this.Text2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Text2_KeyPress);
            // 
            // Text1
            // 
            this.Text1.Location = new System.Drawing.Point(506, 94);
            this.Text1.Name = "Text1";
            this.Text1.Size = new System.Drawing.Size(47, 20);
            this.Text1.TabIndex = 11;
            this.Text1.Visible = false;
            this.Text1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Text1_KeyPress);
            // 
            // txtDate2
            // 
            this.txtDate2.Location = new System.Drawing.Point(364, 67);
            this.txtDate2.Mask = "00/00/0000";
            this.txtDate2.Name = "txtDate2";
            this.txtDate2.Size = new System.Drawing.Size(135, 20);
            this.txtDate2.TabIndex = 7;
            this.txtDate2.Tag = "3";
            this.txtDate2.ValidatingType = typeof(System.DateTime);
            this.txtDate2.Visible = false;
            // 
            // txtDate1
            // 
            this.txtDate1.Location = new System.Drawing.Point(170, 68);
            this.txtDate1.Mask = "00/00/0000";
            this.txtDate1.Name = "txtDate1";
            this.txtDate1.Size = new System.Drawing.Size(135, 20);
            this.txtDate1.TabIndex = 5;
            this.txtDate1.Tag = "3";
            this.txtDate1.ValidatingType = typeof(System.DateTime);
            // 
            // cmbStdGrp
            // 
            this.cmbStdGrp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStdGrp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStdGrp.FormattingEnabled = true;
            this.cmbStdGrp.Location = new System.Drawing.Point(170, 94);
            this.cmbStdGrp.Name = "cmbStdGrp";
            this.cmbStdGrp.Size = new System.Drawing.Size(329, 21);
            this.cmbStdGrp.TabIndex = 10;
            this.cmbStdGrp.SelectedIndexChanged += new System.EventHandler(this.cmbStdGrp_SelectedIndexChanged);
            // 
            // lblStdGrp
            // 
            this.lblStdGrp.Location = new System.Drawing.Point(21, 97);
            this.lblStdGrp.Name = "lblStdGrp";
            this.lblStdGrp.Size = new System.Drawing.Size(132, 18);
            this.lblStdGrp.TabIndex = 9;
            this.lblStdGrp.Text = "Standard Group :";
            this.lblStdGrp.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDivision
            // 
            this.cmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDivision.FormattingEnabled = true;
            this.cmbDivision.Location = new System.Drawing.Point(170, 148);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(329, 21);
            this.cmbDivision.TabIndex = 16;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(21, 152);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(132, 18);
            this.lblDivision.TabIndex = 15;
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lstGroup
            // 
            this.lstGroup.FormattingEnabled = true;
            this.lstGroup.Location = new System.Drawing.Point(170, 205);
            this.lstGroup.Name = "lstGroup";
            this.lstGroup.Size = new System.Drawing.Size(329, 124);
            this.lstGroup.TabIndex = 20;
            // 
            // chkRemoveTempGr
            // 
            this.chkRemoveTempGr.AutoSize = true;
            this.chkRemoveTempGr.Location = new System.Drawing.Point(171, 339);
            this.chkRemoveTempGr.Name = "chkRemoveTempGr";
            this.chkRemoveTempGr.Size = new System.Drawing.Size(133, 17);
            this.chkRemoveTempGr.TabIndex = 23;
            this.chkRemoveTempGr.Tag = "3";
            this.chkRemoveTempGr.Text = "Remove Temporary Gr";
            this.chkRemoveTempGr.UseVisualStyleBackColor = true;
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(36, 278);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(96, 23);
            this.btndeselectall.TabIndex = 22;
            this.btndeselectall.Tag = "";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(36, 249);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 23);
            this.btnSelectAll.TabIndex = 21;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // LBLcATEGORY
            // 
            this.LBLcATEGORY.Location = new System.Drawing.Point(21, 205);
            this.LBLcATEGORY.Name = "LBLcATEGORY";
            this.LBLcATEGORY.Size = new System.Drawing.Size(132, 18);
            this.LBLcATEGORY.TabIndex = 19;
            this.LBLcATEGORY.Text = "Category :";
            this.LBLcATEGORY.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstatus
            // 
            this.cmbstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstatus.FormattingEnabled = true;
            this.cmbstatus.Location = new System.Drawing.Point(170, 362);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(329, 21);
            this.cmbstatus.TabIndex = 25;
            this.cmbstatus.Tag = "";
            // 
            // lblActiveStatus
            // 
            this.lblActiveStatus.Location = new System.Drawing.Point(21, 365);
            this.lblActiveStatus.Name = "lblActiveStatus";
            this.lblActiveStatus.Size = new System.Drawing.Size(132, 18);
            this.lblActiveStatus.TabIndex = 24;
            this.lblActiveStatus.Text = "Active Status :";
            this.lblActiveStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblto
            // 
            this.lblto.AutoSize = true;
            this.lblto.Location = new System.Drawing.Point(327, 71);
            this.lblto.Name = "lblto";
            this.lblto.Size = new System.Drawing.Size(22, 13);
            this.lblto.TabIndex = 6;
            this.lblto.Text = "TO";
            this.lblto.Visible = false;
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(21, 70);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(132, 18);
            this.lbldate.TabIndex = 4;
            this.lbldate.Text = "Date  :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.BackColor = System.Drawing.Color.LightGray;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Location = new System.Drawing.Point(208, 402);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(96, 37);
            this.btnOk.TabIndex = 26;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnok_Click);
            // 
            // cmbGender
            // 
            this.cmbGender.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbGender.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Location = new System.Drawing.Point(170, 176);
            this.cmbGender.Name = "cmbGender";
            this.cmbGender.Size = new System.Drawing.Size(329, 21);
            this.cmbGender.TabIndex = 18;
            // 
            // lblGender
            // 
            this.lblGender.Location = new System.Drawing.Point(21, 179);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(132, 18);
            this.lblGender.TabIndex = 17;
            this.lblGender.Text = "Gender :";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(170, 121);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(329, 21);
            this.cmbstandard.TabIndex = 14;
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(21, 125);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(132, 18);
            this.lblStandard.TabIndex = 13;
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(170, 40);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(329, 21);
            this.cmbdept.TabIndex = 3;
            this.cmbdept.Tag = "3";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 18);
            this.label2.TabIndex = 2;
            this.label2.Tag = "3";
            this.label2.Text = "Department :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSelectReport
            // 
            this.cmbSelectReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSelectReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSelectReport.FormattingEnabled = true;
            this.cmbSelectReport.Location = new System.Drawing.Point(170, 13);
            this.cmbSelectReport.Name = "cmbSelectReport";
            this.cmbSelectReport.Size = new System.Drawing.Size(329, 21);
            this.cmbSelectReport.TabIndex = 1;
            this.cmbSelectReport.Tag = "3";
            this.cmbSelectReport.SelectedIndexChanged += new System.EventHandler(this.cmbSelectReport_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(21, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 18);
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
            this.panel3.Size = new System.Drawing.Size(620, 465);
            this.panel3.TabIndex = 0;
            // 
            // StudentStrengthReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(625, 474);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "StudentStrengthReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Student Strength Reports";
            this.Activated += new System.EventHandler(this.StudentStrengthReport_Activated);
            this.Load += new System.EventHandler(this.StudentStrengthReport_Load);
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
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.ComboBox cmbGender;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cmbdept;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbSelectReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LBLcATEGORY;
        private System.Windows.Forms.ComboBox cmbstatus;
        private System.Windows.Forms.Label lblActiveStatus;
        private System.Windows.Forms.Label lblto;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Button btndeselectall;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.CheckBox chkRemoveTempGr;
        private System.Windows.Forms.CheckedListBox lstGroup;
        private System.Windows.Forms.ComboBox cmbStdGrp;
        private System.Windows.Forms.Label lblStdGrp;
        private System.Windows.Forms.ComboBox cmbDivision;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.MaskedTextBox txtDate2;
        private System.Windows.Forms.MaskedTextBox txtDate1;
        private System.Windows.Forms.Label lblAgeGroup;
        private System.Windows.Forms.TextBox Text2;
        private System.Windows.Forms.TextBox Text1;
        private System.Windows.Forms.Button cmdCancel;
    }
}
