using System.Windows.Forms;

namespace VidyalayaWin
{
    public partial class FeeReceipt : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save
    {
        private void InitializeComponent()
        {
            this.CBOORG = new System.Windows.Forms.ComboBox();
            this.cboFeeSt = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.lblReceiptBook = new System.Windows.Forms.Label();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.MobileNolabel = new System.Windows.Forms.Label();
            this.MobileNotextBox = new System.Windows.Forms.TextBox();
            this.lblLeftStudent = new System.Windows.Forms.Label();
            this.lblFinalAmountwithPenalty = new System.Windows.Forms.Label();
            this.lblStudentRemark = new System.Windows.Forms.Label();
            this.lblBus = new System.Windows.Forms.Label();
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
            this.label25 = new System.Windows.Forms.Label();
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
            this.lblorgName = new System.Windows.Forms.Label();
            this.txtstandard = new System.Windows.Forms.TextBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.txtrollno = new System.Windows.Forms.TextBox();
            this.lblRollNo = new System.Windows.Forms.Label();
            this.txtname = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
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
            this.FindPanel = new System.Windows.Forms.Panel();
            this.lblTotalCount = new System.Windows.Forms.Label();
            this.cmbQOrg = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblQGrno = new System.Windows.Forms.Label();
            this.txtQGrNo = new System.Windows.Forms.TextBox();
            this.txtQRollNo = new System.Windows.Forms.TextBox();
            this.txtQReceiptDate2 = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtQReceiptDate1 = new System.Windows.Forms.MaskedTextBox();
            this.lblqReceiptDate = new System.Windows.Forms.Label();
            this.lblQdivision = new System.Windows.Forms.Label();
            this.cmbQDivision = new System.Windows.Forms.ComboBox();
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
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.lblQRollNo = new System.Windows.Forms.Label();
            this.lblQstandard = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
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
            this.lblReceiptBook.Location = new System.Drawing.Point(290, 6);
            this.lblReceiptBook.Name = "lblReceiptBook";
            this.lblReceiptBook.Size = new System.Drawing.Size(100, 18);
            this.lblReceiptBook.TabIndex = 2;
            this.lblReceiptBook.Tag = "3";
            this.lblReceiptBook.Text = "Re. Bk :";
            this.lblReceiptBook.TextAlign = System.Drawing.ContentAlignment.TopRight;

            // 
            // HeadingPanel
            // 
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.MobileNolabel);
            this.HeadingPanel.Controls.Add(this.MobileNotextBox);
            this.HeadingPanel.Controls.Add(this.lblLeftStudent);
            this.HeadingPanel.Controls.Add(this.lblFinalAmountwithPenalty);
            this.HeadingPanel.Controls.Add(this.lblStudentRemark);
            this.HeadingPanel.Controls.Add(this.lblBus);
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
            this.HeadingPanel.Controls.Add(this.label25);
            this.HeadingPanel.Controls.Add(this.label26);
            this.HeadingPanel.Controls.Add(this.label23);
            this.HeadingPanel.Controls.Add(this.label24);
            this.HeadingPanel.Controls.Add(this.lblPickup);
            this.HeadingPanel.Controls.Add(this.BtnFeeRefund);
            this.HeadingPanel.Controls.Add(this.btnUpdatePickupPoint);
            this.HeadingPanel.Controls.Add(this.btnPickupPoint);
            this.HeadingPanel.Controls.Add(this.btnupdatefee);
            this.HeadingPanel.Controls.Add(this.panel2);
            this.HeadingPanel.Controls.Add(this.lblorgName);
            this.HeadingPanel.Controls.Add(this.txtstandard);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.txtrollno);
            this.HeadingPanel.Controls.Add(this.lblRollNo);
            this.HeadingPanel.Controls.Add(this.txtname);
            this.HeadingPanel.Controls.Add(this.lblName);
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
            this.HeadingPanel.Location = new System.Drawing.Point(8, 7);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(1224, 544);
            this.HeadingPanel.TabIndex = 0;
            // 
            // MobileNolabel
            // 
            this.MobileNolabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MobileNolabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MobileNolabel.Location = new System.Drawing.Point(990, 6);
            this.MobileNolabel.Name = "MobileNolabel";
            this.MobileNolabel.Size = new System.Drawing.Size(85, 20);
            this.MobileNolabel.TabIndex = 113;
            this.MobileNolabel.Tag = "";
            this.MobileNolabel.Text = "Mobile No :";
            this.MobileNolabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MobileNotextBox
            // 
            this.MobileNotextBox.Enabled = false;
            this.MobileNotextBox.Location = new System.Drawing.Point(1081, 5);
            this.MobileNotextBox.Name = "MobileNotextBox";
            this.MobileNotextBox.Size = new System.Drawing.Size(126, 20);
            this.MobileNotextBox.TabIndex = 112;
            this.MobileNotextBox.Tag = "";
            // 
            // lblLeftStudent
            // 
            this.lblLeftStudent.AutoSize = true;
            this.lblLeftStudent.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftStudent.ForeColor = System.Drawing.Color.Blue;
            this.lblLeftStudent.Location = new System.Drawing.Point(1016, 171);
            this.lblLeftStudent.Name = "lblLeftStudent";
            this.lblLeftStudent.Size = new System.Drawing.Size(108, 24);
            this.lblLeftStudent.TabIndex = 110;
            this.lblLeftStudent.Tag = "3";
            this.lblLeftStudent.Text = "Left Student";
            this.lblLeftStudent.Visible = false;
            // 
            // lblFinalAmountwithPenalty
            // 
            this.lblFinalAmountwithPenalty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFinalAmountwithPenalty.AutoSize = true;
            this.lblFinalAmountwithPenalty.Location = new System.Drawing.Point(1000, 375);
            this.lblFinalAmountwithPenalty.Name = "lblFinalAmountwithPenalty";
            this.lblFinalAmountwithPenalty.Size = new System.Drawing.Size(0, 13);
            this.lblFinalAmountwithPenalty.TabIndex = 109;
            this.lblFinalAmountwithPenalty.Tag = "3";
            this.lblFinalAmountwithPenalty.Visible = false;
            // 
            // lblStudentRemark
            // 
            this.lblStudentRemark.AutoSize = true;
            this.lblStudentRemark.ForeColor = System.Drawing.Color.Blue;
            this.lblStudentRemark.Location = new System.Drawing.Point(1016, 208);
            this.lblStudentRemark.MaximumSize = new System.Drawing.Size(230, 0);
            this.lblStudentRemark.Name = "lblStudentRemark";
            this.lblStudentRemark.Size = new System.Drawing.Size(0, 13);
            this.lblStudentRemark.TabIndex = 107;
            this.lblStudentRemark.Tag = "";
            // 
            // lblBus
            // 
            this.lblBus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBus.AutoSize = true;
            this.lblBus.Location = new System.Drawing.Point(579, 486);
            this.lblBus.Name = "lblBus";
            this.lblBus.Size = new System.Drawing.Size(31, 13);
            this.lblBus.TabIndex = 106;
            this.lblBus.Tag = "";
            this.lblBus.Text = "Bus :";
            this.lblBus.Visible = false;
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
            this.txtCardCharge.Location = new System.Drawing.Point(455, 458);
            this.txtCardCharge.Name = "txtCardCharge";
            this.txtCardCharge.Size = new System.Drawing.Size(102, 20);
            this.txtCardCharge.TabIndex = 41;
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
            this.txtReceiptDate.Location = new System.Drawing.Point(399, 31);
            this.txtReceiptDate.Mask = "00/00/0000";
            this.txtReceiptDate.Name = "txtReceiptDate";
            this.txtReceiptDate.Size = new System.Drawing.Size(154, 20);
            this.txtReceiptDate.TabIndex = 7;
            this.txtReceiptDate.Tag = "3";
            this.txtReceiptDate.ValidatingType = typeof(System.DateTime);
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
            this.txtFeeDiscount.Location = new System.Drawing.Point(455, 484);
            this.txtFeeDiscount.Name = "txtFeeDiscount";
            this.txtFeeDiscount.Size = new System.Drawing.Size(102, 20);
            this.txtFeeDiscount.TabIndex = 43;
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
            this.lblRTEStudent.TabIndex = 68;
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
            this.txtCGST.Location = new System.Drawing.Point(221, 481);
            this.txtCGST.Name = "txtCGST";
            this.txtCGST.Size = new System.Drawing.Size(88, 20);
            this.txtCGST.TabIndex = 39;
            this.txtCGST.Tag = "3";
            this.txtCGST.Visible = false;
            // 
            // lblGST
            // 
            this.lblGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGST.AutoSize = true;
            this.lblGST.Location = new System.Drawing.Point(167, 485);
            this.lblGST.Name = "lblGST";
            this.lblGST.Size = new System.Drawing.Size(42, 13);
            this.lblGST.TabIndex = 38;
            this.lblGST.Tag = "3";
            this.lblGST.Text = "CGST :";
            this.lblGST.Visible = false;
            // 
            // txtSGST
            // 
            this.txtSGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSGST.Enabled = false;
            this.txtSGST.Location = new System.Drawing.Point(70, 481);
            this.txtSGST.Name = "txtSGST";
            this.txtSGST.Size = new System.Drawing.Size(85, 20);
            this.txtSGST.TabIndex = 37;
            this.txtSGST.Tag = "3";
            this.txtSGST.Visible = false;
            // 
            // lblsGST
            // 
            this.lblsGST.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblsGST.AutoSize = true;
            this.lblsGST.Location = new System.Drawing.Point(20, 485);
            this.lblsGST.Name = "lblsGST";
            this.lblsGST.Size = new System.Drawing.Size(39, 13);
            this.lblsGST.TabIndex = 36;
            this.lblsGST.Tag = "3";
            this.lblsGST.Text = "SGST:";
            this.lblsGST.Visible = false;
            // 
            // chkIsGst
            // 
            this.chkIsGst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkIsGst.AutoSize = true;
            this.chkIsGst.Location = new System.Drawing.Point(10, 456);
            this.chkIsGst.Name = "chkIsGst";
            this.chkIsGst.Size = new System.Drawing.Size(53, 17);
            this.chkIsGst.TabIndex = 35;
            this.chkIsGst.Tag = "3";
            this.chkIsGst.Text = "Is Gst";
            this.chkIsGst.UseVisualStyleBackColor = true;
            this.chkIsGst.Visible = false;
            this.chkIsGst.CheckedChanged += new System.EventHandler(this.chkIsGst_CheckedChanged);
            // 
            // lblCardCharge
            // 
            this.lblCardCharge.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCardCharge.Location = new System.Drawing.Point(332, 459);
            this.lblCardCharge.Name = "lblCardCharge";
            this.lblCardCharge.Size = new System.Drawing.Size(114, 18);
            this.lblCardCharge.TabIndex = 40;
            this.lblCardCharge.Tag = "3";
            this.lblCardCharge.Text = "Swipe Charge :";
            this.lblCardCharge.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCardCharge.Visible = false;
            // 
            // LblPickupPoint
            // 
            this.LblPickupPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblPickupPoint.AutoSize = true;
            this.LblPickupPoint.Location = new System.Drawing.Point(579, 525);
            this.LblPickupPoint.Name = "LblPickupPoint";
            this.LblPickupPoint.Size = new System.Drawing.Size(0, 13);
            this.LblPickupPoint.TabIndex = 62;
            this.LblPickupPoint.Tag = "";
            // 
            // lblBusRoot
            // 
            this.lblBusRoot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBusRoot.AutoSize = true;
            this.lblBusRoot.Location = new System.Drawing.Point(579, 505);
            this.lblBusRoot.Name = "lblBusRoot";
            this.lblBusRoot.Size = new System.Drawing.Size(57, 13);
            this.lblBusRoot.TabIndex = 60;
            this.lblBusRoot.Tag = "";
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
            this.txtCancelRemark.Location = new System.Drawing.Point(122, 512);
            this.txtCancelRemark.Name = "txtCancelRemark";
            this.txtCancelRemark.Size = new System.Drawing.Size(435, 20);
            this.txtCancelRemark.TabIndex = 45;
            this.txtCancelRemark.Tag = "";
            // 
            // lblcancelRemark
            // 
            this.lblcancelRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblcancelRemark.Location = new System.Drawing.Point(10, 512);
            this.lblcancelRemark.Name = "lblcancelRemark";
            this.lblcancelRemark.Size = new System.Drawing.Size(100, 18);
            this.lblcancelRemark.TabIndex = 44;
            this.lblcancelRemark.Tag = "";
            this.lblcancelRemark.Text = "Cancel Remark :";
            this.lblcancelRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReceiptAmount
            // 
            this.txtReceiptAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReceiptAmount.Enabled = false;
            this.txtReceiptAmount.Location = new System.Drawing.Point(455, 432);
            this.txtReceiptAmount.Name = "txtReceiptAmount";
            this.txtReceiptAmount.Size = new System.Drawing.Size(102, 20);
            this.txtReceiptAmount.TabIndex = 34;
            this.txtReceiptAmount.Tag = "";
            this.txtReceiptAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTotalAmount_KeyPress);
            // 
            // LBLtOTALAMOUNT
            // 
            this.LBLtOTALAMOUNT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBLtOTALAMOUNT.Location = new System.Drawing.Point(332, 433);
            this.LBLtOTALAMOUNT.Name = "LBLtOTALAMOUNT";
            this.LBLtOTALAMOUNT.Size = new System.Drawing.Size(114, 18);
            this.LBLtOTALAMOUNT.TabIndex = 33;
            this.LBLtOTALAMOUNT.Tag = "";
            this.LBLtOTALAMOUNT.Text = "Total Amount :";
            this.LBLtOTALAMOUNT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNetAmount
            // 
            this.lblNetAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNetAmount.AutoSize = true;
            this.lblNetAmount.Location = new System.Drawing.Point(116, 433);
            this.lblNetAmount.Name = "lblNetAmount";
            this.lblNetAmount.Size = new System.Drawing.Size(16, 13);
            this.lblNetAmount.TabIndex = 32;
            this.lblNetAmount.Tag = "3";
            this.lblNetAmount.Text = " 0";
            this.lblNetAmount.Visible = false;
            // 
            // LabelNetAmt
            // 
            this.LabelNetAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LabelNetAmt.AutoSize = true;
            this.LabelNetAmt.Location = new System.Drawing.Point(10, 432);
            this.LabelNetAmt.Name = "LabelNetAmt";
            this.LabelNetAmt.Size = new System.Drawing.Size(69, 13);
            this.LabelNetAmt.TabIndex = 31;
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
            this.panel1.Size = new System.Drawing.Size(551, 206);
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
            this.DetailGrid.Size = new System.Drawing.Size(549, 204);
            this.DetailGrid.TabIndex = 0;
            this.DetailGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FeeDetailGrid_CellClick);
            this.DetailGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGrid_CellEndEdit);
            this.DetailGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGrid_CellValidating);
            this.DetailGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGrid_EditingControlShowing);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(1037, 80);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(126, 13);
            this.label25.TabIndex = 67;
            this.label25.Tag = "3";
            this.label25.Text = "( Fee Card No. - Click F5)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(993, 65);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(205, 13);
            this.label26.TabIndex = 65;
            this.label26.Tag = "3";
            this.label26.Text = "* F5 : New Admission Student\'s Fee Entry ";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(1032, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(114, 13);
            this.label23.TabIndex = 66;
            this.label23.Tag = "3";
            this.label23.Text = "(Fee Card No Click F3)";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(993, 31);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(181, 13);
            this.label24.TabIndex = 64;
            this.label24.Tag = "3";
            this.label24.Text = "* F3 : Student Fee Card No.  Search ";
            // 
            // lblPickup
            // 
            this.lblPickup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPickup.AutoSize = true;
            this.lblPickup.Location = new System.Drawing.Point(579, 524);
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
            this.BtnFeeRefund.Location = new System.Drawing.Point(904, 486);
            this.BtnFeeRefund.Name = "BtnFeeRefund";
            this.BtnFeeRefund.Size = new System.Drawing.Size(76, 48);
            this.BtnFeeRefund.TabIndex = 63;
            this.BtnFeeRefund.Tag = "3";
            this.BtnFeeRefund.Text = "Fee Refund";
            this.BtnFeeRefund.UseVisualStyleBackColor = true;
            this.BtnFeeRefund.Click += new System.EventHandler(this.BtnFeeRefund_Click);
            // 
            // btnUpdatePickupPoint
            // 
            this.btnUpdatePickupPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdatePickupPoint.Location = new System.Drawing.Point(904, 429);
            this.btnUpdatePickupPoint.Name = "btnUpdatePickupPoint";
            this.btnUpdatePickupPoint.Size = new System.Drawing.Size(76, 52);
            this.btnUpdatePickupPoint.TabIndex = 59;
            this.btnUpdatePickupPoint.Tag = "3";
            this.btnUpdatePickupPoint.Text = "Update Pickup";
            this.btnUpdatePickupPoint.UseVisualStyleBackColor = true;
            this.btnUpdatePickupPoint.Click += new System.EventHandler(this.btnUpdatePickupPoint_Click);
            // 
            // btnPickupPoint
            // 
            this.btnPickupPoint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPickupPoint.Location = new System.Drawing.Point(823, 429);
            this.btnPickupPoint.Name = "btnPickupPoint";
            this.btnPickupPoint.Size = new System.Drawing.Size(79, 52);
            this.btnPickupPoint.TabIndex = 58;
            this.btnPickupPoint.Tag = "3";
            this.btnPickupPoint.Text = "Pickup Point";
            this.btnPickupPoint.UseVisualStyleBackColor = true;
            this.btnPickupPoint.Click += new System.EventHandler(this.btnPickupPoint_Click);
            // 
            // btnupdatefee
            // 
            this.btnupdatefee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnupdatefee.Location = new System.Drawing.Point(748, 429);
            this.btnupdatefee.Name = "btnupdatefee";
            this.btnupdatefee.Size = new System.Drawing.Size(73, 52);
            this.btnupdatefee.TabIndex = 57;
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
            this.panel2.Size = new System.Drawing.Size(402, 339);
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
            this.FeeDetailGrid.Size = new System.Drawing.Size(400, 337);
            this.FeeDetailGrid.TabIndex = 0;
            this.FeeDetailGrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.FeeDetailGrid_DataError);
            // 
            // lblorgName
            // 
            this.lblorgName.AutoSize = true;
            this.lblorgName.Location = new System.Drawing.Point(575, 6);
            this.lblorgName.Name = "lblorgName";
            this.lblorgName.Size = new System.Drawing.Size(80, 13);
            this.lblorgName.TabIndex = 48;
            this.lblorgName.Tag = "3";
            this.lblorgName.Text = "School Name. :";
            // 
            // txtstandard
            // 
            this.txtstandard.Enabled = false;
            this.txtstandard.Location = new System.Drawing.Point(649, 57);
            this.txtstandard.Name = "txtstandard";
            this.txtstandard.Size = new System.Drawing.Size(112, 20);
            this.txtstandard.TabIndex = 52;
            this.txtstandard.Tag = "";
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(560, 59);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(83, 18);
            this.lblStandard.TabIndex = 51;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtrollno
            // 
            this.txtrollno.Enabled = false;
            this.txtrollno.Location = new System.Drawing.Point(857, 57);
            this.txtrollno.Name = "txtrollno";
            this.txtrollno.Size = new System.Drawing.Size(122, 20);
            this.txtrollno.TabIndex = 54;
            this.txtrollno.Tag = "";
            // 
            // lblRollNo
            // 
            this.lblRollNo.AutoSize = true;
            this.lblRollNo.Location = new System.Drawing.Point(783, 60);
            this.lblRollNo.Name = "lblRollNo";
            this.lblRollNo.Size = new System.Drawing.Size(48, 13);
            this.lblRollNo.TabIndex = 53;
            this.lblRollNo.Tag = "";
            this.lblRollNo.Text = "Roll No :";
            // 
            // txtname
            // 
            this.txtname.Enabled = false;
            this.txtname.Location = new System.Drawing.Point(649, 31);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(331, 20);
            this.txtname.TabIndex = 50;
            this.txtname.Tag = "";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(575, 33);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(68, 18);
            this.lblName.TabIndex = 49;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btngeneratefee
            // 
            this.btngeneratefee.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btngeneratefee.Location = new System.Drawing.Point(665, 429);
            this.btngeneratefee.Name = "btngeneratefee";
            this.btngeneratefee.Size = new System.Drawing.Size(79, 52);
            this.btngeneratefee.TabIndex = 56;
            this.btngeneratefee.Tag = "3";
            this.btngeneratefee.Text = "Generate Fee";
            this.btngeneratefee.UseVisualStyleBackColor = true;
            this.btngeneratefee.Click += new System.EventHandler(this.btngeneratefee_Click);
            // 
            // btnshowfeedetail
            // 
            this.btnshowfeedetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnshowfeedetail.Location = new System.Drawing.Point(579, 429);
            this.btnshowfeedetail.Name = "btnshowfeedetail";
            this.btnshowfeedetail.Size = new System.Drawing.Size(83, 52);
            this.btnshowfeedetail.TabIndex = 55;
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
            this.lblFeeDiscount.Location = new System.Drawing.Point(332, 485);
            this.lblFeeDiscount.Name = "lblFeeDiscount";
            this.lblFeeDiscount.Size = new System.Drawing.Size(114, 18);
            this.lblFeeDiscount.TabIndex = 42;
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
            this.lblChqCity.Location = new System.Drawing.Point(290, 193);
            this.lblChqCity.Name = "lblChqCity";
            this.lblChqCity.Size = new System.Drawing.Size(100, 18);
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
            this.txtPenaltyAmount.TextChanged += new System.EventHandler(this.txtPenaltyAmount_TextChanged);
            this.txtPenaltyAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPenalty_KeyPress);
            this.txtPenaltyAmount.Validating += new System.ComponentModel.CancelEventHandler(this.txtPenalty_Validating);
            // 
            // lblPenaltyAmount
            // 
            this.lblPenaltyAmount.Location = new System.Drawing.Point(290, 166);
            this.lblPenaltyAmount.Name = "lblPenaltyAmount";
            this.lblPenaltyAmount.Size = new System.Drawing.Size(100, 18);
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
            this.lblBank.Location = new System.Drawing.Point(290, 139);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(100, 18);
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
            this.lblLedger.Location = new System.Drawing.Point(290, 113);
            this.lblLedger.Name = "lblLedger";
            this.lblLedger.Size = new System.Drawing.Size(100, 18);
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
            this.lblamount.Location = new System.Drawing.Point(290, 60);
            this.lblamount.Name = "lblamount";
            this.lblamount.Size = new System.Drawing.Size(100, 18);
            this.lblamount.TabIndex = 10;
            this.lblamount.Tag = "3";
            this.lblamount.Text = "Amount :";
            this.lblamount.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            this.lbldate.Location = new System.Drawing.Point(290, 34);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(100, 18);
            this.lbldate.TabIndex = 6;
            this.lbldate.Tag = "";
            this.lbldate.Text = "Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Location = new System.Drawing.Point(122, 31);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.Size = new System.Drawing.Size(140, 20);
            this.txtReceiptNo.TabIndex = 5;
            this.txtReceiptNo.Tag = "";
            this.txtReceiptNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReceiptNo_KeyPress);
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.Enabled = false;
            this.lblReceiptNo.Location = new System.Drawing.Point(7, 34);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(109, 18);
            this.lblReceiptNo.TabIndex = 4;
            this.lblReceiptNo.Tag = "";
            this.lblReceiptNo.Text = "Receipt No. :";
            this.lblReceiptNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.lblTotalCount);
            this.FindPanel.Controls.Add(this.cmbQOrg);
            this.FindPanel.Controls.Add(this.btnSearch);
            this.FindPanel.Controls.Add(this.lblQGrno);
            this.FindPanel.Controls.Add(this.txtQGrNo);
            this.FindPanel.Controls.Add(this.txtQRollNo);
            this.FindPanel.Controls.Add(this.txtQReceiptDate2);
            this.FindPanel.Controls.Add(this.label29);
            this.FindPanel.Controls.Add(this.txtQReceiptDate1);
            this.FindPanel.Controls.Add(this.lblqReceiptDate);
            this.FindPanel.Controls.Add(this.lblQdivision);
            this.FindPanel.Controls.Add(this.cmbQDivision);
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
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.lblQRollNo);
            this.FindPanel.Controls.Add(this.lblQstandard);
            this.FindPanel.Controls.Add(this.label15);
            this.FindPanel.Location = new System.Drawing.Point(5, 35);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(1045, 504);
            this.FindPanel.TabIndex = 1;
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.AutoSize = true;
            this.lblTotalCount.Location = new System.Drawing.Point(659, 105);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Size = new System.Drawing.Size(0, 13);
            this.lblTotalCount.TabIndex = 32;
            this.lblTotalCount.Tag = "";
            this.lblTotalCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbQOrg
            // 
            this.cmbQOrg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQOrg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQOrg.FormattingEnabled = true;
            this.cmbQOrg.Location = new System.Drawing.Point(104, 22);
            this.cmbQOrg.Name = "cmbQOrg";
            this.cmbQOrg.Size = new System.Drawing.Size(232, 21);
            this.cmbQOrg.TabIndex = 1;
            this.cmbQOrg.Tag = "3";
            this.cmbQOrg.SelectedIndexChanged += new System.EventHandler(this.cmbOrg_SelectedIndexChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(872, 78);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 17;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // lblQGrno
            // 
            this.lblQGrno.Location = new System.Drawing.Point(629, 80);
            this.lblQGrno.Name = "lblQGrno";
            this.lblQGrno.Size = new System.Drawing.Size(106, 18);
            this.lblQGrno.TabIndex = 22;
            this.lblQGrno.Text = "Gr No. :";
            this.lblQGrno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQGrNo
            // 
            this.txtQGrNo.Location = new System.Drawing.Point(740, 79);
            this.txtQGrNo.Multiline = true;
            this.txtQGrNo.Name = "txtQGrNo";
            this.txtQGrNo.Size = new System.Drawing.Size(121, 20);
            this.txtQGrNo.TabIndex = 16;
            this.txtQGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtgrno_KeyPress);
            // 
            // txtQRollNo
            // 
            this.txtQRollNo.Location = new System.Drawing.Point(453, 79);
            this.txtQRollNo.Name = "txtQRollNo";
            this.txtQRollNo.Size = new System.Drawing.Size(172, 20);
            this.txtQRollNo.TabIndex = 15;
            this.txtQRollNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtrno_KeyPress);
            // 
            // txtQReceiptDate2
            // 
            this.txtQReceiptDate2.Location = new System.Drawing.Point(234, 79);
            this.txtQReceiptDate2.Mask = "00/00/0000";
            this.txtQReceiptDate2.Name = "txtQReceiptDate2";
            this.txtQReceiptDate2.Size = new System.Drawing.Size(102, 20);
            this.txtQReceiptDate2.TabIndex = 13;
            this.txtQReceiptDate2.Tag = "3";
            this.txtQReceiptDate2.ValidatingType = typeof(System.DateTime);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(209, 83);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(19, 13);
            this.label29.TabIndex = 12;
            this.label29.Tag = "3";
            this.label29.Text = "<=";
            // 
            // txtQReceiptDate1
            // 
            this.txtQReceiptDate1.Location = new System.Drawing.Point(104, 79);
            this.txtQReceiptDate1.Mask = "00/00/0000";
            this.txtQReceiptDate1.Name = "txtQReceiptDate1";
            this.txtQReceiptDate1.Size = new System.Drawing.Size(102, 20);
            this.txtQReceiptDate1.TabIndex = 11;
            this.txtQReceiptDate1.Tag = "3";
            this.txtQReceiptDate1.ValidatingType = typeof(System.DateTime);
            // 
            // lblqReceiptDate
            // 
            this.lblqReceiptDate.Location = new System.Drawing.Point(-7, 80);
            this.lblqReceiptDate.Name = "lblqReceiptDate";
            this.lblqReceiptDate.Size = new System.Drawing.Size(105, 18);
            this.lblqReceiptDate.TabIndex = 10;
            this.lblqReceiptDate.Text = "Date : >=";
            this.lblqReceiptDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQdivision
            // 
            this.lblQdivision.Location = new System.Drawing.Point(629, 52);
            this.lblQdivision.Name = "lblQdivision";
            this.lblQdivision.Size = new System.Drawing.Size(106, 18);
            this.lblQdivision.TabIndex = 19;
            this.lblQdivision.Text = "Division  :";
            this.lblQdivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbQDivision
            // 
            this.cmbQDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbQDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQDivision.FormattingEnabled = true;
            this.cmbQDivision.Location = new System.Drawing.Point(740, 51);
            this.cmbQDivision.Name = "cmbQDivision";
            this.cmbQDivision.Size = new System.Drawing.Size(121, 21);
            this.cmbQDivision.TabIndex = 10;
            // 
            // cmbQStandard
            // 
            this.cmbQStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbQStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQStandard.FormattingEnabled = true;
            this.cmbQStandard.Location = new System.Drawing.Point(453, 51);
            this.cmbQStandard.Name = "cmbQStandard";
            this.cmbQStandard.Size = new System.Drawing.Size(172, 21);
            this.cmbQStandard.TabIndex = 9;
            this.cmbQStandard.SelectedIndexChanged += new System.EventHandler(this.cmbstandard_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(209, 55);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(19, 13);
            this.label17.TabIndex = 6;
            this.label17.Tag = "3";
            this.label17.Text = "<=";
            // 
            // txtQReceiptNO2
            // 
            this.txtQReceiptNO2.Location = new System.Drawing.Point(234, 51);
            this.txtQReceiptNO2.Name = "txtQReceiptNO2";
            this.txtQReceiptNO2.Size = new System.Drawing.Size(102, 20);
            this.txtQReceiptNO2.TabIndex = 7;
            this.txtQReceiptNO2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnoto_KeyPress);
            // 
            // lblQReceiptNo
            // 
            this.lblQReceiptNo.Location = new System.Drawing.Point(-7, 52);
            this.lblQReceiptNo.Name = "lblQReceiptNo";
            this.lblQReceiptNo.Size = new System.Drawing.Size(105, 18);
            this.lblQReceiptNo.TabIndex = 4;
            this.lblQReceiptNo.Text = "No. : >=";
            this.lblQReceiptNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQReceiptNO1
            // 
            this.txtQReceiptNO1.Location = new System.Drawing.Point(104, 51);
            this.txtQReceiptNO1.Name = "txtQReceiptNO1";
            this.txtQReceiptNO1.Size = new System.Drawing.Size(102, 20);
            this.txtQReceiptNO1.TabIndex = 5;
            this.txtQReceiptNO1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnofrom_KeyPress);
            // 
            // btnPdf
            // 
            this.btnPdf.Location = new System.Drawing.Point(872, 50);
            this.btnPdf.Name = "btnPdf";
            this.btnPdf.Size = new System.Drawing.Size(75, 23);
            this.btnPdf.TabIndex = 21;
            this.btnPdf.Tag = "3";
            this.btnPdf.Text = "PDF";
            this.btnPdf.UseVisualStyleBackColor = true;
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(920, 21);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(114, 23);
            this.btnBrowse.TabIndex = 18;
            this.btnBrowse.Tag = "3";
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(672, 22);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(237, 20);
            this.txtPath.TabIndex = 3;
            this.txtPath.Tag = "3";
            // 
            // cmbQReceiptBook
            // 
            this.cmbQReceiptBook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQReceiptBook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQReceiptBook.FormattingEnabled = true;
            this.cmbQReceiptBook.Location = new System.Drawing.Point(453, 22);
            this.cmbQReceiptBook.Name = "cmbQReceiptBook";
            this.cmbQReceiptBook.Size = new System.Drawing.Size(172, 21);
            this.cmbQReceiptBook.TabIndex = 3;
            this.cmbQReceiptBook.Tag = "3";
            // 
            // lblorg
            // 
            this.lblorg.Location = new System.Drawing.Point(-7, 23);
            this.lblorg.Name = "lblorg";
            this.lblorg.Size = new System.Drawing.Size(105, 18);
            this.lblorg.TabIndex = 0;
            this.lblorg.Tag = "3";
            this.lblorg.Text = "Org :";
            this.lblorg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(493, 467);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(116, 25);
            this.CancelSearchButton.TabIndex = 17;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CancelSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(365, 467);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(113, 25);
            this.OkSearchButton.TabIndex = 16;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(13, 7);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(47, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Tag = "";
            this.lblSearch.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 126);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FindGridView.Size = new System.Drawing.Size(1017, 333);
            this.FindGridView.TabIndex = 14;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // lblQRollNo
            // 
            this.lblQRollNo.Location = new System.Drawing.Point(340, 80);
            this.lblQRollNo.Name = "lblQRollNo";
            this.lblQRollNo.Size = new System.Drawing.Size(108, 18);
            this.lblQRollNo.TabIndex = 14;
            this.lblQRollNo.Text = "Roll No. :";
            this.lblQRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQstandard
            // 
            this.lblQstandard.Location = new System.Drawing.Point(340, 52);
            this.lblQstandard.Name = "lblQstandard";
            this.lblQstandard.Size = new System.Drawing.Size(108, 18);
            this.lblQstandard.TabIndex = 8;
            this.lblQstandard.Text = "Standard  :";
            this.lblQstandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(340, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(108, 18);
            this.label15.TabIndex = 2;
            this.label15.Tag = "3";
            this.label15.Text = "Receipt Book :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FeeReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1241, 556);
            this.ControlBox = false;
            this.Controls.Add(this.HeadingPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "FeeReceipt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.FeeReceipt_Activated);
            this.Load += new System.EventHandler(this.FeeReceipt_Load);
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

        private System.Windows.Forms.ComboBox CBOORG;
        private System.Windows.Forms.ComboBox cboFeeSt;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Label lblReceiptBook;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label MobileNolabel;
        private System.Windows.Forms.TextBox MobileNotextBox;
        private System.Windows.Forms.Label lblLeftStudent;
        private System.Windows.Forms.Label lblFinalAmountwithPenalty;
        private System.Windows.Forms.Label lblStudentRemark;
        private System.Windows.Forms.Label lblBus;
        private System.Windows.Forms.TextBox txtFeeChoiceId;
        private System.Windows.Forms.TextBox txtCardCharge;
        private System.Windows.Forms.MaskedTextBox txtChqDate;
        private System.Windows.Forms.MaskedTextBox txtReceiptDate;
        private System.Windows.Forms.Label lblDivision;
        private System.Windows.Forms.TextBox txtAmountInWord;
        private System.Windows.Forms.TextBox txtFeeDiscount;
        private System.Windows.Forms.TextBox txtstdid;
        private System.Windows.Forms.TextBox TXTORGID;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label lblRTEStudent;
        private System.Windows.Forms.TextBox TXTSID;
        private System.Windows.Forms.TextBox txtDivision;
        private System.Windows.Forms.TextBox txtGroupCodeFrom;
        private System.Windows.Forms.TextBox txtCGST;
        private System.Windows.Forms.Label lblGST;
        private System.Windows.Forms.TextBox txtSGST;
        private System.Windows.Forms.Label lblsGST;
        private System.Windows.Forms.CheckBox chkIsGst;
        private System.Windows.Forms.Label lblCardCharge;
        private System.Windows.Forms.Label LblPickupPoint;
        private System.Windows.Forms.Label lblBusRoot;
        private System.Windows.Forms.TextBox txtReceiptId;
        private System.Windows.Forms.Label lblfeereceiptid;
        private System.Windows.Forms.TextBox txtCancelRemark;
        private System.Windows.Forms.Label lblcancelRemark;
        private System.Windows.Forms.TextBox txtReceiptAmount;
        private System.Windows.Forms.Label LBLtOTALAMOUNT;
        private System.Windows.Forms.Label lblNetAmount;
        private System.Windows.Forms.Label LabelNetAmt;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox CmbFeeName;
        private System.Windows.Forms.DataGridView DetailGrid;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblPickup;
        private System.Windows.Forms.Button BtnFeeRefund;
        private System.Windows.Forms.Button btnUpdatePickupPoint;
        private System.Windows.Forms.Button btnPickupPoint;
        private System.Windows.Forms.Button btnupdatefee;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView FeeDetailGrid;
        private System.Windows.Forms.Label lblorgName;
        private System.Windows.Forms.TextBox txtstandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.TextBox txtrollno;
        private System.Windows.Forms.Label lblRollNo;
        private System.Windows.Forms.TextBox txtname;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btngeneratefee;
        private System.Windows.Forms.Button btnshowfeedetail;
        private System.Windows.Forms.TextBox txtfreediscount;
        private System.Windows.Forms.Label lblFeeDiscount;
        private System.Windows.Forms.TextBox txtChqCity;
        private System.Windows.Forms.Label lblChqCity;
        private System.Windows.Forms.Label lblChqDate;
        private System.Windows.Forms.TextBox txtPenaltyAmount;
        private System.Windows.Forms.Label lblPenaltyAmount;
        private System.Windows.Forms.TextBox txtBankSlipNo;
        private System.Windows.Forms.Label lblslipNo;
        private System.Windows.Forms.TextBox txtChequeNo;
        private System.Windows.Forms.Label LblChqno;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox CboBankName;
        private System.Windows.Forms.Label lblLedger;
        private System.Windows.Forms.ComboBox cboLedger;
        private System.Windows.Forms.Label lblPaymentType;
        private System.Windows.Forms.ComboBox cboPaymentType;
        private System.Windows.Forms.TextBox txtGroupCode;
        private System.Windows.Forms.Label lblFeeGroupCode;
        private System.Windows.Forms.Label lblamount;
        private System.Windows.Forms.TextBox txtGrNo;
        private System.Windows.Forms.Label lblGrNo;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.TextBox txtReceiptNo;
        private System.Windows.Forms.Label lblReceiptNo;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Label lblTotalCount;
        private System.Windows.Forms.ComboBox cmbQOrg;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblQGrno;
        private System.Windows.Forms.TextBox txtQGrNo;
        private System.Windows.Forms.TextBox txtQRollNo;
        private System.Windows.Forms.MaskedTextBox txtQReceiptDate2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox txtQReceiptDate1;
        private System.Windows.Forms.Label lblqReceiptDate;
        private System.Windows.Forms.Label lblQdivision;
        private System.Windows.Forms.ComboBox cmbQDivision;
        private System.Windows.Forms.ComboBox cmbQStandard;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtQReceiptNO2;
        private System.Windows.Forms.Label lblQReceiptNo;
        private System.Windows.Forms.TextBox txtQReceiptNO1;
        private System.Windows.Forms.Button btnPdf;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.ComboBox cmbQReceiptBook;
        private System.Windows.Forms.Label lblorg;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Label lblQRollNo;
        private System.Windows.Forms.Label lblQstandard;
        private System.Windows.Forms.Label label15;
    }
}
