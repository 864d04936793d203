namespace VidyalayaWin
{
    partial class StandardwiseFee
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblWarning = new System.Windows.Forms.Label();
            this.chkselectAllStandard = new System.Windows.Forms.CheckBox();
            this.lstStandard = new System.Windows.Forms.CheckedListBox();
            this.cboStandard = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReceiptAmount = new System.Windows.Forms.TextBox();
            this.LBLtOTALAMOUNT = new System.Windows.Forms.Label();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.lblStandard = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cboQStandard = new System.Windows.Forms.ComboBox();
            this.lblQstandard = new System.Windows.Forms.Label();
            this.cmdsearch = new System.Windows.Forms.Button();
            this.cmdFindCancel = new System.Windows.Forms.Button();
            this.cmdFindOk = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblWarning);
            this.MainPanel.Controls.Add(this.chkselectAllStandard);
            this.MainPanel.Controls.Add(this.lstStandard);
            this.MainPanel.Controls.Add(this.cboStandard);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Controls.Add(this.txtReceiptAmount);
            this.MainPanel.Controls.Add(this.LBLtOTALAMOUNT);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Location = new System.Drawing.Point(12, 8);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(822, 437);
            this.MainPanel.TabIndex = 0;
            // 
            // lblWarning
            // 
            this.lblWarning.AutoSize = true;
            this.lblWarning.Location = new System.Drawing.Point(607, 13);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(224, 13);
            this.lblWarning.TabIndex = 65;
            this.lblWarning.Tag = "3";
            this.lblWarning.Text = "* Generated Fee Receipt cannot be changed.";
            // 
            // chkselectAllStandard
            // 
            this.chkselectAllStandard.AutoSize = true;
            this.chkselectAllStandard.Location = new System.Drawing.Point(320, 8);
            this.chkselectAllStandard.Name = "chkselectAllStandard";
            this.chkselectAllStandard.Size = new System.Drawing.Size(15, 14);
            this.chkselectAllStandard.TabIndex = 2;
            this.chkselectAllStandard.UseVisualStyleBackColor = true;
            this.chkselectAllStandard.CheckedChanged += new System.EventHandler(this.chkselectAllStandard_CheckedChanged);
            // 
            // lstStandard
            // 
            this.lstStandard.FormattingEnabled = true;
            this.lstStandard.Location = new System.Drawing.Point(341, 5);
            this.lstStandard.MultiColumn = true;
            this.lstStandard.Name = "lstStandard";
            this.lstStandard.Size = new System.Drawing.Size(244, 64);
            this.lstStandard.TabIndex = 3;
            this.lstStandard.Tag = "";
            // 
            // cboStandard
            // 
            this.cboStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStandard.FormattingEnabled = true;
            this.cboStandard.Location = new System.Drawing.Point(97, 5);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Size = new System.Drawing.Size(121, 21);
            this.cboStandard.TabIndex = 1;
            this.cboStandard.SelectedIndexChanged += new System.EventHandler(this.cboStandard_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(202, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 4;
            this.label1.Tag = "3";
            this.label1.Text = "Apply In Standard :";
            // 
            // txtReceiptAmount
            // 
            this.txtReceiptAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReceiptAmount.Location = new System.Drawing.Point(135, 403);
            this.txtReceiptAmount.Name = "txtReceiptAmount";
            this.txtReceiptAmount.Size = new System.Drawing.Size(100, 20);
            this.txtReceiptAmount.TabIndex = 11;
            // 
            // LBLtOTALAMOUNT
            // 
            this.LBLtOTALAMOUNT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBLtOTALAMOUNT.AutoSize = true;
            this.LBLtOTALAMOUNT.Location = new System.Drawing.Point(27, 405);
            this.LBLtOTALAMOUNT.Name = "LBLtOTALAMOUNT";
            this.LBLtOTALAMOUNT.Size = new System.Drawing.Size(76, 13);
            this.LBLtOTALAMOUNT.TabIndex = 10;
            this.LBLtOTALAMOUNT.Tag = "";
            this.LBLtOTALAMOUNT.Text = "Total Amount :";
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(3, 80);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(814, 310);
            this.DetailGridView.TabIndex = 5;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
            this.DetailGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellValueChanged);
            this.DetailGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.DetailGridView_CurrentCellDirtyStateChanged);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(9, 9);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(56, 13);
            this.lblStandard.TabIndex = 0;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cboQStandard);
            this.FindPanel.Controls.Add(this.lblQstandard);
            this.FindPanel.Controls.Add(this.cmdsearch);
            this.FindPanel.Controls.Add(this.cmdFindCancel);
            this.FindPanel.Controls.Add(this.cmdFindOk);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 451);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(822, 304);
            this.FindPanel.TabIndex = 1;
            // 
            // cboQStandard
            // 
            this.cboQStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboQStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboQStandard.FormattingEnabled = true;
            this.cboQStandard.Location = new System.Drawing.Point(105, 28);
            this.cboQStandard.Name = "cboQStandard";
            this.cboQStandard.Size = new System.Drawing.Size(141, 21);
            this.cboQStandard.TabIndex = 2;
            // 
            // lblQstandard
            // 
            this.lblQstandard.AutoSize = true;
            this.lblQstandard.Location = new System.Drawing.Point(14, 32);
            this.lblQstandard.Name = "lblQstandard";
            this.lblQstandard.Size = new System.Drawing.Size(56, 13);
            this.lblQstandard.TabIndex = 1;
            this.lblQstandard.Tag = "";
            this.lblQstandard.Text = "Standard :";
            // 
            // cmdsearch
            // 
            this.cmdsearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsearch.Location = new System.Drawing.Point(289, 27);
            this.cmdsearch.Name = "cmdsearch";
            this.cmdsearch.Size = new System.Drawing.Size(132, 25);
            this.cmdsearch.TabIndex = 3;
            this.cmdsearch.Tag = "";
            this.cmdsearch.Text = "Search";
            this.cmdsearch.UseVisualStyleBackColor = true;
            this.cmdsearch.Click += new System.EventHandler(this.cmdsearch_Click);
            // 
            // cmdFindCancel
            // 
            this.cmdFindCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdFindCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdFindCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdFindCancel.Location = new System.Drawing.Point(355, 274);
            this.cmdFindCancel.Name = "cmdFindCancel";
            this.cmdFindCancel.Size = new System.Drawing.Size(129, 25);
            this.cmdFindCancel.TabIndex = 6;
            this.cmdFindCancel.Tag = "";
            this.cmdFindCancel.Text = "Cancel";
            this.cmdFindCancel.UseVisualStyleBackColor = true;
            this.cmdFindCancel.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // cmdFindOk
            // 
            this.cmdFindOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdFindOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdFindOk.Location = new System.Drawing.Point(217, 274);
            this.cmdFindOk.Name = "cmdFindOk";
            this.cmdFindOk.Size = new System.Drawing.Size(123, 25);
            this.cmdFindOk.TabIndex = 5;
            this.cmdFindOk.Tag = "";
            this.cmdFindOk.Text = "Ok";
            this.cmdFindOk.UseVisualStyleBackColor = true;
            this.cmdFindOk.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(18, 10);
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
            this.FindGridView.Location = new System.Drawing.Point(13, 58);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(793, 210);
            this.FindGridView.TabIndex = 4;
            this.FindGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellClick);
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            this.FindGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.FindGridView_DataError);
            // 
            // StandardwiseFee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 756);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "StandardwiseFee";
            this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button cmdFindCancel;
        private System.Windows.Forms.Button cmdFindOk;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Button cmdsearch;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Label lblQstandard;
        private System.Windows.Forms.ComboBox cboQStandard;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.TextBox txtReceiptAmount;
        private System.Windows.Forms.Label LBLtOTALAMOUNT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboStandard;
        private System.Windows.Forms.CheckedListBox lstStandard;
        private System.Windows.Forms.CheckBox chkselectAllStandard;
        private System.Windows.Forms.Label lblWarning;
    }
}
