namespace VidyalayaWin
{
    partial class StudentTerm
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
            this.StandardLabel = new System.Windows.Forms.Label();
            this.Cmbstandard = new System.Windows.Forms.ComboBox();
            this.txtapplyall = new System.Windows.Forms.TextBox();
            this.lblShift = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmbShift = new System.Windows.Forms.ComboBox();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.txtid = new System.Windows.Forms.TextBox();
            this.btnApplyall = new System.Windows.Forms.Button();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cmbSearchStandard = new System.Windows.Forms.ComboBox();
            this.lblMonth2 = new System.Windows.Forms.Label();
            this.cmbSearchmonth = new System.Windows.Forms.ComboBox();
            this.lblDivision2 = new System.Windows.Forms.Label();
            this.lblStandard2 = new System.Windows.Forms.Label();
            this.cmbSearchdivision = new System.Windows.Forms.ComboBox();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.btnSearchViewdata = new System.Windows.Forms.Button();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.HeadingPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.Cmbstandard);
            this.HeadingPanel.Controls.Add(this.txtapplyall);
            this.HeadingPanel.Controls.Add(this.lblShift);
            this.HeadingPanel.Controls.Add(this.lblMonth);
            this.HeadingPanel.Controls.Add(this.cmbShift);
            this.HeadingPanel.Controls.Add(this.cmbMonth);
            this.HeadingPanel.Controls.Add(this.txtid);
            this.HeadingPanel.Controls.Add(this.btnApplyall);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.cmbDivision);
            this.HeadingPanel.Location = new System.Drawing.Point(4, 3);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(610, 92);
            this.HeadingPanel.TabIndex = 0;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(3, 24);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(85, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Cmbstandard
            // 
            this.Cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.Cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Cmbstandard.FormattingEnabled = true;
            this.Cmbstandard.Location = new System.Drawing.Point(98, 21);
            this.Cmbstandard.Name = "Cmbstandard";
            this.Cmbstandard.Size = new System.Drawing.Size(121, 21);
            this.Cmbstandard.TabIndex = 1;
            this.Cmbstandard.SelectedIndexChanged += new System.EventHandler(this.Cmbstandard_SelectedIndexChanged);
            // 
            // txtapplyall
            // 
            this.txtapplyall.Location = new System.Drawing.Point(461, 23);
            this.txtapplyall.Name = "txtapplyall";
            this.txtapplyall.Size = new System.Drawing.Size(99, 20);
            this.txtapplyall.TabIndex = 4;
            this.txtapplyall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtapplyall_KeyPress);
            // 
            // lblShift
            // 
            this.lblShift.Location = new System.Drawing.Point(225, 54);
            this.lblShift.Name = "lblShift";
            this.lblShift.Size = new System.Drawing.Size(91, 18);
            this.lblShift.TabIndex = 8;
            this.lblShift.Text = "Shift :";
            this.lblShift.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(3, 51);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(85, 18);
            this.lblMonth.TabIndex = 6;
            this.lblMonth.Text = "Month :";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbShift
            // 
            this.cmbShift.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbShift.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbShift.FormattingEnabled = true;
            this.cmbShift.Location = new System.Drawing.Point(323, 50);
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Size = new System.Drawing.Size(108, 21);
            this.cmbShift.TabIndex = 9;
            // 
            // cmbMonth
            // 
            this.cmbMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Location = new System.Drawing.Point(98, 48);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(121, 21);
            this.cmbMonth.TabIndex = 7;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged_1);
            // 
            // txtid
            // 
            this.txtid.Location = new System.Drawing.Point(498, 1);
            this.txtid.Name = "txtid";
            this.txtid.Size = new System.Drawing.Size(100, 20);
            this.txtid.TabIndex = 5;
            this.txtid.Visible = false;
            this.txtid.TextChanged += new System.EventHandler(this.txtid_TextChanged);
            // 
            // btnApplyall
            // 
            this.btnApplyall.Location = new System.Drawing.Point(461, 48);
            this.btnApplyall.Name = "btnApplyall";
            this.btnApplyall.Size = new System.Drawing.Size(99, 23);
            this.btnApplyall.TabIndex = 10;
            this.btnApplyall.Text = "ApplyAll";
            this.btnApplyall.UseVisualStyleBackColor = true;
            this.btnApplyall.Click += new System.EventHandler(this.btnApplyall_Click);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(225, 27);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(91, 18);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Text = "Division : ";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDivision
            // 
            this.cmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDivision.FormattingEnabled = true;
            this.cmbDivision.Location = new System.Drawing.Point(323, 23);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(108, 21);
            this.cmbDivision.TabIndex = 3;
            this.cmbDivision.SelectedIndexChanged += new System.EventHandler(this.cmbDivision_SelectedIndexChanged);
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.HeadingPanel);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(620, 481);
            this.MainPanel.TabIndex = 0;
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(4, 101);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(610, 375);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cmbSearchStandard);
            this.FindPanel.Controls.Add(this.lblMonth2);
            this.FindPanel.Controls.Add(this.cmbSearchmonth);
            this.FindPanel.Controls.Add(this.lblDivision2);
            this.FindPanel.Controls.Add(this.lblStandard2);
            this.FindPanel.Controls.Add(this.cmbSearchdivision);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.btnSearchViewdata);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Location = new System.Drawing.Point(639, 13);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(605, 480);
            this.FindPanel.TabIndex = 1;
            // 
            // cmbSearchStandard
            // 
            this.cmbSearchStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSearchStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchStandard.FormattingEnabled = true;
            this.cmbSearchStandard.Location = new System.Drawing.Point(127, 32);
            this.cmbSearchStandard.Name = "cmbSearchStandard";
            this.cmbSearchStandard.Size = new System.Drawing.Size(119, 21);
            this.cmbSearchStandard.TabIndex = 2;
            this.cmbSearchStandard.SelectedIndexChanged += new System.EventHandler(this.cmbSearchStandard_SelectedIndexChanged);
            // 
            // lblMonth2
            // 
            this.lblMonth2.Location = new System.Drawing.Point(3, 62);
            this.lblMonth2.Name = "lblMonth2";
            this.lblMonth2.Size = new System.Drawing.Size(118, 18);
            this.lblMonth2.TabIndex = 5;
            this.lblMonth2.Text = "Month :";
            this.lblMonth2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSearchmonth
            // 
            this.cmbSearchmonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSearchmonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchmonth.FormattingEnabled = true;
            this.cmbSearchmonth.Location = new System.Drawing.Point(127, 59);
            this.cmbSearchmonth.Name = "cmbSearchmonth";
            this.cmbSearchmonth.Size = new System.Drawing.Size(121, 21);
            this.cmbSearchmonth.TabIndex = 6;
            // 
            // lblDivision2
            // 
            this.lblDivision2.Location = new System.Drawing.Point(288, 37);
            this.lblDivision2.Name = "lblDivision2";
            this.lblDivision2.Size = new System.Drawing.Size(91, 18);
            this.lblDivision2.TabIndex = 3;
            this.lblDivision2.Text = "Division : ";
            this.lblDivision2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard2
            // 
            this.lblStandard2.Location = new System.Drawing.Point(3, 35);
            this.lblStandard2.Name = "lblStandard2";
            this.lblStandard2.Size = new System.Drawing.Size(118, 18);
            this.lblStandard2.TabIndex = 1;
            this.lblStandard2.Text = "Standard :";
            this.lblStandard2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSearchdivision
            // 
            this.cmbSearchdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSearchdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchdivision.FormattingEnabled = true;
            this.cmbSearchdivision.Location = new System.Drawing.Point(385, 34);
            this.cmbSearchdivision.Name = "cmbSearchdivision";
            this.cmbSearchdivision.Size = new System.Drawing.Size(108, 21);
            this.cmbSearchdivision.TabIndex = 4;
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(9, 100);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(577, 335);
            this.FindGridView.TabIndex = 8;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // btnSearchViewdata
            // 
            this.btnSearchViewdata.Location = new System.Drawing.Point(387, 62);
            this.btnSearchViewdata.Name = "btnSearchViewdata";
            this.btnSearchViewdata.Size = new System.Drawing.Size(106, 23);
            this.btnSearchViewdata.TabIndex = 7;
            this.btnSearchViewdata.Text = "Search";
            this.btnSearchViewdata.UseVisualStyleBackColor = true;
            this.btnSearchViewdata.Click += new System.EventHandler(this.btnSearchViewdata_Click);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(316, 444);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 10;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CancelSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(232, 444);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 9;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 7);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // StudentTerm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1256, 505);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "StudentTerm";
            this.Activated += new System.EventHandler(this.StudentTerm_Activated);
            this.Load += new System.EventHandler(this.StudentTerm_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.ComboBox cmbDivision;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Button btnApplyall;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.TextBox txtid;
        private System.Windows.Forms.Button btnSearchViewdata;
        private System.Windows.Forms.TextBox txtapplyall;
        private System.Windows.Forms.Label lblShift;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.ComboBox cmbShift;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Label lblMonth2;
        private System.Windows.Forms.ComboBox cmbSearchmonth;
        private System.Windows.Forms.Label lblDivision2;
        private System.Windows.Forms.Label lblStandard2;
        private System.Windows.Forms.ComboBox cmbSearchdivision;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox Cmbstandard;
        private System.Windows.Forms.ComboBox cmbSearchStandard;
    }
}
