namespace VidyalayaWin
{
    partial class ApplicationEntry
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblAdvertisement;
        private System.Windows.Forms.ComboBox CmbAdvertisement;
        private System.Windows.Forms.Label lblAppId;
        private System.Windows.Forms.TextBox txtAppId;
        private System.Windows.Forms.Label lblAppName;
        private System.Windows.Forms.TextBox txtAppName;
        private System.Windows.Forms.Label lblMobileNo;
        private System.Windows.Forms.TextBox txtMobileNo;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblBirthDate;
        private System.Windows.Forms.TextBox txtBirthDate;
        private System.Windows.Forms.Label lblSsc;
        private System.Windows.Forms.TextBox txtSsc;
        private System.Windows.Forms.Label lblHsc;
        private System.Windows.Forms.TextBox txtHsc;
        private System.Windows.Forms.Label lblDegree;
        private System.Windows.Forms.TextBox txtDegree;
        private System.Windows.Forms.Label lblPg;
        private System.Windows.Forms.TextBox txtPg;
        private System.Windows.Forms.Label lblBed;
        private System.Windows.Forms.TextBox txtBed;
        private System.Windows.Forms.Label lblMed;
        private System.Windows.Forms.TextBox txtMed;
        private System.Windows.Forms.Label lblTet;
        private System.Windows.Forms.TextBox txtTet;
        private System.Windows.Forms.Label lblExperience;
        private System.Windows.Forms.TextBox txtExperience;
        private System.Windows.Forms.Label lblComputer;
        private System.Windows.Forms.TextBox txtComputer;
        private System.Windows.Forms.Label lblSkill;
        private System.Windows.Forms.TextBox txtSkill;
        private System.Windows.Forms.Label lblMeritMark;
        private System.Windows.Forms.DataGridView FindGridView;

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
            this.lblAdvertisement = new System.Windows.Forms.Label();
            this.CmbAdvertisement = new System.Windows.Forms.ComboBox();
            this.lblAppId = new System.Windows.Forms.Label();
            this.txtAppId = new System.Windows.Forms.TextBox();
            this.lblAppName = new System.Windows.Forms.Label();
            this.txtAppName = new System.Windows.Forms.TextBox();
            this.lblMobileNo = new System.Windows.Forms.Label();
            this.txtMobileNo = new System.Windows.Forms.TextBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblBirthDate = new System.Windows.Forms.Label();
            this.txtBirthDate = new System.Windows.Forms.TextBox();
            this.lblSsc = new System.Windows.Forms.Label();
            this.txtSsc = new System.Windows.Forms.TextBox();
            this.lblHsc = new System.Windows.Forms.Label();
            this.txtHsc = new System.Windows.Forms.TextBox();
            this.lblDegree = new System.Windows.Forms.Label();
            this.txtDegree = new System.Windows.Forms.TextBox();
            this.lblPg = new System.Windows.Forms.Label();
            this.txtPg = new System.Windows.Forms.TextBox();
            this.lblBed = new System.Windows.Forms.Label();
            this.txtBed = new System.Windows.Forms.TextBox();
            this.lblMed = new System.Windows.Forms.Label();
            this.txtMed = new System.Windows.Forms.TextBox();
            this.lblTet = new System.Windows.Forms.Label();
            this.txtTet = new System.Windows.Forms.TextBox();
            this.lblExperience = new System.Windows.Forms.Label();
            this.txtExperience = new System.Windows.Forms.TextBox();
            this.lblComputer = new System.Windows.Forms.Label();
            this.txtComputer = new System.Windows.Forms.TextBox();
            this.lblSkill = new System.Windows.Forms.Label();
            this.txtSkill = new System.Windows.Forms.TextBox();
            this.lblMeritMark = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblAdvertisement);
            this.MainPanel.Controls.Add(this.CmbAdvertisement);
            this.MainPanel.Controls.Add(this.lblAppId);
            this.MainPanel.Controls.Add(this.txtAppId);
            this.MainPanel.Controls.Add(this.lblAppName);
            this.MainPanel.Controls.Add(this.txtAppName);
            this.MainPanel.Controls.Add(this.lblMobileNo);
            this.MainPanel.Controls.Add(this.txtMobileNo);
            this.MainPanel.Controls.Add(this.lblAddress);
            this.MainPanel.Controls.Add(this.txtAddress);
            this.MainPanel.Controls.Add(this.lblBirthDate);
            this.MainPanel.Controls.Add(this.txtBirthDate);
            this.MainPanel.Controls.Add(this.lblSsc);
            this.MainPanel.Controls.Add(this.txtSsc);
            this.MainPanel.Controls.Add(this.lblHsc);
            this.MainPanel.Controls.Add(this.txtHsc);
            this.MainPanel.Controls.Add(this.lblDegree);
            this.MainPanel.Controls.Add(this.txtDegree);
            this.MainPanel.Controls.Add(this.lblPg);
            this.MainPanel.Controls.Add(this.txtPg);
            this.MainPanel.Controls.Add(this.lblBed);
            this.MainPanel.Controls.Add(this.txtBed);
            this.MainPanel.Controls.Add(this.lblMed);
            this.MainPanel.Controls.Add(this.txtMed);
            this.MainPanel.Controls.Add(this.lblTet);
            this.MainPanel.Controls.Add(this.txtTet);
            this.MainPanel.Controls.Add(this.lblExperience);
            this.MainPanel.Controls.Add(this.txtExperience);
            this.MainPanel.Controls.Add(this.lblComputer);
            this.MainPanel.Controls.Add(this.txtComputer);
            this.MainPanel.Controls.Add(this.lblSkill);
            this.MainPanel.Controls.Add(this.txtSkill);
            this.MainPanel.Controls.Add(this.lblMeritMark);
            this.MainPanel.Controls.Add(this.FindGridView);
            this.MainPanel.Location = new System.Drawing.Point(11, 13);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(870, 560);
            // 
            // lblAdvertisement
            // 
            this.lblAdvertisement.Location = new System.Drawing.Point(10, 10);
            this.lblAdvertisement.Name = "lblAdvertisement";
            this.lblAdvertisement.Size = new System.Drawing.Size(130, 20);
            this.lblAdvertisement.Text = "Advertisement :";
            this.lblAdvertisement.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbAdvertisement
            // 
            this.CmbAdvertisement.Location = new System.Drawing.Point(150, 10);
            this.CmbAdvertisement.Name = "CmbAdvertisement";
            this.CmbAdvertisement.Size = new System.Drawing.Size(300, 21);
            this.CmbAdvertisement.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbAdvertisement.SelectedIndexChanged += new System.EventHandler(this.CmbAdvertisement_SelectedIndexChanged);
            // 
            // lblAppId
            // 
            this.lblAppId.Location = new System.Drawing.Point(460, 10);
            this.lblAppId.Name = "lblAppId";
            this.lblAppId.Size = new System.Drawing.Size(100, 20);
            this.lblAppId.Text = "Application No :";
            this.lblAppId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppId
            // 
            this.txtAppId.Location = new System.Drawing.Point(570, 10);
            this.txtAppId.Name = "txtAppId";
            this.txtAppId.Size = new System.Drawing.Size(80, 20);
            this.txtAppId.ReadOnly = true;
            // 
            // lblAppName
            // 
            this.lblAppName.Location = new System.Drawing.Point(10, 38);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new System.Drawing.Size(130, 20);
            this.lblAppName.Text = "Name :";
            this.lblAppName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAppName
            // 
            this.txtAppName.Location = new System.Drawing.Point(150, 38);
            this.txtAppName.Name = "txtAppName";
            this.txtAppName.Size = new System.Drawing.Size(300, 20);
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.Location = new System.Drawing.Point(460, 38);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(100, 20);
            this.lblMobileNo.Text = "Mobile No :";
            this.lblMobileNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.Location = new System.Drawing.Point(570, 38);
            this.txtMobileNo.Name = "txtMobileNo";
            this.txtMobileNo.Size = new System.Drawing.Size(120, 20);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(10, 66);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(130, 20);
            this.lblAddress.Text = "Address :";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(150, 66);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(540, 20);
            // 
            // lblBirthDate
            // 
            this.lblBirthDate.Location = new System.Drawing.Point(10, 94);
            this.lblBirthDate.Name = "lblBirthDate";
            this.lblBirthDate.Size = new System.Drawing.Size(130, 20);
            this.lblBirthDate.Text = "Birth Date :";
            this.lblBirthDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBirthDate
            // 
            this.txtBirthDate.Location = new System.Drawing.Point(150, 94);
            this.txtBirthDate.Name = "txtBirthDate";
            this.txtBirthDate.Size = new System.Drawing.Size(100, 20);
            // 
            // lblSsc
            // 
            this.lblSsc.Location = new System.Drawing.Point(10, 125);
            this.lblSsc.Name = "lblSsc";
            this.lblSsc.Size = new System.Drawing.Size(80, 20);
            this.lblSsc.Text = "SSC :";
            this.lblSsc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSsc
            // 
            this.txtSsc.Location = new System.Drawing.Point(95, 125);
            this.txtSsc.Name = "txtSsc";
            this.txtSsc.Size = new System.Drawing.Size(70, 20);
            // 
            // lblHsc
            // 
            this.lblHsc.Location = new System.Drawing.Point(180, 125);
            this.lblHsc.Name = "lblHsc";
            this.lblHsc.Size = new System.Drawing.Size(80, 20);
            this.lblHsc.Text = "HSC :";
            this.lblHsc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHsc
            // 
            this.txtHsc.Location = new System.Drawing.Point(265, 125);
            this.txtHsc.Name = "txtHsc";
            this.txtHsc.Size = new System.Drawing.Size(70, 20);
            // 
            // lblDegree
            // 
            this.lblDegree.Location = new System.Drawing.Point(350, 125);
            this.lblDegree.Name = "lblDegree";
            this.lblDegree.Size = new System.Drawing.Size(80, 20);
            this.lblDegree.Text = "Degree :";
            this.lblDegree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDegree
            // 
            this.txtDegree.Location = new System.Drawing.Point(435, 125);
            this.txtDegree.Name = "txtDegree";
            this.txtDegree.Size = new System.Drawing.Size(70, 20);
            // 
            // lblPg
            // 
            this.lblPg.Location = new System.Drawing.Point(520, 125);
            this.lblPg.Name = "lblPg";
            this.lblPg.Size = new System.Drawing.Size(80, 20);
            this.lblPg.Text = "PG :";
            this.lblPg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPg
            // 
            this.txtPg.Location = new System.Drawing.Point(605, 125);
            this.txtPg.Name = "txtPg";
            this.txtPg.Size = new System.Drawing.Size(70, 20);
            // 
            // lblBed
            // 
            this.lblBed.Location = new System.Drawing.Point(690, 125);
            this.lblBed.Name = "lblBed";
            this.lblBed.Size = new System.Drawing.Size(80, 20);
            this.lblBed.Text = "B.Ed. :";
            this.lblBed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBed
            // 
            this.txtBed.Location = new System.Drawing.Point(775, 125);
            this.txtBed.Name = "txtBed";
            this.txtBed.Size = new System.Drawing.Size(70, 20);
            // 
            // lblMed
            // 
            this.lblMed.Location = new System.Drawing.Point(10, 153);
            this.lblMed.Name = "lblMed";
            this.lblMed.Size = new System.Drawing.Size(80, 20);
            this.lblMed.Text = "M.Ed. :";
            this.lblMed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMed
            // 
            this.txtMed.Location = new System.Drawing.Point(95, 153);
            this.txtMed.Name = "txtMed";
            this.txtMed.Size = new System.Drawing.Size(70, 20);
            // 
            // lblTet
            // 
            this.lblTet.Location = new System.Drawing.Point(180, 153);
            this.lblTet.Name = "lblTet";
            this.lblTet.Size = new System.Drawing.Size(80, 20);
            this.lblTet.Text = "TET :";
            this.lblTet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTet
            // 
            this.txtTet.Location = new System.Drawing.Point(265, 153);
            this.txtTet.Name = "txtTet";
            this.txtTet.Size = new System.Drawing.Size(70, 20);
            // 
            // lblExperience
            // 
            this.lblExperience.Location = new System.Drawing.Point(350, 153);
            this.lblExperience.Name = "lblExperience";
            this.lblExperience.Size = new System.Drawing.Size(80, 20);
            this.lblExperience.Text = "Experience :";
            this.lblExperience.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtExperience
            // 
            this.txtExperience.Location = new System.Drawing.Point(435, 153);
            this.txtExperience.Name = "txtExperience";
            this.txtExperience.Size = new System.Drawing.Size(70, 20);
            // 
            // lblComputer
            // 
            this.lblComputer.Location = new System.Drawing.Point(520, 153);
            this.lblComputer.Name = "lblComputer";
            this.lblComputer.Size = new System.Drawing.Size(80, 20);
            this.lblComputer.Text = "Computer :";
            this.lblComputer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtComputer
            // 
            this.txtComputer.Location = new System.Drawing.Point(605, 153);
            this.txtComputer.Name = "txtComputer";
            this.txtComputer.Size = new System.Drawing.Size(70, 20);
            // 
            // lblSkill
            // 
            this.lblSkill.Location = new System.Drawing.Point(690, 153);
            this.lblSkill.Name = "lblSkill";
            this.lblSkill.Size = new System.Drawing.Size(80, 20);
            this.lblSkill.Text = "Skill :";
            this.lblSkill.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSkill
            // 
            this.txtSkill.Location = new System.Drawing.Point(775, 153);
            this.txtSkill.Name = "txtSkill";
            this.txtSkill.Size = new System.Drawing.Size(70, 20);
            // 
            // lblMeritMark
            // 
            this.lblMeritMark.Location = new System.Drawing.Point(10, 185);
            this.lblMeritMark.Name = "lblMeritMark";
            this.lblMeritMark.Size = new System.Drawing.Size(400, 20);
            this.lblMeritMark.Text = "Merit Mark : 0";
            this.lblMeritMark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMeritMark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FindGridView
            // 
            this.FindGridView.Location = new System.Drawing.Point(10, 215);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(848, 335);
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.AllowUserToAddRows = false;
            this.FindGridView.ReadOnly = true;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // ApplicationEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 590);
            this.Controls.Add(this.MainPanel);
            this.Name = "ApplicationEntry";
            this.Text = "Application Entry";
            this.Load += new System.EventHandler(this.ApplicationEntry_Load);
            this.Activated += new System.EventHandler(this.ApplicationEntry_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
