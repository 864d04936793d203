namespace VidyalayaWin
{
    partial class ExamWiseMultiMarkEntry
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtapplyall = new System.Windows.Forms.TextBox();
            this.btnApplyall = new System.Windows.Forms.Button();
            this.lblBrowseFilePath = new System.Windows.Forms.Label();
            this.BtnImport = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnExportExcel = new System.Windows.Forms.Button();
            this.grpOnEnter = new System.Windows.Forms.GroupBox();
            this.rbMoveDown = new System.Windows.Forms.RadioButton();
            this.rbMoveRight = new System.Windows.Forms.RadioButton();
            this.ExamLabel = new System.Windows.Forms.Label();
            this.CmbExam = new System.Windows.Forms.ComboBox();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.grpOnEnter.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(13, 118);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(873, 397);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(871, 395);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DetailGridView_CellBeginEdit);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.txtapplyall);
            this.HeadingPanel.Controls.Add(this.btnApplyall);
            this.HeadingPanel.Controls.Add(this.lblBrowseFilePath);
            this.HeadingPanel.Controls.Add(this.BtnImport);
            this.HeadingPanel.Controls.Add(this.btnBrowse);
            this.HeadingPanel.Controls.Add(this.btnExportExcel);
            this.HeadingPanel.Controls.Add(this.grpOnEnter);
            this.HeadingPanel.Controls.Add(this.ExamLabel);
            this.HeadingPanel.Controls.Add(this.CmbExam);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.CmbDivision);
            this.HeadingPanel.Controls.Add(this.CmbStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(14, 10);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(872, 98);
            this.HeadingPanel.TabIndex = 0;
            // 
            // txtapplyall
            // 
            this.txtapplyall.Location = new System.Drawing.Point(644, 5);
            this.txtapplyall.Name = "txtapplyall";
            this.txtapplyall.Size = new System.Drawing.Size(92, 20);
            this.txtapplyall.TabIndex = 11;
            this.txtapplyall.Tag = "";
            this.txtapplyall.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtapplyall_KeyPress);
            // 
            // btnApplyall
            // 
            this.btnApplyall.Location = new System.Drawing.Point(742, 2);
            this.btnApplyall.Name = "btnApplyall";
            this.btnApplyall.Size = new System.Drawing.Size(85, 25);
            this.btnApplyall.TabIndex = 12;
            this.btnApplyall.Tag = "";
            this.btnApplyall.Text = "Apply All";
            this.btnApplyall.UseVisualStyleBackColor = true;
            this.btnApplyall.Click += new System.EventHandler(this.btnApplyall_Click);
            // 
            // lblBrowseFilePath
            // 
            this.lblBrowseFilePath.AutoSize = true;
            this.lblBrowseFilePath.Location = new System.Drawing.Point(374, 79);
            this.lblBrowseFilePath.Name = "lblBrowseFilePath";
            this.lblBrowseFilePath.Size = new System.Drawing.Size(0, 13);
            this.lblBrowseFilePath.TabIndex = 9;
            this.lblBrowseFilePath.Tag = "3";
            // 
            // BtnImport
            // 
            this.BtnImport.Location = new System.Drawing.Point(735, 53);
            this.BtnImport.Name = "BtnImport";
            this.BtnImport.Size = new System.Drawing.Size(92, 24);
            this.BtnImport.TabIndex = 10;
            this.BtnImport.Tag = "3";
            this.BtnImport.Text = "Import";
            this.BtnImport.UseVisualStyleBackColor = true;
            this.BtnImport.Click += new System.EventHandler(this.BtnImport_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(644, 53);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(92, 24);
            this.btnBrowse.TabIndex = 8;
            this.btnBrowse.Tag = "3";
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Location = new System.Drawing.Point(644, 28);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(183, 24);
            this.btnExportExcel.TabIndex = 7;
            this.btnExportExcel.Tag = "3";
            this.btnExportExcel.Text = "Export To Excel";
            this.btnExportExcel.UseVisualStyleBackColor = true;
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // grpOnEnter
            // 
            this.grpOnEnter.Controls.Add(this.rbMoveDown);
            this.grpOnEnter.Controls.Add(this.rbMoveRight);
            this.grpOnEnter.Location = new System.Drawing.Point(471, 6);
            this.grpOnEnter.Name = "grpOnEnter";
            this.grpOnEnter.Size = new System.Drawing.Size(153, 67);
            this.grpOnEnter.TabIndex = 6;
            this.grpOnEnter.TabStop = false;
            this.grpOnEnter.Tag = "3";
            this.grpOnEnter.Text = "On Enter";
            // 
            // rbMoveDown
            // 
            this.rbMoveDown.AutoSize = true;
            this.rbMoveDown.Checked = true;
            this.rbMoveDown.Location = new System.Drawing.Point(10, 43);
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
            this.rbMoveRight.Location = new System.Drawing.Point(10, 20);
            this.rbMoveRight.Name = "rbMoveRight";
            this.rbMoveRight.Size = new System.Drawing.Size(80, 17);
            this.rbMoveRight.TabIndex = 0;
            this.rbMoveRight.Tag = "3";
            this.rbMoveRight.Text = "Move Right";
            this.rbMoveRight.UseVisualStyleBackColor = true;
            this.rbMoveRight.CheckedChanged += new System.EventHandler(this.rbMoveRight_CheckedChanged);
            // 
            // ExamLabel
            // 
            this.ExamLabel.Location = new System.Drawing.Point(-11, 44);
            this.ExamLabel.Name = "ExamLabel";
            this.ExamLabel.Size = new System.Drawing.Size(100, 18);
            this.ExamLabel.TabIndex = 4;
            this.ExamLabel.Tag = "";
            this.ExamLabel.Text = "Exam :";
            this.ExamLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbExam
            // 
            this.CmbExam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbExam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbExam.FormattingEnabled = true;
            this.CmbExam.Location = new System.Drawing.Point(97, 42);
            this.CmbExam.Name = "CmbExam";
            this.CmbExam.Size = new System.Drawing.Size(357, 21);
            this.CmbExam.TabIndex = 5;
            this.CmbExam.Tag = "";
            this.CmbExam.SelectedIndexChanged += new System.EventHandler(this.CmbExam_SelectedIndexChanged);
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.AutoSize = true;
            this.DivisionLabel.Location = new System.Drawing.Point(253, 16);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(50, 13);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(-11, 13);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(100, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(323, 12);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(131, 21);
            this.CmbDivision.TabIndex = 3;
            this.CmbDivision.Tag = "";
            this.CmbDivision.SelectedIndexChanged += new System.EventHandler(this.CmbDivision_SelectedIndexChanged);
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(97, 12);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(136, 21);
            this.CmbStandard.TabIndex = 1;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // ExamWiseMultiMarkEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 523);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "ExamWiseMultiMarkEntry";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ExamWiseMultiMarkEntry_Activated);
            this.Load += new System.EventHandler(this.ExamWiseMultiMarkEntry_Load);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.grpOnEnter.ResumeLayout(false);
            this.grpOnEnter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label ExamLabel;
        private System.Windows.Forms.ComboBox CmbExam;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.GroupBox grpOnEnter;
        private System.Windows.Forms.RadioButton rbMoveDown;
        private System.Windows.Forms.RadioButton rbMoveRight;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnExportExcel;
        private System.Windows.Forms.Label lblBrowseFilePath;
        private System.Windows.Forms.TextBox txtapplyall;
        private System.Windows.Forms.Button btnApplyall;
    }
}
