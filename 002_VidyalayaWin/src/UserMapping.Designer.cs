namespace VidyalayaWin
{
    partial class UserMapping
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
            this.lblUser = new System.Windows.Forms.Label();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.lblOrg = new System.Windows.Forms.Label();
            this.cmbOrg = new System.Windows.Forms.ComboBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.chkListDepartment = new System.Windows.Forms.CheckedListBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.Location = new System.Drawing.Point(12, 15);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(90, 13);
            this.lblUser.Text = "User";
            // 
            // cmbUser
            // 
            this.cmbUser.Location = new System.Drawing.Point(110, 12);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(250, 21);
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.SelectedIndexChanged += new System.EventHandler(this.cmbUser_SelectedIndexChanged);
            // 
            // lblOrg
            // 
            this.lblOrg.Location = new System.Drawing.Point(12, 42);
            this.lblOrg.Name = "lblOrg";
            this.lblOrg.Size = new System.Drawing.Size(90, 13);
            this.lblOrg.Text = "Organization";
            // 
            // cmbOrg
            // 
            this.cmbOrg.Location = new System.Drawing.Point(110, 39);
            this.cmbOrg.Name = "cmbOrg";
            this.cmbOrg.Size = new System.Drawing.Size(250, 21);
            this.cmbOrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOrg.SelectedIndexChanged += new System.EventHandler(this.cmbUser_SelectedIndexChanged);
            // 
            // lblDepartment
            // 
            this.lblDepartment.Location = new System.Drawing.Point(12, 69);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(90, 13);
            this.lblDepartment.Text = "Department";
            // 
            // chkListDepartment
            // 
            this.chkListDepartment.Location = new System.Drawing.Point(110, 66);
            this.chkListDepartment.Name = "chkListDepartment";
            this.chkListDepartment.Size = new System.Drawing.Size(250, 150);
            this.chkListDepartment.CheckOnClick = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(204, 225);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(285, 225);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // UserMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 260);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.cmbUser);
            this.Controls.Add(this.lblOrg);
            this.Controls.Add(this.cmbOrg);
            this.Controls.Add(this.lblDepartment);
            this.Controls.Add(this.chkListDepartment);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "UserMapping";
            this.Text = "User Mapping";
            this.Load += new System.EventHandler(this.UserMapping_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.ComboBox cmbUser;
        private System.Windows.Forms.Label lblOrg;
        private System.Windows.Forms.ComboBox cmbOrg;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.CheckedListBox chkListDepartment;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
