namespace VidyalayaWin
{
    public partial class DivisionWiseWorkLoad
	{
		#region "Windows Form Designer generated code "
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (  ! ( components == null ) )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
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
            this.searchSubject = new System.Windows.Forms.Label();
            this.SearchSubjectcomboBox = new System.Windows.Forms.ComboBox();
            this.SearchDivComboBox = new System.Windows.Forms.ComboBox();
            this.Divisionlabel = new System.Windows.Forms.Label();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SatndarddLabel = new System.Windows.Forms.Label();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.SearchButton = new System.Windows.Forms.Button();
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
            this.MainPanel.Size = new System.Drawing.Size(465, 301);
            this.MainPanel.TabIndex = 0;
            // 
            // NoOfLecturelabel
            // 
            this.NoOfLecturelabel.Location = new System.Drawing.Point(1, 189);
            this.NoOfLecturelabel.Name = "NoOfLecturelabel";
            this.NoOfLecturelabel.Size = new System.Drawing.Size(132, 18);
            this.NoOfLecturelabel.TabIndex = 10;
            this.NoOfLecturelabel.Tag = "";
            this.NoOfLecturelabel.Text = "No Of Lecture :";
            this.NoOfLecturelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NoOfLecttextBox
            // 
            this.NoOfLecttextBox.Location = new System.Drawing.Point(138, 188);
            this.NoOfLecttextBox.Name = "NoOfLecttextBox";
            this.NoOfLecttextBox.Size = new System.Drawing.Size(100, 20);
            this.NoOfLecttextBox.TabIndex = 11;
            this.NoOfLecttextBox.Tag = "";
            // 
            // Codelabel
            // 
            this.Codelabel.Location = new System.Drawing.Point(1, 163);
            this.Codelabel.Name = "Codelabel";
            this.Codelabel.Size = new System.Drawing.Size(132, 18);
            this.Codelabel.TabIndex = 8;
            this.Codelabel.Tag = "";
            this.Codelabel.Text = "Code :";
            this.Codelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.Enabled = false;
            this.CodeTextBox.Location = new System.Drawing.Point(138, 162);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(100, 20);
            this.CodeTextBox.TabIndex = 9;
            this.CodeTextBox.Tag = "3";
            // 
            // Divlabel
            // 
            this.Divlabel.Location = new System.Drawing.Point(1, 110);
            this.Divlabel.Name = "Divlabel";
            this.Divlabel.Size = new System.Drawing.Size(132, 18);
            this.Divlabel.TabIndex = 4;
            this.Divlabel.Tag = "";
            this.Divlabel.Text = "Division :";
            this.Divlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisioncomboBox
            // 
            this.DivisioncomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisioncomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisioncomboBox.FormattingEnabled = true;
            this.DivisioncomboBox.Location = new System.Drawing.Point(138, 109);
            this.DivisioncomboBox.Name = "DivisioncomboBox";
            this.DivisioncomboBox.Size = new System.Drawing.Size(306, 21);
            this.DivisioncomboBox.TabIndex = 5;
            this.DivisioncomboBox.Tag = "";
            // 
            // SubjectComboBox
            // 
            this.SubjectComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SubjectComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SubjectComboBox.BackColor = System.Drawing.Color.White;
            this.SubjectComboBox.FormattingEnabled = true;
            this.SubjectComboBox.Location = new System.Drawing.Point(138, 135);
            this.SubjectComboBox.Name = "SubjectComboBox";
            this.SubjectComboBox.Size = new System.Drawing.Size(306, 21);
            this.SubjectComboBox.TabIndex = 7;
            this.SubjectComboBox.Tag = "";
            // 
            // StdComboBox
            // 
            this.StdComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StdComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StdComboBox.FormattingEnabled = true;
            this.StdComboBox.Location = new System.Drawing.Point(138, 82);
            this.StdComboBox.Name = "StdComboBox";
            this.StdComboBox.Size = new System.Drawing.Size(306, 21);
            this.StdComboBox.TabIndex = 3;
            this.StdComboBox.Tag = "";
            this.StdComboBox.SelectedIndexChanged += new System.EventHandler(this.StdComboBox_SelectedIndexChanged);
            // 
            // ApplyDivisionCheckBox
            // 
            this.ApplyDivisionCheckBox.AutoSize = true;
            this.ApplyDivisionCheckBox.Location = new System.Drawing.Point(138, 58);
            this.ApplyDivisionCheckBox.Name = "ApplyDivisionCheckBox";
            this.ApplyDivisionCheckBox.Size = new System.Drawing.Size(121, 17);
            this.ApplyDivisionCheckBox.TabIndex = 1;
            this.ApplyDivisionCheckBox.Tag = "3";
            this.ApplyDivisionCheckBox.Text = "Apply for All Division";
            this.ApplyDivisionCheckBox.UseVisualStyleBackColor = true;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(138, 12);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Visible = false;
            // 
            // SubjectLabel
            // 
            this.SubjectLabel.Location = new System.Drawing.Point(1, 136);
            this.SubjectLabel.Name = "SubjectLabel";
            this.SubjectLabel.Size = new System.Drawing.Size(132, 18);
            this.SubjectLabel.TabIndex = 6;
            this.SubjectLabel.Tag = "";
            this.SubjectLabel.Text = "Subject :";
            this.SubjectLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(1, 83);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(132, 18);
            this.StandardLabel.TabIndex = 2;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.searchSubject);
            this.FindPanel.Controls.Add(this.SearchSubjectcomboBox);
            this.FindPanel.Controls.Add(this.SearchDivComboBox);
            this.FindPanel.Controls.Add(this.StandardComboBox);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SatndarddLabel);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.Divisionlabel);
            this.FindPanel.Location = new System.Drawing.Point(12, 309);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(641, 429);
            this.FindPanel.TabIndex = 1;
            // 
            // searchSubject
            // 
            this.searchSubject.Location = new System.Drawing.Point(4, 71);
            this.searchSubject.Name = "searchSubject";
            this.searchSubject.Size = new System.Drawing.Size(101, 18);
            this.searchSubject.TabIndex = 5;
            this.searchSubject.Tag = "";
            this.searchSubject.Text = "Subject :";
            this.searchSubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchSubjectcomboBox
            // 
            this.SearchSubjectcomboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchSubjectcomboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchSubjectcomboBox.BackColor = System.Drawing.Color.White;
            this.SearchSubjectcomboBox.FormattingEnabled = true;
            this.SearchSubjectcomboBox.Location = new System.Drawing.Point(109, 70);
            this.SearchSubjectcomboBox.Name = "SearchSubjectcomboBox";
            this.SearchSubjectcomboBox.Size = new System.Drawing.Size(325, 21);
            this.SearchSubjectcomboBox.TabIndex = 6;
            this.SearchSubjectcomboBox.Tag = "";
            // 
            // SearchDivComboBox
            // 
            this.SearchDivComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchDivComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchDivComboBox.FormattingEnabled = true;
            this.SearchDivComboBox.Location = new System.Drawing.Point(319, 38);
            this.SearchDivComboBox.Name = "SearchDivComboBox";
            this.SearchDivComboBox.Size = new System.Drawing.Size(115, 21);
            this.SearchDivComboBox.TabIndex = 4;
            this.SearchDivComboBox.Tag = "";
            // 
            // Divisionlabel
            // 
            this.Divisionlabel.Location = new System.Drawing.Point(221, 39);
            this.Divisionlabel.Name = "Divisionlabel";
            this.Divisionlabel.Size = new System.Drawing.Size(94, 18);
            this.Divisionlabel.TabIndex = 3;
            this.Divisionlabel.Tag = "";
            this.Divisionlabel.Text = "Division :";
            this.Divisionlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(109, 38);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(125, 21);
            this.StandardComboBox.TabIndex = 2;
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
            // SatndarddLabel
            // 
            this.SatndarddLabel.Location = new System.Drawing.Point(4, 39);
            this.SatndarddLabel.Name = "SatndarddLabel";
            this.SatndarddLabel.Size = new System.Drawing.Size(101, 18);
            this.SatndarddLabel.TabIndex = 1;
            this.SatndarddLabel.Tag = "";
            this.SatndarddLabel.Text = "Standard :";
            this.SatndarddLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 12);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(499, 68);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 7;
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
            this.FindGridView.Location = new System.Drawing.Point(13, 102);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(609, 325);
            this.FindGridView.TabIndex = 8;
            this.FindGridView.Tag = "";
            this.FindGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellClick);
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // DivisionWiseWorkLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(665, 629);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "DivisionWiseWorkLoad";
            this.Activated += new System.EventHandler(this.DivisionWiseWorkLoad_Activated);
            this.Load += new System.EventHandler(this.DivisionWiseWorkLoad_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion
        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.Label searchSubject;
	}
}
