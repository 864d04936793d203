namespace VidyalayaWin
{
    partial class TeacherWiseWorkLoad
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
            this.lblTotalReming = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.Pendinglabel = new System.Windows.Forms.Label();
            this.Totallabel = new System.Windows.Forms.Label();
            this.TeacherComboBox = new System.Windows.Forms.ComboBox();
            this.TeacherLabel = new System.Windows.Forms.Label();
            this.NoOfLecturelabel = new System.Windows.Forms.Label();
            this.NoOfLecttextBox = new System.Windows.Forms.TextBox();
            this.Codelabel = new System.Windows.Forms.Label();
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.Divlabel = new System.Windows.Forms.Label();
            this.DivisioncomboBox = new System.Windows.Forms.ComboBox();
            this.SubjectComboBox = new System.Windows.Forms.ComboBox();
            this.StdComboBox = new System.Windows.Forms.ComboBox();
            this.ApplyDivisionCheckBox = new System.Windows.Forms.CheckBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.SubjectLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SeachTeaComboBox = new System.Windows.Forms.ComboBox();
            this.SearchSubjectcomboBox = new System.Windows.Forms.ComboBox();
            this.SearchDivComboBox = new System.Windows.Forms.ComboBox();
            this.Divisionlabel = new System.Windows.Forms.Label();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.SearchButton = new System.Windows.Forms.Button();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.searchTeacher = new System.Windows.Forms.Label();
            this.lblSubject = new System.Windows.Forms.Label();
            this.SatndarddLabel = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblTotalReming);
            this.MainPanel.Controls.Add(this.lblTotal);
            this.MainPanel.Controls.Add(this.Pendinglabel);
            this.MainPanel.Controls.Add(this.Totallabel);
            this.MainPanel.Controls.Add(this.TeacherComboBox);
            this.MainPanel.Controls.Add(this.TeacherLabel);
            this.MainPanel.Controls.Add(this.NoOfLecturelabel);
            this.MainPanel.Controls.Add(this.NoOfLecttextBox);
            this.MainPanel.Controls.Add(this.Codelabel);
            this.MainPanel.Controls.Add(this.CodeTextBox);
            this.MainPanel.Controls.Add(this.Divlabel);
            this.MainPanel.Controls.Add(this.DivisioncomboBox);
            this.MainPanel.Controls.Add(this.SubjectComboBox);
            this.MainPanel.Controls.Add(this.StdComboBox);
            this.MainPanel.Controls.Add(this.ApplyDivisionCheckBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.SubjectLabel);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(581, 301);
            this.MainPanel.TabIndex = 0;
            // 
            // lblTotalReming
            // 
            this.lblTotalReming.AutoSize = true;
            this.lblTotalReming.Location = new System.Drawing.Point(472, 138);
            this.lblTotalReming.Name = "lblTotalReming";
            this.lblTotalReming.Size = new System.Drawing.Size(0, 13);
            this.lblTotalReming.TabIndex = 26;
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(347, 138);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(0, 13);
            this.lblTotal.TabIndex = 25;
            // 
            // Pendinglabel
            // 
            this.Pendinglabel.AutoSize = true;
            this.Pendinglabel.Location = new System.Drawing.Point(449, 111);
            this.Pendinglabel.Name = "Pendinglabel";
            this.Pendinglabel.Size = new System.Drawing.Size(46, 13);
            this.Pendinglabel.TabIndex = 24;
            this.Pendinglabel.Tag = "";
            this.Pendinglabel.Text = "Pending";
            // 
            // Totallabel
            // 
            this.Totallabel.AutoSize = true;
            this.Totallabel.Location = new System.Drawing.Point(332, 111);
            this.Totallabel.Name = "Totallabel";
            this.Totallabel.Size = new System.Drawing.Size(31, 13);
            this.Totallabel.TabIndex = 23;
            this.Totallabel.Tag = "";
            this.Totallabel.Text = "Total";
            // 
            // TeacherComboBox
            // 
            this.TeacherComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TeacherComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.TeacherComboBox.FormattingEnabled = true;
            this.TeacherComboBox.Location = new System.Drawing.Point(138, 80);
            this.TeacherComboBox.Name = "TeacherComboBox";
            this.TeacherComboBox.Size = new System.Drawing.Size(306, 21);
            this.TeacherComboBox.TabIndex = 2;
            this.TeacherComboBox.Tag = "";
            this.TeacherComboBox.SelectedIndexChanged += new System.EventHandler(this.TeacherComboBox_SelectedIndexChanged);
            // 
            // TeacherLabel
            // 
            this.TeacherLabel.Location = new System.Drawing.Point(3, 81);
            this.TeacherLabel.Name = "TeacherLabel";
            this.TeacherLabel.Size = new System.Drawing.Size(127, 18);
            this.TeacherLabel.TabIndex = 22;
            this.TeacherLabel.Tag = "";
            this.TeacherLabel.Text = "Teacher :";
            this.TeacherLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NoOfLecturelabel
            // 
            this.NoOfLecturelabel.Location = new System.Drawing.Point(3, 215);
            this.NoOfLecturelabel.Name = "NoOfLecturelabel";
            this.NoOfLecturelabel.Size = new System.Drawing.Size(127, 18);
            this.NoOfLecturelabel.TabIndex = 20;
            this.NoOfLecturelabel.Tag = "";
            this.NoOfLecturelabel.Text = "No of Lecture :";
            this.NoOfLecturelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NoOfLecttextBox
            // 
            this.NoOfLecttextBox.Location = new System.Drawing.Point(138, 214);
            this.NoOfLecttextBox.Name = "NoOfLecttextBox";
            this.NoOfLecttextBox.Size = new System.Drawing.Size(100, 20);
            this.NoOfLecttextBox.TabIndex = 7;
            this.NoOfLecttextBox.Tag = "";
            // 
            // Codelabel
            // 
            this.Codelabel.Location = new System.Drawing.Point(3, 189);
            this.Codelabel.Name = "Codelabel";
            this.Codelabel.Size = new System.Drawing.Size(127, 18);
            this.Codelabel.TabIndex = 18;
            this.Codelabel.Tag = "";
            this.Codelabel.Text = "Code :";
            this.Codelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Codelabel.Click += new System.EventHandler(this.StdComboBox_SelectedIndexChanged);
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Location = new System.Drawing.Point(138, 188);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(100, 20);
            this.CodeTextBox.TabIndex = 6;
            this.CodeTextBox.Tag = "3";
            // 
            // Divlabel
            // 
            this.Divlabel.Location = new System.Drawing.Point(3, 161);
            this.Divlabel.Name = "Divlabel";
            this.Divlabel.Size = new System.Drawing.Size(127, 18);
            this.Divlabel.TabIndex = 16;
            this.Divlabel.Tag = "";
            this.Divlabel.Text = "Division :";
            this.Divlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisioncomboBox
            // 
            this.DivisioncomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisioncomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisioncomboBox.FormattingEnabled = true;
            this.DivisioncomboBox.Location = new System.Drawing.Point(138, 160);
            this.DivisioncomboBox.Name = "DivisioncomboBox";
            this.DivisioncomboBox.Size = new System.Drawing.Size(162, 21);
            this.DivisioncomboBox.TabIndex = 5;
            this.DivisioncomboBox.Tag = "";
            this.DivisioncomboBox.SelectedIndexChanged += new System.EventHandler(this.DivisioncomboBox_SelectedIndexChanged);
            // 
            // SubjectComboBox
            // 
            this.SubjectComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SubjectComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SubjectComboBox.BackColor = System.Drawing.Color.White;
            this.SubjectComboBox.FormattingEnabled = true;
            this.SubjectComboBox.Location = new System.Drawing.Point(138, 107);
            this.SubjectComboBox.Name = "SubjectComboBox";
            this.SubjectComboBox.Size = new System.Drawing.Size(162, 21);
            this.SubjectComboBox.TabIndex = 3;
            this.SubjectComboBox.Tag = "";
            this.SubjectComboBox.SelectedIndexChanged += new System.EventHandler(this.SubjectComboBox_SelectedIndexChanged);
            // 
            // StdComboBox
            // 
            this.StdComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StdComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StdComboBox.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.StdComboBox.FormattingEnabled = true;
            this.StdComboBox.Location = new System.Drawing.Point(138, 134);
            this.StdComboBox.Name = "StdComboBox";
            this.StdComboBox.Size = new System.Drawing.Size(162, 21);
            this.StdComboBox.TabIndex = 4;
            this.StdComboBox.Tag = "";
            this.StdComboBox.SelectedIndexChanged += new System.EventHandler(this.StdComboBox_SelectedIndexChanged);
            // 
            // ApplyDivisionCheckBox
            // 
            this.ApplyDivisionCheckBox.AutoSize = true;
            this.ApplyDivisionCheckBox.Location = new System.Drawing.Point(138, 58);
            this.ApplyDivisionCheckBox.Name = "ApplyDivisionCheckBox";
            this.ApplyDivisionCheckBox.Size = new System.Drawing.Size(121, 17);
            this.ApplyDivisionCheckBox.TabIndex = 10;
            this.ApplyDivisionCheckBox.Tag = "3";
            this.ApplyDivisionCheckBox.Text = "Apply for All Division";
            this.ApplyDivisionCheckBox.UseVisualStyleBackColor = true;
            this.ApplyDivisionCheckBox.Visible = false;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(138, 12);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 1;
            this.IdTextBox.Visible = false;
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Location = new System.Drawing.Point(3, 108);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(127, 18);
            this.SubjectLabel.TabIndex = 7;
            this.SubjectLabel.Tag = "";
            this.SubjectLabel.Text = "Subject :";
            this.SubjectLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(3, 135);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(127, 18);
            this.StandardLabel.TabIndex = 4;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SeachTeaComboBox);
            this.FindPanel.Controls.Add(this.SearchSubjectcomboBox);
            this.FindPanel.Controls.Add(this.SearchDivComboBox);
            this.FindPanel.Controls.Add(this.Divisionlabel);
            this.FindPanel.Controls.Add(this.StandardComboBox);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.searchTeacher);
            this.FindPanel.Controls.Add(this.lblSubject);
            this.FindPanel.Controls.Add(this.SatndarddLabel);
            this.FindPanel.Location = new System.Drawing.Point(12, 309);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(641, 429);
            this.FindPanel.TabIndex = 3;
            // 
            // SeachTeaComboBox
            // 
            this.SeachTeaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SeachTeaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SeachTeaComboBox.BackColor = System.Drawing.Color.White;
            this.SeachTeaComboBox.FormattingEnabled = true;
            this.SeachTeaComboBox.Location = new System.Drawing.Point(99, 94);
            this.SeachTeaComboBox.Name = "SeachTeaComboBox";
            this.SeachTeaComboBox.Size = new System.Drawing.Size(292, 21);
            this.SeachTeaComboBox.TabIndex = 26;
            this.SeachTeaComboBox.Tag = "";
            // 
            // SearchSubjectcomboBox
            // 
            this.SearchSubjectcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchSubjectcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchSubjectcomboBox.BackColor = System.Drawing.Color.White;
            this.SearchSubjectcomboBox.FormattingEnabled = true;
            this.SearchSubjectcomboBox.Location = new System.Drawing.Point(99, 67);
            this.SearchSubjectcomboBox.Name = "SearchSubjectcomboBox";
            this.SearchSubjectcomboBox.Size = new System.Drawing.Size(292, 21);
            this.SearchSubjectcomboBox.TabIndex = 24;
            this.SearchSubjectcomboBox.Tag = "";
            // 
            // SearchDivComboBox
            // 
            this.SearchDivComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchDivComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchDivComboBox.FormattingEnabled = true;
            this.SearchDivComboBox.Location = new System.Drawing.Point(363, 38);
            this.SearchDivComboBox.Name = "SearchDivComboBox";
            this.SearchDivComboBox.Size = new System.Drawing.Size(176, 21);
            this.SearchDivComboBox.TabIndex = 23;
            this.SearchDivComboBox.Tag = "";
            // 
            // Divisionlabel
            // 
            this.Divisionlabel.Location = new System.Drawing.Point(260, 39);
            this.Divisionlabel.Name = "Divisionlabel";
            this.Divisionlabel.Size = new System.Drawing.Size(99, 18);
            this.Divisionlabel.TabIndex = 22;
            this.Divisionlabel.Tag = "";
            this.Divisionlabel.Text = "Division :";
            this.Divisionlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(99, 38);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(156, 21);
            this.StandardComboBox.TabIndex = 18;
            this.StandardComboBox.Tag = "";
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 399);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 399);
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
            this.SearchLabel.Location = new System.Drawing.Point(10, 12);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 4;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(436, 92);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 21;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 129);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(609, 298);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellClick);
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // searchTeacher
            // 
            this.searchTeacher.Location = new System.Drawing.Point(-1, 95);
            this.searchTeacher.Name = "searchTeacher";
            this.searchTeacher.Size = new System.Drawing.Size(96, 19);
            this.searchTeacher.TabIndex = 27;
            this.searchTeacher.Tag = "";
            this.searchTeacher.Text = "Teacher :";
            this.searchTeacher.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(-1, 68);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(96, 19);
            this.lblSubject.TabIndex = 25;
            this.lblSubject.Tag = "";
            this.lblSubject.Text = "Subject :";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SatndarddLabel
            // 
            this.SatndarddLabel.Location = new System.Drawing.Point(-1, 39);
            this.SatndarddLabel.Name = "SatndarddLabel";
            this.SatndarddLabel.Size = new System.Drawing.Size(96, 19);
            this.SatndarddLabel.TabIndex = 5;
            this.SatndarddLabel.Tag = "";
            this.SatndarddLabel.Text = "Standard :";
            this.SatndarddLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // TeacherWiseWorkLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(665, 629);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "TeacherWiseWorkLoad";
            this.Activated += new System.EventHandler(this.TeacherWiseWorkLoad_Activated);
            this.Load += new System.EventHandler(this.TeacherWiseWorkLoad_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label SubjectLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SatndarddLabel;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.CheckBox ApplyDivisionCheckBox;
        private System.Windows.Forms.ComboBox StdComboBox;
        private System.Windows.Forms.ComboBox SubjectComboBox;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Label Divlabel;
        private System.Windows.Forms.ComboBox DivisioncomboBox;
        private System.Windows.Forms.Label NoOfLecturelabel;
        private System.Windows.Forms.TextBox NoOfLecttextBox;
        private System.Windows.Forms.Label Codelabel;
        private System.Windows.Forms.TextBox CodeTextBox;
        private System.Windows.Forms.ComboBox SearchDivComboBox;
        private System.Windows.Forms.Label Divisionlabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.ComboBox SearchSubjectcomboBox;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.ComboBox TeacherComboBox;
        private System.Windows.Forms.Label TeacherLabel;
        private System.Windows.Forms.ComboBox SeachTeaComboBox;
        private System.Windows.Forms.Label searchTeacher;
        private System.Windows.Forms.Label Pendinglabel;
        private System.Windows.Forms.Label Totallabel;
        private System.Windows.Forms.Label lblTotalReming;
        private System.Windows.Forms.Label lblTotal;
    }
}
