namespace VidyalayaWin
{
    partial class OptionalFee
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
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btndSelectall = new System.Windows.Forms.Button();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.grpOnEnter = new System.Windows.Forms.GroupBox();
            this.rbMoveDown = new System.Windows.Forms.RadioButton();
            this.rbMoveRight = new System.Windows.Forms.RadioButton();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.grpOnEnter.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(8, 116);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(619, 397);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(617, 395);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(95, 12);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(111, 21);
            this.StandardComboBox.TabIndex = 6;
            this.StandardComboBox.Tag = "";
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisionComboBox.FormattingEnabled = true;
            this.DivisionComboBox.Location = new System.Drawing.Point(290, 12);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.Size = new System.Drawing.Size(102, 21);
            this.DivisionComboBox.TabIndex = 7;
            this.DivisionComboBox.Tag = "";
            this.DivisionComboBox.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Location = new System.Drawing.Point(10, 15);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(56, 13);
            this.StandardLabel.TabIndex = 8;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(212, 16);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(50, 13);
            this.DivisionLabel.TabIndex = 9;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(102, 52);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(104, 23);
            this.btnSelectAll.TabIndex = 21;
            this.btnSelectAll.Tag = "3";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btndSelectall
            // 
            this.btndSelectall.Location = new System.Drawing.Point(225, 52);
            this.btndSelectall.Name = "btndSelectall";
            this.btndSelectall.Size = new System.Drawing.Size(126, 23);
            this.btndSelectall.TabIndex = 22;
            this.btndSelectall.Tag = "3";
            this.btndSelectall.Text = "De-Select All";
            this.btndSelectall.UseVisualStyleBackColor = true;
            this.btndSelectall.Click += new System.EventHandler(this.btnDSelectAll_Click);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.grpOnEnter);
            this.HeadingPanel.Controls.Add(this.btndSelectall);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.DivisionComboBox);
            this.HeadingPanel.Controls.Add(this.StandardComboBox);
            this.HeadingPanel.Location = new System.Drawing.Point(8, 7);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(620, 100);
            this.HeadingPanel.TabIndex = 0;
            // 
            // grpOnEnter
            // 
            this.grpOnEnter.Controls.Add(this.rbMoveDown);
            this.grpOnEnter.Controls.Add(this.rbMoveRight);
            this.grpOnEnter.Location = new System.Drawing.Point(434, 10);
            this.grpOnEnter.Name = "grpOnEnter";
            this.grpOnEnter.Size = new System.Drawing.Size(147, 73);
            this.grpOnEnter.TabIndex = 23;
            this.grpOnEnter.TabStop = false;
            this.grpOnEnter.Tag = "3";
            this.grpOnEnter.Text = "On Enter";
            // 
            // rbMoveDown
            // 
            this.rbMoveDown.AutoSize = true;
            this.rbMoveDown.Checked = true;
            this.rbMoveDown.Location = new System.Drawing.Point(10, 48);
            this.rbMoveDown.Name = "rbMoveDown";
            this.rbMoveDown.Size = new System.Drawing.Size(83, 17);
            this.rbMoveDown.TabIndex = 1;
            this.rbMoveDown.TabStop = true;
            this.rbMoveDown.Tag = "3";
            this.rbMoveDown.Text = "Move Down";
            this.rbMoveDown.UseVisualStyleBackColor = true;
            this.rbMoveDown.CheckedChanged += new System.EventHandler(this.rbMoveDown_CheckedChanged);
            // 
            // rbMoveRight
            // 
            this.rbMoveRight.AutoSize = true;
            this.rbMoveRight.Location = new System.Drawing.Point(10, 25);
            this.rbMoveRight.Name = "rbMoveRight";
            this.rbMoveRight.Size = new System.Drawing.Size(80, 17);
            this.rbMoveRight.TabIndex = 0;
            this.rbMoveRight.Tag = "3";
            this.rbMoveRight.Text = "Move Right";
            this.rbMoveRight.UseVisualStyleBackColor = true;
            this.rbMoveRight.CheckedChanged += new System.EventHandler(this.rbMoveRight_CheckedChanged);
            // 
            // OptionalFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 523);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "OptionalFee";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.OptionalFee_Activated);
            this.Load += new System.EventHandler(this.OptionalFee_Load);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.grpOnEnter.ResumeLayout(false);
            this.grpOnEnter.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.ComboBox StandardComboBox;
        private System.Windows.Forms.ComboBox DivisionComboBox;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Button btndSelectall;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.GroupBox grpOnEnter;
        private System.Windows.Forms.RadioButton rbMoveDown;
        private System.Windows.Forms.RadioButton rbMoveRight;
    }
}
