namespace VidyalayaWin
{
    partial class FeeHeadReport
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
            this.lblFeeHead = new System.Windows.Forms.Label();
            this.cboFeeHead = new System.Windows.Forms.ComboBox();
            this.lblReceiptBook = new System.Windows.Forms.Label();
            this.cboFeeSt = new System.Windows.Forms.ComboBox();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.txtFromDate = new System.Windows.Forms.MaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MaskedTextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblFeeHead
            // 
            this.lblFeeHead.Location = new System.Drawing.Point(10, 17);
            this.lblFeeHead.Name = "lblFeeHead";
            this.lblFeeHead.Size = new System.Drawing.Size(110, 18);
            this.lblFeeHead.Text = "Fee Head :";
            this.lblFeeHead.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboFeeHead
            // 
            this.cboFeeHead.Location = new System.Drawing.Point(125, 15);
            this.cboFeeHead.Name = "cboFeeHead";
            this.cboFeeHead.Size = new System.Drawing.Size(220, 21);
            this.cboFeeHead.TabIndex = 0;
            this.cboFeeHead.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblReceiptBook
            // 
            this.lblReceiptBook.Location = new System.Drawing.Point(10, 47);
            this.lblReceiptBook.Name = "lblReceiptBook";
            this.lblReceiptBook.Size = new System.Drawing.Size(110, 18);
            this.lblReceiptBook.Text = "Receipt Book :";
            this.lblReceiptBook.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboFeeSt
            // 
            this.cboFeeSt.Location = new System.Drawing.Point(125, 45);
            this.cboFeeSt.Name = "cboFeeSt";
            this.cboFeeSt.Size = new System.Drawing.Size(220, 21);
            this.cboFeeSt.TabIndex = 1;
            this.cboFeeSt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Location = new System.Drawing.Point(10, 77);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(110, 18);
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(125, 75);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(100, 20);
            this.txtFromDate.TabIndex = 2;
            this.txtFromDate.Mask = "00/00/0000";
            // 
            // lblToDate
            // 
            this.lblToDate.Location = new System.Drawing.Point(10, 107);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(110, 18);
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(125, 105);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(100, 20);
            this.txtToDate.TabIndex = 3;
            this.txtToDate.Mask = "00/00/0000";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(170, 145);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(80, 25);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 145);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            // 
            // FeeHeadReport
            // 
            this.ClientSize = new System.Drawing.Size(370, 190);
            this.Controls.Add(this.lblFeeHead);
            this.Controls.Add(this.cboFeeHead);
            this.Controls.Add(this.lblReceiptBook);
            this.Controls.Add(this.cboFeeSt);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnClose);
            this.Name = "FeeHeadReport";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FeeHeadReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblFeeHead;
        private System.Windows.Forms.ComboBox cboFeeHead;
        private System.Windows.Forms.Label lblReceiptBook;
        private System.Windows.Forms.ComboBox cboFeeSt;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.MaskedTextBox txtFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.MaskedTextBox txtToDate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
    }
}
