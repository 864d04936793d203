namespace VidyalayaWin
{
    partial class SystemConfiguration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemConfiguration));
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.chkIsLocalReportPath = new System.Windows.Forms.CheckBox();
            this.btnUpdatePathDB = new System.Windows.Forms.Button();
            this.lblversion = new System.Windows.Forms.Label();
            this.lbldept = new System.Windows.Forms.Label();
            this.cmbvermode = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView2 = new System.Windows.Forms.DataGridView();
            this.BtnSave = new System.Windows.Forms.Button();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.pnl_sub = new System.Windows.Forms.Panel();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.txtvalue = new System.Windows.Forms.TextBox();
            this.lblname = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.lblLocalPath = new System.Windows.Forms.Label();
            this.cmdSaveReportFlag = new System.Windows.Forms.Button();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.pnl_sub.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdSaveReportFlag);
            this.HeadingPanel.Controls.Add(this.lblLocalPath);
            this.HeadingPanel.Controls.Add(this.chkIsLocalReportPath);
            this.HeadingPanel.Controls.Add(this.btnUpdatePathDB);
            this.HeadingPanel.Controls.Add(this.lblversion);
            this.HeadingPanel.Controls.Add(this.lbldept);
            this.HeadingPanel.Controls.Add(this.cmbvermode);
            this.HeadingPanel.Location = new System.Drawing.Point(23, 22);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(679, 102);
            this.HeadingPanel.TabIndex = 0;
            // 
            // chkIsLocalReportPath
            // 
            this.chkIsLocalReportPath.AutoSize = true;
            this.chkIsLocalReportPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsLocalReportPath.Location = new System.Drawing.Point(439, 36);
            this.chkIsLocalReportPath.Name = "chkIsLocalReportPath";
            this.chkIsLocalReportPath.Size = new System.Drawing.Size(136, 19);
            this.chkIsLocalReportPath.TabIndex = 48;
            this.chkIsLocalReportPath.Tag = "3";
            this.chkIsLocalReportPath.Text = "Is Local Report Path";
            this.chkIsLocalReportPath.UseVisualStyleBackColor = true;
            this.chkIsLocalReportPath.CheckedChanged += new System.EventHandler(this.chkIsLocalReportPath_CheckedChanged);
            // 
            // btnUpdatePathDB
            // 
            this.btnUpdatePathDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdatePathDB.Location = new System.Drawing.Point(436, 24);
            this.btnUpdatePathDB.Name = "btnUpdatePathDB";
            this.btnUpdatePathDB.Size = new System.Drawing.Size(199, 43);
            this.btnUpdatePathDB.TabIndex = 24;
            this.btnUpdatePathDB.Tag = "3";
            this.btnUpdatePathDB.Text = "Update All Path in All Year";
            this.btnUpdatePathDB.UseVisualStyleBackColor = true;
            this.btnUpdatePathDB.Visible = false;
            this.btnUpdatePathDB.Click += new System.EventHandler(this.btnUpdatePathDB_Click);
            // 
            // lblversion
            // 
            this.lblversion.AutoSize = true;
            this.lblversion.Location = new System.Drawing.Point(21, 38);
            this.lblversion.Name = "lblversion";
            this.lblversion.Size = new System.Drawing.Size(78, 13);
            this.lblversion.TabIndex = 23;
            this.lblversion.Tag = "3";
            this.lblversion.Text = "Version Mode :";
            // 
            // lbldept
            // 
            this.lbldept.AutoSize = true;
            this.lbldept.ForeColor = System.Drawing.Color.Red;
            this.lbldept.Location = new System.Drawing.Point(400, 8);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new System.Drawing.Size(214, 13);
            this.lbldept.TabIndex = 22;
            this.lbldept.Tag = "3";
            this.lbldept.Text = "To Change Setting Double Click On Record";
            // 
            // cmbvermode
            // 
            this.cmbvermode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbvermode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbvermode.FormattingEnabled = true;
            this.cmbvermode.Location = new System.Drawing.Point(177, 35);
            this.cmbvermode.Name = "cmbvermode";
            this.cmbvermode.Size = new System.Drawing.Size(239, 21);
            this.cmbvermode.TabIndex = 1;
            this.cmbvermode.Tag = "3";
            this.cmbvermode.SelectedIndexChanged += new System.EventHandler(this.cmbvermode_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView2);
            this.DetailPanel.Controls.Add(this.BtnSave);
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Controls.Add(this.pnl_sub);
            this.DetailPanel.Location = new System.Drawing.Point(23, 130);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(686, 308);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView2
            // 
            this.DetailGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView2.Location = new System.Drawing.Point(3, 241);
            this.DetailGridView2.Name = "DetailGridView2";
            this.DetailGridView2.Size = new System.Drawing.Size(558, 62);
            this.DetailGridView2.TabIndex = 1;
            this.DetailGridView2.Tag = "3";
            this.DetailGridView2.Visible = false;
            // 
            // BtnSave
            // 
            this.BtnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSave.Location = new System.Drawing.Point(567, 241);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(111, 43);
            this.BtnSave.TabIndex = 3;
            this.BtnSave.Tag = "3";
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Visible = false;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(1, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DetailGridView.Size = new System.Drawing.Size(681, 235);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.Tag = "3";
            this.DetailGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellDoubleClick);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            // 
            // pnl_sub
            // 
            this.pnl_sub.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnl_sub.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_sub.Controls.Add(this.btnBrowse);
            this.pnl_sub.Controls.Add(this.btnok);
            this.pnl_sub.Controls.Add(this.txtvalue);
            this.pnl_sub.Controls.Add(this.lblname);
            this.pnl_sub.Controls.Add(this.btnclose);
            this.pnl_sub.Location = new System.Drawing.Point(152, 48);
            this.pnl_sub.Name = "pnl_sub";
            this.pnl_sub.Size = new System.Drawing.Size(429, 141);
            this.pnl_sub.TabIndex = 4;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.BackColor = System.Drawing.Color.Transparent;
            this.btnBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBrowse.ForeColor = System.Drawing.Color.Transparent;
            this.btnBrowse.Image = new System.Drawing.Bitmap(16, 16);
            this.btnBrowse.Location = new System.Drawing.Point(320, 63);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(39, 35);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.Visible = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnok.Location = new System.Drawing.Point(367, 63);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(47, 35);
            this.btnok.TabIndex = 3;
            this.btnok.Tag = "3";
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // txtvalue
            // 
            this.txtvalue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtvalue.Location = new System.Drawing.Point(23, 71);
            this.txtvalue.Name = "txtvalue";
            this.txtvalue.Size = new System.Drawing.Size(287, 20);
            this.txtvalue.TabIndex = 2;
            this.txtvalue.Tag = "3";
            // 
            // lblname
            // 
            this.lblname.AutoSize = true;
            this.lblname.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblname.Location = new System.Drawing.Point(25, 40);
            this.lblname.Name = "lblname";
            this.lblname.Size = new System.Drawing.Size(46, 17);
            this.lblname.TabIndex = 1;
            this.lblname.Tag = "3";
            this.lblname.Text = "label1";
            // 
            // btnclose
            // 
            this.btnclose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnclose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = System.Drawing.Color.Red;
            this.btnclose.Location = new System.Drawing.Point(394, -1);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(34, 31);
            this.btnclose.TabIndex = 0;
            this.btnclose.Tag = "3";
            this.btnclose.Text = "X";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // lblLocalPath
            // 
            this.lblLocalPath.AutoSize = true;
            this.lblLocalPath.Location = new System.Drawing.Point(442, 75);
            this.lblLocalPath.Name = "lblLocalPath";
            this.lblLocalPath.Size = new System.Drawing.Size(0, 13);
            this.lblLocalPath.TabIndex = 49;
            this.lblLocalPath.Tag = "3";
            // 
            // cmdSaveReportFlag
            // 
            this.cmdSaveReportFlag.Location = new System.Drawing.Point(595, 31);
            this.cmdSaveReportFlag.Name = "cmdSaveReportFlag";
            this.cmdSaveReportFlag.Size = new System.Drawing.Size(83, 29);
            this.cmdSaveReportFlag.TabIndex = 5;
            this.cmdSaveReportFlag.Tag = "3";
            this.cmdSaveReportFlag.Text = "Save";
            this.cmdSaveReportFlag.UseVisualStyleBackColor = true;
            this.cmdSaveReportFlag.Click += new System.EventHandler(this.cmdSaveReportFlag_Click);
            // 
            // SystemConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(729, 450);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "SystemConfiguration";
            this.ShowIcon = false;
            this.Tag = "";
            this.Activated += new System.EventHandler(this.SystemConfiguration_Activated);
            this.Load += new System.EventHandler(this.SystemConfiguration_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.pnl_sub.ResumeLayout(false);
            this.pnl_sub.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.ComboBox cmbvermode;
        private System.Windows.Forms.Label lblversion;
        private System.Windows.Forms.Label lbldept;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.DataGridView DetailGridView2;
        private System.Windows.Forms.Panel pnl_sub;
        private System.Windows.Forms.TextBox txtvalue;
        private System.Windows.Forms.Label lblname;
        private System.Windows.Forms.Button btnclose;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnUpdatePathDB;
        private System.Windows.Forms.CheckBox chkIsLocalReportPath;
        private System.Windows.Forms.Label lblLocalPath;
        private System.Windows.Forms.Button cmdSaveReportFlag;
    }
}
