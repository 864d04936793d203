namespace VidyalayaWin
{
    partial class ChangeDivision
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
            this.button1 = new System.Windows.Forms.Button();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.GrNoNotAllotedCheckBox = new System.Windows.Forms.CheckBox();
            this.OrderByLabel = new System.Windows.Forms.Label();
            this.OrderByComboBox = new System.Windows.Forms.ComboBox();
            this.NameLable = new System.Windows.Forms.Label();
            this.NameTextBox = new System.Windows.Forms.TextBox();
            this.SurnameLabel = new System.Windows.Forms.Label();
            this.SurnameTextBox = new System.Windows.Forms.TextBox();
            this.GRNoLabel = new System.Windows.Forms.Label();
            this.GrNoTextBox = new System.Windows.Forms.TextBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.button1);
            this.HeadingPanel.Controls.Add(this.ApplyButton);
            this.HeadingPanel.Controls.Add(this.GrNoNotAllotedCheckBox);
            this.HeadingPanel.Controls.Add(this.OrderByLabel);
            this.HeadingPanel.Controls.Add(this.OrderByComboBox);
            this.HeadingPanel.Controls.Add(this.NameLable);
            this.HeadingPanel.Controls.Add(this.NameTextBox);
            this.HeadingPanel.Controls.Add(this.SurnameLabel);
            this.HeadingPanel.Controls.Add(this.SurnameTextBox);
            this.HeadingPanel.Controls.Add(this.GRNoLabel);
            this.HeadingPanel.Controls.Add(this.GrNoTextBox);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.DivisionComboBox);
            this.HeadingPanel.Controls.Add(this.StandardComboBox);
            this.HeadingPanel.Location = new System.Drawing.Point(23, 28);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(586, 94);
            this.HeadingPanel.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(92, 35);
            this.button1.TabIndex = 8;
            this.button1.Text = "Update";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // ApplyButton
            // 
            this.ApplyButton.Location = new System.Drawing.Point(402, 20);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(92, 39);
            this.ApplyButton.TabIndex = 4;
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // GrNoNotAllotedCheckBox
            // 
            this.GrNoNotAllotedCheckBox.AutoSize = true;
            this.GrNoNotAllotedCheckBox.Location = new System.Drawing.Point(463, 97);
            this.GrNoNotAllotedCheckBox.Name = "GrNoNotAllotedCheckBox";
            this.GrNoNotAllotedCheckBox.Size = new System.Drawing.Size(92, 17);
            this.GrNoNotAllotedCheckBox.TabIndex = 14;
            this.GrNoNotAllotedCheckBox.Tag = "3";
            this.GrNoNotAllotedCheckBox.Text = "Gr Not Alloted";
            this.GrNoNotAllotedCheckBox.UseVisualStyleBackColor = true;
            this.GrNoNotAllotedCheckBox.Visible = false;
            // 
            // OrderByLabel
            // 
            this.OrderByLabel.AutoSize = true;
            this.OrderByLabel.Location = new System.Drawing.Point(400, 77);
            this.OrderByLabel.Name = "OrderByLabel";
            this.OrderByLabel.Size = new System.Drawing.Size(54, 13);
            this.OrderByLabel.TabIndex = 12;
            this.OrderByLabel.Tag = "3";
            this.OrderByLabel.Text = "Order By :";
            this.OrderByLabel.Visible = false;
            // 
            // OrderByComboBox
            // 
            this.OrderByComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.OrderByComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OrderByComboBox.FormattingEnabled = true;
            this.OrderByComboBox.Location = new System.Drawing.Point(463, 73);
            this.OrderByComboBox.Name = "OrderByComboBox";
            this.OrderByComboBox.Size = new System.Drawing.Size(118, 21);
            this.OrderByComboBox.TabIndex = 13;
            this.OrderByComboBox.Tag = "3";
            this.OrderByComboBox.Visible = false;
            // 
            // NameLable
            // 
            this.NameLable.Location = new System.Drawing.Point(205, 72);
            this.NameLable.Name = "NameLable";
            this.NameLable.Size = new System.Drawing.Size(72, 18);
            this.NameLable.TabIndex = 10;
            this.NameLable.Tag = "";
            this.NameLable.Text = "Name :";
            this.NameLable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.NameLable.Visible = false;
            // 
            // NameTextBox
            // 
            this.NameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NameTextBox.Location = new System.Drawing.Point(283, 73);
            this.NameTextBox.Name = "NameTextBox";
            this.NameTextBox.Size = new System.Drawing.Size(111, 20);
            this.NameTextBox.TabIndex = 11;
            this.NameTextBox.Visible = false;
            // 
            // SurnameLabel
            // 
            this.SurnameLabel.Location = new System.Drawing.Point(3, 72);
            this.SurnameLabel.Name = "SurnameLabel";
            this.SurnameLabel.Size = new System.Drawing.Size(79, 18);
            this.SurnameLabel.TabIndex = 7;
            this.SurnameLabel.Tag = "";
            this.SurnameLabel.Text = "Surname :";
            this.SurnameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.SurnameLabel.Visible = false;
            // 
            // SurnameTextBox
            // 
            this.SurnameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SurnameTextBox.Location = new System.Drawing.Point(88, 73);
            this.SurnameTextBox.Name = "SurnameTextBox";
            this.SurnameTextBox.Size = new System.Drawing.Size(111, 20);
            this.SurnameTextBox.TabIndex = 9;
            this.SurnameTextBox.Visible = false;
            // 
            // GRNoLabel
            // 
            this.GRNoLabel.Location = new System.Drawing.Point(3, 46);
            this.GRNoLabel.Name = "GRNoLabel";
            this.GRNoLabel.Size = new System.Drawing.Size(79, 18);
            this.GRNoLabel.TabIndex = 5;
            this.GRNoLabel.Tag = "";
            this.GRNoLabel.Text = "GRNo. :";
            this.GRNoLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // GrNoTextBox
            // 
            this.GrNoTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrNoTextBox.Location = new System.Drawing.Point(88, 47);
            this.GrNoTextBox.Name = "GrNoTextBox";
            this.GrNoTextBox.Size = new System.Drawing.Size(266, 20);
            this.GrNoTextBox.TabIndex = 6;
            this.GrNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GrNoTextBox_KeyPress);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(205, 20);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(72, 18);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(3, 20);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(79, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisionComboBox.Enabled = false;
            this.DivisionComboBox.FormattingEnabled = true;
            this.DivisionComboBox.Location = new System.Drawing.Point(283, 20);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.Size = new System.Drawing.Size(102, 21);
            this.DivisionComboBox.TabIndex = 3;
            this.DivisionComboBox.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(88, 20);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(111, 21);
            this.StandardComboBox.TabIndex = 1;
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.ComboBox1);
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(23, 129);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(586, 352);
            this.DetailPanel.TabIndex = 1;
            // 
            // ComboBox1
            // 
            this.ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(431, 14);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(129, 21);
            this.ComboBox1.TabIndex = 1;
            this.ComboBox1.Visible = false;
            this.ComboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1_SelectedIndexChanged);
            this.ComboBox1.Leave += new System.EventHandler(this.ComboBox1_Leave);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(584, 350);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEnter);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
            // 
            // ChangeDivision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 495);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "ChangeDivision";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ChangeDivision_Activated);
            this.Load += new System.EventHandler(this.ChangeDivision_Load);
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
        private System.Windows.Forms.Label NameLable;
        private System.Windows.Forms.TextBox NameTextBox;
        private System.Windows.Forms.Label SurnameLabel;
        private System.Windows.Forms.TextBox SurnameTextBox;
        private System.Windows.Forms.Label GRNoLabel;
        private System.Windows.Forms.TextBox GrNoTextBox;
        private System.Windows.Forms.CheckBox GrNoNotAllotedCheckBox;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.ComboBox ComboBox1;
        private System.Windows.Forms.Button button1;
    }
}
