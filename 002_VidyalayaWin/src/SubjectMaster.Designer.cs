namespace VidyalayaWin
{
    partial class SubjectMaster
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
            this.NoTextBox = new System.Windows.Forms.TextBox();
            this.OrderIndexLabel = new System.Windows.Forms.Label();
            this.OrderIndexTextBox = new System.Windows.Forms.TextBox();
            this.ShortNameLabel = new System.Windows.Forms.Label();
            this.ShortNameTextBox = new System.Windows.Forms.TextBox();
            this.SubjectNameLabel = new System.Windows.Forms.Label();
            this.SubjectNameTextBox = new System.Windows.Forms.TextBox();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.CodeTextBox = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.NoLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.btnSaveOrderIndex = new System.Windows.Forms.Button();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SearchDescTextBox = new System.Windows.Forms.TextBox();
            this.DescLabel = new System.Windows.Forms.Label();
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
            this.MainPanel.Controls.Add(this.NoTextBox);
            this.MainPanel.Controls.Add(this.OrderIndexLabel);
            this.MainPanel.Controls.Add(this.OrderIndexTextBox);
            this.MainPanel.Controls.Add(this.ShortNameLabel);
            this.MainPanel.Controls.Add(this.ShortNameTextBox);
            this.MainPanel.Controls.Add(this.SubjectNameLabel);
            this.MainPanel.Controls.Add(this.SubjectNameTextBox);
            this.MainPanel.Controls.Add(this.CodeLabel);
            this.MainPanel.Controls.Add(this.CodeTextBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.NoLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 192);
            this.MainPanel.TabIndex = 0;
            // 
            // NoTextBox
            // 
            this.NoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoTextBox.Location = new System.Drawing.Point(146, 27);
            this.NoTextBox.Name = "NoTextBox";
            this.NoTextBox.Size = new System.Drawing.Size(307, 20);
            this.NoTextBox.TabIndex = 21;
            this.NoTextBox.Tag = "";
            this.NoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NoTextBox_KeyPress);
            // 
            // OrderIndexLabel
            // 
            this.OrderIndexLabel.Location = new System.Drawing.Point(4, 138);
            this.OrderIndexLabel.Name = "OrderIndexLabel";
            this.OrderIndexLabel.Size = new System.Drawing.Size(133, 18);
            this.OrderIndexLabel.TabIndex = 19;
            this.OrderIndexLabel.Tag = "";
            this.OrderIndexLabel.Text = "Order Index :";
            this.OrderIndexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OrderIndexTextBox
            // 
            this.OrderIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrderIndexTextBox.Location = new System.Drawing.Point(146, 137);
            this.OrderIndexTextBox.Name = "OrderIndexTextBox";
            this.OrderIndexTextBox.Size = new System.Drawing.Size(307, 20);
            this.OrderIndexTextBox.TabIndex = 18;
            this.OrderIndexTextBox.Tag = "";
            this.OrderIndexTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OrderIndexTextBox_KeyPress);
            // 
            // ShortNameLabel
            // 
            this.ShortNameLabel.Location = new System.Drawing.Point(5, 109);
            this.ShortNameLabel.Name = "ShortNameLabel";
            this.ShortNameLabel.Size = new System.Drawing.Size(133, 18);
            this.ShortNameLabel.TabIndex = 16;
            this.ShortNameLabel.Tag = "";
            this.ShortNameLabel.Text = "Short Name :";
            this.ShortNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ShortNameTextBox
            // 
            this.ShortNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ShortNameTextBox.Location = new System.Drawing.Point(146, 108);
            this.ShortNameTextBox.Name = "ShortNameTextBox";
            this.ShortNameTextBox.Size = new System.Drawing.Size(307, 20);
            this.ShortNameTextBox.TabIndex = 15;
            this.ShortNameTextBox.Tag = "";
            // 
            // SubjectNameLabel
            // 
            this.SubjectNameLabel.Location = new System.Drawing.Point(5, 81);
            this.SubjectNameLabel.Name = "SubjectNameLabel";
            this.SubjectNameLabel.Size = new System.Drawing.Size(133, 18);
            this.SubjectNameLabel.TabIndex = 14;
            this.SubjectNameLabel.Tag = "";
            this.SubjectNameLabel.Text = "Subject Name :";
            this.SubjectNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SubjectNameTextBox
            // 
            this.SubjectNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SubjectNameTextBox.Location = new System.Drawing.Point(146, 80);
            this.SubjectNameTextBox.Name = "SubjectNameTextBox";
            this.SubjectNameTextBox.Size = new System.Drawing.Size(307, 20);
            this.SubjectNameTextBox.TabIndex = 13;
            this.SubjectNameTextBox.Tag = "";
            // 
            // CodeLabel
            // 
            this.CodeLabel.Location = new System.Drawing.Point(5, 54);
            this.CodeLabel.Name = "CodeLabel";
            this.CodeLabel.Size = new System.Drawing.Size(133, 18);
            this.CodeLabel.TabIndex = 9;
            this.CodeLabel.Tag = "";
            this.CodeLabel.Text = "Code :";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CodeTextBox
            // 
            this.CodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CodeTextBox.Location = new System.Drawing.Point(146, 53);
            this.CodeTextBox.Name = "CodeTextBox";
            this.CodeTextBox.Size = new System.Drawing.Size(307, 20);
            this.CodeTextBox.TabIndex = 8;
            this.CodeTextBox.Tag = "3";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(146, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 1;
            this.IdTextBox.Tag = "";
            this.IdTextBox.Visible = false;
            // 
            // NoLabel
            // 
            this.NoLabel.Location = new System.Drawing.Point(5, 28);
            this.NoLabel.Name = "NoLabel";
            this.NoLabel.Size = new System.Drawing.Size(133, 18);
            this.NoLabel.TabIndex = 4;
            this.NoLabel.Tag = "";
            this.NoLabel.Text = "No :";
            this.NoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.btnSaveOrderIndex);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.SearchDescTextBox);
            this.FindPanel.Controls.Add(this.DescLabel);
            this.FindPanel.Controls.Add(this.SearchCodeTextBox);
            this.FindPanel.Controls.Add(this.SearchCodeLabel);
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
            this.btnSaveOrderIndex.Location = new System.Drawing.Point(298, 321);
            this.btnSaveOrderIndex.Name = "btnSaveOrderIndex";
            this.btnSaveOrderIndex.Size = new System.Drawing.Size(69, 25);
            this.btnSaveOrderIndex.TabIndex = 14;
            this.btnSaveOrderIndex.Tag = "";
            this.btnSaveOrderIndex.Text = "Save";
            this.btnSaveOrderIndex.UseVisualStyleBackColor = true;
            this.btnSaveOrderIndex.Click += new System.EventHandler(this.btnSaveOrderIndex_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(383, 22);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(75, 23);
            this.SearchButton.TabIndex = 13;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SearchDescTextBox
            // 
            this.SearchDescTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchDescTextBox.Location = new System.Drawing.Point(235, 23);
            this.SearchDescTextBox.Name = "SearchDescTextBox";
            this.SearchDescTextBox.Size = new System.Drawing.Size(135, 20);
            this.SearchDescTextBox.TabIndex = 12;
            this.SearchDescTextBox.Tag = "";
            // 
            // DescLabel
            // 
            this.DescLabel.AutoSize = true;
            this.DescLabel.Location = new System.Drawing.Point(187, 27);
            this.DescLabel.Name = "DescLabel";
            this.DescLabel.Size = new System.Drawing.Size(38, 13);
            this.DescLabel.TabIndex = 11;
            this.DescLabel.Tag = "";
            this.DescLabel.Text = "Desc :";
            // 
            // SearchCodeTextBox
            // 
            this.SearchCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchCodeTextBox.Location = new System.Drawing.Point(66, 23);
            this.SearchCodeTextBox.Name = "SearchCodeTextBox";
            this.SearchCodeTextBox.Size = new System.Drawing.Size(113, 20);
            this.SearchCodeTextBox.TabIndex = 10;
            this.SearchCodeTextBox.Tag = "3";
            // 
            // SearchCodeLabel
            // 
            this.SearchCodeLabel.AutoSize = true;
            this.SearchCodeLabel.Location = new System.Drawing.Point(18, 27);
            this.SearchCodeLabel.Name = "SearchCodeLabel";
            this.SearchCodeLabel.Size = new System.Drawing.Size(38, 13);
            this.SearchCodeLabel.TabIndex = 9;
            this.SearchCodeLabel.Tag = "";
            this.SearchCodeLabel.Text = "Code :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(214, 321);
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
            this.OkSearchButton.Location = new System.Drawing.Point(130, 321);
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
            this.SearchLabel.Location = new System.Drawing.Point(10, 3);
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
            // SubjectMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(514, 564);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "SubjectMaster";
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
        private System.Windows.Forms.Label NoLabel;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label CodeLabel;
        private System.Windows.Forms.TextBox CodeTextBox;
        private System.Windows.Forms.Label ShortNameLabel;
        private System.Windows.Forms.TextBox ShortNameTextBox;
        private System.Windows.Forms.Label SubjectNameLabel;
        private System.Windows.Forms.TextBox SubjectNameTextBox;
        private System.Windows.Forms.Label OrderIndexLabel;
        private System.Windows.Forms.TextBox OrderIndexTextBox;
        private System.Windows.Forms.TextBox NoTextBox;
        private System.Windows.Forms.Label SearchCodeLabel;
        private System.Windows.Forms.TextBox SearchCodeTextBox;
        private System.Windows.Forms.TextBox SearchDescTextBox;
        private System.Windows.Forms.Label DescLabel;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Button btnSaveOrderIndex;
    }
}
