namespace VidyalayaWin
{
    partial class SMSCredential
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

        private void InitializeComponent()
        {
            this.lblSMSURL = new System.Windows.Forms.Label();
            this.txtSMSURL = new System.Windows.Forms.TextBox();
            this.lblCreditURL = new System.Windows.Forms.Label();
            this.txtCreditURL = new System.Windows.Forms.TextBox();
            this.lblXMLURL = new System.Windows.Forms.Label();
            this.txtXMLURL = new System.Windows.Forms.TextBox();
            this.lblLoginId = new System.Windows.Forms.Label();
            this.txtLoginId = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblSenderId = new System.Windows.Forms.Label();
            this.txtSenderId = new System.Windows.Forms.TextBox();
            this.lblPEID = new System.Windows.Forms.Label();
            this.txtPEID = new System.Windows.Forms.TextBox();
            this.lblSMTPServer = new System.Windows.Forms.Label();
            this.txtSMTPServer = new System.Windows.Forms.TextBox();
            this.lblSMTPPort = new System.Windows.Forms.Label();
            this.txtSMTPPort = new System.Windows.Forms.TextBox();
            this.lblSendUserName = new System.Windows.Forms.Label();
            this.txtSendUserName = new System.Windows.Forms.TextBox();
            this.lblSendPassword = new System.Windows.Forms.Label();
            this.txtSendPassword = new System.Windows.Forms.TextBox();
            this.lblFromMail = new System.Windows.Forms.Label();
            this.txtFromMail = new System.Windows.Forms.TextBox();
            this.lblCredit = new System.Windows.Forms.Label();
            this.txtCredit = new System.Windows.Forms.TextBox();
            this.chkMultiSingle = new System.Windows.Forms.CheckBox();
            this.chkEnableSSL = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSMSURL
            // 
            this.lblSMSURL.Location = new System.Drawing.Point(12, 15);
            this.lblSMSURL.Name = "lblSMSURL";
            this.lblSMSURL.Size = new System.Drawing.Size(90, 13);
            this.lblSMSURL.Text = "SMS URL";
            // 
            // txtSMSURL
            // 
            this.txtSMSURL.Location = new System.Drawing.Point(110, 12);
            this.txtSMSURL.Name = "txtSMSURL";
            this.txtSMSURL.Size = new System.Drawing.Size(380, 20);
            // 
            // lblCreditURL
            // 
            this.lblCreditURL.Location = new System.Drawing.Point(12, 42);
            this.lblCreditURL.Name = "lblCreditURL";
            this.lblCreditURL.Size = new System.Drawing.Size(90, 13);
            this.lblCreditURL.Text = "Credit URL";
            // 
            // txtCreditURL
            // 
            this.txtCreditURL.Location = new System.Drawing.Point(110, 39);
            this.txtCreditURL.Name = "txtCreditURL";
            this.txtCreditURL.Size = new System.Drawing.Size(380, 20);
            // 
            // lblXMLURL
            // 
            this.lblXMLURL.Location = new System.Drawing.Point(12, 69);
            this.lblXMLURL.Name = "lblXMLURL";
            this.lblXMLURL.Size = new System.Drawing.Size(90, 13);
            this.lblXMLURL.Text = "XML URL";
            // 
            // txtXMLURL
            // 
            this.txtXMLURL.Location = new System.Drawing.Point(110, 66);
            this.txtXMLURL.Name = "txtXMLURL";
            this.txtXMLURL.Size = new System.Drawing.Size(380, 20);
            // 
            // lblLoginId
            // 
            this.lblLoginId.Location = new System.Drawing.Point(12, 96);
            this.lblLoginId.Name = "lblLoginId";
            this.lblLoginId.Size = new System.Drawing.Size(90, 13);
            this.lblLoginId.Text = "Login Id";
            // 
            // txtLoginId
            // 
            this.txtLoginId.Location = new System.Drawing.Point(110, 93);
            this.txtLoginId.Name = "txtLoginId";
            this.txtLoginId.Size = new System.Drawing.Size(380, 20);
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 123);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(90, 13);
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 120);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(380, 20);
            // 
            // lblSenderId
            // 
            this.lblSenderId.Location = new System.Drawing.Point(12, 150);
            this.lblSenderId.Name = "lblSenderId";
            this.lblSenderId.Size = new System.Drawing.Size(90, 13);
            this.lblSenderId.Text = "Sender Id";
            // 
            // txtSenderId
            // 
            this.txtSenderId.Location = new System.Drawing.Point(110, 147);
            this.txtSenderId.Name = "txtSenderId";
            this.txtSenderId.Size = new System.Drawing.Size(380, 20);
            // 
            // lblPEID
            // 
            this.lblPEID.Location = new System.Drawing.Point(12, 177);
            this.lblPEID.Name = "lblPEID";
            this.lblPEID.Size = new System.Drawing.Size(90, 13);
            this.lblPEID.Text = "PE Id";
            // 
            // txtPEID
            // 
            this.txtPEID.Location = new System.Drawing.Point(110, 174);
            this.txtPEID.Name = "txtPEID";
            this.txtPEID.Size = new System.Drawing.Size(380, 20);
            // 
            // lblSMTPServer
            // 
            this.lblSMTPServer.Location = new System.Drawing.Point(12, 204);
            this.lblSMTPServer.Name = "lblSMTPServer";
            this.lblSMTPServer.Size = new System.Drawing.Size(90, 13);
            this.lblSMTPServer.Text = "SMTP Server";
            // 
            // txtSMTPServer
            // 
            this.txtSMTPServer.Location = new System.Drawing.Point(110, 201);
            this.txtSMTPServer.Name = "txtSMTPServer";
            this.txtSMTPServer.Size = new System.Drawing.Size(380, 20);
            // 
            // lblSMTPPort
            // 
            this.lblSMTPPort.Location = new System.Drawing.Point(12, 231);
            this.lblSMTPPort.Name = "lblSMTPPort";
            this.lblSMTPPort.Size = new System.Drawing.Size(90, 13);
            this.lblSMTPPort.Text = "SMTP Port";
            // 
            // txtSMTPPort
            // 
            this.txtSMTPPort.Location = new System.Drawing.Point(110, 228);
            this.txtSMTPPort.Name = "txtSMTPPort";
            this.txtSMTPPort.Size = new System.Drawing.Size(380, 20);
            // 
            // lblSendUserName
            // 
            this.lblSendUserName.Location = new System.Drawing.Point(12, 258);
            this.lblSendUserName.Name = "lblSendUserName";
            this.lblSendUserName.Size = new System.Drawing.Size(90, 13);
            this.lblSendUserName.Text = "Mail User";
            // 
            // txtSendUserName
            // 
            this.txtSendUserName.Location = new System.Drawing.Point(110, 255);
            this.txtSendUserName.Name = "txtSendUserName";
            this.txtSendUserName.Size = new System.Drawing.Size(380, 20);
            // 
            // lblSendPassword
            // 
            this.lblSendPassword.Location = new System.Drawing.Point(12, 285);
            this.lblSendPassword.Name = "lblSendPassword";
            this.lblSendPassword.Size = new System.Drawing.Size(90, 13);
            this.lblSendPassword.Text = "Mail Password";
            // 
            // txtSendPassword
            // 
            this.txtSendPassword.Location = new System.Drawing.Point(110, 282);
            this.txtSendPassword.Name = "txtSendPassword";
            this.txtSendPassword.Size = new System.Drawing.Size(380, 20);
            // 
            // lblFromMail
            // 
            this.lblFromMail.Location = new System.Drawing.Point(12, 312);
            this.lblFromMail.Name = "lblFromMail";
            this.lblFromMail.Size = new System.Drawing.Size(90, 13);
            this.lblFromMail.Text = "From Mail";
            // 
            // txtFromMail
            // 
            this.txtFromMail.Location = new System.Drawing.Point(110, 309);
            this.txtFromMail.Name = "txtFromMail";
            this.txtFromMail.Size = new System.Drawing.Size(380, 20);
            // 
            // lblCredit
            // 
            this.lblCredit.Location = new System.Drawing.Point(12, 339);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(90, 13);
            this.lblCredit.Text = "Add Credit";
            // 
            // txtCredit
            // 
            this.txtCredit.Location = new System.Drawing.Point(110, 336);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Size = new System.Drawing.Size(380, 20);
            // 
            // chkMultiSingle
            // 
            this.chkMultiSingle.Location = new System.Drawing.Point(110, 366);
            this.chkMultiSingle.Name = "chkMultiSingle";
            this.chkMultiSingle.Size = new System.Drawing.Size(200, 17);
            this.chkMultiSingle.Text = "Several numbers in one request";
            // 
            // chkEnableSSL
            // 
            this.chkEnableSSL.Location = new System.Drawing.Point(320, 366);
            this.chkEnableSSL.Name = "chkEnableSSL";
            this.chkEnableSSL.Size = new System.Drawing.Size(120, 17);
            this.chkEnableSSL.Text = "Mail over SSL";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(334, 396);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(415, 396);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // SMSCredential
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 431);
            this.Controls.Add(this.lblSMSURL);
            this.Controls.Add(this.txtSMSURL);
            this.Controls.Add(this.lblCreditURL);
            this.Controls.Add(this.txtCreditURL);
            this.Controls.Add(this.lblXMLURL);
            this.Controls.Add(this.txtXMLURL);
            this.Controls.Add(this.lblLoginId);
            this.Controls.Add(this.txtLoginId);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblSenderId);
            this.Controls.Add(this.txtSenderId);
            this.Controls.Add(this.lblPEID);
            this.Controls.Add(this.txtPEID);
            this.Controls.Add(this.lblSMTPServer);
            this.Controls.Add(this.txtSMTPServer);
            this.Controls.Add(this.lblSMTPPort);
            this.Controls.Add(this.txtSMTPPort);
            this.Controls.Add(this.lblSendUserName);
            this.Controls.Add(this.txtSendUserName);
            this.Controls.Add(this.lblSendPassword);
            this.Controls.Add(this.txtSendPassword);
            this.Controls.Add(this.lblFromMail);
            this.Controls.Add(this.txtFromMail);
            this.Controls.Add(this.lblCredit);
            this.Controls.Add(this.txtCredit);
            this.Controls.Add(this.chkMultiSingle);
            this.Controls.Add(this.chkEnableSSL);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "SMSCredential";
            this.Text = "SMS Credential";
            this.Load += new System.EventHandler(this.SMSCredential_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSMSURL;
        private System.Windows.Forms.TextBox txtSMSURL;
        private System.Windows.Forms.Label lblCreditURL;
        private System.Windows.Forms.TextBox txtCreditURL;
        private System.Windows.Forms.Label lblXMLURL;
        private System.Windows.Forms.TextBox txtXMLURL;
        private System.Windows.Forms.Label lblLoginId;
        private System.Windows.Forms.TextBox txtLoginId;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblSenderId;
        private System.Windows.Forms.TextBox txtSenderId;
        private System.Windows.Forms.Label lblPEID;
        private System.Windows.Forms.TextBox txtPEID;
        private System.Windows.Forms.Label lblSMTPServer;
        private System.Windows.Forms.TextBox txtSMTPServer;
        private System.Windows.Forms.Label lblSMTPPort;
        private System.Windows.Forms.TextBox txtSMTPPort;
        private System.Windows.Forms.Label lblSendUserName;
        private System.Windows.Forms.TextBox txtSendUserName;
        private System.Windows.Forms.Label lblSendPassword;
        private System.Windows.Forms.TextBox txtSendPassword;
        private System.Windows.Forms.Label lblFromMail;
        private System.Windows.Forms.TextBox txtFromMail;
        private System.Windows.Forms.Label lblCredit;
        private System.Windows.Forms.TextBox txtCredit;
        private System.Windows.Forms.CheckBox chkMultiSingle;
        private System.Windows.Forms.CheckBox chkEnableSSL;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
