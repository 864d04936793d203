namespace VidyalayaWin
{
    partial class AccountGroup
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
            this.TradingCheckBox = new System.Windows.Forms.CheckBox();
            this.NoTextBox = new System.Windows.Forms.TextBox();
            this.MGroupComboBox = new System.Windows.Forms.ComboBox();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.OrdeIndexLabel = new System.Windows.Forms.Label();
            this.OrderIndexTextBox = new System.Windows.Forms.TextBox();
            this.MGroupLabel = new System.Windows.Forms.Label();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.NameLabel = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.SearchButton = new System.Windows.Forms.Button();
            this.SearchMGroupComboBox = new System.Windows.Forms.ComboBox();
            this.SearchMGroupLabel = new System.Windows.Forms.Label();
            this.SearchNameTextBox = new System.Windows.Forms.TextBox();
            this.SearchNameLabel = new System.Windows.Forms.Label();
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
            this.MainPanel.Controls.Add(this.TradingCheckBox);
            this.MainPanel.Controls.Add(this.NoTextBox);
            this.MainPanel.Controls.Add(this.MGroupComboBox);
            this.MainPanel.Controls.Add(this.NameTextBox);
            this.MainPanel.Controls.Add(this.OrdeIndexLabel);
            this.MainPanel.Controls.Add(this.OrderIndexTextBox);
            this.MainPanel.Controls.Add(this.MGroupLabel);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(490, 150);
            this.MainPanel.TabIndex = 0;
            // 
            // TradingCheckBox
            // 
            this.TradingCheckBox.AutoSize = true;
            this.TradingCheckBox.Location = new System.Drawing.Point(171, 126);
            this.TradingCheckBox.Name = "TradingCheckBox";
            this.TradingCheckBox.Size = new System.Drawing.Size(131, 17);
            this.TradingCheckBox.TabIndex = 8;
            this.TradingCheckBox.Tag = "";
            this.TradingCheckBox.Text = "Effect To Trading A/C";
            this.TradingCheckBox.UseVisualStyleBackColor = true;
            this.TradingCheckBox.Visible = false;
            // 
            // NoTextBox
            // 
            this.NoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NoTextBox.Location = new System.Drawing.Point(171, 24);
            this.NoTextBox.Name = "NoTextBox";
            this.NoTextBox.Size = new System.Drawing.Size(209, 20);
            this.NoTextBox.TabIndex = 2;
            this.NoTextBox.Tag = "";
            this.NoTextBox.Visible = false;
            // 
            // MGroupComboBox
            // 
            this.MGroupComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.MGroupComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.MGroupComboBox.FormattingEnabled = true;
            this.MGroupComboBox.Location = new System.Drawing.Point(171, 73);
            this.MGroupComboBox.Name = "MGroupComboBox";
            this.MGroupComboBox.Size = new System.Drawing.Size(306, 21);
            this.MGroupComboBox.TabIndex = 5;
            this.MGroupComboBox.Tag = "";
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(171, 48);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(306, 20);
            this.NameTextBox.TabIndex = 3;
            this.NameTextBox.Tag = "";
            // 
            // OrdeIndexLabel
            // 
            this.OrdeIndexLabel.Location = new System.Drawing.Point(29, 102);
            this.OrdeIndexLabel.Name = "OrdeIndexLabel";
            this.OrdeIndexLabel.Size = new System.Drawing.Size(120, 18);
            this.OrdeIndexLabel.TabIndex = 6;
            this.OrdeIndexLabel.Tag = "";
            this.OrdeIndexLabel.Text = "Order Index :";
            this.OrdeIndexLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OrderIndexTextBox
            // 
            this.OrderIndexTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OrderIndexTextBox.Location = new System.Drawing.Point(171, 100);
            this.OrderIndexTextBox.Name = "OrderIndexTextBox";
            this.OrderIndexTextBox.Size = new System.Drawing.Size(307, 20);
            this.OrderIndexTextBox.TabIndex = 7;
            this.OrderIndexTextBox.Tag = "";
            this.OrderIndexTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OrderIndexTextBox_KeyPress);
            // 
            // MGroupLabel
            // 
            this.MGroupLabel.Location = new System.Drawing.Point(29, 72);
            this.MGroupLabel.Name = "MGroupLabel";
            this.MGroupLabel.Size = new System.Drawing.Size(120, 18);
            this.MGroupLabel.TabIndex = 4;
            this.MGroupLabel.Tag = "";
            this.MGroupLabel.Text = "Main Group :";
            this.MGroupLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(171, -1);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(209, 20);
            this.IdTextBox.TabIndex = 0;
            this.IdTextBox.Tag = "";
            this.IdTextBox.Visible = false;
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(29, 46);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(120, 18);
            this.NameLabel.TabIndex = 1;
            this.NameLabel.Tag = "";
            this.NameLabel.Text = "Name :";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.SearchButton);
            this.FindPanel.Controls.Add(this.SearchMGroupComboBox);
            this.FindPanel.Controls.Add(this.SearchMGroupLabel);
            this.FindPanel.Controls.Add(this.SearchNameTextBox);
            this.FindPanel.Controls.Add(this.SearchNameLabel);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 158);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(526, 335);
            this.FindPanel.TabIndex = 1;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(443, 26);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(68, 23);
            this.SearchButton.TabIndex = 5;
            this.SearchButton.Tag = "";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // SearchMGroupComboBox
            // 
            this.SearchMGroupComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SearchMGroupComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.SearchMGroupComboBox.FormattingEnabled = true;
            this.SearchMGroupComboBox.Location = new System.Drawing.Point(288, 24);
            this.SearchMGroupComboBox.Name = "SearchMGroupComboBox";
            this.SearchMGroupComboBox.Size = new System.Drawing.Size(133, 21);
            this.SearchMGroupComboBox.TabIndex = 4;
            this.SearchMGroupComboBox.Tag = "";
            // 
            // SearchMGroupLabel
            // 
            this.SearchMGroupLabel.AutoSize = true;
            this.SearchMGroupLabel.Location = new System.Drawing.Point(214, 26);
            this.SearchMGroupLabel.Name = "SearchMGroupLabel";
            this.SearchMGroupLabel.Size = new System.Drawing.Size(68, 13);
            this.SearchMGroupLabel.TabIndex = 3;
            this.SearchMGroupLabel.Tag = "";
            this.SearchMGroupLabel.Text = "Main Group :";
            // 
            // SearchNameTextBox
            // 
            this.SearchNameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SearchNameTextBox.Location = new System.Drawing.Point(71, 24);
            this.SearchNameTextBox.Name = "SearchNameTextBox";
            this.SearchNameTextBox.Size = new System.Drawing.Size(130, 20);
            this.SearchNameTextBox.TabIndex = 2;
            this.SearchNameTextBox.Tag = "";
            // 
            // SearchNameLabel
            // 
            this.SearchNameLabel.AutoSize = true;
            this.SearchNameLabel.Location = new System.Drawing.Point(20, 26);
            this.SearchNameLabel.Name = "SearchNameLabel";
            this.SearchNameLabel.Size = new System.Drawing.Size(41, 13);
            this.SearchNameLabel.TabIndex = 1;
            this.SearchNameLabel.Tag = "";
            this.SearchNameLabel.Text = "Name :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 305);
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
            this.OkSearchButton.Location = new System.Drawing.Point(178, 305);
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
            this.FindGridView.Location = new System.Drawing.Point(13, 63);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(498, 221);
            this.FindGridView.TabIndex = 6;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // AccountGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(550, 494);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "AccountGroup";
            this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label MGroupLabel;
        private System.Windows.Forms.Label OrdeIndexLabel;
        private System.Windows.Forms.TextBox OrderIndexTextBox;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.ComboBox MGroupComboBox;
        private System.Windows.Forms.TextBox NoTextBox;
        private System.Windows.Forms.TextBox SearchNameTextBox;
        private System.Windows.Forms.Label SearchNameLabel;
        private System.Windows.Forms.ComboBox SearchMGroupComboBox;
        private System.Windows.Forms.Label SearchMGroupLabel;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.CheckBox TradingCheckBox;
    }
}
