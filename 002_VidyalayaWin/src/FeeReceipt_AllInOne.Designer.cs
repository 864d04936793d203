namespace VidyalayaWin
{
    public partial class FeeReceipt_AllInOne
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.CBOORG = new System.Windows.Forms.ComboBox();
            this.cboFeeSt = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.lblReceiptBook = new System.Windows.Forms.Label();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtFeeChoiceId = new System.Windows.Forms.TextBox();
            this.txtCardCharge = new System.Windows.Forms.TextBox();
            this.txtChqDate = new System.Windows.Forms.MaskedTextBox();
            this.txtReceiptDate = new System.Windows.Forms.MaskedTextBox();
            this.lblDivision = new System.Windows.Forms.Label();
            this.txtAmountInWord = new System.Windows.Forms.TextBox();
            this.txtFeeDiscount = new System.Windows.Forms.TextBox();
            this.txtstdid = new System.Windows.Forms.TextBox();
            this.TXTORGID = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.lblRTEStudent = new System.Windows.Forms.Label();
            this.TXTSID = new System.Windows.Forms.TextBox();
            this.txtDivision = new System.Windows.Forms.TextBox();
            this.txtGroupCodeFrom = new System.Windows.Forms.TextBox();
            this.txtCGST = new System.Windows.Forms.TextBox();
            this.lblGST = new System.Windows.Forms.Label();
            this.txtSGST = new System.Windows.Forms.TextBox();
            this.lblsGST = new System.Windows.Forms.Label();
            this.chkIsGst = new System.Windows.Forms.CheckBox();
            this.lblCardCharge = new System.Windows.Forms.Label();
            this.LblPickupPoint = new System.Windows.Forms.Label();
            this.lblBusRoot = new System.Windows.Forms.Label();
            this.txtReceiptId = new System.Windows.Forms.TextBox();
            this.lblfeereceiptid = new System.Windows.Forms.Label();
            this.txtCancelRemark = new System.Windows.Forms.TextBox();
            this.lblcancelRemark = new System.Windows.Forms.Label();
            this.txtReceiptAmount = new System.Windows.Forms.TextBox();
            this.LBLtOTALAMOUNT = new System.Windows.Forms.Label();
            this.lblNetAmount = new System.Windows.Forms.Label();
            this.LabelNetAmt = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CmbFeeName = new System.Windows.Forms.ComboBox();
            this.DetailGrid = new System.Windows.Forms.DataGridView();
            this.label26 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblPickup = new System.Windows.Forms.Label();
            this.BtnFeeRefund = new System.Windows.Forms.Button();
            this.btnUpdatePickupPoint = new System.Windows.Forms.Button();
            this.btnPickupPoint = new System.Windows.Forms.Button();
            this.btnupdatefee = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.FeeDetailGrid = new System.Windows.Forms.DataGridView();
            this.txtstandard = new System.Windows.Forms.TextBox();
            this.txtrollno = new System.Windows.Forms.TextBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.btngeneratefee = new System.Windows.Forms.Button();
            this.btnshowfeedetail = new System.Windows.Forms.Button();
            this.txtfreediscount = new System.Windows.Forms.TextBox();
            this.lblFeeDiscount = new System.Windows.Forms.Label();
            this.txtChqCity = new System.Windows.Forms.TextBox();
            this.lblChqCity = new System.Windows.Forms.Label();
            this.lblChqDate = new System.Windows.Forms.Label();
            this.txtPenaltyAmount = new System.Windows.Forms.TextBox();
            this.lblPenaltyAmount = new System.Windows.Forms.Label();
            this.txtBankSlipNo = new System.Windows.Forms.TextBox();
            this.lblslipNo = new System.Windows.Forms.Label();
            this.txtChequeNo = new System.Windows.Forms.TextBox();
            this.LblChqno = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.CboBankName = new System.Windows.Forms.ComboBox();
            this.lblLedger = new System.Windows.Forms.Label();
            this.cboLedger = new System.Windows.Forms.ComboBox();
            this.lblPaymentType = new System.Windows.Forms.Label();
            this.cboPaymentType = new System.Windows.Forms.ComboBox();
            this.txtGroupCode = new System.Windows.Forms.TextBox();
            this.lblFeeGroupCode = new System.Windows.Forms.Label();
            this.lblamount = new System.Windows.Forms.Label();
            this.txtGrNo = new System.Windows.Forms.TextBox();
            this.lblGrNo = new System.Windows.Forms.Label();
            this.lbldate = new System.Windows.Forms.Label();
            this.txtReceiptNo = new System.Windows.Forms.TextBox();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.lblorgName = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.cmbQOrg = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtQGrNo = new System.Windows.Forms.TextBox();
            this.txtQRollNo = new System.Windows.Forms.TextBox();
            this.txtQReceiptDate2 = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtQReceiptDate1 = new System.Windows.Forms.MaskedTextBox();
            this.lblqReceiptDate = new System.Windows.Forms.Label();
            this.cmbQDivision = new System.Windows.Forms.ComboBox();
            this.lblQstandard = new System.Windows.Forms.Label();
            this.cmbQStandard = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtQReceiptNO2 = new System.Windows.Forms.TextBox();
            this.lblQReceiptNo = new System.Windows.Forms.Label();
            this.txtQReceiptNO1 = new System.Windows.Forms.TextBox();
            this.btnPdf = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.cmbQReceiptBook = new System.Windows.Forms.ComboBox();
            this.lblorg = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblQGrno = new System.Windows.Forms.Label();
            this.lblQRollNo = new System.Windows.Forms.Label();
            this.lblQdivision = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FeeDetailGrid)).BeginInit();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // CBOORG
            // 
            this.CBOORG.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CBOORG.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CBOORG.FormattingEnabled = true;
            this.CBOORG.Location = new System.Drawing.Point(122, 3);
            this.CBOORG.Name = "CBOORG";
            this.CBOORG.Size = new System.Drawing.Size(140, 21);
            this.CBOORG.TabIndex = 1;
            this.CBOORG.Tag = "3";
            this.CBOORG.SelectedIndexChanged += new System.EventHandler(this.CBOORG_SelectedIndexChanged);
            // 
            // cboFeeSt
            // 
            this.cboFeeSt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboFeeSt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboFeeSt.FormattingEnabled = true;
            this.cboFeeSt.Location = new System.Drawing.Point(398, 4);
            this.cboFeeSt.Name = "cboFeeSt";
            this.cboFeeSt.Size = new System.Drawing.Size(155, 21);
            this.cboFeeSt.TabIndex = 3;
            this.cboFeeSt.Tag = "3";
            this.cboFeeSt.Visible = false;
            this.cboFeeSt.SelectedIndexChanged += new System.EventHandler(this.cboFeeSt_SelectedIndexChanged);
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(7, 6);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(109, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Dept :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblReceiptBook
            // 
            this.lblReceiptBook.Location = new System.Drawing.Point(268, 6);
            this.lblReceiptBook.Name = "lblReceiptBook";
            this.lblReceiptBook.Size = new System.Drawing.Size(125, 18);
            this.lblReceiptBook.TabIndex = 2;
            this.lblReceiptBook.Tag = "3";
            this.lblReceiptBook.Text = "Re. Bk :";
            this.lblReceiptBook.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblReceiptBook.Visible = false;
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.txtFeeChoiceId);
            this.HeadingPanel.Controls.Add(this.txtCardCharge);
            this.HeadingPanel.Controls.Add(this.txtChqDate);
            this.HeadingPanel.Controls.Add(this.txtReceiptDate);
            this.HeadingPanel.Controls.Add(this.lblDivision);
            this.HeadingPanel.Controls.Add(this.txtAmountInWord);
            this.HeadingPanel.Controls.Add(this.txtFeeDiscount);
            this.HeadingPanel.Controls.Add(this.txtstdid);
            this.HeadingPanel.Controls.Add(this.TXTORGID);
            this.HeadingPanel.Controls.Add(this.txtAmount);
            this.HeadingPanel.Controls.Add(this.lblRTEStudent);
            this.HeadingPanel.Controls.Add(this.TXTSID);
            this.HeadingPanel.Controls.Add(this.txtDivision);
            this.HeadingPanel.Controls.Add(this.txtGroupCodeFrom);
            this.HeadingPanel.Controls.Add(this.txtCGST);
            this.HeadingPanel.Controls.Add(this.lblGST);
            this.HeadingPanel.Controls.Add(this.txtSGST);
            this.HeadingPanel.Controls.Add(this.lblsGST);
            this.HeadingPanel.Controls.Add(this.chkIsGst);
            this.HeadingPanel.Controls.Add(this.lblCardCharge);
            this.HeadingPanel.Controls.Add(this.LblPickupPoint);
            this.HeadingPanel.Controls.Add(this.lblBusRoot);
            this.HeadingPanel.Controls.Add(this.txtReceiptId);
            this.HeadingPanel.Controls.Add(this.lblfeereceiptid);
            this.HeadingPanel.Controls.Add(this.txtCancelRemark);
            this.HeadingPanel.Controls.Add(this.lblcancelRemark);
            this.HeadingPanel.Controls.Add(this.txtReceiptAmount);
            this.HeadingPanel.Controls.Add(this.LBLtOTALAMOUNT);
            this.HeadingPanel.Controls.Add(this.lblNetAmount);
            this.HeadingPanel.Controls.Add(this.LabelNetAmt);
            this.HeadingPanel.Controls.Add(this.panel1);
            this.HeadingPanel.Controls.Add(this.label26);
            this.HeadingPanel.Controls.Add(this.label23);
            this.HeadingPanel.Controls.Add(this.label24);
            this.HeadingPanel.Controls.Add(this.lblPickup);
            this.HeadingPanel.Controls.Add(this.BtnFeeRefund);
            this.HeadingPanel.Controls.Add(this.btnUpdatePickupPoint);
            this.HeadingPanel.Controls.Add(this.btnPickupPoint);
            this.HeadingPanel.Controls.Add(this.btnupdatefee);
            this.HeadingPanel.Controls.Add(this.panel2);
            this.HeadingPanel.Controls.Add(this.txtstandard);
            this.HeadingPanel.Controls.Add(this.txtrollno);
            this.HeadingPanel.Controls.Add(this.lblRollNo);
            this.HeadingPanel.Controls.Add(this.txtname);
            this.HeadingPanel.Controls.Add(this.btngeneratefee);
            this.HeadingPanel.Controls.Add(this.btnshowfeedetail);
            this.HeadingPanel.Controls.Add(this.txtfreediscount);
            this.HeadingPanel.Controls.Add(this.lblFeeDiscount);
            this.HeadingPanel.Controls.Add(this.txtChqCity);
            this.HeadingPanel.Controls.Add(this.lblChqCity);
            this.HeadingPanel.Controls.Add(this.lblChqDate);
            this.HeadingPanel.Controls.Add(this.txtPenaltyAmount);
            this.HeadingPanel.Controls.Add(this.lblPenaltyAmount);
            this.HeadingPanel.Controls.Add(this.txtBankSlipNo);
            this.HeadingPanel.Controls.Add(this.lblslipNo);
            this.HeadingPanel.Controls.Add(this.txtChequeNo);
            this.HeadingPanel.Controls.Add(this.LblChqno);
            this.HeadingPanel.Controls.Add(this.lblBank);
            this.HeadingPanel.Controls.Add(this.CboBankName);
            this.HeadingPanel.Controls.Add(this.lblLedger);
            this.HeadingPanel.Controls.Add(this.cboLedger);
            this.HeadingPanel.Controls.Add(this.lblPaymentType);
            this.HeadingPanel.Controls.Add(this.cboPaymentType);
            this.HeadingPanel.Controls.Add(this.txtGroupCode);
            this.HeadingPanel.Controls.Add(this.lblFeeGroupCode);
            this.HeadingPanel.Controls.Add(this.lblamount);
            this.HeadingPanel.Controls.Add(this.txtGrNo);
            this.HeadingPanel.Controls.Add(this.lblGrNo);
            this.HeadingPanel.Controls.Add(this.lbldate);
            this.HeadingPanel.Controls.Add(this.txtReceiptNo);
            this.HeadingPanel.Controls.Add(this.lblReceiptNo);
            this.HeadingPanel.Controls.Add(this.lblReceiptBook);
            this.HeadingPanel.Controls.Add(this.cboFeeSt);
            this.HeadingPanel.Controls.Add(this.CBOORG);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.lblorgName);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.lblName);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 4);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(1224, 540);
            this.HeadingPanel.TabIndex = 0;
            // 
            // txtFeeChoiceId
            // 
            this.txtFeeChoiceId.Enabled = false;
            this.txtFeeChoiceId.Location = new System.Drawing.Point(1139, 341);
            this.txtFeeChoiceId.Name = "txtFeeChoiceId";
            this.txtFeeChoiceId.Size = new System.Drawing.Size(68, 20);
            this.txtFeeChoiceId.TabIndex = 105;
            this.txtFeeChoiceId.Tag = "3";
            this.txtFeeChoiceId.Visible = false;
            // 
            // txtCardCharge
            // 
            this.txtCardCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCardCharge.Location = new System.Drawing.Point(457, 454);
            this.txtCardCharge.Name = "txtCardCharge";
            this.txtCardCharge.Size = new System.Drawing.Size(97, 20);
            this.txtCardCharge.TabIndex = 49;
            this.txtCardCharge.Visible = false;
            this.txtCardCharge.TextChanged += new System.EventHandler(this.txtCardCharge_TextChanged);
            // 
            // txtChqDate
            // 
            this.txtChqDate.Location = new System.Drawing.Point(122, 190);
            this.txtChqDate.Mask = "00/00/0000";
            this.txtChqDate.Name = "txtChqDate";
            this.txtChqDate.Size = new System.Drawing.Size(140, 20);
            this.txtChqDate.TabIndex = 28;
            this.txtChqDate.Tag = "3";
            this.txtChqDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtReceiptDate
            // 
            this.txtReceiptDate.Location = new System.Drawing.Point(122, 29);
            this.txtReceiptDate.Mask = "00/00/0000";
            this.txtReceiptDate.Name = "txtReceiptDate";
            this.txtReceiptDate.Size = new System.Drawing.Size(141, 20);
            this.txtReceiptDate.TabIndex = 5;
            this.txtReceiptDate.Tag = "3";
            this.txtReceiptDate.ValidatingType = typeof(System.DateTime);
            this.txtReceiptDate.Validating += new System.ComponentModel.CancelEventHandler(this.txtReceiptDate_Validating);
            // 
            // lblDivision
            // 
            this.lblDivision.AutoSize = true;
            this.lblDivision.Location = new System.Drawing.Point(1075, 154);
            this.lblDivision.Name = "lblDivision";
            this.lblDivision.Size = new System.Drawing.Size(44, 13);
            this.lblDivision.TabIndex = 104;
            this.lblDivision.Text = "Division";
            this.lblDivision.Visible = false;
            // 
            // txtAmountInWord
            // 
            this.txtAmountInWord.Location = new System.Drawing.Point(1139, 253);
            this.txtAmountInWord.Name = "txtAmountInWord";
            this.txtAmountInWord.Size = new System.Drawing.Size(68, 20);
            this.txtAmountInWord.TabIndex = 103;
            this.txtAmountInWord.Visible = false;
            // 
            // txtFeeDiscount
            // 
            this.txtFeeDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtFeeDiscount.Location = new System.Drawing.Point(455, 480);
            this.txtFeeDiscount.Name = "txtFeeDiscount";
            this.txtFeeDiscount.Size = new System.Drawing.Size(102, 20);
            this.txtFeeDiscount.TabIndex = 51;
            this.txtFeeDiscount.Visible = false;
            this.txtFeeDiscount.TextChanged += new System.EventHandler(this.txtfreediscount_TextChanged);
            // 
            // txtstdid
            // 
            this.txtstdid.Location = new System.Drawing.Point(1139, 201);
            this.txtstdid.Name = "txtstdid";
            this.txtstdid.Size = new System.Drawing.Size(68, 20);
            this.txtstdid.TabIndex = 101;
            this.txtstdid.Visible = false;
            // 
            // TXTORGID
            // 
            this.TXTORGID.Location = new System.Drawing.Point(1139, 173);
            this.TXTORGID.Name = "TXTORGID";
            this.TXTORGID.Size = new System.Drawing.Size(68, 20);
            this.TXTORGID.TabIndex = 100;
            this.TXTORGID.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.Enabled = false;
            this.txtAmount.Location = new System.Drawing.Point(398, 57);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(156, 20);
            this.txtAmount.TabIndex = 11;
            this.txtAmount.Visible = false;
            this.txtAmount.Enter += new System.EventHandler(this.txtAmount_Enter);
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // lblRTEStudent
            // 
            this.lblRTEStudent.AutoSize = true;
            this.lblRTEStudent.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRTEStudent.ForeColor = System.Drawing.Color.Blue;
            this.lblRTEStudent.Location = new System.Drawing.Point(1016, 117);
            this.lblRTEStudent.Name = "lblRTEStudent";
            this.lblRTEStudent.Size = new System.Drawing.Size(117, 24);
            this.lblRTEStudent.TabIndex = 98;
            this.lblRTEStudent.Tag = "3";
            this.lblRTEStudent.Text = "RTE Student";
            this.lblRTEStudent.Visible = false;
            // 
            // TXTSID
            // 
            this.TXTSID.Enabled = false;
            this.TXTSID.Location = new System.Drawing.Point(1139, 279);
            this.TXTSID.Name = "TXTSID";
            this.TXTSID.Size = new System.Drawing.Size(68, 20);
            this.TXTSID.TabIndex = 42;
            this.TXTSID.Tag = "3";
            this.TXTSID.Visible = false;
            // 
            // txtDivision
            // 
            this.txtDivision.Location = new System.Drawing.Point(1139, 147);
            this.txtDivision.Name = "txtDivision";
            this.txtDivision.Size = new System.Drawing.Size(68, 20);
            this.txtDivision.TabIndex = 96;
            this.txtDivision.Visible = false;
            // 
            // txtGroupCodeFrom
            // 
            this.txtGroupCodeFrom.Location = new System.Drawing.Point(122, 84);
            this.txtGroupCodeFrom.Name = "txtGroupCodeFrom";
            this.txtGroupCodeFrom.Size = new System.Drawing.Size(140, 20);
            this.txtGroupCodeFrom.TabIndex = 13;
            this.txtGroupCodeFrom.Tag = "3";
            this.txtGroupCodeFrom.Enter += new System.EventHandler(this.txtGroupCodeFrom_Enter);
            this.txtGroupCodeFrom.Leave += new System.EventHandler(this.txtGroupCode_Leave);
            // 
            // txtCGST
            // 
            this.txtCGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCGST.Enabled = false;
            this.txtCGST.Location = new System.Drawing.Point(230, 469);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.Size = new System.Drawing.Size(88, 20);
            this.txtCGST.TabIndex = 47;
            this.txtCGST.Tag = "3";
            this.txtCGST.Visible = false;
            // 
            // lblGST
            // 
            this.lblGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGST.AutoSize = true;
            this.lblGST.Location = new System.Drawing.Point(177, 472);
            this.lblGST.Name = "lblGST";
            this.lblGST.Size = new System.Drawing.Size(42, 13);
            this.lblGST.TabIndex = 46;
            this.lblGST.Text = "CGST :";
            this.lblGST.Visible = false;
            // 
            // txtSGST
            // 
            this.txtSGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSGST.Enabled = false;
            this.txtSGST.Location = new System.Drawing.Point(70, 469);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.Size = new System.Drawing.Size(85, 20);
            this.txtSGST.TabIndex = 45;
            this.txtSGST.Tag = "3";
            this.txtSGST.Visible = false;
            // 
            // lblsGST
            // 
            this.lblsGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblsGST.AutoSize = true;
            this.lblsGST.Location = new System.Drawing.Point(8, 472);
            this.lblsGST.Name = "lblsGST";
            this.lblsGST.Size = new System.Drawing.Size(39, 13);
            this.lblsGST.TabIndex = 44;
            this.lblsGST.Tag = "3";
            this.lblsGST.Text = "SGST:";
            this.lblsGST.Visible = false;
            // 
            // chkIsGst
            // 
            this.chkIsGst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsGst.AutoSize = true;
            this.chkIsGst.Location = new System.Drawing.Point(11, 448);
            this.chkIsGst.Name = "chkIsGst";
            this.chkIsGst.Size = new System.Drawing.Size(53, 17);
            this.chkIsGst.TabIndex = 43;
            this.chkIsGst.Tag = "3";
            this.chkIsGst.Text = "Is Gst";
            this.chkIsGst.UseVisualStyleBackColor = true;
            this.chkIsGst.Visible = false;
            this.chkIsGst.CheckedChanged += new System.EventHandler(this.chkIsGst_CheckedChanged);
            // 
            // lblCardCharge
            // 
            this.lblCardCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCardCharge.Location = new System.Drawing.Point(343, 457);
            this.lblCardCharge.Name = "lblCardCharge";
            this.lblCardCharge.Size = new System.Drawing.Size(100, 18);
            this.lblCardCharge.TabIndex = 48;
            this.lblCardCharge.Tag = "3";
            this.lblCardCharge.Text = "Swipe Charge :";
            this.lblCardCharge.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCardCharge.Visible = false;
            // 
            // LblPickupPoint
            // 
            this.LblPickupPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblPickupPoint.AutoSize = true;
            this.LblPickupPoint.Location = new System.Drawing.Point(658, 513);
            this.LblPickupPoint.Name = "LblPickupPoint";
            this.LblPickupPoint.Size = new System.Drawing.Size(0, 13);
            this.LblPickupPoint.TabIndex = 62;
            // 
            // lblBusRoot
            // 
            this.lblBusRoot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBusRoot.AutoSize = true;
            this.lblBusRoot.Location = new System.Drawing.Point(582, 492);
            this.lblBusRoot.Name = "lblBusRoot";
            this.lblBusRoot.Size = new System.Drawing.Size(57, 13);
            this.lblBusRoot.TabIndex = 60;
            this.lblBusRoot.Text = "Bus Root :";
            this.lblBusRoot.Visible = false;
            // 
            // txtReceiptId
            // 
            this.txtReceiptId.Enabled = false;
            this.txtReceiptId.Location = new System.Drawing.Point(1139, 305);
            this.txtReceiptId.Name = "txtReceiptId";
            this.txtReceiptId.Size = new System.Drawing.Size(68, 20);
            this.txtReceiptId.TabIndex = 41;
            this.txtReceiptId.Tag = "3";
            this.txtReceiptId.Visible = false;
            this.txtReceiptId.TextChanged += new System.EventHandler(this.txtsid_TextChanged);
            // 
            // lblfeereceiptid
            // 
            this.lblfeereceiptid.AutoSize = true;
            this.lblfeereceiptid.Location = new System.Drawing.Point(1069, 305);
            this.lblfeereceiptid.Name = "lblfeereceiptid";
            this.lblfeereceiptid.Size = new System.Drawing.Size(64, 13);
            this.lblfeereceiptid.TabIndex = 40;
            this.lblfeereceiptid.Tag = "3";
            this.lblfeereceiptid.Text = "Student ID :";
            this.lblfeereceiptid.Visible = false;
            // 
            // txtCancelRemark
            // 
            this.txtCancelRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCancelRemark.Location = new System.Drawing.Point(122, 504);
            this.txtCancelRemark.Name = "txtCancelRemark";
            this.txtCancelRemark.Size = new System.Drawing.Size(435, 20);
            this.txtCancelRemark.TabIndex = 53;
            this.txtCancelRemark.Tag = "";
            // 
            // lblcancelRemark
            // 
            this.lblcancelRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblcancelRemark.Location = new System.Drawing.Point(10, 504);
            this.lblcancelRemark.Name = "lblcancelRemark";
            this.lblcancelRemark.Size = new System.Drawing.Size(106, 18);
            this.lblcancelRemark.TabIndex = 52;
            this.lblcancelRemark.Tag = "";
            this.lblcancelRemark.Text = "Cancel Remark :";
            this.lblcancelRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReceiptAmount
            // 
            this.txtReceiptAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReceiptAmount.Enabled = false;
            this.txtReceiptAmount.Location = new System.Drawing.Point(455, 428);
            this.txtReceiptAmount.Name = "txtReceiptAmount";
            this.txtReceiptAmount.Size = new System.Drawing.Size(102, 20);
            this.txtReceiptAmount.TabIndex = 42;
            this.txtReceiptAmount.Tag = "";
            this.txtReceiptAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalAmount_KeyPress);
            // 
            // LBLtOTALAMOUNT
            // 
            this.LBLtOTALAMOUNT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBLtOTALAMOUNT.Location = new System.Drawing.Point(343, 431);
            this.LBLtOTALAMOUNT.Name = "LBLtOTALAMOUNT";
            this.LBLtOTALAMOUNT.Size = new System.Drawing.Size(100, 18);
            this.LBLtOTALAMOUNT.TabIndex = 41;
            this.LBLtOTALAMOUNT.Tag = "";
            this.LBLtOTALAMOUNT.Text = "Total Amount :";
            this.LBLtOTALAMOUNT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNetAmount
            // 
            this.lblNetAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNetAmount.AutoSize = true;
            this.lblNetAmount.Location = new System.Drawing.Point(116, 429);
            this.lblNetAmount.Name = "lblNetAmount";
            this.lblNetAmount.Size = new System.Drawing.Size(16, 13);
            this.lblNetAmount.TabIndex = 40;
            this.lblNetAmount.Tag = "3";
            this.lblNetAmount.Text = " 0";
            this.lblNetAmount.Visible = false;
            // 
            // LabelNetAmt
            // 
            this.LabelNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelNetAmt.AutoSize = true;
            this.LabelNetAmt.Location = new System.Drawing.Point(8, 428);
            this.LabelNetAmt.Name = "LabelNetAmt";
            this.LabelNetAmt.Size = new System.Drawing.Size(69, 13);
            this.LabelNetAmt.TabIndex = 39;
            this.LabelNetAmt.Tag = "3";
            this.LabelNetAmt.Text = "Net Amount :";
            this.LabelNetAmt.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.CmbFeeName);
            this.panel1.Controls.Add(this.DetailGrid);
            this.panel1.Location = new System.Drawing.Point(6, 216);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(551, 202);
            this.panel1.TabIndex = 56;
            // 
            // CmbFeeName
            // 
            this.CmbFeeName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbFeeName.FormattingEnabled = true;
            this.CmbFeeName.Location = new System.Drawing.Point(444, 5);
            this.CmbFeeName.Name = "CmbFeeName";
            this.CmbFeeName.Size = new System.Drawing.Size(102, 21);
            this.CmbFeeName.TabIndex = 1;
            this.CmbFeeName.Visible = false;
            this.CmbFeeName.Leave += new System.EventHandler(this.CmbFeeName_Leave);
            // 
            // DetailGrid
            // 
            this.DetailGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGrid.Location = new System.Drawing.Point(0, 0);
            this.DetailGrid.Name = "DetailGrid";
            this.DetailGrid.Size = new System.Drawing.Size(549, 200);
            this.DetailGrid.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(993, 65);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(205, 41);
            this.label26.TabIndex = 73;
            this.label26.Tag = "3";
            this.label26.Text = "* All IN One Receiptbook work with Fee Group Code Wise";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(1032, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(114, 13);
            this.label23.TabIndex = 72;
            this.label23.Tag = "3";
            this.label23.Text = "(Fee Card No Click F3)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(993, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(181, 13);
            this.label24.TabIndex = 71;
            this.label24.Tag = "3";
            this.label24.Text = "* F3 : Student Fee Card No.  Search ";
            // 
            // lblPickup
            // 
            this.lblPickup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPickup.AutoSize = true;
            this.lblPickup.Location = new System.Drawing.Point(582, 512);
            this.lblPickup.Name = "lblPickup";
            this.lblPickup.Size = new System.Drawing.Size(73, 13);
            this.lblPickup.TabIndex = 61;
            this.lblPickup.Tag = "";
            this.lblPickup.Text = "Pickup Point :";
            this.lblPickup.Visible = false;
            // 
            // BtnFeeRefund
            // 
            this.BtnFeeRefund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnFeeRefund.Enabled = false;
            this.BtnFeeRefund.Location = new System.Drawing.Point(904, 482);
            this.BtnFeeRefund.Name = "BtnFeeRefund";
            this.BtnFeeRefund.Size = new System.Drawing.Size(76, 48);
            this.BtnFeeRefund.TabIndex = 59;
            this.BtnFeeRefund.Tag = "3";
            this.BtnFeeRefund.Text = "Fee Refund";
            this.BtnFeeRefund.UseVisualStyleBackColor = true;
            this.BtnFeeRefund.Visible = false;
            this.BtnFeeRefund.Click += new System.EventHandler(this.BtnFeeRefund_Click);
            // 
            // btnUpdatePickupPoint
            // 
            this.btnUpdatePickupPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdatePickupPoint.Location = new System.Drawing.Point(904, 425);
            this.btnUpdatePickupPoint.Name = "btnUpdatePickupPoint";
            this.btnUpdatePickupPoint.Size = new System.Drawing.Size(76, 52);
            this.btnUpdatePickupPoint.TabIndex = 58;
            this.btnUpdatePickupPoint.Tag = "3";
            this.btnUpdatePickupPoint.Text = "Update Pickup";
            this.btnUpdatePickupPoint.UseVisualStyleBackColor = true;
            this.btnUpdatePickupPoint.Click += new System.EventHandler(this.btnUpdatePickupPoint_Click);
            // 
            // btnPickupPoint
            // 
            this.btnPickupPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPickupPoint.Location = new System.Drawing.Point(823, 425);
            this.btnPickupPoint.Name = "btnPickupPoint";
            this.btnPickupPoint.Size = new System.Drawing.Size(79, 52);
            this.btnPickupPoint.TabIndex = 57;
            this.btnPickupPoint.Tag = "3";
            this.btnPickupPoint.Text = "Pickup Point";
            this.btnPickupPoint.UseVisualStyleBackColor = true;
            this.btnPickupPoint.Click += new System.EventHandler(this.btnPickupPoint_Click);
            // 
            // btnupdatefee
            // 
            this.btnupdatefee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnupdatefee.Location = new System.Drawing.Point(748, 425);
            this.btnupdatefee.Name = "btnupdatefee";
            this.btnupdatefee.Size = new System.Drawing.Size(73, 52);
            this.btnupdatefee.TabIndex = 56;
            this.btnupdatefee.Tag = "3";
            this.btnupdatefee.Text = "Update Fee";
            this.btnupdatefee.UseVisualStyleBackColor = true;
            this.btnupdatefee.Click += new System.EventHandler(this.btnupdatefee_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.FeeDetailGrid);
            this.panel2.Location = new System.Drawing.Point(578, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(402, 335);
            this.panel2.TabIndex = 55;
            // 
            // FeeDetailGrid
            // 
            this.FeeDetailGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FeeDetailGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FeeDetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FeeDetailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FeeDetailGrid.Location = new System.Drawing.Point(0, 0);
            this.FeeDetailGrid.Name = "FeeDetailGrid";
            this.FeeDetailGrid.Size = new System.Drawing.Size(400, 333);
            this.FeeDetailGrid.TabIndex = 0;
            this.FeeDetailGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.FeeDetailGrid_DataError);
            // 
            // txtstandard
            // 
            this.txtstandard.Enabled = false;
            this.txtstandard.Location = new System.Drawing.Point(660, 57);
            this.txtstandard.Name = "txtstandard";
            this.txtstandard.Size = new System.Drawing.Size(112, 20);
            this.txtstandard.TabIndex = 36;
            this.txtstandard.Tag = "";
            // 
            // txtrollno
            // 
            this.txtrollno.Enabled = false;
            this.txtrollno.Location = new System.Drawing.Point(847, 56);
            this.txtrollno.Name = "txtrollno";
            this.txtrollno.Size = new System.Drawing.Size(105, 20);
            this.txtrollno.TabIndex = 38;
            this.txtrollno.Tag = "";
            // 
            // lblRollNo
            // 
            this.lblRollNo.AutoSize = true;
            this.lblRollNo.Location = new System.Drawing.Point(783, 60);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(48, 13);
            this.lblRollNo.TabIndex = 37;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No :";
            // 
            // txtname
            // 
            this.txtname.Enabled = false;
            this.txtname.Location = new System.Drawing.Point(660, 31);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(292, 20);
            this.txtname.TabIndex = 34;
            this.txtname.Tag = "";
            // 
            // btngeneratefee
            // 
            this.btngeneratefee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btngeneratefee.Location = new System.Drawing.Point(665, 425);
            this.btngeneratefee.Name = "btngeneratefee";
            this.btngeneratefee.Size = new System.Drawing.Size(79, 52);
            this.btngeneratefee.TabIndex = 55;
            this.btngeneratefee.Tag = "3";
            this.btngeneratefee.Text = "Generate Fee";
            this.btngeneratefee.UseVisualStyleBackColor = true;
            this.btngeneratefee.Click += new System.EventHandler(this.btngeneratefee_Click);
            // 
            // btnshowfeedetail
            // 
            this.btnshowfeedetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnshowfeedetail.Location = new System.Drawing.Point(579, 425);
            this.btnshowfeedetail.Name = "btnshowfeedetail";
            this.btnshowfeedetail.Size = new System.Drawing.Size(83, 52);
            this.btnshowfeedetail.TabIndex = 54;
            this.btnshowfeedetail.Tag = "3";
            this.btnshowfeedetail.Text = "Show Fee &Detail";
            this.btnshowfeedetail.UseVisualStyleBackColor = true;
            this.btnshowfeedetail.Click += new System.EventHandler(this.btnshowfeedetail_Click);
            // 
            // txtfreediscount
            // 
            this.txtfreediscount.Location = new System.Drawing.Point(1139, 121);
            this.txtfreediscount.Name = "txtfreediscount";
            this.txtfreediscount.Size = new System.Drawing.Size(68, 20);
            this.txtfreediscount.TabIndex = 51;
            this.txtfreediscount.Visible = false;
            this.txtfreediscount.TextChanged += new System.EventHandler(this.txtfreediscount_TextChanged);
            this.txtfreediscount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtfreediscount_KeyPress);
            // 
            // lblFeeDiscount
            // 
            this.lblFeeDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFeeDiscount.Location = new System.Drawing.Point(343, 482);
            this.lblFeeDiscount.Name = "lblFeeDiscount";
            this.lblFeeDiscount.Size = new System.Drawing.Size(100, 18);
            this.lblFeeDiscount.TabIndex = 50;
            this.lblFeeDiscount.Text = "Fee Discount :";
            this.lblFeeDiscount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblFeeDiscount.Visible = false;
            // 
            // txtChqCity
            // 
            this.txtChqCity.Enabled = false;
            this.txtChqCity.Location = new System.Drawing.Point(399, 191);
            this.txtChqCity.Name = "txtChqCity";
            this.txtChqCity.Size = new System.Drawing.Size(155, 20);
            this.txtChqCity.TabIndex = 30;
            this.txtChqCity.Tag = "";
            // 
            // lblChqCity
            // 
            this.lblChqCity.Location = new System.Drawing.Point(268, 193);
            this.lblChqCity.Name = "lblChqCity";
            this.lblChqCity.Size = new System.Drawing.Size(125, 18);
            this.lblChqCity.TabIndex = 29;
            this.lblChqCity.Tag = "";
            this.lblChqCity.Text = "Chq. City :";
            this.lblChqCity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblChqDate
            // 
            this.lblChqDate.Location = new System.Drawing.Point(7, 193);
            this.lblChqDate.Name = "lblChqDate";
            this.lblChqDate.Size = new System.Drawing.Size(109, 18);
            this.lblChqDate.TabIndex = 27;
            this.lblChqDate.Tag = "";
            this.lblChqDate.Text = "Chq Date. :";
            this.lblChqDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPenaltyAmount
            // 
            this.txtPenaltyAmount.Location = new System.Drawing.Point(399, 164);
            this.txtPenaltyAmount.Name = "txtPenaltyAmount";
            this.txtPenaltyAmount.Size = new System.Drawing.Size(155, 20);
            this.txtPenaltyAmount.TabIndex = 26;
            this.txtPenaltyAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPenalty_KeyPress);
            this.txtPenaltyAmount.Validating += new System.ComponentModel.CancelEventHandler(this.txtPenalty_Validating);
            // 
            // lblPenaltyAmount
            // 
            this.lblPenaltyAmount.Location = new System.Drawing.Point(268, 166);
            this.lblPenaltyAmount.Name = "lblPenaltyAmount";
            this.lblPenaltyAmount.Size = new System.Drawing.Size(125, 18);
            this.lblPenaltyAmount.TabIndex = 25;
            this.lblPenaltyAmount.Tag = "3";
            this.lblPenaltyAmount.Text = "Penalty :";
            this.lblPenaltyAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBankSlipNo
            // 
            this.txtBankSlipNo.Enabled = false;
            this.txtBankSlipNo.Location = new System.Drawing.Point(122, 163);
            this.txtBankSlipNo.Name = "txtBankSlipNo";
            this.txtBankSlipNo.Size = new System.Drawing.Size(140, 20);
            this.txtBankSlipNo.TabIndex = 24;
            this.txtBankSlipNo.Tag = "3";
            // 
            // lblslipNo
            // 
            this.lblslipNo.Location = new System.Drawing.Point(7, 166);
            this.lblslipNo.Name = "lblslipNo";
            this.lblslipNo.Size = new System.Drawing.Size(109, 18);
            this.lblslipNo.TabIndex = 23;
            this.lblslipNo.Tag = "3";
            this.lblslipNo.Text = "Slip No. :";
            this.lblslipNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.Enabled = false;
            this.txtChequeNo.Location = new System.Drawing.Point(122, 137);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(140, 20);
            this.txtChequeNo.TabIndex = 20;
            this.txtChequeNo.Tag = "";
            // 
            // LblChqno
            // 
            this.LblChqno.Location = new System.Drawing.Point(7, 140);
            this.LblChqno.Name = "LblChqno";
            this.LblChqno.Size = new System.Drawing.Size(109, 18);
            this.LblChqno.TabIndex = 19;
            this.LblChqno.Tag = "";
            this.LblChqno.Text = "Chq No. :";
            this.LblChqno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(268, 139);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(125, 18);
            this.lblBank.TabIndex = 21;
            this.lblBank.Tag = "";
            this.lblBank.Text = "Bank :";
            this.lblBank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CboBankName
            // 
            this.CboBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CboBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CboBankName.Enabled = false;
            this.CboBankName.FormattingEnabled = true;
            this.CboBankName.Location = new System.Drawing.Point(399, 137);
            this.CboBankName.Name = "CboBankName";
            this.CboBankName.Size = new System.Drawing.Size(155, 21);
            this.CboBankName.TabIndex = 22;
            this.CboBankName.Tag = "";
            // 
            // lblLedger
            // 
            this.lblLedger.Location = new System.Drawing.Point(268, 113);
            this.lblLedger.Name = "lblLedger";
            this.lblLedger.Size = new System.Drawing.Size(125, 18);
            this.lblLedger.TabIndex = 17;
            this.lblLedger.Tag = "";
            this.lblLedger.Text = "Pay Type :";
            this.lblLedger.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboLedger
            // 
            this.cboLedger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLedger.FormattingEnabled = true;
            this.cboLedger.Location = new System.Drawing.Point(399, 110);
            this.cboLedger.Name = "cboLedger";
            this.cboLedger.Size = new System.Drawing.Size(155, 21);
            this.cboLedger.TabIndex = 18;
            this.cboLedger.Tag = "";
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.Location = new System.Drawing.Point(7, 112);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Size = new System.Drawing.Size(109, 18);
            this.lblPaymentType.TabIndex = 15;
            this.lblPaymentType.Tag = "";
            this.lblPaymentType.Text = "Pay Type :";
            this.lblPaymentType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboPaymentType
            // 
            this.cboPaymentType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPaymentType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPaymentType.FormattingEnabled = true;
            this.cboPaymentType.Location = new System.Drawing.Point(122, 109);
            this.cboPaymentType.Name = "cboPaymentType";
            this.cboPaymentType.Size = new System.Drawing.Size(140, 21);
            this.cboPaymentType.TabIndex = 16;
            this.cboPaymentType.Tag = "3";
            this.cboPaymentType.SelectedIndexChanged += new System.EventHandler(this.cboPaymentType_SelectedIndexChanged);
            // 
            // txtGroupCode
            // 
            this.txtGroupCode.Enabled = false;
            this.txtGroupCode.Location = new System.Drawing.Point(398, 80);
            this.txtGroupCode.Name = "txtGroupCode";
            this.txtGroupCode.Size = new System.Drawing.Size(156, 20);
            this.txtGroupCode.TabIndex = 14;
            this.txtGroupCode.Tag = "3";
            this.txtGroupCode.Enter += new System.EventHandler(this.txtGroupCode_Enter);
            this.txtGroupCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupCode_KeyPress);
            this.txtGroupCode.Leave += new System.EventHandler(this.txtGroupCode_Leave);
            // 
            // lblFeeGroupCode
            // 
            this.lblFeeGroupCode.Enabled = false;
            this.lblFeeGroupCode.Location = new System.Drawing.Point(7, 86);
            this.lblFeeGroupCode.Name = "lblFeeGroupCode";
            this.lblFeeGroupCode.Size = new System.Drawing.Size(109, 18);
            this.lblFeeGroupCode.TabIndex = 12;
            this.lblFeeGroupCode.Tag = "";
            this.lblFeeGroupCode.Text = "Group Code :";
            this.lblFeeGroupCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblamount
            // 
            this.lblamount.Location = new System.Drawing.Point(268, 60);
            this.lblamount.Name = "lblamount";
            this.lblamount.Size = new System.Drawing.Size(125, 18);
            this.lblamount.TabIndex = 10;
            this.lblamount.Tag = "3";
            this.lblamount.Text = "Amount :";
            this.lblamount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblamount.Visible = false;
            // 
            // txtGrNo
            // 
            this.txtGrNo.Location = new System.Drawing.Point(122, 57);
            this.txtGrNo.Name = "txtGrNo";
            this.txtGrNo.Size = new System.Drawing.Size(140, 20);
            this.txtGrNo.TabIndex = 9;
            this.txtGrNo.Tag = "";
            this.txtGrNo.Enter += new System.EventHandler(this.txtGrNo_Enter);
            this.txtGrNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGrNo_KeyDown);
            this.txtGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGrNo_KeyPress);
            this.txtGrNo.Leave += new System.EventHandler(this.txtGrNo_Leave);
            this.txtGrNo.Validating += new System.ComponentModel.CancelEventHandler(this.txtGrNo_Validating);
            // 
            // lblGrNo
            // 
            this.lblGrNo.Location = new System.Drawing.Point(7, 60);
            this.lblGrNo.Name = "lblGrNo";
            this.lblGrNo.Size = new System.Drawing.Size(109, 18);
            this.lblGrNo.TabIndex = 8;
            this.lblGrNo.Tag = "";
            this.lblGrNo.Text = "Fee Card No. :";
            this.lblGrNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(7, 32);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(109, 18);
            this.lbldate.TabIndex = 4;
            this.lbldate.Tag = "";
            this.lbldate.Text = "Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Enabled = false;
            this.txtReceiptNo.Location = new System.Drawing.Point(398, 31);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.Size = new System.Drawing.Size(156, 20);
            this.txtReceiptNo.TabIndex = 7;
            this.txtReceiptNo.Tag = "";
            this.txtReceiptNo.Visible = false;
            this.txtReceiptNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReceiptNo_KeyPress);
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.Enabled = false;
            this.lblReceiptNo.Location = new System.Drawing.Point(268, 29);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(125, 18);
            this.lblReceiptNo.TabIndex = 6;
            this.lblReceiptNo.Tag = "";
            this.lblReceiptNo.Text = "Receipt No. :";
            this.lblReceiptNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblReceiptNo.Visible = false;
            // 
            // lblorgName
            // 
            this.lblorgName.AutoSize = true;
            this.lblorgName.Location = new System.Drawing.Point(572, 7);
            this.lblorgName.Name = "lblorgName";
            this.lblorgName.Size = new System.Drawing.Size(80, 13);
            this.lblorgName.TabIndex = 31;
            this.lblorgName.Tag = "3";
            this.lblorgName.Text = "School Name. :";
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(557, 60);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(95, 18);
            this.lblStandard.TabIndex = 35;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(557, 34);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(95, 18);
            this.lblName.TabIndex = 32;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.cmbQOrg);
            this.FindPanel.Controls.Add(this.btnSearch);
            this.FindPanel.Controls.Add(this.txtQGrNo);
            this.FindPanel.Controls.Add(this.txtQRollNo);
            this.FindPanel.Controls.Add(this.txtQReceiptDate2);
            this.FindPanel.Controls.Add(this.label29);
            this.FindPanel.Controls.Add(this.txtQReceiptDate1);
            this.FindPanel.Controls.Add(this.lblqReceiptDate);
            this.FindPanel.Controls.Add(this.cmbQDivision);
            this.FindPanel.Controls.Add(this.lblQstandard);
            this.FindPanel.Controls.Add(this.cmbQStandard);
            this.FindPanel.Controls.Add(this.label17);
            this.FindPanel.Controls.Add(this.txtQReceiptNO2);
            this.FindPanel.Controls.Add(this.lblQReceiptNo);
            this.FindPanel.Controls.Add(this.txtQReceiptNO1);
            this.FindPanel.Controls.Add(this.btnPdf);
            this.FindPanel.Controls.Add(this.btnBrowse);
            this.FindPanel.Controls.Add(this.txtPath);
            this.FindPanel.Controls.Add(this.cmbQReceiptBook);
            this.FindPanel.Controls.Add(this.lblorg);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.lblSearch);
            this.FindPanel.Controls.Add(this.lblQGrno);
            this.FindPanel.Controls.Add(this.lblQRollNo);
            this.FindPanel.Controls.Add(this.lblQdivision);
            this.FindPanel.Controls.Add(this.label15);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(5, 4);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(1045, 535);
            this.FindPanel.TabIndex = 4;
            // 
            // cmbQOrg
            // 
            this.cmbQOrg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQOrg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQOrg.FormattingEnabled = true;
            this.cmbQOrg.Location = new System.Drawing.Point(104, 32);
            this.cmbQOrg.Name = "cmbQOrg";
            this.cmbQOrg.Size = new System.Drawing.Size(219, 21);
            this.cmbQOrg.TabIndex = 2;
            this.cmbQOrg.Tag = "3";
            this.cmbQOrg.SelectedIndexChanged += new System.EventHandler(this.cmbOrg_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(858, 85);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 23;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // txtQGrNo
            // 
            this.txtQGrNo.Location = new System.Drawing.Point(726, 85);
            this.txtQGrNo.Multiline = true;
            this.txtQGrNo.Name = "txtQGrNo";
            this.txtQGrNo.Size = new System.Drawing.Size(121, 23);
            this.txtQGrNo.TabIndex = 22;
            this.txtQGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgrno_KeyPress);
            // 
            // txtQRollNo
            // 
            this.txtQRollNo.Location = new System.Drawing.Point(428, 86);
            this.txtQRollNo.Name = "txtQRollNo";
            this.txtQRollNo.Size = new System.Drawing.Size(172, 20);
            this.txtQRollNo.TabIndex = 14;
            this.txtQRollNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrno_KeyPress);
            // 
            // txtQReceiptDate2
            // 
            this.txtQReceiptDate2.Location = new System.Drawing.Point(230, 86);
            this.txtQReceiptDate2.Mask = "00/00/0000";
            this.txtQReceiptDate2.Name = "txtQReceiptDate2";
            this.txtQReceiptDate2.Size = new System.Drawing.Size(93, 20);
            this.txtQReceiptDate2.TabIndex = 12;
            this.txtQReceiptDate2.Tag = "3";
            this.txtQReceiptDate2.ValidatingType = typeof(System.DateTime);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(197, 90);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(19, 13);
            this.label29.TabIndex = 11;
            this.label29.Tag = "3";
            this.label29.Text = "<=";
            // 
            // txtQReceiptDate1
            // 
            this.txtQReceiptDate1.Location = new System.Drawing.Point(104, 86);
            this.txtQReceiptDate1.Mask = "00/00/0000";
            this.txtQReceiptDate1.Name = "txtQReceiptDate1";
            this.txtQReceiptDate1.Size = new System.Drawing.Size(87, 20);
            this.txtQReceiptDate1.TabIndex = 10;
            this.txtQReceiptDate1.Tag = "3";
            this.txtQReceiptDate1.ValidatingType = typeof(System.DateTime);
            // 
            // lblqReceiptDate
            // 
            this.lblqReceiptDate.AutoSize = true;
            this.lblqReceiptDate.Location = new System.Drawing.Point(19, 90);
            this.lblqReceiptDate.Name = "lblqReceiptDate";
            this.lblqReceiptDate.Size = new System.Drawing.Size(51, 13);
            this.lblqReceiptDate.TabIndex = 9;
            this.lblqReceiptDate.Text = "Date : >=";
            // 
            // cmbQDivision
            // 
            this.cmbQDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbQDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQDivision.FormattingEnabled = true;
            this.cmbQDivision.Location = new System.Drawing.Point(428, 59);
            this.cmbQDivision.Name = "cmbQDivision";
            this.cmbQDivision.Size = new System.Drawing.Size(172, 21);
            this.cmbQDivision.TabIndex = 8;
            // 
            // lblQstandard
            // 
            this.lblQstandard.AutoSize = true;
            this.lblQstandard.Location = new System.Drawing.Point(18, 63);
            this.lblQstandard.Name = "lblQstandard";
            this.lblQstandard.Size = new System.Drawing.Size(59, 13);
            this.lblQstandard.TabIndex = 5;
            this.lblQstandard.Text = "Standard  :";
            // 
            // cmbQStandard
            // 
            this.cmbQStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbQStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQStandard.FormattingEnabled = true;
            this.cmbQStandard.Location = new System.Drawing.Point(104, 59);
            this.cmbQStandard.Name = "cmbQStandard";
            this.cmbQStandard.Size = new System.Drawing.Size(219, 21);
            this.cmbQStandard.TabIndex = 6;
            this.cmbQStandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(740, 63);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 13);
            this.label17.TabIndex = 18;
            this.label17.Tag = "3";
            this.label17.Text = "<=";
            this.label17.Visible = false;
            // 
            // txtQReceiptNO2
            // 
            this.txtQReceiptNO2.Location = new System.Drawing.Point(773, 59);
            this.txtQReceiptNO2.Name = "txtQReceiptNO2";
            this.txtQReceiptNO2.Size = new System.Drawing.Size(79, 20);
            this.txtQReceiptNO2.TabIndex = 19;
            this.txtQReceiptNO2.Visible = false;
            this.txtQReceiptNO2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnoto_KeyPress);
            // 
            // lblQReceiptNo
            // 
            this.lblQReceiptNo.AutoSize = true;
            this.lblQReceiptNo.Location = new System.Drawing.Point(609, 63);
            this.lblQReceiptNo.Name = "lblQReceiptNo";
            this.lblQReceiptNo.Size = new System.Drawing.Size(45, 13);
            this.lblQReceiptNo.TabIndex = 17;
            this.lblQReceiptNo.Text = "No. : >=";
            this.lblQReceiptNo.Visible = false;
            // 
            // txtQReceiptNO1
            // 
            this.txtQReceiptNO1.Location = new System.Drawing.Point(658, 59);
            this.txtQReceiptNO1.Name = "txtQReceiptNO1";
            this.txtQReceiptNO1.Size = new System.Drawing.Size(76, 20);
            this.txtQReceiptNO1.TabIndex = 5;
            this.txtQReceiptNO1.Visible = false;
            this.txtQReceiptNO1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnofrom_KeyPress);
            // 
            // btnPdf
            // 
            this.btnPdf.Location = new System.Drawing.Point(858, 58);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(75, 23);
            this.btnPdf.TabIndex = 20;
            this.btnPdf.Tag = "3";
            this.btnPdf.Text = "PDF";
            this.btnPdf.UseVisualStyleBackColor = true;
            this.btnPdf.Visible = false;
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(906, 28);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(114, 23);
            this.btnBrowse.TabIndex = 16;
            this.btnBrowse.Tag = "3";
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Visible = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(658, 30);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(237, 20);
            this.txtPath.TabIndex = 3;
            this.txtPath.Tag = "3";
            this.txtPath.Visible = false;
            // 
            // cmbQReceiptBook
            // 
            this.cmbQReceiptBook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQReceiptBook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQReceiptBook.FormattingEnabled = true;
            this.cmbQReceiptBook.Location = new System.Drawing.Point(428, 30);
            this.cmbQReceiptBook.Name = "cmbQReceiptBook";
            this.cmbQReceiptBook.Size = new System.Drawing.Size(172, 21);
            this.cmbQReceiptBook.TabIndex = 4;
            this.cmbQReceiptBook.Tag = "3";
            this.cmbQReceiptBook.Visible = false;
            // 
            // lblorg
            // 
            this.lblorg.AutoSize = true;
            this.lblorg.Location = new System.Drawing.Point(19, 37);
            this.lblorg.Name = "lblorg";
            this.lblorg.Size = new System.Drawing.Size(30, 13);
            this.lblorg.TabIndex = 1;
            this.lblorg.Tag = "3";
            this.lblorg.Text = "Org :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(493, 498);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(116, 25);
            this.CancelSearchButton.TabIndex = 25;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CancelSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(365, 498);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(113, 25);
            this.OkSearchButton.TabIndex = 24;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(13, 11);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Tag = "";
            this.lblSearch.Text = "Search :";
            // 
            // lblQGrno
            // 
            this.lblQGrno.AutoSize = true;
            this.lblQGrno.Location = new System.Drawing.Point(642, 90);
            this.lblQGrno.Name = "lblQGrno";
            this.lblQGrno.Size = new System.Drawing.Size(44, 13);
            this.lblQGrno.TabIndex = 21;
            this.lblQGrno.Text = "Gr No. :";
            // 
            // lblQRollNo
            // 
            this.lblQRollNo.Location = new System.Drawing.Point(322, 88);
            this.lblQRollNo.Name = "lblQRollNo";
            this.lblQRollNo.Size = new System.Drawing.Size(100, 16);
            this.lblQRollNo.TabIndex = 13;
            this.lblQRollNo.Text = "Roll No. :";
            this.lblQRollNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQdivision
            // 
            this.lblQdivision.Location = new System.Drawing.Point(322, 61);
            this.lblQdivision.Name = "lblQdivision";
            this.lblQdivision.Size = new System.Drawing.Size(100, 16);
            this.lblQdivision.TabIndex = 7;
            this.lblQdivision.Text = "Division  :";
            this.lblQdivision.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(322, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 3;
            this.label15.Tag = "3";
            this.label15.Text = "Receipt Book :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label15.Visible = false;
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 114);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FindGridView.Size = new System.Drawing.Size(1017, 376);
            this.FindGridView.TabIndex = 15;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // FeeReceipt_AllInOne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1241, 556);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "FeeReceipt_AllInOne";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.FeeReceipt_AllInOne_Activated);
            this.Load += new System.EventHandler(this.FeeReceipt_AllInOne_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FeeDetailGrid)).EndInit();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
