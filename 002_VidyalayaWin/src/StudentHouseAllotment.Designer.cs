namespace VidyalayaWin
{
    partial class StudentHouseAllotment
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
            this.DeleteButton = new System.Windows.Forms.Button();
            this.SearchButton = new System.Windows.Forms.Button();
            this.DeSelectButton = new System.Windows.Forms.Button();
            this.SelectAllButton = new System.Windows.Forms.Button();
            this.HouseLabel = new System.Windows.Forms.Label();
            this.HouseComboBox = new System.Windows.Forms.ComboBox();
            this.ApplyAllButton = new System.Windows.Forms.Button();
            this.GrNoNotAllotedCheckBox = new System.Windows.Forms.CheckBox();
            this.OrderByLabel = new System.Windows.Forms.Label();
            this.OrderByComboBox = new System.Windows.Forms.ComboBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.DeleteButton);
            this.HeadingPanel.Controls.Add(this.SearchButton);
            this.HeadingPanel.Controls.Add(this.DeSelectButton);
            this.HeadingPanel.Controls.Add(this.SelectAllButton);
            this.HeadingPanel.Controls.Add(this.HouseLabel);
            this.HeadingPanel.Controls.Add(this.HouseComboBox);
            this.HeadingPanel.Controls.Add(this.ApplyAllButton);
            this.HeadingPanel.Controls.Add(this.GrNoNotAllotedCheckBox);
            this.HeadingPanel.Controls.Add(this.OrderByLabel);
            this.HeadingPanel.Controls.Add(this.OrderByComboBox);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.DivisionComboBox);
            this.HeadingPanel.Controls.Add(this.StandardComboBox);
            this.HeadingPanel.Location = new System.Drawing.Point(23, 22);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(722, 125);
            this.HeadingPanel.TabIndex = 0;
            // 
            // DeleteButton
            // 
            this.DeleteButton.Location = new System.Drawing.Point(588, 81);
            this.DeleteButton.Name = "DeleteButton";
            this.DeleteButton.Size = new System.Drawing.Size(109, 30);
            this.DeleteButton.TabIndex = 13;
            this.DeleteButton.Tag = "3";
            this.DeleteButton.Text = "Delete";
            this.DeleteButton.UseVisualStyleBackColor = true;
            this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(275, 81);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(109, 30);
            this.SearchButton.TabIndex = 6;
            this.SearchButton.Tag = "3";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // DeSelectButton
            // 
            this.DeSelectButton.Location = new System.Drawing.Point(588, 44);
            this.DeSelectButton.Name = "DeSelectButton";
            this.DeSelectButton.Size = new System.Drawing.Size(109, 30);
            this.DeSelectButton.TabIndex = 12;
            this.DeSelectButton.Tag = "3";
            this.DeSelectButton.Text = "DeSelect All";
            this.DeSelectButton.UseVisualStyleBackColor = true;
            this.DeSelectButton.Click += new System.EventHandler(this.DeselectAllButton_Click);
            // 
            // SelectAllButton
            // 
            this.SelectAllButton.Location = new System.Drawing.Point(588, 8);
            this.SelectAllButton.Name = "SelectAllButton";
            this.SelectAllButton.Size = new System.Drawing.Size(109, 30);
            this.SelectAllButton.TabIndex = 11;
            this.SelectAllButton.Tag = "3";
            this.SelectAllButton.Text = "Select All";
            this.SelectAllButton.UseVisualStyleBackColor = true;
            this.SelectAllButton.Click += new System.EventHandler(this.SelectAllButton_Click);
            // 
            // HouseLabel
            // 
            this.HouseLabel.Location = new System.Drawing.Point(260, 17);
            this.HouseLabel.Name = "HouseLabel";
            this.HouseLabel.Size = new System.Drawing.Size(79, 18);
            this.HouseLabel.TabIndex = 7;
            this.HouseLabel.Tag = "3";
            this.HouseLabel.Text = "House :";
            this.HouseLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HouseComboBox
            // 
            this.HouseComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.HouseComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.HouseComboBox.FormattingEnabled = true;
            this.HouseComboBox.Location = new System.Drawing.Point(345, 13);
            this.HouseComboBox.Name = "HouseComboBox";
            this.HouseComboBox.Size = new System.Drawing.Size(224, 21);
            this.HouseComboBox.TabIndex = 8;
            this.HouseComboBox.Tag = "";
            // 
            // ApplyAllButton
            // 
            this.ApplyAllButton.Location = new System.Drawing.Point(462, 44);
            this.ApplyAllButton.Name = "ApplyAllButton";
            this.ApplyAllButton.Size = new System.Drawing.Size(109, 30);
            this.ApplyAllButton.TabIndex = 9;
            this.ApplyAllButton.Text = "Apply All";
            this.ApplyAllButton.UseVisualStyleBackColor = true;
            this.ApplyAllButton.Click += new System.EventHandler(this.ApplyAllButton_Click);
            // 
            // GrNoNotAllotedCheckBox
            // 
            this.GrNoNotAllotedCheckBox.AutoSize = true;
            this.GrNoNotAllotedCheckBox.Location = new System.Drawing.Point(477, 93);
            this.GrNoNotAllotedCheckBox.Name = "GrNoNotAllotedCheckBox";
            this.GrNoNotAllotedCheckBox.Size = new System.Drawing.Size(92, 17);
            this.GrNoNotAllotedCheckBox.TabIndex = 10;
            this.GrNoNotAllotedCheckBox.Tag = "3";
            this.GrNoNotAllotedCheckBox.Text = "Gr Not Alloted";
            this.GrNoNotAllotedCheckBox.UseVisualStyleBackColor = true;
            this.GrNoNotAllotedCheckBox.Visible = false;
            // 
            // OrderByLabel
            // 
            this.OrderByLabel.Location = new System.Drawing.Point(-1, 88);
            this.OrderByLabel.Name = "OrderByLabel";
            this.OrderByLabel.Size = new System.Drawing.Size(103, 18);
            this.OrderByLabel.TabIndex = 4;
            this.OrderByLabel.Text = "Order By :";
            this.OrderByLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // OrderByComboBox
            // 
            this.OrderByComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.OrderByComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OrderByComboBox.FormattingEnabled = true;
            this.OrderByComboBox.Location = new System.Drawing.Point(108, 87);
            this.OrderByComboBox.Name = "OrderByComboBox";
            this.OrderByComboBox.Size = new System.Drawing.Size(146, 21);
            this.OrderByComboBox.TabIndex = 5;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(-1, 53);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(103, 18);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(-1, 14);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(103, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisionComboBox.FormattingEnabled = true;
            this.DivisionComboBox.Location = new System.Drawing.Point(108, 50);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.Size = new System.Drawing.Size(146, 21);
            this.DivisionComboBox.TabIndex = 3;
            this.DivisionComboBox.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(108, 14);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(146, 21);
            this.StandardComboBox.TabIndex = 1;
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Controls.Add(this.ComboBox1);
            this.DetailPanel.Location = new System.Drawing.Point(23, 130);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(586, 351);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.ReadOnly = true;
            this.DetailGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.DetailGridView.Size = new System.Drawing.Size(584, 349);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // ComboBox1
            // 
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(431, 14);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(129, 21);
            this.ComboBox1.TabIndex = 1;
            this.ComboBox1.Visible = false;
            // 
            // StudentHouseAllotment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "StudentHouseAllotment";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.StudentHouseAllotment_Activated);
            this.Load += new System.EventHandler(this.StudentHouseAllotment_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Label OrderByLabel;
        private System.Windows.Forms.ComboBox OrderByComboBox;
        private System.Windows.Forms.CheckBox GrNoNotAllotedCheckBox;
        private System.Windows.Forms.Button ApplyAllButton;
        private System.Windows.Forms.ComboBox ComboBox1;
        private System.Windows.Forms.Button DeleteButton;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.Button DeSelectButton;
        private System.Windows.Forms.Button SelectAllButton;
        private System.Windows.Forms.Label HouseLabel;
        private System.Windows.Forms.ComboBox HouseComboBox;
    }
}
