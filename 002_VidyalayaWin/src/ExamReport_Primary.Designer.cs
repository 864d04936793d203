namespace VidyalayaWin
{
    partial class ExamReport_Primary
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.btnok = new System.Windows.Forms.Button();
            this.cmbexam = new System.Windows.Forms.ComboBox();
            this.lblExam = new System.Windows.Forms.Label();
            this.cmbactivestatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.ChkWithPhoto = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtReceipt2 = new System.Windows.Forms.TextBox();
            this.cmbstudentname = new System.Windows.Forms.ComboBox();
            this.lblStudent = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.txtReceipt1 = new System.Windows.Forms.TextBox();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.cmbselectreport = new System.Windows.Forms.ComboBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lbldept = new System.Windows.Forms.Label();
            this.lblselectreport = new System.Windows.Forms.Label();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.cmdCancel);
            this.MainPanel.Controls.Add(this.btnok);
            this.MainPanel.Controls.Add(this.cmbexam);
            this.MainPanel.Controls.Add(this.lblExam);
            this.MainPanel.Controls.Add(this.cmbactivestatus);
            this.MainPanel.Controls.Add(this.lblStatus);
            this.MainPanel.Controls.Add(this.ChkWithPhoto);
            this.MainPanel.Controls.Add(this.txtReceipt2);
            this.MainPanel.Controls.Add(this.cmbstudentname);
            this.MainPanel.Controls.Add(this.lblStudent);
            this.MainPanel.Controls.Add(this.cmbstandard);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.txtReceipt1);
            this.MainPanel.Controls.Add(this.cmbdivision);
            this.MainPanel.Controls.Add(this.cmbdept);
            this.MainPanel.Controls.Add(this.cmbselectreport);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.lbldept);
            this.MainPanel.Controls.Add(this.lblselectreport);
            this.MainPanel.Controls.Add(this.label5);
            this.MainPanel.Controls.Add(this.label4);
            this.MainPanel.Controls.Add(this.lblRollNo);
            this.MainPanel.Location = new System.Drawing.Point(5, 5);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(562, 320);
            this.MainPanel.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(308, 265);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 139;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // btnok
            // 
            this.btnok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(182, 265);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 110;
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // cmbexam
            // 
            this.cmbexam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbexam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbexam.FormattingEnabled = true;
            this.cmbexam.Location = new System.Drawing.Point(162, 149);
            this.cmbexam.Name = "cmbexam";
            this.cmbexam.Size = new System.Drawing.Size(360, 21);
            this.cmbexam.TabIndex = 109;
            this.cmbexam.Tag = "";
            // 
            // lblExam
            // 
            this.lblExam.Location = new System.Drawing.Point(11, 151);
            this.lblExam.Name = "lblExam";
            this.lblExam.Size = new System.Drawing.Size(136, 18);
            this.lblExam.TabIndex = 108;
            this.lblExam.Tag = "";
            this.lblExam.Text = "Exam :";
            this.lblExam.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbactivestatus
            // 
            this.cmbactivestatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbactivestatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbactivestatus.FormattingEnabled = true;
            this.cmbactivestatus.Location = new System.Drawing.Point(162, 204);
            this.cmbactivestatus.Name = "cmbactivestatus";
            this.cmbactivestatus.Size = new System.Drawing.Size(224, 21);
            this.cmbactivestatus.TabIndex = 107;
            this.cmbactivestatus.Tag = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(11, 205);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(136, 18);
            this.lblStatus.TabIndex = 106;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Active Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ChkWithPhoto
            // 
            this.ChkWithPhoto.AutoSize = true;
            this.ChkWithPhoto.Checked = true;
            this.ChkWithPhoto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkWithPhoto.Location = new System.Drawing.Point(407, 208);
            this.ChkWithPhoto.Name = "ChkWithPhoto";
            this.ChkWithPhoto.Size = new System.Drawing.Size(82, 17);
            this.ChkWithPhoto.TabIndex = 105;
            this.ChkWithPhoto.Tag = "3";
            this.ChkWithPhoto.Text = "With Photo \r\n";
            this.ChkWithPhoto.UseVisualStyleBackColor = true;
            this.ChkWithPhoto.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(155, 183);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(19, 13);
            this.label5.TabIndex = 45;
            this.label5.Tag = "3";
            this.label5.Text = ">=";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(274, 181);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 44;
            this.label4.Tag = "3";
            this.label4.Text = "<=";
            // 
            // txtReceipt2
            // 
            this.txtReceipt2.Location = new System.Drawing.Point(298, 178);
            this.txtReceipt2.Name = "txtReceipt2";
            this.txtReceipt2.Size = new System.Drawing.Size(88, 20);
            this.txtReceipt2.TabIndex = 43;
            this.txtReceipt2.Tag = "";
            this.txtReceipt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // cmbstudentname
            // 
            this.cmbstudentname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstudentname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstudentname.FormattingEnabled = true;
            this.cmbstudentname.Location = new System.Drawing.Point(162, 122);
            this.cmbstudentname.Name = "cmbstudentname";
            this.cmbstudentname.Size = new System.Drawing.Size(360, 21);
            this.cmbstudentname.TabIndex = 42;
            this.cmbstudentname.Tag = "";
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(11, 124);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(136, 18);
            this.lblStudent.TabIndex = 41;
            this.lblStudent.Tag = "";
            this.lblStudent.Text = "Student Name :";
            this.lblStudent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(162, 68);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(360, 21);
            this.cmbstandard.TabIndex = 40;
            this.cmbstandard.Tag = "";
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(11, 69);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(136, 18);
            this.lblStandard.TabIndex = 39;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReceipt1
            // 
            this.txtReceipt1.Location = new System.Drawing.Point(182, 178);
            this.txtReceipt1.Name = "txtReceipt1";
            this.txtReceipt1.Size = new System.Drawing.Size(85, 20);
            this.txtReceipt1.TabIndex = 33;
            this.txtReceipt1.Tag = "";
            this.txtReceipt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(162, 95);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(360, 21);
            this.cmbdivision.TabIndex = 31;
            this.cmbdivision.Tag = "";
            this.cmbdivision.SelectedIndexChanged += new System.EventHandler(this.cmbdivision_SelectedIndexChanged);
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(162, 41);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(360, 21);
            this.cmbdept.TabIndex = 28;
            this.cmbdept.Tag = "3";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // cmbselectreport
            // 
            this.cmbselectreport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbselectreport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbselectreport.FormattingEnabled = true;
            this.cmbselectreport.Location = new System.Drawing.Point(162, 14);
            this.cmbselectreport.Name = "cmbselectreport";
            this.cmbselectreport.Size = new System.Drawing.Size(360, 21);
            this.cmbselectreport.TabIndex = 27;
            this.cmbselectreport.Tag = "3";
            this.cmbselectreport.SelectedIndexChanged += new System.EventHandler(this.cmbselectreport_SelectedIndexChanged);
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(6, 181);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(136, 18);
            this.lblRollNo.TabIndex = 25;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(11, 93);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(136, 18);
            this.lblDivision.TabIndex = 22;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldept
            // 
            this.lbldept.Location = new System.Drawing.Point(11, 43);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new System.Drawing.Size(136, 18);
            this.lbldept.TabIndex = 9;
            this.lbldept.Tag = "3";
            this.lbldept.Text = "Department :";
            this.lbldept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblselectreport
            // 
            this.lblselectreport.Location = new System.Drawing.Point(11, 17);
            this.lblselectreport.Name = "lblselectreport";
            this.lblselectreport.Size = new System.Drawing.Size(136, 18);
            this.lblselectreport.TabIndex = 4;
            this.lblselectreport.Tag = "3";
            this.lblselectreport.Text = "Select Report :";
            this.lblselectreport.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ExamReport_Primary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(572, 330);
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExamReport_Primary";
            this.Text = "Exam Reports Primary";
            this.Activated += new System.EventHandler(this.ExamReport_Primary_Activated);
            this.Load += new System.EventHandler(this.ExamReport_Primary_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblselectreport;
        private System.Windows.Forms.Label lbldept;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.TextBox txtReceipt1;
        private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.ComboBox cmbdept;
        private System.Windows.Forms.ComboBox cmbselectreport;
        private System.Windows.Forms.Label lblRollNo;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtReceipt2;
        private System.Windows.Forms.ComboBox cmbstudentname;
        private System.Windows.Forms.Label lblStudent;
        private System.Windows.Forms.CheckBox ChkWithPhoto;
        private System.Windows.Forms.ComboBox cmbactivestatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnok;
        private System.Windows.Forms.ComboBox cmbexam;
        private System.Windows.Forms.Label lblExam;
        private System.Windows.Forms.Button cmdCancel;
    }
}
