using System;
using System.Windows;
using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class IncomeTaxReport
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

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
        private System.Windows.Forms.Label LblMonth;
        private System.Windows.Forms.Button cmdCancel;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            HeadingPanel = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.CmbMonth = new System.Windows.Forms.ComboBox();
            this.LblMonth = new System.Windows.Forms.Label();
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
            //HeadingPanel
            //
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.cmdCancel);
            this.HeadingPanel.Controls.Add(this.CmbMonth);
            this.HeadingPanel.Controls.Add(this.LblMonth);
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
            this.HeadingPanel.TabIndex = 8;
            //
            //cmdCancel
            //
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(342, 281);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(102, 37);
            this.cmdCancel.TabIndex = 128;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            //
            //CmbMonth
            //
            this.CmbMonth.AutoCompleteMode = AutoCompleteMode.Append;
            this.CmbMonth.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbMonth.FormattingEnabled = true;
            this.CmbMonth.Location = new System.Drawing.Point(143, 251);
            this.CmbMonth.Name = "CmbMonth";
            this.CmbMonth.Size = new System.Drawing.Size(358, 21);
            this.CmbMonth.TabIndex = 127;
            this.CmbMonth.Tag = "";
            //
            //LblMonth
            //
            this.LblMonth.Location = new System.Drawing.Point(3, 254);
            this.LblMonth.Name = "LblMonth";
            this.LblMonth.Size = new System.Drawing.Size(126, 18);
            this.LblMonth.TabIndex = 126;
            this.LblMonth.Tag = "";
            this.LblMonth.Text = "Month :";
            this.LblMonth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //lstEmployee
            //
            this.lstEmployee.FormattingEnabled = true;
            this.lstEmployee.Location = new System.Drawing.Point(143, 121);
            this.lstEmployee.Name = "lstEmployee";
            this.lstEmployee.Size = new System.Drawing.Size(358, 124);
            this.lstEmployee.TabIndex = 125;
            this.lstEmployee.Tag = "";
            //
            //btndeselectall
            //
            this.btndeselectall.Location = new System.Drawing.Point(20, 194);
            this.btndeselectall.Name = "btndeselectall";
            this.btndeselectall.Size = new System.Drawing.Size(96, 23);
            this.btndeselectall.TabIndex = 120;
            this.btndeselectall.Tag = "";
            this.btndeselectall.Text = "De Select All";
            this.btndeselectall.UseVisualStyleBackColor = true;
            this.btndeselectall.Click += new EventHandler(this.btndeselectall_Click);
            //
            //btnSelectAll
            //
            this.btnSelectAll.Location = new System.Drawing.Point(20, 165);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(96, 23);
            this.btnSelectAll.TabIndex = 119;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            //
            //lblemployee
            //
            this.lblemployee.Location = new System.Drawing.Point(3, 124);
            this.lblemployee.Name = "lblemployee";
            this.lblemployee.Size = new System.Drawing.Size(126, 18);
            this.lblemployee.TabIndex = 118;
            this.lblemployee.Tag = "";
            this.lblemployee.Text = "Employee :";
            this.lblemployee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //CmbEmpType
            //
            this.CmbEmpType.AutoCompleteMode = AutoCompleteMode.Append;
            this.CmbEmpType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbEmpType.FormattingEnabled = true;
            this.CmbEmpType.Location = new System.Drawing.Point(144, 66);
            this.CmbEmpType.Name = "CmbEmpType";
            this.CmbEmpType.Size = new System.Drawing.Size(356, 21);
            this.CmbEmpType.TabIndex = 116;
            this.CmbEmpType.Tag = "";
            this.CmbEmpType.SelectedIndexChanged += new EventHandler(this.CmbEmpType_SelectedIndexChanged);
            //
            //lblTypeOfPost
            //
            this.lblTypeOfPost.Location = new System.Drawing.Point(3, 70);
            this.lblTypeOfPost.Name = "lblTypeOfPost";
            this.lblTypeOfPost.Size = new System.Drawing.Size(126, 18);
            this.lblTypeOfPost.TabIndex = 115;
            this.lblTypeOfPost.Tag = "";
            this.lblTypeOfPost.Text = "Type :";
            this.lblTypeOfPost.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //btnok
            //
            this.btnok.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(211, 281);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(102, 37);
            this.btnok.TabIndex = 30;
            this.btnok.Tag = "";
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new EventHandler(this.btnok_Click);
            //
            //CmbStatus
            //
            this.CmbStatus.AutoCompleteMode = AutoCompleteMode.Append;
            this.CmbStatus.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbStatus.FormattingEnabled = true;
            this.CmbStatus.Location = new System.Drawing.Point(144, 94);
            this.CmbStatus.Name = "CmbStatus";
            this.CmbStatus.Size = new System.Drawing.Size(357, 21);
            this.CmbStatus.TabIndex = 11;
            this.CmbStatus.Tag = "";
            this.CmbStatus.SelectedIndexChanged += new EventHandler(this.CmbStatus_SelectedIndexChanged);
            //
            //lblStatus
            //
            this.lblStatus.Location = new System.Drawing.Point(3, 97);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(126, 18);
            this.lblStatus.TabIndex = 10;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //CmbDepartment
            //
            this.CmbDepartment.AutoCompleteMode = AutoCompleteMode.Append;
            this.CmbDepartment.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbDepartment.FormattingEnabled = true;
            this.CmbDepartment.Location = new System.Drawing.Point(144, 39);
            this.CmbDepartment.Name = "CmbDepartment";
            this.CmbDepartment.Size = new System.Drawing.Size(356, 21);
            this.CmbDepartment.TabIndex = 3;
            this.CmbDepartment.Tag = "";
            this.CmbDepartment.SelectedIndexChanged += new EventHandler(this.cmbdept_SelectedIndexChanged);
            //
            //lblDepartment
            //
            this.lblDepartment.Location = new System.Drawing.Point(3, 43);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(126, 18);
            this.lblDepartment.TabIndex = 2;
            this.lblDepartment.Tag = "";
            this.lblDepartment.Text = "Department :";
            this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //CmbSelectReport
            //
            this.CmbSelectReport.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.CmbSelectReport.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.CmbSelectReport.FormattingEnabled = true;
            this.CmbSelectReport.Location = new System.Drawing.Point(145, 13);
            this.CmbSelectReport.Name = "CmbSelectReport";
            this.CmbSelectReport.Size = new System.Drawing.Size(356, 21);
            this.CmbSelectReport.TabIndex = 1;
            this.CmbSelectReport.Tag = "3";
            this.CmbSelectReport.SelectedIndexChanged += new EventHandler(this.CmbSelectReport_SelectedIndexChanged);
            //
            //label1
            //
            this.label1.Location = new System.Drawing.Point(3, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 18);
            this.label1.TabIndex = 0;
            this.label1.Tag = "3";
            this.label1.Text = "Select Report :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            //panel3
            //
            this.panel3.Controls.Add(this.HeadingPanel);
            this.panel3.Location = new System.Drawing.Point(2, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(563, 335);
            this.panel3.TabIndex = 10;
            //
            //IncomeTaxReport
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(571, 344);
            this.Controls.Add(this.panel3);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.Name = "IncomeTaxReport";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Income Tax Report";
            this.Activated += new EventHandler(this.IncomeTaxReport_Activated);
            this.Load += new EventHandler(this.IncomeTaxReport_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.HeadingPanel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public enum enuIncomeTaxReport
        {
            enuForm16 = 1,
            enuEmployeePaidChallan = 2
        }
    }
}
