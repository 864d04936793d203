namespace VidyalayaWin
{
    partial class HetuMaster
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
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.cmbSubject = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lstterm = new System.Windows.Forms.CheckedListBox();
            this.lblterm = new System.Windows.Forms.Label();
            this.lststandard = new System.Windows.Forms.CheckedListBox();
            this.btnView = new System.Windows.Forms.Button();
            this.lblsubject = new System.Windows.Forms.Label();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(18, 127);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(706, 392);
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
            this.DetailGridView.Size = new System.Drawing.Size(704, 390);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // cmbSubject
            // 
            this.cmbSubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSubject.FormattingEnabled = true;
            this.cmbSubject.Location = new System.Drawing.Point(288, 12);
            this.cmbSubject.Name = "cmbSubject";
            this.cmbSubject.Size = new System.Drawing.Size(147, 21);
            this.cmbSubject.TabIndex = 3;
            this.cmbSubject.Tag = "";
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(3, 12);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(56, 13);
            this.lblStandard.TabIndex = 0;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lstterm);
            this.HeadingPanel.Controls.Add(this.lblterm);
            this.HeadingPanel.Controls.Add(this.lststandard);
            this.HeadingPanel.Controls.Add(this.btnView);
            this.HeadingPanel.Controls.Add(this.lblsubject);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbSubject);
            this.HeadingPanel.Location = new System.Drawing.Point(18, 8);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(706, 113);
            this.HeadingPanel.TabIndex = 0;
            // 
            // lstterm
            // 
            this.lstterm.FormattingEnabled = true;
            this.lstterm.Location = new System.Drawing.Point(532, 12);
            this.lstterm.Name = "lstterm";
            this.lstterm.Size = new System.Drawing.Size(120, 94);
            this.lstterm.TabIndex = 5;
            this.lstterm.Tag = "";
            // 
            // lblterm
            // 
            this.lblterm.AutoSize = true;
            this.lblterm.Location = new System.Drawing.Point(472, 16);
            this.lblterm.Name = "lblterm";
            this.lblterm.Size = new System.Drawing.Size(37, 13);
            this.lblterm.TabIndex = 4;
            this.lblterm.Tag = "";
            this.lblterm.Text = "Term :";
            // 
            // lststandard
            // 
            this.lststandard.FormattingEnabled = true;
            this.lststandard.Location = new System.Drawing.Point(78, 12);
            this.lststandard.Name = "lststandard";
            this.lststandard.Size = new System.Drawing.Size(120, 94);
            this.lststandard.TabIndex = 1;
            this.lststandard.Tag = "";
            this.lststandard.Click += new System.EventHandler(this.lststandard_Click);
            this.lststandard.SelectedIndexChanged += new System.EventHandler(this.lststandard_SelectedIndexChanged);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(310, 49);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(100, 51);
            this.btnView.TabIndex = 6;
            this.btnView.Tag = "3";
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lblsubject
            // 
            this.lblsubject.AutoSize = true;
            this.lblsubject.Location = new System.Drawing.Point(223, 15);
            this.lblsubject.Name = "lblsubject";
            this.lblsubject.Size = new System.Drawing.Size(49, 13);
            this.lblsubject.TabIndex = 2;
            this.lblsubject.Tag = "";
            this.lblsubject.Text = "Subject :";
            // 
            // HetuMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 523);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "HetuMaster";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.HetuMaster_Activated);
            this.Load += new System.EventHandler(this.HetuMaster_Load);
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.ComboBox cmbSubject;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label lblsubject;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.CheckedListBox lstterm;
        private System.Windows.Forms.Label lblterm;
        private System.Windows.Forms.CheckedListBox lststandard;
    }
}
