namespace VidyalayaWin
{
    partial class ExamWiseMarkSetting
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExamWiseMarkSetting));
            this.FindPanel = new System.Windows.Forms.Panel();
            this.lblSearchExam = new System.Windows.Forms.Label();
            this.lblSearchStandard = new System.Windows.Forms.Label();
            this.cboSearchExam = new System.Windows.Forms.ComboBox();
            this.cboSearchStandard = new System.Windows.Forms.ComboBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.btnApplyallStd = new System.Windows.Forms.Button();
            this.lstStandard = new System.Windows.Forms.CheckedListBox();
            this.picGradeFormula = new System.Windows.Forms.PictureBox();
            this.txtTotal = new System.Windows.Forms.TextBox();
            this.CmbExamType = new System.Windows.Forms.ComboBox();
            this.CmbExam = new System.Windows.Forms.ComboBox();
            this.cboStandard = new System.Windows.Forms.ComboBox();
            this.lstSubject = new System.Windows.Forms.CheckedListBox();
            this.txtRowId = new System.Windows.Forms.TextBox();
            this.txtdate = new System.Windows.Forms.MaskedTextBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.txtapplyall = new System.Windows.Forms.TextBox();
            this.cmdAddSubject = new System.Windows.Forms.Button();
            this.chkCombineOMR = new System.Windows.Forms.CheckBox();
            this.chkMarkinNegative = new System.Windows.Forms.CheckBox();
            this.chkmarkindec = new System.Windows.Forms.CheckBox();
            this.btnApplyall = new System.Windows.Forms.Button();
            this.lblexamtype = new System.Windows.Forms.Label();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGradeFormula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.lblSearchExam);
            this.FindPanel.Controls.Add(this.lblSearchStandard);
            this.FindPanel.Controls.Add(this.cboSearchExam);
            this.FindPanel.Controls.Add(this.cboSearchStandard);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(5, 4);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(750, 535);
            this.FindPanel.TabIndex = 4;
            // 
            // lblSearchExam
            // 
            this.lblSearchExam.AutoSize = true;
            this.lblSearchExam.Location = new System.Drawing.Point(306, 39);
            this.lblSearchExam.Name = "lblSearchExam";
            this.lblSearchExam.Size = new System.Drawing.Size(39, 13);
            this.lblSearchExam.TabIndex = 0;
            this.lblSearchExam.Text = "Exam :";
            // 
            // lblSearchStandard
            // 
            this.lblSearchStandard.AutoSize = true;
            this.lblSearchStandard.Location = new System.Drawing.Point(17, 39);
            this.lblSearchStandard.Name = "lblSearchStandard";
            this.lblSearchStandard.Size = new System.Drawing.Size(56, 13);
            this.lblSearchStandard.TabIndex = 47;
            this.lblSearchStandard.Text = "Standard :";
            // 
            // cboSearchExam
            // 
            this.cboSearchExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboSearchExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchExam.FormattingEnabled = true;
            this.cboSearchExam.Location = new System.Drawing.Point(362, 35);
            this.cboSearchExam.Name = "cboSearchExam";
            this.cboSearchExam.Size = new System.Drawing.Size(183, 21);
            this.cboSearchExam.TabIndex = 1;
            // 
            // cboSearchStandard
            // 
            this.cboSearchStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboSearchStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchStandard.FormattingEnabled = true;
            this.cboSearchStandard.Location = new System.Drawing.Point(95, 35);
            this.cboSearchStandard.Name = "cboSearchStandard";
            this.cboSearchStandard.Size = new System.Drawing.Size(192, 21);
            this.cboSearchStandard.TabIndex = 46;
            this.cboSearchStandard.SelectedIndexChanged += new System.EventHandler(this.cboSearchStandard_SelectedIndexChanged);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(562, 34);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 2;
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(19, 7);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 42;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(332, 487);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(105, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CancelSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(211, 487);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(106, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(17, 75);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(713, 395);
            this.FindGridView.TabIndex = 41;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // MainPanel
            // 
            this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.btnApplyallStd);
            this.MainPanel.Controls.Add(this.lstStandard);
            this.MainPanel.Controls.Add(this.picGradeFormula);
            this.MainPanel.Controls.Add(this.txtTotal);
            this.MainPanel.Controls.Add(this.CmbExamType);
            this.MainPanel.Controls.Add(this.CmbExam);
            this.MainPanel.Controls.Add(this.cboStandard);
            this.MainPanel.Controls.Add(this.lstSubject);
            this.MainPanel.Controls.Add(this.txtRowId);
            this.MainPanel.Controls.Add(this.txtdate);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Controls.Add(this.txtapplyall);
            this.MainPanel.Controls.Add(this.cmdAddSubject);
            this.MainPanel.Controls.Add(this.chkCombineOMR);
            this.MainPanel.Controls.Add(this.chkMarkinNegative);
            this.MainPanel.Controls.Add(this.chkmarkindec);
            this.MainPanel.Controls.Add(this.btnApplyall);
            this.MainPanel.Controls.Add(this.lblexamtype);
            this.MainPanel.Controls.Add(this.ExamLabel);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Location = new System.Drawing.Point(116, 4);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(948, 535);
            this.MainPanel.TabIndex = 5;
            // 
            // btnApplyallStd
            // 
            this.btnApplyallStd.Location = new System.Drawing.Point(850, 83);
            this.btnApplyallStd.Name = "btnApplyallStd";
            this.btnApplyallStd.Size = new System.Drawing.Size(75, 23);
            this.btnApplyallStd.TabIndex = 74;
            this.btnApplyallStd.Text = "Apply All";
            this.btnApplyallStd.UseVisualStyleBackColor = true;
            this.btnApplyallStd.Click += new System.EventHandler(this.btnApplyallStd_Click);
            // 
            // lstStandard
            // 
            this.lstStandard.FormattingEnabled = true;
            this.lstStandard.Location = new System.Drawing.Point(797, 8);
            this.lstStandard.Margin = new System.Windows.Forms.Padding(0);
            this.lstStandard.MultiColumn = true;
            this.lstStandard.Name = "lstStandard";
            this.lstStandard.Size = new System.Drawing.Size(181, 64);
            this.lstStandard.TabIndex = 73;
            this.lstStandard.Tag = "";
            // 
            // picGradeFormula
            // 
            this.picGradeFormula.BackColor = System.Drawing.Color.Transparent;
            this.picGradeFormula.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picGradeFormula.Image = ((System.Drawing.Image)(resources.GetObject("picGradeFormula.Image")));
            this.picGradeFormula.Location = new System.Drawing.Point(740, 79);
            this.picGradeFormula.Name = "picGradeFormula";
            this.picGradeFormula.Size = new System.Drawing.Size(30, 30);
            this.picGradeFormula.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picGradeFormula.TabIndex = 8;
            this.picGradeFormula.TabStop = false;
            this.picGradeFormula.Click += new System.EventHandler(this.picGradeFormula_Click);
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(451, 500);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Size = new System.Drawing.Size(90, 20);
            this.txtTotal.TabIndex = 72;
            this.txtTotal.Tag = "";
            this.txtTotal.Visible = false;
            // 
            // CmbExamType
            // 
            this.CmbExamType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbExamType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbExamType.FormattingEnabled = true;
            this.CmbExamType.Location = new System.Drawing.Point(99, 74);
            this.CmbExamType.Name = "CmbExamType";
            this.CmbExamType.Size = new System.Drawing.Size(227, 21);
            this.CmbExamType.TabIndex = 5;
            this.CmbExamType.Tag = "";
            this.CmbExamType.Visible = false;
            // 
            // CmbExam
            // 
            this.CmbExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbExam.FormattingEnabled = true;
            this.CmbExam.Location = new System.Drawing.Point(99, 41);
            this.CmbExam.Name = "CmbExam";
            this.CmbExam.Size = new System.Drawing.Size(227, 21);
            this.CmbExam.TabIndex = 3;
            this.CmbExam.Tag = "";
            this.CmbExam.SelectedIndexChanged += new System.EventHandler(this.CmbExam_SelectedIndexChanged);
            // 
            // cboStandard
            // 
            this.cboStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStandard.FormattingEnabled = true;
            this.cboStandard.Location = new System.Drawing.Point(99, 10);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Size = new System.Drawing.Size(227, 21);
            this.cboStandard.TabIndex = 1;
            this.cboStandard.Tag = "";
            this.cboStandard.SelectedIndexChanged += new System.EventHandler(this.cboStandard_SelectedIndexChanged);
            this.cboStandard.Leave += new System.EventHandler(this.cboStandard_Leave);
            // 
            // lstSubject
            // 
            this.lstSubject.FormattingEnabled = true;
            this.lstSubject.Location = new System.Drawing.Point(554, 9);
            this.lstSubject.Name = "lstSubject";
            this.lstSubject.Size = new System.Drawing.Size(230, 64);
            this.lstSubject.TabIndex = 12;
            this.lstSubject.Tag = "";
            // 
            // txtRowId
            // 
            this.txtRowId.Location = new System.Drawing.Point(513, 86);
            this.txtRowId.Name = "txtRowId";
            this.txtRowId.Size = new System.Drawing.Size(90, 20);
            this.txtRowId.TabIndex = 11;
            this.txtRowId.Visible = false;
            this.txtRowId.TextChanged += new System.EventHandler(this.txtRowId_TextChanged);
            // 
            // txtdate
            // 
            this.txtdate.Location = new System.Drawing.Point(595, 129);
            this.txtdate.Mask = "00/00/0000";
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(100, 20);
            this.txtdate.TabIndex = 15;
            this.txtdate.Tag = "3";
            this.txtdate.ValidatingType = typeof(System.DateTime);
            this.txtdate.Visible = false;
            this.txtdate.TextChanged += new System.EventHandler(this.txtdate_TextChanged);
            this.txtdate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtdate_KeyDown);
            this.txtdate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtdate_KeyUp);
            this.txtdate.Leave += new System.EventHandler(this.txtdate_Leave);
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(12, 113);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(918, 381);
            this.DetailGridView.TabIndex = 14;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEnter);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
            // 
            // txtapplyall
            // 
            this.txtapplyall.Location = new System.Drawing.Point(351, 9);
            this.txtapplyall.Name = "txtapplyall";
            this.txtapplyall.Size = new System.Drawing.Size(103, 20);
            this.txtapplyall.TabIndex = 6;
            this.txtapplyall.Tag = "";
            // 
            // cmdAddSubject
            // 
            this.cmdAddSubject.Location = new System.Drawing.Point(609, 84);
            this.cmdAddSubject.Name = "cmdAddSubject";
            this.cmdAddSubject.Size = new System.Drawing.Size(123, 23);
            this.cmdAddSubject.TabIndex = 13;
            this.cmdAddSubject.Text = "Add Subject";
            this.cmdAddSubject.UseVisualStyleBackColor = true;
            this.cmdAddSubject.Click += new System.EventHandler(this.cmdAddSubject_Click);
            // 
            // chkCombineOMR
            // 
            this.chkCombineOMR.AutoSize = true;
            this.chkCombineOMR.Location = new System.Drawing.Point(453, 45);
            this.chkCombineOMR.Name = "chkCombineOMR";
            this.chkCombineOMR.Size = new System.Drawing.Size(95, 17);
            this.chkCombineOMR.TabIndex = 9;
            this.chkCombineOMR.Tag = "3";
            this.chkCombineOMR.Text = "Combine OMR";
            this.chkCombineOMR.UseVisualStyleBackColor = true;
            this.chkCombineOMR.Visible = false;
            // 
            // chkMarkinNegative
            // 
            this.chkMarkinNegative.AutoSize = true;
            this.chkMarkinNegative.Location = new System.Drawing.Point(351, 76);
            this.chkMarkinNegative.Name = "chkMarkinNegative";
            this.chkMarkinNegative.Size = new System.Drawing.Size(112, 17);
            this.chkMarkinNegative.TabIndex = 10;
            this.chkMarkinNegative.Tag = "3";
            this.chkMarkinNegative.Text = "Marks in Negative";
            this.chkMarkinNegative.UseVisualStyleBackColor = true;
            // 
            // chkmarkindec
            // 
            this.chkmarkindec.AutoSize = true;
            this.chkmarkindec.Location = new System.Drawing.Point(351, 43);
            this.chkmarkindec.Name = "chkmarkindec";
            this.chkmarkindec.Size = new System.Drawing.Size(103, 17);
            this.chkmarkindec.TabIndex = 8;
            this.chkmarkindec.Tag = "3";
            this.chkmarkindec.Text = "Mark In Decimal";
            this.chkmarkindec.UseVisualStyleBackColor = true;
            // 
            // btnApplyall
            // 
            this.btnApplyall.Location = new System.Drawing.Point(463, 8);
            this.btnApplyall.Name = "btnApplyall";
            this.btnApplyall.Size = new System.Drawing.Size(84, 23);
            this.btnApplyall.TabIndex = 7;
            this.btnApplyall.Tag = "";
            this.btnApplyall.Text = "Apply All";
            this.btnApplyall.UseVisualStyleBackColor = true;
            this.btnApplyall.Click += new System.EventHandler(this.btnApplyall_Click);
            // 
            // lblexamtype
            // 
            this.lblexamtype.Location = new System.Drawing.Point(-1, 75);
            this.lblexamtype.Name = "lblexamtype";
            this.lblexamtype.Size = new System.Drawing.Size(94, 18);
            this.lblexamtype.TabIndex = 4;
            this.lblexamtype.Tag = "";
            this.lblexamtype.Text = "Exam Type :";
            this.lblexamtype.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblexamtype.Visible = false;
            // 
            // ExamLabel
            // 
            this.ExamLabel.Location = new System.Drawing.Point(-1, 44);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(94, 18);
            this.ExamLabel.TabIndex = 2;
            this.ExamLabel.Tag = "";
            this.ExamLabel.Text = "Exam :";
            this.ExamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(-1, 12);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(94, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ExamWiseMarkSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 543);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "ExamWiseMarkSetting";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ExamWiseMarkSetting_Activated);
            this.Load += new System.EventHandler(this.ExamWiseMarkSetting_Load);
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picGradeFormula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label lblSearchExam;
        private System.Windows.Forms.Label lblSearchStandard;
        private System.Windows.Forms.ComboBox cboSearchExam;
        private System.Windows.Forms.ComboBox cboSearchStandard;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.ComboBox CmbExamType;
        private System.Windows.Forms.ComboBox CmbExam;
        private System.Windows.Forms.ComboBox cboStandard;
        private System.Windows.Forms.CheckedListBox lstSubject;
        private System.Windows.Forms.TextBox txtRowId;
        private System.Windows.Forms.MaskedTextBox txtdate;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label lblexamtype;
        private System.Windows.Forms.TextBox txtapplyall;
        private System.Windows.Forms.Button cmdAddSubject;
        private System.Windows.Forms.CheckBox chkCombineOMR;
        private System.Windows.Forms.CheckBox chkMarkinNegative;
        private System.Windows.Forms.CheckBox chkmarkindec;
        private System.Windows.Forms.Button btnApplyall;
        private System.Windows.Forms.Label ExamLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.TextBox txtTotal;
        private System.Windows.Forms.PictureBox picGradeFormula;
        private System.Windows.Forms.CheckedListBox lstStandard;
        private System.Windows.Forms.Button btnApplyallStd;
    }
}
