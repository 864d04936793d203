namespace VidyalayaWin
{
    partial class FolioDelete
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
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.txtReceiptNo = new System.Windows.Forms.TextBox();
            this.lblRebook = new System.Windows.Forms.Label();
            this.cmbFeeSt = new System.Windows.Forms.ComboBox();
            this.btnPDF = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.lblFolio = new System.Windows.Forms.Label();
            this.LstFolio = new System.Windows.Forms.CheckedListBox();
            this.btnPrintFolio = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnDeselectall = new System.Windows.Forms.Button();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cmbDivision = new System.Windows.Forms.ComboBox();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cmbStandard = new System.Windows.Forms.ComboBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(11, 161);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(620, 332);
            this.MainPanel.TabIndex = 0;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridView.Location = new System.Drawing.Point(0, 0);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(618, 330);
            this.DetailGridView.TabIndex = 2;
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.lblReceiptNo);
            this.HeadingPanel.Controls.Add(this.txtReceiptNo);
            this.HeadingPanel.Controls.Add(this.lblRebook);
            this.HeadingPanel.Controls.Add(this.cmbFeeSt);
            this.HeadingPanel.Controls.Add(this.btnPDF);
            this.HeadingPanel.Controls.Add(this.btnBrowse);
            this.HeadingPanel.Controls.Add(this.txtPath);
            this.HeadingPanel.Controls.Add(this.lblFolio);
            this.HeadingPanel.Controls.Add(this.LstFolio);
            this.HeadingPanel.Controls.Add(this.btnPrintFolio);
            this.HeadingPanel.Controls.Add(this.btnDelete);
            this.HeadingPanel.Controls.Add(this.btnDeselectall);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.cmbDivision);
            this.HeadingPanel.Controls.Add(this.btnSelectAll);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.cmbStandard);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 12);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(619, 144);
            this.HeadingPanel.TabIndex = 3;
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.Location = new System.Drawing.Point(237, 45);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(88, 18);
            this.lblReceiptNo.TabIndex = 49;
            this.lblReceiptNo.Tag = "";
            this.lblReceiptNo.Text = "Receipt No. :";
            this.lblReceiptNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblReceiptNo.Visible = false;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Location = new System.Drawing.Point(331, 42);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.Size = new System.Drawing.Size(121, 20);
            this.txtReceiptNo.TabIndex = 48;
            this.txtReceiptNo.Tag = "";
            this.txtReceiptNo.Visible = false;
            // 
            // lblRebook
            // 
            this.lblRebook.Location = new System.Drawing.Point(3, 45);
            this.lblRebook.Name = "lblRebook";
            this.lblRebook.Size = new System.Drawing.Size(101, 18);
            this.lblRebook.TabIndex = 46;
            this.lblRebook.Tag = "";
            this.lblRebook.Text = "Re. Book :";
            this.lblRebook.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbFeeSt
            // 
            this.cmbFeeSt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbFeeSt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFeeSt.Location = new System.Drawing.Point(110, 42);
            this.cmbFeeSt.Name = "cmbFeeSt";
            this.cmbFeeSt.Size = new System.Drawing.Size(121, 21);
            this.cmbFeeSt.TabIndex = 47;
            this.cmbFeeSt.Tag = "3";
            this.cmbFeeSt.SelectedIndexChanged += new System.EventHandler(this.cmbFeeSt_SelectedIndexChanged);
            // 
            // btnPDF
            // 
            this.btnPDF.Location = new System.Drawing.Point(506, 114);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(99, 25);
            this.btnPDF.TabIndex = 45;
            this.btnPDF.Tag = "3";
            this.btnPDF.Text = "PDF";
            this.btnPDF.UseVisualStyleBackColor = true;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(404, 114);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(99, 25);
            this.btnBrowse.TabIndex = 44;
            this.btnBrowse.Tag = "3";
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(3, 114);
            this.txtPath.Multiline = true;
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(395, 25);
            this.txtPath.TabIndex = 43;
            this.txtPath.Tag = "3";
            // 
            // lblFolio
            // 
            this.lblFolio.AutoSize = true;
            this.lblFolio.Location = new System.Drawing.Point(482, 9);
            this.lblFolio.Name = "lblFolio";
            this.lblFolio.Size = new System.Drawing.Size(35, 13);
            this.lblFolio.TabIndex = 42;
            this.lblFolio.Tag = "";
            this.lblFolio.Text = "Folio :";
            // 
            // LstFolio
            // 
            this.LstFolio.FormattingEnabled = true;
            this.LstFolio.Location = new System.Drawing.Point(485, 32);
            this.LstFolio.Name = "LstFolio";
            this.LstFolio.Size = new System.Drawing.Size(120, 79);
            this.LstFolio.TabIndex = 41;
            this.LstFolio.Tag = "3";
            this.LstFolio.SelectedIndexChanged += new System.EventHandler(this.LstFolio_SelectedIndexChanged);
            // 
            // btnPrintFolio
            // 
            this.btnPrintFolio.Location = new System.Drawing.Point(368, 73);
            this.btnPrintFolio.Name = "btnPrintFolio";
            this.btnPrintFolio.Size = new System.Drawing.Size(111, 23);
            this.btnPrintFolio.TabIndex = 40;
            this.btnPrintFolio.Tag = "";
            this.btnPrintFolio.Text = "Print Folio";
            this.btnPrintFolio.UseVisualStyleBackColor = true;
            this.btnPrintFolio.Click += new System.EventHandler(this.btnPrintFolio_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(247, 73);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(115, 23);
            this.btnDelete.TabIndex = 39;
            this.btnDelete.Tag = "";
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDeselectall
            // 
            this.btnDeselectall.Location = new System.Drawing.Point(125, 73);
            this.btnDeselectall.Name = "btnDeselectall";
            this.btnDeselectall.Size = new System.Drawing.Size(116, 23);
            this.btnDeselectall.TabIndex = 38;
            this.btnDeselectall.Tag = "";
            this.btnDeselectall.Text = "De Select All";
            this.btnDeselectall.UseVisualStyleBackColor = true;
            this.btnDeselectall.Click += new System.EventHandler(this.btnDeselectall_Click);
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(237, 13);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(88, 18);
            this.lblDivision.TabIndex = 36;
            this.lblDivision.Tag = "";
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbDivision
            // 
            this.cmbDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDivision.Location = new System.Drawing.Point(331, 10);
            this.cmbDivision.Name = "cmbDivision";
            this.cmbDivision.Size = new System.Drawing.Size(121, 21);
            this.cmbDivision.TabIndex = 37;
            this.cmbDivision.Tag = "";
            this.cmbDivision.SelectedIndexChanged += new System.EventHandler(this.cmbDivision_SelectedIndexChanged);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Location = new System.Drawing.Point(6, 73);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(113, 23);
            this.btnSelectAll.TabIndex = 33;
            this.btnSelectAll.Tag = "";
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(3, 13);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(101, 18);
            this.lblStandard.TabIndex = 8;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbStandard
            // 
            this.cmbStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStandard.Location = new System.Drawing.Point(110, 10);
            this.cmbStandard.Name = "cmbStandard";
            this.cmbStandard.Size = new System.Drawing.Size(121, 21);
            this.cmbStandard.TabIndex = 35;
            this.cmbStandard.Tag = "";
            this.cmbStandard.SelectedIndexChanged += new System.EventHandler(this.cmbStandard_SelectedIndexChanged);
            // 
            // FolioDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(642, 505);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "FolioDelete";
            this.Activated += new System.EventHandler(this.FolioDelete_Activated);
            this.Load += new System.EventHandler(this.FolioDelete_Load);
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Button btnSelectAll;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cmbStandard;
        private System.Windows.Forms.Button btnPDF;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Label lblFolio;
        private System.Windows.Forms.CheckedListBox LstFolio;
        private System.Windows.Forms.Button btnPrintFolio;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnDeselectall;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox cmbDivision;
        private System.Windows.Forms.Label lblRebook;
        private System.Windows.Forms.ComboBox cmbFeeSt;
        private System.Windows.Forms.Label lblReceiptNo;
        private System.Windows.Forms.TextBox txtReceiptNo;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
