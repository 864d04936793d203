namespace VidyalayaWin
{
    partial class ChequeClearingEntry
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
            this.dateTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.lbldate = new System.Windows.Forms.Label();
            this.lblChequeNo = new System.Windows.Forms.Label();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.grpSearch = new System.Windows.Forms.GroupBox();
            this.txtClearDate = new System.Windows.Forms.MaskedTextBox();
            this.btnApplyClearDate = new System.Windows.Forms.Button();
            this.grpCheque = new System.Windows.Forms.GroupBox();
            this.txtChequeDate = new System.Windows.Forms.MaskedTextBox();
            this.txtChequeNo = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.OptPending = new System.Windows.Forms.RadioButton();
            this.OptAll = new System.Windows.Forms.RadioButton();
            this.p2 = new System.Windows.Forms.Panel();
            this.rbCheque = new System.Windows.Forms.RadioButton();
            this.rbUPI = new System.Windows.Forms.RadioButton();
            this.lblClearDateTo = new System.Windows.Forms.Label();
            this.lblClearDateFrom = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.mtxtClearDateTo = new System.Windows.Forms.MaskedTextBox();
            this.chkCurrentDepartment = new System.Windows.Forms.CheckBox();
            this.mtxtClearDateFrom = new System.Windows.Forms.MaskedTextBox();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.grpSearch.SuspendLayout();
            this.grpCheque.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.p2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.dateTextBox1);
            this.DetailPanel.Controls.Add(this.comboBox1);
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(8, 140);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(984, 407);
            this.DetailPanel.TabIndex = 1;
            // 
            // dateTextBox1
            // 
            this.dateTextBox1.Location = new System.Drawing.Point(527, 13);
            this.dateTextBox1.Mask = "00/00/0000";
            this.dateTextBox1.Name = "dateTextBox1";
            this.dateTextBox1.Size = new System.Drawing.Size(113, 20);
            this.dateTextBox1.TabIndex = 1;
            this.dateTextBox1.Tag = "3";
            this.dateTextBox1.ValidatingType = typeof(System.DateTime);
            this.dateTextBox1.Visible = false;
            this.dateTextBox1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dateTextBox1_KeyUp);
            this.dateTextBox1.Leave += new System.EventHandler(this.dateTextBox1_Leave);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(646, 13);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(109, 21);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(982, 405);
            this.DetailGridView.TabIndex = 0;
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEnter);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(6, 30);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(125, 18);
            this.lbldate.TabIndex = 0;
            this.lbldate.Tag = "";
            this.lbldate.Text = "Cheque/UPI Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblChequeNo
            // 
            this.lblChequeNo.Location = new System.Drawing.Point(6, 68);
            this.lblChequeNo.Name = "lblChequeNo";
            this.lblChequeNo.Size = new System.Drawing.Size(125, 18);
            this.lblChequeNo.TabIndex = 2;
            this.lblChequeNo.Tag = "";
            this.lblChequeNo.Text = "Cheque/Slip No. :";
            this.lblChequeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.grpSearch);
            this.HeadingPanel.Controls.Add(this.grpCheque);
            this.HeadingPanel.Controls.Add(this.groupBox1);
            this.HeadingPanel.Location = new System.Drawing.Point(8, 7);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(984, 127);
            this.HeadingPanel.TabIndex = 0;
            // 
            // grpSearch
            // 
            this.grpSearch.Controls.Add(this.txtClearDate);
            this.grpSearch.Controls.Add(this.btnApplyClearDate);
            this.grpSearch.Location = new System.Drawing.Point(777, 4);
            this.grpSearch.Name = "grpSearch";
            this.grpSearch.Size = new System.Drawing.Size(200, 108);
            this.grpSearch.TabIndex = 2;
            this.grpSearch.TabStop = false;
            // 
            // txtClearDate
            // 
            this.txtClearDate.Location = new System.Drawing.Point(32, 13);
            this.txtClearDate.Mask = "00/00/0000";
            this.txtClearDate.Name = "txtClearDate";
            this.txtClearDate.Size = new System.Drawing.Size(133, 20);
            this.txtClearDate.TabIndex = 0;
            this.txtClearDate.Tag = "3";
            this.txtClearDate.ValidatingType = typeof(System.DateTime);
            // 
            // btnApplyClearDate
            // 
            this.btnApplyClearDate.Location = new System.Drawing.Point(32, 44);
            this.btnApplyClearDate.Name = "btnApplyClearDate";
            this.btnApplyClearDate.Size = new System.Drawing.Size(133, 53);
            this.btnApplyClearDate.TabIndex = 1;
            this.btnApplyClearDate.Tag = "";
            this.btnApplyClearDate.Text = "Apply Clear Date";
            this.btnApplyClearDate.UseVisualStyleBackColor = true;
            this.btnApplyClearDate.Click += new System.EventHandler(this.btnApplyClearDate_Click);
            // 
            // grpCheque
            // 
            this.grpCheque.Controls.Add(this.txtChequeDate);
            this.grpCheque.Controls.Add(this.txtChequeNo);
            this.grpCheque.Controls.Add(this.lbldate);
            this.grpCheque.Controls.Add(this.lblChequeNo);
            this.grpCheque.Location = new System.Drawing.Point(9, 4);
            this.grpCheque.Name = "grpCheque";
            this.grpCheque.Size = new System.Drawing.Size(252, 108);
            this.grpCheque.TabIndex = 0;
            this.grpCheque.TabStop = false;
            // 
            // txtChequeDate
            // 
            this.txtChequeDate.Location = new System.Drawing.Point(133, 27);
            this.txtChequeDate.Mask = "00/00/0000";
            this.txtChequeDate.Name = "txtChequeDate";
            this.txtChequeDate.Size = new System.Drawing.Size(114, 20);
            this.txtChequeDate.TabIndex = 1;
            this.txtChequeDate.Tag = "3";
            this.txtChequeDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.Location = new System.Drawing.Point(133, 65);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(114, 20);
            this.txtChequeNo.TabIndex = 3;
            this.txtChequeNo.Tag = "3";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.p2);
            this.groupBox1.Controls.Add(this.lblClearDateTo);
            this.groupBox1.Controls.Add(this.lblClearDateFrom);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Controls.Add(this.mtxtClearDateTo);
            this.groupBox1.Controls.Add(this.chkCurrentDepartment);
            this.groupBox1.Controls.Add(this.mtxtClearDateFrom);
            this.groupBox1.Location = new System.Drawing.Point(269, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(501, 108);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.OptPending);
            this.panel1.Controls.Add(this.OptAll);
            this.panel1.Location = new System.Drawing.Point(22, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(105, 58);
            this.panel1.TabIndex = 11;
            // 
            // OptPending
            // 
            this.OptPending.AccessibleName = "PendingALL";
            this.OptPending.AutoSize = true;
            this.OptPending.Checked = true;
            this.OptPending.Location = new System.Drawing.Point(3, 3);
            this.OptPending.Name = "OptPending";
            this.OptPending.Size = new System.Drawing.Size(64, 17);
            this.OptPending.TabIndex = 0;
            this.OptPending.TabStop = true;
            this.OptPending.Tag = "";
            this.OptPending.Text = "Pending";
            this.OptPending.UseVisualStyleBackColor = true;
            // 
            // OptAll
            // 
            this.OptAll.AccessibleName = "PendingALL";
            this.OptAll.AutoSize = true;
            this.OptAll.Location = new System.Drawing.Point(3, 38);
            this.OptAll.Name = "OptAll";
            this.OptAll.Size = new System.Drawing.Size(36, 17);
            this.OptAll.TabIndex = 1;
            this.OptAll.TabStop = true;
            this.OptAll.Tag = "";
            this.OptAll.Text = "All";
            this.OptAll.UseVisualStyleBackColor = true;
            // 
            // p2
            // 
            this.p2.Controls.Add(this.rbCheque);
            this.p2.Controls.Add(this.rbUPI);
            this.p2.Location = new System.Drawing.Point(222, 75);
            this.p2.Name = "p2";
            this.p2.Size = new System.Drawing.Size(168, 27);
            this.p2.TabIndex = 10;
            // 
            // rbCheque
            // 
            this.rbCheque.AccessibleName = "ChequeUPI";
            this.rbCheque.AutoSize = true;
            this.rbCheque.Checked = true;
            this.rbCheque.Location = new System.Drawing.Point(13, 7);
            this.rbCheque.Name = "rbCheque";
            this.rbCheque.Size = new System.Drawing.Size(62, 17);
            this.rbCheque.TabIndex = 7;
            this.rbCheque.TabStop = true;
            this.rbCheque.Tag = "";
            this.rbCheque.Text = "Cheque";
            this.rbCheque.UseVisualStyleBackColor = true;
            // 
            // rbUPI
            // 
            this.rbUPI.AccessibleName = "ChequeUPI";
            this.rbUPI.AutoSize = true;
            this.rbUPI.Location = new System.Drawing.Point(99, 7);
            this.rbUPI.Name = "rbUPI";
            this.rbUPI.Size = new System.Drawing.Size(43, 17);
            this.rbUPI.TabIndex = 8;
            this.rbUPI.TabStop = true;
            this.rbUPI.Tag = "";
            this.rbUPI.Text = "UPI";
            this.rbUPI.UseVisualStyleBackColor = true;
            this.rbUPI.CheckedChanged += new System.EventHandler(this.rbUPI_CheckedChanged);
            // 
            // lblClearDateTo
            // 
            this.lblClearDateTo.Location = new System.Drawing.Point(200, 50);
            this.lblClearDateTo.Name = "lblClearDateTo";
            this.lblClearDateTo.Size = new System.Drawing.Size(132, 18);
            this.lblClearDateTo.TabIndex = 5;
            this.lblClearDateTo.Tag = "";
            this.lblClearDateTo.Text = "Clearing Date To:";
            this.lblClearDateTo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblClearDateFrom
            // 
            this.lblClearDateFrom.Location = new System.Drawing.Point(200, 21);
            this.lblClearDateFrom.Name = "lblClearDateFrom";
            this.lblClearDateFrom.Size = new System.Drawing.Size(132, 18);
            this.lblClearDateFrom.TabIndex = 3;
            this.lblClearDateFrom.Tag = "";
            this.lblClearDateFrom.Text = "Clearing Date From:";
            this.lblClearDateFrom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Location = new System.Drawing.Point(396, 77);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // mtxtClearDateTo
            // 
            this.mtxtClearDateTo.Location = new System.Drawing.Point(338, 47);
            this.mtxtClearDateTo.Mask = "00/00/0000";
            this.mtxtClearDateTo.Name = "mtxtClearDateTo";
            this.mtxtClearDateTo.Size = new System.Drawing.Size(133, 20);
            this.mtxtClearDateTo.TabIndex = 6;
            this.mtxtClearDateTo.Tag = "3";
            this.mtxtClearDateTo.ValidatingType = typeof(System.DateTime);
            // 
            // chkCurrentDepartment
            // 
            this.chkCurrentDepartment.AutoSize = true;
            this.chkCurrentDepartment.Location = new System.Drawing.Point(25, 80);
            this.chkCurrentDepartment.Name = "chkCurrentDepartment";
            this.chkCurrentDepartment.Size = new System.Drawing.Size(118, 17);
            this.chkCurrentDepartment.TabIndex = 2;
            this.chkCurrentDepartment.Tag = "3";
            this.chkCurrentDepartment.Text = "Current Department";
            this.chkCurrentDepartment.UseVisualStyleBackColor = true;
            // 
            // mtxtClearDateFrom
            // 
            this.mtxtClearDateFrom.Location = new System.Drawing.Point(338, 18);
            this.mtxtClearDateFrom.Mask = "00/00/0000";
            this.mtxtClearDateFrom.Name = "mtxtClearDateFrom";
            this.mtxtClearDateFrom.Size = new System.Drawing.Size(133, 20);
            this.mtxtClearDateFrom.TabIndex = 4;
            this.mtxtClearDateFrom.Tag = "3";
            this.mtxtClearDateFrom.ValidatingType = typeof(System.DateTime);
            // 
            // ChequeClearingEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 557);
            this.ControlBox = false;
            this.Controls.Add(this.DetailPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "ChequeClearingEntry";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ChequeClearingEntry_Activated);
            this.Load += new System.EventHandler(this.ChequeClearingEntry_Load);
            this.DetailPanel.ResumeLayout(false);
            this.DetailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.grpSearch.ResumeLayout(false);
            this.grpSearch.PerformLayout();
            this.grpCheque.ResumeLayout(false);
            this.grpCheque.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.p2.ResumeLayout(false);
            this.p2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.Label lblChequeNo;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton OptAll;
        private System.Windows.Forms.TextBox txtChequeNo;
        private System.Windows.Forms.CheckBox chkCurrentDepartment;
        private System.Windows.Forms.Button btnApplyClearDate;
        private System.Windows.Forms.MaskedTextBox txtClearDate;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.MaskedTextBox txtChequeDate;
        private System.Windows.Forms.RadioButton OptPending;
        private System.Windows.Forms.MaskedTextBox dateTextBox1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lblClearDateTo;
        private System.Windows.Forms.Label lblClearDateFrom;
        private System.Windows.Forms.MaskedTextBox mtxtClearDateTo;
        private System.Windows.Forms.MaskedTextBox mtxtClearDateFrom;
        private System.Windows.Forms.GroupBox grpSearch;
        private System.Windows.Forms.GroupBox grpCheque;
        private System.Windows.Forms.RadioButton rbUPI;
        private System.Windows.Forms.RadioButton rbCheque;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel p2;
    }
}
