/*
 * Builds the exam report dialog, placing every control in one bordered panel and wiring selection,
 * click, key and load events to handlers.
 */
using System;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;
using Sapphire.Ohu.BusinessEntity.Framework;
using Sapphire.Ohu.DataAccess.Framework;
using Sapphire.Ohu.BusinessLogic.WinFramework;
using Brimeria.VidyalayaWinFramework;
using VidyalayaDBInteraction;

namespace VidyalayaWin
{
    public partial class ExamReport
    {
        /// <summary>
        /// Layout stays suspended while the controls are added and positioned, then resumes once at
        /// the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.MainPanel = new System.Windows.Forms.Panel();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.txtpath = new System.Windows.Forms.TextBox();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.lstExam = new System.Windows.Forms.CheckedListBox();
            this.chkgroupbydivision = new System.Windows.Forms.CheckBox();
            this.chkPageBreak = new System.Windows.Forms.CheckBox();
            this.btnok = new System.Windows.Forms.Button();
            this.chkwithphoto = new System.Windows.Forms.CheckBox();
            this.chkwithattandance = new System.Windows.Forms.CheckBox();
            this.chkGeneratepdf = new System.Windows.Forms.CheckBox();
            this.txtremark = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.cmbactivestatus = new System.Windows.Forms.ComboBox();
            this.lblActiveStatus = new System.Windows.Forms.Label();
            this.lblRank1 = new System.Windows.Forms.Label();
            this.lblrank2 = new System.Windows.Forms.Label();
            this.txtrankto = new System.Windows.Forms.TextBox();
            this.txtrankfrom = new System.Windows.Forms.TextBox();
            this.lblRank = new System.Windows.Forms.Label();
            this.cmbstatus = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblrollno1 = new System.Windows.Forms.Label();
            this.lblrollno2 = new System.Windows.Forms.Label();
            this.txtrollnoto = new System.Windows.Forms.TextBox();
            this.txtrollnofrom = new System.Windows.Forms.TextBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.lblmark1 = new System.Windows.Forms.Label();
            this.lblmark2 = new System.Windows.Forms.Label();
            this.txtmarkto = new System.Windows.Forms.TextBox();
            this.txtmarkfrom = new System.Windows.Forms.TextBox();
            this.lblMark = new System.Windows.Forms.Label();
            this.cmbsubject = new System.Windows.Forms.ComboBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.cmbstudent = new System.Windows.Forms.ComboBox();
            this.lblStudent = new System.Windows.Forms.Label();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbexam = new System.Windows.Forms.ComboBox();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.cmbdept = new System.Windows.Forms.ComboBox();
            this.cmbreport = new System.Windows.Forms.ComboBox();
            this.lblExam = new System.Windows.Forms.Label();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lbldept = new System.Windows.Forms.Label();
            this.lblselectreport = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.cmdCancel);
            this.MainPanel.Controls.Add(this.txtpath);
            this.MainPanel.Controls.Add(this.btnbrowse);
            this.MainPanel.Controls.Add(this.lstExam);
            this.MainPanel.Controls.Add(this.chkgroupbydivision);
            this.MainPanel.Controls.Add(this.chkPageBreak);
            this.MainPanel.Controls.Add(this.btnok);
            this.MainPanel.Controls.Add(this.chkwithphoto);
            this.MainPanel.Controls.Add(this.chkwithattandance);
            this.MainPanel.Controls.Add(this.chkGeneratepdf);
            this.MainPanel.Controls.Add(this.txtremark);
            this.MainPanel.Controls.Add(this.lblRemarks);
            this.MainPanel.Controls.Add(this.cmbactivestatus);
            this.MainPanel.Controls.Add(this.lblActiveStatus);
            this.MainPanel.Controls.Add(this.lblRank1);
            this.MainPanel.Controls.Add(this.lblrank2);
            this.MainPanel.Controls.Add(this.txtrankto);
            this.MainPanel.Controls.Add(this.txtrankfrom);
            this.MainPanel.Controls.Add(this.lblRank);
            this.MainPanel.Controls.Add(this.cmbstatus);
            this.MainPanel.Controls.Add(this.lblStatus);
            this.MainPanel.Controls.Add(this.lblrollno1);
            this.MainPanel.Controls.Add(this.lblrollno2);
            this.MainPanel.Controls.Add(this.txtrollnoto);
            this.MainPanel.Controls.Add(this.txtrollnofrom);
            this.MainPanel.Controls.Add(this.lblRollNo);
            this.MainPanel.Controls.Add(this.lblmark1);
            this.MainPanel.Controls.Add(this.lblmark2);
            this.MainPanel.Controls.Add(this.txtmarkto);
            this.MainPanel.Controls.Add(this.txtmarkfrom);
            this.MainPanel.Controls.Add(this.lblMark);
            this.MainPanel.Controls.Add(this.cmbsubject);
            this.MainPanel.Controls.Add(this.lblSubject);
            this.MainPanel.Controls.Add(this.cmbstudent);
            this.MainPanel.Controls.Add(this.lblStudent);
            this.MainPanel.Controls.Add(this.cmbstandard);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.cmbexam);
            this.MainPanel.Controls.Add(this.cmbdivision);
            this.MainPanel.Controls.Add(this.cmbdept);
            this.MainPanel.Controls.Add(this.cmbreport);
            this.MainPanel.Controls.Add(this.lblExam);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.lbldept);
            this.MainPanel.Controls.Add(this.lblselectreport);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(569, 491);
            this.MainPanel.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.cmdCancel.BackColor = System.Drawing.Color.LightGray;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdCancel.Location = new System.Drawing.Point(319, 439);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(96, 37);
            this.cmdCancel.TabIndex = 137;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.UseVisualStyleBackColor = false;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // txtpath
            // 
            this.txtpath.Location = new System.Drawing.Point(133, 402);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(321, 20);
            this.txtpath.TabIndex = 41;
            this.txtpath.Tag = "3";
            this.txtpath.Visible = false;
            // 
            // btnbrowse
            // 
            this.btnbrowse.Location = new System.Drawing.Point(461, 399);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(75, 23);
            this.btnbrowse.TabIndex = 42;
            this.btnbrowse.Tag = "3";
            this.btnbrowse.Text = "Browse";
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Visible = false;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // lstExam
            // 
            this.lstExam.FormattingEnabled = true;
            this.lstExam.Location = new System.Drawing.Point(389, 80);
            this.lstExam.Name = "lstExam";
            this.lstExam.Size = new System.Drawing.Size(147, 169);
            this.lstExam.TabIndex = 8;
            this.lstExam.Tag = "";
            this.lstExam.Visible = false;
            // 
            // chkgroupbydivision
            // 
            this.chkgroupbydivision.AutoSize = true;
            this.chkgroupbydivision.Enabled = false;
            this.chkgroupbydivision.Location = new System.Drawing.Point(246, 379);
            this.chkgroupbydivision.Name = "chkgroupbydivision";
            this.chkgroupbydivision.Size = new System.Drawing.Size(110, 17);
            this.chkgroupbydivision.TabIndex = 39;
            this.chkgroupbydivision.Tag = "3";
            this.chkgroupbydivision.Text = "Group By Division";
            this.chkgroupbydivision.UseVisualStyleBackColor = true;
            this.chkgroupbydivision.Visible = false;
            // 
            // chkPageBreak
            // 
            this.chkPageBreak.AutoSize = true;
            this.chkPageBreak.Location = new System.Drawing.Point(412, 378);
            this.chkPageBreak.Name = "chkPageBreak";
            this.chkPageBreak.Size = new System.Drawing.Size(82, 17);
            this.chkPageBreak.TabIndex = 40;
            this.chkPageBreak.Tag = "3";
            this.chkPageBreak.Text = "Page Break";
            this.chkPageBreak.UseVisualStyleBackColor = true;
            this.chkPageBreak.Visible = false;
            // 
            // btnok
            // 
            this.btnok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnok.BackColor = System.Drawing.Color.LightGray;
            this.btnok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnok.Location = new System.Drawing.Point(200, 439);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(96, 37);
            this.btnok.TabIndex = 43;
            this.btnok.Tag = "";
            this.btnok.Text = "OK";
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // chkwithphoto
            // 
            this.chkwithphoto.AutoSize = true;
            this.chkwithphoto.Location = new System.Drawing.Point(389, 330);
            this.chkwithphoto.Name = "chkwithphoto";
            this.chkwithphoto.Size = new System.Drawing.Size(79, 17);
            this.chkwithphoto.TabIndex = 35;
            this.chkwithphoto.Tag = "3";
            this.chkwithphoto.Text = "With Photo";
            this.chkwithphoto.UseVisualStyleBackColor = true;
            // 
            // chkwithattandance
            // 
            this.chkwithattandance.AutoSize = true;
            this.chkwithattandance.Location = new System.Drawing.Point(389, 300);
            this.chkwithattandance.Name = "chkwithattandance";
            this.chkwithattandance.Size = new System.Drawing.Size(106, 17);
            this.chkwithattandance.TabIndex = 32;
            this.chkwithattandance.Tag = "3";
            this.chkwithattandance.Text = "With Attandance";
            this.chkwithattandance.UseVisualStyleBackColor = true;
            // 
            // chkGeneratepdf
            // 
            this.chkGeneratepdf.AutoSize = true;
            this.chkGeneratepdf.Location = new System.Drawing.Point(133, 379);
            this.chkGeneratepdf.Name = "chkGeneratepdf";
            this.chkGeneratepdf.Size = new System.Drawing.Size(94, 17);
            this.chkGeneratepdf.TabIndex = 38;
            this.chkGeneratepdf.Tag = "3";
            this.chkGeneratepdf.Text = "Generate PDF";
            this.chkGeneratepdf.UseVisualStyleBackColor = true;
            this.chkGeneratepdf.CheckedChanged += new System.EventHandler(this.chkGeneratepdf_CheckedChanged);
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(133, 353);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(403, 20);
            this.txtremark.TabIndex = 37;
            this.txtremark.Tag = "";
            this.txtremark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(4, 356);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(120, 18);
            this.lblRemarks.TabIndex = 36;
            this.lblRemarks.Tag = "";
            this.lblRemarks.Text = "Remark :";
            this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbactivestatus
            // 
            this.cmbactivestatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbactivestatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbactivestatus.FormattingEnabled = true;
            this.cmbactivestatus.Location = new System.Drawing.Point(133, 326);
            this.cmbactivestatus.Name = "cmbactivestatus";
            this.cmbactivestatus.Size = new System.Drawing.Size(243, 21);
            this.cmbactivestatus.TabIndex = 34;
            this.cmbactivestatus.Tag = "";
            // 
            // lblActiveStatus
            // 
            this.lblActiveStatus.Location = new System.Drawing.Point(4, 330);
            this.lblActiveStatus.Name = "lblActiveStatus";
            this.lblActiveStatus.Size = new System.Drawing.Size(120, 18);
            this.lblActiveStatus.TabIndex = 33;
            this.lblActiveStatus.Tag = "";
            this.lblActiveStatus.Text = "Active Status :";
            this.lblActiveStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRank1
            // 
            this.lblRank1.AutoSize = true;
            this.lblRank1.Location = new System.Drawing.Point(128, 303);
            this.lblRank1.Name = "lblRank1";
            this.lblRank1.Size = new System.Drawing.Size(19, 13);
            this.lblRank1.TabIndex = 28;
            this.lblRank1.Tag = "3";
            this.lblRank1.Text = ">=";
            // 
            // lblrank2
            // 
            this.lblrank2.AutoSize = true;
            this.lblrank2.Location = new System.Drawing.Point(253, 301);
            this.lblrank2.Name = "lblrank2";
            this.lblrank2.Size = new System.Drawing.Size(19, 13);
            this.lblrank2.TabIndex = 30;
            this.lblrank2.Tag = "3";
            this.lblrank2.Text = "<=";
            // 
            // txtrankto
            // 
            this.txtrankto.Location = new System.Drawing.Point(278, 300);
            this.txtrankto.Name = "txtrankto";
            this.txtrankto.Size = new System.Drawing.Size(97, 20);
            this.txtrankto.TabIndex = 31;
            this.txtrankto.Tag = "";
            this.txtrankto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtrankfrom
            // 
            this.txtrankfrom.Location = new System.Drawing.Point(153, 298);
            this.txtrankfrom.Name = "txtrankfrom";
            this.txtrankfrom.Size = new System.Drawing.Size(94, 20);
            this.txtrankfrom.TabIndex = 29;
            this.txtrankfrom.Tag = "";
            this.txtrankfrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblRank
            // 
            this.lblRank.Location = new System.Drawing.Point(4, 301);
            this.lblRank.Name = "lblRank";
            this.lblRank.Size = new System.Drawing.Size(120, 18);
            this.lblRank.TabIndex = 27;
            this.lblRank.Tag = "";
            this.lblRank.Text = "Rank :";
            this.lblRank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstatus
            // 
            this.cmbstatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstatus.FormattingEnabled = true;
            this.cmbstatus.Location = new System.Drawing.Point(134, 269);
            this.cmbstatus.Name = "cmbstatus";
            this.cmbstatus.Size = new System.Drawing.Size(242, 21);
            this.cmbstatus.TabIndex = 26;
            this.cmbstatus.Tag = "";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(4, 273);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(120, 18);
            this.lblStatus.TabIndex = 25;
            this.lblStatus.Tag = "";
            this.lblStatus.Text = "Status :";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblrollno1
            // 
            this.lblrollno1.AutoSize = true;
            this.lblrollno1.Location = new System.Drawing.Point(129, 248);
            this.lblrollno1.Name = "lblrollno1";
            this.lblrollno1.Size = new System.Drawing.Size(19, 13);
            this.lblrollno1.TabIndex = 21;
            this.lblrollno1.Tag = "3";
            this.lblrollno1.Text = ">=";
            // 
            // lblrollno2
            // 
            this.lblrollno2.AutoSize = true;
            this.lblrollno2.Location = new System.Drawing.Point(254, 246);
            this.lblrollno2.Name = "lblrollno2";
            this.lblrollno2.Size = new System.Drawing.Size(19, 13);
            this.lblrollno2.TabIndex = 23;
            this.lblrollno2.Tag = "3";
            this.lblrollno2.Text = "<=";
            // 
            // txtrollnoto
            // 
            this.txtrollnoto.Location = new System.Drawing.Point(279, 245);
            this.txtrollnoto.Name = "txtrollnoto";
            this.txtrollnoto.Size = new System.Drawing.Size(97, 20);
            this.txtrollnoto.TabIndex = 24;
            this.txtrollnoto.Tag = "";
            this.txtrollnoto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtrollnofrom
            // 
            this.txtrollnofrom.Location = new System.Drawing.Point(154, 243);
            this.txtrollnofrom.Name = "txtrollnofrom";
            this.txtrollnofrom.Size = new System.Drawing.Size(94, 20);
            this.txtrollnofrom.TabIndex = 22;
            this.txtrollnofrom.Tag = "";
            this.txtrollnofrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblRollNo
            // 
            this.lblRollNo.Location = new System.Drawing.Point(4, 246);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(120, 18);
            this.lblRollNo.TabIndex = 20;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No. :";
            this.lblRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblmark1
            // 
            this.lblmark1.AutoSize = true;
            this.lblmark1.Location = new System.Drawing.Point(129, 222);
            this.lblmark1.Name = "lblmark1";
            this.lblmark1.Size = new System.Drawing.Size(19, 13);
            this.lblmark1.TabIndex = 16;
            this.lblmark1.Tag = "3";
            this.lblmark1.Text = ">=";
            // 
            // lblmark2
            // 
            this.lblmark2.AutoSize = true;
            this.lblmark2.Location = new System.Drawing.Point(254, 220);
            this.lblmark2.Name = "lblmark2";
            this.lblmark2.Size = new System.Drawing.Size(19, 13);
            this.lblmark2.TabIndex = 18;
            this.lblmark2.Tag = "3";
            this.lblmark2.Text = "<=";
            // 
            // txtmarkto
            // 
            this.txtmarkto.Location = new System.Drawing.Point(279, 219);
            this.txtmarkto.Name = "txtmarkto";
            this.txtmarkto.Size = new System.Drawing.Size(97, 20);
            this.txtmarkto.TabIndex = 19;
            this.txtmarkto.Tag = "";
            this.txtmarkto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtmarkfrom
            // 
            this.txtmarkfrom.Location = new System.Drawing.Point(154, 217);
            this.txtmarkfrom.Name = "txtmarkfrom";
            this.txtmarkfrom.Size = new System.Drawing.Size(94, 20);
            this.txtmarkfrom.TabIndex = 17;
            this.txtmarkfrom.Tag = "";
            this.txtmarkfrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // lblMark
            // 
            this.lblMark.Location = new System.Drawing.Point(4, 220);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(120, 18);
            this.lblMark.TabIndex = 15;
            this.lblMark.Tag = "";
            this.lblMark.Text = "Mark :";
            this.lblMark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbsubject
            // 
            this.cmbsubject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbsubject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsubject.FormattingEnabled = true;
            this.cmbsubject.Location = new System.Drawing.Point(134, 188);
            this.cmbsubject.Name = "cmbsubject";
            this.cmbsubject.Size = new System.Drawing.Size(242, 21);
            this.cmbsubject.TabIndex = 14;
            this.cmbsubject.Tag = "";
            // 
            // lblSubject
            // 
            this.lblSubject.Location = new System.Drawing.Point(4, 191);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(120, 18);
            this.lblSubject.TabIndex = 13;
            this.lblSubject.Tag = "";
            this.lblSubject.Text = "Subject :";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstudent
            // 
            this.cmbstudent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstudent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstudent.FormattingEnabled = true;
            this.cmbstudent.Location = new System.Drawing.Point(134, 134);
            this.cmbstudent.Name = "cmbstudent";
            this.cmbstudent.Size = new System.Drawing.Size(242, 21);
            this.cmbstudent.TabIndex = 10;
            this.cmbstudent.Tag = "";
            // 
            // lblStudent
            // 
            this.lblStudent.Location = new System.Drawing.Point(4, 136);
            this.lblStudent.Name = "lblStudent";
            this.lblStudent.Size = new System.Drawing.Size(120, 18);
            this.lblStudent.TabIndex = 9;
            this.lblStudent.Tag = "";
            this.lblStudent.Text = "Student :";
            this.lblStudent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(134, 80);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(242, 21);
            this.cmbstandard.TabIndex = 5;
            this.cmbstandard.Tag = "";
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(4, 81);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(120, 18);
            this.lblStandard.TabIndex = 4;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbexam
            // 
            this.cmbexam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbexam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbexam.FormattingEnabled = true;
            this.cmbexam.Location = new System.Drawing.Point(134, 161);
            this.cmbexam.Name = "cmbexam";
            this.cmbexam.Size = new System.Drawing.Size(242, 21);
            this.cmbexam.TabIndex = 12;
            this.cmbexam.Tag = "";
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(134, 107);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(242, 21);
            this.cmbdivision.TabIndex = 7;
            this.cmbdivision.Tag = "";
            this.cmbdivision.SelectedIndexChanged += new System.EventHandler(this.cmbdivision_SelectedIndexChanged);
            // 
            // cmbdept
            // 
            this.cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdept.FormattingEnabled = true;
            this.cmbdept.Location = new System.Drawing.Point(134, 53);
            this.cmbdept.Name = "cmbdept";
            this.cmbdept.Size = new System.Drawing.Size(402, 21);
            this.cmbdept.TabIndex = 3;
            this.cmbdept.Tag = "3";
            this.cmbdept.SelectedIndexChanged += new System.EventHandler(this.cmbdept_SelectedIndexChanged);
            // 
            // cmbreport
            // 
            this.cmbreport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbreport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbreport.FormattingEnabled = true;
            this.cmbreport.Location = new System.Drawing.Point(134, 26);
            this.cmbreport.Name = "cmbreport";
            this.cmbreport.Size = new System.Drawing.Size(402, 21);
            this.cmbreport.TabIndex = 1;
            this.cmbreport.Tag = "3";
            this.cmbreport.SelectedIndexChanged += new System.EventHandler(this.cmbselectreport_SelectedIndexChanged);
            // 
            // lblExam
            // 
            this.lblExam.Location = new System.Drawing.Point(4, 164);
            this.lblExam.Name = "lblExam";
            this.lblExam.Size = new System.Drawing.Size(120, 18);
            this.lblExam.TabIndex = 11;
            this.lblExam.Tag = "";
            this.lblExam.Text = "Exam :";
            this.lblExam.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(4, 105);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(120, 18);
            this.lblDivision.TabIndex = 6;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldept
            // 
            this.lbldept.Location = new System.Drawing.Point(4, 55);
            this.lbldept.Name = "lbldept";
            this.lbldept.Size = new System.Drawing.Size(120, 18);
            this.lbldept.TabIndex = 2;
            this.lbldept.Tag = "3";
            this.lbldept.Text = "Department :";
            this.lbldept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblselectreport
            // 
            this.lblselectreport.Location = new System.Drawing.Point(4, 29);
            this.lblselectreport.Name = "lblselectreport";
            this.lblselectreport.Size = new System.Drawing.Size(120, 18);
            this.lblselectreport.TabIndex = 0;
            this.lblselectreport.Tag = "3";
            this.lblselectreport.Text = "Select Report :";
            this.lblselectreport.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // ExamReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(593, 515);
            this.Controls.Add(this.MainPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExamReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exam Reports";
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
