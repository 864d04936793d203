namespace VidyalayaWin
{
    partial class DivisionWiseResultInDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DivisionWiseResultInDetail));
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.btnPrintOtherDetail = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.ChkShowSiddhi = new System.Windows.Forms.CheckBox();
            this.ChkSpecial = new System.Windows.Forms.CheckBox();
            this.ChkKrupa = new System.Windows.Forms.CheckBox();
            this.ChkSubject = new System.Windows.Forms.CheckBox();
            this.BtnApply = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.CmbOrderBy = new System.Windows.Forms.ComboBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.TxtRollNo = new System.Windows.Forms.TextBox();
            this.txtMaxMark = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMinMark = new System.Windows.Forms.TextBox();
            this.txtMaxRollNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtMinRollno = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CmbSelect = new System.Windows.Forms.ComboBox();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.CmbSubject = new System.Windows.Forms.ComboBox();
            this.CmbExam = new System.Windows.Forms.ComboBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BackColor = System.Drawing.Color.Transparent;
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.btnPrintOtherDetail);
            this.HeadingPanel.Controls.Add(this.BtnSave);
            this.HeadingPanel.Controls.Add(this.ChkShowSiddhi);
            this.HeadingPanel.Controls.Add(this.ChkSpecial);
            this.HeadingPanel.Controls.Add(this.ChkKrupa);
            this.HeadingPanel.Controls.Add(this.ChkSubject);
            this.HeadingPanel.Controls.Add(this.BtnApply);
            this.HeadingPanel.Controls.Add(this.label7);
            this.HeadingPanel.Controls.Add(this.CmbOrderBy);
            this.HeadingPanel.Controls.Add(this.lblRollNo);
            this.HeadingPanel.Controls.Add(this.TxtRollNo);
            this.HeadingPanel.Controls.Add(this.txtMaxMark);
            this.HeadingPanel.Controls.Add(this.label4);
            this.HeadingPanel.Controls.Add(this.label5);
            this.HeadingPanel.Controls.Add(this.txtMinMark);
            this.HeadingPanel.Controls.Add(this.txtMaxRollNo);
            this.HeadingPanel.Controls.Add(this.label3);
            this.HeadingPanel.Controls.Add(this.label2);
            this.HeadingPanel.Controls.Add(this.TxtMinRollno);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Controls.Add(this.CmbSelect);
            this.HeadingPanel.Controls.Add(this.SubjectLabel);
            this.HeadingPanel.Controls.Add(this.ExamLabel);
            this.HeadingPanel.Controls.Add(this.CmbSubject);
            this.HeadingPanel.Controls.Add(this.CmbExam);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(947, 162);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btnPrintOtherDetail
            // 
            this.btnPrintOtherDetail.Image = ((System.Drawing.Image)(resources.GetObject("btnPrintOtherDetail.Image")));
            this.btnPrintOtherDetail.Location = new System.Drawing.Point(791, 120);
            this.btnPrintOtherDetail.Name = "btnPrintOtherDetail";
            this.btnPrintOtherDetail.Size = new System.Drawing.Size(41, 33);
            this.btnPrintOtherDetail.TabIndex = 28;
            this.btnPrintOtherDetail.Tag = "3";
            this.btnPrintOtherDetail.UseVisualStyleBackColor = true;
            this.btnPrintOtherDetail.Click += new System.EventHandler(this.btnPrintOtherDetail_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(650, 120);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(116, 33);
            this.BtnSave.TabIndex = 27;
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // ChkShowSiddhi
            // 
            this.ChkShowSiddhi.AutoSize = true;
            this.ChkShowSiddhi.Location = new System.Drawing.Point(650, 38);
            this.ChkShowSiddhi.Name = "ChkShowSiddhi";
            this.ChkShowSiddhi.Size = new System.Drawing.Size(85, 17);
            this.ChkShowSiddhi.TabIndex = 26;
            this.ChkShowSiddhi.Tag = "";
            this.ChkShowSiddhi.Text = "Show Siddhi";
            this.ChkShowSiddhi.UseVisualStyleBackColor = true;
            this.ChkShowSiddhi.CheckedChanged += new System.EventHandler(this.ChkShowSiddhi_CheckedChanged);
            // 
            // ChkSpecial
            // 
            this.ChkSpecial.AutoSize = true;
            this.ChkSpecial.Location = new System.Drawing.Point(650, 95);
            this.ChkSpecial.Name = "ChkSpecial";
            this.ChkSpecial.Size = new System.Drawing.Size(91, 17);
            this.ChkSpecial.TabIndex = 25;
            this.ChkSpecial.Tag = "";
            this.ChkSpecial.Text = "Show Special";
            this.ChkSpecial.UseVisualStyleBackColor = true;
            this.ChkSpecial.CheckedChanged += new System.EventHandler(this.ChkSpecial_CheckedChanged);
            // 
            // ChkKrupa
            // 
            this.ChkKrupa.AutoSize = true;
            this.ChkKrupa.Location = new System.Drawing.Point(650, 67);
            this.ChkKrupa.Name = "ChkKrupa";
            this.ChkKrupa.Size = new System.Drawing.Size(84, 17);
            this.ChkKrupa.TabIndex = 24;
            this.ChkKrupa.Tag = "";
            this.ChkKrupa.Text = "Show Krupa";
            this.ChkKrupa.UseVisualStyleBackColor = true;
            this.ChkKrupa.CheckedChanged += new System.EventHandler(this.ChkKrupa_CheckedChanged);
            // 
            // ChkSubject
            // 
            this.ChkSubject.AutoSize = true;
            this.ChkSubject.Location = new System.Drawing.Point(650, 9);
            this.ChkSubject.Name = "ChkSubject";
            this.ChkSubject.Size = new System.Drawing.Size(92, 17);
            this.ChkSubject.TabIndex = 23;
            this.ChkSubject.Tag = "";
            this.ChkSubject.Text = "Show Subject";
            this.ChkSubject.UseVisualStyleBackColor = true;
            this.ChkSubject.CheckedChanged += new System.EventHandler(this.ChkSubject_CheckedChanged);
            // 
            // BtnApply
            // 
            this.BtnApply.Location = new System.Drawing.Point(490, 120);
            this.BtnApply.Name = "BtnApply";
            this.BtnApply.Size = new System.Drawing.Size(116, 33);
            this.BtnApply.TabIndex = 22;
            this.BtnApply.Tag = "";
            this.BtnApply.Text = "Apply ";
            this.BtnApply.UseVisualStyleBackColor = true;
            this.BtnApply.Click += new System.EventHandler(this.BtnApply_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(290, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(124, 18);
            this.label7.TabIndex = 18;
            this.label7.Tag = "3";
            this.label7.Text = "Order By :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbOrderBy
            // 
            this.CmbOrderBy.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbOrderBy.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbOrderBy.FormattingEnabled = true;
            this.CmbOrderBy.Location = new System.Drawing.Point(423, 93);
            this.CmbOrderBy.Name = "CmbOrderBy";
            this.CmbOrderBy.Size = new System.Drawing.Size(183, 21);
            this.CmbOrderBy.TabIndex = 19;
            this.CmbOrderBy.Tag = "3";
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(9, 122);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(100, 18);
            this.lblRollNo.TabIndex = 20;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No : ";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtRollNo
            // 
            this.TxtRollNo.Location = new System.Drawing.Point(117, 121);
            this.TxtRollNo.Name = "TxtRollNo";
            this.TxtRollNo.Size = new System.Drawing.Size(167, 20);
            this.TxtRollNo.TabIndex = 21;
            this.TxtRollNo.Tag = "";
            this.TxtRollNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtRollNo_KeyPress);
            // 
            // txtMaxMark
            // 
            this.txtMaxMark.Location = new System.Drawing.Point(536, 65);
            this.txtMaxMark.Name = "txtMaxMark";
            this.txtMaxMark.Size = new System.Drawing.Size(70, 20);
            this.txtMaxMark.TabIndex = 13;
            this.txtMaxMark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxMark_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(500, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 12;
            this.label4.Tag = "3";
            this.label4.Text = "<=";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(290, 66);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(124, 18);
            this.label5.TabIndex = 10;
            this.label5.Tag = "3";
            this.label5.Text = "Mark :   >=";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMinMark
            // 
            this.txtMinMark.Location = new System.Drawing.Point(423, 65);
            this.txtMinMark.Name = "txtMinMark";
            this.txtMinMark.Size = new System.Drawing.Size(71, 20);
            this.txtMinMark.TabIndex = 11;
            this.txtMinMark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinMark_KeyPress);
            // 
            // txtMaxRollNo
            // 
            this.txtMaxRollNo.Location = new System.Drawing.Point(219, 93);
            this.txtMaxRollNo.Name = "txtMaxRollNo";
            this.txtMaxRollNo.Size = new System.Drawing.Size(65, 20);
            this.txtMaxRollNo.TabIndex = 17;
            this.txtMaxRollNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxRollNo_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(194, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 16;
            this.label3.Tag = "3";
            this.label3.Text = "<=";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(9, 94);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 18);
            this.label2.TabIndex = 14;
            this.label2.Tag = "3";
            this.label2.Text = "Roll No :   >=";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TxtMinRollno
            // 
            this.TxtMinRollno.Location = new System.Drawing.Point(117, 93);
            this.TxtMinRollno.Name = "TxtMinRollno";
            this.TxtMinRollno.Size = new System.Drawing.Size(68, 20);
            this.TxtMinRollno.TabIndex = 15;
            this.TxtMinRollno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtMinRollno_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(290, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 18);
            this.label1.TabIndex = 6;
            this.label1.Tag = "3";
            this.label1.Text = "Select :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbSelect
            // 
            this.CmbSelect.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbSelect.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSelect.FormattingEnabled = true;
            this.CmbSelect.Location = new System.Drawing.Point(423, 36);
            this.CmbSelect.Name = "CmbSelect";
            this.CmbSelect.Size = new System.Drawing.Size(183, 21);
            this.CmbSelect.TabIndex = 7;
            this.CmbSelect.Tag = "3";
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Location = new System.Drawing.Point(9, 66);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(100, 18);
            this.SubjectLabel.TabIndex = 8;
            this.SubjectLabel.Tag = "";
            this.SubjectLabel.Text = "Subject :";
            this.SubjectLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ExamLabel
            // 
            this.ExamLabel.Location = new System.Drawing.Point(9, 37);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(100, 18);
            this.ExamLabel.TabIndex = 4;
            this.ExamLabel.Tag = "";
            this.ExamLabel.Text = "Exam :";
            this.ExamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbSubject
            // 
            this.CmbSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSubject.FormattingEnabled = true;
            this.CmbSubject.Location = new System.Drawing.Point(117, 65);
            this.CmbSubject.Name = "CmbSubject";
            this.CmbSubject.Size = new System.Drawing.Size(167, 21);
            this.CmbSubject.TabIndex = 9;
            this.CmbSubject.Tag = "";
            this.CmbSubject.SelectedIndexChanged += new System.EventHandler(this.SubjectComboBox_SelectedIndexChanged);
            // 
            // CmbExam
            // 
            this.CmbExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbExam.FormattingEnabled = true;
            this.CmbExam.Location = new System.Drawing.Point(117, 36);
            this.CmbExam.Name = "CmbExam";
            this.CmbExam.Size = new System.Drawing.Size(167, 21);
            this.CmbExam.TabIndex = 5;
            this.CmbExam.Tag = "";
            this.CmbExam.SelectedIndexChanged += new System.EventHandler(this.ExamComboBox_SelectedIndexChanged);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(290, 8);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(124, 18);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(9, 8);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(100, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(423, 7);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(183, 21);
            this.CmbDivision.TabIndex = 3;
            this.CmbDivision.Tag = "";
            this.CmbDivision.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(117, 7);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(167, 21);
            this.CmbStandard.TabIndex = 1;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.CmbStatus);
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 180);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(930, 301);
            this.DetailPanel.TabIndex = 1;
            // 
            // CmbStatus
            // 
            this.CmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(677, 14);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(139, 21);
            this.CmbStatus.TabIndex = 1;
            this.CmbStatus.Tag = "";
            this.CmbStatus.Visible = false;
            this.CmbStatus.SelectedIndexChanged += new System.EventHandler(this.CmbStatus_SelectedIndexChanged);
            this.CmbStatus.Leave += new System.EventHandler(this.CmbStatus_Leave);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(928, 299);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.DoubleClick += new System.EventHandler(this.DetailGridView_DoubleClick);
            // 
            // DivisionWiseResultInDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(954, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "DivisionWiseResultInDetail";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.DivisionWiseResultInDetail_Activated);
            this.Load += new System.EventHandler(this.DivisionWiseResultInDetail_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.Label SubjectLabel;
        private System.Windows.Forms.Label ExamLabel;
        private System.Windows.Forms.ComboBox CmbSubject;
        private System.Windows.Forms.ComboBox CmbExam;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.CheckBox ChkShowSiddhi;
        private System.Windows.Forms.CheckBox ChkSpecial;
        private System.Windows.Forms.CheckBox ChkKrupa;
        private System.Windows.Forms.CheckBox ChkSubject;
        private System.Windows.Forms.Button BtnApply;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CmbOrderBy;
        private System.Windows.Forms.Label lblRollNo;
        private System.Windows.Forms.TextBox TxtRollNo;
        private System.Windows.Forms.TextBox txtMaxMark;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtMinMark;
        private System.Windows.Forms.TextBox txtMaxRollNo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtMinRollno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CmbSelect;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.ComboBox CmbStatus;
        private System.Windows.Forms.Button btnPrintOtherDetail;
    }
}
