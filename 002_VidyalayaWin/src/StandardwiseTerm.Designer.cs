namespace VidyalayaWin
{
    partial class StandardwiseTerm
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
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.lblTerm = new System.Windows.Forms.Label();
            this.cmbTerm = new System.Windows.Forms.ComboBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.txtFromDate = new System.Windows.Forms.MaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MaskedTextBox();
            this.WorkingDaysGridView = new System.Windows.Forms.DataGridView();
            this.MonthName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WorkingDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WorkingDaysGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.cmbStandard);
            this.MainPanel.Controls.Add(this.lblTerm);
            this.MainPanel.Controls.Add(this.cmbTerm);
            this.MainPanel.Controls.Add(this.lblFromDate);
            this.MainPanel.Controls.Add(this.txtFromDate);
            this.MainPanel.Controls.Add(this.lblToDate);
            this.MainPanel.Controls.Add(this.txtToDate);
            this.MainPanel.Controls.Add(this.WorkingDaysGridView);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(420, 430);
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(10, 13);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Text = "Standard :";
            // 
            // cmbStandard
            // 
            this.cmbStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStandard.Location = new System.Drawing.Point(90, 10);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(150, 21);
            this.cmbStandard.TabIndex = 0;
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandardTerm_SelectedIndexChanged);
            // 
            // lblTerm
            // 
            this.lblTerm.AutoSize = true;
            this.lblTerm.Location = new System.Drawing.Point(10, 40);
            this.lblTerm.Name = "lblTerm";
            this.lblTerm.Text = "Term :";
            // 
            // cmbTerm
            // 
            this.cmbTerm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTerm.Location = new System.Drawing.Point(90, 37);
            this.cmbTerm.Name = "cmbTerm";
            this.cmbTerm.Size = new System.Drawing.Size(150, 21);
            this.cmbTerm.TabIndex = 1;
            this.cmbTerm.SelectedIndexChanged += new System.EventHandler(this.cmbStandardTerm_SelectedIndexChanged);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(10, 67);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Text = "From Date :";
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(90, 64);
            this.txtFromDate.Mask = "00/00/0000";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(80, 20);
            this.txtFromDate.TabIndex = 2;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(185, 67);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Text = "To Date :";
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(245, 64);
            this.txtToDate.Mask = "00/00/0000";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(80, 20);
            this.txtToDate.TabIndex = 3;
            // 
            // WorkingDaysGridView
            // 
            this.WorkingDaysGridView.AllowUserToAddRows = false;
            this.WorkingDaysGridView.AllowUserToDeleteRows = false;
            this.WorkingDaysGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.MonthName, this.WorkingDays });
            this.WorkingDaysGridView.Location = new System.Drawing.Point(10, 95);
            this.WorkingDaysGridView.Name = "WorkingDaysGridView";
            this.WorkingDaysGridView.Size = new System.Drawing.Size(400, 325);
            this.WorkingDaysGridView.TabIndex = 4;
            // 
            // MonthName
            // 
            this.MonthName.HeaderText = "Month";
            this.MonthName.Name = "MonthName";
            this.MonthName.ReadOnly = true;
            // 
            // WorkingDays
            // 
            this.WorkingDays.HeaderText = "Working Days";
            this.WorkingDays.Name = "WorkingDays";
            // 
            // StandardwiseTerm
            // 
            this.ClientSize = new System.Drawing.Size(444, 454);
            this.Controls.Add(this.MainPanel);
            this.Name = "StandardwiseTerm";
            this.Text = "Standardwise Term";
            this.Load += new System.EventHandler(this.StandardwiseTerm_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WorkingDaysGridView)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cmbStandard;
        private System.Windows.Forms.Label lblTerm;
        private System.Windows.Forms.ComboBox cmbTerm;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.MaskedTextBox txtFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.MaskedTextBox txtToDate;
        private System.Windows.Forms.DataGridView WorkingDaysGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonthName;
        private System.Windows.Forms.DataGridViewTextBoxColumn WorkingDays;
    }
}
