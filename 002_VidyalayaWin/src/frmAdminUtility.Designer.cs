namespace VidyalayaWin
{
    partial class frmAdminUtility
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.grpDataSyncURL = new System.Windows.Forms.GroupBox();
            this.txtSyncServiceUrl = new System.Windows.Forms.TextBox();
            this.btnSyncServiceUrl = new System.Windows.Forms.Button();
            this.grpUserLoginLog = new System.Windows.Forms.GroupBox();
            this.txtUserLoginLog = new System.Windows.Forms.TextBox();
            this.btnUserLoginLog = new System.Windows.Forms.Button();
            this.btnFeeWebExport = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtUnicodeSMS = new System.Windows.Forms.TextBox();
            this.btnUnicodeSMSMethod = new System.Windows.Forms.Button();
            this.btnUserLog = new System.Windows.Forms.Button();
            this.btnExportLog = new System.Windows.Forms.Button();
            this.btnStudentWebExport = new System.Windows.Forms.Button();
            this.btnEmployeeWebExport = new System.Windows.Forms.Button();
            this.cmdRemoveRights = new System.Windows.Forms.Button();
            this.grpErrorLog = new System.Windows.Forms.GroupBox();
            this.cmbErrorFile = new System.Windows.Forms.ComboBox();
            this.cmdOpenErrorFile = new System.Windows.Forms.Button();
            this.cmdDeleteAll = new System.Windows.Forms.Button();
            this.cmdDelete = new System.Windows.Forms.Button();
            this.cmdOpenFolder = new System.Windows.Forms.Button();
            this.grpLogDetails = new System.Windows.Forms.GroupBox();
            this.grpEmployeeWebExport = new System.Windows.Forms.GroupBox();
            this.txtReceiptDate = new System.Windows.Forms.MaskedTextBox();
            this.lblReceiptDate = new System.Windows.Forms.Label();
            this.lblDept = new System.Windows.Forms.Label();
            this.cmbDept = new System.Windows.Forms.ComboBox();
            this.lblOrg = new System.Windows.Forms.Label();
            this.cmbOrg = new System.Windows.Forms.ComboBox();
            this.grpFeeWebExport = new System.Windows.Forms.GroupBox();
            this.cmbEmpActiveStatus = new System.Windows.Forms.ComboBox();
            this.lblEmpActiveStatus = new System.Windows.Forms.Label();
            this.lblFeeDept = new System.Windows.Forms.Label();
            this.lblReceiptBook = new System.Windows.Forms.Label();
            this.lblFeeStd = new System.Windows.Forms.Label();
            this.cmbFeeDept = new System.Windows.Forms.ComboBox();
            this.cmbFeeReceiptbook = new System.Windows.Forms.ComboBox();
            this.cmbFeeStd = new System.Windows.Forms.ComboBox();
            this.grpStudentWebExport = new System.Windows.Forms.GroupBox();
            this.txtAdmissionDate = new System.Windows.Forms.MaskedTextBox();
            this.lblAdmissionDate = new System.Windows.Forms.Label();
            this.chkRTEFee = new System.Windows.Forms.CheckBox();
            this.btnExemptionFeeWebExport = new System.Windows.Forms.Button();
            this.CHKRTE = new System.Windows.Forms.CheckBox();
            this.chkScholarshipEligible = new System.Windows.Forms.CheckBox();
            this.grpWebExportData = new System.Windows.Forms.GroupBox();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.cmbStandardGroup = new System.Windows.Forms.ComboBox();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.lblStandardGroup = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmdExecuteSP = new System.Windows.Forms.Button();
            this.cmbactivestatus = new System.Windows.Forms.ComboBox();
            this.lblActiveStatus = new System.Windows.Forms.Label();
            this.grpOrgGroupID = new System.Windows.Forms.GroupBox();
            this.btnOrgGrpId = new System.Windows.Forms.Button();
            this.txtOrgGrpId = new System.Windows.Forms.TextBox();
            this.txtWebUrl = new System.Windows.Forms.TextBox();
            this.grpBackupUpload = new System.Windows.Forms.GroupBox();
            this.lblClientSecret = new System.Windows.Forms.Label();
            this.lblClientId = new System.Windows.Forms.Label();
            this.txtClientSecret = new System.Windows.Forms.TextBox();
            this.txtClientId = new System.Windows.Forms.TextBox();
            this.cmdSaveUploadBackup = new System.Windows.Forms.Button();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.grpImportDataToDatatableInSQL = new System.Windows.Forms.GroupBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblDatabaseName = new System.Windows.Forms.Label();
            this.txtDatabaseName = new System.Windows.Forms.TextBox();
            this.lblServerName = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnSave1 = new System.Windows.Forms.Button();
            this.lblFilePath = new System.Windows.Forms.Label();
            this.lblConnectionString = new System.Windows.Forms.Label();
            this.txtConnenctionString = new System.Windows.Forms.TextBox();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.HeadingPanel.SuspendLayout();
            this.grpDataSyncURL.SuspendLayout();
            this.grpUserLoginLog.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpErrorLog.SuspendLayout();
            this.grpLogDetails.SuspendLayout();
            this.grpEmployeeWebExport.SuspendLayout();
            this.grpFeeWebExport.SuspendLayout();
            this.grpStudentWebExport.SuspendLayout();
            this.grpWebExportData.SuspendLayout();
            this.grpOrgGroupID.SuspendLayout();
            this.grpBackupUpload.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.grpImportDataToDatatableInSQL.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BackColor = System.Drawing.Color.Transparent;
            this.HeadingPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.HeadingPanel.Controls.Add(this.grpImportDataToDatatableInSQL);
            this.HeadingPanel.Controls.Add(this.grpBackupUpload);
            this.HeadingPanel.Controls.Add(this.grpDataSyncURL);
            this.HeadingPanel.Controls.Add(this.grpUserLoginLog);
            this.HeadingPanel.Controls.Add(this.btnFeeWebExport);
            this.HeadingPanel.Controls.Add(this.groupBox1);
            this.HeadingPanel.Controls.Add(this.btnUserLog);
            this.HeadingPanel.Controls.Add(this.btnExportLog);
            this.HeadingPanel.Controls.Add(this.btnStudentWebExport);
            this.HeadingPanel.Controls.Add(this.btnEmployeeWebExport);
            this.HeadingPanel.Controls.Add(this.cmdRemoveRights);
            this.HeadingPanel.Controls.Add(this.grpErrorLog);
            this.HeadingPanel.Controls.Add(this.grpLogDetails);
            this.HeadingPanel.Controls.Add(this.grpEmployeeWebExport);
            this.HeadingPanel.Controls.Add(this.grpFeeWebExport);
            this.HeadingPanel.Controls.Add(this.grpStudentWebExport);
            this.HeadingPanel.Controls.Add(this.grpWebExportData);
            this.HeadingPanel.Controls.Add(this.grpOrgGroupID);
            this.HeadingPanel.Controls.Add(this.txtWebUrl);
            this.HeadingPanel.Location = new System.Drawing.Point(224, 33);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(715, 576);
            this.HeadingPanel.TabIndex = 0;
            // 
            // grpDataSyncURL
            // 
            this.grpDataSyncURL.BackColor = System.Drawing.Color.White;
            this.grpDataSyncURL.Controls.Add(this.txtSyncServiceUrl);
            this.grpDataSyncURL.Controls.Add(this.btnSyncServiceUrl);
            this.grpDataSyncURL.Location = new System.Drawing.Point(4, 255);
            this.grpDataSyncURL.Name = "grpDataSyncURL";
            this.grpDataSyncURL.Size = new System.Drawing.Size(216, 63);
            this.grpDataSyncURL.TabIndex = 15;
            this.grpDataSyncURL.TabStop = false;
            this.grpDataSyncURL.Text = "Data Sync WebService URL";
            // 
            // txtSyncServiceUrl
            // 
            this.txtSyncServiceUrl.Location = new System.Drawing.Point(8, 15);
            this.txtSyncServiceUrl.Name = "txtSyncServiceUrl";
            this.txtSyncServiceUrl.Size = new System.Drawing.Size(197, 20);
            this.txtSyncServiceUrl.TabIndex = 4;
            // 
            // btnSyncServiceUrl
            // 
            this.btnSyncServiceUrl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSyncServiceUrl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSyncServiceUrl.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnSyncServiceUrl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSyncServiceUrl.Location = new System.Drawing.Point(74, 40);
            this.btnSyncServiceUrl.Name = "btnSyncServiceUrl";
            this.btnSyncServiceUrl.Size = new System.Drawing.Size(64, 22);
            this.btnSyncServiceUrl.TabIndex = 5;
            this.btnSyncServiceUrl.Text = "&Save";
            this.btnSyncServiceUrl.UseVisualStyleBackColor = false;
            this.btnSyncServiceUrl.Click += new System.EventHandler(this.btnSyncServiceUrl_Click);
            // 
            // grpUserLoginLog
            // 
            this.grpUserLoginLog.BackColor = System.Drawing.Color.White;
            this.grpUserLoginLog.Controls.Add(this.txtUserLoginLog);
            this.grpUserLoginLog.Controls.Add(this.btnUserLoginLog);
            this.grpUserLoginLog.Location = new System.Drawing.Point(482, 120);
            this.grpUserLoginLog.Name = "grpUserLoginLog";
            this.grpUserLoginLog.Size = new System.Drawing.Size(216, 127);
            this.grpUserLoginLog.TabIndex = 14;
            this.grpUserLoginLog.TabStop = false;
            this.grpUserLoginLog.Text = "User Login Log";
            // 
            // txtUserLoginLog
            // 
            this.txtUserLoginLog.Location = new System.Drawing.Point(8, 15);
            this.txtUserLoginLog.Multiline = true;
            this.txtUserLoginLog.Name = "txtUserLoginLog";
            this.txtUserLoginLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUserLoginLog.Size = new System.Drawing.Size(197, 68);
            this.txtUserLoginLog.TabIndex = 1;
            // 
            // btnUserLoginLog
            // 
            this.btnUserLoginLog.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUserLoginLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUserLoginLog.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUserLoginLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUserLoginLog.Location = new System.Drawing.Point(75, 90);
            this.btnUserLoginLog.Name = "btnUserLoginLog";
            this.btnUserLoginLog.Size = new System.Drawing.Size(64, 22);
            this.btnUserLoginLog.TabIndex = 2;
            this.btnUserLoginLog.Text = "&Save";
            this.btnUserLoginLog.UseVisualStyleBackColor = false;
            this.btnUserLoginLog.Click += new System.EventHandler(this.btnUserLoginLog_Click);
            // 
            // btnFeeWebExport
            // 
            this.btnFeeWebExport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnFeeWebExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFeeWebExport.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnFeeWebExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFeeWebExport.Location = new System.Drawing.Point(400, 550);
            this.btnFeeWebExport.Name = "btnFeeWebExport";
            this.btnFeeWebExport.Size = new System.Drawing.Size(144, 22);
            this.btnFeeWebExport.TabIndex = 4;
            this.btnFeeWebExport.Text = "&Fee Web Export";
            this.btnFeeWebExport.UseVisualStyleBackColor = false;
            this.btnFeeWebExport.Click += new System.EventHandler(this.btnFeeWebExport_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.txtUnicodeSMS);
            this.groupBox1.Controls.Add(this.btnUnicodeSMSMethod);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(235, 410);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(460, 63);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Unicode SMS WebService URL";
            // 
            // txtUnicodeSMS
            // 
            this.txtUnicodeSMS.Location = new System.Drawing.Point(8, 32);
            this.txtUnicodeSMS.Name = "txtUnicodeSMS";
            this.txtUnicodeSMS.Size = new System.Drawing.Size(446, 20);
            this.txtUnicodeSMS.TabIndex = 1;
            // 
            // btnUnicodeSMSMethod
            // 
            this.btnUnicodeSMSMethod.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUnicodeSMSMethod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUnicodeSMSMethod.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUnicodeSMSMethod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnicodeSMSMethod.Location = new System.Drawing.Point(190, 58);
            this.btnUnicodeSMSMethod.Name = "btnUnicodeSMSMethod";
            this.btnUnicodeSMSMethod.Size = new System.Drawing.Size(64, 22);
            this.btnUnicodeSMSMethod.TabIndex = 3;
            this.btnUnicodeSMSMethod.Text = "&Save";
            this.btnUnicodeSMSMethod.UseVisualStyleBackColor = false;
            this.btnUnicodeSMSMethod.Click += new System.EventHandler(this.btnUnicodeSMSMethod_Click);
            // 
            // btnUserLog
            // 
            this.btnUserLog.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUserLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUserLog.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnUserLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUserLog.Location = new System.Drawing.Point(400, 524);
            this.btnUserLog.Name = "btnUserLog";
            this.btnUserLog.Size = new System.Drawing.Size(144, 22);
            this.btnUserLog.TabIndex = 3;
            this.btnUserLog.Text = "&User Log";
            this.btnUserLog.UseVisualStyleBackColor = false;
            this.btnUserLog.Click += new System.EventHandler(this.btnUserLog_Click);
            // 
            // btnExportLog
            // 
            this.btnExportLog.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnExportLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExportLog.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnExportLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportLog.Location = new System.Drawing.Point(255, 550);
            this.btnExportLog.Name = "btnExportLog";
            this.btnExportLog.Size = new System.Drawing.Size(144, 22);
            this.btnExportLog.TabIndex = 3;
            this.btnExportLog.Text = "&Export Log";
            this.btnExportLog.UseVisualStyleBackColor = false;
            this.btnExportLog.Click += new System.EventHandler(this.btnExportLog_Click);
            // 
            // btnStudentWebExport
            // 
            this.btnStudentWebExport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnStudentWebExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStudentWebExport.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnStudentWebExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStudentWebExport.Location = new System.Drawing.Point(255, 524);
            this.btnStudentWebExport.Name = "btnStudentWebExport";
            this.btnStudentWebExport.Size = new System.Drawing.Size(144, 22);
            this.btnStudentWebExport.TabIndex = 3;
            this.btnStudentWebExport.Text = "Student &Web Export";
            this.btnStudentWebExport.UseVisualStyleBackColor = false;
            this.btnStudentWebExport.Click += new System.EventHandler(this.btnStudentWebExport_Click);
            // 
            // btnEmployeeWebExport
            // 
            this.btnEmployeeWebExport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnEmployeeWebExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEmployeeWebExport.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnEmployeeWebExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEmployeeWebExport.Location = new System.Drawing.Point(110, 550);
            this.btnEmployeeWebExport.Name = "btnEmployeeWebExport";
            this.btnEmployeeWebExport.Size = new System.Drawing.Size(144, 22);
            this.btnEmployeeWebExport.TabIndex = 3;
            this.btnEmployeeWebExport.Text = "&Employee Web Export";
            this.btnEmployeeWebExport.UseVisualStyleBackColor = false;
            this.btnEmployeeWebExport.Click += new System.EventHandler(this.btnEmployeeWebExport_Click);
            // 
            // cmdRemoveRights
            // 
            this.cmdRemoveRights.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdRemoveRights.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdRemoveRights.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdRemoveRights.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdRemoveRights.ForeColor = System.Drawing.Color.Black;
            this.cmdRemoveRights.Location = new System.Drawing.Point(110, 524);
            this.cmdRemoveRights.Name = "cmdRemoveRights";
            this.cmdRemoveRights.Size = new System.Drawing.Size(144, 22);
            this.cmdRemoveRights.TabIndex = 3;
            this.cmdRemoveRights.Text = "User &Rights";
            this.cmdRemoveRights.UseVisualStyleBackColor = false;
            this.cmdRemoveRights.Click += new System.EventHandler(this.cmdRemoveRights_Click);
            // 
            // grpErrorLog
            // 
            this.grpErrorLog.BackColor = System.Drawing.Color.White;
            this.grpErrorLog.Controls.Add(this.cmbErrorFile);
            this.grpErrorLog.Controls.Add(this.cmdOpenErrorFile);
            this.grpErrorLog.Controls.Add(this.cmdDeleteAll);
            this.grpErrorLog.Controls.Add(this.cmdDelete);
            this.grpErrorLog.Controls.Add(this.cmdOpenFolder);
            this.grpErrorLog.Location = new System.Drawing.Point(235, 120);
            this.grpErrorLog.Name = "grpErrorLog";
            this.grpErrorLog.Size = new System.Drawing.Size(241, 127);
            this.grpErrorLog.TabIndex = 11;
            this.grpErrorLog.TabStop = false;
            this.grpErrorLog.Text = "Error Log";
            // 
            // cmbErrorFile
            // 
            this.cmbErrorFile.FormattingEnabled = true;
            this.cmbErrorFile.Location = new System.Drawing.Point(71, 18);
            this.cmbErrorFile.Name = "cmbErrorFile";
            this.cmbErrorFile.Size = new System.Drawing.Size(155, 21);
            this.cmbErrorFile.TabIndex = 14;
            // 
            // cmdOpenErrorFile
            // 
            this.cmdOpenErrorFile.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdOpenErrorFile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdOpenErrorFile.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdOpenErrorFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenErrorFile.Location = new System.Drawing.Point(72, 55);
            this.cmdOpenErrorFile.Name = "cmdOpenErrorFile";
            this.cmdOpenErrorFile.Size = new System.Drawing.Size(153, 22);
            this.cmdOpenErrorFile.TabIndex = 1;
            this.cmdOpenErrorFile.Text = "O&pen Error Log File";
            this.cmdOpenErrorFile.UseVisualStyleBackColor = false;
            this.cmdOpenErrorFile.Click += new System.EventHandler(this.cmdOpenErrorFile_Click);
            // 
            // cmdDeleteAll
            // 
            this.cmdDeleteAll.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdDeleteAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDeleteAll.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdDeleteAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDeleteAll.Location = new System.Drawing.Point(4, 81);
            this.cmdDeleteAll.Name = "cmdDeleteAll";
            this.cmdDeleteAll.Size = new System.Drawing.Size(96, 22);
            this.cmdDeleteAll.TabIndex = 3;
            this.cmdDeleteAll.Text = "&Delete All";
            this.cmdDeleteAll.UseVisualStyleBackColor = false;
            this.cmdDeleteAll.Click += new System.EventHandler(this.cmdDeleteAll_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDelete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdDelete.Location = new System.Drawing.Point(4, 55);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(66, 22);
            this.cmdDelete.TabIndex = 2;
            this.cmdDelete.Text = "&Delete";
            this.cmdDelete.UseVisualStyleBackColor = false;
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdOpenFolder
            // 
            this.cmdOpenFolder.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdOpenFolder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdOpenFolder.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdOpenFolder.Location = new System.Drawing.Point(72, 81);
            this.cmdOpenFolder.Name = "cmdOpenFolder";
            this.cmdOpenFolder.Size = new System.Drawing.Size(153, 22);
            this.cmdOpenFolder.TabIndex = 3;
            this.cmdOpenFolder.Text = "O&pen Error Log Folder";
            this.cmdOpenFolder.UseVisualStyleBackColor = false;
            this.cmdOpenFolder.Click += new System.EventHandler(this.cmdOpenFolder_Click);
            // 
            // grpLogDetails
            // 
            this.grpLogDetails.BackColor = System.Drawing.Color.White;
            this.grpLogDetails.Location = new System.Drawing.Point(235, 255);
            this.grpLogDetails.Name = "grpLogDetails";
            this.grpLogDetails.Size = new System.Drawing.Size(460, 147);
            this.grpLogDetails.TabIndex = 9;
            this.grpLogDetails.TabStop = false;
            // 
            // grpEmployeeWebExport
            // 
            this.grpEmployeeWebExport.BackColor = System.Drawing.Color.White;
            this.grpEmployeeWebExport.Controls.Add(this.txtReceiptDate);
            this.grpEmployeeWebExport.Controls.Add(this.lblReceiptDate);
            this.grpEmployeeWebExport.Controls.Add(this.lblDept);
            this.grpEmployeeWebExport.Controls.Add(this.cmbDept);
            this.grpEmployeeWebExport.Controls.Add(this.lblOrg);
            this.grpEmployeeWebExport.Controls.Add(this.cmbOrg);
            this.grpEmployeeWebExport.Location = new System.Drawing.Point(4, 463);
            this.grpEmployeeWebExport.Name = "grpEmployeeWebExport";
            this.grpEmployeeWebExport.Size = new System.Drawing.Size(216, 84);
            this.grpEmployeeWebExport.TabIndex = 9;
            this.grpEmployeeWebExport.TabStop = false;
            this.grpEmployeeWebExport.Text = "Employee Web Export";
            this.grpEmployeeWebExport.Visible = false;
            // 
            // txtReceiptDate
            // 
            this.txtReceiptDate.Location = new System.Drawing.Point(70, 53);
            this.txtReceiptDate.Mask = "00/00/0000";
            this.txtReceiptDate.Name = "txtReceiptDate";
            this.txtReceiptDate.Size = new System.Drawing.Size(137, 20);
            this.txtReceiptDate.TabIndex = 6;
            this.txtReceiptDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblReceiptDate
            // 
            this.lblReceiptDate.AutoSize = true;
            this.lblReceiptDate.Location = new System.Drawing.Point(4, 57);
            this.lblReceiptDate.Name = "lblReceiptDate";
            this.lblReceiptDate.Size = new System.Drawing.Size(65, 13);
            this.lblReceiptDate.TabIndex = 5;
            this.lblReceiptDate.Text = "Receipt Date";
            // 
            // lblDept
            // 
            this.lblDept.AutoSize = true;
            this.lblDept.Location = new System.Drawing.Point(4, 37);
            this.lblDept.Name = "lblDept";
            this.lblDept.Size = new System.Drawing.Size(62, 13);
            this.lblDept.TabIndex = 3;
            this.lblDept.Text = "Department";
            // 
            // cmbDept
            // 
            this.cmbDept.FormattingEnabled = true;
            this.cmbDept.Location = new System.Drawing.Point(70, 33);
            this.cmbDept.Name = "cmbDept";
            this.cmbDept.Size = new System.Drawing.Size(137, 21);
            this.cmbDept.TabIndex = 4;
            // 
            // lblOrg
            // 
            this.lblOrg.AutoSize = true;
            this.lblOrg.Location = new System.Drawing.Point(18, 18);
            this.lblOrg.Name = "lblOrg";
            this.lblOrg.Size = new System.Drawing.Size(48, 13);
            this.lblOrg.TabIndex = 1;
            this.lblOrg.Text = "Campus: ";
            // 
            // cmbOrg
            // 
            this.cmbOrg.FormattingEnabled = true;
            this.cmbOrg.Location = new System.Drawing.Point(70, 15);
            this.cmbOrg.Name = "cmbOrg";
            this.cmbOrg.Size = new System.Drawing.Size(137, 21);
            this.cmbOrg.TabIndex = 2;
            // 
            // grpFeeWebExport
            // 
            this.grpFeeWebExport.BackColor = System.Drawing.Color.White;
            this.grpFeeWebExport.Controls.Add(this.cmbEmpActiveStatus);
            this.grpFeeWebExport.Controls.Add(this.lblEmpActiveStatus);
            this.grpFeeWebExport.Controls.Add(this.lblFeeDept);
            this.grpFeeWebExport.Controls.Add(this.lblReceiptBook);
            this.grpFeeWebExport.Controls.Add(this.lblFeeStd);
            this.grpFeeWebExport.Controls.Add(this.cmbFeeDept);
            this.grpFeeWebExport.Controls.Add(this.cmbFeeReceiptbook);
            this.grpFeeWebExport.Controls.Add(this.cmbFeeStd);
            this.grpFeeWebExport.Location = new System.Drawing.Point(224, 463);
            this.grpFeeWebExport.Name = "grpFeeWebExport";
            this.grpFeeWebExport.Size = new System.Drawing.Size(227, 84);
            this.grpFeeWebExport.TabIndex = 9;
            this.grpFeeWebExport.TabStop = false;
            this.grpFeeWebExport.Text = "Fee Web Export";
            this.grpFeeWebExport.Visible = false;
            // 
            // cmbEmpActiveStatus
            // 
            this.cmbEmpActiveStatus.FormattingEnabled = true;
            this.cmbEmpActiveStatus.Location = new System.Drawing.Point(81, 85);
            this.cmbEmpActiveStatus.Name = "cmbEmpActiveStatus";
            this.cmbEmpActiveStatus.Size = new System.Drawing.Size(137, 21);
            this.cmbEmpActiveStatus.TabIndex = 14;
            // 
            // lblEmpActiveStatus
            // 
            this.lblEmpActiveStatus.AutoSize = true;
            this.lblEmpActiveStatus.Location = new System.Drawing.Point(27, 85);
            this.lblEmpActiveStatus.Name = "lblEmpActiveStatus";
            this.lblEmpActiveStatus.Size = new System.Drawing.Size(54, 13);
            this.lblEmpActiveStatus.TabIndex = 13;
            this.lblEmpActiveStatus.Text = "Emp Type";
            // 
            // lblFeeDept
            // 
            this.lblFeeDept.AutoSize = true;
            this.lblFeeDept.Location = new System.Drawing.Point(30, 65);
            this.lblFeeDept.Name = "lblFeeDept";
            this.lblFeeDept.Size = new System.Drawing.Size(53, 13);
            this.lblFeeDept.TabIndex = 9;
            this.lblFeeDept.Text = "Concession";
            // 
            // lblReceiptBook
            // 
            this.lblReceiptBook.AutoSize = true;
            this.lblReceiptBook.Location = new System.Drawing.Point(19, 47);
            this.lblReceiptBook.Name = "lblReceiptBook";
            this.lblReceiptBook.Size = new System.Drawing.Size(62, 13);
            this.lblReceiptBook.TabIndex = 7;
            this.lblReceiptBook.Text = "Structure(s)";
            // 
            // lblFeeStd
            // 
            this.lblFeeStd.AutoSize = true;
            this.lblFeeStd.Location = new System.Drawing.Point(47, 31);
            this.lblFeeStd.Name = "lblFeeStd";
            this.lblFeeStd.Size = new System.Drawing.Size(35, 13);
            this.lblFeeStd.TabIndex = 5;
            this.lblFeeStd.Text = "Term:";
            // 
            // cmbFeeDept
            // 
            this.cmbFeeDept.FormattingEnabled = true;
            this.cmbFeeDept.Location = new System.Drawing.Point(81, 65);
            this.cmbFeeDept.Name = "cmbFeeDept";
            this.cmbFeeDept.Size = new System.Drawing.Size(137, 21);
            this.cmbFeeDept.TabIndex = 10;
            // 
            // cmbFeeReceiptbook
            // 
            this.cmbFeeReceiptbook.FormattingEnabled = true;
            this.cmbFeeReceiptbook.Location = new System.Drawing.Point(81, 45);
            this.cmbFeeReceiptbook.Name = "cmbFeeReceiptbook";
            this.cmbFeeReceiptbook.Size = new System.Drawing.Size(137, 21);
            this.cmbFeeReceiptbook.TabIndex = 8;
            // 
            // cmbFeeStd
            // 
            this.cmbFeeStd.FormattingEnabled = true;
            this.cmbFeeStd.Location = new System.Drawing.Point(81, 25);
            this.cmbFeeStd.Name = "cmbFeeStd";
            this.cmbFeeStd.Size = new System.Drawing.Size(137, 21);
            this.cmbFeeStd.TabIndex = 6;
            // 
            // grpStudentWebExport
            // 
            this.grpStudentWebExport.BackColor = System.Drawing.Color.White;
            this.grpStudentWebExport.Controls.Add(this.txtAdmissionDate);
            this.grpStudentWebExport.Controls.Add(this.lblAdmissionDate);
            this.grpStudentWebExport.Controls.Add(this.chkRTEFee);
            this.grpStudentWebExport.Controls.Add(this.btnExemptionFeeWebExport);
            this.grpStudentWebExport.Controls.Add(this.CHKRTE);
            this.grpStudentWebExport.Controls.Add(this.chkScholarshipEligible);
            this.grpStudentWebExport.Location = new System.Drawing.Point(4, 391);
            this.grpStudentWebExport.Name = "grpStudentWebExport";
            this.grpStudentWebExport.Size = new System.Drawing.Size(216, 66);
            this.grpStudentWebExport.TabIndex = 7;
            this.grpStudentWebExport.TabStop = false;
            this.grpStudentWebExport.Text = "Student Web Export";
            // 
            // txtAdmissionDate
            // 
            this.txtAdmissionDate.Location = new System.Drawing.Point(147, 18);
            this.txtAdmissionDate.Mask = "00/00/0000";
            this.txtAdmissionDate.Name = "txtAdmissionDate";
            this.txtAdmissionDate.Size = new System.Drawing.Size(61, 20);
            this.txtAdmissionDate.TabIndex = 6;
            this.txtAdmissionDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblAdmissionDate
            // 
            this.lblAdmissionDate.AutoSize = true;
            this.lblAdmissionDate.Location = new System.Drawing.Point(75, 21);
            this.lblAdmissionDate.Name = "lblAdmissionDate";
            this.lblAdmissionDate.Size = new System.Drawing.Size(67, 13);
            this.lblAdmissionDate.TabIndex = 5;
            this.lblAdmissionDate.Text = "Admission Date";
            // 
            // chkRTEFee
            // 
            this.chkRTEFee.AutoSize = true;
            this.chkRTEFee.Location = new System.Drawing.Point(5, 42);
            this.chkRTEFee.Name = "chkRTEFee";
            this.chkRTEFee.Size = new System.Drawing.Size(76, 17);
            this.chkRTEFee.TabIndex = 4;
            this.chkRTEFee.Text = "RTE Stud1";
            this.chkRTEFee.UseVisualStyleBackColor = true;
            // 
            // btnExemptionFeeWebExport
            // 
            this.btnExemptionFeeWebExport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExemptionFeeWebExport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExemptionFeeWebExport.Image = global::VidyalayaWin.Properties.Resources.GRID;
            this.btnExemptionFeeWebExport.Location = new System.Drawing.Point(88, 39);
            this.btnExemptionFeeWebExport.Name = "btnExemptionFeeWebExport";
            this.btnExemptionFeeWebExport.Size = new System.Drawing.Size(22, 22);
            this.btnExemptionFeeWebExport.TabIndex = 6;
            this.btnExemptionFeeWebExport.Tag = "comman";
            this.btnExemptionFeeWebExport.Text = "&Save";
            this.btnExemptionFeeWebExport.UseVisualStyleBackColor = true;
            this.btnExemptionFeeWebExport.Click += new System.EventHandler(this.btnExemptionFeeWebExport_Click);
            // 
            // CHKRTE
            // 
            this.CHKRTE.AutoSize = true;
            this.CHKRTE.Location = new System.Drawing.Point(5, 19);
            this.CHKRTE.Name = "CHKRTE";
            this.CHKRTE.Size = new System.Drawing.Size(52, 17);
            this.CHKRTE.TabIndex = 4;
            this.CHKRTE.Text = "*RTE";
            this.CHKRTE.UseVisualStyleBackColor = true;
            // 
            // chkScholarshipEligible
            // 
            this.chkScholarshipEligible.AutoSize = true;
            this.chkScholarshipEligible.Location = new System.Drawing.Point(87, 42);
            this.chkScholarshipEligible.Name = "chkScholarshipEligible";
            this.chkScholarshipEligible.Size = new System.Drawing.Size(17, 17);
            this.chkScholarshipEligible.TabIndex = 5;
            this.chkScholarshipEligible.Text = "*Scholarship Eligible";
            this.chkScholarshipEligible.UseVisualStyleBackColor = true;
            // 
            // grpWebExportData
            // 
            this.grpWebExportData.BackColor = System.Drawing.Color.White;
            this.grpWebExportData.Controls.Add(this.cmbDivision);
            this.grpWebExportData.Controls.Add(this.cmbStandardGroup);
            this.grpWebExportData.Controls.Add(this.cmbStandard);
            this.grpWebExportData.Controls.Add(this.lblDivision);
            this.grpWebExportData.Controls.Add(this.lblStandardGroup);
            this.grpWebExportData.Controls.Add(this.lblStandard);
            this.grpWebExportData.Controls.Add(this.cmdExecuteSP);
            this.grpWebExportData.Controls.Add(this.cmbactivestatus);
            this.grpWebExportData.Controls.Add(this.lblActiveStatus);
            this.grpWebExportData.Location = new System.Drawing.Point(724, 463);
            this.grpWebExportData.Name = "grpWebExportData";
            this.grpWebExportData.Size = new System.Drawing.Size(216, 84);
            this.grpWebExportData.TabIndex = 8;
            this.grpWebExportData.TabStop = false;
            this.grpWebExportData.Text = "Create File on change data";
            this.grpWebExportData.Visible = false;
            // 
            // cmbDivision
            // 
            this.cmbDivision.FormattingEnabled = true;
            this.cmbDivision.Location = new System.Drawing.Point(65, 51);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(137, 21);
            this.cmbDivision.TabIndex = 8;
            // 
            // cmbStandardGroup
            // 
            this.cmbStandardGroup.FormattingEnabled = true;
            this.cmbStandardGroup.Location = new System.Drawing.Point(65, 37);
            this.cmbStandardGroup.Name = "cmbStandardGroup";
            this.cmbStandardGroup.Size = new System.Drawing.Size(137, 21);
            this.cmbStandardGroup.TabIndex = 6;
            // 
            // cmbStandard
            // 
            this.cmbStandard.FormattingEnabled = true;
            this.cmbStandard.Location = new System.Drawing.Point(65, 23);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(137, 21);
            this.cmbStandard.TabIndex = 4;
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(17, 55);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(45, 13);
            this.lblDivision.TabIndex = 7;
            this.lblDivision.Text = "Division";
            // 
            // lblStandardGroup
            // 
            this.lblStandardGroup.AutoSize = true;
            this.lblStandardGroup.Location = new System.Drawing.Point(5, 39);
            this.lblStandardGroup.Name = "lblStandardGroup";
            this.lblStandardGroup.Size = new System.Drawing.Size(62, 13);
            this.lblStandardGroup.TabIndex = 5;
            this.lblStandardGroup.Text = "Std, Medium";
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(41, 24);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(24, 13);
            this.lblStandard.TabIndex = 3;
            this.lblStandard.Text = "Std:";
            // 
            // cmdExecuteSP
            // 
            this.cmdExecuteSP.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdExecuteSP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdExecuteSP.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdExecuteSP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdExecuteSP.Location = new System.Drawing.Point(95, 59);
            this.cmdExecuteSP.Name = "cmdExecuteSP";
            this.cmdExecuteSP.Size = new System.Drawing.Size(75, 23);
            this.cmdExecuteSP.TabIndex = 1;
            this.cmdExecuteSP.Text = "&Execute SP";
            this.cmdExecuteSP.UseVisualStyleBackColor = false;
            this.cmdExecuteSP.Click += new System.EventHandler(this.cmdExecuteSP_Click);
            // 
            // cmbactivestatus
            // 
            this.cmbactivestatus.FormattingEnabled = true;
            this.cmbactivestatus.ItemHeight = 13;
            this.cmbactivestatus.Location = new System.Drawing.Point(65, 10);
            this.cmbactivestatus.Name = "cmbactivestatus";
            this.cmbactivestatus.Size = new System.Drawing.Size(137, 21);
            this.cmbactivestatus.TabIndex = 2;
            // 
            // lblActiveStatus
            // 
            this.lblActiveStatus.AutoSize = true;
            this.lblActiveStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblActiveStatus.Location = new System.Drawing.Point(9, 10);
            this.lblActiveStatus.Name = "lblActiveStatus";
            this.lblActiveStatus.Size = new System.Drawing.Size(56, 13);
            this.lblActiveStatus.TabIndex = 1;
            this.lblActiveStatus.Text = "Student At.";
            // 
            // grpOrgGroupID
            // 
            this.grpOrgGroupID.BackColor = System.Drawing.Color.White;
            this.grpOrgGroupID.Controls.Add(this.btnOrgGrpId);
            this.grpOrgGroupID.Controls.Add(this.txtOrgGrpId);
            this.grpOrgGroupID.Location = new System.Drawing.Point(4, 120);
            this.grpOrgGroupID.Name = "grpOrgGroupID";
            this.grpOrgGroupID.Size = new System.Drawing.Size(216, 131);
            this.grpOrgGroupID.TabIndex = 6;
            this.grpOrgGroupID.TabStop = false;
            this.grpOrgGroupID.Text = "OrganizationGroupID";
            // 
            // btnOrgGrpId
            // 
            this.btnOrgGrpId.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOrgGrpId.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOrgGrpId.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnOrgGrpId.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOrgGrpId.Location = new System.Drawing.Point(75, 72);
            this.btnOrgGrpId.Name = "btnOrgGrpId";
            this.btnOrgGrpId.Size = new System.Drawing.Size(66, 23);
            this.btnOrgGrpId.TabIndex = 3;
            this.btnOrgGrpId.Text = "&Save";
            this.btnOrgGrpId.UseVisualStyleBackColor = false;
            this.btnOrgGrpId.Click += new System.EventHandler(this.btnOrgGrpId_Click);
            // 
            // txtOrgGrpId
            // 
            this.txtOrgGrpId.BackColor = System.Drawing.Color.White;
            this.txtOrgGrpId.Location = new System.Drawing.Point(7, 15);
            this.txtOrgGrpId.Multiline = true;
            this.txtOrgGrpId.Name = "txtOrgGrpId";
            this.txtOrgGrpId.Size = new System.Drawing.Size(197, 46);
            this.txtOrgGrpId.TabIndex = 2;
            // 
            // txtWebUrl
            // 
            this.txtWebUrl.BackColor = System.Drawing.Color.White;
            this.txtWebUrl.Location = new System.Drawing.Point(15, 114);
            this.txtWebUrl.Multiline = true;
            this.txtWebUrl.Name = "txtWebUrl";
            this.txtWebUrl.Size = new System.Drawing.Size(197, 46);
            this.txtWebUrl.TabIndex = 3;
            // 
            // grpBackupUpload
            // 
            this.grpBackupUpload.BackColor = System.Drawing.Color.White;
            this.grpBackupUpload.Controls.Add(this.lblClientSecret);
            this.grpBackupUpload.Controls.Add(this.lblClientId);
            this.grpBackupUpload.Controls.Add(this.txtClientSecret);
            this.grpBackupUpload.Controls.Add(this.txtClientId);
            this.grpBackupUpload.Controls.Add(this.cmdSaveUploadBackup);
            this.grpBackupUpload.Controls.Add(this.picHelp);
            this.grpBackupUpload.Location = new System.Drawing.Point(235, 6);
            this.grpBackupUpload.Name = "grpBackupUpload";
            this.grpBackupUpload.Size = new System.Drawing.Size(460, 111);
            this.grpBackupUpload.TabIndex = 16;
            this.grpBackupUpload.TabStop = false;
            this.grpBackupUpload.Text = "Backup & Upload";
            // 
            // lblClientSecret
            // 
            this.lblClientSecret.AutoSize = true;
            this.lblClientSecret.Location = new System.Drawing.Point(26, 58);
            this.lblClientSecret.Name = "lblClientSecret";
            this.lblClientSecret.Size = new System.Drawing.Size(71, 13);
            this.lblClientSecret.TabIndex = 6;
            this.lblClientSecret.Text = "Client Secret:";
            // 
            // lblClientId
            // 
            this.lblClientId.AutoSize = true;
            this.lblClientId.Location = new System.Drawing.Point(56, 31);
            this.lblClientId.Name = "lblClientId";
            this.lblClientId.Size = new System.Drawing.Size(41, 13);
            this.lblClientId.TabIndex = 5;
            this.lblClientId.Text = "Client Id:";
            // 
            // txtClientSecret
            // 
            this.txtClientSecret.Location = new System.Drawing.Point(104, 55);
            this.txtClientSecret.Name = "txtClientSecret";
            this.txtClientSecret.Size = new System.Drawing.Size(267, 20);
            this.txtClientSecret.TabIndex = 4;
            // 
            // txtClientId
            // 
            this.txtClientId.Location = new System.Drawing.Point(104, 28);
            this.txtClientId.Name = "txtClientId";
            this.txtClientId.Size = new System.Drawing.Size(267, 20);
            this.txtClientId.TabIndex = 3;
            // 
            // cmdSaveUploadBackup
            // 
            this.cmdSaveUploadBackup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.cmdSaveUploadBackup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSaveUploadBackup.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.cmdSaveUploadBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdSaveUploadBackup.ForeColor = System.Drawing.Color.Black;
            this.cmdSaveUploadBackup.Location = new System.Drawing.Point(187, 81);
            this.cmdSaveUploadBackup.Name = "cmdSaveUploadBackup";
            this.cmdSaveUploadBackup.Size = new System.Drawing.Size(86, 22);
            this.cmdSaveUploadBackup.TabIndex = 2;
            this.cmdSaveUploadBackup.Text = "&Save";
            this.cmdSaveUploadBackup.UseVisualStyleBackColor = false;
            this.cmdSaveUploadBackup.Click += new System.EventHandler(this.cmdSaveUploadBackup_Click);
            // 
            // picHelp
            // 
            this.picHelp.Image = global::VidyalayaWin.Properties.Resources.Help;
            this.picHelp.Location = new System.Drawing.Point(417, 55);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(39, 35);
            this.picHelp.TabIndex = 1;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // grpImportDataToDatatableInSQL
            // 
            this.grpImportDataToDatatableInSQL.Controls.Add(this.txtFilePath);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.txtConnenctionString);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.lblConnectionString);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.lblFilePath);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.btnBrowse);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.btnSave1);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.txtDatabaseName);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.lblPassword);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.txtServerName);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.lblDatabaseName);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.lblUserName);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.txtUserName);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.txtPassword);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.lblServerName);
            this.grpImportDataToDatatableInSQL.Controls.Add(this.btnConnectionStrSave);
            this.grpImportDataToDatatableInSQL.Location = new System.Drawing.Point(235, 300);
            this.grpImportDataToDatatableInSQL.Name = "grpImportDataToDatatableInSQL";
            this.grpImportDataToDatatableInSQL.Size = new System.Drawing.Size(460, 103);
            this.grpImportDataToDatatableInSQL.TabIndex = 16;
            this.grpImportDataToDatatableInSQL.TabStop = false;
            this.grpImportDataToDatatableInSQL.Text = "Import Data To Datatable In SQL";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(20, 42);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 9;
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(76, 39);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(110, 20);
            this.txtPassword.TabIndex = 8;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(20, 19);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(90, 13);
            this.lblUserName.TabIndex = 7;
            this.lblUserName.Text = "User Name (SA)  :";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(112, 16);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(74, 20);
            this.txtUserName.TabIndex = 6;
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.Location = new System.Drawing.Point(191, 19);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Size = new System.Drawing.Size(87, 13);
            this.lblDatabaseName.TabIndex = 5;
            this.lblDatabaseName.Text = "Database Name";
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Location = new System.Drawing.Point(185, 16);
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(160, 20);
            this.txtDatabaseName.TabIndex = 4;
            // 
            // lblServerName
            // 
            this.lblServerName.AutoSize = true;
            this.lblServerName.Location = new System.Drawing.Point(359, 22);
            this.lblServerName.Name = "lblServerName";
            this.lblServerName.Size = new System.Drawing.Size(72, 13);
            this.lblServerName.TabIndex = 3;
            this.lblServerName.Text = "Server Name :";
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(351, 16);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(100, 20);
            this.txtServerName.TabIndex = 2;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(7, 72);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 10;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowser_Click);
            // 
            // btnSave1
            // 
            this.btnSave1.Location = new System.Drawing.Point(191, 75);
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Size = new System.Drawing.Size(57, 20);
            this.btnSave1.TabIndex = 10;
            this.btnSave1.Text = "Save";
            this.btnSave1.UseVisualStyleBackColor = true;
            this.btnSave1.Click += new System.EventHandler(this.btnSave1_Click_1);
            // 
            // lblFilePath
            // 
            this.lblFilePath.AutoSize = true;
            this.lblFilePath.Location = new System.Drawing.Point(16, 55);
            this.lblFilePath.Name = "lblFilePath";
            this.lblFilePath.Size = new System.Drawing.Size(53, 13);
            this.lblFilePath.TabIndex = 11;
            this.lblFilePath.Text = "File Path  :";
            // 
            // lblConnectionString
            // 
            this.lblConnectionString.AutoSize = true;
            this.lblConnectionString.Location = new System.Drawing.Point(268, 45);
            this.lblConnectionString.Name = "lblConnectionString";
            this.lblConnectionString.Size = new System.Drawing.Size(103, 13);
            this.lblConnectionString.TabIndex = 12;
            this.lblConnectionString.Text = "Build Connection :";
            // 
            // txtConnenctionString
            // 
            this.txtConnenctionString.Location = new System.Drawing.Point(250, 76);
            this.txtConnenctionString.Name = "txtConnenctionString";
            this.txtConnenctionString.Size = new System.Drawing.Size(204, 20);
            this.txtConnenctionString.TabIndex = 13;
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(73, 51);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(163, 20);
            this.txtFilePath.TabIndex = 14;
            // 
            // frmAdminUtility
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.HeadingPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmAdminUtility";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Admin Utility";
            this.Load += new System.EventHandler(this.frmAdminUtility_Load);
            this.Activated += new System.EventHandler(this.frmAdminUtility_Activated);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.grpDataSyncURL.ResumeLayout(false);
            this.grpDataSyncURL.PerformLayout();
            this.grpUserLoginLog.ResumeLayout(false);
            this.grpUserLoginLog.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpErrorLog.ResumeLayout(false);
            this.grpEmployeeWebExport.ResumeLayout(false);
            this.grpEmployeeWebExport.PerformLayout();
            this.grpFeeWebExport.ResumeLayout(false);
            this.grpFeeWebExport.PerformLayout();
            this.grpStudentWebExport.ResumeLayout(false);
            this.grpStudentWebExport.PerformLayout();
            this.grpWebExportData.ResumeLayout(false);
            this.grpWebExportData.PerformLayout();
            this.grpOrgGroupID.ResumeLayout(false);
            this.grpOrgGroupID.PerformLayout();
            this.grpBackupUpload.ResumeLayout(false);
            this.grpBackupUpload.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.grpImportDataToDatatableInSQL.ResumeLayout(false);
            this.grpImportDataToDatatableInSQL.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.GroupBox grpErrorLog;
        private System.Windows.Forms.Button cmdOpenErrorFile;
        private System.Windows.Forms.ComboBox cmbErrorFile;
        private System.Windows.Forms.Button cmdDeleteAll;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdOpenFolder;
        private System.Windows.Forms.Button cmdRemoveRights;
        private System.Windows.Forms.Button btnEmployeeWebExport;
        private System.Windows.Forms.Button btnStudentWebExport;
        private System.Windows.Forms.Button btnExportLog;
        private System.Windows.Forms.Button btnUserLog;
        private System.Windows.Forms.GroupBox grpLogDetails;
        private System.Windows.Forms.GroupBox grpEmployeeWebExport;
        private System.Windows.Forms.GroupBox grpFeeWebExport;
        private System.Windows.Forms.Button btnFeeWebExport;
        private System.Windows.Forms.GroupBox grpStudentWebExport;
        private System.Windows.Forms.CheckBox CHKRTE;
        private System.Windows.Forms.CheckBox chkScholarshipEligible;
        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.ComboBox cmbDept;
        private System.Windows.Forms.Label lblOrg;
        private System.Windows.Forms.ComboBox cmbOrg;
        private System.Windows.Forms.ComboBox cmbFeeStd;
        private System.Windows.Forms.ComboBox cmbFeeReceiptbook;
        private System.Windows.Forms.ComboBox cmbFeeDept;
        private System.Windows.Forms.Label lblFeeStd;
        private System.Windows.Forms.Label lblReceiptBook;
        private System.Windows.Forms.Label lblFeeDept;
        private System.Windows.Forms.GroupBox grpWebExportData;
        private System.Windows.Forms.ComboBox cmbDivision;
        private System.Windows.Forms.ComboBox cmbStandardGroup;
        private System.Windows.Forms.ComboBox cmbStandard;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.Label lblStandardGroup;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Button cmdExecuteSP;
        private System.Windows.Forms.ComboBox cmbactivestatus;
        private System.Windows.Forms.Label lblActiveStatus;
        private System.Windows.Forms.GroupBox grpOrgGroupID;
        private System.Windows.Forms.Button btnOrgGrpId;
        private System.Windows.Forms.TextBox txtOrgGrpId;
        private System.Windows.Forms.GroupBox grpDataSyncURL;
        private System.Windows.Forms.TextBox txtSyncServiceUrl;
        private System.Windows.Forms.Button btnSyncServiceUrl;
        private System.Windows.Forms.TextBox txtWebUrl;
        private System.Windows.Forms.GroupBox grpUserLoginLog;
        private System.Windows.Forms.TextBox txtUserLoginLog;
        private System.Windows.Forms.Button btnUserLoginLog;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtUnicodeSMS;
        private System.Windows.Forms.Button btnUnicodeSMSMethod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpBackupUpload;
        private System.Windows.Forms.TextBox txtClientSecret;
        private System.Windows.Forms.TextBox txtClientId;
        private System.Windows.Forms.Button cmdSaveUploadBackup;
        private System.Windows.Forms.Label lblClientSecret;
        private System.Windows.Forms.Label lblClientId;
        private System.Windows.Forms.PictureBox picHelp;
        private System.Windows.Forms.Button btnExemptionFeeWebExport;
        private System.Windows.Forms.ComboBox cmbEmpActiveStatus;
        private System.Windows.Forms.Label lblEmpActiveStatus;
        private System.Windows.Forms.GroupBox grpImportDataToDatatableInSQL;
        private System.Windows.Forms.Label lblConnectionString;
        private System.Windows.Forms.Label lblFilePath;
        private System.Windows.Forms.TextBox txtConnenctionString;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnSave1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblDatabaseName;
        private System.Windows.Forms.TextBox txtDatabaseName;
        private System.Windows.Forms.Label lblServerName;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Button btnConnectionStrSave;
        private System.Windows.Forms.CheckBox chkRTEFee;
        private System.Windows.Forms.MaskedTextBox txtAdmissionDate;
        private System.Windows.Forms.Label lblAdmissionDate;
        private System.Windows.Forms.MaskedTextBox txtReceiptDate;
        private System.Windows.Forms.Label lblReceiptDate;
    }
}
