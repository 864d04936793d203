namespace VidyalayaWin
{
    partial class CityMaster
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
            this.CityPincodeLabel = new System.Windows.Forms.Label();
            this.CityPincodeTextBox = new System.Windows.Forms.TextBox();
            this.CityOrderIndexTextBox = new System.Windows.Forms.TextBox();
            this.CityDisctrictComboBox = new System.Windows.Forms.ComboBox();
            this.CityOrderIndexLabel = new System.Windows.Forms.Label();
            this.DistrictLabel = new System.Windows.Forms.Label();
            this.CityNameLabel = new System.Windows.Forms.Label();
            this.CityNameTextBox = new System.Windows.Forms.TextBox();
            this.CityCodeLabel = new System.Windows.Forms.Label();
            this.CityCodeTextBox = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.CityNoLabel = new System.Windows.Forms.Label();
            this.CityNoTextBox = new System.Windows.Forms.TextBox();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.CitySearchDescTextBox = new System.Windows.Forms.TextBox();
            this.CitySearchDescLabel = new System.Windows.Forms.Label();
            this.CitySearchCodeTextBox = new System.Windows.Forms.TextBox();
            this.CitysearchcodeLabel = new System.Windows.Forms.Label();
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
            this.MainPanel.Controls.Add(this.CityPincodeLabel);
            this.MainPanel.Controls.Add(this.CityPincodeTextBox);
            this.MainPanel.Controls.Add(this.CityOrderIndexTextBox);
            this.MainPanel.Controls.Add(this.CityDisctrictComboBox);
            this.MainPanel.Controls.Add(this.CityOrderIndexLabel);
            this.MainPanel.Controls.Add(this.DistrictLabel);
            this.MainPanel.Controls.Add(this.CityNameLabel);
            this.MainPanel.Controls.Add(this.CityNameTextBox);
            this.MainPanel.Controls.Add(this.CityCodeLabel);
            this.MainPanel.Controls.Add(this.CityCodeTextBox);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.CityNoLabel);
            this.MainPanel.Controls.Add(this.CityNoTextBox);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 200);
            this.MainPanel.TabIndex = 0;
            // 
            // CityPincodeLabel
            // 
            this.CityPincodeLabel.Location = new System.Drawing.Point(27, 107);
            this.CityPincodeLabel.Name = "CityPincodeLabel";
            this.CityPincodeLabel.Size = new System.Drawing.Size(120, 18);
            this.CityPincodeLabel.TabIndex = 24;
            this.CityPincodeLabel.Tag = "";
            this.CityPincodeLabel.Text = "Pincode :";
            this.CityPincodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CityPincodeTextBox
            // 
            this.CityPincodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CityPincodeTextBox.Location = new System.Drawing.Point(165, 106);
            this.CityPincodeTextBox.MaxLength = 6;
            this.CityPincodeTextBox.Name = "CityPincodeTextBox";
            this.CityPincodeTextBox.Size = new System.Drawing.Size(307, 20);
            this.CityPincodeTextBox.TabIndex = 5;
            this.CityPincodeTextBox.TextChanged += new System.EventHandler(this.CityPincodeTextBox_TextChanged);
            // 
            // CityOrderIndexTextBox
            // 
            this.CityOrderIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CityOrderIndexTextBox.Location = new System.Drawing.Point(165, 159);
            this.CityOrderIndexTextBox.Name = "CityOrderIndexTextBox";
            this.CityOrderIndexTextBox.Size = new System.Drawing.Size(307, 20);
            this.CityOrderIndexTextBox.TabIndex = 7;
            // 
            // CityDisctrictComboBox
            // 
            this.CityDisctrictComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CityDisctrictComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CityDisctrictComboBox.FormattingEnabled = true;
            this.CityDisctrictComboBox.Location = new System.Drawing.Point(165, 132);
            this.CityDisctrictComboBox.Name = "CityDisctrictComboBox";
            this.CityDisctrictComboBox.Size = new System.Drawing.Size(307, 21);
            this.CityDisctrictComboBox.TabIndex = 6;
            // 
            // CityOrderIndexLabel
            // 
            this.CityOrderIndexLabel.Location = new System.Drawing.Point(27, 160);
            this.CityOrderIndexLabel.Name = "CityOrderIndexLabel";
            this.CityOrderIndexLabel.Size = new System.Drawing.Size(120, 18);
            this.CityOrderIndexLabel.TabIndex = 22;
            this.CityOrderIndexLabel.Tag = "";
            this.CityOrderIndexLabel.Text = "Order Index :";
            this.CityOrderIndexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DistrictLabel
            // 
            this.DistrictLabel.Location = new System.Drawing.Point(27, 134);
            this.DistrictLabel.Name = "DistrictLabel";
            this.DistrictLabel.Size = new System.Drawing.Size(120, 18);
            this.DistrictLabel.TabIndex = 16;
            this.DistrictLabel.Tag = "";
            this.DistrictLabel.Text = "District :";
            this.DistrictLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CityNameLabel
            // 
            this.CityNameLabel.Location = new System.Drawing.Point(-2, 82);
            this.CityNameLabel.Name = "CityNameLabel";
            this.CityNameLabel.Size = new System.Drawing.Size(149, 18);
            this.CityNameLabel.TabIndex = 14;
            this.CityNameLabel.Tag = "";
            this.CityNameLabel.Text = "City/Taluka Name :";
            this.CityNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CityNameTextBox
            // 
            this.CityNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CityNameTextBox.Location = new System.Drawing.Point(165, 81);
            this.CityNameTextBox.Name = "CityNameTextBox";
            this.CityNameTextBox.Size = new System.Drawing.Size(307, 20);
            this.CityNameTextBox.TabIndex = 4;
            // 
            // CityCodeLabel
            // 
            this.CityCodeLabel.Location = new System.Drawing.Point(27, 56);
            this.CityCodeLabel.Name = "CityCodeLabel";
            this.CityCodeLabel.Size = new System.Drawing.Size(120, 18);
            this.CityCodeLabel.TabIndex = 9;
            this.CityCodeLabel.Tag = "";
            this.CityCodeLabel.Text = "Code :";
            this.CityCodeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CityCodeTextBox
            // 
            this.CityCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CityCodeTextBox.Location = new System.Drawing.Point(165, 55);
            this.CityCodeTextBox.Name = "CityCodeTextBox";
            this.CityCodeTextBox.Size = new System.Drawing.Size(307, 20);
            this.CityCodeTextBox.TabIndex = 3;
            this.CityCodeTextBox.Tag = "3";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(165, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 1;
            this.IdTextBox.Visible = false;
            // 
            // CityNoLabel
            // 
            this.CityNoLabel.Location = new System.Drawing.Point(27, 30);
            this.CityNoLabel.Name = "CityNoLabel";
            this.CityNoLabel.Size = new System.Drawing.Size(120, 18);
            this.CityNoLabel.TabIndex = 4;
            this.CityNoLabel.Tag = "";
            this.CityNoLabel.Text = "No :";
            this.CityNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CityNoTextBox
            // 
            this.CityNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CityNoTextBox.Location = new System.Drawing.Point(165, 29);
            this.CityNoTextBox.Name = "CityNoTextBox";
            this.CityNoTextBox.Size = new System.Drawing.Size(307, 20);
            this.CityNoTextBox.TabIndex = 2;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.CitySearchDescTextBox);
            this.FindPanel.Controls.Add(this.CitySearchDescLabel);
            this.FindPanel.Controls.Add(this.CitySearchCodeTextBox);
            this.FindPanel.Controls.Add(this.CitysearchcodeLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(541, 6);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 3;
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(377, 26);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 12;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // CitySearchDescTextBox
            // 
            this.CitySearchDescTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CitySearchDescTextBox.Location = new System.Drawing.Point(253, 30);
            this.CitySearchDescTextBox.Name = "CitySearchDescTextBox";
            this.CitySearchDescTextBox.Size = new System.Drawing.Size(107, 20);
            this.CitySearchDescTextBox.TabIndex = 9;
            // 
            // CitySearchDescLabel
            // 
            this.CitySearchDescLabel.AutoSize = true;
            this.CitySearchDescLabel.Location = new System.Drawing.Point(191, 32);
            this.CitySearchDescLabel.Name = "CitySearchDescLabel";
            this.CitySearchDescLabel.Size = new System.Drawing.Size(38, 13);
            this.CitySearchDescLabel.TabIndex = 26;
            this.CitySearchDescLabel.Tag = "";
            this.CitySearchDescLabel.Text = "Desc :";
            // 
            // CitySearchCodeTextBox
            // 
            this.CitySearchCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CitySearchCodeTextBox.Location = new System.Drawing.Point(54, 30);
            this.CitySearchCodeTextBox.Name = "CitySearchCodeTextBox";
            this.CitySearchCodeTextBox.Size = new System.Drawing.Size(107, 20);
            this.CitySearchCodeTextBox.TabIndex = 8;
            this.CitySearchCodeTextBox.Tag = "3";
            // 
            // CitysearchcodeLabel
            // 
            this.CitysearchcodeLabel.AutoSize = true;
            this.CitysearchcodeLabel.Location = new System.Drawing.Point(10, 32);
            this.CitysearchcodeLabel.Name = "CitysearchcodeLabel";
            this.CitysearchcodeLabel.Size = new System.Drawing.Size(38, 13);
            this.CitysearchcodeLabel.TabIndex = 23;
            this.CitysearchcodeLabel.Tag = "";
            this.CitysearchcodeLabel.Text = "Code :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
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
            this.SearchLabel.Location = new System.Drawing.Point(10, 0);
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
            this.FindGridView.Location = new System.Drawing.Point(13, 56);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(462, 251);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // CityMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1106, 569);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "CityMaster";
            this.Activated += new System.EventHandler(this.CityMaster_Activated);
            this.Load += new System.EventHandler(this.CityMaster_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label CityNoLabel;
        private System.Windows.Forms.TextBox CityNoTextBox;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label CityCodeLabel;
        private System.Windows.Forms.TextBox CityCodeTextBox;
        private System.Windows.Forms.TextBox CityNameTextBox;
        private System.Windows.Forms.Label DistrictLabel;
        private System.Windows.Forms.Label CityNameLabel;
        private System.Windows.Forms.TextBox CityOrderIndexTextBox;
        private System.Windows.Forms.ComboBox CityDisctrictComboBox;
        private System.Windows.Forms.Label CityOrderIndexLabel;
        private System.Windows.Forms.Label CitySearchDescLabel;
        private System.Windows.Forms.TextBox CitySearchCodeTextBox;
        private System.Windows.Forms.Label CitysearchcodeLabel;
        private System.Windows.Forms.TextBox CitySearchDescTextBox;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label CityPincodeLabel;
        private System.Windows.Forms.TextBox CityPincodeTextBox;
    }
}
