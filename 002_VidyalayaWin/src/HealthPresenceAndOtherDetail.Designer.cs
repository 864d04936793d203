namespace VidyalayaWin
{
    partial class HealthPresenceAndOtherDetail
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
            this.lblBrowseFilePath = new System.Windows.Forms.Label();
            this.BtnImport = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.grpOnEnter = new System.Windows.Forms.GroupBox();
            this.rbMoveDown = new System.Windows.Forms.RadioButton();
            this.rbMoveRight = new System.Windows.Forms.RadioButton();
            this.lblRemark = new System.Windows.Forms.Label();
            this.btnBMICalc = new System.Windows.Forms.Button();
            this.btnApplyAll = new System.Windows.Forms.Button();
            this.txtApplyall = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.cmbStatusCode = new System.Windows.Forms.ComboBox();
            this.cmbExam = new System.Windows.Forms.ComboBox();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.lblExam = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.lblstatuscode = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.grpOnEnter.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lblBrowseFilePath);
            this.HeadingPanel.Controls.Add(this.BtnImport);
            this.HeadingPanel.Controls.Add(this.btnBrowse);
            this.HeadingPanel.Controls.Add(this.btnExportExcel);
            this.HeadingPanel.Controls.Add(this.grpOnEnter);
            this.HeadingPanel.Controls.Add(this.lblRemark);
            this.HeadingPanel.Controls.Add(this.btnBMICalc);
            this.HeadingPanel.Controls.Add(this.btnApplyAll);
            this.HeadingPanel.Controls.Add(this.txtApplyall);
            this.HeadingPanel.Controls.Add(this.btnSearch);
            this.HeadingPanel.Controls.Add(this.cmbStatusCode);
            this.HeadingPanel.Controls.Add(this.cmbExam);
            this.HeadingPanel.Controls.Add(this.cmbDivision);
            this.HeadingPanel.Controls.Add(this.cmbStandard);
            this.HeadingPanel.Controls.Add(this.lblExam);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.lblstatuscode);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(1204, 112);
            this.HeadingPanel.TabIndex = 0;
            this.HeadingPanel.Tag = "";
            // 
            // lblBrowseFilePath
            // 
            this.lblBrowseFilePath.AutoSize = true;
            this.lblBrowseFilePath.Location = new System.Drawing.Point(765, 89);
            this.lblBrowseFilePath.Name = "lblBrowseFilePath";
            this.lblBrowseFilePath.Size = new System.Drawing.Size(0, 13);
            this.lblBrowseFilePath.TabIndex = 16;
            this.lblBrowseFilePath.Tag = "3";
            // 
            // BtnImport
            // 
            this.BtnImport.Location = new System.Drawing.Point(1050, 43);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(92, 26);
            this.BtnImport.TabIndex = 17;
            this.BtnImport.Tag = "3";
            this.BtnImport.Text = "Import";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(959, 43);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(92, 26);
            this.btnBrowse.TabIndex = 15;
            this.btnBrowse.Tag = "3";
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new System.Drawing.Point(959, 14);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(183, 26);
            this.btnExportExcel.TabIndex = 14;
            this.btnExportExcel.Tag = "3";
            this.btnExportExcel.Text = "Export To Excel";
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // grpOnEnter
            // 
            this.grpOnEnter.Controls.Add(this.rbMoveDown);
            this.grpOnEnter.Controls.Add(this.rbMoveRight);
            this.grpOnEnter.Location = new System.Drawing.Point(794, 11);
            this.grpOnEnter.Name = "grpOnEnter";
            this.grpOnEnter.Size = new System.Drawing.Size(142, 71);
            this.grpOnEnter.TabIndex = 13;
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
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(547, 14);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(0, 13);
            this.lblRemark.TabIndex = 11;
            this.lblRemark.Tag = "";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRemark.Visible = false;
            // 
            // btnBMICalc
            // 
            this.btnBMICalc.Enabled = false;
            this.btnBMICalc.Location = new System.Drawing.Point(466, 71);
            this.btnBMICalc.Name = "btnBMICalc";
            this.btnBMICalc.Size = new System.Drawing.Size(75, 26);
            this.btnBMICalc.TabIndex = 12;
            this.btnBMICalc.Tag = "3";
            this.btnBMICalc.Text = "BMI Calc";
            this.btnBMICalc.UseVisualStyleBackColor = true;
            this.btnBMICalc.Click += new System.EventHandler(this.btnBMICalc_Click);
            // 
            // btnApplyAll
            // 
            this.btnApplyAll.Location = new System.Drawing.Point(466, 36);
            this.btnApplyAll.Name = "btnApplyAll";
            this.btnApplyAll.Size = new System.Drawing.Size(75, 26);
            this.btnApplyAll.TabIndex = 10;
            this.btnApplyAll.Tag = "";
            this.btnApplyAll.Text = "Apply All";
            this.btnApplyAll.UseVisualStyleBackColor = true;
            this.btnApplyAll.Click += new System.EventHandler(this.btnApplyAll_Click);
            // 
            // txtApplyall
            // 
            this.txtApplyall.Location = new System.Drawing.Point(466, 11);
            this.txtApplyall.Name = "txtApplyall";
            this.txtApplyall.Size = new System.Drawing.Size(75, 20);
            this.txtApplyall.TabIndex = 9;
            this.txtApplyall.Tag = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(319, 71);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(133, 26);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // cmbStatusCode
            // 
            this.cmbStatusCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStatusCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatusCode.FormattingEnabled = true;
            this.cmbStatusCode.Location = new System.Drawing.Point(319, 38);
            this.cmbStatusCode.Name = "cmbStatusCode";
            this.cmbStatusCode.Size = new System.Drawing.Size(133, 21);
            this.cmbStatusCode.TabIndex = 7;
            this.cmbStatusCode.Tag = "";
            this.cmbStatusCode.SelectedIndexChanged += new System.EventHandler(this.cmbStatusCode_SelectedIndexChanged);
            // 
            // cmbExam
            // 
            this.cmbExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbExam.FormattingEnabled = true;
            this.cmbExam.Location = new System.Drawing.Point(102, 38);
            this.cmbExam.Name = "cmbExam";
            this.cmbExam.Size = new System.Drawing.Size(133, 21);
            this.cmbExam.TabIndex = 5;
            this.cmbExam.Tag = "";
            // 
            // cmbDivision
            // 
            this.cmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDivision.FormattingEnabled = true;
            this.cmbDivision.Location = new System.Drawing.Point(319, 11);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(133, 21);
            this.cmbDivision.TabIndex = 3;
            this.cmbDivision.Tag = "";
            // 
            // cmbStandard
            // 
            this.cmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStandard.FormattingEnabled = true;
            this.cmbStandard.Location = new System.Drawing.Point(102, 11);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(133, 21);
            this.cmbStandard.TabIndex = 1;
            this.cmbStandard.Tag = "";
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // lblExam
            // 
            this.lblExam.Location = new System.Drawing.Point(1, 42);
            this.lblExam.Name = "lblExam";
            this.lblExam.Size = new System.Drawing.Size(100, 18);
            this.lblExam.TabIndex = 4;
            this.lblExam.Tag = "";
            this.lblExam.Text = "Exam :";
            this.lblExam.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(1, 14);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(100, 18);
            this.lblStandard.TabIndex = 0;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblstatuscode
            // 
            this.lblstatuscode.Location = new System.Drawing.Point(238, 41);
            this.lblstatuscode.Name = "lblstatuscode";
            this.lblstatuscode.Size = new System.Drawing.Size(75, 18);
            this.lblstatuscode.TabIndex = 6;
            this.lblstatuscode.Tag = "";
            this.lblstatuscode.Text = "Head :";
            this.lblstatuscode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(238, 14);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(75, 18);
            this.lblDivision.TabIndex = 2;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(12, 138);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(1205, 345);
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
            this.DetailGridView.Size = new System.Drawing.Size(1203, 343);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellContentClick);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
            // 
            // HealthPresenceAndOtherDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "HealthPresenceAndOtherDetail";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.HealthPresenceAndOtherDetail_Activated);
            this.Load += new System.EventHandler(this.HealthPresenceAndOtherDetail_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.grpOnEnter.ResumeLayout(false);
            this.grpOnEnter.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cmbDivision;
        private System.Windows.Forms.ComboBox cmbStandard;
        private System.Windows.Forms.Label lblstatuscode;
        private System.Windows.Forms.Label lblExam;
        private System.Windows.Forms.ComboBox cmbStatusCode;
        private System.Windows.Forms.ComboBox cmbExam;
        private System.Windows.Forms.Button btnBMICalc;
        private System.Windows.Forms.Button btnApplyAll;
        private System.Windows.Forms.TextBox txtApplyall;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnExportExcel;
        private System.Windows.Forms.GroupBox grpOnEnter;
        private System.Windows.Forms.RadioButton rbMoveDown;
        private System.Windows.Forms.RadioButton rbMoveRight;
        private System.Windows.Forms.Label lblBrowseFilePath;
    }
}
