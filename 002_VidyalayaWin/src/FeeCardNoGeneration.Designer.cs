namespace VidyalayaWin
{
    partial class FeeCardNoGeneration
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
            this.rbContinuous = new System.Windows.Forms.RadioButton();
            this.rbgrNo = new System.Windows.Forms.RadioButton();
            this.rbDivisionwise = new System.Windows.Forms.RadioButton();
            this.grp3 = new System.Windows.Forms.GroupBox();
            this.lblStartForm = new System.Windows.Forms.Label();
            this.txtStartFrom = new System.Windows.Forms.TextBox();
            this.btnGenerateAll = new System.Windows.Forms.Button();
            this.grp2 = new System.Windows.Forms.GroupBox();
            this.lblRollNoFormat = new System.Windows.Forms.Label();
            this.txtPrefixCode = new System.Windows.Forms.TextBox();
            this.lblPreFix = new System.Windows.Forms.Label();
            this.txtrollnoformat = new System.Windows.Forms.TextBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.grp1 = new System.Windows.Forms.GroupBox();
            this.lblGrno = new System.Windows.Forms.Label();
            this.lblFeeCardNo = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DivisionComboBox = new System.Windows.Forms.ComboBox();
            this.StandardComboBox = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.grp3.SuspendLayout();
            this.grp2.SuspendLayout();
            this.grp1.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.rbContinuous);
            this.HeadingPanel.Controls.Add(this.rbgrNo);
            this.HeadingPanel.Controls.Add(this.rbDivisionwise);
            this.HeadingPanel.Controls.Add(this.grp3);
            this.HeadingPanel.Controls.Add(this.btnGenerateAll);
            this.HeadingPanel.Controls.Add(this.grp2);
            this.HeadingPanel.Controls.Add(this.btnGenerate);
            this.HeadingPanel.Controls.Add(this.grp1);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.DivisionComboBox);
            this.HeadingPanel.Controls.Add(this.StandardComboBox);
            this.HeadingPanel.Location = new System.Drawing.Point(18, 8);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(791, 150);
            this.HeadingPanel.TabIndex = 0;
            // 
            // rbContinuous
            // 
            this.rbContinuous.AutoSize = true;
            this.rbContinuous.Location = new System.Drawing.Point(499, 50);
            this.rbContinuous.Name = "rbContinuous";
            this.rbContinuous.Size = new System.Drawing.Size(78, 17);
            this.rbContinuous.TabIndex = 9;
            this.rbContinuous.Tag = "";
            this.rbContinuous.Text = "Continuous";
            this.rbContinuous.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbContinuous.UseVisualStyleBackColor = true;
            // 
            // rbgrNo
            // 
            this.rbgrNo.AutoSize = true;
            this.rbgrNo.Checked = true;
            this.rbgrNo.Location = new System.Drawing.Point(20, 51);
            this.rbgrNo.Name = "rbgrNo";
            this.rbgrNo.Size = new System.Drawing.Size(83, 17);
            this.rbgrNo.TabIndex = 4;
            this.rbgrNo.TabStop = true;
            this.rbgrNo.Tag = "";
            this.rbgrNo.Text = "Gr No. Wise";
            this.rbgrNo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbgrNo.UseVisualStyleBackColor = true;
            // 
            // rbDivisionwise
            // 
            this.rbDivisionwise.AutoSize = true;
            this.rbDivisionwise.Location = new System.Drawing.Point(219, 50);
            this.rbDivisionwise.Name = "rbDivisionwise";
            this.rbDivisionwise.Size = new System.Drawing.Size(86, 17);
            this.rbDivisionwise.TabIndex = 6;
            this.rbDivisionwise.Tag = "";
            this.rbDivisionwise.Text = "DivisionWise";
            this.rbDivisionwise.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.rbDivisionwise.UseVisualStyleBackColor = true;
            // 
            // grp3
            // 
            this.grp3.Controls.Add(this.lblStartForm);
            this.grp3.Controls.Add(this.txtStartFrom);
            this.grp3.Location = new System.Drawing.Point(485, 54);
            this.grp3.Name = "grp3";
            this.grp3.Size = new System.Drawing.Size(143, 75);
            this.grp3.TabIndex = 8;
            this.grp3.TabStop = false;
            // 
            // lblStartForm
            // 
            this.lblStartForm.AutoSize = true;
            this.lblStartForm.Location = new System.Drawing.Point(23, 23);
            this.lblStartForm.Name = "lblStartForm";
            this.lblStartForm.Size = new System.Drawing.Size(61, 13);
            this.lblStartForm.TabIndex = 0;
            this.lblStartForm.Tag = "";
            this.lblStartForm.Text = "Start From :";
            // 
            // txtStartFrom
            // 
            this.txtStartFrom.Location = new System.Drawing.Point(26, 45);
            this.txtStartFrom.Name = "txtStartFrom";
            this.txtStartFrom.Size = new System.Drawing.Size(100, 20);
            this.txtStartFrom.TabIndex = 1;
            this.txtStartFrom.Tag = "";
            this.txtStartFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrefixCode_KeyPress);
            // 
            // btnGenerateAll
            // 
            this.btnGenerateAll.Location = new System.Drawing.Point(634, 97);
            this.btnGenerateAll.Name = "btnGenerateAll";
            this.btnGenerateAll.Size = new System.Drawing.Size(143, 32);
            this.btnGenerateAll.TabIndex = 11;
            this.btnGenerateAll.Tag = "3";
            this.btnGenerateAll.Text = "Generate For ALL";
            this.btnGenerateAll.UseVisualStyleBackColor = true;
            this.btnGenerateAll.Click += new System.EventHandler(this.btnGenerateAll_Click);
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.lblRollNoFormat);
            this.grp2.Controls.Add(this.txtPrefixCode);
            this.grp2.Controls.Add(this.lblPreFix);
            this.grp2.Controls.Add(this.txtrollnoformat);
            this.grp2.Location = new System.Drawing.Point(207, 53);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(269, 76);
            this.grp2.TabIndex = 7;
            this.grp2.TabStop = false;
            // 
            // lblRollNoFormat
            // 
            this.lblRollNoFormat.Location = new System.Drawing.Point(31, 49);
            this.lblRollNoFormat.Name = "lblRollNoFormat";
            this.lblRollNoFormat.Size = new System.Drawing.Size(115, 18);
            this.lblRollNoFormat.TabIndex = 2;
            this.lblRollNoFormat.Tag = "";
            this.lblRollNoFormat.Text = "Roll No Format :";
            this.lblRollNoFormat.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPrefixCode
            // 
            this.txtPrefixCode.Location = new System.Drawing.Point(152, 21);
            this.txtPrefixCode.Name = "txtPrefixCode";
            this.txtPrefixCode.Size = new System.Drawing.Size(100, 20);
            this.txtPrefixCode.TabIndex = 1;
            this.txtPrefixCode.Tag = "3";
            this.txtPrefixCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrefixCode_KeyPress);
            // 
            // lblPreFix
            // 
            this.lblPreFix.Location = new System.Drawing.Point(31, 24);
            this.lblPreFix.Name = "lblPreFix";
            this.lblPreFix.Size = new System.Drawing.Size(115, 18);
            this.lblPreFix.TabIndex = 0;
            this.lblPreFix.Tag = "";
            this.lblPreFix.Text = "Pre Fix For Code :";
            this.lblPreFix.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtrollnoformat
            // 
            this.txtrollnoformat.Location = new System.Drawing.Point(152, 46);
            this.txtrollnoformat.Name = "txtrollnoformat";
            this.txtrollnoformat.Size = new System.Drawing.Size(100, 20);
            this.txtrollnoformat.TabIndex = 3;
            this.txtrollnoformat.Tag = "";
            this.txtrollnoformat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrefixCode_KeyPress);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(634, 58);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(143, 32);
            this.btnGenerate.TabIndex = 10;
            this.btnGenerate.Tag = "3";
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.lblGrno);
            this.grp1.Controls.Add(this.lblFeeCardNo);
            this.grp1.Location = new System.Drawing.Point(10, 54);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(190, 75);
            this.grp1.TabIndex = 5;
            this.grp1.TabStop = false;
            // 
            // lblGrno
            // 
            this.lblGrno.AutoSize = true;
            this.lblGrno.Location = new System.Drawing.Point(108, 37);
            this.lblGrno.Name = "lblGrno";
            this.lblGrno.Size = new System.Drawing.Size(58, 13);
            this.lblGrno.TabIndex = 1;
            this.lblGrno.Tag = "";
            this.lblGrno.Text = "=  G.R.No.";
            // 
            // lblFeeCardNo
            // 
            this.lblFeeCardNo.AutoSize = true;
            this.lblFeeCardNo.Location = new System.Drawing.Point(27, 37);
            this.lblFeeCardNo.Name = "lblFeeCardNo";
            this.lblFeeCardNo.Size = new System.Drawing.Size(67, 13);
            this.lblFeeCardNo.TabIndex = 0;
            this.lblFeeCardNo.Tag = "";
            this.lblFeeCardNo.Text = "Fee Card No";
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(251, 16);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(50, 13);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Location = new System.Drawing.Point(7, 16);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(56, 13);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            // 
            // DivisionComboBox
            // 
            this.DivisionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DivisionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DivisionComboBox.FormattingEnabled = true;
            this.DivisionComboBox.Location = new System.Drawing.Point(343, 13);
            this.DivisionComboBox.Name = "DivisionComboBox";
            this.DivisionComboBox.Size = new System.Drawing.Size(102, 21);
            this.DivisionComboBox.TabIndex = 3;
            this.DivisionComboBox.Tag = "";
            this.DivisionComboBox.SelectedIndexChanged += new System.EventHandler(this.DivisionComboBox_SelectedIndexChanged);
            // 
            // StandardComboBox
            // 
            this.StandardComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.StandardComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.StandardComboBox.FormattingEnabled = true;
            this.StandardComboBox.Location = new System.Drawing.Point(103, 13);
            this.StandardComboBox.Name = "StandardComboBox";
            this.StandardComboBox.Size = new System.Drawing.Size(111, 21);
            this.StandardComboBox.TabIndex = 1;
            this.StandardComboBox.Tag = "";
            this.StandardComboBox.SelectedIndexChanged += new System.EventHandler(this.StandardComboBox_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(18, 164);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(791, 345);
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
            this.DetailGridView.Size = new System.Drawing.Size(789, 343);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // FeeCardNoGeneration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 523);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "FeeCardNoGeneration";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.FeeCardNoGeneration_Activated);
            this.Load += new System.EventHandler(this.FeeCardNoGeneration_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.grp3.ResumeLayout(false);
            this.grp3.PerformLayout();
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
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
        private System.Windows.Forms.RadioButton rbgrNo;
        private System.Windows.Forms.RadioButton rbDivisionwise;
        private System.Windows.Forms.RadioButton rbContinuous;
        private System.Windows.Forms.Label lblFeeCardNo;
        private System.Windows.Forms.Label lblGrno;
        private System.Windows.Forms.Label lblPreFix;
        private System.Windows.Forms.TextBox txtPrefixCode;
        private System.Windows.Forms.TextBox txtrollnoformat;
        private System.Windows.Forms.Label lblRollNoFormat;
        private System.Windows.Forms.Label lblStartForm;
        private System.Windows.Forms.TextBox txtStartFrom;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnGenerateAll;
        private System.Windows.Forms.GroupBox grp3;
        private System.Windows.Forms.GroupBox grp2;
        private System.Windows.Forms.GroupBox grp1;
    }
}
