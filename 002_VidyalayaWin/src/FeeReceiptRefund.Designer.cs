namespace VidyalayaWin
{
    partial class FeeReceiptRefund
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
            this.lblReceipt = new System.Windows.Forms.Label();
            this.lblRefundable = new System.Windows.Forms.Label();
            this.RefundGridView = new System.Windows.Forms.DataGridView();
            this.EntryPanel = new System.Windows.Forms.Panel();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblRefundDate = new System.Windows.Forms.Label();
            this.txtRefundDate = new System.Windows.Forms.MaskedTextBox();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.cboPaymentType = new System.Windows.Forms.ComboBox();
            this.lblChequeNo = new System.Windows.Forms.Label();
            this.txtChequeNo = new System.Windows.Forms.TextBox();
            this.lblBankName = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.txtRemarks = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblReceipt
            // 
            this.lblReceipt.Location = new System.Drawing.Point(20, 15);
            this.lblReceipt.Name = "lblReceipt";
            this.lblReceipt.Size = new System.Drawing.Size(700, 20);
            this.lblReceipt.Text = "";
            this.lblReceipt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRefundable
            // 
            this.lblRefundable.Location = new System.Drawing.Point(20, 40);
            this.lblRefundable.Name = "lblRefundable";
            this.lblRefundable.Size = new System.Drawing.Size(300, 20);
            this.lblRefundable.Text = "";
            this.lblRefundable.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // RefundGridView
            // 
            this.RefundGridView.Location = new System.Drawing.Point(20, 70);
            this.RefundGridView.Name = "RefundGridView";
            this.RefundGridView.Size = new System.Drawing.Size(740, 200);
            this.RefundGridView.TabIndex = 0;
            this.RefundGridView.AllowUserToAddRows = false;
            this.RefundGridView.AllowUserToDeleteRows = false;
            this.RefundGridView.ReadOnly = true;
            this.RefundGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // EntryPanel
            // 
            this.EntryPanel.Location = new System.Drawing.Point(20, 285);
            this.EntryPanel.Name = "EntryPanel";
            this.EntryPanel.Size = new System.Drawing.Size(740, 200);
            this.EntryPanel.TabIndex = 1;
            // 
            // lblAmount
            // 
            this.lblAmount.Location = new System.Drawing.Point(10, 12);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(120, 18);
            this.lblAmount.Text = "Refund Amount :";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(140, 10);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(150, 20);
            this.txtAmount.TabIndex = 2;
            // 
            // lblRefundDate
            // 
            this.lblRefundDate.Location = new System.Drawing.Point(10, 40);
            this.lblRefundDate.Name = "lblRefundDate";
            this.lblRefundDate.Size = new System.Drawing.Size(120, 18);
            this.lblRefundDate.Text = "Refund Date :";
            this.lblRefundDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRefundDate
            // 
            this.txtRefundDate.Location = new System.Drawing.Point(140, 38);
            this.txtRefundDate.Name = "txtRefundDate";
            this.txtRefundDate.Size = new System.Drawing.Size(150, 20);
            this.txtRefundDate.TabIndex = 3;
            this.txtRefundDate.Mask = "00/00/0000";
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Location = new System.Drawing.Point(10, 68);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(120, 18);
            this.lblPaymentType.Text = "Pay Type :";
            this.lblPaymentType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboPaymentType
            // 
            this.cboPaymentType.Location = new System.Drawing.Point(140, 66);
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.Size = new System.Drawing.Size(150, 21);
            this.cboPaymentType.TabIndex = 4;
            this.cboPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblChequeNo
            // 
            this.lblChequeNo.Location = new System.Drawing.Point(300, 12);
            this.lblChequeNo.Name = "lblChequeNo";
            this.lblChequeNo.Size = new System.Drawing.Size(120, 18);
            this.lblChequeNo.Text = "Cheque No. :";
            this.lblChequeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.Location = new System.Drawing.Point(430, 10);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(200, 20);
            this.txtChequeNo.TabIndex = 5;
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(300, 40);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(120, 18);
            this.lblBankName.Text = "Bank :";
            this.lblBankName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(430, 38);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(200, 20);
            this.txtBankName.TabIndex = 6;
            // 
            // lblRemarks
            // 
            this.lblRemarks.Location = new System.Drawing.Point(10, 96);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(120, 18);
            this.lblRemarks.Text = "Remarks :";
            this.lblRemarks.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(140, 94);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(490, 20);
            this.txtRemarks.TabIndex = 7;
            this.EntryPanel.Controls.Add(this.lblAmount);
            this.EntryPanel.Controls.Add(this.txtAmount);
            this.EntryPanel.Controls.Add(this.lblRefundDate);
            this.EntryPanel.Controls.Add(this.txtRefundDate);
            this.EntryPanel.Controls.Add(this.lblPaymentType);
            this.EntryPanel.Controls.Add(this.cboPaymentType);
            this.EntryPanel.Controls.Add(this.lblChequeNo);
            this.EntryPanel.Controls.Add(this.txtChequeNo);
            this.EntryPanel.Controls.Add(this.lblBankName);
            this.EntryPanel.Controls.Add(this.txtBankName);
            this.EntryPanel.Controls.Add(this.lblRemarks);
            this.EntryPanel.Controls.Add(this.txtRemarks);
            // 
            // FeeReceiptRefund
            // 
            this.ClientSize = new System.Drawing.Size(800, 520);
            this.Controls.Add(this.lblReceipt);
            this.Controls.Add(this.lblRefundable);
            this.Controls.Add(this.RefundGridView);
            this.Controls.Add(this.EntryPanel);
            this.ControlBox = false;
            this.Name = "FeeReceiptRefund";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FeeReceiptRefund_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblReceipt;
        private System.Windows.Forms.Label lblRefundable;
        private System.Windows.Forms.DataGridView RefundGridView;
        private System.Windows.Forms.Panel EntryPanel;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblRefundDate;
        private System.Windows.Forms.MaskedTextBox txtRefundDate;
        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.ComboBox cboPaymentType;
        private System.Windows.Forms.Label lblChequeNo;
        private System.Windows.Forms.TextBox txtChequeNo;
        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.TextBox txtRemarks;
    }
}
