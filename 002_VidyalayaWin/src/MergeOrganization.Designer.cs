namespace VidyalayaWin
{
    partial class MergeOrganization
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
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtorgid = new System.Windows.Forms.TextBox();
            this.lstOrganiztion = new System.Windows.Forms.CheckedListBox();
            this.txtname = new System.Windows.Forms.TextBox();
            this.txtengname = new System.Windows.Forms.TextBox();
            this.lblorgName = new System.Windows.Forms.Label();
            this.lblEngName = new System.Windows.Forms.Label();
            this.lblSchool = new System.Windows.Forms.Label();
            this.cmbtypeofschool = new System.Windows.Forms.ComboBox();
            this.lblAdmin = new System.Windows.Forms.Label();
            this.cmbadministrativetype = new System.Windows.Forms.ComboBox();
            this.btnimport = new System.Windows.Forms.Button();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lblTrustName = new System.Windows.Forms.Label();
            this.cmbtrustname = new System.Windows.Forms.ComboBox();
            this.cmbsoftlng = new System.Windows.Forms.ComboBox();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.txtorgid);
            this.HeadingPanel.Controls.Add(this.lstOrganiztion);
            this.HeadingPanel.Controls.Add(this.txtname);
            this.HeadingPanel.Controls.Add(this.txtengname);
            this.HeadingPanel.Controls.Add(this.lblorgName);
            this.HeadingPanel.Controls.Add(this.lblEngName);
            this.HeadingPanel.Controls.Add(this.lblSchool);
            this.HeadingPanel.Controls.Add(this.cmbtypeofschool);
            this.HeadingPanel.Controls.Add(this.lblAdmin);
            this.HeadingPanel.Controls.Add(this.cmbadministrativetype);
            this.HeadingPanel.Controls.Add(this.btnimport);
            this.HeadingPanel.Controls.Add(this.lblLanguage);
            this.HeadingPanel.Controls.Add(this.lblTrustName);
            this.HeadingPanel.Controls.Add(this.cmbtrustname);
            this.HeadingPanel.Controls.Add(this.cmbsoftlng);
            this.HeadingPanel.Location = new System.Drawing.Point(23, 22);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(625, 333);
            this.HeadingPanel.TabIndex = 0;
            // 
            // txtorgid
            // 
            this.txtorgid.Location = new System.Drawing.Point(342, 6);
            this.txtorgid.Name = "txtorgid";
            this.txtorgid.Size = new System.Drawing.Size(110, 20);
            this.txtorgid.TabIndex = 2;
            this.txtorgid.Visible = false;
            // 
            // lstOrganiztion
            // 
            this.lstOrganiztion.FormattingEnabled = true;
            this.lstOrganiztion.Location = new System.Drawing.Point(171, 184);
            this.lstOrganiztion.Name = "lstOrganiztion";
            this.lstOrganiztion.Size = new System.Drawing.Size(436, 94);
            this.lstOrganiztion.TabIndex = 13;
            this.lstOrganiztion.Tag = "3";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(171, 65);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(436, 20);
            this.txtname.TabIndex = 6;
            // 
            // txtengname
            // 
            this.txtengname.Location = new System.Drawing.Point(171, 36);
            this.txtengname.Name = "txtengname";
            this.txtengname.Size = new System.Drawing.Size(436, 20);
            this.txtengname.TabIndex = 4;
            this.txtengname.Tag = "3";
            // 
            // lblorgName
            // 
            this.lblorgName.AutoSize = true;
            this.lblorgName.Location = new System.Drawing.Point(25, 67);
            this.lblorgName.Name = "lblorgName";
            this.lblorgName.Size = new System.Drawing.Size(44, 13);
            this.lblorgName.TabIndex = 5;
            this.lblorgName.Text = "Name : ";
            // 
            // lblEngName
            // 
            this.lblEngName.AutoSize = true;
            this.lblEngName.Location = new System.Drawing.Point(25, 38);
            this.lblEngName.Name = "lblEngName";
            this.lblEngName.Size = new System.Drawing.Size(63, 13);
            this.lblEngName.TabIndex = 3;
            this.lblEngName.Text = "Eng Name :";
            // 
            // lblSchool
            // 
            this.lblSchool.AutoSize = true;
            this.lblSchool.Location = new System.Drawing.Point(25, 154);
            this.lblSchool.Name = "lblSchool";
            this.lblSchool.Size = new System.Drawing.Size(87, 13);
            this.lblSchool.TabIndex = 11;
            this.lblSchool.Text = "Type Of School :";
            // 
            // cmbtypeofschool
            // 
            this.cmbtypeofschool.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbtypeofschool.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbtypeofschool.FormattingEnabled = true;
            this.cmbtypeofschool.Location = new System.Drawing.Point(171, 154);
            this.cmbtypeofschool.Name = "cmbtypeofschool";
            this.cmbtypeofschool.Size = new System.Drawing.Size(239, 21);
            this.cmbtypeofschool.TabIndex = 12;
            this.cmbtypeofschool.Tag = "3";
            // 
            // lblAdmin
            // 
            this.lblAdmin.AutoSize = true;
            this.lblAdmin.Location = new System.Drawing.Point(25, 125);
            this.lblAdmin.Name = "lblAdmin";
            this.lblAdmin.Size = new System.Drawing.Size(105, 13);
            this.lblAdmin.TabIndex = 9;
            this.lblAdmin.Text = "Administrative Type :";
            // 
            // cmbadministrativetype
            // 
            this.cmbadministrativetype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbadministrativetype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbadministrativetype.FormattingEnabled = true;
            this.cmbadministrativetype.Location = new System.Drawing.Point(171, 124);
            this.cmbadministrativetype.Name = "cmbadministrativetype";
            this.cmbadministrativetype.Size = new System.Drawing.Size(239, 21);
            this.cmbadministrativetype.TabIndex = 10;
            this.cmbadministrativetype.Tag = "3";
            // 
            // btnimport
            // 
            this.btnimport.Location = new System.Drawing.Point(171, 284);
            this.btnimport.Name = "btnimport";
            this.btnimport.Size = new System.Drawing.Size(130, 36);
            this.btnimport.TabIndex = 14;
            this.btnimport.Text = "Merge";
            this.btnimport.UseVisualStyleBackColor = true;
            this.btnimport.Click += new System.EventHandler(this.btnimport_Click);
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(25, 9);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(106, 13);
            this.lblLanguage.TabIndex = 0;
            this.lblLanguage.Text = "Software Language :";
            // 
            // lblTrustName
            // 
            this.lblTrustName.AutoSize = true;
            this.lblTrustName.Location = new System.Drawing.Point(25, 96);
            this.lblTrustName.Name = "lblTrustName";
            this.lblTrustName.Size = new System.Drawing.Size(68, 13);
            this.lblTrustName.TabIndex = 7;
            this.lblTrustName.Text = "Trust Name :";
            // 
            // cmbtrustname
            // 
            this.cmbtrustname.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbtrustname.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbtrustname.FormattingEnabled = true;
            this.cmbtrustname.Location = new System.Drawing.Point(171, 94);
            this.cmbtrustname.Name = "cmbtrustname";
            this.cmbtrustname.Size = new System.Drawing.Size(436, 21);
            this.cmbtrustname.TabIndex = 8;
            this.cmbtrustname.Tag = "3";
            // 
            // cmbsoftlng
            // 
            this.cmbsoftlng.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbsoftlng.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbsoftlng.FormattingEnabled = true;
            this.cmbsoftlng.Location = new System.Drawing.Point(171, 6);
            this.cmbsoftlng.Name = "cmbsoftlng";
            this.cmbsoftlng.Size = new System.Drawing.Size(153, 21);
            this.cmbsoftlng.TabIndex = 1;
            this.cmbsoftlng.Tag = "3";
            this.cmbsoftlng.SelectedIndexChanged += new System.EventHandler(this.cmbsoftlng_SelectedIndexChanged);
            // 
            // MergeOrganization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 374);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Name = "MergeOrganization";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.MergeOrganization_Activated);
            this.Load += new System.EventHandler(this.MergeOrganization_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label lblTrustName;
        private System.Windows.Forms.ComboBox cmbtrustname;
        private System.Windows.Forms.ComboBox cmbsoftlng;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.Button btnimport;
        private System.Windows.Forms.CheckedListBox lstOrganiztion;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.TextBox txtengname;
        private System.Windows.Forms.Label lblorgName;
        private System.Windows.Forms.Label lblEngName;
        private System.Windows.Forms.Label lblSchool;
        private System.Windows.Forms.ComboBox cmbtypeofschool;
        private System.Windows.Forms.Label lblAdmin;
        private System.Windows.Forms.ComboBox cmbadministrativetype;
        private System.Windows.Forms.TextBox txtorgid;
    }
}
