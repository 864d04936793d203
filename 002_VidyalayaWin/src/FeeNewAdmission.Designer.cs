namespace VidyalayaWin
{
    partial class FeeNewAdmission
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
            this.lblSurName = new System.Windows.Forms.Label();
            this.txtSurName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblFather = new System.Windows.Forms.Label();
            this.txtFather = new System.Windows.Forms.TextBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cboStandard = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cboDivision = new System.Windows.Forms.ComboBox();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSurName
            // 
            this.lblSurName.Location = new System.Drawing.Point(12, 18);
            this.lblSurName.Name = "lblSurName";
            this.lblSurName.Size = new System.Drawing.Size(110, 18);
            this.lblSurName.Text = "Surname :";
            this.lblSurName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSurName
            // 
            this.txtSurName.Location = new System.Drawing.Point(130, 15);
            this.txtSurName.Name = "txtSurName";
            this.txtSurName.Size = new System.Drawing.Size(240, 20);
            this.txtSurName.TabIndex = 0;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 46);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(110, 18);
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(130, 43);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(240, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblFather
            // 
            this.lblFather.Location = new System.Drawing.Point(12, 74);
            this.lblFather.Name = "lblFather";
            this.lblFather.Size = new System.Drawing.Size(110, 18);
            this.lblFather.Text = "Father :";
            this.lblFather.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFather
            // 
            this.txtFather.Location = new System.Drawing.Point(130, 71);
            this.txtFather.Name = "txtFather";
            this.txtFather.Size = new System.Drawing.Size(240, 20);
            this.txtFather.TabIndex = 2;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(12, 102);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(110, 18);
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboStandard
            // 
            this.cboStandard.Location = new System.Drawing.Point(130, 99);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Size = new System.Drawing.Size(240, 20);
            this.cboStandard.TabIndex = 3;
            this.cboStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStandard.SelectedIndexChanged += new System.EventHandler(this.cboStandard_SelectedIndexChanged);
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(12, 130);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(110, 18);
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboDivision
            // 
            this.cboDivision.Location = new System.Drawing.Point(130, 127);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(240, 20);
            this.cboDivision.TabIndex = 4;
            this.cboDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblGrNo
            // 
            this.lblGrNo.Location = new System.Drawing.Point(12, 158);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(110, 18);
            this.lblGrNo.Text = "Fee Card No. :";
            this.lblGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtGrNo
            // 
            this.txtGrNo.Location = new System.Drawing.Point(130, 155);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(240, 20);
            this.txtGrNo.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(214, 190);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(295, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FeeNewAdmission
            // 
            this.ClientSize = new System.Drawing.Size(390, 230);
            this.Controls.Add(this.lblSurName);
            this.Controls.Add(this.txtSurName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblFather);
            this.Controls.Add(this.txtFather);
            this.Controls.Add(this.lblStandard);
            this.Controls.Add(this.cboStandard);
            this.Controls.Add(this.lblDivision);
            this.Controls.Add(this.cboDivision);
            this.Controls.Add(this.lblGrNo);
            this.Controls.Add(this.txtGrNo);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FeeNewAdmission";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Admission";
            this.Load += new System.EventHandler(this.FeeNewAdmission_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblSurName;
        private System.Windows.Forms.TextBox txtSurName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblFather;
        private System.Windows.Forms.TextBox txtFather;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cboStandard;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox cboDivision;
        private System.Windows.Forms.Label lblGrNo;
        public System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
