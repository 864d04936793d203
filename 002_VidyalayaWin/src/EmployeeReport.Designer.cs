namespace VidyalayaWin
{
    partial class EmployeeReport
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
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.CmbMonth = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lstEmployee = new System.Windows.Forms.CheckedListBox();
            this.btndeselectall = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblemployee = new System.Windows.Forms.Label();
            this.CmbEmpType = new System.Windows.Forms.ComboBox();
            this.lblTypeOfPost = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.CmbStatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.CmbDepartment = new System.Windows.Forms.ComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.CmbSelectReport = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.HeadingPanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdCancel);
            this.HeadingPanel.Controls.Add(this.CmbMonth);
            this.HeadingPanel.Controls.Add(this.lblMonth);
            this.HeadingPanel.Controls.Add(this.lstEmployee);
            this.HeadingPanel.Controls.Add(this.btndeselectall);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.lblemployee);
            this.HeadingPanel.Controls.Add(this.CmbEmpType);
            this.HeadingPanel.Controls.Add(this.lblTypeOfPost);
            this.HeadingPanel.Controls.Add(this.btnok);
            this.HeadingPanel.Controls.Add(this.CmbStatus);
            this.HeadingPanel.Controls.Add(this.lblStatus);
            this.HeadingPanel.Controls.Add(this.CmbDepartment);
            this.HeadingPanel.Controls.Add(this.lblDepartment);
            this.HeadingPanel.Controls.Add(this.CmbSelectReport);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(552, 328);
            this.HeadingPanel.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(343, 282);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 137;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // CmbMonth
            // 
            this.CmbMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbMonth.FormattingEnabled = true;
            this.CmbMonth.Location = new System.Drawing.Point(134, 251);
            this.CmbMonth.Name = "CmbMonth";
            this.CmbMonth.Size = new System.Drawing.Size(358, 21);
            this.CmbMonth.TabIndex = 13;
            this.CmbMonth.Tag = "";
            // 
            // lblMonth
            // 
            this.lblMonth.Location = new System.Drawing.Point(4, 254);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(123, 18);
            this.lblMonth.TabIndex = 12;
            this.lblMonth.Tag = "";
            this.lblMonth.Text = "Month :";
            this.lblMonth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lstEmployee
            // 
            this.lstEmployee.FormattingEnabled = true;
            this.lstEmployee.Location = new System.Drawing.Point(134, 121);
            this.lstEmployee.Name = "lstEmployee";
            this.lstEmployee.Size = new System.Drawing.Size(358, 124);
            this.lstEmployee.TabIndex = 9;
            this.lstEmployee.Tag = "";
            // 
            // btndeselectall
            // 
            this.btndeselectall.Location = new System.Drawing.Point(20, 194);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(96, 23);
            this.btndeselectall.TabIndex = 11;
            this.btndeselectall.Tag = "";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new System.EventHandler(this.btndeselectall_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(20, 165);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 23);
            this.btnSelectAll.TabIndex = 10;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblemployee
            // 
            this.lblemployee.Location = new System.Drawing.Point(4, 124);
            this.lblemployee.Name = "lblemployee";
            this.lblemployee.Size = new System.Drawing.Size(123, 18);
            this.lblemployee.TabIndex = 8;
            this.lblemployee.Tag = "";
            this.lblemployee.Text = "Employee :";
            this.lblemployee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbEmpType
            // 
            this.CmbEmpType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbEmpType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbEmpType.FormattingEnabled = true;
            this.CmbEmpType.Location = new System.Drawing.Point(135, 66);
            this.CmbEmpType.Name = "CmbEmpType";
            this.CmbEmpType.Size = new System.Drawing.Size(356, 21);
            this.CmbEmpType.TabIndex = 5;
            this.CmbEmpType.Tag = "";
            this.CmbEmpType.SelectedIndexChanged += new System.EventHandler(this.CmbEmpType_SelectedIndexChanged);
            // 
            // lblTypeOfPost
            // 
            this.lblTypeOfPost.Location = new System.Drawing.Point(4, 70);
            this.lblTypeOfPost.Name = "lblTypeOfPost";
            this.lblTypeOfPost.Size = new System.Drawing.Size(123, 18);
            this.lblTypeOfPost.TabIndex = 4;
            this.lblTypeOfPost.Tag = "";
            this.lblTypeOfPost.Text = "Type :";
            this.lblTypeOfPost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(219, 282);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(97, 37);
            this.btnok.TabIndex = 14;
            this.btnok.Tag = "";
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // CmbStatus
            // 
            this.CmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(135, 94);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(357, 21);
            this.CmbStatus.TabIndex = 7;
            this.CmbStatus.Tag = "";
            this.CmbStatus.SelectedIndexChanged += new System.EventHandler(this.CmbStatus_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(4, 97);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(123, 18);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDepartment
            // 
            this.CmbDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDepartment.FormattingEnabled = true;
            this.CmbDepartment.Location = new System.Drawing.Point(135, 39);
            this.CmbDepartment.Name = "CmbDepartment";
            this.CmbDepartment.Size = new System.Drawing.Size(356, 21);
            this.CmbDepartment.TabIndex = 3;
            this.CmbDepartment.Tag = "";
            this.CmbDepartment.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(4, 43);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(123, 18);
            this.lblDepartment.TabIndex = 2;
            this.lblDepartment.Tag = "";
            this.lblDepartment.Text = "Department :";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbSelectReport
            // 
            this.CmbSelectReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbSelectReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbSelectReport.FormattingEnabled = true;
            this.CmbSelectReport.Location = new System.Drawing.Point(136, 13);
            this.CmbSelectReport.Name = "CmbSelectReport";
            this.CmbSelectReport.Size = new System.Drawing.Size(356, 21);
            this.CmbSelectReport.TabIndex = 1;
            this.CmbSelectReport.Tag = "3";
            this.CmbSelectReport.SelectedIndexChanged += new System.EventHandler(this.CmbSelectReport_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(4, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 18);
            this.label1.TabIndex = 0;
            this.label1.Tag = "3";
            this.label1.Text = "Select Report :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(563, 335);
            this.panel3.TabIndex = 0;
            // 
            // EmployeeReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 344);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "EmployeeReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Reports";
            this.Activated += new System.EventHandler(this.EmployeeReport_Activated);
            this.Load += new System.EventHandler(this.EmployeeReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.ComboBox CmbStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox CmbDepartment;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.ComboBox CmbSelectReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblemployee;
        private System.Windows.Forms.ComboBox CmbEmpType;
        private System.Windows.Forms.Label lblTypeOfPost;
        private System.Windows.Forms.Button btndeselectall;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.CheckedListBox lstEmployee;
        private System.Windows.Forms.ComboBox CmbMonth;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Button cmdCancel;
    }
}
