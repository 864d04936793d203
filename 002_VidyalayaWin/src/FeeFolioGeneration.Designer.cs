namespace VidyalayaWin
{
    partial class FeeFolioGeneration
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
            this.lblFolio = new System.Windows.Forms.Label();
            this.cboFolio = new System.Windows.Forms.ComboBox();
            this.lblReceiptBook = new System.Windows.Forms.Label();
            this.cboFeeSt = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cboStandard = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cboDivision = new System.Windows.Forms.ComboBox();
            this.lbldate = new System.Windows.Forms.Label();
            this.txtReceiptDate = new System.Windows.Forms.MaskedTextBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.DetailGrid = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // lblFolio
            // 
            this.lblFolio.Location = new System.Drawing.Point(10, 17);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(90, 18);
            this.lblFolio.Text = "Folio :";
            this.lblFolio.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboFolio
            // 
            this.cboFolio.Location = new System.Drawing.Point(105, 15);
            this.cboFolio.Name = "cboFolio";
            this.cboFolio.Size = new System.Drawing.Size(180, 21);
            this.cboFolio.TabIndex = 0;
            this.cboFolio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblReceiptBook
            // 
            this.lblReceiptBook.Location = new System.Drawing.Point(290, 17);
            this.lblReceiptBook.Name = "lblReceiptBook";
            this.lblReceiptBook.Size = new System.Drawing.Size(100, 18);
            this.lblReceiptBook.Text = "Receipt Book :";
            this.lblReceiptBook.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboFeeSt
            // 
            this.cboFeeSt.Location = new System.Drawing.Point(395, 15);
            this.cboFeeSt.Name = "cboFeeSt";
            this.cboFeeSt.Size = new System.Drawing.Size(180, 21);
            this.cboFeeSt.TabIndex = 1;
            this.cboFeeSt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(10, 47);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(90, 18);
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboStandard
            // 
            this.cboStandard.Location = new System.Drawing.Point(105, 45);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Size = new System.Drawing.Size(180, 21);
            this.cboStandard.TabIndex = 2;
            this.cboStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStandard.SelectedIndexChanged += new System.EventHandler(this.cboStandard_SelectedIndexChanged);
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(290, 47);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(100, 18);
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboDivision
            // 
            this.cboDivision.Location = new System.Drawing.Point(395, 45);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(180, 21);
            this.cboDivision.TabIndex = 3;
            this.cboDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(580, 17);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(60, 18);
            this.lbldate.Text = "Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReceiptDate
            // 
            this.txtReceiptDate.Location = new System.Drawing.Point(645, 15);
            this.txtReceiptDate.Name = "txtReceiptDate";
            this.txtReceiptDate.Size = new System.Drawing.Size(100, 20);
            this.txtReceiptDate.TabIndex = 4;
            this.txtReceiptDate.Mask = "00/00/0000";
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(645, 43);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(100, 25);
            this.btnGenerate.TabIndex = 5;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Location = new System.Drawing.Point(10, 80);
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.Size = new System.Drawing.Size(760, 390);
            this.DetailGrid.TabIndex = 6;
            this.DetailGrid.AllowUserToAddRows = false;
            this.DetailGrid.AllowUserToDeleteRows = false;
            this.DetailGrid.ReadOnly = true;
            this.DetailGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            // 
            // FeeFolioGeneration
            // 
            this.ClientSize = new System.Drawing.Size(780, 480);
            this.Controls.Add(this.lblFolio);
            this.Controls.Add(this.cboFolio);
            this.Controls.Add(this.lblReceiptBook);
            this.Controls.Add(this.cboFeeSt);
            this.Controls.Add(this.lblStandard);
            this.Controls.Add(this.cboStandard);
            this.Controls.Add(this.lblDivision);
            this.Controls.Add(this.cboDivision);
            this.Controls.Add(this.lbldate);
            this.Controls.Add(this.txtReceiptDate);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.DetailGrid);
            this.ControlBox = false;
            this.Name = "FeeFolioGeneration";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FeeFolioGeneration_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.ComboBox cboFolio;
        private System.Windows.Forms.Label lblReceiptBook;
        private System.Windows.Forms.ComboBox cboFeeSt;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cboStandard;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox cboDivision;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.MaskedTextBox txtReceiptDate;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.DataGridView DetailGrid;
    }
}
