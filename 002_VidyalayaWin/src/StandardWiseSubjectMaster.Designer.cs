namespace VidyalayaWin
{
    partial class StandardWiseSubjectMaster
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.PracSubjectCheckBox = new System.Windows.Forms.CheckBox();
            this.CompulsoryCheckBox = new System.Windows.Forms.CheckBox();
            this.SubjectNameComboBox = new System.Windows.Forms.ComboBox();
            this.ApplyForAllCheckBox = new System.Windows.Forms.CheckBox();
            this.SubjectOrderLabel = new System.Windows.Forms.Label();
            this.SubjectOrderTextBox = new System.Windows.Forms.TextBox();
            this.CompulsoryLabel = new System.Windows.Forms.Label();
            this.SubjectNameLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.btnSaveOrderIndex = new System.Windows.Forms.Button();
            this.SearchStandardComboBox = new System.Windows.Forms.ComboBox();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SearchStandardLabel = new System.Windows.Forms.Label();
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
            this.MainPanel.Controls.Add(this.StandardComboBox);
            this.MainPanel.Controls.Add(this.PracSubjectCheckBox);
            this.MainPanel.Controls.Add(this.CompulsoryCheckBox);
            this.MainPanel.Controls.Add(this.SubjectNameComboBox);
            this.MainPanel.Controls.Add(this.ApplyForAllCheckBox);
            this.MainPanel.Controls.Add(this.SubjectOrderLabel);
            this.MainPanel.Controls.Add(this.SubjectOrderTextBox);
            this.MainPanel.Controls.Add(this.CompulsoryLabel);
            this.MainPanel.Controls.Add(this.SubjectNameLabel);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 192);
            this.MainPanel.TabIndex = 0;
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(161, 54);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(304, 21);
            this.StandardComboBox.TabIndex = 3;
            this.StandardComboBox.Tag = "";
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // PracSubjectCheckBox
            // 
            this.PracSubjectCheckBox.AutoSize = true;
            this.PracSubjectCheckBox.Location = new System.Drawing.Point(316, 111);
            this.PracSubjectCheckBox.Name = "PracSubjectCheckBox";
            this.PracSubjectCheckBox.Size = new System.Drawing.Size(106, 17);
            this.PracSubjectCheckBox.TabIndex = 6;
            this.PracSubjectCheckBox.Tag = "";
            this.PracSubjectCheckBox.Text = "Practical Subject";
            this.PracSubjectCheckBox.UseVisualStyleBackColor = true;
            // 
            // CompulsoryCheckBox
            // 
            this.CompulsoryCheckBox.AutoSize = true;
            this.CompulsoryCheckBox.Location = new System.Drawing.Point(161, 112);
            this.CompulsoryCheckBox.Name = "CompulsoryCheckBox";
            this.CompulsoryCheckBox.Size = new System.Drawing.Size(15, 14);
            this.CompulsoryCheckBox.TabIndex = 5;
            this.CompulsoryCheckBox.Tag = "";
            this.CompulsoryCheckBox.UseVisualStyleBackColor = true;
            // 
            // SubjectNameComboBox
            // 
            this.SubjectNameComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SubjectNameComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SubjectNameComboBox.FormattingEnabled = true;
            this.SubjectNameComboBox.Location = new System.Drawing.Point(161, 83);
            this.SubjectNameComboBox.Name = "SubjectNameComboBox";
            this.SubjectNameComboBox.Size = new System.Drawing.Size(304, 21);
            this.SubjectNameComboBox.TabIndex = 4;
            this.SubjectNameComboBox.Tag = "";
            this.SubjectNameComboBox.SelectedIndexChanged += new System.EventHandler(this.SubjectNameComboBox_SelectedIndexChanged);
            // 
            // ApplyForAllCheckBox
            // 
            this.ApplyForAllCheckBox.AutoSize = true;
            this.ApplyForAllCheckBox.Location = new System.Drawing.Point(161, 30);
            this.ApplyForAllCheckBox.Name = "ApplyForAllCheckBox";
            this.ApplyForAllCheckBox.Size = new System.Drawing.Size(130, 17);
            this.ApplyForAllCheckBox.TabIndex = 2;
            this.ApplyForAllCheckBox.Tag = "3";
            this.ApplyForAllCheckBox.Text = "Apply For All Standard";
            this.ApplyForAllCheckBox.UseVisualStyleBackColor = true;
            // 
            // SubjectOrderLabel
            // 
            this.SubjectOrderLabel.Location = new System.Drawing.Point(5, 138);
            this.SubjectOrderLabel.Name = "SubjectOrderLabel";
            this.SubjectOrderLabel.Size = new System.Drawing.Size(149, 18);
            this.SubjectOrderLabel.TabIndex = 19;
            this.SubjectOrderLabel.Tag = "";
            this.SubjectOrderLabel.Text = "Subject Order :";
            this.SubjectOrderLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SubjectOrderTextBox
            // 
            this.SubjectOrderTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SubjectOrderTextBox.Location = new System.Drawing.Point(161, 137);
            this.SubjectOrderTextBox.Name = "SubjectOrderTextBox";
            this.SubjectOrderTextBox.Size = new System.Drawing.Size(305, 20);
            this.SubjectOrderTextBox.TabIndex = 7;
            this.SubjectOrderTextBox.Tag = "";
            this.SubjectOrderTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OrderIndexTextBox_KeyPress);
            // 
            // CompulsoryLabel
            // 
            this.CompulsoryLabel.Location = new System.Drawing.Point(5, 110);
            this.CompulsoryLabel.Name = "CompulsoryLabel";
            this.CompulsoryLabel.Size = new System.Drawing.Size(149, 18);
            this.CompulsoryLabel.TabIndex = 16;
            this.CompulsoryLabel.Tag = "";
            this.CompulsoryLabel.Text = "Compulsory :";
            this.CompulsoryLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SubjectNameLabel
            // 
            this.SubjectNameLabel.Location = new System.Drawing.Point(5, 84);
            this.SubjectNameLabel.Name = "SubjectNameLabel";
            this.SubjectNameLabel.Size = new System.Drawing.Size(149, 18);
            this.SubjectNameLabel.TabIndex = 14;
            this.SubjectNameLabel.Tag = "";
            this.SubjectNameLabel.Text = "Subject Name :";
            this.SubjectNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(5, 55);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(149, 18);
            this.StandardLabel.TabIndex = 9;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(161, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 1;
            this.IdTextBox.Visible = false;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.btnSaveOrderIndex);
            this.FindPanel.Controls.Add(this.SearchStandardComboBox);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.SearchStandardLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 200);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 3;
            // 
            // btnSaveOrderIndex
            // 
            this.btnSaveOrderIndex.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSaveOrderIndex.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnSaveOrderIndex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveOrderIndex.Location = new System.Drawing.Point(286, 320);
            this.btnSaveOrderIndex.Name = "btnSaveOrderIndex";
            this.btnSaveOrderIndex.Size = new System.Drawing.Size(69, 25);
            this.btnSaveOrderIndex.TabIndex = 15;
            this.btnSaveOrderIndex.Tag = "";
            this.btnSaveOrderIndex.Text = "Save";
            this.btnSaveOrderIndex.UseVisualStyleBackColor = true;
            this.btnSaveOrderIndex.Click += new System.EventHandler(this.btnSaveOrderIndex_Click);
            // 
            // SearchStandardComboBox
            // 
            this.SearchStandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchStandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchStandardComboBox.FormattingEnabled = true;
            this.SearchStandardComboBox.Location = new System.Drawing.Point(145, 27);
            this.SearchStandardComboBox.Name = "SearchStandardComboBox";
            this.SearchStandardComboBox.Size = new System.Drawing.Size(169, 21);
            this.SearchStandardComboBox.TabIndex = 14;
            this.SearchStandardComboBox.Tag = "";
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(383, 26);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 13;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SearchStandardLabel
            // 
            this.SearchStandardLabel.Location = new System.Drawing.Point(13, 28);
            this.SearchStandardLabel.Name = "SearchStandardLabel";
            this.SearchStandardLabel.Size = new System.Drawing.Size(122, 18);
            this.SearchStandardLabel.TabIndex = 9;
            this.SearchStandardLabel.Tag = "";
            this.SearchStandardLabel.Text = "Standard :";
            this.SearchStandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(202, 320);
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
            this.OkSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(118, 320);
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
            this.FindGridView.Location = new System.Drawing.Point(13, 59);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            this.FindGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.FindGridView_EditingControlShowing);
            // 
            // StandardWiseSubjectMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 569);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "StandardWiseSubjectMaster";
            this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Label CompulsoryLabel;
        private System.Windows.Forms.Label SubjectNameLabel;
        private System.Windows.Forms.Label SubjectOrderLabel;
        private System.Windows.Forms.TextBox SubjectOrderTextBox;
        private System.Windows.Forms.Label SearchStandardLabel;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.CheckBox ApplyForAllCheckBox;
        private System.Windows.Forms.ComboBox SubjectNameComboBox;
        private System.Windows.Forms.CheckBox PracSubjectCheckBox;
        private System.Windows.Forms.CheckBox CompulsoryCheckBox;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.ComboBox SearchStandardComboBox;
        private System.Windows.Forms.Button btnSaveOrderIndex;
    }
}
