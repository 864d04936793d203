namespace VidyalayaWin
{
    partial class ExamSeatNoGeneration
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.ContinueRadioButton = new System.Windows.Forms.RadioButton();
            this.DivWiseRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.StartFromTextBox = new System.Windows.Forms.TextBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.GrNoRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.RollNoWisecheckBox = new System.Windows.Forms.CheckBox();
            this.RollNoFormatTextBox = new System.Windows.Forms.TextBox();
            this.PrefixCodeTextBox = new System.Windows.Forms.TextBox();
            this.RollNolabel = new System.Windows.Forms.Label();
            this.Prifixlabel = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblExamEqualGr = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.OrderByLabel = new System.Windows.Forms.Label();
            this.OrderByComboBox = new System.Windows.Forms.ComboBox();
            this.BoardCheckBox = new System.Windows.Forms.CheckBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.DivLabel = new System.Windows.Forms.Label();
            this.StdLabel = new System.Windows.Forms.Label();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.panel1);
            this.HeadingPanel.Controls.Add(this.button1);
            this.HeadingPanel.Controls.Add(this.OrderByLabel);
            this.HeadingPanel.Controls.Add(this.OrderByComboBox);
            this.HeadingPanel.Controls.Add(this.BoardCheckBox);
            this.HeadingPanel.Controls.Add(this.btnGenerate);
            this.HeadingPanel.Controls.Add(this.DivLabel);
            this.HeadingPanel.Controls.Add(this.StdLabel);
            this.HeadingPanel.Controls.Add(this.DivisionComboBox);
            this.HeadingPanel.Controls.Add(this.StandardComboBox);
            this.HeadingPanel.Location = new System.Drawing.Point(19, 8);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(860, 186);
            this.HeadingPanel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.ContinueRadioButton);
            this.panel1.Controls.Add(this.DivWiseRadioButton);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.GrNoRadioButton);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Location = new System.Drawing.Point(9, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(613, 134);
            this.panel1.TabIndex = 44;
            // 
            // ContinueRadioButton
            // 
            this.ContinueRadioButton.AutoSize = true;
            this.ContinueRadioButton.Checked = true;
            this.ContinueRadioButton.Location = new System.Drawing.Point(484, 11);
            this.ContinueRadioButton.Name = "ContinueRadioButton";
            this.ContinueRadioButton.Size = new System.Drawing.Size(72, 17);
            this.ContinueRadioButton.TabIndex = 28;
            this.ContinueRadioButton.TabStop = true;
            this.ContinueRadioButton.Tag = "";
            this.ContinueRadioButton.Text = "Continues";
            this.ContinueRadioButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ContinueRadioButton.UseVisualStyleBackColor = true;
            // 
            // DivWiseRadioButton
            // 
            this.DivWiseRadioButton.AutoSize = true;
            this.DivWiseRadioButton.Location = new System.Drawing.Point(222, 10);
            this.DivWiseRadioButton.Name = "DivWiseRadioButton";
            this.DivWiseRadioButton.Size = new System.Drawing.Size(89, 17);
            this.DivWiseRadioButton.TabIndex = 28;
            this.DivWiseRadioButton.Tag = "";
            this.DivWiseRadioButton.Text = "Division Wise";
            this.DivWiseRadioButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DivWiseRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.StartFromTextBox);
            this.groupBox1.Controls.Add(this.lblStart);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(473, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(134, 108);
            this.groupBox1.TabIndex = 43;
            this.groupBox1.TabStop = false;
            // 
            // StartFromTextBox
            // 
            this.StartFromTextBox.Location = new System.Drawing.Point(18, 63);
            this.StartFromTextBox.Name = "StartFromTextBox";
            this.StartFromTextBox.Size = new System.Drawing.Size(97, 20);
            this.StartFromTextBox.TabIndex = 30;
            this.StartFromTextBox.Tag = "";
            this.StartFromTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.StartFromTextBox_KeyPress);
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(29, 35);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(64, 13);
            this.lblStart.TabIndex = 29;
            this.lblStart.Tag = "";
            this.lblStart.Text = "Start From : ";
            this.lblStart.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // GrNoRadioButton
            // 
            this.GrNoRadioButton.AutoSize = true;
            this.GrNoRadioButton.Location = new System.Drawing.Point(20, 10);
            this.GrNoRadioButton.Name = "GrNoRadioButton";
            this.GrNoRadioButton.Size = new System.Drawing.Size(80, 17);
            this.GrNoRadioButton.TabIndex = 28;
            this.GrNoRadioButton.Tag = "";
            this.GrNoRadioButton.Text = "Gr.No.Wise";
            this.GrNoRadioButton.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.GrNoRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.RollNoWisecheckBox);
            this.groupBox4.Controls.Add(this.RollNoFormatTextBox);
            this.groupBox4.Controls.Add(this.PrefixCodeTextBox);
            this.groupBox4.Controls.Add(this.RollNolabel);
            this.groupBox4.Controls.Add(this.Prifixlabel);
            this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox4.Location = new System.Drawing.Point(213, 14);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(254, 108);
            this.groupBox4.TabIndex = 41;
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "";
            // 
            // RollNoWisecheckBox
            // 
            this.RollNoWisecheckBox.AutoSize = true;
            this.RollNoWisecheckBox.Location = new System.Drawing.Point(17, 74);
            this.RollNoWisecheckBox.Name = "RollNoWisecheckBox";
            this.RollNoWisecheckBox.Size = new System.Drawing.Size(82, 17);
            this.RollNoWisecheckBox.TabIndex = 41;
            this.RollNoWisecheckBox.Tag = "";
            this.RollNoWisecheckBox.Text = "RollNoWise";
            this.RollNoWisecheckBox.UseVisualStyleBackColor = true;
            // 
            // RollNoFormatTextBox
            // 
            this.RollNoFormatTextBox.Location = new System.Drawing.Point(130, 48);
            this.RollNoFormatTextBox.Name = "RollNoFormatTextBox";
            this.RollNoFormatTextBox.Size = new System.Drawing.Size(102, 20);
            this.RollNoFormatTextBox.TabIndex = 32;
            this.RollNoFormatTextBox.Tag = "";
            this.RollNoFormatTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RollNoFormatTextBox_KeyPress);
            // 
            // PrefixCodeTextBox
            // 
            this.PrefixCodeTextBox.Location = new System.Drawing.Point(130, 22);
            this.PrefixCodeTextBox.Name = "PrefixCodeTextBox";
            this.PrefixCodeTextBox.Size = new System.Drawing.Size(102, 20);
            this.PrefixCodeTextBox.TabIndex = 30;
            this.PrefixCodeTextBox.Tag = "3";
            // 
            // RollNolabel
            // 
            this.RollNolabel.Location = new System.Drawing.Point(6, 51);
            this.RollNolabel.Name = "RollNolabel";
            this.RollNolabel.Size = new System.Drawing.Size(110, 18);
            this.RollNolabel.TabIndex = 31;
            this.RollNolabel.Tag = "";
            this.RollNolabel.Text = "RollNo Format : ";
            this.RollNolabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Prifixlabel
            // 
            this.Prifixlabel.Location = new System.Drawing.Point(6, 25);
            this.Prifixlabel.Name = "Prifixlabel";
            this.Prifixlabel.Size = new System.Drawing.Size(110, 18);
            this.Prifixlabel.TabIndex = 29;
            this.Prifixlabel.Tag = "";
            this.Prifixlabel.Text = "PreFix For Code : ";
            this.Prifixlabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblExamEqualGr);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox3.Location = new System.Drawing.Point(9, 14);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(198, 108);
            this.groupBox3.TabIndex = 40;
            this.groupBox3.TabStop = false;
            // 
            // lblExamEqualGr
            // 
            this.lblExamEqualGr.AutoSize = true;
            this.lblExamEqualGr.Location = new System.Drawing.Point(6, 35);
            this.lblExamEqualGr.Name = "lblExamEqualGr";
            this.lblExamEqualGr.Size = new System.Drawing.Size(123, 13);
            this.lblExamEqualGr.TabIndex = 29;
            this.lblExamEqualGr.Tag = "";
            this.lblExamEqualGr.Text = "Exam Seat No. = GR.No";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(695, 107);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(98, 30);
            this.button1.TabIndex = 43;
            this.button1.Tag = "3";
            this.button1.Text = "Generate All";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnGenerateAll_Click);
            // 
            // OrderByLabel
            // 
            this.OrderByLabel.AutoSize = true;
            this.OrderByLabel.Location = new System.Drawing.Point(613, 18);
            this.OrderByLabel.Name = "OrderByLabel";
            this.OrderByLabel.Size = new System.Drawing.Size(54, 13);
            this.OrderByLabel.TabIndex = 38;
            this.OrderByLabel.Tag = "3";
            this.OrderByLabel.Text = "Order By :";
            // 
            // OrderByComboBox
            // 
            this.OrderByComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.OrderByComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.OrderByComboBox.FormattingEnabled = true;
            this.OrderByComboBox.Location = new System.Drawing.Point(695, 17);
            this.OrderByComboBox.Name = "OrderByComboBox";
            this.OrderByComboBox.Size = new System.Drawing.Size(135, 21);
            this.OrderByComboBox.TabIndex = 37;
            this.OrderByComboBox.Tag = "3";
            this.OrderByComboBox.SelectedIndexChanged += new System.EventHandler(this.OrderByComboBox_SelectedIndexChanged);
            // 
            // BoardCheckBox
            // 
            this.BoardCheckBox.AutoSize = true;
            this.BoardCheckBox.Location = new System.Drawing.Point(418, 19);
            this.BoardCheckBox.Name = "BoardCheckBox";
            this.BoardCheckBox.Size = new System.Drawing.Size(104, 17);
            this.BoardCheckBox.TabIndex = 36;
            this.BoardCheckBox.Tag = "3";
            this.BoardCheckBox.Text = "10 Board Format";
            this.BoardCheckBox.UseVisualStyleBackColor = true;
            this.BoardCheckBox.CheckedChanged += new System.EventHandler(this.BoardCheckBox_CheckedChanged);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(695, 74);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(98, 27);
            this.btnGenerate.TabIndex = 21;
            this.btnGenerate.Tag = "3";
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // DivLabel
            // 
            this.DivLabel.AutoSize = true;
            this.DivLabel.Location = new System.Drawing.Point(202, 20);
            this.DivLabel.Name = "DivLabel";
            this.DivLabel.Size = new System.Drawing.Size(50, 13);
            this.DivLabel.TabIndex = 9;
            this.DivLabel.Tag = "";
            this.DivLabel.Text = "Division :";
            // 
            // StdLabel
            // 
            this.StdLabel.AutoSize = true;
            this.StdLabel.Location = new System.Drawing.Point(11, 18);
            this.StdLabel.Name = "StdLabel";
            this.StdLabel.Size = new System.Drawing.Size(56, 13);
            this.StdLabel.TabIndex = 8;
            this.StdLabel.Tag = "";
            this.StdLabel.Text = "Standard :";
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisionComboBox.FormattingEnabled = true;
            this.DivisionComboBox.Location = new System.Drawing.Point(273, 15);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.Size = new System.Drawing.Size(111, 21);
            this.DivisionComboBox.TabIndex = 7;
            this.DivisionComboBox.Tag = "";
            this.DivisionComboBox.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(85, 15);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(111, 21);
            this.StandardComboBox.TabIndex = 6;
            this.StandardComboBox.Tag = "";
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(19, 200);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(860, 269);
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
            this.DetailGridView.Size = new System.Drawing.Size(858, 267);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // ExamSeatNoGeneration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(897, 483);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "ExamSeatNoGeneration";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ExamSeatNoGeneration_Activated);
            this.Load += new System.EventHandler(this.ExamSeatNoGeneration_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label DivLabel;
        private System.Windows.Forms.Label StdLabel;
        private System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.CheckBox BoardCheckBox;
        private System.Windows.Forms.Label OrderByLabel;
        private System.Windows.Forms.ComboBox OrderByComboBox;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox StartFromTextBox;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.RadioButton ContinueRadioButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox RollNoWisecheckBox;
        private System.Windows.Forms.TextBox RollNoFormatTextBox;
        private System.Windows.Forms.Label RollNolabel;
        private System.Windows.Forms.TextBox PrefixCodeTextBox;
        private System.Windows.Forms.Label Prifixlabel;
        private System.Windows.Forms.RadioButton DivWiseRadioButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblExamEqualGr;
        private System.Windows.Forms.RadioButton GrNoRadioButton;
    }
}
