namespace VidyalayaWin
{
    partial class SupportTicket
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
            this.txtRequestNo = new System.Windows.Forms.TextBox();
            this.lblRequestNo = new System.Windows.Forms.Label();
            this.txtSupportID = new System.Windows.Forms.TextBox();
            this.LogDetailGridView = new System.Windows.Forms.DataGridView();
            this.cmdLogDetail = new System.Windows.Forms.Button();
            this.cmdEscalateL3 = new System.Windows.Forms.Button();
            this.cmdEscalateL2 = new System.Windows.Forms.Button();
            this.txtIssueStep = new System.Windows.Forms.TextBox();
            this.txtIssueDescription = new System.Windows.Forms.TextBox();
            this.lblIssueDescription = new System.Windows.Forms.Label();
            this.lblTicketDescription = new System.Windows.Forms.Label();
            this.lblFromTime = new System.Windows.Forms.Label();
            this.ToTime = new System.Windows.Forms.DateTimePicker();
            this.FromTime = new System.Windows.Forms.DateTimePicker();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblSupportPriority = new System.Windows.Forms.Label();
            this.cmbSupportPriority = new System.Windows.Forms.ComboBox();
            this.cmbSupportTicketStatus = new System.Windows.Forms.ComboBox();
            this.lblSupportTicketStatus = new System.Windows.Forms.Label();
            this.txtAlternateContactNo = new System.Windows.Forms.TextBox();
            this.lblAlternateContactNo = new System.Windows.Forms.Label();
            this.txtContactNo = new System.Windows.Forms.TextBox();
            this.lblContactNo = new System.Windows.Forms.Label();
            this.txtContactName = new System.Windows.Forms.TextBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.lblSupportCategory = new System.Windows.Forms.Label();
            this.cmbSupportCategory = new System.Windows.Forms.ComboBox();
            this.cmbModule = new System.Windows.Forms.ComboBox();
            this.lblModule = new System.Windows.Forms.Label();
            this.cmbOrganization = new System.Windows.Forms.ComboBox();
            this.cmbProductId = new System.Windows.Forms.ComboBox();
            this.txtLicenceNo = new System.Windows.Forms.TextBox();
            this.lblOrganization = new System.Windows.Forms.Label();
            this.lblLicenceNo = new System.Windows.Forms.Label();
            this.lblProductId = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblToTime = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cmdReset = new System.Windows.Forms.Button();
            this.txtSearchToDate = new System.Windows.Forms.MaskedTextBox();
            this.txtSearchFromDate = new System.Windows.Forms.MaskedTextBox();
            this.lblSearchToDate = new System.Windows.Forms.Label();
            this.lblSearchFormDate = new System.Windows.Forms.Label();
            this.lblSearchPriority = new System.Windows.Forms.Label();
            this.cmbSearchPriority = new System.Windows.Forms.ComboBox();
            this.cmbSearchStatus = new System.Windows.Forms.ComboBox();
            this.lblSearchStatus = new System.Windows.Forms.Label();
            this.lblSearchSupportCategory = new System.Windows.Forms.Label();
            this.cmbSearchSupportCategory = new System.Windows.Forms.ComboBox();
            this.cmbSearchModule = new System.Windows.Forms.ComboBox();
            this.lblSearchModule = new System.Windows.Forms.Label();
            this.cmdSearch = new System.Windows.Forms.Button();
            this.cmdCancle = new System.Windows.Forms.Button();
            this.cmdOk = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogDetailGridView)).BeginInit();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.txtRequestNo);
            this.MainPanel.Controls.Add(this.lblRequestNo);
            this.MainPanel.Controls.Add(this.txtSupportID);
            this.MainPanel.Controls.Add(this.LogDetailGridView);
            this.MainPanel.Controls.Add(this.cmdLogDetail);
            this.MainPanel.Controls.Add(this.cmdEscalateL3);
            this.MainPanel.Controls.Add(this.cmdEscalateL2);
            this.MainPanel.Controls.Add(this.txtIssueStep);
            this.MainPanel.Controls.Add(this.txtIssueDescription);
            this.MainPanel.Controls.Add(this.lblIssueDescription);
            this.MainPanel.Controls.Add(this.lblTicketDescription);
            this.MainPanel.Controls.Add(this.lblFromTime);
            this.MainPanel.Controls.Add(this.ToTime);
            this.MainPanel.Controls.Add(this.FromTime);
            this.MainPanel.Controls.Add(this.txtUserName);
            this.MainPanel.Controls.Add(this.lblUserName);
            this.MainPanel.Controls.Add(this.lblSupportPriority);
            this.MainPanel.Controls.Add(this.cmbSupportPriority);
            this.MainPanel.Controls.Add(this.cmbSupportTicketStatus);
            this.MainPanel.Controls.Add(this.lblSupportTicketStatus);
            this.MainPanel.Controls.Add(this.txtAlternateContactNo);
            this.MainPanel.Controls.Add(this.lblAlternateContactNo);
            this.MainPanel.Controls.Add(this.txtContactNo);
            this.MainPanel.Controls.Add(this.lblContactNo);
            this.MainPanel.Controls.Add(this.txtContactName);
            this.MainPanel.Controls.Add(this.lblContactName);
            this.MainPanel.Controls.Add(this.lblSupportCategory);
            this.MainPanel.Controls.Add(this.cmbSupportCategory);
            this.MainPanel.Controls.Add(this.cmbModule);
            this.MainPanel.Controls.Add(this.lblModule);
            this.MainPanel.Controls.Add(this.cmbOrganization);
            this.MainPanel.Controls.Add(this.cmbProductId);
            this.MainPanel.Controls.Add(this.txtLicenceNo);
            this.MainPanel.Controls.Add(this.lblOrganization);
            this.MainPanel.Controls.Add(this.lblLicenceNo);
            this.MainPanel.Controls.Add(this.lblProductId);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Controls.Add(this.lblToTime);
            this.MainPanel.Location = new System.Drawing.Point(12, 15);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(978, 499);
            this.MainPanel.TabIndex = 0;
            // 
            // txtRequestNo
            // 
            this.txtRequestNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRequestNo.Location = new System.Drawing.Point(199, 225);
            this.txtRequestNo.Name = "txtRequestNo";
            this.txtRequestNo.Size = new System.Drawing.Size(230, 20);
            this.txtRequestNo.TabIndex = 14;
            this.txtRequestNo.Tag = "3";
            this.txtRequestNo.Visible = false;
            // 
            // lblRequestNo
            // 
            this.lblRequestNo.Location = new System.Drawing.Point(6, 226);
            this.lblRequestNo.Name = "lblRequestNo";
            this.lblRequestNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblRequestNo.Size = new System.Drawing.Size(186, 18);
            this.lblRequestNo.TabIndex = 13;
            this.lblRequestNo.Tag = "3";
            this.lblRequestNo.Text = "Ticket No :";
            this.lblRequestNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRequestNo.Visible = false;
            // 
            // txtSupportID
            // 
            this.txtSupportID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupportID.Location = new System.Drawing.Point(873, 23);
            this.txtSupportID.Name = "txtSupportID";
            this.txtSupportID.Size = new System.Drawing.Size(75, 20);
            this.txtSupportID.TabIndex = 48;
            this.txtSupportID.Tag = "3";
            this.txtSupportID.WordWrap = false;
            // 
            // LogDetailGridView
            // 
            this.LogDetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LogDetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.LogDetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.LogDetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LogDetailGridView.Location = new System.Drawing.Point(58, 383);
            this.LogDetailGridView.Name = "LogDetailGridView";
            this.LogDetailGridView.Size = new System.Drawing.Size(835, 90);
            this.LogDetailGridView.TabIndex = 36;
            this.LogDetailGridView.Tag = "3";
            this.LogDetailGridView.Visible = false;
            // 
            // cmdLogDetail
            // 
            this.cmdLogDetail.Location = new System.Drawing.Point(769, 318);
            this.cmdLogDetail.Name = "cmdLogDetail";
            this.cmdLogDetail.Size = new System.Drawing.Size(100, 30);
            this.cmdLogDetail.TabIndex = 35;
            this.cmdLogDetail.Tag = "3";
            this.cmdLogDetail.Text = "Log Detail";
            this.cmdLogDetail.UseVisualStyleBackColor = true;
            this.cmdLogDetail.Visible = false;
            this.cmdLogDetail.Click += new System.EventHandler(this.cmdLogDetail_Click);
            // 
            // cmdEscalateL3
            // 
            this.cmdEscalateL3.Location = new System.Drawing.Point(615, 318);
            this.cmdEscalateL3.Name = "cmdEscalateL3";
            this.cmdEscalateL3.Size = new System.Drawing.Size(100, 30);
            this.cmdEscalateL3.TabIndex = 34;
            this.cmdEscalateL3.Tag = "3";
            this.cmdEscalateL3.Text = "Escalate L3";
            this.cmdEscalateL3.UseVisualStyleBackColor = true;
            this.cmdEscalateL3.Visible = false;
            this.cmdEscalateL3.Click += new System.EventHandler(this.cmdEscalateL3_Click);
            // 
            // cmdEscalateL2
            // 
            this.cmdEscalateL2.Location = new System.Drawing.Point(500, 318);
            this.cmdEscalateL2.Name = "cmdEscalateL2";
            this.cmdEscalateL2.Size = new System.Drawing.Size(100, 30);
            this.cmdEscalateL2.TabIndex = 33;
            this.cmdEscalateL2.Tag = "3";
            this.cmdEscalateL2.Text = "Escalate L2";
            this.cmdEscalateL2.UseVisualStyleBackColor = true;
            this.cmdEscalateL2.Visible = false;
            this.cmdEscalateL2.Click += new System.EventHandler(this.cmdEscalateL2_Click);
            // 
            // txtIssueStep
            // 
            this.txtIssueStep.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIssueStep.Location = new System.Drawing.Point(199, 291);
            this.txtIssueStep.Multiline = true;
            this.txtIssueStep.Name = "txtIssueStep";
            this.txtIssueStep.Size = new System.Drawing.Size(230, 60);
            this.txtIssueStep.TabIndex = 18;
            this.txtIssueStep.Tag = "3";
            this.txtIssueStep.Visible = false;
            // 
            // txtIssueDescription
            // 
            this.txtIssueDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIssueDescription.Location = new System.Drawing.Point(639, 57);
            this.txtIssueDescription.Multiline = true;
            this.txtIssueDescription.Name = "txtIssueDescription";
            this.txtIssueDescription.Size = new System.Drawing.Size(230, 85);
            this.txtIssueDescription.TabIndex = 22;
            this.txtIssueDescription.Tag = "3";
            // 
            // lblIssueDescription
            // 
            this.lblIssueDescription.Location = new System.Drawing.Point(446, 57);
            this.lblIssueDescription.Name = "lblIssueDescription";
            this.lblIssueDescription.Size = new System.Drawing.Size(185, 18);
            this.lblIssueDescription.TabIndex = 21;
            this.lblIssueDescription.Tag = "3";
            this.lblIssueDescription.Text = "Issue Description :";
            this.lblIssueDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTicketDescription
            // 
            this.lblTicketDescription.Location = new System.Drawing.Point(6, 291);
            this.lblTicketDescription.Name = "lblTicketDescription";
            this.lblTicketDescription.Size = new System.Drawing.Size(186, 18);
            this.lblTicketDescription.TabIndex = 17;
            this.lblTicketDescription.Tag = "3";
            this.lblTicketDescription.Text = "Ticket Description :";
            this.lblTicketDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTicketDescription.Visible = false;
            // 
            // lblFromTime
            // 
            this.lblFromTime.Location = new System.Drawing.Point(446, 257);
            this.lblFromTime.Name = "lblFromTime";
            this.lblFromTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFromTime.Size = new System.Drawing.Size(185, 18);
            this.lblFromTime.TabIndex = 29;
            this.lblFromTime.Tag = "3";
            this.lblFromTime.Text = "Convenient Time :";
            this.lblFromTime.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ToTime
            // 
            this.ToTime.CustomFormat = "HH:mm";
            this.ToTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ToTime.Location = new System.Drawing.Point(799, 256);
            this.ToTime.Name = "ToTime";
            this.ToTime.ShowUpDown = true;
            this.ToTime.Size = new System.Drawing.Size(70, 20);
            this.ToTime.TabIndex = 32;
            this.ToTime.Tag = "3";
            this.ToTime.Value = new System.DateTime(2021, 2, 23, 19, 27, 0, 0);
            // 
            // FromTime
            // 
            this.FromTime.CustomFormat = "HH:mm";
            this.FromTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.FromTime.Location = new System.Drawing.Point(690, 256);
            this.FromTime.Name = "FromTime";
            this.FromTime.ShowUpDown = true;
            this.FromTime.Size = new System.Drawing.Size(70, 20);
            this.FromTime.TabIndex = 30;
            this.FromTime.Tag = "3";
            this.FromTime.Value = new System.DateTime(2021, 2, 25, 19, 27, 0, 0);
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUserName.Location = new System.Drawing.Point(199, 256);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(230, 20);
            this.txtUserName.TabIndex = 16;
            this.txtUserName.Tag = "3";
            this.txtUserName.Visible = false;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(6, 257);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblUserName.Size = new System.Drawing.Size(186, 18);
            this.lblUserName.TabIndex = 15;
            this.lblUserName.Tag = "3";
            this.lblUserName.Text = "UserName :";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUserName.Visible = false;
            // 
            // lblSupportPriority
            // 
            this.lblSupportPriority.Location = new System.Drawing.Point(6, 124);
            this.lblSupportPriority.Name = "lblSupportPriority";
            this.lblSupportPriority.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSupportPriority.Size = new System.Drawing.Size(186, 18);
            this.lblSupportPriority.TabIndex = 7;
            this.lblSupportPriority.Tag = "3";
            this.lblSupportPriority.Text = "Support Priority :";
            this.lblSupportPriority.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSupportPriority
            // 
            this.cmbSupportPriority.FormattingEnabled = true;
            this.cmbSupportPriority.Location = new System.Drawing.Point(199, 123);
            this.cmbSupportPriority.Name = "cmbSupportPriority";
            this.cmbSupportPriority.Size = new System.Drawing.Size(230, 21);
            this.cmbSupportPriority.TabIndex = 8;
            this.cmbSupportPriority.Tag = "3";
            // 
            // cmbSupportTicketStatus
            // 
            this.cmbSupportTicketStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSupportTicketStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSupportTicketStatus.FormattingEnabled = true;
            this.cmbSupportTicketStatus.Location = new System.Drawing.Point(199, 158);
            this.cmbSupportTicketStatus.Name = "cmbSupportTicketStatus";
            this.cmbSupportTicketStatus.Size = new System.Drawing.Size(230, 21);
            this.cmbSupportTicketStatus.TabIndex = 10;
            this.cmbSupportTicketStatus.Tag = "3";
            // 
            // lblSupportTicketStatus
            // 
            this.lblSupportTicketStatus.Location = new System.Drawing.Point(6, 159);
            this.lblSupportTicketStatus.Name = "lblSupportTicketStatus";
            this.lblSupportTicketStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSupportTicketStatus.Size = new System.Drawing.Size(186, 18);
            this.lblSupportTicketStatus.TabIndex = 9;
            this.lblSupportTicketStatus.Tag = "3";
            this.lblSupportTicketStatus.Text = "Support Ticket Status :";
            this.lblSupportTicketStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAlternateContactNo
            // 
            this.txtAlternateContactNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAlternateContactNo.Location = new System.Drawing.Point(639, 225);
            this.txtAlternateContactNo.MaxLength = 10;
            this.txtAlternateContactNo.Name = "txtAlternateContactNo";
            this.txtAlternateContactNo.Size = new System.Drawing.Size(230, 20);
            this.txtAlternateContactNo.TabIndex = 28;
            this.txtAlternateContactNo.Tag = "3";
            this.txtAlternateContactNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContactNo_KeyPress);
            // 
            // lblAlternateContactNo
            // 
            this.lblAlternateContactNo.Location = new System.Drawing.Point(446, 226);
            this.lblAlternateContactNo.Name = "lblAlternateContactNo";
            this.lblAlternateContactNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblAlternateContactNo.Size = new System.Drawing.Size(185, 18);
            this.lblAlternateContactNo.TabIndex = 27;
            this.lblAlternateContactNo.Tag = "3";
            this.lblAlternateContactNo.Text = "Alternate Contact No. :";
            this.lblAlternateContactNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtContactNo
            // 
            this.txtContactNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactNo.Location = new System.Drawing.Point(639, 192);
            this.txtContactNo.MaxLength = 10;
            this.txtContactNo.Name = "txtContactNo";
            this.txtContactNo.Size = new System.Drawing.Size(230, 20);
            this.txtContactNo.TabIndex = 26;
            this.txtContactNo.Tag = "3";
            this.txtContactNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContactNo_KeyPress);
            // 
            // lblContactNo
            // 
            this.lblContactNo.Location = new System.Drawing.Point(446, 193);
            this.lblContactNo.Name = "lblContactNo";
            this.lblContactNo.Size = new System.Drawing.Size(185, 18);
            this.lblContactNo.TabIndex = 25;
            this.lblContactNo.Tag = "3";
            this.lblContactNo.Text = "Contact No. :";
            this.lblContactNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtContactName
            // 
            this.txtContactName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactName.Location = new System.Drawing.Point(639, 158);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(230, 20);
            this.txtContactName.TabIndex = 24;
            this.txtContactName.Tag = "3";
            // 
            // lblContactName
            // 
            this.lblContactName.Location = new System.Drawing.Point(446, 159);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(185, 18);
            this.lblContactName.TabIndex = 23;
            this.lblContactName.Tag = "3";
            this.lblContactName.Text = "Contact Name :";
            this.lblContactName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSupportCategory
            // 
            this.lblSupportCategory.Location = new System.Drawing.Point(6, 91);
            this.lblSupportCategory.Name = "lblSupportCategory";
            this.lblSupportCategory.Size = new System.Drawing.Size(186, 18);
            this.lblSupportCategory.TabIndex = 5;
            this.lblSupportCategory.Tag = "3";
            this.lblSupportCategory.Text = "Support Category :";
            this.lblSupportCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSupportCategory
            // 
            this.cmbSupportCategory.FormattingEnabled = true;
            this.cmbSupportCategory.Location = new System.Drawing.Point(199, 90);
            this.cmbSupportCategory.Name = "cmbSupportCategory";
            this.cmbSupportCategory.Size = new System.Drawing.Size(230, 21);
            this.cmbSupportCategory.TabIndex = 6;
            this.cmbSupportCategory.Tag = "3";
            // 
            // cmbModule
            // 
            this.cmbModule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbModule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbModule.FormattingEnabled = true;
            this.cmbModule.Location = new System.Drawing.Point(639, 23);
            this.cmbModule.Name = "cmbModule";
            this.cmbModule.Size = new System.Drawing.Size(230, 21);
            this.cmbModule.TabIndex = 20;
            this.cmbModule.Tag = "3";
            // 
            // lblModule
            // 
            this.lblModule.Location = new System.Drawing.Point(446, 24);
            this.lblModule.Name = "lblModule";
            this.lblModule.Size = new System.Drawing.Size(185, 18);
            this.lblModule.TabIndex = 19;
            this.lblModule.Tag = "3";
            this.lblModule.Text = "Module Name :";
            this.lblModule.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbOrganization
            // 
            this.cmbOrganization.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbOrganization.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbOrganization.FormattingEnabled = true;
            this.cmbOrganization.Location = new System.Drawing.Point(199, 192);
            this.cmbOrganization.Name = "cmbOrganization";
            this.cmbOrganization.Size = new System.Drawing.Size(230, 21);
            this.cmbOrganization.TabIndex = 12;
            this.cmbOrganization.Tag = "3";
            // 
            // cmbProductId
            // 
            this.cmbProductId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbProductId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbProductId.FormattingEnabled = true;
            this.cmbProductId.Location = new System.Drawing.Point(199, 23);
            this.cmbProductId.Name = "cmbProductId";
            this.cmbProductId.Size = new System.Drawing.Size(230, 21);
            this.cmbProductId.TabIndex = 2;
            this.cmbProductId.Tag = "3";
            // 
            // txtLicenceNo
            // 
            this.txtLicenceNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLicenceNo.Location = new System.Drawing.Point(199, 56);
            this.txtLicenceNo.Name = "txtLicenceNo";
            this.txtLicenceNo.Size = new System.Drawing.Size(230, 20);
            this.txtLicenceNo.TabIndex = 4;
            this.txtLicenceNo.Tag = "3";
            // 
            // lblOrganization
            // 
            this.lblOrganization.Location = new System.Drawing.Point(6, 193);
            this.lblOrganization.Name = "lblOrganization";
            this.lblOrganization.Size = new System.Drawing.Size(186, 18);
            this.lblOrganization.TabIndex = 11;
            this.lblOrganization.Tag = "3";
            this.lblOrganization.Text = "Organization :";
            this.lblOrganization.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblLicenceNo
            // 
            this.lblLicenceNo.Location = new System.Drawing.Point(6, 57);
            this.lblLicenceNo.Name = "lblLicenceNo";
            this.lblLicenceNo.Size = new System.Drawing.Size(186, 18);
            this.lblLicenceNo.TabIndex = 3;
            this.lblLicenceNo.Tag = "3";
            this.lblLicenceNo.Text = "Licence No :";
            this.lblLicenceNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblProductId
            // 
            this.lblProductId.Location = new System.Drawing.Point(6, 24);
            this.lblProductId.Name = "lblProductId";
            this.lblProductId.Size = new System.Drawing.Size(186, 18);
            this.lblProductId.TabIndex = 1;
            this.lblProductId.Tag = "3";
            this.lblProductId.Text = "Product Name :";
            this.lblProductId.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(639, 257);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(45, 18);
            this.label1.TabIndex = 49;
            this.label1.Tag = "3";
            this.label1.Text = "From";
            // 
            // lblToTime
            // 
            this.lblToTime.Location = new System.Drawing.Point(767, 257);
            this.lblToTime.Name = "lblToTime";
            this.lblToTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblToTime.Size = new System.Drawing.Size(24, 18);
            this.lblToTime.TabIndex = 31;
            this.lblToTime.Tag = "3";
            this.lblToTime.Text = "To";
            this.lblToTime.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FindPanel
            // 
            this.FindPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cmdReset);
            this.FindPanel.Controls.Add(this.txtSearchToDate);
            this.FindPanel.Controls.Add(this.txtSearchFromDate);
            this.FindPanel.Controls.Add(this.lblSearchToDate);
            this.FindPanel.Controls.Add(this.lblSearchFormDate);
            this.FindPanel.Controls.Add(this.lblSearchPriority);
            this.FindPanel.Controls.Add(this.cmbSearchPriority);
            this.FindPanel.Controls.Add(this.cmbSearchStatus);
            this.FindPanel.Controls.Add(this.lblSearchStatus);
            this.FindPanel.Controls.Add(this.lblSearchSupportCategory);
            this.FindPanel.Controls.Add(this.cmbSearchSupportCategory);
            this.FindPanel.Controls.Add(this.cmbSearchModule);
            this.FindPanel.Controls.Add(this.lblSearchModule);
            this.FindPanel.Controls.Add(this.cmdSearch);
            this.FindPanel.Controls.Add(this.cmdCancle);
            this.FindPanel.Controls.Add(this.cmdOk);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 484);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(978, 276);
            this.FindPanel.TabIndex = 1;
            // 
            // cmdReset
            // 
            this.cmdReset.Location = new System.Drawing.Point(741, 68);
            this.cmdReset.Name = "cmdReset";
            this.cmdReset.Size = new System.Drawing.Size(90, 30);
            this.cmdReset.TabIndex = 14;
            this.cmdReset.Tag = "3";
            this.cmdReset.Text = "Reset";
            this.cmdReset.UseVisualStyleBackColor = true;
            this.cmdReset.Click += new System.EventHandler(this.cmdReset_Click);
            // 
            // txtSearchToDate
            // 
            this.txtSearchToDate.Location = new System.Drawing.Point(414, 69);
            this.txtSearchToDate.Mask = "00/00/0000";
            this.txtSearchToDate.Name = "txtSearchToDate";
            this.txtSearchToDate.Size = new System.Drawing.Size(111, 20);
            this.txtSearchToDate.TabIndex = 12;
            this.txtSearchToDate.Tag = "3";
            this.txtSearchToDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtSearchFromDate
            // 
            this.txtSearchFromDate.Location = new System.Drawing.Point(184, 69);
            this.txtSearchFromDate.Mask = "00/00/0000";
            this.txtSearchFromDate.Name = "txtSearchFromDate";
            this.txtSearchFromDate.Size = new System.Drawing.Size(111, 20);
            this.txtSearchFromDate.TabIndex = 10;
            this.txtSearchFromDate.Tag = "3";
            this.txtSearchFromDate.ValidatingType = typeof(System.DateTime);
            // 
            // lblSearchToDate
            // 
            this.lblSearchToDate.Location = new System.Drawing.Point(304, 69);
            this.lblSearchToDate.Name = "lblSearchToDate";
            this.lblSearchToDate.Size = new System.Drawing.Size(100, 18);
            this.lblSearchToDate.TabIndex = 11;
            this.lblSearchToDate.Tag = "3";
            this.lblSearchToDate.Text = "To Date :";
            this.lblSearchToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSearchFormDate
            // 
            this.lblSearchFormDate.Location = new System.Drawing.Point(32, 69);
            this.lblSearchFormDate.Name = "lblSearchFormDate";
            this.lblSearchFormDate.Size = new System.Drawing.Size(140, 18);
            this.lblSearchFormDate.TabIndex = 9;
            this.lblSearchFormDate.Tag = "3";
            this.lblSearchFormDate.Text = "From Date :";
            this.lblSearchFormDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSearchPriority
            // 
            this.lblSearchPriority.Location = new System.Drawing.Point(304, 34);
            this.lblSearchPriority.Name = "lblSearchPriority";
            this.lblSearchPriority.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSearchPriority.Size = new System.Drawing.Size(100, 18);
            this.lblSearchPriority.TabIndex = 5;
            this.lblSearchPriority.Tag = "3";
            this.lblSearchPriority.Text = "Priority :";
            this.lblSearchPriority.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSearchPriority
            // 
            this.cmbSearchPriority.FormattingEnabled = true;
            this.cmbSearchPriority.Location = new System.Drawing.Point(414, 33);
            this.cmbSearchPriority.Name = "cmbSearchPriority";
            this.cmbSearchPriority.Size = new System.Drawing.Size(111, 21);
            this.cmbSearchPriority.TabIndex = 6;
            this.cmbSearchPriority.Tag = "3";
            // 
            // cmbSearchStatus
            // 
            this.cmbSearchStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSearchStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchStatus.FormattingEnabled = true;
            this.cmbSearchStatus.Location = new System.Drawing.Point(633, 33);
            this.cmbSearchStatus.Name = "cmbSearchStatus";
            this.cmbSearchStatus.Size = new System.Drawing.Size(111, 21);
            this.cmbSearchStatus.TabIndex = 8;
            this.cmbSearchStatus.Tag = "3";
            // 
            // lblSearchStatus
            // 
            this.lblSearchStatus.Location = new System.Drawing.Point(543, 34);
            this.lblSearchStatus.Name = "lblSearchStatus";
            this.lblSearchStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSearchStatus.Size = new System.Drawing.Size(84, 18);
            this.lblSearchStatus.TabIndex = 7;
            this.lblSearchStatus.Tag = "3";
            this.lblSearchStatus.Text = "Status :";
            this.lblSearchStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSearchSupportCategory
            // 
            this.lblSearchSupportCategory.Location = new System.Drawing.Point(34, 34);
            this.lblSearchSupportCategory.Name = "lblSearchSupportCategory";
            this.lblSearchSupportCategory.Size = new System.Drawing.Size(140, 18);
            this.lblSearchSupportCategory.TabIndex = 3;
            this.lblSearchSupportCategory.Tag = "3";
            this.lblSearchSupportCategory.Text = "Support Category :";
            this.lblSearchSupportCategory.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbSearchSupportCategory
            // 
            this.cmbSearchSupportCategory.FormattingEnabled = true;
            this.cmbSearchSupportCategory.Location = new System.Drawing.Point(184, 33);
            this.cmbSearchSupportCategory.Name = "cmbSearchSupportCategory";
            this.cmbSearchSupportCategory.Size = new System.Drawing.Size(111, 21);
            this.cmbSearchSupportCategory.TabIndex = 4;
            this.cmbSearchSupportCategory.Tag = "3";
            // 
            // cmbSearchModule
            // 
            this.cmbSearchModule.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSearchModule.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchModule.FormattingEnabled = true;
            this.cmbSearchModule.Location = new System.Drawing.Point(168, 4);
            this.cmbSearchModule.Name = "cmbSearchModule";
            this.cmbSearchModule.Size = new System.Drawing.Size(105, 21);
            this.cmbSearchModule.TabIndex = 2;
            this.cmbSearchModule.Tag = "3";
            this.cmbSearchModule.Visible = false;
            // 
            // lblSearchModule
            // 
            this.lblSearchModule.Location = new System.Drawing.Point(78, 5);
            this.lblSearchModule.Name = "lblSearchModule";
            this.lblSearchModule.Size = new System.Drawing.Size(84, 18);
            this.lblSearchModule.TabIndex = 1;
            this.lblSearchModule.Tag = "3";
            this.lblSearchModule.Text = "Module :";
            this.lblSearchModule.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSearchModule.Visible = false;
            // 
            // cmdSearch
            // 
            this.cmdSearch.Location = new System.Drawing.Point(633, 68);
            this.cmdSearch.Name = "cmdSearch";
            this.cmdSearch.Size = new System.Drawing.Size(90, 30);
            this.cmdSearch.TabIndex = 13;
            this.cmdSearch.Tag = "3";
            this.cmdSearch.Text = "Search";
            this.cmdSearch.UseVisualStyleBackColor = true;
            this.cmdSearch.Click += new System.EventHandler(this.cmdSearch_Click);
            // 
            // cmdCancle
            // 
            this.cmdCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancle.Location = new System.Drawing.Point(435, 237);
            this.cmdCancle.Name = "cmdCancle";
            this.cmdCancle.Size = new System.Drawing.Size(90, 30);
            this.cmdCancle.TabIndex = 17;
            this.cmdCancle.Tag = "3";
            this.cmdCancle.Text = "Cancel";
            this.cmdCancle.UseVisualStyleBackColor = true;
            this.cmdCancle.Click += new System.EventHandler(this.cmdCancle_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdOk.Location = new System.Drawing.Point(329, 237);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(90, 30);
            this.cmdOk.TabIndex = 16;
            this.cmdOk.Tag = "3";
            this.cmdOk.Text = "Ok";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SearchLabel.Location = new System.Drawing.Point(9, 4);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(55, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "3";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 119);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(950, 105);
            this.FindGridView.TabIndex = 15;
            this.FindGridView.Tag = "3";
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // SupportTicket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1002, 772);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "SupportTicket";
            this.Activated += new System.EventHandler(this.SupportTicket_Activated);
            this.Load += new System.EventHandler(this.SupportTicket_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogDetailGridView)).EndInit();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button cmdCancle;
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Button cmdReset;
        private System.Windows.Forms.MaskedTextBox txtSearchToDate;
        private System.Windows.Forms.MaskedTextBox txtSearchFromDate;
        private System.Windows.Forms.Label lblSearchToDate;
        private System.Windows.Forms.Label lblSearchFormDate;
        private System.Windows.Forms.Label lblSearchPriority;
        private System.Windows.Forms.ComboBox cmbSearchPriority;
        private System.Windows.Forms.ComboBox cmbSearchStatus;
        private System.Windows.Forms.Label lblSearchStatus;
        private System.Windows.Forms.Label lblSearchSupportCategory;
        private System.Windows.Forms.ComboBox cmbSearchSupportCategory;
        private System.Windows.Forms.ComboBox cmbSearchModule;
        private System.Windows.Forms.Label lblSearchModule;
        private System.Windows.Forms.Button cmdSearch;
        private System.Windows.Forms.ComboBox cmbOrganization;
        private System.Windows.Forms.ComboBox cmbProductId;
        private System.Windows.Forms.TextBox txtLicenceNo;
        private System.Windows.Forms.Label lblOrganization;
        private System.Windows.Forms.Label lblLicenceNo;
        private System.Windows.Forms.Label lblProductId;
        private System.Windows.Forms.ComboBox cmbModule;
        private System.Windows.Forms.Label lblModule;
        private System.Windows.Forms.Label lblSupportCategory;
        private System.Windows.Forms.ComboBox cmbSupportCategory;
        private System.Windows.Forms.TextBox txtContactName;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.TextBox txtContactNo;
        private System.Windows.Forms.Label lblContactNo;
        private System.Windows.Forms.TextBox txtAlternateContactNo;
        private System.Windows.Forms.Label lblAlternateContactNo;
        private System.Windows.Forms.ComboBox cmbSupportTicketStatus;
        private System.Windows.Forms.Label lblSupportTicketStatus;
        private System.Windows.Forms.Label lblSupportPriority;
        private System.Windows.Forms.ComboBox cmbSupportPriority;
        private System.Windows.Forms.Label lblFromTime;
        private System.Windows.Forms.DateTimePicker ToTime;
        private System.Windows.Forms.DateTimePicker FromTime;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblToTime;
        private System.Windows.Forms.TextBox txtIssueStep;
        private System.Windows.Forms.TextBox txtIssueDescription;
        private System.Windows.Forms.Label lblIssueDescription;
        private System.Windows.Forms.Label lblTicketDescription;
        private System.Windows.Forms.Button cmdLogDetail;
        private System.Windows.Forms.Button cmdEscalateL3;
        private System.Windows.Forms.Button cmdEscalateL2;
        private System.Windows.Forms.DataGridView LogDetailGridView;
        private System.Windows.Forms.TextBox txtSupportID;
        private System.Windows.Forms.TextBox txtRequestNo;
        private System.Windows.Forms.Label lblRequestNo;
        private System.Windows.Forms.Label label1;
    }
}
