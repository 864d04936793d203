namespace VidyalayaWin
{
    partial class CommitteeEntry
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
            this.cmbAdvertisement = new System.Windows.Forms.ComboBox();
            this.txtname = new System.Windows.Forms.TextBox();
            this.txtdesignation = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.lblAdvertise = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblDesignation = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.lblQAdvertise = new System.Windows.Forms.Label();
            this.SearchButton = new System.Windows.Forms.Button();
            this.cmbsearchad = new System.Windows.Forms.ComboBox();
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
            this.MainPanel.Controls.Add(this.cmbAdvertisement);
            this.MainPanel.Controls.Add(this.txtname);
            this.MainPanel.Controls.Add(this.txtdesignation);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.lblAdvertise);
            this.MainPanel.Controls.Add(this.lblName);
            this.MainPanel.Controls.Add(this.lblDesignation);
            this.MainPanel.Location = new System.Drawing.Point(12, 7);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(523, 140);
            this.MainPanel.TabIndex = 0;
            // 
            // cmbAdvertisement
            // 
            this.cmbAdvertisement.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbAdvertisement.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAdvertisement.FormattingEnabled = true;
            this.cmbAdvertisement.Location = new System.Drawing.Point(135, 31);
            this.cmbAdvertisement.Name = "cmbAdvertisement";
            this.cmbAdvertisement.Size = new System.Drawing.Size(365, 21);
            this.cmbAdvertisement.TabIndex = 2;
            this.cmbAdvertisement.Tag = "";
            // 
            // txtname
            // 
            this.txtname.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtname.Location = new System.Drawing.Point(135, 58);
            this.txtname.MaxLength = 0;
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(365, 20);
            this.txtname.TabIndex = 4;
            this.txtname.Tag = "";
            // 
            // txtdesignation
            // 
            this.txtdesignation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtdesignation.Location = new System.Drawing.Point(135, 84);
            this.txtdesignation.Name = "txtdesignation";
            this.txtdesignation.Size = new System.Drawing.Size(365, 20);
            this.txtdesignation.TabIndex = 6;
            this.txtdesignation.Tag = "";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(135, 3);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Tag = "";
            this.IdTextBox.Visible = false;
            // 
            // lblAdvertise
            // 
            this.lblAdvertise.Location = new System.Drawing.Point(-1, 33);
            this.lblAdvertise.Name = "lblAdvertise";
            this.lblAdvertise.Size = new System.Drawing.Size(131, 18);
            this.lblAdvertise.TabIndex = 1;
            this.lblAdvertise.Tag = "";
            this.lblAdvertise.Text = "Advertisement :";
            this.lblAdvertise.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(-1, 59);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(131, 18);
            this.lblName.TabIndex = 3;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDesignation
            // 
            this.lblDesignation.Location = new System.Drawing.Point(-1, 87);
            this.lblDesignation.Name = "lblDesignation";
            this.lblDesignation.Size = new System.Drawing.Size(131, 18);
            this.lblDesignation.TabIndex = 5;
            this.lblDesignation.Tag = "";
            this.lblDesignation.Text = "Designation :";
            this.lblDesignation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.lblQAdvertise);
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.cmbsearchad);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(541, 6);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(490, 355);
            this.FindPanel.TabIndex = 1;
            // 
            // lblQAdvertise
            // 
            this.lblQAdvertise.AutoSize = true;
            this.lblQAdvertise.Location = new System.Drawing.Point(16, 29);
            this.lblQAdvertise.Name = "lblQAdvertise";
            this.lblQAdvertise.Size = new System.Drawing.Size(80, 13);
            this.lblQAdvertise.TabIndex = 1;
            this.lblQAdvertise.Tag = "";
            this.lblQAdvertise.Text = "Advertisement :";
            // 
            // SearchButton
            // 
            this.SearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SearchButton.Location = new System.Drawing.Point(377, 26);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(69, 25);
            this.SearchButton.TabIndex = 3;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // cmbsearchad
            // 
            this.cmbsearchad.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsearchad.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsearchad.FormattingEnabled = true;
            this.cmbsearchad.Location = new System.Drawing.Point(124, 26);
            this.cmbsearchad.Name = "cmbsearchad";
            this.cmbsearchad.Size = new System.Drawing.Size(247, 21);
            this.cmbsearchad.TabIndex = 2;
            this.cmbsearchad.Tag = "";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 319);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 6;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 319);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 5;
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
            this.SearchLabel.TabIndex = 0;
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
            this.FindGridView.TabIndex = 4;
            this.FindGridView.Tag = "";
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // CommitteeEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1038, 489);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "CommitteeEntry";
            this.Activated += new System.EventHandler(this.CommitteeEntry_Activated);
            this.Load += new System.EventHandler(this.CommitteeEntry_Load);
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
        private System.Windows.Forms.TextBox txtdesignation;
        private System.Windows.Forms.Label lblDesignation;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label lblAdvertise;
        private System.Windows.Forms.ComboBox cmbAdvertisement;
        private System.Windows.Forms.Label lblQAdvertise;
        private System.Windows.Forms.ComboBox cmbsearchad;
    }
}
