namespace VidyalayaWin
{
    partial class VersionUtility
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnresultsync = new System.Windows.Forms.Button();
            this.cmbresultname = new System.Windows.Forms.ComboBox();
            this.cmbresulttype = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btndailypresencesync = new System.Windows.Forms.Button();
            this.txtdateto = new System.Windows.Forms.MaskedTextBox();
            this.txtfromdate = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnstudentwebdataupdate = new System.Windows.Forms.Button();
            this.btnfeedatasync = new System.Windows.Forms.Button();
            this.btnstudentalldatasync = new System.Windows.Forms.Button();
            this.btnemployeedataUpdate = new System.Windows.Forms.Button();
            this.btnlibrarydatasync = new System.Windows.Forms.Button();
            this.btnmonthlypresenceupload = new System.Windows.Forms.Button();
            this.btnstudentdatasync = new System.Windows.Forms.Button();
            this.btnmasterdatasync = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtrnoto = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbdivision = new System.Windows.Forms.ComboBox();
            this.cmbstandard = new System.Windows.Forms.ComboBox();
            this.cmbbatch = new System.Windows.Forms.ComboBox();
            this.txtrnofrom = new System.Windows.Forms.TextBox();
            this.lblrno = new System.Windows.Forms.Label();
            this.lblstandard = new System.Windows.Forms.Label();
            this.lbldivision = new System.Windows.Forms.Label();
            this.lblbatch = new System.Windows.Forms.Label();
            this.btnactivitysync = new System.Windows.Forms.Button();
            this.cmbexamemp = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbexam = new System.Windows.Forms.ComboBox();
            this.cmbtimetable = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btnpaybillSync = new System.Windows.Forms.Button();
            this.btndeletepresence = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnimport = new System.Windows.Forms.Button();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.txtImportFolder = new System.Windows.Forms.TextBox();
            this.btnupload = new System.Windows.Forms.Button();
            this.btnhide = new System.Windows.Forms.Button();
            this.btnStudentData = new System.Windows.Forms.Button();
            this.BtnTimeTable = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnpresencesync = new System.Windows.Forms.Button();
            this.txtPresenceDate = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.HeadingPanel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.groupBox3);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 3);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(706, 519);
            this.HeadingPanel.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox2);
            this.groupBox3.Controls.Add(this.groupBox1);
            this.groupBox3.Controls.Add(this.btnstudentwebdataupdate);
            this.groupBox3.Controls.Add(this.btnfeedatasync);
            this.groupBox3.Controls.Add(this.btnstudentalldatasync);
            this.groupBox3.Controls.Add(this.btnemployeedataUpdate);
            this.groupBox3.Controls.Add(this.btnlibrarydatasync);
            this.groupBox3.Controls.Add(this.btnmonthlypresenceupload);
            this.groupBox3.Controls.Add(this.btnstudentdatasync);
            this.groupBox3.Controls.Add(this.btnmasterdatasync);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.txtrnoto);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.cmbdivision);
            this.groupBox3.Controls.Add(this.cmbstandard);
            this.groupBox3.Controls.Add(this.cmbbatch);
            this.groupBox3.Controls.Add(this.txtrnofrom);
            this.groupBox3.Controls.Add(this.lblrno);
            this.groupBox3.Controls.Add(this.lblstandard);
            this.groupBox3.Controls.Add(this.lbldivision);
            this.groupBox3.Controls.Add(this.lblbatch);
            this.groupBox3.Location = new System.Drawing.Point(3, 8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(698, 506);
            this.groupBox3.TabIndex = 29;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Version Utility";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnresultsync);
            this.groupBox2.Controls.Add(this.cmbresultname);
            this.groupBox2.Controls.Add(this.cmbresulttype);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Location = new System.Drawing.Point(18, 351);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(665, 86);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Exam / Result Mark Entry Sync";
            // 
            // btnresultsync
            // 
            this.btnresultsync.Location = new System.Drawing.Point(514, 23);
            this.btnresultsync.Name = "btnresultsync";
            this.btnresultsync.Size = new System.Drawing.Size(138, 52);
            this.btnresultsync.TabIndex = 49;
            this.btnresultsync.Text = "Result Sync";
            this.btnresultsync.UseVisualStyleBackColor = true;
            this.btnresultsync.Click += new System.EventHandler(this.btnresultsync_Click);
            // 
            // cmbresultname
            // 
            this.cmbresultname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbresultname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbresultname.FormattingEnabled = true;
            this.cmbresultname.Location = new System.Drawing.Point(163, 54);
            this.cmbresultname.Name = "cmbresultname";
            this.cmbresultname.Size = new System.Drawing.Size(313, 21);
            this.cmbresultname.TabIndex = 52;
            // 
            // cmbresulttype
            // 
            this.cmbresulttype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbresulttype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbresulttype.FormattingEnabled = true;
            this.cmbresulttype.Location = new System.Drawing.Point(163, 25);
            this.cmbresulttype.Name = "cmbresulttype";
            this.cmbresulttype.Size = new System.Drawing.Size(313, 21);
            this.cmbresulttype.TabIndex = 51;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(147, 18);
            this.label6.TabIndex = 49;
            this.label6.Text = "Result Type :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(147, 18);
            this.label5.TabIndex = 50;
            this.label5.Text = "Result \\ Exam Name :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btndailypresencesync);
            this.groupBox1.Controls.Add(this.txtdateto);
            this.groupBox1.Controls.Add(this.txtfromdate);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Location = new System.Drawing.Point(18, 277);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(665, 66);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Daily Presence Sync";
            // 
            // btndailypresencesync
            // 
            this.btndailypresencesync.Location = new System.Drawing.Point(387, 21);
            this.btndailypresencesync.Name = "btndailypresencesync";
            this.btndailypresencesync.Size = new System.Drawing.Size(265, 32);
            this.btndailypresencesync.TabIndex = 49;
            this.btndailypresencesync.Text = "Daily Presence Sync";
            this.btndailypresencesync.UseVisualStyleBackColor = true;
            // 
            // txtdateto
            // 
            this.txtdateto.Location = new System.Drawing.Point(266, 30);
            this.txtdateto.Mask = "00/00/0000";
            this.txtdateto.Name = "txtdateto";
            this.txtdateto.Size = new System.Drawing.Size(107, 20);
            this.txtdateto.TabIndex = 99;
            this.txtdateto.Tag = "3";
            this.txtdateto.ValidatingType = typeof(System.DateTime);
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new System.Drawing.Point(114, 30);
            this.txtfromdate.Mask = "00/00/0000";
            this.txtfromdate.Name = "txtfromdate";
            this.txtfromdate.Size = new System.Drawing.Size(107, 20);
            this.txtfromdate.TabIndex = 98;
            this.txtfromdate.Tag = "3";
            this.txtfromdate.ValidatingType = typeof(System.DateTime);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(235, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 53;
            this.label3.Text = "<=";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(7, 33);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(74, 18);
            this.lblDate.TabIndex = 49;
            this.lblDate.Text = "Date :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(83, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 51;
            this.label4.Text = ">=";
            // 
            // btnstudentwebdataupdate
            // 
            this.btnstudentwebdataupdate.Location = new System.Drawing.Point(321, 201);
            this.btnstudentwebdataupdate.Name = "btnstudentwebdataupdate";
            this.btnstudentwebdataupdate.Size = new System.Drawing.Size(98, 58);
            this.btnstudentwebdataupdate.TabIndex = 46;
            this.btnstudentwebdataupdate.Text = "Student Web Data Update";
            this.btnstudentwebdataupdate.UseVisualStyleBackColor = true;
            // 
            // btnfeedatasync
            // 
            this.btnfeedatasync.Location = new System.Drawing.Point(222, 201);
            this.btnfeedatasync.Name = "btnfeedatasync";
            this.btnfeedatasync.Size = new System.Drawing.Size(93, 58);
            this.btnfeedatasync.TabIndex = 45;
            this.btnfeedatasync.Text = "Fee Data Sync";
            this.btnfeedatasync.UseVisualStyleBackColor = true;
            // 
            // btnstudentalldatasync
            // 
            this.btnstudentalldatasync.Location = new System.Drawing.Point(119, 201);
            this.btnstudentalldatasync.Name = "btnstudentalldatasync";
            this.btnstudentalldatasync.Size = new System.Drawing.Size(97, 58);
            this.btnstudentalldatasync.TabIndex = 44;
            this.btnstudentalldatasync.Text = "Student All Data Sync";
            this.btnstudentalldatasync.UseVisualStyleBackColor = true;
            // 
            // btnemployeedataUpdate
            // 
            this.btnemployeedataUpdate.Location = new System.Drawing.Point(18, 201);
            this.btnemployeedataUpdate.Name = "btnemployeedataUpdate";
            this.btnemployeedataUpdate.Size = new System.Drawing.Size(93, 58);
            this.btnemployeedataUpdate.TabIndex = 43;
            this.btnemployeedataUpdate.Text = "Employee Data Update ";
            this.btnemployeedataUpdate.UseVisualStyleBackColor = true;
            this.btnemployeedataUpdate.Click += new System.EventHandler(this.btnemployeedataUpdate_Click);
            // 
            // btnlibrarydatasync
            // 
            this.btnlibrarydatasync.Location = new System.Drawing.Point(321, 138);
            this.btnlibrarydatasync.Name = "btnlibrarydatasync";
            this.btnlibrarydatasync.Size = new System.Drawing.Size(98, 57);
            this.btnlibrarydatasync.TabIndex = 42;
            this.btnlibrarydatasync.Text = "Library Data Sync";
            this.btnlibrarydatasync.UseVisualStyleBackColor = true;
            this.btnlibrarydatasync.Click += new System.EventHandler(this.btnlibrarydatasync_Click);
            // 
            // btnmonthlypresenceupload
            // 
            this.btnmonthlypresenceupload.Location = new System.Drawing.Point(222, 138);
            this.btnmonthlypresenceupload.Name = "btnmonthlypresenceupload";
            this.btnmonthlypresenceupload.Size = new System.Drawing.Size(93, 57);
            this.btnmonthlypresenceupload.TabIndex = 41;
            this.btnmonthlypresenceupload.Text = "Monthly Presence Upload";
            this.btnmonthlypresenceupload.UseVisualStyleBackColor = true;
            // 
            // btnstudentdatasync
            // 
            this.btnstudentdatasync.Location = new System.Drawing.Point(119, 138);
            this.btnstudentdatasync.Name = "btnstudentdatasync";
            this.btnstudentdatasync.Size = new System.Drawing.Size(97, 57);
            this.btnstudentdatasync.TabIndex = 40;
            this.btnstudentdatasync.Text = "Student Data Sync";
            this.btnstudentdatasync.UseVisualStyleBackColor = true;
            this.btnstudentdatasync.Click += new System.EventHandler(this.btnstudentdatasync_Click);
            // 
            // btnmasterdatasync
            // 
            this.btnmasterdatasync.Location = new System.Drawing.Point(18, 138);
            this.btnmasterdatasync.Name = "btnmasterdatasync";
            this.btnmasterdatasync.Size = new System.Drawing.Size(93, 57);
            this.btnmasterdatasync.TabIndex = 39;
            this.btnmasterdatasync.Text = "Master Data Sync";
            this.btnmasterdatasync.UseVisualStyleBackColor = true;
            this.btnmasterdatasync.Click += new System.EventHandler(this.btnmasterdatasync_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "<=";
            // 
            // txtrnoto
            // 
            this.txtrnoto.Location = new System.Drawing.Point(234, 107);
            this.txtrnoto.Name = "txtrnoto";
            this.txtrnoto.Size = new System.Drawing.Size(57, 20);
            this.txtrnoto.TabIndex = 37;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(111, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = ">=";
            // 
            // cmbdivision
            // 
            this.cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbdivision.FormattingEnabled = true;
            this.cmbdivision.Location = new System.Drawing.Point(109, 76);
            this.cmbdivision.Name = "cmbdivision";
            this.cmbdivision.Size = new System.Drawing.Size(252, 21);
            this.cmbdivision.TabIndex = 35;
            // 
            // cmbstandard
            // 
            this.cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbstandard.FormattingEnabled = true;
            this.cmbstandard.Location = new System.Drawing.Point(109, 49);
            this.cmbstandard.Name = "cmbstandard";
            this.cmbstandard.Size = new System.Drawing.Size(252, 21);
            this.cmbstandard.TabIndex = 34;
            this.cmbstandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // cmbbatch
            // 
            this.cmbbatch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbbatch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbbatch.FormattingEnabled = true;
            this.cmbbatch.Location = new System.Drawing.Point(109, 22);
            this.cmbbatch.Name = "cmbbatch";
            this.cmbbatch.Size = new System.Drawing.Size(252, 21);
            this.cmbbatch.TabIndex = 33;
            // 
            // txtrnofrom
            // 
            this.txtrnofrom.Location = new System.Drawing.Point(136, 107);
            this.txtrnofrom.Name = "txtrnofrom";
            this.txtrnofrom.Size = new System.Drawing.Size(57, 20);
            this.txtrnofrom.TabIndex = 32;
            // 
            // lblrno
            // 
            this.lblrno.Location = new System.Drawing.Point(22, 106);
            this.lblrno.Name = "lblrno";
            this.lblrno.Size = new System.Drawing.Size(77, 18);
            this.lblrno.TabIndex = 28;
            this.lblrno.Text = "Roll No. :";
            this.lblrno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblstandard
            // 
            this.lblstandard.Location = new System.Drawing.Point(22, 51);
            this.lblstandard.Name = "lblstandard";
            this.lblstandard.Size = new System.Drawing.Size(77, 18);
            this.lblstandard.TabIndex = 26;
            this.lblstandard.Text = "Standard :";
            this.lblstandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldivision
            // 
            this.lbldivision.Location = new System.Drawing.Point(22, 78);
            this.lbldivision.Name = "lbldivision";
            this.lbldivision.Size = new System.Drawing.Size(77, 18);
            this.lbldivision.TabIndex = 25;
            this.lbldivision.Text = "Division :";
            this.lbldivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblbatch
            // 
            this.lblbatch.Location = new System.Drawing.Point(22, 27);
            this.lblbatch.Name = "lblbatch";
            this.lblbatch.Size = new System.Drawing.Size(77, 18);
            this.lblbatch.TabIndex = 24;
            this.lblbatch.Text = "Batch :";
            this.lblbatch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnactivitysync
            // 
            this.btnactivitysync.Location = new System.Drawing.Point(12, 122);
            this.btnactivitysync.Name = "btnactivitysync";
            this.btnactivitysync.Size = new System.Drawing.Size(98, 57);
            this.btnactivitysync.TabIndex = 55;
            this.btnactivitysync.Text = "Activity Data Sync";
            this.btnactivitysync.UseVisualStyleBackColor = true;
            this.btnactivitysync.Click += new System.EventHandler(this.btnactivitysync_Click);
            // 
            // cmbexamemp
            // 
            this.cmbexamemp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbexamemp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbexamemp.FormattingEnabled = true;
            this.cmbexamemp.Location = new System.Drawing.Point(116, 62);
            this.cmbexamemp.Name = "cmbexamemp";
            this.cmbexamemp.Size = new System.Drawing.Size(230, 21);
            this.cmbexamemp.TabIndex = 54;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(106, 18);
            this.label9.TabIndex = 53;
            this.label9.Text = "Exam Emp :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbexam
            // 
            this.cmbexam.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbexam.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbexam.FormattingEnabled = true;
            this.cmbexam.Location = new System.Drawing.Point(116, 35);
            this.cmbexam.Name = "cmbexam";
            this.cmbexam.Size = new System.Drawing.Size(230, 21);
            this.cmbexam.TabIndex = 52;
            // 
            // cmbtimetable
            // 
            this.cmbtimetable.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbtimetable.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbtimetable.FormattingEnabled = true;
            this.cmbtimetable.Location = new System.Drawing.Point(116, 8);
            this.cmbtimetable.Name = "cmbtimetable";
            this.cmbtimetable.Size = new System.Drawing.Size(230, 21);
            this.cmbtimetable.TabIndex = 51;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(106, 18);
            this.label7.TabIndex = 50;
            this.label7.Text = "Exam :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(3, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(106, 18);
            this.label8.TabIndex = 49;
            this.label8.Text = "TimeTable  :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnpaybillSync
            // 
            this.btnpaybillSync.Location = new System.Drawing.Point(11, 185);
            this.btnpaybillSync.Name = "btnpaybillSync";
            this.btnpaybillSync.Size = new System.Drawing.Size(98, 57);
            this.btnpaybillSync.TabIndex = 56;
            this.btnpaybillSync.Text = "Pay bill Data Sync";
            this.btnpaybillSync.UseVisualStyleBackColor = true;
            this.btnpaybillSync.Click += new System.EventHandler(this.btnpaybillSync_Click);
            // 
            // btndeletepresence
            // 
            this.btndeletepresence.Location = new System.Drawing.Point(131, 122);
            this.btndeletepresence.Name = "btndeletepresence";
            this.btndeletepresence.Size = new System.Drawing.Size(98, 57);
            this.btndeletepresence.TabIndex = 57;
            this.btndeletepresence.Text = "Delete Presence";
            this.btndeletepresence.UseVisualStyleBackColor = true;
            this.btndeletepresence.Click += new System.EventHandler(this.btndeletepresence_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnimport);
            this.panel1.Controls.Add(this.btnbrowse);
            this.panel1.Controls.Add(this.txtImportFolder);
            this.panel1.Controls.Add(this.btnupload);
            this.panel1.Controls.Add(this.btnhide);
            this.panel1.Controls.Add(this.btnStudentData);
            this.panel1.Controls.Add(this.BtnTimeTable);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.btnpresencesync);
            this.panel1.Controls.Add(this.txtPresenceDate);
            this.panel1.Controls.Add(this.btndeletepresence);
            this.panel1.Controls.Add(this.btnpaybillSync);
            this.panel1.Controls.Add(this.cmbtimetable);
            this.panel1.Controls.Add(this.btnactivitysync);
            this.panel1.Controls.Add(this.cmbexamemp);
            this.panel1.Controls.Add(this.cmbexam);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(725, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(353, 339);
            this.panel1.TabIndex = 1;
            // 
            // btnimport
            // 
            this.btnimport.Location = new System.Drawing.Point(269, 271);
            this.btnimport.Name = "btnimport";
            this.btnimport.Size = new System.Drawing.Size(74, 23);
            this.btnimport.TabIndex = 110;
            this.btnimport.Text = "Import";
            this.btnimport.UseVisualStyleBackColor = true;
            // 
            // btnbrowse
            // 
            this.btnbrowse.Location = new System.Drawing.Point(134, 272);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(74, 23);
            this.btnbrowse.TabIndex = 109;
            this.btnbrowse.Text = "Browse";
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // txtImportFolder
            // 
            this.txtImportFolder.Enabled = false;
            this.txtImportFolder.Location = new System.Drawing.Point(134, 250);
            this.txtImportFolder.Name = "txtImportFolder";
            this.txtImportFolder.Size = new System.Drawing.Size(209, 20);
            this.txtImportFolder.TabIndex = 108;
            // 
            // btnupload
            // 
            this.btnupload.Location = new System.Drawing.Point(248, 301);
            this.btnupload.Name = "btnupload";
            this.btnupload.Size = new System.Drawing.Size(98, 31);
            this.btnupload.TabIndex = 107;
            this.btnupload.Text = "Upload";
            this.btnupload.UseVisualStyleBackColor = true;
            this.btnupload.Click += new System.EventHandler(this.btnupload_Click);
            // 
            // btnhide
            // 
            this.btnhide.Location = new System.Drawing.Point(134, 301);
            this.btnhide.Name = "btnhide";
            this.btnhide.Size = new System.Drawing.Size(98, 31);
            this.btnhide.TabIndex = 106;
            this.btnhide.Text = "Hide";
            this.btnhide.UseVisualStyleBackColor = true;
            this.btnhide.Click += new System.EventHandler(this.btnhide_Click);
            // 
            // btnStudentData
            // 
            this.btnStudentData.Location = new System.Drawing.Point(12, 248);
            this.btnStudentData.Name = "btnStudentData";
            this.btnStudentData.Size = new System.Drawing.Size(98, 57);
            this.btnStudentData.TabIndex = 105;
            this.btnStudentData.Text = "Update student Data";
            this.btnStudentData.UseVisualStyleBackColor = true;
            this.btnStudentData.Click += new System.EventHandler(this.btnStudentData_Click);
            // 
            // BtnTimeTable
            // 
            this.BtnTimeTable.Location = new System.Drawing.Point(245, 185);
            this.BtnTimeTable.Name = "BtnTimeTable";
            this.BtnTimeTable.Size = new System.Drawing.Size(98, 57);
            this.BtnTimeTable.TabIndex = 104;
            this.BtnTimeTable.Text = "Time Table";
            this.BtnTimeTable.UseVisualStyleBackColor = true;
            this.BtnTimeTable.Click += new System.EventHandler(this.BtnTimeTable_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(245, 122);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(98, 57);
            this.btnUpdate.TabIndex = 103;
            this.btnUpdate.Text = "Presence Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnpresencesync
            // 
            this.btnpresencesync.Location = new System.Drawing.Point(131, 185);
            this.btnpresencesync.Name = "btnpresencesync";
            this.btnpresencesync.Size = new System.Drawing.Size(98, 57);
            this.btnpresencesync.TabIndex = 102;
            this.btnpresencesync.Text = "Presence Sync";
            this.btnpresencesync.UseVisualStyleBackColor = true;
            this.btnpresencesync.Click += new System.EventHandler(this.btnpresencesync_Click);
            // 
            // txtPresenceDate
            // 
            this.txtPresenceDate.Location = new System.Drawing.Point(116, 92);
            this.txtPresenceDate.Mask = "00/00/0000";
            this.txtPresenceDate.Name = "txtPresenceDate";
            this.txtPresenceDate.Size = new System.Drawing.Size(107, 20);
            this.txtPresenceDate.TabIndex = 101;
            this.txtPresenceDate.Tag = "3";
            this.txtPresenceDate.ValidatingType = typeof(System.DateTime);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 94);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(106, 18);
            this.label10.TabIndex = 100;
            this.label10.Text = "Presence Date :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // VersionUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1204, 527);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "VersionUtility";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.VersionUtility_Activated);
            this.Load += new System.EventHandler(this.VersionUtility_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblrno;
        private System.Windows.Forms.Label lblstandard;
        private System.Windows.Forms.Label lbldivision;
        private System.Windows.Forms.Label lblbatch;
        private System.Windows.Forms.TextBox txtrnofrom;
        private System.Windows.Forms.Button btnstudentwebdataupdate;
        private System.Windows.Forms.Button btnfeedatasync;
        private System.Windows.Forms.Button btnstudentalldatasync;
        private System.Windows.Forms.Button btnemployeedataUpdate;
        private System.Windows.Forms.Button btnlibrarydatasync;
        private System.Windows.Forms.Button btnmonthlypresenceupload;
        private System.Windows.Forms.Button btnstudentdatasync;
        private System.Windows.Forms.Button btnmasterdatasync;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtrnoto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.ComboBox cmbbatch;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnresultsync;
        private System.Windows.Forms.ComboBox cmbresultname;
        private System.Windows.Forms.ComboBox cmbresulttype;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btndailypresencesync;
        private System.Windows.Forms.MaskedTextBox txtdateto;
        private System.Windows.Forms.MaskedTextBox txtfromdate;
        private System.Windows.Forms.ComboBox cmbexam;
        private System.Windows.Forms.ComboBox cmbtimetable;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbexamemp;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnactivitysync;
        private System.Windows.Forms.Button btnpaybillSync;
        private System.Windows.Forms.Button btndeletepresence;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MaskedTextBox txtPresenceDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnpresencesync;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button BtnTimeTable;
        private System.Windows.Forms.Button btnStudentData;
        private System.Windows.Forms.Button btnupload;
        private System.Windows.Forms.Button btnhide;
        private System.Windows.Forms.Button btnimport;
        private System.Windows.Forms.Button btnbrowse;
        private System.Windows.Forms.TextBox txtImportFolder;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
