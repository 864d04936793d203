namespace VidyalayaWin
{
    partial class DepositeReceipt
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
            this.cmbDepartment_ = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.TXTORGID = new System.Windows.Forms.TextBox();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.GRBreport = new System.Windows.Forms.GroupBox();
            this.txtReceiptDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtReceiptDate1 = new System.Windows.Forms.MaskedTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.cmbDepartment = new System.Windows.Forms.ComboBox();
            this.cmbSelectReport = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btncopyRefund = new System.Windows.Forms.Button();
            this.btnCopyDeposite = new System.Windows.Forms.Button();
            this.txtRefundDate = new System.Windows.Forms.MaskedTextBox();
            this.btnShowfeedetail = new System.Windows.Forms.Button();
            this.btnRefund = new System.Windows.Forms.Button();
            this.lblRefundMsg = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lblRefundDate = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.txtrollno = new System.Windows.Forms.TextBox();
            this.txtname = new System.Windows.Forms.TextBox();
            this.txtstandard = new System.Windows.Forms.TextBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtAmountInWord = new System.Windows.Forms.TextBox();
            this.txtCancelRemark = new System.Windows.Forms.TextBox();
            this.lblCancelRemark = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.lblNetAmount = new System.Windows.Forms.Label();
            this.LBLtOTALAMOUNT = new System.Windows.Forms.Label();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblChqDate = new System.Windows.Forms.Label();
            this.lblChq = new System.Windows.Forms.Label();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReceiptId = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblfee = new System.Windows.Forms.Label();
            this.cmbFee = new System.Windows.Forms.ComboBox();
            this.txtChqDate = new System.Windows.Forms.MaskedTextBox();
            this.txtFeeDiscount = new System.Windows.Forms.TextBox();
            this.txtReceiptDate = new System.Windows.Forms.MaskedTextBox();
            this.cmbBankName = new System.Windows.Forms.ComboBox();
            this.txtReceiptAmount = new System.Windows.Forms.TextBox();
            this.txtChqCity = new System.Windows.Forms.TextBox();
            this.txtChequeNo = new System.Windows.Forms.TextBox();
            this.cmbPaymentType = new System.Windows.Forms.ComboBox();
            this.txtReceiptno = new System.Windows.Forms.TextBox();
            this.cmbORG = new System.Windows.Forms.ComboBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.lblFeeDiscount = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblChqCity = new System.Windows.Forms.Label();
            this.lblReceiptDate = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.txtRefundDate2Search = new System.Windows.Forms.MaskedTextBox();
            this.txtRefundDate1Search = new System.Windows.Forms.MaskedTextBox();
            this.txtQreceiptDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtQReceiptDate1 = new System.Windows.Forms.MaskedTextBox();
            this.lblQGrno = new System.Windows.Forms.Label();
            this.txtQGrNo = new System.Windows.Forms.TextBox();
            this.lblQRollNo = new System.Windows.Forms.Label();
            this.txtQrollNo = new System.Windows.Forms.TextBox();
            this.lblThree = new System.Windows.Forms.Label();
            this.lblRefundd = new System.Windows.Forms.Label();
            this.cmbQDivision = new System.Windows.Forms.ComboBox();
            this.lblQdivision = new System.Windows.Forms.Label();
            this.cmbQstandard = new System.Windows.Forms.ComboBox();
            this.lblQstandard = new System.Windows.Forms.Label();
            this.lblTwo = new System.Windows.Forms.Label();
            this.lbl1To = new System.Windows.Forms.Label();
            this.lblqReceiptDate = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtQreceiptno2 = new System.Windows.Forms.TextBox();
            this.lblQReceiptNo = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.txtQReceiptNO1 = new System.Windows.Forms.TextBox();
            this.cmbQOrg = new System.Windows.Forms.ComboBox();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.btnsearch = new System.Windows.Forms.Button();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.MainPanel.SuspendLayout();
            this.GRBreport.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.cmbDepartment_);
            this.MainPanel.Controls.Add(this.label2);
            this.MainPanel.Controls.Add(this.lblGrNo);
            this.MainPanel.Controls.Add(this.txtGrNo);
            this.MainPanel.Controls.Add(this.TXTORGID);
            this.MainPanel.Controls.Add(this.TXTSID);
            this.MainPanel.Controls.Add(this.GRBreport);
            this.MainPanel.Controls.Add(this.groupBox4);
            this.MainPanel.Controls.Add(this.groupBox3);
            this.MainPanel.Controls.Add(this.groupBox2);
            this.MainPanel.Controls.Add(this.lblChqDate);
            this.MainPanel.Controls.Add(this.lblChq);
            this.MainPanel.Controls.Add(this.lblPaymentType);
            this.MainPanel.Controls.Add(this.lblCardNo);
            this.MainPanel.Controls.Add(this.lblReceiptNo);
            this.MainPanel.Controls.Add(this.label1);
            this.MainPanel.Controls.Add(this.txtReceiptId);
            this.MainPanel.Controls.Add(this.groupBox1);
            this.MainPanel.Location = new System.Drawing.Point(3, 17);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(848, 362);
            this.MainPanel.TabIndex = 0;
            // 
            // cmbDepartment_
            // 
            this.cmbDepartment_.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbDepartment_.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDepartment_.FormattingEnabled = true;
            this.cmbDepartment_.Location = new System.Drawing.Point(371, 3);
            this.cmbDepartment_.Name = "cmbDepartment_";
            this.cmbDepartment_.Size = new System.Drawing.Size(100, 21);
            this.cmbDepartment_.TabIndex = 35;
            this.cmbDepartment_.Tag = "";
            this.cmbDepartment_.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(312, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 13);
            this.label2.TabIndex = 34;
            this.label2.Tag = "";
            this.label2.Text = "Bank :";
            this.label2.Visible = false;
            // 
            // lblGrNo
            // 
            this.lblGrNo.AutoSize = true;
            this.lblGrNo.Location = new System.Drawing.Point(476, 6);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(30, 13);
            this.lblGrNo.TabIndex = 33;
            this.lblGrNo.Tag = "";
            this.lblGrNo.Text = "Grno";
            this.lblGrNo.Visible = false;
            // 
            // txtGrNo
            // 
            this.txtGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtGrNo.Location = new System.Drawing.Point(512, 4);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(54, 20);
            this.txtGrNo.TabIndex = 32;
            this.txtGrNo.Tag = "";
            this.txtGrNo.Visible = false;
            // 
            // TXTORGID
            // 
            this.TXTORGID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXTORGID.Location = new System.Drawing.Point(205, 3);
            this.TXTORGID.Name = "TXTORGID";
            this.TXTORGID.Size = new System.Drawing.Size(104, 20);
            this.TXTORGID.TabIndex = 29;
            this.TXTORGID.Tag = "";
            this.TXTORGID.Visible = false;
            // 
            // TXTSID
            // 
            this.TXTSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TXTSID.Location = new System.Drawing.Point(108, 3);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(91, 20);
            this.TXTSID.TabIndex = 28;
            this.TXTSID.Tag = "";
            this.TXTSID.Visible = false;
            // 
            // GRBreport
            // 
            this.GRBreport.Controls.Add(this.txtReceiptDate2);
            this.GRBreport.Controls.Add(this.txtReceiptDate1);
            this.GRBreport.Controls.Add(this.label24);
            this.GRBreport.Controls.Add(this.btnOk);
            this.GRBreport.Controls.Add(this.cmbDepartment);
            this.GRBreport.Controls.Add(this.cmbSelectReport);
            this.GRBreport.Controls.Add(this.label23);
            this.GRBreport.Controls.Add(this.lblDate);
            this.GRBreport.Controls.Add(this.label22);
            this.GRBreport.Location = new System.Drawing.Point(443, 221);
            this.GRBreport.Name = "GRBreport";
            this.GRBreport.Size = new System.Drawing.Size(389, 130);
            this.GRBreport.TabIndex = 27;
            this.GRBreport.TabStop = false;
            this.GRBreport.Tag = "";
            this.GRBreport.Text = "Report";
            // 
            // txtReceiptDate2
            // 
            this.txtReceiptDate2.Location = new System.Drawing.Point(281, 73);
            this.txtReceiptDate2.Mask = "00/00/0000";
            this.txtReceiptDate2.Name = "txtReceiptDate2";
            this.txtReceiptDate2.Size = new System.Drawing.Size(89, 20);
            this.txtReceiptDate2.TabIndex = 98;
            this.txtReceiptDate2.Tag = "3";
            this.txtReceiptDate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtReceiptDate1
            // 
            this.txtReceiptDate1.Location = new System.Drawing.Point(142, 73);
            this.txtReceiptDate1.Mask = "00/00/0000";
            this.txtReceiptDate1.Name = "txtReceiptDate1";
            this.txtReceiptDate1.Size = new System.Drawing.Size(89, 20);
            this.txtReceiptDate1.TabIndex = 97;
            this.txtReceiptDate1.Tag = "3";
            this.txtReceiptDate1.ValidatingType = typeof(System.DateTime);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(248, 77);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(19, 13);
            this.label24.TabIndex = 39;
            this.label24.Tag = "3";
            this.label24.Text = "<=";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(142, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(152, 24);
            this.btnOk.TabIndex = 38;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // cmbDepartment
            // 
            this.cmbDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbDepartment.FormattingEnabled = true;
            this.cmbDepartment.Location = new System.Drawing.Point(142, 46);
            this.cmbDepartment.Name = "cmbDepartment";
            this.cmbDepartment.Size = new System.Drawing.Size(232, 21);
            this.cmbDepartment.TabIndex = 30;
            this.cmbDepartment.Tag = "3";
            // 
            // cmbSelectReport
            // 
            this.cmbSelectReport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSelectReport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSelectReport.FormattingEnabled = true;
            this.cmbSelectReport.Location = new System.Drawing.Point(142, 19);
            this.cmbSelectReport.Name = "cmbSelectReport";
            this.cmbSelectReport.Size = new System.Drawing.Size(232, 21);
            this.cmbSelectReport.TabIndex = 28;
            this.cmbSelectReport.Tag = "3";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(6, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(101, 18);
            this.label23.TabIndex = 31;
            this.label23.Tag = "3";
            this.label23.Text = "Department :";
            this.label23.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(6, 77);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(101, 18);
            this.lblDate.TabIndex = 29;
            this.lblDate.Text = "Date :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(6, 22);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(101, 18);
            this.label22.TabIndex = 29;
            this.label22.Tag = "3";
            this.label22.Text = "Select Report :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btncopyRefund);
            this.groupBox4.Controls.Add(this.btnCopyDeposite);
            this.groupBox4.Controls.Add(this.txtRefundDate);
            this.groupBox4.Controls.Add(this.btnShowfeedetail);
            this.groupBox4.Controls.Add(this.btnRefund);
            this.groupBox4.Controls.Add(this.lblRefundMsg);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.lblRefundDate);
            this.groupBox4.Location = new System.Drawing.Point(442, 101);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(390, 113);
            this.groupBox4.TabIndex = 26;
            this.groupBox4.TabStop = false;
            this.groupBox4.Tag = "";
            // 
            // btncopyRefund
            // 
            this.btncopyRefund.Location = new System.Drawing.Point(291, 81);
            this.btncopyRefund.Name = "btncopyRefund";
            this.btncopyRefund.Size = new System.Drawing.Size(91, 25);
            this.btncopyRefund.TabIndex = 99;
            this.btncopyRefund.Tag = "3";
            this.btncopyRefund.Text = "Copy Refund";
            this.btncopyRefund.UseVisualStyleBackColor = true;
            this.btncopyRefund.Click += new System.EventHandler(this.btncopyRefund_Click);
            // 
            // btnCopyDeposite
            // 
            this.btnCopyDeposite.Location = new System.Drawing.Point(189, 81);
            this.btnCopyDeposite.Name = "btnCopyDeposite";
            this.btnCopyDeposite.Size = new System.Drawing.Size(91, 25);
            this.btnCopyDeposite.TabIndex = 98;
            this.btnCopyDeposite.Tag = "3";
            this.btnCopyDeposite.Text = "Copy Deposite";
            this.btnCopyDeposite.UseVisualStyleBackColor = true;
            this.btnCopyDeposite.Click += new System.EventHandler(this.btnCopyDeposite_Click);
            // 
            // txtRefundDate
            // 
            this.txtRefundDate.Location = new System.Drawing.Point(122, 17);
            this.txtRefundDate.Mask = "00/00/0000";
            this.txtRefundDate.Name = "txtRefundDate";
            this.txtRefundDate.Size = new System.Drawing.Size(89, 20);
            this.txtRefundDate.TabIndex = 97;
            this.txtRefundDate.Tag = "3";
            this.txtRefundDate.ValidatingType = typeof(System.DateTime);
            // 
            // btnShowfeedetail
            // 
            this.btnShowfeedetail.Location = new System.Drawing.Point(230, 51);
            this.btnShowfeedetail.Name = "btnShowfeedetail";
            this.btnShowfeedetail.Size = new System.Drawing.Size(152, 25);
            this.btnShowfeedetail.TabIndex = 35;
            this.btnShowfeedetail.Tag = "3";
            this.btnShowfeedetail.Text = "Show Fee Details";
            this.btnShowfeedetail.UseVisualStyleBackColor = true;
            this.btnShowfeedetail.Click += new System.EventHandler(this.btnShowfeedetail_Click);
            // 
            // btnRefund
            // 
            this.btnRefund.Location = new System.Drawing.Point(243, 15);
            this.btnRefund.Name = "btnRefund";
            this.btnRefund.Size = new System.Drawing.Size(139, 23);
            this.btnRefund.TabIndex = 34;
            this.btnRefund.Tag = "";
            this.btnRefund.Text = "Refund Deposite";
            this.btnRefund.UseVisualStyleBackColor = true;
            this.btnRefund.Click += new System.EventHandler(this.btnRefund_Click);
            // 
            // lblRefundMsg
            // 
            this.lblRefundMsg.Location = new System.Drawing.Point(6, 81);
            this.lblRefundMsg.Name = "lblRefundMsg";
            this.lblRefundMsg.Size = new System.Drawing.Size(101, 18);
            this.lblRefundMsg.TabIndex = 37;
            this.lblRefundMsg.Tag = "3";
            this.lblRefundMsg.Text = "Refund :";
            this.lblRefundMsg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(6, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(101, 18);
            this.label20.TabIndex = 36;
            this.label20.Tag = "3";
            this.label20.Text = "Deposited :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRefundDate
            // 
            this.lblRefundDate.Location = new System.Drawing.Point(6, 20);
            this.lblRefundDate.Name = "lblRefundDate";
            this.lblRefundDate.Size = new System.Drawing.Size(101, 18);
            this.lblRefundDate.TabIndex = 33;
            this.lblRefundDate.Text = "Refund Date :";
            this.lblRefundDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblRollNo);
            this.groupBox3.Controls.Add(this.txtrollno);
            this.groupBox3.Controls.Add(this.txtname);
            this.groupBox3.Controls.Add(this.txtstandard);
            this.groupBox3.Controls.Add(this.lblStandard);
            this.groupBox3.Controls.Add(this.lblName);
            this.groupBox3.Location = new System.Drawing.Point(442, 22);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(390, 72);
            this.groupBox3.TabIndex = 25;
            this.groupBox3.TabStop = false;
            this.groupBox3.Tag = "";
            // 
            // lblRollNo
            // 
            this.lblRollNo.AutoSize = true;
            this.lblRollNo.Location = new System.Drawing.Point(217, 43);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(51, 13);
            this.lblRollNo.TabIndex = 31;
            this.lblRollNo.Text = "Roll No. :";
            // 
            // txtrollno
            // 
            this.txtrollno.Location = new System.Drawing.Point(292, 40);
            this.txtrollno.Name = "txtrollno";
            this.txtrollno.Size = new System.Drawing.Size(91, 20);
            this.txtrollno.TabIndex = 30;
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(109, 14);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(274, 20);
            this.txtname.TabIndex = 26;
            // 
            // txtstandard
            // 
            this.txtstandard.Location = new System.Drawing.Point(113, 38);
            this.txtstandard.Name = "txtstandard";
            this.txtstandard.Size = new System.Drawing.Size(95, 20);
            this.txtstandard.TabIndex = 28;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(6, 43);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(101, 18);
            this.lblStandard.TabIndex = 29;
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(6, 17);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(101, 18);
            this.lblName.TabIndex = 27;
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.txtAmountInWord);
            this.groupBox2.Controls.Add(this.txtCancelRemark);
            this.groupBox2.Controls.Add(this.lblCancelRemark);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.textBox6);
            this.groupBox2.Controls.Add(this.lblNetAmount);
            this.groupBox2.Controls.Add(this.LBLtOTALAMOUNT);
            this.groupBox2.Controls.Add(this.txtAmount);
            this.groupBox2.Location = new System.Drawing.Point(3, 221);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(434, 130);
            this.groupBox2.TabIndex = 24;
            this.groupBox2.TabStop = false;
            this.groupBox2.Tag = "";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(9, 99);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(90, 13);
            this.label38.TabIndex = 32;
            this.label38.Tag = "3";
            this.label38.Text = "Amount In Word :";
            // 
            // txtAmountInWord
            // 
            this.txtAmountInWord.Location = new System.Drawing.Point(172, 95);
            this.txtAmountInWord.Name = "txtAmountInWord";
            this.txtAmountInWord.Size = new System.Drawing.Size(240, 20);
            this.txtAmountInWord.TabIndex = 31;
            // 
            // txtCancelRemark
            // 
            this.txtCancelRemark.Location = new System.Drawing.Point(7, 69);
            this.txtCancelRemark.Name = "txtCancelRemark";
            this.txtCancelRemark.Size = new System.Drawing.Size(405, 20);
            this.txtCancelRemark.TabIndex = 30;
            // 
            // lblCancelRemark
            // 
            this.lblCancelRemark.AutoSize = true;
            this.lblCancelRemark.Location = new System.Drawing.Point(7, 45);
            this.lblCancelRemark.Name = "lblCancelRemark";
            this.lblCancelRemark.Size = new System.Drawing.Size(86, 13);
            this.lblCancelRemark.TabIndex = 29;
            this.lblCancelRemark.Text = "Cancel Remark :";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(149, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(94, 13);
            this.label13.TabIndex = 28;
            this.label13.Tag = "3";
            this.label13.Text = "Deposite Amount :";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(312, 39);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(100, 20);
            this.textBox6.TabIndex = 27;
            // 
            // lblNetAmount
            // 
            this.lblNetAmount.AutoSize = true;
            this.lblNetAmount.Location = new System.Drawing.Point(10, 16);
            this.lblNetAmount.Name = "lblNetAmount";
            this.lblNetAmount.Size = new System.Drawing.Size(69, 13);
            this.lblNetAmount.TabIndex = 25;
            this.lblNetAmount.Tag = "3";
            this.lblNetAmount.Text = "Net Amount :";
            // 
            // LBLtOTALAMOUNT
            // 
            this.LBLtOTALAMOUNT.AutoSize = true;
            this.LBLtOTALAMOUNT.Location = new System.Drawing.Point(167, 19);
            this.LBLtOTALAMOUNT.Name = "LBLtOTALAMOUNT";
            this.LBLtOTALAMOUNT.Size = new System.Drawing.Size(76, 13);
            this.LBLtOTALAMOUNT.TabIndex = 26;
            this.LBLtOTALAMOUNT.Tag = "";
            this.LBLtOTALAMOUNT.Text = "Total Amount :";
            // 
            // txtAmount
            // 
            this.txtAmount.Location = new System.Drawing.Point(312, 13);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(100, 20);
            this.txtAmount.TabIndex = 25;
            this.txtAmount.Validated += new System.EventHandler(this.txtAmount_Validated);
            // 
            // lblChqDate
            // 
            this.lblChqDate.Location = new System.Drawing.Point(10, 174);
            this.lblChqDate.Name = "lblChqDate";
            this.lblChqDate.Size = new System.Drawing.Size(89, 18);
            this.lblChqDate.TabIndex = 17;
            this.lblChqDate.Tag = "";
            this.lblChqDate.Text = "Chq Date :";
            this.lblChqDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblChq
            // 
            this.lblChq.Location = new System.Drawing.Point(10, 148);
            this.lblChq.Name = "lblChq";
            this.lblChq.Size = new System.Drawing.Size(89, 18);
            this.lblChq.TabIndex = 15;
            this.lblChq.Tag = "";
            this.lblChq.Text = "Chq No. :";
            this.lblChq.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Location = new System.Drawing.Point(10, 121);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(89, 18);
            this.lblPaymentType.TabIndex = 13;
            this.lblPaymentType.Tag = "";
            this.lblPaymentType.Text = "Pay Type :";
            this.lblPaymentType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCardNo
            // 
            this.lblCardNo.Location = new System.Drawing.Point(10, 95);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(89, 18);
            this.lblCardNo.TabIndex = 7;
            this.lblCardNo.Tag = "";
            this.lblCardNo.Text = "Card No. :";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.Location = new System.Drawing.Point(10, 69);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(89, 18);
            this.lblReceiptNo.TabIndex = 5;
            this.lblReceiptNo.Tag = "";
            this.lblReceiptNo.Text = "Receipt No. :";
            this.lblReceiptNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 18);
            this.label1.TabIndex = 3;
            this.label1.Tag = "3";
            this.label1.Text = "Dept :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReceiptId
            // 
            this.txtReceiptId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptId.Location = new System.Drawing.Point(9, 3);
            this.txtReceiptId.Name = "txtReceiptId";
            this.txtReceiptId.Size = new System.Drawing.Size(93, 20);
            this.txtReceiptId.TabIndex = 1;
            this.txtReceiptId.Tag = "";
            this.txtReceiptId.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblfee);
            this.groupBox1.Controls.Add(this.cmbFee);
            this.groupBox1.Controls.Add(this.txtChqDate);
            this.groupBox1.Controls.Add(this.txtFeeDiscount);
            this.groupBox1.Controls.Add(this.txtReceiptDate);
            this.groupBox1.Controls.Add(this.cmbBankName);
            this.groupBox1.Controls.Add(this.txtReceiptAmount);
            this.groupBox1.Controls.Add(this.txtChqCity);
            this.groupBox1.Controls.Add(this.txtChequeNo);
            this.groupBox1.Controls.Add(this.cmbPaymentType);
            this.groupBox1.Controls.Add(this.txtReceiptno);
            this.groupBox1.Controls.Add(this.cmbORG);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.lblFeeDiscount);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.lblChqCity);
            this.groupBox1.Controls.Add(this.lblReceiptDate);
            this.groupBox1.Controls.Add(this.lblBank);
            this.groupBox1.Location = new System.Drawing.Point(3, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(434, 200);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "";
            // 
            // lblfee
            // 
            this.lblfee.Location = new System.Drawing.Point(12, 176);
            this.lblfee.Name = "lblfee";
            this.lblfee.Size = new System.Drawing.Size(83, 18);
            this.lblfee.TabIndex = 35;
            this.lblfee.Tag = "3";
            this.lblfee.Text = "Fee :";
            this.lblfee.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbFee
            // 
            this.cmbFee.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbFee.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbFee.FormattingEnabled = true;
            this.cmbFee.Location = new System.Drawing.Point(105, 169);
            this.cmbFee.Name = "cmbFee";
            this.cmbFee.Size = new System.Drawing.Size(93, 21);
            this.cmbFee.TabIndex = 34;
            this.cmbFee.Tag = "";
            // 
            // txtChqDate
            // 
            this.txtChqDate.Location = new System.Drawing.Point(105, 145);
            this.txtChqDate.Mask = "00/00/0000";
            this.txtChqDate.Name = "txtChqDate";
            this.txtChqDate.Size = new System.Drawing.Size(93, 20);
            this.txtChqDate.TabIndex = 97;
            this.txtChqDate.Tag = "3";
            this.txtChqDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtFeeDiscount
            // 
            this.txtFeeDiscount.Location = new System.Drawing.Point(309, 97);
            this.txtFeeDiscount.Name = "txtFeeDiscount";
            this.txtFeeDiscount.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFeeDiscount.Size = new System.Drawing.Size(103, 20);
            this.txtFeeDiscount.TabIndex = 29;
            this.txtFeeDiscount.Tag = "";
            this.txtFeeDiscount.TextChanged += new System.EventHandler(this.txtFeeDiscount_TextChanged);
            // 
            // txtReceiptDate
            // 
            this.txtReceiptDate.Location = new System.Drawing.Point(309, 44);
            this.txtReceiptDate.Mask = "00/00/0000";
            this.txtReceiptDate.Name = "txtReceiptDate";
            this.txtReceiptDate.Size = new System.Drawing.Size(103, 20);
            this.txtReceiptDate.TabIndex = 97;
            this.txtReceiptDate.Tag = "3";
            this.txtReceiptDate.ValidatingType = typeof(System.DateTime);
            // 
            // cmbBankName
            // 
            this.cmbBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBankName.FormattingEnabled = true;
            this.cmbBankName.Location = new System.Drawing.Point(309, 123);
            this.cmbBankName.Name = "cmbBankName";
            this.cmbBankName.Size = new System.Drawing.Size(103, 21);
            this.cmbBankName.TabIndex = 22;
            this.cmbBankName.Tag = "";
            // 
            // txtReceiptAmount
            // 
            this.txtReceiptAmount.Location = new System.Drawing.Point(309, 71);
            this.txtReceiptAmount.Name = "txtReceiptAmount";
            this.txtReceiptAmount.Size = new System.Drawing.Size(103, 20);
            this.txtReceiptAmount.TabIndex = 10;
            this.txtReceiptAmount.Tag = "";
            // 
            // txtChqCity
            // 
            this.txtChqCity.Location = new System.Drawing.Point(309, 150);
            this.txtChqCity.Name = "txtChqCity";
            this.txtChqCity.Size = new System.Drawing.Size(103, 20);
            this.txtChqCity.TabIndex = 20;
            this.txtChqCity.Tag = "";
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.Location = new System.Drawing.Point(105, 122);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(93, 20);
            this.txtChequeNo.TabIndex = 14;
            // 
            // cmbPaymentType
            // 
            this.cmbPaymentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPaymentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPaymentType.FormattingEnabled = true;
            this.cmbPaymentType.Location = new System.Drawing.Point(105, 95);
            this.cmbPaymentType.Name = "cmbPaymentType";
            this.cmbPaymentType.Size = new System.Drawing.Size(93, 21);
            this.cmbPaymentType.TabIndex = 12;
            this.cmbPaymentType.Tag = "3";
            this.cmbPaymentType.SelectedIndexChanged += new System.EventHandler(this.cmbPaymentType_SelectedIndexChanged);
            // 
            // txtReceiptno
            // 
            this.txtReceiptno.Location = new System.Drawing.Point(105, 43);
            this.txtReceiptno.Name = "txtReceiptno";
            this.txtReceiptno.Size = new System.Drawing.Size(93, 20);
            this.txtReceiptno.TabIndex = 4;
            this.txtReceiptno.Tag = "";
            // 
            // cmbORG
            // 
            this.cmbORG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbORG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbORG.FormattingEnabled = true;
            this.cmbORG.Location = new System.Drawing.Point(105, 16);
            this.cmbORG.Name = "cmbORG";
            this.cmbORG.Size = new System.Drawing.Size(307, 21);
            this.cmbORG.TabIndex = 2;
            this.cmbORG.Tag = "3";
            this.cmbORG.SelectedIndexChanged += new System.EventHandler(this.CBOORG_SelectedIndexChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(105, 69);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(93, 20);
            this.textBox2.TabIndex = 6;
            // 
            // lblFeeDiscount
            // 
            this.lblFeeDiscount.Location = new System.Drawing.Point(204, 100);
            this.lblFeeDiscount.Name = "lblFeeDiscount";
            this.lblFeeDiscount.Size = new System.Drawing.Size(95, 18);
            this.lblFeeDiscount.TabIndex = 30;
            this.lblFeeDiscount.Tag = "";
            this.lblFeeDiscount.Text = "Discount :";
            this.lblFeeDiscount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(204, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 18);
            this.label5.TabIndex = 11;
            this.label5.Tag = "3";
            this.label5.Text = "Amount :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblChqCity
            // 
            this.lblChqCity.Location = new System.Drawing.Point(204, 153);
            this.lblChqCity.Name = "lblChqCity";
            this.lblChqCity.Size = new System.Drawing.Size(95, 18);
            this.lblChqCity.TabIndex = 21;
            this.lblChqCity.Tag = "";
            this.lblChqCity.Text = "Chq City :";
            this.lblChqCity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblReceiptDate
            // 
            this.lblReceiptDate.Location = new System.Drawing.Point(204, 51);
            this.lblReceiptDate.Name = "lblReceiptDate";
            this.lblReceiptDate.Size = new System.Drawing.Size(95, 18);
            this.lblReceiptDate.TabIndex = 9;
            this.lblReceiptDate.Tag = "";
            this.lblReceiptDate.Text = "Date :";
            this.lblReceiptDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(204, 127);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(95, 18);
            this.lblBank.TabIndex = 19;
            this.lblBank.Tag = "";
            this.lblBank.Text = "Bank :";
            this.lblBank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.txtRefundDate2Search);
            this.FindPanel.Controls.Add(this.txtRefundDate1Search);
            this.FindPanel.Controls.Add(this.txtQreceiptDate2);
            this.FindPanel.Controls.Add(this.txtQReceiptDate1);
            this.FindPanel.Controls.Add(this.lblQGrno);
            this.FindPanel.Controls.Add(this.txtQGrNo);
            this.FindPanel.Controls.Add(this.lblQRollNo);
            this.FindPanel.Controls.Add(this.txtQrollNo);
            this.FindPanel.Controls.Add(this.lblThree);
            this.FindPanel.Controls.Add(this.lblRefundd);
            this.FindPanel.Controls.Add(this.cmbQDivision);
            this.FindPanel.Controls.Add(this.lblQdivision);
            this.FindPanel.Controls.Add(this.cmbQstandard);
            this.FindPanel.Controls.Add(this.lblQstandard);
            this.FindPanel.Controls.Add(this.lblTwo);
            this.FindPanel.Controls.Add(this.lbl1To);
            this.FindPanel.Controls.Add(this.lblqReceiptDate);
            this.FindPanel.Controls.Add(this.label26);
            this.FindPanel.Controls.Add(this.txtQreceiptno2);
            this.FindPanel.Controls.Add(this.lblQReceiptNo);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.txtQReceiptNO1);
            this.FindPanel.Controls.Add(this.cmbQOrg);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.lblSearch);
            this.FindPanel.Controls.Add(this.btnsearch);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(3, 370);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(855, 435);
            this.FindPanel.TabIndex = 3;
            this.FindPanel.Tag = "3";
            // 
            // txtRefundDate2Search
            // 
            this.txtRefundDate2Search.Location = new System.Drawing.Point(302, 102);
            this.txtRefundDate2Search.Mask = "00/00/0000";
            this.txtRefundDate2Search.Name = "txtRefundDate2Search";
            this.txtRefundDate2Search.Size = new System.Drawing.Size(135, 20);
            this.txtRefundDate2Search.TabIndex = 100;
            this.txtRefundDate2Search.Tag = "3";
            this.txtRefundDate2Search.ValidatingType = typeof(System.DateTime);
            // 
            // txtRefundDate1Search
            // 
            this.txtRefundDate1Search.Location = new System.Drawing.Point(122, 106);
            this.txtRefundDate1Search.Mask = "00/00/0000";
            this.txtRefundDate1Search.Name = "txtRefundDate1Search";
            this.txtRefundDate1Search.Size = new System.Drawing.Size(124, 20);
            this.txtRefundDate1Search.TabIndex = 99;
            this.txtRefundDate1Search.Tag = "3";
            this.txtRefundDate1Search.ValidatingType = typeof(System.DateTime);
            // 
            // txtQreceiptDate2
            // 
            this.txtQreceiptDate2.Location = new System.Drawing.Point(302, 76);
            this.txtQreceiptDate2.Mask = "00/00/0000";
            this.txtQreceiptDate2.Name = "txtQreceiptDate2";
            this.txtQreceiptDate2.Size = new System.Drawing.Size(135, 20);
            this.txtQreceiptDate2.TabIndex = 98;
            this.txtQreceiptDate2.Tag = "3";
            this.txtQreceiptDate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtQReceiptDate1
            // 
            this.txtQReceiptDate1.Location = new System.Drawing.Point(122, 80);
            this.txtQReceiptDate1.Mask = "00/00/0000";
            this.txtQReceiptDate1.Name = "txtQReceiptDate1";
            this.txtQReceiptDate1.Size = new System.Drawing.Size(124, 20);
            this.txtQReceiptDate1.TabIndex = 97;
            this.txtQReceiptDate1.Tag = "3";
            this.txtQReceiptDate1.ValidatingType = typeof(System.DateTime);
            // 
            // lblQGrno
            // 
            this.lblQGrno.Location = new System.Drawing.Point(443, 83);
            this.lblQGrno.Name = "lblQGrno";
            this.lblQGrno.Size = new System.Drawing.Size(100, 18);
            this.lblQGrno.TabIndex = 50;
            this.lblQGrno.Tag = "";
            this.lblQGrno.Text = "Gr No. :";
            this.lblQGrno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQGrNo
            // 
            this.txtQGrNo.Location = new System.Drawing.Point(550, 83);
            this.txtQGrNo.Name = "txtQGrNo";
            this.txtQGrNo.Size = new System.Drawing.Size(124, 20);
            this.txtQGrNo.TabIndex = 49;
            this.txtQGrNo.Tag = "";
            // 
            // lblQRollNo
            // 
            this.lblQRollNo.Location = new System.Drawing.Point(443, 57);
            this.lblQRollNo.Name = "lblQRollNo";
            this.lblQRollNo.Size = new System.Drawing.Size(100, 18);
            this.lblQRollNo.TabIndex = 48;
            this.lblQRollNo.Tag = "";
            this.lblQRollNo.Text = "Roll Np :";
            this.lblQRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQrollNo
            // 
            this.txtQrollNo.Location = new System.Drawing.Point(550, 57);
            this.txtQrollNo.Name = "txtQrollNo";
            this.txtQrollNo.Size = new System.Drawing.Size(124, 20);
            this.txtQrollNo.TabIndex = 47;
            this.txtQrollNo.Tag = "";
            // 
            // lblThree
            // 
            this.lblThree.AutoSize = true;
            this.lblThree.Location = new System.Drawing.Point(264, 106);
            this.lblThree.Name = "lblThree";
            this.lblThree.Size = new System.Drawing.Size(20, 13);
            this.lblThree.TabIndex = 46;
            this.lblThree.Tag = "";
            this.lblThree.Text = "To";
            // 
            // lblRefundd
            // 
            this.lblRefundd.Location = new System.Drawing.Point(14, 106);
            this.lblRefundd.Name = "lblRefundd";
            this.lblRefundd.Size = new System.Drawing.Size(100, 18);
            this.lblRefundd.TabIndex = 44;
            this.lblRefundd.Tag = "";
            this.lblRefundd.Text = "Refund Date :";
            this.lblRefundd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbQDivision
            // 
            this.cmbQDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbQDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQDivision.FormattingEnabled = true;
            this.cmbQDivision.Location = new System.Drawing.Point(704, 25);
            this.cmbQDivision.Name = "cmbQDivision";
            this.cmbQDivision.Size = new System.Drawing.Size(100, 21);
            this.cmbQDivision.TabIndex = 28;
            this.cmbQDivision.Tag = "";
            // 
            // lblQdivision
            // 
            this.lblQdivision.AutoSize = true;
            this.lblQdivision.Location = new System.Drawing.Point(624, 28);
            this.lblQdivision.Name = "lblQdivision";
            this.lblQdivision.Size = new System.Drawing.Size(50, 13);
            this.lblQdivision.TabIndex = 31;
            this.lblQdivision.Tag = "";
            this.lblQdivision.Text = "Division :";
            // 
            // cmbQstandard
            // 
            this.cmbQstandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbQstandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQstandard.FormattingEnabled = true;
            this.cmbQstandard.Location = new System.Drawing.Point(499, 25);
            this.cmbQstandard.Name = "cmbQstandard";
            this.cmbQstandard.Size = new System.Drawing.Size(100, 21);
            this.cmbQstandard.TabIndex = 29;
            this.cmbQstandard.Tag = "";
            this.cmbQstandard.SelectedIndexChanged += new System.EventHandler(this.cmbQstandard_SelectedIndexChanged);
            // 
            // lblQstandard
            // 
            this.lblQstandard.AutoSize = true;
            this.lblQstandard.Location = new System.Drawing.Point(415, 28);
            this.lblQstandard.Name = "lblQstandard";
            this.lblQstandard.Size = new System.Drawing.Size(56, 13);
            this.lblQstandard.TabIndex = 28;
            this.lblQstandard.Tag = "";
            this.lblQstandard.Text = "Standard :";
            // 
            // lblTwo
            // 
            this.lblTwo.AutoSize = true;
            this.lblTwo.Location = new System.Drawing.Point(264, 80);
            this.lblTwo.Name = "lblTwo";
            this.lblTwo.Size = new System.Drawing.Size(20, 13);
            this.lblTwo.TabIndex = 42;
            this.lblTwo.Tag = "";
            this.lblTwo.Text = "To";
            // 
            // lbl1To
            // 
            this.lbl1To.AutoSize = true;
            this.lbl1To.Location = new System.Drawing.Point(264, 54);
            this.lbl1To.Name = "lbl1To";
            this.lbl1To.Size = new System.Drawing.Size(20, 13);
            this.lbl1To.TabIndex = 31;
            this.lbl1To.Tag = "";
            this.lbl1To.Text = "To";
            // 
            // lblqReceiptDate
            // 
            this.lblqReceiptDate.Location = new System.Drawing.Point(14, 80);
            this.lblqReceiptDate.Name = "lblqReceiptDate";
            this.lblqReceiptDate.Size = new System.Drawing.Size(100, 18);
            this.lblqReceiptDate.TabIndex = 40;
            this.lblqReceiptDate.Tag = "";
            this.lblqReceiptDate.Text = "Date :";
            this.lblqReceiptDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(14, 28);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 18);
            this.label26.TabIndex = 29;
            this.label26.Tag = "3";
            this.label26.Text = "Org :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQreceiptno2
            // 
            this.txtQreceiptno2.Location = new System.Drawing.Point(302, 50);
            this.txtQreceiptno2.Name = "txtQreceiptno2";
            this.txtQreceiptno2.Size = new System.Drawing.Size(135, 20);
            this.txtQreceiptno2.TabIndex = 30;
            this.txtQreceiptno2.Tag = "";
            // 
            // lblQReceiptNo
            // 
            this.lblQReceiptNo.Location = new System.Drawing.Point(14, 54);
            this.lblQReceiptNo.Name = "lblQReceiptNo";
            this.lblQReceiptNo.Size = new System.Drawing.Size(100, 18);
            this.lblQReceiptNo.TabIndex = 29;
            this.lblQReceiptNo.Tag = "";
            this.lblQReceiptNo.Text = "No :";
            this.lblQReceiptNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 405);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // txtQReceiptNO1
            // 
            this.txtQReceiptNO1.Location = new System.Drawing.Point(122, 51);
            this.txtQReceiptNO1.Name = "txtQReceiptNO1";
            this.txtQReceiptNO1.Size = new System.Drawing.Size(124, 20);
            this.txtQReceiptNO1.TabIndex = 28;
            this.txtQReceiptNO1.Tag = "";
            // 
            // cmbQOrg
            // 
            this.cmbQOrg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQOrg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQOrg.FormattingEnabled = true;
            this.cmbQOrg.Location = new System.Drawing.Point(122, 23);
            this.cmbQOrg.Name = "cmbQOrg";
            this.cmbQOrg.Size = new System.Drawing.Size(256, 21);
            this.cmbQOrg.TabIndex = 28;
            this.cmbQOrg.Tag = "3";
            this.cmbQOrg.SelectedIndexChanged += new System.EventHandler(this.cmbQOrg_SelectedIndexChanged);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 405);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(0, 4);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 13);
            this.lblSearch.TabIndex = 4;
            this.lblSearch.Tag = "";
            this.lblSearch.Text = "Search :";
            // 
            // btnsearch
            // 
            this.btnsearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsearch.Location = new System.Drawing.Point(713, 63);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(131, 45);
            this.btnsearch.TabIndex = 3;
            this.btnsearch.Tag = "";
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = true;
            this.btnsearch.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(10, 132);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(834, 302);
            this.FindGridView.TabIndex = 0;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(4, 28);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(698, 347);
            this.DetailGridView.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.DetailGridView);
            this.panel1.Location = new System.Drawing.Point(3, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(855, 407);
            this.panel1.TabIndex = 5;
            this.panel1.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(661, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(41, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // DepositeReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(863, 629);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.panel1);
            this.Name = "DepositeReceipt";
            this.Tag = "3";
            this.Activated += new System.EventHandler(this.DepositeReceipt_Activated);
            this.Load += new System.EventHandler(this.DepositeReceipt_Load);
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.GRBreport.ResumeLayout(false);
            this.GRBreport.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.TextBox txtReceiptId;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.GroupBox GRBreport;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.ComboBox cmbDepartment;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cmbSelectReport;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblRefundMsg;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Button btnShowfeedetail;
        private System.Windows.Forms.Button btnRefund;
        private System.Windows.Forms.Label lblRefundDate;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblRollNo;
        private System.Windows.Forms.TextBox txtrollno;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtstandard;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtCancelRemark;
        private System.Windows.Forms.Label lblCancelRemark;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label lblNetAmount;
        private System.Windows.Forms.Label LBLtOTALAMOUNT;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.ComboBox cmbBankName;
        private System.Windows.Forms.Label lblChqCity;
        private System.Windows.Forms.TextBox txtChqCity;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.Label lblChqDate;
        private System.Windows.Forms.Label lblChq;
        private System.Windows.Forms.TextBox txtChequeNo;
        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.ComboBox cmbPaymentType;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtReceiptAmount;
        private System.Windows.Forms.Label lblReceiptDate;
        private System.Windows.Forms.Label lblCardNo;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label lblReceiptNo;
        private System.Windows.Forms.TextBox txtReceiptno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblQGrno;
        private System.Windows.Forms.TextBox txtQGrNo;
        private System.Windows.Forms.Label lblQRollNo;
        private System.Windows.Forms.TextBox txtQrollNo;
        private System.Windows.Forms.Label lblThree;
        private System.Windows.Forms.Label lblRefundd;
        private System.Windows.Forms.ComboBox cmbQDivision;
        private System.Windows.Forms.Label lblQdivision;
        private System.Windows.Forms.ComboBox cmbQstandard;
        private System.Windows.Forms.Label lblQstandard;
        private System.Windows.Forms.Label lblTwo;
        private System.Windows.Forms.Label lbl1To;
        private System.Windows.Forms.Label lblqReceiptDate;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtQreceiptno2;
        private System.Windows.Forms.Label lblQReceiptNo;
        private System.Windows.Forms.TextBox txtQReceiptNO1;
        private System.Windows.Forms.ComboBox cmbQOrg;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox txtRefundDate;
        private System.Windows.Forms.MaskedTextBox txtChqDate;
        private System.Windows.Forms.MaskedTextBox txtReceiptDate;
        private System.Windows.Forms.MaskedTextBox txtReceiptDate2;
        private System.Windows.Forms.MaskedTextBox txtReceiptDate1;
        private System.Windows.Forms.MaskedTextBox txtRefundDate2Search;
        private System.Windows.Forms.MaskedTextBox txtQreceiptDate2;
        private System.Windows.Forms.MaskedTextBox txtQReceiptDate1;
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.Label lblFeeDiscount;
        private System.Windows.Forms.TextBox txtFeeDiscount;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtAmountInWord;
        private System.Windows.Forms.TextBox TXTORGID;
        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.ComboBox cmbORG;
        private System.Windows.Forms.Button btnCopyDeposite;
        private System.Windows.Forms.Label lblfee;
        private System.Windows.Forms.ComboBox cmbFee;
        private System.Windows.Forms.Button btncopyRefund;
        private System.Windows.Forms.ComboBox cmbDepartment_;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox txtRefundDate1Search;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnClose;
    }
}
