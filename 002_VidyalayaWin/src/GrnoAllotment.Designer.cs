namespace VidyalayaWin
{
    partial class GrnoAllotment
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
            this.btnSelectall = new System.Windows.Forms.Button();
            this.btnDeselectall = new System.Windows.Forms.Button();
            this.SearchButton = new System.Windows.Forms.Button();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.GrNoNotAllotedCheckBox = new System.Windows.Forms.CheckBox();
            this.OrderByComboBox = new System.Windows.Forms.ComboBox();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.SurnameLabel = new System.Windows.Forms.Label();
            this.SurnameTextBox = new System.Windows.Forms.TextBox();
            this.StartLabel = new System.Windows.Forms.Label();
            this.GrNoTextBox = new System.Windows.Forms.TextBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.OrderByLabel = new System.Windows.Forms.Label();
            this.NameLable = new System.Windows.Forms.Label();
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
            this.HeadingPanel.Controls.Add(this.btnSelectall);
            this.HeadingPanel.Controls.Add(this.btnDeselectall);
            this.HeadingPanel.Controls.Add(this.SearchButton);
            this.HeadingPanel.Controls.Add(this.ApplyButton);
            this.HeadingPanel.Controls.Add(this.GrNoNotAllotedCheckBox);
            this.HeadingPanel.Controls.Add(this.OrderByComboBox);
            this.HeadingPanel.Controls.Add(this.NameTextBox);
            this.HeadingPanel.Controls.Add(this.SurnameLabel);
            this.HeadingPanel.Controls.Add(this.SurnameTextBox);
            this.HeadingPanel.Controls.Add(this.StartLabel);
            this.HeadingPanel.Controls.Add(this.GrNoTextBox);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.DivisionComboBox);
            this.HeadingPanel.Controls.Add(this.StandardComboBox);
            this.HeadingPanel.Controls.Add(this.OrderByLabel);
            this.HeadingPanel.Controls.Add(this.NameLable);
            this.HeadingPanel.Location = new System.Drawing.Point(23, 28);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(619, 117);
            this.HeadingPanel.TabIndex = 0;
            // 
            // btnSelectall
            // 
            this.btnSelectall.Location = new System.Drawing.Point(259, 78);
            this.btnSelectall.Name = "btnSelectall";
            this.btnSelectall.Size = new System.Drawing.Size(93, 25);
            this.btnSelectall.TabIndex = 105;
            this.btnSelectall.Tag = "3";
            this.btnSelectall.Text = "Select All";
            this.btnSelectall.UseVisualStyleBackColor = true;
            this.btnSelectall.Click += new System.EventHandler(this.btnSelectall_Click);
            // 
            // btnDeselectall
            // 
            this.btnDeselectall.Location = new System.Drawing.Point(360, 78);
            this.btnDeselectall.Name = "btnDeselectall";
            this.btnDeselectall.Size = new System.Drawing.Size(93, 25);
            this.btnDeselectall.TabIndex = 104;
            this.btnDeselectall.Tag = "3";
            this.btnDeselectall.Text = "DeSelect All";
            this.btnDeselectall.UseVisualStyleBackColor = true;
            this.btnDeselectall.Click += new System.EventHandler(this.btnDeselectall_Click);
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(492, 78);
            this.SearchButton.Name = "SearchButton";
            this.SearchButton.Size = new System.Drawing.Size(93, 25);
            this.SearchButton.TabIndex = 20;
            this.SearchButton.Tag = "3";
            this.SearchButton.Text = "Search";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(492, 45);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(93, 25);
            this.ApplyButton.TabIndex = 19;
            this.ApplyButton.Tag = "3";
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // GrNoNotAllotedCheckBox
            // 
            this.GrNoNotAllotedCheckBox.AutoSize = true;
            this.GrNoNotAllotedCheckBox.Location = new System.Drawing.Point(161, 99);
            this.GrNoNotAllotedCheckBox.Name = "GrNoNotAllotedCheckBox";
            this.GrNoNotAllotedCheckBox.Size = new System.Drawing.Size(92, 17);
            this.GrNoNotAllotedCheckBox.TabIndex = 18;
            this.GrNoNotAllotedCheckBox.Text = "Gr Not Alloted";
            this.GrNoNotAllotedCheckBox.UseVisualStyleBackColor = true;
            this.GrNoNotAllotedCheckBox.Visible = false;
            // 
            // OrderByComboBox
            // 
            this.OrderByComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.OrderByComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OrderByComboBox.FormattingEnabled = true;
            this.OrderByComboBox.Location = new System.Drawing.Point(293, 11);
            this.OrderByComboBox.Name = "OrderByComboBox";
            this.OrderByComboBox.Size = new System.Drawing.Size(118, 21);
            this.OrderByComboBox.TabIndex = 16;
            this.OrderByComboBox.Tag = "3";
            this.OrderByComboBox.SelectedIndexChanged += new System.EventHandler(this.OrderByComboBox_SelectedIndexChanged);
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(293, 44);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(118, 20);
            this.NameTextBox.TabIndex = 14;
            // 
            // SurnameLabel
            // 
            this.SurnameLabel.Location = new System.Drawing.Point(5, 45);
            this.SurnameLabel.Name = "SurnameLabel";
            this.SurnameLabel.Size = new System.Drawing.Size(77, 18);
            this.SurnameLabel.TabIndex = 13;
            this.SurnameLabel.Tag = "";
            this.SurnameLabel.Text = "Surname :";
            this.SurnameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // SurnameTextBox
            // 
            this.SurnameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurnameTextBox.Location = new System.Drawing.Point(88, 44);
            this.SurnameTextBox.Name = "SurnameTextBox";
            this.SurnameTextBox.Size = new System.Drawing.Size(111, 20);
            this.SurnameTextBox.TabIndex = 12;
            // 
            // StartLabel
            // 
            this.StartLabel.Location = new System.Drawing.Point(409, 12);
            this.StartLabel.Name = "StartLabel";
            this.StartLabel.Size = new System.Drawing.Size(63, 18);
            this.StartLabel.TabIndex = 11;
            this.StartLabel.Tag = "";
            this.StartLabel.Text = "Start :";
            this.StartLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // GrNoTextBox
            // 
            this.GrNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrNoTextBox.Location = new System.Drawing.Point(478, 11);
            this.GrNoTextBox.Name = "GrNoTextBox";
            this.GrNoTextBox.Size = new System.Drawing.Size(118, 20);
            this.GrNoTextBox.TabIndex = 10;
            this.GrNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GrNoTextBox_KeyPress);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(5, 76);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(77, 18);
            this.DivisionLabel.TabIndex = 9;
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.DivisionLabel.Visible = false;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(5, 12);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(77, 18);
            this.StandardLabel.TabIndex = 8;
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisionComboBox.FormattingEnabled = true;
            this.DivisionComboBox.Location = new System.Drawing.Point(88, 75);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.Size = new System.Drawing.Size(111, 21);
            this.DivisionComboBox.TabIndex = 7;
            this.DivisionComboBox.Visible = false;
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(88, 11);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(111, 21);
            this.StandardComboBox.TabIndex = 6;
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // OrderByLabel
            // 
            this.OrderByLabel.Location = new System.Drawing.Point(195, 12);
            this.OrderByLabel.Name = "OrderByLabel";
            this.OrderByLabel.Size = new System.Drawing.Size(92, 18);
            this.OrderByLabel.TabIndex = 17;
            this.OrderByLabel.Tag = "3";
            this.OrderByLabel.Text = "Order By :";
            this.OrderByLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // NameLable
            // 
            this.NameLable.Location = new System.Drawing.Point(195, 45);
            this.NameLable.Name = "NameLable";
            this.NameLable.Size = new System.Drawing.Size(92, 18);
            this.NameLable.TabIndex = 15;
            this.NameLable.Tag = "";
            this.NameLable.Text = "Name :";
            this.NameLable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Controls.Add(this.ComboBox1);
            this.DetailPanel.Location = new System.Drawing.Point(23, 151);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(619, 319);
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
            this.DetailGridView.Size = new System.Drawing.Size(617, 317);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellContentClick);
            this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // ComboBox1
            // 
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(431, 14);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(129, 21);
            this.ComboBox1.TabIndex = 2;
            this.ComboBox1.Visible = false;
            // 
            // GrnoAllotment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 491);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "GrnoAllotment";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.GrnoAllotment_Activated);
            this.Load += new System.EventHandler(this.GrnoAllotment_Load);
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
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Label OrderByLabel;
        private System.Windows.Forms.ComboBox OrderByComboBox;
        private System.Windows.Forms.Label NameLable;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.Label SurnameLabel;
        private System.Windows.Forms.TextBox SurnameTextBox;
        private System.Windows.Forms.Label StartLabel;
        private System.Windows.Forms.TextBox GrNoTextBox;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.ComboBox ComboBox1;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.Button SearchButton;
        private System.Windows.Forms.CheckBox GrNoNotAllotedCheckBox;
        private System.Windows.Forms.Button btnSelectall;
        private System.Windows.Forms.Button btnDeselectall;
    }
}
