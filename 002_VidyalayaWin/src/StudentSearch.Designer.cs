namespace VidyalayaWin
{
    partial class StudentSearch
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
            this.cboDivision = new System.Windows.Forms.ComboBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cboStandard = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblDivision = new System.Windows.Forms.Label();
            this.txtSurName = new System.Windows.Forms.TextBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.txtFather = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.SurNameLabel = new System.Windows.Forms.Label();
            this.FatherLabel = new System.Windows.Forms.Label();
            this.NameLabel = new System.Windows.Forms.Label();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.cboDivision);
            this.MainPanel.Controls.Add(this.btnCancel);
            this.MainPanel.Controls.Add(this.cboStandard);
            this.MainPanel.Controls.Add(this.btnOk);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.txtSurName);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.txtFather);
            this.MainPanel.Controls.Add(this.txtName);
            this.MainPanel.Controls.Add(this.SurNameLabel);
            this.MainPanel.Controls.Add(this.FatherLabel);
            this.MainPanel.Controls.Add(this.NameLabel);
            this.MainPanel.Controls.Add(this.SearchLabel);
            this.MainPanel.Controls.Add(this.FindGridView);
            this.MainPanel.Location = new System.Drawing.Point(3, 5);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(913, 470);
            this.MainPanel.TabIndex = 0;
            // 
            // cboDivision
            // 
            this.cboDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboDivision.FormattingEnabled = true;
            this.cboDivision.Location = new System.Drawing.Point(181, 22);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(114, 21);
            this.cboDivision.TabIndex = 4;
            this.cboDivision.SelectedIndexChanged += new System.EventHandler(this.cboDivision_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 436);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(107, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cboStandard
            // 
            this.cboStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboStandard.FormattingEnabled = true;
            this.cboStandard.Location = new System.Drawing.Point(42, 22);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Size = new System.Drawing.Size(114, 21);
            this.cboStandard.TabIndex = 2;
            this.cboStandard.SelectedIndexChanged += new System.EventHandler(this.cboStandard_SelectedIndexChanged);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(153, 436);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(95, 23);
            this.btnOk.TabIndex = 12;
            this.btnOk.Tag = "";
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(181, 3);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(114, 16);
            this.lblDivision.TabIndex = 3;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtSurName
            // 
            this.txtSurName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSurName.Location = new System.Drawing.Point(321, 22);
            this.txtSurName.Name = "txtSurName";
            this.txtSurName.Size = new System.Drawing.Size(170, 20);
            this.txtSurName.TabIndex = 6;
            this.txtSurName.TextChanged += new System.EventHandler(this.Common_TextChanged);
            this.txtSurName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.txtSurName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(42, 3);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(114, 16);
            this.lblStandard.TabIndex = 1;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // txtFather
            // 
            this.txtFather.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFather.Location = new System.Drawing.Point(720, 22);
            this.txtFather.Name = "txtFather";
            this.txtFather.Size = new System.Drawing.Size(170, 20);
            this.txtFather.TabIndex = 10;
            this.txtFather.TextChanged += new System.EventHandler(this.Common_TextChanged);
            this.txtFather.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.txtFather.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Location = new System.Drawing.Point(520, 22);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(170, 20);
            this.txtName.TabIndex = 8;
            this.txtName.TextChanged += new System.EventHandler(this.Common_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
            // 
            // SurNameLabel
            // 
            this.SurNameLabel.Location = new System.Drawing.Point(349, 3);
            this.SurNameLabel.Name = "SurNameLabel";
            this.SurNameLabel.Size = new System.Drawing.Size(114, 16);
            this.SurNameLabel.TabIndex = 5;
            this.SurNameLabel.Tag = "";
            this.SurNameLabel.Text = "SurName";
            this.SurNameLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FatherLabel
            // 
            this.FatherLabel.Location = new System.Drawing.Point(748, 3);
            this.FatherLabel.Name = "FatherLabel";
            this.FatherLabel.Size = new System.Drawing.Size(114, 16);
            this.FatherLabel.TabIndex = 9;
            this.FatherLabel.Tag = "";
            this.FatherLabel.Text = "Father";
            this.FatherLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // NameLabel
            // 
            this.NameLabel.Location = new System.Drawing.Point(548, 3);
            this.NameLabel.Name = "NameLabel";
            this.NameLabel.Size = new System.Drawing.Size(114, 16);
            this.NameLabel.TabIndex = 7;
            this.NameLabel.Tag = "";
            this.NameLabel.Text = "Name";
            this.NameLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(4, 5);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            this.SearchLabel.Visible = false;
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(6, 49);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FindGridView.Size = new System.Drawing.Size(898, 381);
            this.FindGridView.TabIndex = 11;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            this.FindGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FindGridView_KeyDown);
            // 
            // StudentSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(920, 476);
            this.Controls.Add(this.MainPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StudentSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Student Search Help";
            this.Activated += new System.EventHandler(this.BirthCertificateEnglish_Activated);
            this.Load += new System.EventHandler(this.BirthCertificateEnglish_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.TextBox txtSurName;
        private System.Windows.Forms.TextBox txtFather;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label SurNameLabel;
        private System.Windows.Forms.Label NameLabel;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cboDivision;
        private System.Windows.Forms.ComboBox cboStandard;
        private System.Windows.Forms.Label FatherLabel;
    }
}
