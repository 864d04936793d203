namespace VidyalayaWin
{
    partial class NonGrantedPayElement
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
            this.cmdUpdateRemark = new System.Windows.Forms.Button();
            this.lblWorkingDays = new System.Windows.Forms.Label();
            this.chkDecimal = new System.Windows.Forms.CheckBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.CmbYear = new System.Windows.Forms.ComboBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.chkdeleteempwise = new System.Windows.Forms.CheckBox();
            this.Btndelete = new System.Windows.Forms.Button();
            this.BtnUpdateLeave = new System.Windows.Forms.Button();
            this.btnsave = new System.Windows.Forms.Button();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.DetailPanel = new System.Windows.Forms.Panel();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.DetailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdUpdateRemark);
            this.HeadingPanel.Controls.Add(this.lblWorkingDays);
            this.HeadingPanel.Controls.Add(this.chkDecimal);
            this.HeadingPanel.Controls.Add(this.lblYear);
            this.HeadingPanel.Controls.Add(this.CmbYear);
            this.HeadingPanel.Controls.Add(this.btnGenerate);
            this.HeadingPanel.Controls.Add(this.chkdeleteempwise);
            this.HeadingPanel.Controls.Add(this.Btndelete);
            this.HeadingPanel.Controls.Add(this.BtnUpdateLeave);
            this.HeadingPanel.Controls.Add(this.btnsave);
            this.HeadingPanel.Controls.Add(this.lblMonth);
            this.HeadingPanel.Controls.Add(this.cmbMonth);
            this.HeadingPanel.Location = new System.Drawing.Point(23, 22);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(1001, 102);
            this.HeadingPanel.TabIndex = 0;
            // 
            // cmdUpdateRemark
            // 
            this.cmdUpdateRemark.Location = new System.Drawing.Point(681, 52);
            this.cmdUpdateRemark.Name = "cmdUpdateRemark";
            this.cmdUpdateRemark.Size = new System.Drawing.Size(127, 30);
            this.cmdUpdateRemark.TabIndex = 38;
            this.cmdUpdateRemark.Tag = "3";
            this.cmdUpdateRemark.Text = "Update Remark";
            this.cmdUpdateRemark.UseVisualStyleBackColor = true;
            this.cmdUpdateRemark.Click += new System.EventHandler(this.cmdUpdateRemark_Click);
            // 
            // lblWorkingDays
            // 
            this.lblWorkingDays.AutoSize = true;
            this.lblWorkingDays.Location = new System.Drawing.Point(25, 56);
            this.lblWorkingDays.Name = "lblWorkingDays";
            this.lblWorkingDays.Size = new System.Drawing.Size(0, 13);
            this.lblWorkingDays.TabIndex = 35;
            this.lblWorkingDays.Tag = "3";
            // 
            // chkDecimal
            // 
            this.chkDecimal.AutoSize = true;
            this.chkDecimal.Location = new System.Drawing.Point(638, 21);
            this.chkDecimal.Name = "chkDecimal";
            this.chkDecimal.Size = new System.Drawing.Size(64, 17);
            this.chkDecimal.TabIndex = 34;
            this.chkDecimal.Tag = "3";
            this.chkDecimal.Text = "Decimal";
            this.chkDecimal.UseVisualStyleBackColor = true;
            this.chkDecimal.Click += new System.EventHandler(this.chkDecimal_Click);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(22, 17);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(35, 13);
            this.lblYear.TabIndex = 33;
            this.lblYear.Tag = "";
            this.lblYear.Text = "Year :";
            // 
            // CmbYear
            // 
            this.CmbYear.AllowDrop = true;
            this.CmbYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbYear.FormattingEnabled = true;
            this.CmbYear.Location = new System.Drawing.Point(71, 14);
            this.CmbYear.MinimumSize = new System.Drawing.Size(126, 0);
            this.CmbYear.Name = "CmbYear";
            this.CmbYear.Size = new System.Drawing.Size(126, 21);
            this.CmbYear.TabIndex = 32;
            this.CmbYear.Tag = "3";
            this.CmbYear.SelectedIndexChanged += new System.EventHandler(this.CmbYear_SelectedIndexChanged);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(434, 14);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(79, 30);
            this.btnGenerate.TabIndex = 31;
            this.btnGenerate.Tag = "";
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // chkdeleteempwise
            // 
            this.chkdeleteempwise.AutoSize = true;
            this.chkdeleteempwise.Location = new System.Drawing.Point(260, 56);
            this.chkdeleteempwise.Name = "chkdeleteempwise";
            this.chkdeleteempwise.Size = new System.Drawing.Size(133, 17);
            this.chkdeleteempwise.TabIndex = 30;
            this.chkdeleteempwise.Tag = "3";
            this.chkdeleteempwise.Text = "Delete Employee Wise";
            this.chkdeleteempwise.UseVisualStyleBackColor = true;
            // 
            // Btndelete
            // 
            this.Btndelete.Location = new System.Drawing.Point(434, 52);
            this.Btndelete.Name = "Btndelete";
            this.Btndelete.Size = new System.Drawing.Size(79, 30);
            this.Btndelete.TabIndex = 25;
            this.Btndelete.Tag = "";
            this.Btndelete.Text = "Delete";
            this.Btndelete.UseVisualStyleBackColor = true;
            this.Btndelete.Click += new System.EventHandler(this.Btndelete_Click);
            // 
            // BtnUpdateLeave
            // 
            this.BtnUpdateLeave.Location = new System.Drawing.Point(528, 52);
            this.BtnUpdateLeave.Name = "BtnUpdateLeave";
            this.BtnUpdateLeave.Size = new System.Drawing.Size(126, 30);
            this.BtnUpdateLeave.TabIndex = 24;
            this.BtnUpdateLeave.Tag = "3";
            this.BtnUpdateLeave.Text = "Update Leave";
            this.BtnUpdateLeave.UseVisualStyleBackColor = true;
            this.BtnUpdateLeave.Click += new System.EventHandler(this.BtnUpdateLeave_Click);
            // 
            // btnsave
            // 
            this.btnsave.Location = new System.Drawing.Point(528, 14);
            this.btnsave.Name = "btnsave";
            this.btnsave.Size = new System.Drawing.Size(79, 30);
            this.btnsave.TabIndex = 19;
            this.btnsave.Tag = "";
            this.btnsave.Text = "Save";
            this.btnsave.UseVisualStyleBackColor = true;
            this.btnsave.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(203, 17);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(43, 13);
            this.lblMonth.TabIndex = 17;
            this.lblMonth.Tag = "";
            this.lblMonth.Text = "Month :";
            // 
            // cmbMonth
            // 
            this.cmbMonth.AllowDrop = true;
            this.cmbMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Location = new System.Drawing.Point(267, 14);
            this.cmbMonth.MinimumSize = new System.Drawing.Size(126, 0);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Size = new System.Drawing.Size(126, 21);
            this.cmbMonth.TabIndex = 4;
            this.cmbMonth.Tag = "3";
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // DetailPanel
            // 
            this.DetailPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DetailPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DetailPanel.Controls.Add(this.DetailGridView);
            this.DetailPanel.Location = new System.Drawing.Point(23, 130);
            this.DetailPanel.Name = "DetailPanel";
            this.DetailPanel.Size = new System.Drawing.Size(1001, 351);
            this.DetailPanel.TabIndex = 1;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AllowUserToDeleteRows = false;
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(999, 349);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.Tag = "3";
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellValidated);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
            // 
            // NonGrantedPayElement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1045, 495);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.DetailPanel);
            this.Name = "NonGrantedPayElement";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.NonGrantedPayElement_Activated);
            this.Load += new System.EventHandler(this.NonGrantedPayElement_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.DetailPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel DetailPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.ComboBox cmbMonth;
        private System.Windows.Forms.Button btnsave;
        private System.Windows.Forms.Button Btndelete;
        private System.Windows.Forms.Button BtnUpdateLeave;
        private System.Windows.Forms.CheckBox chkdeleteempwise;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.ComboBox CmbYear;
        private System.Windows.Forms.Label lblWorkingDays;
        private System.Windows.Forms.CheckBox chkDecimal;
        private System.Windows.Forms.Button cmdUpdateRemark;
    }
}
