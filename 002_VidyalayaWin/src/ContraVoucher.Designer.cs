namespace VidyalayaWin
{
    partial class ContraVoucher
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            MainPanel = new System.Windows.Forms.Panel();
            this.txtAmountInWord = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txttotalcredit = new System.Windows.Forms.TextBox();
            this.txttotaldebit = new System.Windows.Forms.TextBox();
            this.lblDrAmount = new System.Windows.Forms.Label();
            this.lblCrAmount = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.MaskedTextBox();
            this.txtRepeatLedger = new System.Windows.Forms.TextBox();
            this.txtNarration = new System.Windows.Forms.TextBox();
            this.lblnote = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.lblbank = new System.Windows.Forms.Label();
            this.txtChequeNo = new System.Windows.Forms.TextBox();
            this.lblchqno = new System.Windows.Forms.Label();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.lbldate = new System.Windows.Forms.Label();
            this.txtTranNo = new System.Windows.Forms.TextBox();
            this.lblno = new System.Windows.Forms.Label();
            this.txtVoucherType = new System.Windows.Forms.TextBox();
            this.txtVoucherNo = new System.Windows.Forms.TextBox();
            this.lblvoucherno = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.txttodate = new System.Windows.Forms.MaskedTextBox();
            this.txtfromdate = new System.Windows.Forms.MaskedTextBox();
            this.btnsearch = new System.Windows.Forms.Button();
            this.txt_searchNarration = new System.Windows.Forms.TextBox();
            this.lblsnote = new System.Windows.Forms.Label();
            this.txt_searchBank = new System.Windows.Forms.TextBox();
            this.lblsbank = new System.Windows.Forms.Label();
            this.txt_searchchqno = new System.Windows.Forms.TextBox();
            this.lblschqno = new System.Windows.Forms.Label();
            this.cmbSearchLedger = new System.Windows.Forms.ComboBox();
            this.lblledger = new System.Windows.Forms.Label();
            this.txt_searchamount = new System.Windows.Forms.TextBox();
            this.lblamount = new System.Windows.Forms.Label();
            this.txt_searchvno = new System.Windows.Forms.TextBox();
            this.lblsvoucherno = new System.Windows.Forms.Label();
            this.lbldateto = new System.Windows.Forms.Label();
            this.lbldatefrom = new System.Windows.Forms.Label();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.lblsearch = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            MainPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            MainPanel.BackColor = System.Drawing.Color.White;
            MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            MainPanel.Controls.Add(this.txtAmountInWord);
            MainPanel.Controls.Add(this.panel1);
            MainPanel.Controls.Add(this.txtDate);
            MainPanel.Controls.Add(this.txtRepeatLedger);
            MainPanel.Controls.Add(this.txtNarration);
            MainPanel.Controls.Add(this.lblnote);
            MainPanel.Controls.Add(this.txtBankName);
            MainPanel.Controls.Add(this.lblbank);
            MainPanel.Controls.Add(this.txtChequeNo);
            MainPanel.Controls.Add(this.lblchqno);
            MainPanel.Controls.Add(this.DetailGridView);
            MainPanel.Controls.Add(this.lbldate);
            MainPanel.Controls.Add(this.txtTranNo);
            MainPanel.Controls.Add(this.lblno);
            MainPanel.Controls.Add(this.txtVoucherType);
            MainPanel.Controls.Add(this.txtVoucherNo);
            MainPanel.Controls.Add(this.lblvoucherno);
            MainPanel.Location = new System.Drawing.Point(12, 2);
            MainPanel.Name = "MainPanel";
            MainPanel.Size = new System.Drawing.Size(867, 509);
            MainPanel.TabIndex = 0;
            MainPanel.Tag = "";
            // 
            // txtAmountInWord
            // 
            this.txtAmountInWord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAmountInWord.Enabled = false;
            this.txtAmountInWord.Location = new System.Drawing.Point(546, 34);
            this.txtAmountInWord.Name = "txtAmountInWord";
            this.txtAmountInWord.Size = new System.Drawing.Size(306, 20);
            this.txtAmountInWord.TabIndex = 7;
            this.txtAmountInWord.Tag = "";
            this.txtAmountInWord.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.txttotalcredit);
            this.panel1.Controls.Add(this.txttotaldebit);
            this.panel1.Controls.Add(this.lblDrAmount);
            this.panel1.Controls.Add(this.lblCrAmount);
            this.panel1.Location = new System.Drawing.Point(486, 355);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(239, 39);
            this.panel1.TabIndex = 17;
            this.panel1.Tag = "";
            // 
            // txttotalcredit
            // 
            this.txttotalcredit.Enabled = false;
            this.txttotalcredit.Location = new System.Drawing.Point(128, 11);
            this.txttotalcredit.Name = "txttotalcredit";
            this.txttotalcredit.Size = new System.Drawing.Size(102, 20);
            this.txttotalcredit.TabIndex = 3;
            this.txttotalcredit.Tag = "";
            // 
            // txttotaldebit
            // 
            this.txttotaldebit.Enabled = false;
            this.txttotaldebit.Location = new System.Drawing.Point(7, 10);
            this.txttotaldebit.Name = "txttotaldebit";
            this.txttotaldebit.Size = new System.Drawing.Size(102, 20);
            this.txttotaldebit.TabIndex = 1;
            this.txttotaldebit.Tag = "";
            // 
            // lblDrAmount
            // 
            this.lblDrAmount.AutoSize = true;
            this.lblDrAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDrAmount.Location = new System.Drawing.Point(31, 11);
            this.lblDrAmount.Name = "lblDrAmount";
            this.lblDrAmount.Size = new System.Drawing.Size(31, 15);
            this.lblDrAmount.TabIndex = 2;
            this.lblDrAmount.Text = "0.00";
            // 
            // lblCrAmount
            // 
            this.lblCrAmount.AutoSize = true;
            this.lblCrAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCrAmount.Location = new System.Drawing.Point(163, 11);
            this.lblCrAmount.Name = "lblCrAmount";
            this.lblCrAmount.Size = new System.Drawing.Size(31, 15);
            this.lblCrAmount.TabIndex = 0;
            this.lblCrAmount.Text = "0.00";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(136, 59);
            this.txtDate.Mask = "00/00/0000";
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(152, 20);
            this.txtDate.TabIndex = 5;
            this.txtDate.Tag = "3";
            this.txtDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtRepeatLedger
            // 
            this.txtRepeatLedger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRepeatLedger.Enabled = false;
            this.txtRepeatLedger.Location = new System.Drawing.Point(546, 60);
            this.txtRepeatLedger.Name = "txtRepeatLedger";
            this.txtRepeatLedger.Size = new System.Drawing.Size(306, 20);
            this.txtRepeatLedger.TabIndex = 8;
            this.txtRepeatLedger.Tag = "";
            this.txtRepeatLedger.Visible = false;
            // 
            // txtNarration
            // 
            this.txtNarration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNarration.Location = new System.Drawing.Point(136, 407);
            this.txtNarration.Multiline = true;
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(300, 82);
            this.txtNarration.TabIndex = 16;
            this.txtNarration.Tag = "";
            this.txtNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNarration_KeyDown);
            // 
            // lblnote
            // 
            this.lblnote.Location = new System.Drawing.Point(-1, 407);
            this.lblnote.Name = "lblnote";
            this.lblnote.Size = new System.Drawing.Size(120, 18);
            this.lblnote.TabIndex = 15;
            this.lblnote.Tag = "";
            this.lblnote.Text = "Narration :";
            this.lblnote.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBankName
            // 
            this.txtBankName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBankName.Location = new System.Drawing.Point(136, 381);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(300, 20);
            this.txtBankName.TabIndex = 14;
            this.txtBankName.Tag = "";
            // 
            // lblbank
            // 
            this.lblbank.Location = new System.Drawing.Point(-1, 381);
            this.lblbank.Name = "lblbank";
            this.lblbank.Size = new System.Drawing.Size(120, 18);
            this.lblbank.TabIndex = 13;
            this.lblbank.Tag = "";
            this.lblbank.Text = "Bank :";
            this.lblbank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtChequeNo.Location = new System.Drawing.Point(136, 353);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(172, 20);
            this.txtChequeNo.TabIndex = 12;
            this.txtChequeNo.Tag = "";
            // 
            // lblchqno
            // 
            this.lblchqno.Location = new System.Drawing.Point(-1, 357);
            this.lblchqno.Name = "lblchqno";
            this.lblchqno.Size = new System.Drawing.Size(120, 18);
            this.lblchqno.TabIndex = 11;
            this.lblchqno.Tag = "";
            this.lblchqno.Text = "Chq. No :";
            this.lblchqno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DetailGridView
            // 
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(21, 91);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(831, 245);
            this.DetailGridView.TabIndex = 9;
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEnter);
            this.DetailGridView.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellValidated);
            this.DetailGridView.CurrentCellDirtyStateChanged += new System.EventHandler(this.DetailGridView_CurrentCellDirtyStateChanged);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DetailGridView_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            // 
            // lbldate
            // 
            this.lbldate.Location = new System.Drawing.Point(-1, 64);
            this.lbldate.Name = "lbldate";
            this.lbldate.Size = new System.Drawing.Size(120, 18);
            this.lbldate.TabIndex = 4;
            this.lbldate.Tag = "";
            this.lbldate.Text = "Date :";
            this.lbldate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTranNo
            // 
            this.txtTranNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTranNo.Enabled = false;
            this.txtTranNo.Location = new System.Drawing.Point(136, 11);
            this.txtTranNo.Name = "txtTranNo";
            this.txtTranNo.Size = new System.Drawing.Size(152, 20);
            this.txtTranNo.TabIndex = 1;
            this.txtTranNo.Tag = "";
            this.txtTranNo.TextChanged += new System.EventHandler(this.txtno_TextChanged);
            // 
            // lblno
            // 
            this.lblno.Location = new System.Drawing.Point(-1, 11);
            this.lblno.Name = "lblno";
            this.lblno.Size = new System.Drawing.Size(120, 18);
            this.lblno.TabIndex = 0;
            this.lblno.Tag = "";
            this.lblno.Text = "No :";
            this.lblno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtVoucherType
            // 
            this.txtVoucherType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVoucherType.Enabled = false;
            this.txtVoucherType.Location = new System.Drawing.Point(546, 11);
            this.txtVoucherType.Name = "txtVoucherType";
            this.txtVoucherType.Size = new System.Drawing.Size(306, 20);
            this.txtVoucherType.TabIndex = 6;
            this.txtVoucherType.Tag = "";
            this.txtVoucherType.Visible = false;
            // 
            // txtVoucherNo
            // 
            this.txtVoucherNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVoucherNo.Enabled = false;
            this.txtVoucherNo.Location = new System.Drawing.Point(136, 35);
            this.txtVoucherNo.Name = "txtVoucherNo";
            this.txtVoucherNo.Size = new System.Drawing.Size(152, 20);
            this.txtVoucherNo.TabIndex = 3;
            this.txtVoucherNo.Tag = "";
            this.txtVoucherNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.VoucherNoTextBox_KeyPress);
            // 
            // lblvoucherno
            // 
            this.lblvoucherno.Location = new System.Drawing.Point(-1, 35);
            this.lblvoucherno.Name = "lblvoucherno";
            this.lblvoucherno.Size = new System.Drawing.Size(120, 18);
            this.lblvoucherno.TabIndex = 2;
            this.lblvoucherno.Tag = "";
            this.lblvoucherno.Text = "Voucher No :";
            this.lblvoucherno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.txttodate);
            this.FindPanel.Controls.Add(this.txtfromdate);
            this.FindPanel.Controls.Add(this.btnsearch);
            this.FindPanel.Controls.Add(this.txt_searchNarration);
            this.FindPanel.Controls.Add(this.lblsnote);
            this.FindPanel.Controls.Add(this.txt_searchBank);
            this.FindPanel.Controls.Add(this.lblsbank);
            this.FindPanel.Controls.Add(this.txt_searchchqno);
            this.FindPanel.Controls.Add(this.lblschqno);
            this.FindPanel.Controls.Add(this.cmbSearchLedger);
            this.FindPanel.Controls.Add(this.lblledger);
            this.FindPanel.Controls.Add(this.txt_searchamount);
            this.FindPanel.Controls.Add(this.lblamount);
            this.FindPanel.Controls.Add(this.txt_searchvno);
            this.FindPanel.Controls.Add(this.lblsvoucherno);
            this.FindPanel.Controls.Add(this.lbldateto);
            this.FindPanel.Controls.Add(this.lbldatefrom);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.lblsearch);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 521);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(941, 355);
            this.FindPanel.TabIndex = 1;
            // 
            // txttodate
            // 
            this.txttodate.Location = new System.Drawing.Point(341, 39);
            this.txttodate.Mask = "00/00/0000";
            this.txttodate.Name = "txttodate";
            this.txttodate.Size = new System.Drawing.Size(118, 20);
            this.txttodate.TabIndex = 4;
            this.txttodate.Tag = "3";
            this.txttodate.ValidatingType = typeof(System.DateTime);
            // 
            // txtfromdate
            // 
            this.txtfromdate.Location = new System.Drawing.Point(122, 39);
            this.txtfromdate.Mask = "00/00/0000";
            this.txtfromdate.Name = "txtfromdate";
            this.txtfromdate.Size = new System.Drawing.Size(118, 20);
            this.txtfromdate.TabIndex = 2;
            this.txtfromdate.Tag = "3";
            this.txtfromdate.ValidatingType = typeof(System.DateTime);
            // 
            // btnsearch
            // 
            this.btnsearch.Location = new System.Drawing.Point(762, 97);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Size = new System.Drawing.Size(118, 26);
            this.btnsearch.TabIndex = 17;
            this.btnsearch.Text = "Search";
            this.btnsearch.UseVisualStyleBackColor = true;
            this.btnsearch.Click += new System.EventHandler(this.SearchButton_Click);
            // 
            // txt_searchNarration
            // 
            this.txt_searchNarration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchNarration.Location = new System.Drawing.Point(546, 102);
            this.txt_searchNarration.Name = "txt_searchNarration";
            this.txt_searchNarration.Size = new System.Drawing.Size(118, 20);
            this.txt_searchNarration.TabIndex = 16;
            // 
            // lblsnote
            // 
            this.lblsnote.AutoSize = true;
            this.lblsnote.Location = new System.Drawing.Point(487, 109);
            this.lblsnote.Name = "lblsnote";
            this.lblsnote.Size = new System.Drawing.Size(36, 13);
            this.lblsnote.TabIndex = 15;
            this.lblsnote.Text = "Narr. :";
            // 
            // txt_searchBank
            // 
            this.txt_searchBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchBank.Location = new System.Drawing.Point(341, 102);
            this.txt_searchBank.Name = "txt_searchBank";
            this.txt_searchBank.Size = new System.Drawing.Size(118, 20);
            this.txt_searchBank.TabIndex = 14;
            // 
            // lblsbank
            // 
            this.lblsbank.AutoSize = true;
            this.lblsbank.Location = new System.Drawing.Point(282, 104);
            this.lblsbank.Name = "lblsbank";
            this.lblsbank.Size = new System.Drawing.Size(38, 13);
            this.lblsbank.TabIndex = 13;
            this.lblsbank.Text = "Bank :";
            // 
            // txt_searchchqno
            // 
            this.txt_searchchqno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchchqno.Location = new System.Drawing.Point(122, 102);
            this.txt_searchchqno.Name = "txt_searchchqno";
            this.txt_searchchqno.Size = new System.Drawing.Size(118, 20);
            this.txt_searchchqno.TabIndex = 12;
            // 
            // lblschqno
            // 
            this.lblschqno.AutoSize = true;
            this.lblschqno.Location = new System.Drawing.Point(29, 104);
            this.lblschqno.Name = "lblschqno";
            this.lblschqno.Size = new System.Drawing.Size(52, 13);
            this.lblschqno.TabIndex = 11;
            this.lblschqno.Text = "Chq. No :";
            // 
            // cmbSearchLedger
            // 
            this.cmbSearchLedger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbSearchLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSearchLedger.FormattingEnabled = true;
            this.cmbSearchLedger.Location = new System.Drawing.Point(122, 70);
            this.cmbSearchLedger.Name = "cmbSearchLedger";
            this.cmbSearchLedger.Size = new System.Drawing.Size(758, 21);
            this.cmbSearchLedger.TabIndex = 10;
            // 
            // lblledger
            // 
            this.lblledger.AutoSize = true;
            this.lblledger.Location = new System.Drawing.Point(35, 73);
            this.lblledger.Name = "lblledger";
            this.lblledger.Size = new System.Drawing.Size(46, 13);
            this.lblledger.TabIndex = 9;
            this.lblledger.Text = "Ledger :";
            // 
            // txt_searchamount
            // 
            this.txt_searchamount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchamount.Location = new System.Drawing.Point(762, 39);
            this.txt_searchamount.Name = "txt_searchamount";
            this.txt_searchamount.Size = new System.Drawing.Size(118, 20);
            this.txt_searchamount.TabIndex = 8;
            // 
            // lblamount
            // 
            this.lblamount.AutoSize = true;
            this.lblamount.Location = new System.Drawing.Point(695, 41);
            this.lblamount.Name = "lblamount";
            this.lblamount.Size = new System.Drawing.Size(49, 13);
            this.lblamount.TabIndex = 7;
            this.lblamount.Text = "Amount :";
            // 
            // txt_searchvno
            // 
            this.txt_searchvno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_searchvno.Location = new System.Drawing.Point(546, 39);
            this.txt_searchvno.Name = "txt_searchvno";
            this.txt_searchvno.Size = new System.Drawing.Size(118, 20);
            this.txt_searchvno.TabIndex = 6;
            // 
            // lblsvoucherno
            // 
            this.lblsvoucherno.AutoSize = true;
            this.lblsvoucherno.Location = new System.Drawing.Point(483, 41);
            this.lblsvoucherno.Name = "lblsvoucherno";
            this.lblsvoucherno.Size = new System.Drawing.Size(40, 13);
            this.lblsvoucherno.TabIndex = 5;
            this.lblsvoucherno.Text = "V. No :";
            // 
            // lbldateto
            // 
            this.lbldateto.AutoSize = true;
            this.lbldateto.Location = new System.Drawing.Point(268, 41);
            this.lbldateto.Name = "lbldateto";
            this.lbldateto.Size = new System.Drawing.Size(52, 13);
            this.lbldateto.TabIndex = 3;
            this.lbldateto.Text = "Date To :";
            // 
            // lbldatefrom
            // 
            this.lbldatefrom.AutoSize = true;
            this.lbldatefrom.Location = new System.Drawing.Point(19, 41);
            this.lbldatefrom.Name = "lbldatefrom";
            this.lbldatefrom.Size = new System.Drawing.Size(62, 13);
            this.lbldatefrom.TabIndex = 1;
            this.lbldatefrom.Text = "Date From :";
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 325);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 8;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CacenlSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 325);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 7;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // lblsearch
            // 
            this.lblsearch.AutoSize = true;
            this.lblsearch.Location = new System.Drawing.Point(22, 13);
            this.lblsearch.Name = "lblsearch";
            this.lblsearch.Size = new System.Drawing.Size(47, 13);
            this.lblsearch.TabIndex = 0;
            this.lblsearch.Tag = "";
            this.lblsearch.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(13, 143);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(913, 217);
            this.FindGridView.TabIndex = 18;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // ContraVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(986, 764);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(MainPanel);
            this.Name = "ContraVoucher";
            this.Activated += new System.EventHandler(this.MasterForm_Activated);
            this.Load += new System.EventHandler(this.MasterForm_Load);
            MainPanel.ResumeLayout(false);
            MainPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.Label lblvoucherno;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label lblsearch;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.TextBox txtVoucherNo;
        private System.Windows.Forms.TextBox txtVoucherType;
        private System.Windows.Forms.Label lblno;
        private System.Windows.Forms.TextBox txtTranNo;
        private System.Windows.Forms.Label lbldate;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.TextBox txtChequeNo;
        private System.Windows.Forms.Label lblchqno;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label lblbank;
        private System.Windows.Forms.TextBox txtNarration;
        private System.Windows.Forms.Label lblnote;
        private System.Windows.Forms.TextBox txtRepeatLedger;
        private System.Windows.Forms.Label lbldatefrom;
        private System.Windows.Forms.Label lbldateto;
        private System.Windows.Forms.Label lblsvoucherno;
        private System.Windows.Forms.TextBox txt_searchvno;
        private System.Windows.Forms.TextBox txt_searchamount;
        private System.Windows.Forms.Label lblamount;
        private System.Windows.Forms.ComboBox cmbSearchLedger;
        private System.Windows.Forms.Label lblledger;
        private System.Windows.Forms.Label lblschqno;
        private System.Windows.Forms.TextBox txt_searchchqno;
        private System.Windows.Forms.Label lblsbank;
        private System.Windows.Forms.TextBox txt_searchBank;
        private System.Windows.Forms.Label lblsnote;
        private System.Windows.Forms.TextBox txt_searchNarration;
        private System.Windows.Forms.Button btnsearch;
        private System.Windows.Forms.MaskedTextBox txtDate;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDrAmount;
        private System.Windows.Forms.Label lblCrAmount;
        private System.Windows.Forms.MaskedTextBox txttodate;
        private System.Windows.Forms.MaskedTextBox txtfromdate;
        private System.Windows.Forms.TextBox txttotalcredit;
        private System.Windows.Forms.TextBox txttotaldebit;
        private System.Windows.Forms.TextBox txtAmountInWord;
    }
}
