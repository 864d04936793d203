namespace VidyalayaWin.Forms
{
    partial class ParentsICardForm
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.ParentsIcard = new System.Windows.Forms.TabPage();
            this.reportViewer2 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.ReceiverLabel = new System.Windows.Forms.Label();
            this.SaveGatePassButton = new System.Windows.Forms.Button();
            this.ReceiverReasonTextBox = new System.Windows.Forms.TextBox();
            this.ReceiverPhoneNoTextBox = new System.Windows.Forms.TextBox();
            this.ReceiverAddressTextBox = new System.Windows.Forms.TextBox();
            this.ReceiverNameTextBox = new System.Windows.Forms.TextBox();
            this.ReceiverTitleLabel = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.SaveButton = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.WebCam2 = new System.Windows.Forms.Button();
            this.txtRelativePhoneNo = new System.Windows.Forms.TextBox();
            this.txtRelativeAddress = new System.Windows.Forms.TextBox();
            this.txtRelativeName = new System.Windows.Forms.TextBox();
            this.cmbRelation = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbBrowsePic = new System.Windows.Forms.Button();
            this.picRelative = new System.Windows.Forms.PictureBox();
            this.Relation2CoboBox = new System.Windows.Forms.ComboBox();
            this.Relation1CoboBox = new System.Windows.Forms.ComboBox();
            this.RelationCoboBox = new System.Windows.Forms.ComboBox();
            this.CamButton = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.Image3Button = new System.Windows.Forms.Button();
            this.RelativePhoneNoTextbox = new System.Windows.Forms.TextBox();
            this.RelativeAddressTextbox = new System.Windows.Forms.TextBox();
            this.RelativeNameTextbox = new System.Windows.Forms.TextBox();
            this.RelativePictureBox = new System.Windows.Forms.PictureBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Image2Button = new System.Windows.Forms.Button();
            this.Image1Button = new System.Windows.Forms.Button();
            this.MotherPhoneNoTextBox = new System.Windows.Forms.TextBox();
            this.FatherPhonenoTextBox = new System.Windows.Forms.TextBox();
            this.MotherAddressTextBox = new System.Windows.Forms.TextBox();
            this.FatherAddressTextBox = new System.Windows.Forms.TextBox();
            this.MotherNameTextBox = new System.Windows.Forms.TextBox();
            this.FatherNameTextBox = new System.Windows.Forms.TextBox();
            this.MotherPictureBox = new System.Windows.Forms.PictureBox();
            this.FatherPictureBox = new System.Windows.Forms.PictureBox();
            this.VisitorEntry = new System.Windows.Forms.TabPage();
            this.GujaratiRadioButton = new System.Windows.Forms.RadioButton();
            this.EnglishRadioButton = new System.Windows.Forms.RadioButton();
            this.SaveVisitButton = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.VisitorReasonTextbox = new System.Windows.Forms.TextBox();
            this.VisitorContactNoTextBox = new System.Windows.Forms.TextBox();
            this.VisitorNameTextBox = new System.Windows.Forms.TextBox();
            this.IcardAddress3TextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Reports = new System.Windows.Forms.TabPage();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.DivisionCombobox = new System.Windows.Forms.ComboBox();
            this.StandardCombobox = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.GrNoRptTextBox = new System.Windows.Forms.TextBox();
            this.ToDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.FromDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.PrintButton = new System.Windows.Forms.Button();
            this.CloseButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ModeOfTransportCombobox = new System.Windows.Forms.ComboBox();
            this.ReportComboBox = new System.Windows.Forms.ComboBox();
            this.DepartmentCombobox = new System.Windows.Forms.ComboBox();
            this.OrganizationCombobox = new System.Windows.Forms.ComboBox();
            this.StudentBackEntry = new System.Windows.Forms.TabPage();
            this.SMSHisotryGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.VisitorDataGrid = new System.Windows.Forms.DataGridView();
            this.GPDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reason = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InOutStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Tab1CloseButton = new System.Windows.Forms.Button();
            this.VisitDateTextBox = new System.Windows.Forms.DateTimePicker();
            this.ModeofTransportLabel = new System.Windows.Forms.Label();
            this.RollNoLabel = new System.Windows.Forms.Label();
            this.VisitTimeTextbox = new System.Windows.Forms.TextBox();
            this.PhoneLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.GrNumberTextBox = new System.Windows.Forms.TextBox();
            this.StudentImage = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.OrganizationTab1ComboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.DepartmentTab1ComboBox = new System.Windows.Forms.ComboBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ChkOutListwise = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.ParentsIcard.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRelative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelativePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MotherPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatherPictureBox)).BeginInit();
            this.VisitorEntry.SuspendLayout();
            this.Reports.SuspendLayout();
            this.panel2.SuspendLayout();
            this.StudentBackEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SMSHisotryGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitorDataGrid)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StudentImage)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1243, 594);
            this.panel1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tabControl1.Controls.Add(this.ParentsIcard);
            this.tabControl1.Controls.Add(this.VisitorEntry);
            this.tabControl1.Controls.Add(this.Reports);
            this.tabControl1.Controls.Add(this.StudentBackEntry);
            this.tabControl1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tabControl1.Location = new System.Drawing.Point(3, 132);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1241, 449);
            this.tabControl1.TabIndex = 30;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // ParentsIcard
            // 
            this.ParentsIcard.Controls.Add(this.reportViewer2);
            this.ParentsIcard.Controls.Add(this.panel3);
            this.ParentsIcard.Controls.Add(this.SaveButton);
            this.ParentsIcard.Controls.Add(this.panel4);
            this.ParentsIcard.Location = new System.Drawing.Point(4, 22);
            this.ParentsIcard.Name = "ParentsIcard";
            this.ParentsIcard.Padding = new System.Windows.Forms.Padding(3);
            this.ParentsIcard.Size = new System.Drawing.Size(1233, 423);
            this.ParentsIcard.TabIndex = 0;
            this.ParentsIcard.Text = "Parents ICard";
            this.ParentsIcard.UseVisualStyleBackColor = true;
            // 
            // reportViewer2
            // 
            this.reportViewer2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.reportViewer2.Location = new System.Drawing.Point(773, 6);
            this.reportViewer2.Name = "reportViewer2";
            this.reportViewer2.Size = new System.Drawing.Size(460, 297);
            this.reportViewer2.TabIndex = 69;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.ReceiverLabel);
            this.panel3.Controls.Add(this.SaveGatePassButton);
            this.panel3.Controls.Add(this.ReceiverReasonTextBox);
            this.panel3.Controls.Add(this.ReceiverPhoneNoTextBox);
            this.panel3.Controls.Add(this.ReceiverAddressTextBox);
            this.panel3.Controls.Add(this.ReceiverNameTextBox);
            this.panel3.Controls.Add(this.ReceiverTitleLabel);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Location = new System.Drawing.Point(281, 290);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(444, 124);
            this.panel3.TabIndex = 67;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(3, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 84;
            this.label3.Text = "Reason :";
            // 
            // ReceiverLabel
            // 
            this.ReceiverLabel.AutoSize = true;
            this.ReceiverLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ReceiverLabel.Location = new System.Drawing.Point(79, 8);
            this.ReceiverLabel.Name = "ReceiverLabel";
            this.ReceiverLabel.Size = new System.Drawing.Size(64, 13);
            this.ReceiverLabel.TabIndex = 83;
            this.ReceiverLabel.Text = "Receiver";
            // 
            // SaveGatePassButton
            // 
            this.SaveGatePassButton.Location = new System.Drawing.Point(342, 87);
            this.SaveGatePassButton.Name = "SaveGatePassButton";
            this.SaveGatePassButton.Size = new System.Drawing.Size(97, 28);
            this.SaveGatePassButton.TabIndex = 82;
            this.SaveGatePassButton.Text = "Save";
            this.SaveGatePassButton.UseVisualStyleBackColor = true;
            this.SaveGatePassButton.Click += new System.EventHandler(this.SaveGatePassButton_Click);
            // 
            // ReceiverReasonTextBox
            // 
            this.ReceiverReasonTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ReceiverReasonTextBox.Location = new System.Drawing.Point(6, 87);
            this.ReceiverReasonTextBox.Multiline = true;
            this.ReceiverReasonTextBox.Name = "ReceiverReasonTextBox";
            this.ReceiverReasonTextBox.Size = new System.Drawing.Size(332, 33);
            this.ReceiverReasonTextBox.TabIndex = 81;
            this.ReceiverReasonTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.ReceiverReasonTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // ReceiverPhoneNoTextBox
            // 
            this.ReceiverPhoneNoTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ReceiverPhoneNoTextBox.Location = new System.Drawing.Point(218, 23);
            this.ReceiverPhoneNoTextBox.Name = "ReceiverPhoneNoTextBox";
            this.ReceiverPhoneNoTextBox.Size = new System.Drawing.Size(199, 21);
            this.ReceiverPhoneNoTextBox.TabIndex = 80;
            this.ReceiverPhoneNoTextBox.Tag = "0";
            this.ReceiverPhoneNoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.ReceiverPhoneNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // ReceiverAddressTextBox
            // 
            this.ReceiverAddressTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ReceiverAddressTextBox.Location = new System.Drawing.Point(8, 48);
            this.ReceiverAddressTextBox.Multiline = true;
            this.ReceiverAddressTextBox.Name = "ReceiverAddressTextBox";
            this.ReceiverAddressTextBox.Size = new System.Drawing.Size(409, 20);
            this.ReceiverAddressTextBox.TabIndex = 79;
            this.ReceiverAddressTextBox.Tag = "0";
            this.ReceiverAddressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.ReceiverAddressTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // ReceiverNameTextBox
            // 
            this.ReceiverNameTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ReceiverNameTextBox.Location = new System.Drawing.Point(6, 22);
            this.ReceiverNameTextBox.Name = "ReceiverNameTextBox";
            this.ReceiverNameTextBox.Size = new System.Drawing.Size(206, 21);
            this.ReceiverNameTextBox.TabIndex = 78;
            this.ReceiverNameTextBox.Tag = "0";
            this.ReceiverNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.ReceiverNameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // ReceiverTitleLabel
            // 
            this.ReceiverTitleLabel.AutoSize = true;
            this.ReceiverTitleLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ReceiverTitleLabel.Location = new System.Drawing.Point(1, 8);
            this.ReceiverTitleLabel.Name = "ReceiverTitleLabel";
            this.ReceiverTitleLabel.Size = new System.Drawing.Size(72, 13);
            this.ReceiverTitleLabel.TabIndex = 77;
            this.ReceiverTitleLabel.Text = "Receiver :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(325, 3);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 18);
            this.label13.TabIndex = 76;
            this.label13.Text = "Gate Pass";
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(19, 290);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.Size = new System.Drawing.Size(97, 28);
            this.SaveButton.TabIndex = 66;
            this.SaveButton.Text = "Update";
            this.SaveButton.UseVisualStyleBackColor = true;
            this.SaveButton.Click += new System.EventHandler(this.SaveButton_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.WebCam2);
            this.panel4.Controls.Add(this.txtRelativePhoneNo);
            this.panel4.Controls.Add(this.txtRelativeAddress);
            this.panel4.Controls.Add(this.txtRelativeName);
            this.panel4.Controls.Add(this.cmbRelation);
            this.panel4.Controls.Add(this.label20);
            this.panel4.Controls.Add(this.cmbBrowsePic);
            this.panel4.Controls.Add(this.picRelative);
            this.panel4.Controls.Add(this.Relation2CoboBox);
            this.panel4.Controls.Add(this.Relation1CoboBox);
            this.panel4.Controls.Add(this.RelationCoboBox);
            this.panel4.Controls.Add(this.CamButton);
            this.panel4.Controls.Add(this.label15);
            this.panel4.Controls.Add(this.Image3Button);
            this.panel4.Controls.Add(this.RelativePhoneNoTextbox);
            this.panel4.Controls.Add(this.RelativeAddressTextbox);
            this.panel4.Controls.Add(this.RelativeNameTextbox);
            this.panel4.Controls.Add(this.RelativePictureBox);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.label17);
            this.panel4.Controls.Add(this.Image2Button);
            this.panel4.Controls.Add(this.Image1Button);
            this.panel4.Controls.Add(this.MotherPhoneNoTextBox);
            this.panel4.Controls.Add(this.FatherPhonenoTextBox);
            this.panel4.Controls.Add(this.MotherAddressTextBox);
            this.panel4.Controls.Add(this.FatherAddressTextBox);
            this.panel4.Controls.Add(this.MotherNameTextBox);
            this.panel4.Controls.Add(this.FatherNameTextBox);
            this.panel4.Controls.Add(this.MotherPictureBox);
            this.panel4.Controls.Add(this.FatherPictureBox);
            this.panel4.Location = new System.Drawing.Point(6, 6);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(767, 278);
            this.panel4.TabIndex = 54;
            // 
            // WebCam2
            // 
            this.WebCam2.Location = new System.Drawing.Point(710, 122);
            this.WebCam2.Name = "WebCam2";
            this.WebCam2.Size = new System.Drawing.Size(47, 21);
            this.WebCam2.TabIndex = 89;
            this.WebCam2.Text = "Cam";
            this.WebCam2.UseVisualStyleBackColor = true;
            this.WebCam2.Click += new System.EventHandler(this.WebCam2_Click);
            // 
            // txtRelativePhoneNo
            // 
            this.txtRelativePhoneNo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRelativePhoneNo.Location = new System.Drawing.Point(579, 250);
            this.txtRelativePhoneNo.Name = "txtRelativePhoneNo";
            this.txtRelativePhoneNo.Size = new System.Drawing.Size(175, 21);
            this.txtRelativePhoneNo.TabIndex = 88;
            this.txtRelativePhoneNo.Tag = "0";
            this.txtRelativePhoneNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.txtRelativePhoneNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtRelativeAddress
            // 
            this.txtRelativeAddress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRelativeAddress.Location = new System.Drawing.Point(578, 209);
            this.txtRelativeAddress.Multiline = true;
            this.txtRelativeAddress.Name = "txtRelativeAddress";
            this.txtRelativeAddress.Size = new System.Drawing.Size(175, 36);
            this.txtRelativeAddress.TabIndex = 87;
            this.txtRelativeAddress.Tag = "0";
            this.txtRelativeAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.txtRelativeAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtRelativeName
            // 
            this.txtRelativeName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtRelativeName.Location = new System.Drawing.Point(578, 180);
            this.txtRelativeName.Name = "txtRelativeName";
            this.txtRelativeName.Size = new System.Drawing.Size(175, 21);
            this.txtRelativeName.TabIndex = 86;
            this.txtRelativeName.Tag = "0";
            this.txtRelativeName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.txtRelativeName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // cmbRelation
            // 
            this.cmbRelation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelation.Location = new System.Drawing.Point(578, 22);
            this.cmbRelation.Name = "cmbRelation";
            this.cmbRelation.Size = new System.Drawing.Size(130, 21);
            this.cmbRelation.TabIndex = 85;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label20.Location = new System.Drawing.Point(571, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 13);
            this.label20.TabIndex = 84;
            this.label20.Text = "Relative";
            // 
            // cmbBrowsePic
            // 
            this.cmbBrowsePic.Location = new System.Drawing.Point(713, 149);
            this.cmbBrowsePic.Name = "cmbBrowsePic";
            this.cmbBrowsePic.Size = new System.Drawing.Size(40, 25);
            this.cmbBrowsePic.TabIndex = 83;
            this.cmbBrowsePic.Text = "...";
            this.cmbBrowsePic.UseVisualStyleBackColor = true;
            this.cmbBrowsePic.Click += new System.EventHandler(this.cmbBrowsePic_Click);
            // 
            // picRelative
            // 
            this.picRelative.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picRelative.Location = new System.Drawing.Point(578, 49);
            this.picRelative.Name = "picRelative";
            this.picRelative.Size = new System.Drawing.Size(130, 125);
            this.picRelative.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRelative.TabIndex = 82;
            this.picRelative.TabStop = false;
            this.picRelative.Click += new System.EventHandler(this.picRelative_Click);
            // 
            // Relation2CoboBox
            // 
            this.Relation2CoboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Relation2CoboBox.Location = new System.Drawing.Point(12, 22);
            this.Relation2CoboBox.Name = "Relation2CoboBox";
            this.Relation2CoboBox.Size = new System.Drawing.Size(130, 21);
            this.Relation2CoboBox.TabIndex = 81;
            // 
            // Relation1CoboBox
            // 
            this.Relation1CoboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Relation1CoboBox.Location = new System.Drawing.Point(200, 22);
            this.Relation1CoboBox.Name = "Relation1CoboBox";
            this.Relation1CoboBox.Size = new System.Drawing.Size(130, 21);
            this.Relation1CoboBox.TabIndex = 79;
            // 
            // RelationCoboBox
            // 
            this.RelationCoboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RelationCoboBox.Location = new System.Drawing.Point(389, 22);
            this.RelationCoboBox.Name = "RelationCoboBox";
            this.RelationCoboBox.Size = new System.Drawing.Size(130, 21);
            this.RelationCoboBox.TabIndex = 77;
            // 
            // CamButton
            // 
            this.CamButton.Location = new System.Drawing.Point(521, 122);
            this.CamButton.Name = "CamButton";
            this.CamButton.Size = new System.Drawing.Size(47, 21);
            this.CamButton.TabIndex = 76;
            this.CamButton.Text = "Cam";
            this.CamButton.UseVisualStyleBackColor = true;
            this.CamButton.Click += new System.EventHandler(this.CamButton_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label15.Location = new System.Drawing.Point(388, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 13);
            this.label15.TabIndex = 75;
            this.label15.Text = "Relative";
            // 
            // Image3Button
            // 
            this.Image3Button.Location = new System.Drawing.Point(524, 149);
            this.Image3Button.Name = "Image3Button";
            this.Image3Button.Size = new System.Drawing.Size(40, 25);
            this.Image3Button.TabIndex = 74;
            this.Image3Button.Text = "...";
            this.Image3Button.UseVisualStyleBackColor = true;
            this.Image3Button.Click += new System.EventHandler(this.Image3Button_Click);
            // 
            // RelativePhoneNoTextbox
            // 
            this.RelativePhoneNoTextbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.RelativePhoneNoTextbox.Location = new System.Drawing.Point(390, 249);
            this.RelativePhoneNoTextbox.Name = "RelativePhoneNoTextbox";
            this.RelativePhoneNoTextbox.Size = new System.Drawing.Size(175, 21);
            this.RelativePhoneNoTextbox.TabIndex = 73;
            this.RelativePhoneNoTextbox.Tag = "0";
            this.RelativePhoneNoTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.RelativePhoneNoTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // RelativeAddressTextbox
            // 
            this.RelativeAddressTextbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.RelativeAddressTextbox.Location = new System.Drawing.Point(389, 208);
            this.RelativeAddressTextbox.Multiline = true;
            this.RelativeAddressTextbox.Name = "RelativeAddressTextbox";
            this.RelativeAddressTextbox.Size = new System.Drawing.Size(175, 36);
            this.RelativeAddressTextbox.TabIndex = 72;
            this.RelativeAddressTextbox.Tag = "0";
            this.RelativeAddressTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.RelativeAddressTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // RelativeNameTextbox
            // 
            this.RelativeNameTextbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.RelativeNameTextbox.Location = new System.Drawing.Point(389, 179);
            this.RelativeNameTextbox.Name = "RelativeNameTextbox";
            this.RelativeNameTextbox.Size = new System.Drawing.Size(175, 21);
            this.RelativeNameTextbox.TabIndex = 71;
            this.RelativeNameTextbox.Tag = "0";
            this.RelativeNameTextbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.RelativeNameTextbox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // RelativePictureBox
            // 
            this.RelativePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RelativePictureBox.Location = new System.Drawing.Point(389, 49);
            this.RelativePictureBox.Name = "RelativePictureBox";
            this.RelativePictureBox.Size = new System.Drawing.Size(130, 125);
            this.RelativePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.RelativePictureBox.TabIndex = 70;
            this.RelativePictureBox.TabStop = false;
            this.RelativePictureBox.Click += new System.EventHandler(this.RelativePictureBox_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label18.Location = new System.Drawing.Point(197, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 13);
            this.label18.TabIndex = 69;
            this.label18.Text = "Mother";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label17.Location = new System.Drawing.Point(9, 4);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 68;
            this.label17.Text = "Father";
            // 
            // Image2Button
            // 
            this.Image2Button.Location = new System.Drawing.Point(335, 149);
            this.Image2Button.Name = "Image2Button";
            this.Image2Button.Size = new System.Drawing.Size(40, 25);
            this.Image2Button.TabIndex = 66;
            this.Image2Button.Text = "...";
            this.Image2Button.UseVisualStyleBackColor = true;
            this.Image2Button.Click += new System.EventHandler(this.Image2Button_Click);
            // 
            // Image1Button
            // 
            this.Image1Button.Location = new System.Drawing.Point(148, 149);
            this.Image1Button.Name = "Image1Button";
            this.Image1Button.Size = new System.Drawing.Size(40, 25);
            this.Image1Button.TabIndex = 65;
            this.Image1Button.Text = "...";
            this.Image1Button.UseVisualStyleBackColor = true;
            this.Image1Button.Click += new System.EventHandler(this.Image1Button_Click);
            // 
            // MotherPhoneNoTextBox
            // 
            this.MotherPhoneNoTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MotherPhoneNoTextBox.Location = new System.Drawing.Point(201, 250);
            this.MotherPhoneNoTextBox.Name = "MotherPhoneNoTextBox";
            this.MotherPhoneNoTextBox.Size = new System.Drawing.Size(175, 21);
            this.MotherPhoneNoTextBox.TabIndex = 64;
            this.MotherPhoneNoTextBox.Tag = "0";
            this.MotherPhoneNoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.MotherPhoneNoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // FatherPhonenoTextBox
            // 
            this.FatherPhonenoTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FatherPhonenoTextBox.Location = new System.Drawing.Point(12, 249);
            this.FatherPhonenoTextBox.Name = "FatherPhonenoTextBox";
            this.FatherPhonenoTextBox.Size = new System.Drawing.Size(176, 21);
            this.FatherPhonenoTextBox.TabIndex = 63;
            this.FatherPhonenoTextBox.Tag = "0";
            this.FatherPhonenoTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.FatherPhonenoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // MotherAddressTextBox
            // 
            this.MotherAddressTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MotherAddressTextBox.Location = new System.Drawing.Point(200, 209);
            this.MotherAddressTextBox.Multiline = true;
            this.MotherAddressTextBox.Name = "MotherAddressTextBox";
            this.MotherAddressTextBox.Size = new System.Drawing.Size(175, 36);
            this.MotherAddressTextBox.TabIndex = 62;
            this.MotherAddressTextBox.Tag = "0";
            this.MotherAddressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.MotherAddressTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // FatherAddressTextBox
            // 
            this.FatherAddressTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FatherAddressTextBox.Location = new System.Drawing.Point(12, 208);
            this.FatherAddressTextBox.Multiline = true;
            this.FatherAddressTextBox.Name = "FatherAddressTextBox";
            this.FatherAddressTextBox.Size = new System.Drawing.Size(176, 36);
            this.FatherAddressTextBox.TabIndex = 61;
            this.FatherAddressTextBox.Tag = "0";
            this.FatherAddressTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.FatherAddressTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // MotherNameTextBox
            // 
            this.MotherNameTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.MotherNameTextBox.Location = new System.Drawing.Point(200, 180);
            this.MotherNameTextBox.Name = "MotherNameTextBox";
            this.MotherNameTextBox.Size = new System.Drawing.Size(175, 21);
            this.MotherNameTextBox.TabIndex = 60;
            this.MotherNameTextBox.Tag = "0";
            this.MotherNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.MotherNameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // FatherNameTextBox
            // 
            this.FatherNameTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FatherNameTextBox.Location = new System.Drawing.Point(12, 181);
            this.FatherNameTextBox.Name = "FatherNameTextBox";
            this.FatherNameTextBox.Size = new System.Drawing.Size(176, 21);
            this.FatherNameTextBox.TabIndex = 59;
            this.FatherNameTextBox.Tag = "0";
            this.FatherNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Common_KeyDown);
            this.FatherNameTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // MotherPictureBox
            // 
            this.MotherPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MotherPictureBox.Location = new System.Drawing.Point(200, 49);
            this.MotherPictureBox.Name = "MotherPictureBox";
            this.MotherPictureBox.Size = new System.Drawing.Size(130, 125);
            this.MotherPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.MotherPictureBox.TabIndex = 58;
            this.MotherPictureBox.TabStop = false;
            this.MotherPictureBox.Click += new System.EventHandler(this.MotherPictureBox_Click);
            // 
            // FatherPictureBox
            // 
            this.FatherPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FatherPictureBox.Location = new System.Drawing.Point(12, 49);
            this.FatherPictureBox.Name = "FatherPictureBox";
            this.FatherPictureBox.Size = new System.Drawing.Size(130, 125);
            this.FatherPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.FatherPictureBox.TabIndex = 57;
            this.FatherPictureBox.TabStop = false;
            this.FatherPictureBox.Click += new System.EventHandler(this.FatherPictureBox_Click);
            // 
            // VisitorEntry
            // 
            this.VisitorEntry.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.VisitorEntry.Controls.Add(this.GujaratiRadioButton);
            this.VisitorEntry.Controls.Add(this.EnglishRadioButton);
            this.VisitorEntry.Controls.Add(this.SaveVisitButton);
            this.VisitorEntry.Controls.Add(this.label11);
            this.VisitorEntry.Controls.Add(this.label10);
            this.VisitorEntry.Controls.Add(this.label9);
            this.VisitorEntry.Controls.Add(this.VisitorReasonTextbox);
            this.VisitorEntry.Controls.Add(this.VisitorContactNoTextBox);
            this.VisitorEntry.Controls.Add(this.VisitorNameTextBox);
            this.VisitorEntry.Controls.Add(this.IcardAddress3TextBox);
            this.VisitorEntry.Controls.Add(this.label12);
            this.VisitorEntry.Location = new System.Drawing.Point(4, 22);
            this.VisitorEntry.Name = "VisitorEntry";
            this.VisitorEntry.Padding = new System.Windows.Forms.Padding(3);
            this.VisitorEntry.Size = new System.Drawing.Size(1233, 423);
            this.VisitorEntry.TabIndex = 1;
            this.VisitorEntry.Text = "Visitor Entry";
            this.VisitorEntry.UseVisualStyleBackColor = true;
            // 
            // GujaratiRadioButton
            // 
            this.GujaratiRadioButton.AutoSize = true;
            this.GujaratiRadioButton.Location = new System.Drawing.Point(223, 6);
            this.GujaratiRadioButton.Name = "GujaratiRadioButton";
            this.GujaratiRadioButton.Size = new System.Drawing.Size(78, 17);
            this.GujaratiRadioButton.TabIndex = 73;
            this.GujaratiRadioButton.Text = "Gujarati";
            this.GujaratiRadioButton.UseVisualStyleBackColor = true;
            this.GujaratiRadioButton.CheckedChanged += new System.EventHandler(this.GujaratiRadioButton_CheckedChanged);
            // 
            // EnglishRadioButton
            // 
            this.EnglishRadioButton.AutoSize = true;
            this.EnglishRadioButton.Checked = true;
            this.EnglishRadioButton.Location = new System.Drawing.Point(145, 6);
            this.EnglishRadioButton.Name = "EnglishRadioButton";
            this.EnglishRadioButton.Size = new System.Drawing.Size(72, 17);
            this.EnglishRadioButton.TabIndex = 72;
            this.EnglishRadioButton.TabStop = true;
            this.EnglishRadioButton.Text = "English";
            this.EnglishRadioButton.UseVisualStyleBackColor = true;
            this.EnglishRadioButton.CheckedChanged += new System.EventHandler(this.EnglishRadioButton_CheckedChanged);
            // 
            // SaveVisitButton
            // 
            this.SaveVisitButton.Location = new System.Drawing.Point(223, 177);
            this.SaveVisitButton.Name = "SaveVisitButton";
            this.SaveVisitButton.Size = new System.Drawing.Size(97, 28);
            this.SaveVisitButton.TabIndex = 71;
            this.SaveVisitButton.Text = "Save";
            this.SaveVisitButton.UseVisualStyleBackColor = true;
            this.SaveVisitButton.Click += new System.EventHandler(this.SaveVisitButton_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.Location = new System.Drawing.Point(74, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(133, 13);
            this.label11.TabIndex = 70;
            this.label11.Text = "Reason For Arrive :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.Location = new System.Drawing.Point(118, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 13);
            this.label10.TabIndex = 69;
            this.label10.Text = "Contact No. :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label9.Location = new System.Drawing.Point(155, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 68;
            this.label9.Text = "Name :";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // VisitorReasonTextbox
            // 
            this.VisitorReasonTextbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.VisitorReasonTextbox.Location = new System.Drawing.Point(223, 96);
            this.VisitorReasonTextbox.Multiline = true;
            this.VisitorReasonTextbox.Name = "VisitorReasonTextbox";
            this.VisitorReasonTextbox.Size = new System.Drawing.Size(289, 66);
            this.VisitorReasonTextbox.TabIndex = 67;
            // 
            // VisitorContactNoTextBox
            // 
            this.VisitorContactNoTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.VisitorContactNoTextBox.Location = new System.Drawing.Point(223, 69);
            this.VisitorContactNoTextBox.Name = "VisitorContactNoTextBox";
            this.VisitorContactNoTextBox.Size = new System.Drawing.Size(289, 21);
            this.VisitorContactNoTextBox.TabIndex = 66;
            // 
            // VisitorNameTextBox
            // 
            this.VisitorNameTextBox.BackColor = System.Drawing.Color.White;
            this.VisitorNameTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.VisitorNameTextBox.Location = new System.Drawing.Point(223, 40);
            this.VisitorNameTextBox.Name = "VisitorNameTextBox";
            this.VisitorNameTextBox.Size = new System.Drawing.Size(289, 21);
            this.VisitorNameTextBox.TabIndex = 65;
            // 
            // IcardAddress3TextBox
            // 
            this.IcardAddress3TextBox.Location = new System.Drawing.Point(586, 449);
            this.IcardAddress3TextBox.Name = "IcardAddress3TextBox";
            this.IcardAddress3TextBox.Size = new System.Drawing.Size(357, 21);
            this.IcardAddress3TextBox.TabIndex = 24;
            this.IcardAddress3TextBox.Text = "A";
            this.IcardAddress3TextBox.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(467, 452);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 13);
            this.label12.TabIndex = 23;
            this.label12.Text = "Icard Address3 :";
            this.label12.Visible = false;
            // 
            // Reports
            // 
            this.Reports.Controls.Add(this.reportViewer1);
            this.Reports.Controls.Add(this.panel2);
            this.Reports.Location = new System.Drawing.Point(4, 22);
            this.Reports.Name = "Reports";
            this.Reports.Size = new System.Drawing.Size(1233, 423);
            this.Reports.TabIndex = 2;
            this.Reports.Text = "Reports";
            this.Reports.UseVisualStyleBackColor = true;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.reportViewer1.Location = new System.Drawing.Point(3, 85);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1032, 325);
            this.reportViewer1.TabIndex = 14;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ChkOutListwise);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.DivisionCombobox);
            this.panel2.Controls.Add(this.StandardCombobox);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.GrNoRptTextBox);
            this.panel2.Controls.Add(this.ToDateTimePicker);
            this.panel2.Controls.Add(this.FromDateTimePicker);
            this.panel2.Controls.Add(this.PrintButton);
            this.panel2.Controls.Add(this.CloseButton);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.ModeOfTransportCombobox);
            this.panel2.Controls.Add(this.ReportComboBox);
            this.panel2.Controls.Add(this.DepartmentCombobox);
            this.panel2.Controls.Add(this.OrganizationCombobox);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1233, 79);
            this.panel2.TabIndex = 30;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label23.Location = new System.Drawing.Point(852, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(67, 13);
            this.label23.TabIndex = 66;
            this.label23.Text = "Division :";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label24.Location = new System.Drawing.Point(682, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 13);
            this.label24.TabIndex = 65;
            this.label24.Text = "Standard :";
            // 
            // DivisionCombobox
            // 
            this.DivisionCombobox.FormattingEnabled = true;
            this.DivisionCombobox.Location = new System.Drawing.Point(930, 7);
            this.DivisionCombobox.Name = "DivisionCombobox";
            this.DivisionCombobox.Size = new System.Drawing.Size(80, 21);
            this.DivisionCombobox.TabIndex = 64;
            // 
            // StandardCombobox
            // 
            this.StandardCombobox.FormattingEnabled = true;
            this.StandardCombobox.Location = new System.Drawing.Point(762, 7);
            this.StandardCombobox.Name = "StandardCombobox";
            this.StandardCombobox.Size = new System.Drawing.Size(80, 21);
            this.StandardCombobox.TabIndex = 63;
            this.StandardCombobox.SelectedIndexChanged += new System.EventHandler(this.StandardCombobox_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label14.Location = new System.Drawing.Point(512, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 13);
            this.label14.TabIndex = 62;
            this.label14.Text = "GR No :";
            // 
            // GrNoRptTextBox
            // 
            this.GrNoRptTextBox.Enabled = false;
            this.GrNoRptTextBox.Location = new System.Drawing.Point(571, 55);
            this.GrNoRptTextBox.Name = "GrNoRptTextBox";
            this.GrNoRptTextBox.Size = new System.Drawing.Size(105, 21);
            this.GrNoRptTextBox.TabIndex = 61;
            this.GrNoRptTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GrNoRptTextBox_KeyDown);
            this.GrNoRptTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GrNumberTextBox_KeyPress);
            // 
            // ToDateTimePicker
            // 
            this.ToDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.ToDateTimePicker.Location = new System.Drawing.Point(571, 7);
            this.ToDateTimePicker.Name = "ToDateTimePicker";
            this.ToDateTimePicker.Size = new System.Drawing.Size(105, 21);
            this.ToDateTimePicker.TabIndex = 5;
            // 
            // FromDateTimePicker
            // 
            this.FromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FromDateTimePicker.Location = new System.Drawing.Point(429, 7);
            this.FromDateTimePicker.Name = "FromDateTimePicker";
            this.FromDateTimePicker.Size = new System.Drawing.Size(105, 21);
            this.FromDateTimePicker.TabIndex = 4;
            // 
            // PrintButton
            // 
            this.PrintButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.PrintButton.Location = new System.Drawing.Point(743, 47);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new System.Drawing.Size(80, 24);
            this.PrintButton.TabIndex = 7;
            this.PrintButton.Text = "Print";
            this.PrintButton.UseVisualStyleBackColor = true;
            this.PrintButton.Click += new System.EventHandler(this.PrintButton_Click);
            // 
            // CloseButton
            // 
            this.CloseButton.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.CloseButton.Location = new System.Drawing.Point(839, 47);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.Size = new System.Drawing.Size(80, 24);
            this.CloseButton.TabIndex = 8;
            this.CloseButton.Text = "Close";
            this.CloseButton.UseVisualStyleBackColor = true;
            this.CloseButton.Visible = false;
            this.CloseButton.Click += new System.EventHandler(this.CloseButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.Location = new System.Drawing.Point(540, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "<<";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label5.Location = new System.Drawing.Point(430, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Mode Of TransPort :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.Location = new System.Drawing.Point(18, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Department :";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label19.Location = new System.Drawing.Point(378, 8);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 13);
            this.label19.TabIndex = 9;
            this.label19.Text = "Date :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.Location = new System.Drawing.Point(40, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Report :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(16, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Organization :";
            // 
            // ModeOfTransportCombobox
            // 
            this.ModeOfTransportCombobox.Enabled = false;
            this.ModeOfTransportCombobox.FormattingEnabled = true;
            this.ModeOfTransportCombobox.Location = new System.Drawing.Point(571, 31);
            this.ModeOfTransportCombobox.Name = "ModeOfTransportCombobox";
            this.ModeOfTransportCombobox.Size = new System.Drawing.Size(105, 21);
            this.ModeOfTransportCombobox.TabIndex = 6;
            // 
            // ReportComboBox
            // 
            this.ReportComboBox.FormattingEnabled = true;
            this.ReportComboBox.Location = new System.Drawing.Point(120, 8);
            this.ReportComboBox.Name = "ReportComboBox";
            this.ReportComboBox.Size = new System.Drawing.Size(236, 21);
            this.ReportComboBox.TabIndex = 1;
            this.ReportComboBox.SelectedIndexChanged += new System.EventHandler(this.ReportComboBox_SelectedIndexChanged);
            // 
            // DepartmentCombobox
            // 
            this.DepartmentCombobox.Enabled = false;
            this.DepartmentCombobox.FormattingEnabled = true;
            this.DepartmentCombobox.Location = new System.Drawing.Point(120, 55);
            this.DepartmentCombobox.Name = "DepartmentCombobox";
            this.DepartmentCombobox.Size = new System.Drawing.Size(236, 21);
            this.DepartmentCombobox.TabIndex = 3;
            this.DepartmentCombobox.SelectedIndexChanged += new System.EventHandler(this.DepartmentCombobox_SelectedIndexChanged);
            // 
            // OrganizationCombobox
            // 
            this.OrganizationCombobox.Enabled = false;
            this.OrganizationCombobox.FormattingEnabled = true;
            this.OrganizationCombobox.Location = new System.Drawing.Point(120, 31);
            this.OrganizationCombobox.Name = "OrganizationCombobox";
            this.OrganizationCombobox.Size = new System.Drawing.Size(236, 21);
            this.OrganizationCombobox.TabIndex = 2;
            this.OrganizationCombobox.SelectedIndexChanged += new System.EventHandler(this.OrganizationCombobox_SelectedIndexChanged);
            // 
            // StudentBackEntry
            // 
            this.StudentBackEntry.Controls.Add(this.SMSHisotryGridView);
            this.StudentBackEntry.Controls.Add(this.button1);
            this.StudentBackEntry.Controls.Add(this.VisitorDataGrid);
            this.StudentBackEntry.Location = new System.Drawing.Point(4, 22);
            this.StudentBackEntry.Name = "StudentBackEntry";
            this.StudentBackEntry.Size = new System.Drawing.Size(1233, 423);
            this.StudentBackEntry.TabIndex = 3;
            this.StudentBackEntry.Text = "Student Back Entry";
            this.StudentBackEntry.UseVisualStyleBackColor = true;
            // 
            // SMSHisotryGridView
            // 
            this.SMSHisotryGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SMSHisotryGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3});
            this.SMSHisotryGridView.Location = new System.Drawing.Point(575, 59);
            this.SMSHisotryGridView.Name = "SMSHisotryGridView";
            this.SMSHisotryGridView.Size = new System.Drawing.Size(454, 292);
            this.SMSHisotryGridView.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "SMSDate";
            this.dataGridViewTextBoxColumn1.HeaderText = "Date";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "SMSMessage";
            this.dataGridViewTextBoxColumn3.HeaderText = "Message";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 300;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.button1.Location = new System.Drawing.Point(575, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(137, 24);
            this.button1.TabIndex = 8;
            this.button1.Text = "Save In Entry";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // VisitorDataGrid
            // 
            this.VisitorDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.VisitorDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GPDate,
            this.GPTime,
            this.Reason,
            this.InOutStatus});
            this.VisitorDataGrid.Location = new System.Drawing.Point(19, 10);
            this.VisitorDataGrid.Name = "VisitorDataGrid";
            this.VisitorDataGrid.Size = new System.Drawing.Size(550, 341);
            this.VisitorDataGrid.TabIndex = 0;
            // 
            // GPDate
            // 
            this.GPDate.DataPropertyName = "GPDate";
            this.GPDate.HeaderText = "Date";
            this.GPDate.Name = "GPDate";
            // 
            // GPTime
            // 
            this.GPTime.DataPropertyName = "GPTime";
            this.GPTime.HeaderText = "Time";
            this.GPTime.Name = "GPTime";
            // 
            // Reason
            // 
            this.Reason.DataPropertyName = "Reason";
            this.Reason.HeaderText = "Reason";
            this.Reason.Name = "Reason";
            this.Reason.Width = 200;
            // 
            // InOutStatus
            // 
            this.InOutStatus.DataPropertyName = "InOutStatus";
            this.InOutStatus.HeaderText = "InOut Status";
            this.InOutStatus.Name = "InOutStatus";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.Tab1CloseButton);
            this.panel5.Controls.Add(this.VisitDateTextBox);
            this.panel5.Controls.Add(this.ModeofTransportLabel);
            this.panel5.Controls.Add(this.RollNoLabel);
            this.panel5.Controls.Add(this.VisitTimeTextbox);
            this.panel5.Controls.Add(this.PhoneLabel);
            this.panel5.Controls.Add(this.StandardLabel);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.AddressLabel);
            this.panel5.Controls.Add(this.GrNumberTextBox);
            this.panel5.Controls.Add(this.StudentImage);
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.NameLabel);
            this.panel5.Controls.Add(this.OrganizationTab1ComboBox);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.DepartmentTab1ComboBox);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1241, 123);
            this.panel5.TabIndex = 31;
            // 
            // Tab1CloseButton
            // 
            this.Tab1CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Tab1CloseButton.Location = new System.Drawing.Point(1133, 82);
            this.Tab1CloseButton.Name = "Tab1CloseButton";
            this.Tab1CloseButton.Size = new System.Drawing.Size(97, 28);
            this.Tab1CloseButton.TabIndex = 68;
            this.Tab1CloseButton.Text = "Close";
            this.Tab1CloseButton.UseVisualStyleBackColor = true;
            this.Tab1CloseButton.Click += new System.EventHandler(this.Tab1CloseButton_Click);
            // 
            // VisitDateTextBox
            // 
            this.VisitDateTextBox.Enabled = false;
            this.VisitDateTextBox.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.VisitDateTextBox.Location = new System.Drawing.Point(273, 76);
            this.VisitDateTextBox.Name = "VisitDateTextBox";
            this.VisitDateTextBox.Size = new System.Drawing.Size(92, 20);
            this.VisitDateTextBox.TabIndex = 74;
            // 
            // ModeofTransportLabel
            // 
            this.ModeofTransportLabel.AutoSize = true;
            this.ModeofTransportLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ModeofTransportLabel.Location = new System.Drawing.Point(920, 87);
            this.ModeofTransportLabel.Name = "ModeofTransportLabel";
            this.ModeofTransportLabel.Size = new System.Drawing.Size(37, 13);
            this.ModeofTransportLabel.TabIndex = 62;
            this.ModeofTransportLabel.Text = "Mode";
            // 
            // RollNoLabel
            // 
            this.RollNoLabel.AutoSize = true;
            this.RollNoLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.RollNoLabel.Location = new System.Drawing.Point(920, 46);
            this.RollNoLabel.Name = "RollNoLabel";
            this.RollNoLabel.Size = new System.Drawing.Size(43, 13);
            this.RollNoLabel.TabIndex = 55;
            this.RollNoLabel.Text = "RollNo";
            // 
            // VisitTimeTextbox
            // 
            this.VisitTimeTextbox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.VisitTimeTextbox.Location = new System.Drawing.Point(371, 75);
            this.VisitTimeTextbox.Name = "VisitTimeTextbox";
            this.VisitTimeTextbox.ReadOnly = true;
            this.VisitTimeTextbox.Size = new System.Drawing.Size(89, 21);
            this.VisitTimeTextbox.TabIndex = 73;
            // 
            // PhoneLabel
            // 
            this.PhoneLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.PhoneLabel.Location = new System.Drawing.Point(594, 87);
            this.PhoneLabel.Name = "PhoneLabel";
            this.PhoneLabel.Size = new System.Drawing.Size(332, 23);
            this.PhoneLabel.TabIndex = 61;
            this.PhoneLabel.Text = "Phone ";
            // 
            // StandardLabel
            // 
            this.StandardLabel.AutoSize = true;
            this.StandardLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.StandardLabel.Location = new System.Drawing.Point(920, 17);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(59, 13);
            this.StandardLabel.TabIndex = 54;
            this.StandardLabel.Text = "Standard";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.Location = new System.Drawing.Point(68, 75);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 13);
            this.label8.TabIndex = 60;
            this.label8.Text = "GR No :";
            // 
            // AddressLabel
            // 
            this.AddressLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.AddressLabel.Location = new System.Drawing.Point(594, 46);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Size = new System.Drawing.Size(295, 41);
            this.AddressLabel.TabIndex = 57;
            this.AddressLabel.Text = "Address";
            // 
            // GrNumberTextBox
            // 
            this.GrNumberTextBox.Location = new System.Drawing.Point(127, 75);
            this.GrNumberTextBox.Name = "GrNumberTextBox";
            this.GrNumberTextBox.Size = new System.Drawing.Size(138, 20);
            this.GrNumberTextBox.TabIndex = 59;
            this.GrNumberTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GRNoTextBox_KeyDown);
            this.GrNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GrNumberTextBox_KeyPress);
            this.GrNumberTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.GRNoTextBox_Validating);
            // 
            // StudentImage
            // 
            this.StudentImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StudentImage.Location = new System.Drawing.Point(492, 17);
            this.StudentImage.Name = "StudentImage";
            this.StudentImage.Size = new System.Drawing.Size(96, 87);
            this.StudentImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.StudentImage.TabIndex = 56;
            this.StudentImage.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label16.Location = new System.Drawing.Point(23, 24);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 13);
            this.label16.TabIndex = 58;
            this.label16.Text = "Organization :";
            // 
            // NameLabel
            // 
            this.NameLabel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.NameLabel.Location = new System.Drawing.Point(594, 17);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(295, 29);
            this.NameLabel.TabIndex = 53;
            this.NameLabel.Text = "Name";
            // 
            // OrganizationTab1ComboBox
            // 
            this.OrganizationTab1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrganizationTab1ComboBox.FormattingEnabled = true;
            this.OrganizationTab1ComboBox.Location = new System.Drawing.Point(127, 21);
            this.OrganizationTab1ComboBox.Name = "OrganizationTab1ComboBox";
            this.OrganizationTab1ComboBox.Size = new System.Drawing.Size(331, 21);
            this.OrganizationTab1ComboBox.TabIndex = 57;
            this.OrganizationTab1ComboBox.SelectedIndexChanged += new System.EventHandler(this.OrganizationTab1ComboBox_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.Location = new System.Drawing.Point(29, 48);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 13);
            this.label7.TabIndex = 56;
            this.label7.Text = "Department :";
            // 
            // DepartmentTab1ComboBox
            // 
            this.DepartmentTab1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DepartmentTab1ComboBox.Location = new System.Drawing.Point(127, 48);
            this.DepartmentTab1ComboBox.Name = "DepartmentTab1ComboBox";
            this.DepartmentTab1ComboBox.Size = new System.Drawing.Size(331, 21);
            this.DepartmentTab1ComboBox.TabIndex = 61;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ChkOutListwise
            // 
            this.ChkOutListwise.AutoSize = true;
            this.ChkOutListwise.Location = new System.Drawing.Point(381, 54);
            this.ChkOutListwise.Name = "ChkOutListwise";
            this.ChkOutListwise.Size = new System.Drawing.Size(75, 17);
            this.ChkOutListwise.TabIndex = 72;
            this.ChkOutListwise.Tag = "";
            this.ChkOutListwise.Text = "Out List";
            this.ChkOutListwise.UseVisualStyleBackColor = true;
            this.ChkOutListwise.Visible = false;
            // 
            // ParentsICardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Tab1CloseButton;
            this.ClientSize = new System.Drawing.Size(1243, 594);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ParentsICardForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parents Identity Card";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ParentsICardForm_Load);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ParentsIcard.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRelative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RelativePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MotherPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FatherPictureBox)).EndInit();
            this.VisitorEntry.ResumeLayout(false);
            this.VisitorEntry.PerformLayout();
            this.Reports.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.StudentBackEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SMSHisotryGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VisitorDataGrid)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StudentImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage ParentsIcard;
        private System.Windows.Forms.TabPage VisitorEntry;
        private System.Windows.Forms.TabPage Reports;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button CloseButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox ModeOfTransportCombobox;
        private System.Windows.Forms.ComboBox ReportComboBox;
        private System.Windows.Forms.ComboBox DepartmentCombobox;
        private System.Windows.Forms.ComboBox OrganizationCombobox;
        private System.Windows.Forms.TextBox IcardAddress3TextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.PictureBox StudentImage;
        private System.Windows.Forms.Label RollNoLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox MotherPictureBox;
        private System.Windows.Forms.PictureBox FatherPictureBox;
        private System.Windows.Forms.Label PhoneLabel;
        private System.Windows.Forms.TextBox MotherPhoneNoTextBox;
        private System.Windows.Forms.TextBox FatherPhonenoTextBox;
        private System.Windows.Forms.TextBox MotherAddressTextBox;
        private System.Windows.Forms.TextBox FatherAddressTextBox;
        private System.Windows.Forms.TextBox MotherNameTextBox;
        private System.Windows.Forms.TextBox FatherNameTextBox;
        private System.Windows.Forms.Button Image2Button;
        private System.Windows.Forms.Button Image1Button;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox GrNumberTextBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox OrganizationTab1ComboBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox DepartmentTab1ComboBox;
        private System.Windows.Forms.TextBox VisitorReasonTextbox;
        private System.Windows.Forms.TextBox VisitorContactNoTextBox;
        private System.Windows.Forms.TextBox VisitorNameTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox VisitTimeTextbox;
        private System.Windows.Forms.Button SaveVisitButton;
        private System.Windows.Forms.Label ModeofTransportLabel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button Image3Button;
        private System.Windows.Forms.TextBox RelativePhoneNoTextbox;
        private System.Windows.Forms.TextBox RelativeNameTextbox;
        private System.Windows.Forms.PictureBox RelativePictureBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label ReceiverTitleLabel;
        private System.Windows.Forms.Button SaveGatePassButton;
        private System.Windows.Forms.TextBox ReceiverReasonTextBox;
        private System.Windows.Forms.TextBox ReceiverPhoneNoTextBox;
        private System.Windows.Forms.TextBox ReceiverAddressTextBox;
        private System.Windows.Forms.TextBox ReceiverNameTextBox;
        private System.Windows.Forms.Label ReceiverLabel;
        private System.Windows.Forms.Button PrintButton;
        private System.Windows.Forms.DateTimePicker ToDateTimePicker;
        private System.Windows.Forms.DateTimePicker FromDateTimePicker;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox GrNoRptTextBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker VisitDateTextBox;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer2;
        private System.Windows.Forms.Button CamButton;
        private System.Windows.Forms.RadioButton GujaratiRadioButton;
        private System.Windows.Forms.RadioButton EnglishRadioButton;
        private System.Windows.Forms.TabPage StudentBackEntry;
        private System.Windows.Forms.DataGridView VisitorDataGrid;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Reason;
        private System.Windows.Forms.DataGridViewTextBoxColumn InOutStatus;
        private System.Windows.Forms.Button Tab1CloseButton;
        private System.Windows.Forms.ComboBox RelationCoboBox;
        private System.Windows.Forms.ComboBox Relation1CoboBox;
        private System.Windows.Forms.ComboBox Relation2CoboBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox DivisionCombobox;
        private System.Windows.Forms.ComboBox StandardCombobox;
        private System.Windows.Forms.DataGridView SMSHisotryGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.ComboBox cmbRelation;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button cmbBrowsePic;
        private System.Windows.Forms.PictureBox picRelative;
        private System.Windows.Forms.TextBox txtRelativePhoneNo;
        private System.Windows.Forms.TextBox txtRelativeAddress;
        private System.Windows.Forms.TextBox txtRelativeName;
        private System.Windows.Forms.Button WebCam2;
        private System.Windows.Forms.TextBox RelativeAddressTextbox;
        private System.Windows.Forms.CheckBox ChkOutListwise;
    }
}
