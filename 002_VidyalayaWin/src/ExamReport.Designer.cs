namespace VidyalayaWin
{
    partial class ExamReport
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
            this.ActiveControl = this.btnok;
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lstExam = new System.Windows.Forms.CheckedListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.txtpath = new System.Windows.Forms.TextBox();
            this.chkPageBreak = new System.Windows.Forms.CheckBox();
            this.chkgroupbydivision = new System.Windows.Forms.CheckBox();
            this.lblmark2 = new System.Windows.Forms.Label();
            this.lblmark1 = new System.Windows.Forms.Label();
            this.txtmarkto = new System.Windows.Forms.TextBox();
            this.txtmarkfrom = new System.Windows.Forms.TextBox();
            this.lblMark = new System.Windows.Forms.Label();
            this.txtrollnoto = new System.Windows.Forms.TextBox();
            this.txtrollnofrom = new System.Windows.Forms.TextBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.lblrollno2 = new System.Windows.Forms.Label();
            this.lblrollno1 = new System.Windows.Forms.Label();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblrank2 = new System.Windows.Forms.Label();
            this.lblRank1 = new System.Windows.Forms.Label();
            this.txtrankto = new System.Windows.Forms.TextBox();
            this.txtrankfrom = new System.Windows.Forms.TextBox();
            this.lblRank = new System.Windows.Forms.Label();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.cmbactivestatus = new System.Windows.Forms.ComboBox();
            this.lblActiveStatus = new System.Windows.Forms.Label();
            this.btnok = new System.Windows.Forms.Button();
            this.cmbsubject = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.chkwithphoto = new System.Windows.Forms.CheckBox();
            this.chkwithattandance = new System.Windows.Forms.CheckBox();
            this.chkGeneratepdf = new System.Windows.Forms.CheckBox();
            this.cmbstudent = new System.Windows.Forms.ComboBox();
            this.lblStudent = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbexam = new System.Windows.Forms.ComboBox();
            this.lblExam = new System.Windows.Forms.Label();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.lbldept = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cmbreport = new System.Windows.Forms.ComboBox();
            this.lblselectreport = new System.Windows.Forms.Label();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MainPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(245)))), ((int)(((byte)(227)))));
            this.MainPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.cmdCancel);
            this.MainPanel.Controls.Add(this.lstExam);
            this.MainPanel.Controls.Add(this.btnbrowse);
            this.MainPanel.Controls.Add(this.txtpath);
            this.MainPanel.Controls.Add(this.chkPageBreak);
            this.MainPanel.Controls.Add(this.chkgroupbydivision);
            this.MainPanel.Controls.Add(this.lblmark2);
            this.MainPanel.Controls.Add(this.lblmark1);
            this.MainPanel.Controls.Add(this.txtmarkto);
            this.MainPanel.Controls.Add(this.txtmarkfrom);
            this.MainPanel.Controls.Add(this.lblMark);
            this.MainPanel.Controls.Add(this.txtrollnoto);
            this.MainPanel.Controls.Add(this.txtrollnofrom);
            this.MainPanel.Controls.Add(this.lblRollNo);
            this.MainPanel.Controls.Add(this.lblrollno2);
            this.MainPanel.Controls.Add(this.lblrollno1);
            this.MainPanel.Controls.Add(this.cmbstatus);
            this.MainPanel.Controls.Add(this.lblStatus);
            this.MainPanel.Controls.Add(this.lblrank2);
            this.MainPanel.Controls.Add(this.lblRank1);
            this.MainPanel.Controls.Add(this.txtrankto);
            this.MainPanel.Controls.Add(this.txtrankfrom);
            this.MainPanel.Controls.Add(this.lblRank);
            this.MainPanel.Controls.Add(this.txtremark);
            this.MainPanel.Controls.Add(this.lblRemarks);
            this.MainPanel.Controls.Add(this.cmbactivestatus);
            this.MainPanel.Controls.Add(this.lblActiveStatus);
            this.MainPanel.Controls.Add(this.btnok);
            this.MainPanel.Controls.Add(this.cmbsubject);
            this.MainPanel.Controls.Add(this.lblSubject);
            this.MainPanel.Controls.Add(this.chkwithphoto);
            this.MainPanel.Controls.Add(this.chkwithattandance);
            this.MainPanel.Controls.Add(this.chkGeneratepdf);
            this.MainPanel.Controls.Add(this.cmbstudent);
            this.MainPanel.Controls.Add(this.lblStudent);
            this.MainPanel.Controls.Add(this.cmbstandard);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.cmbexam);
            this.MainPanel.Controls.Add(this.lblExam);
            this.MainPanel.Controls.Add(this.cmbdept);
            this.MainPanel.Controls.Add(this.cmbdivision);
            this.MainPanel.Controls.Add(this.lbldept);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.cmbreport);
            this.MainPanel.Controls.Add(this.lblselectreport);
            this.MainPanel.Location = new System.Drawing.Point(9, 9);
            this.MainPanel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(704, 213);
            this.MainPanel.TabIndex = 0;
            // 
            // lstExam
            // 
            this.lstExam.FormattingEnabled = true;
            this.lstExam.Location = new System.Drawing.Point(152, 183);
            this.lstExam.Name = "lstExam";
            this.lstExam.Size = new System.Drawing.Size(120, 19);
            this.lstExam.TabIndex = 38;
            this.lstExam.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnbrowse
            // 
            this.btnbrowse.Location = new System.Drawing.Point(577, 181);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(53, 21);
            this.btnbrowse.TabIndex = 39;
            this.btnbrowse.Text = "&Browse";
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // txtpath
            // 
            this.txtpath.Location = new System.Drawing.Point(456, 183);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(114, 20);
            this.txtpath.TabIndex = 37;
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(322, 185);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(81, 17);
            this.chkPageBreak.TabIndex = 36;
            this.chkPageBreak.Text = "Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            // 
            // chkgroupbydivision
            // 
            this.chkgroupbydivision.AutoSize = true;
            this.chkgroupbydivision.Location = new System.Drawing.Point(413, 131);
            this.chkgroupbydivision.Name = "chkgroupbydivision";
            this.chkgroupbydivision.Size = new System.Drawing.Size(107, 17);
            this.chkgroupbydivision.TabIndex = 35;
            this.chkgroupbydivision.Text = "Group By Division";
            this.chkgroupbydivision.UseVisualStyleBackColor = true;
            // 
            // lblmark2
            // 
            this.lblmark2.AutoSize = true;
            this.lblmark2.Location = new System.Drawing.Point(433, 156);
            this.lblmark2.Name = "lblmark2";
            this.lblmark2.Size = new System.Drawing.Size(13, 13);
            this.lblmark2.TabIndex = 32;
            this.lblmark2.Text = "to";
            // 
            // lblmark1
            // 
            this.lblmark1.AutoSize = true;
            this.lblmark1.Location = new System.Drawing.Point(323, 156);
            this.lblmark1.Name = "lblmark1";
            this.lblmark1.Size = new System.Drawing.Size(30, 13);
            this.lblmark1.TabIndex = 30;
            this.lblmark1.Text = "From";
            // 
            // txtmarkto
            // 
            this.txtmarkto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.txtmarkto.Location = new System.Drawing.Point(456, 153);
            this.txtmarkto.Name = "txtmarkto";
            this.txtmarkto.Size = new System.Drawing.Size(72, 20);
            this.txtmarkto.TabIndex = 33;
            // 
            // txtmarkfrom
            // 
            this.txtmarkfrom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.txtmarkfrom.Location = new System.Drawing.Point(357, 153);
            this.txtmarkfrom.Name = "txtmarkfrom";
            this.txtmarkfrom.Size = new System.Drawing.Size(72, 20);
            this.txtmarkfrom.TabIndex = 31;
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblMark.ForeColor = System.Drawing.Color.Maroon;
            this.lblMark.Location = new System.Drawing.Point(323, 131);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(36, 13);
            this.lblMark.TabIndex = 29;
            this.lblMark.Text = "Mark :";
            // 
            // txtrollnoto
            // 
            this.txtrollnoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.txtrollnoto.Location = new System.Drawing.Point(152, 153);
            this.txtrollnoto.Name = "txtrollnoto";
            this.txtrollnoto.Size = new System.Drawing.Size(72, 20);
            this.txtrollnoto.TabIndex = 27;
            // 
            // txtrollnofrom
            // 
            this.txtrollnofrom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.txtrollnofrom.Location = new System.Drawing.Point(53, 153);
            this.txtrollnofrom.Name = "txtrollnofrom";
            this.txtrollnofrom.Size = new System.Drawing.Size(72, 20);
            this.txtrollnofrom.TabIndex = 25;
            // 
            // lblRollNo
            // 
            this.lblRollNo.AutoSize = true;
            this.lblRollNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblRollNo.ForeColor = System.Drawing.Color.Maroon;
            this.lblRollNo.Location = new System.Drawing.Point(4, 131);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(48, 13);
            this.lblRollNo.TabIndex = 23;
            this.lblRollNo.Text = "Roll No. :";
            // 
            // lblrollno2
            // 
            this.lblrollno2.AutoSize = true;
            this.lblrollno2.Location = new System.Drawing.Point(129, 156);
            this.lblrollno2.Name = "lblrollno2";
            this.lblrollno2.Size = new System.Drawing.Size(13, 13);
            this.lblrollno2.TabIndex = 26;
            this.lblrollno2.Text = "to";
            // 
            // lblrollno1
            // 
            this.lblrollno1.AutoSize = true;
            this.lblrollno1.Location = new System.Drawing.Point(19, 156);
            this.lblrollno1.Name = "lblrollno1";
            this.lblrollno1.Size = new System.Drawing.Size(30, 13);
            this.lblrollno1.TabIndex = 24;
            this.lblrollno1.Text = "From";
            // 
            // cmbstatus
            // 
            this.cmbstatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmbstatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstatus.Location = new System.Drawing.Point(579, 127);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(115, 21);
            this.cmbstatus.TabIndex = 22;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblStatus.ForeColor = System.Drawing.Color.Maroon;
            this.lblStatus.Location = new System.Drawing.Point(578, 111);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(41, 13);
            this.lblStatus.TabIndex = 20;
            this.lblStatus.Text = "Status :";
            // 
            // lblrank2
            // 
            this.lblrank2.AutoSize = true;
            this.lblrank2.Location = new System.Drawing.Point(536, 156);
            this.lblrank2.Name = "lblrank2";
            this.lblrank2.Size = new System.Drawing.Size(13, 13);
            this.lblrank2.TabIndex = 34;
            this.lblrank2.Text = "to";
            // 
            // lblRank1
            // 
            this.lblRank1.AutoSize = true;
            this.lblRank1.Location = new System.Drawing.Point(426, 156);
            this.lblRank1.Name = "lblRank1";
            this.lblRank1.Size = new System.Drawing.Size(30, 13);
            this.lblRank1.TabIndex = 32;
            this.lblRank1.Text = "From";
            // 
            // txtrankto
            // 
            this.txtrankto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.txtrankto.Location = new System.Drawing.Point(559, 153);
            this.txtrankto.Name = "txtrankto";
            this.txtrankto.Size = new System.Drawing.Size(72, 20);
            this.txtrankto.TabIndex = 35;
            // 
            // txtrankfrom
            // 
            this.txtrankfrom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.txtrankfrom.Location = new System.Drawing.Point(456, 153);
            this.txtrankfrom.Name = "txtrankfrom";
            this.txtrankfrom.Size = new System.Drawing.Size(72, 20);
            this.txtrankfrom.TabIndex = 33;
            // 
            // lblRank
            // 
            this.lblRank.AutoSize = true;
            this.lblRank.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblRank.ForeColor = System.Drawing.Color.Maroon;
            this.lblRank.Location = new System.Drawing.Point(426, 131);
            this.lblRank.Name = "lblRank";
            this.lblRank.Size = new System.Drawing.Size(38, 13);
            this.lblRank.TabIndex = 23;
            this.lblRank.Text = "Rank :";
            // 
            // txtremark
            // 
            this.txtremark.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.txtremark.Location = new System.Drawing.Point(152, 106);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(360, 20);
            this.txtremark.TabIndex = 27;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblRemarks.ForeColor = System.Drawing.Color.Maroon;
            this.lblRemarks.Location = new System.Drawing.Point(92, 107);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(49, 13);
            this.lblRemarks.TabIndex = 25;
            this.lblRemarks.Text = "Remarks :";
            // 
            // cmbactivestatus
            // 
            this.cmbactivestatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmbactivestatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbactivestatus.Location = new System.Drawing.Point(576, 75);
            this.cmbactivestatus.Name = "cmbactivestatus";
            this.cmbactivestatus.Size = new System.Drawing.Size(115, 21);
            this.cmbactivestatus.TabIndex = 22;
            // 
            // lblActiveStatus
            // 
            this.lblActiveStatus.AutoSize = true;
            this.lblActiveStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblActiveStatus.ForeColor = System.Drawing.Color.Maroon;
            this.lblActiveStatus.Location = new System.Drawing.Point(520, 78);
            this.lblActiveStatus.Name = "lblActiveStatus";
            this.lblActiveStatus.Size = new System.Drawing.Size(54, 13);
            this.lblActiveStatus.TabIndex = 20;
            this.lblActiveStatus.Text = "Is Active :";
            // 
            // btnok
            // 
            this.btnok.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnok.Location = new System.Drawing.Point(517, 181);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(53, 21);
            this.btnok.TabIndex = 28;
            this.btnok.Text = "Ok";
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // cmbsubject
            // 
            this.cmbsubject.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmbsubject.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbsubject.Location = new System.Drawing.Point(152, 127);
            this.cmbsubject.Name = "cmbsubject";
            this.cmbsubject.Size = new System.Drawing.Size(168, 21);
            this.cmbsubject.TabIndex = 19;
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblSubject.ForeColor = System.Drawing.Color.Maroon;
            this.lblSubject.Location = new System.Drawing.Point(85, 131);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(56, 13);
            this.lblSubject.TabIndex = 17;
            this.lblSubject.Text = "Subject :";
            // 
            // chkwithphoto
            // 
            this.chkwithphoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chkwithphoto.Checked = true;
            this.chkwithphoto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkwithphoto.Location = new System.Drawing.Point(325, 50);
            this.chkwithphoto.Name = "chkwithphoto";
            this.chkwithphoto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkwithphoto.Size = new System.Drawing.Size(213, 16);
            this.chkwithphoto.TabIndex = 15;
            this.chkwithphoto.Text = "With Photo :";
            // 
            // chkwithattandance
            // 
            this.chkwithattandance.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chkwithattandance.Checked = true;
            this.chkwithattandance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkwithattandance.Location = new System.Drawing.Point(580, 50);
            this.chkwithattandance.Name = "chkwithattandance";
            this.chkwithattandance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkwithattandance.Size = new System.Drawing.Size(213, 16);
            this.chkwithattandance.TabIndex = 15;
            this.chkwithattandance.Text = "With Attandance :";
            // 
            // chkGeneratepdf
            // 
            this.chkGeneratepdf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.chkGeneratepdf.Checked = true;
            this.chkGeneratepdf.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGeneratepdf.Location = new System.Drawing.Point(56, 185);
            this.chkGeneratepdf.Name = "chkGeneratepdf";
            this.chkGeneratepdf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkGeneratepdf.Size = new System.Drawing.Size(213, 16);
            this.chkGeneratepdf.TabIndex = 15;
            this.chkGeneratepdf.Text = "Generte PDF :";
            this.chkGeneratepdf.CheckedChanged += new System.EventHandler(this.chkGeneratepdf_CheckedChanged);
            // 
            // cmbstudent
            // 
            this.cmbstudent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmbstudent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstudent.Location = new System.Drawing.Point(152, 100);
            this.cmbstudent.Name = "cmbstudent";
            this.cmbstudent.Size = new System.Drawing.Size(360, 21);
            this.cmbstudent.TabIndex = 15;
            // 
            // lblStudent
            // 
            this.lblStudent.AutoSize = true;
            this.lblStudent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblStudent.ForeColor = System.Drawing.Color.Maroon;
            this.lblStudent.Location = new System.Drawing.Point(91, 103);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(50, 13);
            this.lblStudent.TabIndex = 13;
            this.lblStudent.Text = "Student :";
            // 
            // cmbstandard
            // 
            this.cmbstandard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmbstandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbstandard.Location = new System.Drawing.Point(411, 48);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(100, 21);
            this.cmbstandard.TabIndex = 15;
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblStandard.ForeColor = System.Drawing.Color.Maroon;
            this.lblStandard.Location = new System.Drawing.Point(328, 51);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(57, 13);
            this.lblStandard.TabIndex = 13;
            this.lblStandard.Text = "Standard :";
            // 
            // cmbexam
            // 
            this.cmbexam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmbexam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbexam.Location = new System.Drawing.Point(152, 75);
            this.cmbexam.Name = "cmbexam";
            this.cmbexam.Size = new System.Drawing.Size(168, 21);
            this.cmbexam.TabIndex = 15;
            // 
            // lblExam
            // 
            this.lblExam.AutoSize = true;
            this.lblExam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblExam.ForeColor = System.Drawing.Color.Maroon;
            this.lblExam.Location = new System.Drawing.Point(91, 78);
            this.lblExam.Name = "lblExam";
            this.lblExam.Size = new System.Drawing.Size(30, 13);
            this.lblExam.TabIndex = 13;
            this.lblExam.Text = "Exam";
            // 
            // cmbdept
            // 
            this.cmbdept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmbdept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdept.Location = new System.Drawing.Point(152, 25);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(168, 21);
            this.cmbdept.TabIndex = 12;
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // cmbdivision
            // 
            this.cmbdivision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmbdivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdivision.Location = new System.Drawing.Point(411, 25);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(100, 21);
            this.cmbdivision.TabIndex = 10;
            this.cmbdivision.SelectedIndexChanged += new System.EventHandler(this.cmbdivision_SelectedIndexChanged);
            // 
            // lbldept
            // 
            this.lbldept.AutoSize = true;
            this.lbldept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lbldept.ForeColor = System.Drawing.Color.Maroon;
            this.lbldept.Location = new System.Drawing.Point(82, 29);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new System.Drawing.Size(66, 13);
            this.lbldept.TabIndex = 13;
            this.lbldept.Text = "Department :";
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblDivision.ForeColor = System.Drawing.Color.Maroon;
            this.lblDivision.Location = new System.Drawing.Point(354, 29);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(44, 13);
            this.lblDivision.TabIndex = 13;
            this.lblDivision.Text = "Division";
            // 
            // cmbreport
            // 
            this.cmbreport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cmbreport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbreport.Location = new System.Drawing.Point(152, 2);
            this.cmbreport.Name = "cmbreport";
            this.cmbreport.Size = new System.Drawing.Size(539, 21);
            this.cmbreport.TabIndex = 1;
            this.cmbreport.SelectedIndexChanged += new System.EventHandler(this.cmbselectreport_SelectedIndexChanged);
            // 
            // lblselectreport
            // 
            this.lblselectreport.AutoSize = true;
            this.lblselectreport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(245)))), ((int)(((byte)(230)))));
            this.lblselectreport.ForeColor = System.Drawing.Color.Maroon;
            this.lblselectreport.Location = new System.Drawing.Point(87, 6);
            this.lblselectreport.Name = "lblselectreport";
            this.lblselectreport.Size = new System.Drawing.Size(63, 13);
            this.lblselectreport.TabIndex = 0;
            this.lblselectreport.Text = "Select Report";
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmdCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdCancel.Location = new System.Drawing.Point(638, 181);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(53, 21);
            this.cmdCancel.TabIndex = 42;
            this.cmdCancel.Text = "Can&el";
            this.cmdCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click_1);
            // 
            // ExamReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(720, 236);
            this.Controls.Add(this.MainPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ExamReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exam Report";
            this.Activated += new System.EventHandler(this.ExamReport_Activated);
            this.Load += new System.EventHandler(this.ExamReport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
