namespace VidyalayaWin
{
    partial class FeeMassReceipt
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
            this.lblReceiptBook = new System.Windows.Forms.Label();
            this.cboFeeSt = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.cboStandard = new System.Windows.Forms.ComboBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.cboDivision = new System.Windows.Forms.ComboBox();
            this.btnShow = new System.Windows.Forms.Button();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.cboPaymentType = new System.Windows.Forms.ComboBox();
            this.lblLedger = new System.Windows.Forms.Label();
            this.cboLedger = new System.Windows.Forms.ComboBox();
            this.lbldate = new System.Windows.Forms.Label();
            this.txtReceiptDate = new System.Windows.Forms.MaskedTextBox();
            this.DetailGrid = new System.Windows.Forms.DataGridView();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Location = new System.Drawing.Point(10, 10);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(900, 500);
            this.MainPanel.TabIndex = 0;
            // 
            // lblReceiptBook
            // 
            this.lblReceiptBook.Location = new System.Drawing.Point(10, 12);
            this.lblReceiptBook.Name = "lblReceiptBook";
            this.lblReceiptBook.Size = new System.Drawing.Size(110, 18);
            this.lblReceiptBook.Text = "Receipt Book :";
            this.lblReceiptBook.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboFeeSt
            // 
            this.cboFeeSt.Location = new System.Drawing.Point(125, 10);
            this.cboFeeSt.Name = "cboFeeSt";
            this.cboFeeSt.Size = new System.Drawing.Size(180, 21);
            this.cboFeeSt.TabIndex = 1;
            this.cboFeeSt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(310, 12);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(90, 18);
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboStandard
            // 
            this.cboStandard.Location = new System.Drawing.Point(405, 10);
            this.cboStandard.Name = "cboStandard";
            this.cboStandard.Size = new System.Drawing.Size(150, 21);
            this.cboStandard.TabIndex = 2;
            this.cboStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStandard.SelectedIndexChanged += new System.EventHandler(this.cboStandard_SelectedIndexChanged);
            // 
            // lblDivision
            // 
            this.lblDivision.Location = new System.Drawing.Point(560, 12);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(80, 18);
            this.lblDivision.Text = "Division :";
            this.lblDivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboDivision
            // 
            this.cboDivision.Location = new System.Drawing.Point(645, 10);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Size = new System.Drawing.Size(120, 21);
            this.cboDivision.TabIndex = 3;
            this.cboDivision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(775, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(90, 25);
            this.btnShow.TabIndex = 4;
            this.btnShow.Text = "Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Location = new System.Drawing.Point(10, 42);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(110, 18);
            this.lblPaymentType.Text = "Pay Type :";
            this.lblPaymentType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboPaymentType
            // 
            this.cboPaymentType.Location = new System.Drawing.Point(125, 40);
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.Size = new System.Drawing.Size(180, 21);
            this.cboPaymentType.TabIndex = 5;
            this.cboPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblLedger
            // 
            this.lblLedger.Location = new System.Drawing.Point(310, 42);
            this.lblLedger.Name = "lblLedger";
            this.lblLedger.Size = new System.Drawing.Size(90, 18);
            this.lblLedger.Text = "Ledger :";
            this.lblLedger.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboLedger
            // 
            this.cboLedger.Location = new System.Drawing.Point(405, 40);
            this.cboLedger.Name = "cboLedger";
            this.cboLedger.Size = new System.Drawing.Size(150, 21);
            this.cboLedger.TabIndex = 6;
            this.cboLedger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(560, 42);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(80, 18);
            this.lbldate.Text = "Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReceiptDate
            // 
            this.txtReceiptDate.Location = new System.Drawing.Point(645, 40);
            this.txtReceiptDate.Name = "txtReceiptDate";
            this.txtReceiptDate.Size = new System.Drawing.Size(120, 20);
            this.txtReceiptDate.TabIndex = 7;
            this.txtReceiptDate.Mask = "00/00/0000";
            // 
            // DetailGrid
            // 
            this.DetailGrid.Location = new System.Drawing.Point(10, 75);
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.Size = new System.Drawing.Size(870, 410);
            this.DetailGrid.TabIndex = 8;
            this.DetailGrid.AllowUserToAddRows = false;
            this.MainPanel.Controls.Add(this.lblReceiptBook);
            this.MainPanel.Controls.Add(this.cboFeeSt);
            this.MainPanel.Controls.Add(this.lblStandard);
            this.MainPanel.Controls.Add(this.cboStandard);
            this.MainPanel.Controls.Add(this.lblDivision);
            this.MainPanel.Controls.Add(this.cboDivision);
            this.MainPanel.Controls.Add(this.btnShow);
            this.MainPanel.Controls.Add(this.lblPaymentType);
            this.MainPanel.Controls.Add(this.cboPaymentType);
            this.MainPanel.Controls.Add(this.lblLedger);
            this.MainPanel.Controls.Add(this.cboLedger);
            this.MainPanel.Controls.Add(this.lbldate);
            this.MainPanel.Controls.Add(this.txtReceiptDate);
            this.MainPanel.Controls.Add(this.DetailGrid);
            // 
            // FeeMassReceipt
            // 
            this.ClientSize = new System.Drawing.Size(920, 520);
            this.Controls.Add(this.MainPanel);
            this.ControlBox = false;
            this.Name = "FeeMassReceipt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FeeMassReceipt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblReceiptBook;
        private System.Windows.Forms.ComboBox cboFeeSt;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ComboBox cboStandard;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.ComboBox cboDivision;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.ComboBox cboPaymentType;
        private System.Windows.Forms.Label lblLedger;
        private System.Windows.Forms.ComboBox cboLedger;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.MaskedTextBox txtReceiptDate;
        private System.Windows.Forms.DataGridView DetailGrid;
    }
}
