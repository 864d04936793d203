namespace VidyalayaWin
{
    partial class DeleteOrganization : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm
    {
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label lblstandard;
        private System.Windows.Forms.ComboBox cmbstandard;
        private System.Windows.Forms.ComboBox cmborganzation;
        private System.Windows.Forms.Button btndel_exam;
        private System.Windows.Forms.Button btndel_fee;
        private System.Windows.Forms.Label lblorg;
        private System.Windows.Forms.Label lbldept;
        private System.Windows.Forms.ComboBox cmbdept;
        private System.Windows.Forms.Button btndel_pre;
        #region Component Designer generated code

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblstudent;
        private System.Windows.Forms.ComboBox cmbdivision;
        private System.Windows.Forms.Label lbldiv;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btndeletemaster;
        private System.Windows.Forms.ComboBox cmbDeleteMaster;
        private System.Windows.Forms.Label lblselectmaster;
        private System.Windows.Forms.Button btndel_projmarkentry;
        private System.Windows.Forms.Button btnkeepdiv;
        private System.Windows.Forms.Button btndel_nodiv;
        private System.Windows.Forms.Button btndel_temp;
        private System.Windows.Forms.Button btnDel_alldata;
        private System.Windows.Forms.Button btndel_paybill;
        private System.Windows.Forms.Button btnkeep_gr;
        private System.Windows.Forms.Button btndel_admachi;
        private System.Windows.Forms.Button btndel_timetable;
        private System.Windows.Forms.Button btndel_lib;
        private System.Windows.Forms.Button btndel_acc;
        private System.Windows.Forms.Button btndel_inv;
        private System.Windows.Forms.Button btndel_certi;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.RadioButton optDivision;
        private System.Windows.Forms.RadioButton optStandard;
        private System.Windows.Forms.RadioButton optOrg;
        private System.Windows.Forms.RadioButton optDept;
        private System.Windows.Forms.Button btndeletegr;
        private System.Windows.Forms.Button btndeletestudentdata;
        private System.Windows.Forms.Button btnclearyeardb;
        private System.Windows.Forms.RadioButton optStudent;

        private void InitializeComponent()
        {
            HeadingPanel = new System.Windows.Forms.Panel();
            DetailGridView = new System.Windows.Forms.DataGridView();
            groupBox2 = new System.Windows.Forms.GroupBox();
            btndeletemaster = new System.Windows.Forms.Button();
            cmbDeleteMaster = new System.Windows.Forms.ComboBox();
            lblselectmaster = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            optStudent = new System.Windows.Forms.RadioButton();
            btndeletegr = new System.Windows.Forms.Button();
            btndeletestudentdata = new System.Windows.Forms.Button();
            btnclearyeardb = new System.Windows.Forms.Button();
            optDivision = new System.Windows.Forms.RadioButton();
            optStandard = new System.Windows.Forms.RadioButton();
            optOrg = new System.Windows.Forms.RadioButton();
            optDept = new System.Windows.Forms.RadioButton();
            btndel_projmarkentry = new System.Windows.Forms.Button();
            btnkeepdiv = new System.Windows.Forms.Button();
            btndel_nodiv = new System.Windows.Forms.Button();
            btndel_temp = new System.Windows.Forms.Button();
            btnDel_alldata = new System.Windows.Forms.Button();
            btndel_paybill = new System.Windows.Forms.Button();
            btnkeep_gr = new System.Windows.Forms.Button();
            btndel_admachi = new System.Windows.Forms.Button();
            btndel_timetable = new System.Windows.Forms.Button();
            btndel_lib = new System.Windows.Forms.Button();
            btndel_acc = new System.Windows.Forms.Button();
            btndel_inv = new System.Windows.Forms.Button();
            btndel_certi = new System.Windows.Forms.Button();
            btndel_pre = new System.Windows.Forms.Button();
            btndel_exam = new System.Windows.Forms.Button();
            btndel_fee = new System.Windows.Forms.Button();
            cmbdivision = new System.Windows.Forms.ComboBox();
            cmbstandard = new System.Windows.Forms.ComboBox();
            cmborganzation = new System.Windows.Forms.ComboBox();
            cmbdept = new System.Windows.Forms.ComboBox();
            lbldiv = new System.Windows.Forms.Label();
            lblstudent = new System.Windows.Forms.Label();
            lblorg = new System.Windows.Forms.Label();
            lblstandard = new System.Windows.Forms.Label();
            lbldept = new System.Windows.Forms.Label();
            HeadingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            HeadingPanel.Controls.Add(DetailGridView);
            HeadingPanel.Controls.Add(groupBox2);
            HeadingPanel.Controls.Add(groupBox1);
            HeadingPanel.Controls.Add(cmbdivision);
            HeadingPanel.Controls.Add(cmbstandard);
            HeadingPanel.Controls.Add(cmborganzation);
            HeadingPanel.Controls.Add(cmbdept);
            HeadingPanel.Controls.Add(lbldiv);
            HeadingPanel.Controls.Add(lblstudent);
            HeadingPanel.Controls.Add(lblorg);
            HeadingPanel.Controls.Add(lblstandard);
            HeadingPanel.Controls.Add(lbldept);
            HeadingPanel.Location = new System.Drawing.Point(12, 3);
            HeadingPanel.Name = "HeadingPanel";
            HeadingPanel.Size = new System.Drawing.Size(733, 561);
            HeadingPanel.TabIndex = 0;
            // 
            // DetailGridView
            DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DetailGridView.Location = new System.Drawing.Point(124, 100);
            DetailGridView.Name = "DetailGridView";
            DetailGridView.Size = new System.Drawing.Size(523, 178);
            DetailGridView.TabIndex = 1;
            DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(DetailGridView_DataError);
            // 
            // groupBox2
            groupBox2.Controls.Add(btndeletemaster);
            groupBox2.Controls.Add(cmbDeleteMaster);
            groupBox2.Controls.Add(lblselectmaster);
            groupBox2.Location = new System.Drawing.Point(10, 499);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(697, 52);
            groupBox2.TabIndex = 28;
            groupBox2.TabStop = false;
            groupBox2.Tag = "3";
            groupBox2.Text = "Delete Master";
            // 
            // btndeletemaster
            btndeletemaster.Location = new System.Drawing.Point(408, 15);
            btndeletemaster.Name = "btndeletemaster";
            btndeletemaster.Size = new System.Drawing.Size(203, 26);
            btndeletemaster.TabIndex = 40;
            btndeletemaster.Tag = "3";
            btndeletemaster.Text = "Delete Master";
            btndeletemaster.UseVisualStyleBackColor = true;
            btndeletemaster.Click += new System.EventHandler(btndeletemaster_Click);
            // 
            // cmbDeleteMaster
            cmbDeleteMaster.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbDeleteMaster.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbDeleteMaster.FormattingEnabled = true;
            cmbDeleteMaster.Location = new System.Drawing.Point(124, 19);
            cmbDeleteMaster.Name = "cmbDeleteMaster";
            cmbDeleteMaster.Size = new System.Drawing.Size(256, 21);
            cmbDeleteMaster.TabIndex = 29;
            cmbDeleteMaster.Tag = "3";
            // 
            // lblselectmaster
            lblselectmaster.Location = new System.Drawing.Point(6, 22);
            lblselectmaster.Name = "lblselectmaster";
            lblselectmaster.Size = new System.Drawing.Size(109, 18);
            lblselectmaster.TabIndex = 30;
            lblselectmaster.Tag = "3";
            lblselectmaster.Text = "Select Master:";
            lblselectmaster.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox1
            groupBox1.Controls.Add(optStudent);
            groupBox1.Controls.Add(btndeletegr);
            groupBox1.Controls.Add(btndeletestudentdata);
            groupBox1.Controls.Add(btnclearyeardb);
            groupBox1.Controls.Add(optDivision);
            groupBox1.Controls.Add(optStandard);
            groupBox1.Controls.Add(optOrg);
            groupBox1.Controls.Add(optDept);
            groupBox1.Controls.Add(btndel_projmarkentry);
            groupBox1.Controls.Add(btnkeepdiv);
            groupBox1.Controls.Add(btndel_nodiv);
            groupBox1.Controls.Add(btndel_temp);
            groupBox1.Controls.Add(btnDel_alldata);
            groupBox1.Controls.Add(btndel_paybill);
            groupBox1.Controls.Add(btnkeep_gr);
            groupBox1.Controls.Add(btndel_admachi);
            groupBox1.Controls.Add(btndel_timetable);
            groupBox1.Controls.Add(btndel_lib);
            groupBox1.Controls.Add(btndel_acc);
            groupBox1.Controls.Add(btndel_inv);
            groupBox1.Controls.Add(btndel_certi);
            groupBox1.Controls.Add(btndel_pre);
            groupBox1.Controls.Add(btndel_exam);
            groupBox1.Controls.Add(btndel_fee);
            groupBox1.Location = new System.Drawing.Point(11, 284);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(696, 209);
            groupBox1.TabIndex = 27;
            groupBox1.TabStop = false;
            groupBox1.Tag = "3";
            groupBox1.Text = "Delete Option";
            // 
            // optStudent
            optStudent.AutoSize = true;
            optStudent.Location = new System.Drawing.Point(98, 24);
            optStudent.Name = "optStudent";
            optStudent.Size = new System.Drawing.Size(62, 17);
            optStudent.TabIndex = 49;
            optStudent.TabStop = true;
            optStudent.Tag = "3";
            optStudent.Text = "Student";
            optStudent.UseVisualStyleBackColor = true;
            // 
            // btndeletegr
            btndeletegr.Location = new System.Drawing.Point(173, 177);
            btndeletegr.Name = "btndeletegr";
            btndeletegr.Size = new System.Drawing.Size(154, 26);
            btndeletegr.TabIndex = 47;
            btndeletegr.Tag = "3";
            btndeletegr.Text = "Delete GR";
            btndeletegr.UseVisualStyleBackColor = true;
            btndeletegr.Visible = false;
            btndeletegr.Click += new System.EventHandler(btndeletegr_Click);
            // 
            // btndeletestudentdata
            btndeletestudentdata.Location = new System.Drawing.Point(331, 177);
            btndeletestudentdata.Name = "btndeletestudentdata";
            btndeletestudentdata.Size = new System.Drawing.Size(170, 26);
            btndeletestudentdata.TabIndex = 46;
            btndeletestudentdata.Tag = "3";
            btndeletestudentdata.Text = "Delete Student Data";
            btndeletestudentdata.UseVisualStyleBackColor = true;
            btndeletestudentdata.Visible = false;
            btndeletestudentdata.Click += new System.EventHandler(btndeletestudentdata_Click);
            // 
            // btnclearyeardb
            // 
            btnclearyeardb.Location = new System.Drawing.Point(5, 177);
            btnclearyeardb.Name = "btnclearyeardb";
            btnclearyeardb.Size = new System.Drawing.Size(162, 26);
            btnclearyeardb.TabIndex = 45;
            btnclearyeardb.Tag = "3";
            btnclearyeardb.Text = "Clear Year Database";
            btnclearyeardb.UseVisualStyleBackColor = true;
            btnclearyeardb.Click += new System.EventHandler(btnclearyeardb_Click);
            // 
            // optDivision
            // 
            optDivision.AutoSize = true;
            optDivision.Location = new System.Drawing.Point(579, 24);
            optDivision.Name = "optDivision";
            optDivision.Size = new System.Drawing.Size(89, 17);
            optDivision.TabIndex = 43;
            optDivision.TabStop = true;
            optDivision.Tag = "3";
            optDivision.Text = "Division Wise";
            optDivision.UseVisualStyleBackColor = true;
            // 
            // optStandard
            // 
            optStandard.AutoSize = true;
            optStandard.Location = new System.Drawing.Point(456, 24);
            optStandard.Name = "optStandard";
            optStandard.Size = new System.Drawing.Size(95, 17);
            optStandard.TabIndex = 42;
            optStandard.TabStop = true;
            optStandard.Tag = "3";
            optStandard.Text = "Standard Wise";
            optStandard.UseVisualStyleBackColor = true;
            // 
            // optOrg
            // 
            optOrg.AutoSize = true;
            optOrg.Location = new System.Drawing.Point(315, 24);
            optOrg.Name = "optOrg";
            optOrg.Size = new System.Drawing.Size(111, 17);
            optOrg.TabIndex = 41;
            optOrg.TabStop = true;
            optOrg.Tag = "3";
            optOrg.Text = "Organization Wise";
            optOrg.UseVisualStyleBackColor = true;
            // 
            // optDept
            // 
            optDept.AutoSize = true;
            optDept.Location = new System.Drawing.Point(181, 24);
            optDept.Name = "optDept";
            optDept.Size = new System.Drawing.Size(107, 17);
            optDept.TabIndex = 40;
            optDept.TabStop = true;
            optDept.Tag = "3";
            optDept.Text = "Department Wise";
            optDept.UseVisualStyleBackColor = true;
            // 
            // btndel_projmarkentry
            // 
            btndel_projmarkentry.Location = new System.Drawing.Point(505, 147);
            btndel_projmarkentry.Name = "btndel_projmarkentry";
            btndel_projmarkentry.Size = new System.Drawing.Size(172, 26);
            btndel_projmarkentry.TabIndex = 39;
            btndel_projmarkentry.Tag = "3";
            btndel_projmarkentry.Text = "Delete Project Mark Entry";
            btndel_projmarkentry.UseVisualStyleBackColor = true;
            btndel_projmarkentry.Click += new System.EventHandler(btndel_projmarkentry_Click);
            // 
            // btnkeepdiv
            // 
            btnkeepdiv.Location = new System.Drawing.Point(5, 147);
            btnkeepdiv.Name = "btnkeepdiv";
            btnkeepdiv.Size = new System.Drawing.Size(162, 26);
            btnkeepdiv.TabIndex = 38;
            btnkeepdiv.Tag = "3";
            btnkeepdiv.Text = "Keep Division only";
            btnkeepdiv.UseVisualStyleBackColor = true;
            btnkeepdiv.Click += new System.EventHandler(btnkeepdiv_Click);
            // 
            // btndel_nodiv
            // 
            btndel_nodiv.Location = new System.Drawing.Point(331, 147);
            btndel_nodiv.Name = "btndel_nodiv";
            btndel_nodiv.Size = new System.Drawing.Size(170, 26);
            btndel_nodiv.TabIndex = 37;
            btndel_nodiv.Tag = "3";
            btndel_nodiv.Text = "Delete No Division";
            btndel_nodiv.UseVisualStyleBackColor = true;
            btndel_nodiv.Click += new System.EventHandler(btndel_nodiv_Click);
            // 
            // btndel_temp
            // 
            btndel_temp.Location = new System.Drawing.Point(173, 147);
            btndel_temp.Name = "btndel_temp";
            btndel_temp.Size = new System.Drawing.Size(154, 26);
            btndel_temp.TabIndex = 36;
            btndel_temp.Tag = "3";
            btndel_temp.Text = "Delete Temp Data";
            btndel_temp.UseVisualStyleBackColor = true;
            btndel_temp.Click += new System.EventHandler(btndel_temp_Click);
            // 
            // btnDel_alldata
            // 
            btnDel_alldata.Location = new System.Drawing.Point(505, 116);
            btnDel_alldata.Name = "btnDel_alldata";
            btnDel_alldata.Size = new System.Drawing.Size(172, 26);
            btnDel_alldata.TabIndex = 35;
            btnDel_alldata.Tag = "3";
            btnDel_alldata.Text = "Delete All Data";
            btnDel_alldata.UseVisualStyleBackColor = true;
            btnDel_alldata.Click += new System.EventHandler(btnDel_alldata_Click);
            // 
            // btndel_paybill
            // 
            btndel_paybill.Location = new System.Drawing.Point(5, 116);
            btndel_paybill.Name = "btndel_paybill";
            btndel_paybill.Size = new System.Drawing.Size(162, 26);
            btndel_paybill.TabIndex = 34;
            btndel_paybill.Tag = "3";
            btndel_paybill.Text = "Delete Paybill Data";
            btndel_paybill.UseVisualStyleBackColor = true;
            btndel_paybill.Click += new System.EventHandler(btndel_paybill_Click);
            // 
            // btnkeep_gr
            // 
            btnkeep_gr.Location = new System.Drawing.Point(331, 116);
            btnkeep_gr.Name = "btnkeep_gr";
            btnkeep_gr.Size = new System.Drawing.Size(170, 26);
            btnkeep_gr.TabIndex = 33;
            btnkeep_gr.Tag = "3";
            btnkeep_gr.Text = "Keep Gr Data Only";
            btnkeep_gr.UseVisualStyleBackColor = true;
            btnkeep_gr.Click += new System.EventHandler(btnkeep_gr_Click);
            // 
            // btndel_admachi
            // 
            btndel_admachi.Location = new System.Drawing.Point(173, 116);
            btndel_admachi.Name = "btndel_admachi";
            btndel_admachi.Size = new System.Drawing.Size(154, 26);
            btndel_admachi.TabIndex = 32;
            btndel_admachi.Tag = "3";
            btndel_admachi.Text = "Delete Adm. / Achi. Data";
            btndel_admachi.UseVisualStyleBackColor = true;
            // 
            // btndel_timetable
            // 
            btndel_timetable.Location = new System.Drawing.Point(505, 85);
            btndel_timetable.Name = "btndel_timetable";
            btndel_timetable.Size = new System.Drawing.Size(172, 26);
            btndel_timetable.TabIndex = 31;
            btndel_timetable.Tag = "3";
            btndel_timetable.Text = "Delete Timetable Data";
            btndel_timetable.UseVisualStyleBackColor = true;
            btndel_timetable.Click += new System.EventHandler(btndel_timetable_Click);
            // 
            // btndel_lib
            // 
            btndel_lib.Location = new System.Drawing.Point(5, 85);
            btndel_lib.Name = "btndel_lib";
            btndel_lib.Size = new System.Drawing.Size(162, 26);
            btndel_lib.TabIndex = 30;
            btndel_lib.Tag = "3";
            btndel_lib.Text = "Delete Library Data";
            btndel_lib.UseVisualStyleBackColor = true;
            btndel_lib.Click += new System.EventHandler(btndel_lib_Click);
            // 
            // btndel_acc
            // 
            btndel_acc.Location = new System.Drawing.Point(331, 85);
            btndel_acc.Name = "btndel_acc";
            btndel_acc.Size = new System.Drawing.Size(170, 26);
            btndel_acc.TabIndex = 29;
            btndel_acc.Tag = "3";
            btndel_acc.Text = "Delete Account Data";
            btndel_acc.UseVisualStyleBackColor = true;
            btndel_acc.Click += new System.EventHandler(btndel_acc_Click);
            // 
            // btndel_inv
            // 
            btndel_inv.Location = new System.Drawing.Point(173, 85);
            btndel_inv.Name = "btndel_inv";
            btndel_inv.Size = new System.Drawing.Size(154, 26);
            btndel_inv.TabIndex = 28;
            btndel_inv.Tag = "3";
            btndel_inv.Text = "Delete Inventory Data";
            btndel_inv.UseVisualStyleBackColor = true;
            btndel_inv.Click += new System.EventHandler(btndel_inv_Click);
            // 
            // btndel_certi
            // 
            btndel_certi.Location = new System.Drawing.Point(505, 54);
            btndel_certi.Name = "btndel_certi";
            btndel_certi.Size = new System.Drawing.Size(172, 26);
            btndel_certi.TabIndex = 27;
            btndel_certi.Tag = "3";
            btndel_certi.Text = "Delete Certificate Data";
            btndel_certi.UseVisualStyleBackColor = true;
            btndel_certi.Click += new System.EventHandler(btndel_certi_Click);
            // 
            // btndel_pre
            // 
            btndel_pre.Location = new System.Drawing.Point(5, 54);
            btndel_pre.Name = "btndel_pre";
            btndel_pre.Size = new System.Drawing.Size(162, 26);
            btndel_pre.TabIndex = 26;
            btndel_pre.Tag = "3";
            btndel_pre.Text = "Delete Presence Data";
            btndel_pre.UseVisualStyleBackColor = true;
            btndel_pre.Click += new System.EventHandler(btndel_pre_Click);
            // 
            // btndel_exam
            // 
            btndel_exam.Location = new System.Drawing.Point(331, 54);
            btndel_exam.Name = "btndel_exam";
            btndel_exam.Size = new System.Drawing.Size(170, 26);
            btndel_exam.TabIndex = 25;
            btndel_exam.Tag = "3";
            btndel_exam.Text = "Delete Exam Data";
            btndel_exam.UseVisualStyleBackColor = true;
            btndel_exam.Click += new System.EventHandler(btndel_exam_Click);
            // 
            // btndel_fee
            // 
            btndel_fee.Location = new System.Drawing.Point(173, 54);
            btndel_fee.Name = "btndel_fee";
            btndel_fee.Size = new System.Drawing.Size(154, 26);
            btndel_fee.TabIndex = 24;
            btndel_fee.Tag = "3";
            btndel_fee.Text = "Delete Fee Data";
            btndel_fee.UseVisualStyleBackColor = true;
            btndel_fee.Click += new System.EventHandler(btndel_fee_Click);
            // 
            // cmbdivision
            // 
            cmbdivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cmbdivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbdivision.FormattingEnabled = true;
            cmbdivision.Location = new System.Drawing.Point(378, 61);
            cmbdivision.Name = "cmbdivision";
            cmbdivision.Size = new System.Drawing.Size(165, 21);
            cmbdivision.TabIndex = 24;
            cmbdivision.SelectedIndexChanged += new System.EventHandler(cmbdivision_SelectedIndexChanged);
            // 
            // cmbstandard
            // 
            cmbstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            cmbstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbstandard.FormattingEnabled = true;
            cmbstandard.Location = new System.Drawing.Point(124, 62);
            cmbstandard.Name = "cmbstandard";
            cmbstandard.Size = new System.Drawing.Size(165, 21);
            cmbstandard.TabIndex = 2;
            cmbstandard.SelectedIndexChanged += new System.EventHandler(cmbstandard_SelectedIndexChanged);
            // 
            // cmborganzation
            // 
            cmborganzation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmborganzation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmborganzation.FormattingEnabled = true;
            cmborganzation.Location = new System.Drawing.Point(124, 6);
            cmborganzation.Name = "cmborganzation";
            cmborganzation.Size = new System.Drawing.Size(303, 21);
            cmborganzation.TabIndex = 1;
            cmborganzation.Tag = "3";
            cmborganzation.SelectedIndexChanged += new System.EventHandler(cmborganzation_SelectedIndexChanged);
            // 
            // cmbdept
            // 
            cmbdept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbdept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbdept.FormattingEnabled = true;
            cmbdept.Location = new System.Drawing.Point(124, 33);
            cmbdept.Name = "cmbdept";
            cmbdept.Size = new System.Drawing.Size(165, 21);
            cmbdept.TabIndex = 5;
            cmbdept.Tag = "3";
            cmbdept.SelectedIndexChanged += new System.EventHandler(cmbdept_SelectedIndexChanged);
            // 
            // lbldiv
            // 
            lbldiv.Location = new System.Drawing.Point(272, 64);
            lbldiv.Name = "lbldiv";
            lbldiv.Size = new System.Drawing.Size(100, 18);
            lbldiv.TabIndex = 25;
            lbldiv.Tag = "3";
            lbldiv.Text = "Division :";
            lbldiv.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblstudent
            // 
            lblstudent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblstudent.Location = new System.Drawing.Point(3, 100);
            lblstudent.Name = "lblstudent";
            lblstudent.Size = new System.Drawing.Size(115, 18);
            lblstudent.TabIndex = 26;
            lblstudent.Tag = "3";
            lblstudent.Text = "Student :";
            lblstudent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblorg
            // 
            lblorg.Location = new System.Drawing.Point(3, 9);
            lblorg.Name = "lblorg";
            lblorg.Size = new System.Drawing.Size(115, 18);
            lblorg.TabIndex = 23;
            lblorg.Tag = "3";
            lblorg.Text = "Organization :";
            lblorg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblstandard
            // 
            lblstandard.Location = new System.Drawing.Point(3, 65);
            lblstandard.Name = "lblstandard";
            lblstandard.Size = new System.Drawing.Size(115, 18);
            lblstandard.TabIndex = 9;
            lblstandard.Tag = "3";
            lblstandard.Text = "Standard :";
            lblstandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldept
            // 
            lbldept.Location = new System.Drawing.Point(3, 36);
            lbldept.Name = "lbldept";
            lbldept.Size = new System.Drawing.Size(115, 18);
            lbldept.TabIndex = 22;
            lbldept.Tag = "3";
            lbldept.Text = "Department :";
            lbldept.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DeleteOrganization
            System.Drawing.SizeF autoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleDimensions = autoScaleDimensions;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 566);
            this.ControlBox = false;
            this.Controls.Add(HeadingPanel);
            this.Name = "DeleteOrganization";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(DeleteOrganization_Activated);
            this.Load += new System.EventHandler(DeleteOrganization_Load);
            HeadingPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
