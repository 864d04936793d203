namespace VidyalayaWin
{
    partial class FeeCategoryWiseSetting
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
            this.BtnDeSelectAllStudent = new System.Windows.Forms.Button();
            this.btnSelectAllStudent = new System.Windows.Forms.Button();
            this.DetailGrid_Student = new System.Windows.Forms.DataGridView();
            this.DetailGrid_Fee = new System.Windows.Forms.DataGridView();
            this.BtnTotal = new System.Windows.Forms.Button();
            this.BtnExemption = new System.Windows.Forms.Button();
            this.BtnSave = new System.Windows.Forms.Button();
            this.cbofee = new System.Windows.Forms.ComboBox();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.BtnDeselectAll = new System.Windows.Forms.Button();
            this.BtnSelectAll = new System.Windows.Forms.Button();
            this.CmbFeeCat = new System.Windows.Forms.ComboBox();
            this.lblFeeCate = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.CmbDivision = new System.Windows.Forms.ComboBox();
            this.CmbStandard = new System.Windows.Forms.ComboBox();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid_Student)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid_Fee)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.BtnDeSelectAllStudent);
            this.MainPanel.Controls.Add(this.btnSelectAllStudent);
            this.MainPanel.Controls.Add(this.DetailGrid_Student);
            this.MainPanel.Controls.Add(this.DetailGrid_Fee);
            this.MainPanel.Controls.Add(this.BtnTotal);
            this.MainPanel.Controls.Add(this.BtnExemption);
            this.MainPanel.Controls.Add(this.BtnSave);
            this.MainPanel.Controls.Add(this.cbofee);
            this.MainPanel.Controls.Add(this.lblUpdate);
            this.MainPanel.Controls.Add(this.BtnDeselectAll);
            this.MainPanel.Controls.Add(this.BtnSelectAll);
            this.MainPanel.Controls.Add(this.CmbFeeCat);
            this.MainPanel.Controls.Add(this.lblFeeCate);
            this.MainPanel.Controls.Add(this.DivisionLabel);
            this.MainPanel.Controls.Add(this.StandardLabel);
            this.MainPanel.Controls.Add(this.CmbDivision);
            this.MainPanel.Controls.Add(this.CmbStandard);
            this.MainPanel.Location = new System.Drawing.Point(12, 12);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(1089, 503);
            this.MainPanel.TabIndex = 0;
            // 
            // BtnDeSelectAllStudent
            // 
            this.BtnDeSelectAllStudent.Location = new System.Drawing.Point(618, 73);
            this.BtnDeSelectAllStudent.Name = "BtnDeSelectAllStudent";
            this.BtnDeSelectAllStudent.Size = new System.Drawing.Size(113, 23);
            this.BtnDeSelectAllStudent.TabIndex = 60;
            this.BtnDeSelectAllStudent.Tag = "";
            this.BtnDeSelectAllStudent.Text = "De-Select All";
            this.BtnDeSelectAllStudent.UseVisualStyleBackColor = true;
            this.BtnDeSelectAllStudent.Click += new System.EventHandler(this.BtnDeSelectAllStudent_Click);
            // 
            // btnSelectAllStudent
            // 
            this.btnSelectAllStudent.Location = new System.Drawing.Point(473, 73);
            this.btnSelectAllStudent.Name = "btnSelectAllStudent";
            this.btnSelectAllStudent.Size = new System.Drawing.Size(113, 23);
            this.btnSelectAllStudent.TabIndex = 59;
            this.btnSelectAllStudent.Tag = "";
            this.btnSelectAllStudent.Text = "Select All";
            this.btnSelectAllStudent.UseVisualStyleBackColor = true;
            this.btnSelectAllStudent.Click += new System.EventHandler(this.btnSelectAllStudent_Click);
            // 
            // DetailGrid_Student
            // 
            this.DetailGrid_Student.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGrid_Student.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGrid_Student.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGrid_Student.Location = new System.Drawing.Point(473, 102);
            this.DetailGrid_Student.Name = "DetailGrid_Student";
            this.DetailGrid_Student.Size = new System.Drawing.Size(442, 372);
            this.DetailGrid_Student.TabIndex = 58;
            this.DetailGrid_Student.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGrid_Student_DataError);
            // 
            // DetailGrid_Fee
            // 
            this.DetailGrid_Fee.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGrid_Fee.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGrid_Fee.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGrid_Fee.Location = new System.Drawing.Point(15, 102);
            this.DetailGrid_Fee.Name = "DetailGrid_Fee";
            this.DetailGrid_Fee.Size = new System.Drawing.Size(441, 372);
            this.DetailGrid_Fee.TabIndex = 44;
            this.DetailGrid_Fee.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGrid_Fee_DataError);
            // 
            // BtnTotal
            // 
            this.BtnTotal.Location = new System.Drawing.Point(473, 35);
            this.BtnTotal.Name = "BtnTotal";
            this.BtnTotal.Size = new System.Drawing.Size(153, 23);
            this.BtnTotal.TabIndex = 57;
            this.BtnTotal.Tag = "3";
            this.BtnTotal.Text = "Total As Paid";
            this.BtnTotal.UseVisualStyleBackColor = true;
            this.BtnTotal.Click += new System.EventHandler(this.BtnTotal_Click);
            // 
            // BtnExemption
            // 
            this.BtnExemption.Location = new System.Drawing.Point(658, 7);
            this.BtnExemption.Name = "BtnExemption";
            this.BtnExemption.Size = new System.Drawing.Size(150, 51);
            this.BtnExemption.TabIndex = 52;
            this.BtnExemption.Tag = "3";
            this.BtnExemption.Text = "Exemption As Ramain";
            this.BtnExemption.UseVisualStyleBackColor = true;
            this.BtnExemption.Click += new System.EventHandler(this.BtnExemption_Click);
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(473, 7);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(153, 23);
            this.BtnSave.TabIndex = 53;
            this.BtnSave.Tag = "";
            this.BtnSave.Text = "Save";
            this.BtnSave.UseVisualStyleBackColor = true;
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // cbofee
            // 
            this.cbofee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbofee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbofee.Location = new System.Drawing.Point(316, 39);
            this.cbofee.Name = "cbofee";
            this.cbofee.Size = new System.Drawing.Size(117, 21);
            this.cbofee.TabIndex = 56;
            this.cbofee.Tag = "";
            this.cbofee.SelectedIndexChanged += new System.EventHandler(this.cmbupdate_SelectedIndexChanged);
            // 
            // lblUpdate
            // 
            this.lblUpdate.Location = new System.Drawing.Point(220, 40);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(89, 18);
            this.lblUpdate.TabIndex = 55;
            this.lblUpdate.Tag = "";
            this.lblUpdate.Text = "Update :";
            this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // BtnDeselectAll
            // 
            this.BtnDeselectAll.Location = new System.Drawing.Point(172, 73);
            this.BtnDeselectAll.Name = "BtnDeselectAll";
            this.BtnDeselectAll.Size = new System.Drawing.Size(113, 23);
            this.BtnDeselectAll.TabIndex = 51;
            this.BtnDeselectAll.Tag = "";
            this.BtnDeselectAll.Text = "De-Select All";
            this.BtnDeselectAll.UseVisualStyleBackColor = true;
            this.BtnDeselectAll.Click += new System.EventHandler(this.BtnDeselectAll_Click);
            // 
            // BtnSelectAll
            // 
            this.BtnSelectAll.Location = new System.Drawing.Point(15, 73);
            this.BtnSelectAll.Name = "BtnSelectAll";
            this.BtnSelectAll.Size = new System.Drawing.Size(113, 23);
            this.BtnSelectAll.TabIndex = 50;
            this.BtnSelectAll.Tag = "";
            this.BtnSelectAll.Text = "Select All";
            this.BtnSelectAll.UseVisualStyleBackColor = true;
            this.BtnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // CmbFeeCat
            // 
            this.CmbFeeCat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbFeeCat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbFeeCat.Location = new System.Drawing.Point(99, 37);
            this.CmbFeeCat.Name = "CmbFeeCat";
            this.CmbFeeCat.Size = new System.Drawing.Size(117, 21);
            this.CmbFeeCat.TabIndex = 54;
            this.CmbFeeCat.Tag = "";
            this.CmbFeeCat.SelectedIndexChanged += new System.EventHandler(this.CmbFeeCat_SelectedIndexChanged);
            // 
            // lblFeeCate
            // 
            this.lblFeeCate.Location = new System.Drawing.Point(3, 38);
            this.lblFeeCate.Name = "lblFeeCate";
            this.lblFeeCate.Size = new System.Drawing.Size(89, 18);
            this.lblFeeCate.TabIndex = 49;
            this.lblFeeCate.Tag = "";
            this.lblFeeCate.Text = "Fee Cat :";
            this.lblFeeCate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(220, 15);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(89, 18);
            this.DivisionLabel.TabIndex = 48;
            this.DivisionLabel.Tag = "";
            this.DivisionLabel.Text = "Division :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(3, 12);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(89, 18);
            this.StandardLabel.TabIndex = 47;
            this.StandardLabel.Tag = "";
            this.StandardLabel.Text = "Standard :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CmbDivision
            // 
            this.CmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDivision.Enabled = false;
            this.CmbDivision.FormattingEnabled = true;
            this.CmbDivision.Location = new System.Drawing.Point(316, 12);
            this.CmbDivision.Name = "CmbDivision";
            this.CmbDivision.Size = new System.Drawing.Size(117, 21);
            this.CmbDivision.TabIndex = 46;
            this.CmbDivision.Tag = "";
            this.CmbDivision.SelectedIndexChanged += new System.EventHandler(this.CmbDivision_SelectedIndexChanged_1);
            // 
            // CmbStandard
            // 
            this.CmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbStandard.FormattingEnabled = true;
            this.CmbStandard.Location = new System.Drawing.Point(99, 9);
            this.CmbStandard.Name = "CmbStandard";
            this.CmbStandard.Size = new System.Drawing.Size(117, 21);
            this.CmbStandard.TabIndex = 45;
            this.CmbStandard.Tag = "";
            this.CmbStandard.SelectedIndexChanged += new System.EventHandler(this.CmbStandard_SelectedIndexChanged);
            // 
            // FeeCategoryWiseSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1113, 527);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Name = "FeeCategoryWiseSetting";
            this.Activated += new System.EventHandler(this.FeeCategoryWiseSetting_Activated);
            this.Load += new System.EventHandler(this.FeeCategoryWiseSetting_Load);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid_Student)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid_Fee)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.DataGridView DetailGrid_Student;
        private System.Windows.Forms.DataGridView DetailGrid_Fee;
        private System.Windows.Forms.Button BtnTotal;
        private System.Windows.Forms.Button BtnExemption;
        private System.Windows.Forms.Button BtnSave;
        private System.Windows.Forms.ComboBox cbofee;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Button BtnDeselectAll;
        private System.Windows.Forms.Button BtnSelectAll;
        private System.Windows.Forms.ComboBox CmbFeeCat;
        private System.Windows.Forms.Label lblFeeCate;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.ComboBox CmbDivision;
        private System.Windows.Forms.ComboBox CmbStandard;
        private System.Windows.Forms.Button BtnDeSelectAllStudent;
        private System.Windows.Forms.Button btnSelectAllStudent;
    }
}
