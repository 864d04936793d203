namespace VidyalayaWin
{
    partial class LCMass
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
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.lblFromLcNo = new System.Windows.Forms.Label();
            this.txtFromLcNo = new System.Windows.Forms.TextBox();
            this.lblLcDate = new System.Windows.Forms.Label();
            this.txtLcDate = new System.Windows.Forms.MaskedTextBox();
            this.lblDateOfLeaving = new System.Windows.Forms.Label();
            this.txtDateOfLeaving = new System.Windows.Forms.MaskedTextBox();
            this.lblReason = new System.Windows.Forms.Label();
            this.txtReason = new System.Windows.Forms.TextBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.StudentGridView = new System.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RollNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StudentName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LcNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.StudentGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(12, 15);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Text = "Standard :";
            // 
            // cmbStandard
            // 
            this.cmbStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandard.Location = new System.Drawing.Point(90, 12);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(130, 21);
            this.cmbStandard.TabIndex = 0;
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(230, 15);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Text = "Division :";
            // 
            // cmbDivision
            // 
            this.cmbDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDivision.Location = new System.Drawing.Point(290, 12);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(100, 21);
            this.cmbDivision.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(400, 11);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(70, 23);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "Show";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblFromLcNo
            // 
            this.lblFromLcNo.AutoSize = true;
            this.lblFromLcNo.Location = new System.Drawing.Point(12, 42);
            this.lblFromLcNo.Name = "lblFromLcNo";
            this.lblFromLcNo.Text = "From LC No. :";
            // 
            // txtFromLcNo
            // 
            this.txtFromLcNo.Location = new System.Drawing.Point(90, 39);
            this.txtFromLcNo.Name = "txtFromLcNo";
            this.txtFromLcNo.Size = new System.Drawing.Size(70, 20);
            this.txtFromLcNo.TabIndex = 3;
            // 
            // lblLcDate
            // 
            this.lblLcDate.AutoSize = true;
            this.lblLcDate.Location = new System.Drawing.Point(170, 42);
            this.lblLcDate.Name = "lblLcDate";
            this.lblLcDate.Text = "LC Date :";
            // 
            // txtLcDate
            // 
            this.txtLcDate.Mask = "00/00/0000";
            this.txtLcDate.Location = new System.Drawing.Point(230, 39);
            this.txtLcDate.Name = "txtLcDate";
            this.txtLcDate.Size = new System.Drawing.Size(80, 20);
            this.txtLcDate.TabIndex = 4;
            // 
            // lblDateOfLeaving
            // 
            this.lblDateOfLeaving.AutoSize = true;
            this.lblDateOfLeaving.Location = new System.Drawing.Point(320, 42);
            this.lblDateOfLeaving.Name = "lblDateOfLeaving";
            this.lblDateOfLeaving.Text = "Leaving :";
            // 
            // txtDateOfLeaving
            // 
            this.txtDateOfLeaving.Mask = "00/00/0000";
            this.txtDateOfLeaving.Location = new System.Drawing.Point(380, 39);
            this.txtDateOfLeaving.Name = "txtDateOfLeaving";
            this.txtDateOfLeaving.Size = new System.Drawing.Size(80, 20);
            this.txtDateOfLeaving.TabIndex = 5;
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(12, 69);
            this.lblReason.Name = "lblReason";
            this.lblReason.Text = "Reason :";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(90, 66);
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(370, 20);
            this.txtReason.TabIndex = 6;
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(470, 65);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(65, 23);
            this.btnGenerate.TabIndex = 7;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(540, 65);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(65, 23);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // StudentGridView
            // 
            this.StudentGridView.AllowUserToAddRows = false;
            this.StudentGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Select, this.SId, this.GrNo, this.RollNo, this.StudentName, this.LcNo });
            this.StudentGridView.Location = new System.Drawing.Point(12, 95);
            this.StudentGridView.Name = "StudentGridView";
            this.StudentGridView.Size = new System.Drawing.Size(596, 375);
            this.StudentGridView.TabIndex = 9;
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            // 
            // SId
            // 
            this.SId.HeaderText = "SId";
            this.SId.Name = "SId";
            this.SId.ReadOnly = true;
            this.SId.Visible = false;
            // 
            // GrNo
            // 
            this.GrNo.HeaderText = "GR No";
            this.GrNo.Name = "GrNo";
            this.GrNo.ReadOnly = true;
            // 
            // RollNo
            // 
            this.RollNo.HeaderText = "Roll No";
            this.RollNo.Name = "RollNo";
            this.RollNo.ReadOnly = true;
            // 
            // StudentName
            // 
            this.StudentName.HeaderText = "Student Name";
            this.StudentName.Name = "StudentName";
            this.StudentName.ReadOnly = true;
            // 
            // LcNo
            // 
            this.LcNo.HeaderText = "LC No";
            this.LcNo.Name = "LcNo";
            this.LcNo.ReadOnly = true;
            // 
            // LCMass
            // 
            this.ClientSize = new System.Drawing.Size(620, 480);
            this.Controls.Add(this.StudentGridView);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtDateOfLeaving);
            this.Controls.Add(this.lblDateOfLeaving);
            this.Controls.Add(this.txtLcDate);
            this.Controls.Add(this.lblLcDate);
            this.Controls.Add(this.txtFromLcNo);
            this.Controls.Add(this.lblFromLcNo);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cmbDivision);
            this.Controls.Add(this.lblDivision);
            this.Controls.Add(this.cmbStandard);
            this.Controls.Add(this.lblStandard);
            this.Name = "LCMass";
            this.Text = "Leaving Certificate (Mass)";
            this.Load += new System.EventHandler(this.LCMass_Load);
            ((System.ComponentModel.ISupportInitialize)(this.StudentGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label lblFromLcNo;
        private System.Windows.Forms.TextBox txtFromLcNo;
        private System.Windows.Forms.Label lblLcDate;
        private System.Windows.Forms.MaskedTextBox txtLcDate;
        private System.Windows.Forms.Label lblDateOfLeaving;
        private System.Windows.Forms.MaskedTextBox txtDateOfLeaving;
        private System.Windows.Forms.Label lblReason;
        private System.Windows.Forms.TextBox txtReason;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.DataGridView StudentGridView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn SId;
        private System.Windows.Forms.DataGridViewTextBoxColumn GrNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RollNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StudentName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LcNo;
    }
}
