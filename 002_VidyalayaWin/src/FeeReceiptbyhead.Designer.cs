namespace VidyalayaWin
{
    partial class FeeReceiptbyhead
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.CmbDept = new System.Windows.Forms.ComboBox();
            this.Cmbrebk = new System.Windows.Forms.ComboBox();
            this.StandardLabel = new System.Windows.Forms.Label();
            this.DivisionLabel = new System.Windows.Forms.Label();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.CmbBank = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtReceiptDate = new System.Windows.Forms.MaskedTextBox();
            this.txtAmountInWord = new System.Windows.Forms.TextBox();
            this.txtstdid = new System.Windows.Forms.TextBox();
            this.txtReceiptId = new System.Windows.Forms.TextBox();
            this.txtDivision = new System.Windows.Forms.TextBox();
            this.txtOrgID = new System.Windows.Forms.TextBox();
            this.txtsid = new System.Windows.Forms.TextBox();
            this.lblStudentID = new System.Windows.Forms.Label();
            this.txtSlipNo = new System.Windows.Forms.TextBox();
            this.txtCancelRemark = new System.Windows.Forms.TextBox();
            this.lblCancelRemark = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DetailGridview1 = new System.Windows.Forms.DataGridView();
            this.btnUpdateFee = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DetailGridview2 = new System.Windows.Forms.DataGridView();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.txtStandard = new System.Windows.Forms.TextBox();
            this.txtrollno = new System.Windows.Forms.TextBox();
            this.lblRollno = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnGenerateFee = new System.Windows.Forms.Button();
            this.btnShowFeeDetail = new System.Windows.Forms.Button();
            this.txtChequeNo = new System.Windows.Forms.TextBox();
            this.cmbPayType = new System.Windows.Forms.ComboBox();
            this.cmbPayType2 = new System.Windows.Forms.ComboBox();
            this.txtFeeCardno = new System.Windows.Forms.TextBox();
            this.txtReceiptNo = new System.Windows.Forms.TextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.lblPayType1 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblSlip = new System.Windows.Forms.Label();
            this.lblCheqNo = new System.Windows.Forms.Label();
            this.lblPayType = new System.Windows.Forms.Label();
            this.lblFeeCardNo = new System.Windows.Forms.Label();
            this.lblReceiptNo = new System.Windows.Forms.Label();
            this.lblStandard = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.FindPanel = new System.Windows.Forms.Panel();
            this.txtQReceiptDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtQReceiptDate1 = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtQrollNo = new System.Windows.Forms.TextBox();
            this.cmbQDivision = new System.Windows.Forms.ComboBox();
            this.cmbQStandard = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtQReceiptNO2 = new System.Windows.Forms.TextBox();
            this.txtQReceiptNO1 = new System.Windows.Forms.TextBox();
            this.cmbQReceiptBook = new System.Windows.Forms.ComboBox();
            this.CmbQOrg = new System.Windows.Forms.ComboBox();
            this.cmdFindCancel = new System.Windows.Forms.Button();
            this.cmdFindOk = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtQGrNo = new System.Windows.Forms.TextBox();
            this.cmdsearch = new System.Windows.Forms.Button();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.lblQdivision = new System.Windows.Forms.Label();
            this.lblQGrno = new System.Windows.Forms.Label();
            this.lblQRollNo = new System.Windows.Forms.Label();
            this.lblQstandard = new System.Windows.Forms.Label();
            this.lblReceiptBook = new System.Windows.Forms.Label();
            this.lblQReceiptDate = new System.Windows.Forms.Label();
            this.lblQReceiptNo = new System.Windows.Forms.Label();
            this.lblOrg = new System.Windows.Forms.Label();
            this.HeadingPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridview1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridview2)).BeginInit();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbDept
            // 
            this.CmbDept.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbDept.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbDept.FormattingEnabled = true;
            this.CmbDept.Location = new System.Drawing.Point(113, 11);
            this.CmbDept.Name = "CmbDept";
            this.CmbDept.Size = new System.Drawing.Size(102, 21);
            this.CmbDept.TabIndex = 1;
            this.CmbDept.Tag = "3";
            this.CmbDept.SelectedIndexChanged += new System.EventHandler(this.CmbDept_SelectedIndexChanged);
            // 
            // Cmbrebk
            // 
            this.Cmbrebk.FormattingEnabled = true;
            this.Cmbrebk.Location = new System.Drawing.Point(301, 11);
            this.Cmbrebk.Name = "Cmbrebk";
            this.Cmbrebk.Size = new System.Drawing.Size(102, 21);
            this.Cmbrebk.TabIndex = 3;
            this.Cmbrebk.Tag = "3";
            this.Cmbrebk.SelectedIndexChanged += new System.EventHandler(this.Cmbrebk_SelectedIndexChanged);
            // 
            // StandardLabel
            // 
            this.StandardLabel.Location = new System.Drawing.Point(6, 14);
            this.StandardLabel.Name = "StandardLabel";
            this.StandardLabel.Size = new System.Drawing.Size(100, 18);
            this.StandardLabel.TabIndex = 0;
            this.StandardLabel.Tag = "3";
            this.StandardLabel.Text = "Dept :";
            this.StandardLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // DivisionLabel
            // 
            this.DivisionLabel.Location = new System.Drawing.Point(193, 14);
            this.DivisionLabel.Name = "DivisionLabel";
            this.DivisionLabel.Size = new System.Drawing.Size(100, 18);
            this.DivisionLabel.TabIndex = 2;
            this.DivisionLabel.Tag = "3";
            this.DivisionLabel.Text = "Re. Bk :";
            this.DivisionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.CmbBank);
            this.HeadingPanel.Controls.Add(this.label4);
            this.HeadingPanel.Controls.Add(this.label7);
            this.HeadingPanel.Controls.Add(this.label5);
            this.HeadingPanel.Controls.Add(this.label3);
            this.HeadingPanel.Controls.Add(this.label1);
            this.HeadingPanel.Controls.Add(this.txtReceiptDate);
            this.HeadingPanel.Controls.Add(this.txtAmountInWord);
            this.HeadingPanel.Controls.Add(this.txtstdid);
            this.HeadingPanel.Controls.Add(this.txtReceiptId);
            this.HeadingPanel.Controls.Add(this.txtDivision);
            this.HeadingPanel.Controls.Add(this.txtOrgID);
            this.HeadingPanel.Controls.Add(this.txtsid);
            this.HeadingPanel.Controls.Add(this.lblStudentID);
            this.HeadingPanel.Controls.Add(this.txtSlipNo);
            this.HeadingPanel.Controls.Add(this.txtCancelRemark);
            this.HeadingPanel.Controls.Add(this.lblCancelRemark);
            this.HeadingPanel.Controls.Add(this.txtTotalAmount);
            this.HeadingPanel.Controls.Add(this.lblTotalAmount);
            this.HeadingPanel.Controls.Add(this.panel1);
            this.HeadingPanel.Controls.Add(this.btnUpdateFee);
            this.HeadingPanel.Controls.Add(this.panel2);
            this.HeadingPanel.Controls.Add(this.lblSchoolName);
            this.HeadingPanel.Controls.Add(this.txtStandard);
            this.HeadingPanel.Controls.Add(this.txtrollno);
            this.HeadingPanel.Controls.Add(this.lblRollno);
            this.HeadingPanel.Controls.Add(this.txtName);
            this.HeadingPanel.Controls.Add(this.btnGenerateFee);
            this.HeadingPanel.Controls.Add(this.btnShowFeeDetail);
            this.HeadingPanel.Controls.Add(this.txtChequeNo);
            this.HeadingPanel.Controls.Add(this.cmbPayType);
            this.HeadingPanel.Controls.Add(this.cmbPayType2);
            this.HeadingPanel.Controls.Add(this.txtFeeCardno);
            this.HeadingPanel.Controls.Add(this.txtReceiptNo);
            this.HeadingPanel.Controls.Add(this.Cmbrebk);
            this.HeadingPanel.Controls.Add(this.CmbDept);
            this.HeadingPanel.Controls.Add(this.lblBank);
            this.HeadingPanel.Controls.Add(this.lblPayType1);
            this.HeadingPanel.Controls.Add(this.lblDate);
            this.HeadingPanel.Controls.Add(this.DivisionLabel);
            this.HeadingPanel.Controls.Add(this.lblSlip);
            this.HeadingPanel.Controls.Add(this.lblCheqNo);
            this.HeadingPanel.Controls.Add(this.lblPayType);
            this.HeadingPanel.Controls.Add(this.lblFeeCardNo);
            this.HeadingPanel.Controls.Add(this.lblReceiptNo);
            this.HeadingPanel.Controls.Add(this.StandardLabel);
            this.HeadingPanel.Controls.Add(this.lblStandard);
            this.HeadingPanel.Controls.Add(this.lblName);
            this.HeadingPanel.Location = new System.Drawing.Point(12, 8);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(839, 552);
            this.HeadingPanel.TabIndex = 0;
            // 
            // CmbBank
            // 
            this.CmbBank.Location = new System.Drawing.Point(301, 120);
            this.CmbBank.Name = "CmbBank";
            this.CmbBank.Size = new System.Drawing.Size(102, 20);
            this.CmbBank.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 497);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 36;
            this.label4.Tag = "";
            this.label4.Text = "Amt in Word :";
            this.label4.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(668, 472);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 13);
            this.label7.TabIndex = 44;
            this.label7.Tag = "";
            this.label7.Text = "DivID :";
            this.label7.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(537, 472);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 42;
            this.label5.Tag = "";
            this.label5.Text = "StdID:";
            this.label5.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(371, 472);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 35;
            this.label3.Tag = "";
            this.label3.Text = "OrgID :";
            this.label3.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 472);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 13);
            this.label1.TabIndex = 31;
            this.label1.Tag = "";
            this.label1.Text = "ReceiptID :";
            this.label1.Visible = false;
            // 
            // txtReceiptDate
            // 
            this.txtReceiptDate.Location = new System.Drawing.Point(301, 38);
            this.txtReceiptDate.Mask = "00/00/0000";
            this.txtReceiptDate.Name = "txtReceiptDate";
            this.txtReceiptDate.Size = new System.Drawing.Size(102, 20);
            this.txtReceiptDate.TabIndex = 7;
            this.txtReceiptDate.Tag = "3";
            this.txtReceiptDate.ValidatingType = typeof(System.DateTime);
            // 
            // txtAmountInWord
            // 
            this.txtAmountInWord.Enabled = false;
            this.txtAmountInWord.Location = new System.Drawing.Point(121, 494);
            this.txtAmountInWord.Name = "txtAmountInWord";
            this.txtAmountInWord.Size = new System.Drawing.Size(683, 20);
            this.txtAmountInWord.TabIndex = 37;
            this.txtAmountInWord.Tag = "";
            this.txtAmountInWord.Visible = false;
            // 
            // txtstdid
            // 
            this.txtstdid.Enabled = false;
            this.txtstdid.Location = new System.Drawing.Point(585, 468);
            this.txtstdid.Name = "txtstdid";
            this.txtstdid.Size = new System.Drawing.Size(60, 20);
            this.txtstdid.TabIndex = 43;
            this.txtstdid.Tag = "";
            this.txtstdid.Visible = false;
            // 
            // txtReceiptId
            // 
            this.txtReceiptId.Location = new System.Drawing.Point(121, 468);
            this.txtReceiptId.Name = "txtReceiptId";
            this.txtReceiptId.Size = new System.Drawing.Size(38, 20);
            this.txtReceiptId.TabIndex = 32;
            this.txtReceiptId.Visible = false;
            // 
            // txtDivision
            // 
            this.txtDivision.Enabled = false;
            this.txtDivision.Location = new System.Drawing.Point(732, 468);
            this.txtDivision.Name = "txtDivision";
            this.txtDivision.Size = new System.Drawing.Size(61, 20);
            this.txtDivision.TabIndex = 45;
            this.txtDivision.Tag = "";
            this.txtDivision.Visible = false;
            // 
            // txtOrgID
            // 
            this.txtOrgID.Enabled = false;
            this.txtOrgID.Location = new System.Drawing.Point(426, 468);
            this.txtOrgID.Name = "txtOrgID";
            this.txtOrgID.Size = new System.Drawing.Size(94, 20);
            this.txtOrgID.TabIndex = 41;
            this.txtOrgID.Visible = false;
            // 
            // txtsid
            // 
            this.txtsid.Enabled = false;
            this.txtsid.Location = new System.Drawing.Point(252, 468);
            this.txtsid.Name = "txtsid";
            this.txtsid.Size = new System.Drawing.Size(102, 20);
            this.txtsid.TabIndex = 34;
            this.txtsid.Visible = false;
            // 
            // lblStudentID
            // 
            this.lblStudentID.AutoSize = true;
            this.lblStudentID.Location = new System.Drawing.Point(173, 472);
            this.lblStudentID.Name = "lblStudentID";
            this.lblStudentID.Size = new System.Drawing.Size(61, 13);
            this.lblStudentID.TabIndex = 33;
            this.lblStudentID.Text = "StudentID :";
            this.lblStudentID.Visible = false;
            // 
            // txtSlipNo
            // 
            this.txtSlipNo.Enabled = false;
            this.txtSlipNo.Location = new System.Drawing.Point(113, 146);
            this.txtSlipNo.Name = "txtSlipNo";
            this.txtSlipNo.Size = new System.Drawing.Size(102, 20);
            this.txtSlipNo.TabIndex = 19;
            // 
            // txtCancelRemark
            // 
            this.txtCancelRemark.Location = new System.Drawing.Point(29, 437);
            this.txtCancelRemark.Name = "txtCancelRemark";
            this.txtCancelRemark.Size = new System.Drawing.Size(382, 20);
            this.txtCancelRemark.TabIndex = 30;
            this.txtCancelRemark.Tag = "";
            // 
            // lblCancelRemark
            // 
            this.lblCancelRemark.AutoSize = true;
            this.lblCancelRemark.Location = new System.Drawing.Point(26, 412);
            this.lblCancelRemark.Name = "lblCancelRemark";
            this.lblCancelRemark.Size = new System.Drawing.Size(86, 13);
            this.lblCancelRemark.TabIndex = 27;
            this.lblCancelRemark.Tag = "";
            this.lblCancelRemark.Text = "Cancel Remark :";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Enabled = false;
            this.txtTotalAmount.Location = new System.Drawing.Point(309, 408);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.Size = new System.Drawing.Size(102, 20);
            this.txtTotalAmount.TabIndex = 28;
            this.txtTotalAmount.Tag = "";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(209, 412);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(76, 13);
            this.lblTotalAmount.TabIndex = 29;
            this.lblTotalAmount.Tag = "";
            this.lblTotalAmount.Text = "Total Amount :";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.DetailGridview1);
            this.panel1.Location = new System.Drawing.Point(28, 174);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(383, 228);
            this.panel1.TabIndex = 56;
            // 
            // DetailGridview1
            // 
            this.DetailGridview1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridview1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DetailGridview1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DetailGridview1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DetailGridview1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DetailGridview1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridview1.Location = new System.Drawing.Point(0, 0);
            this.DetailGridview1.Name = "DetailGridview1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DetailGridview1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DetailGridview1.Size = new System.Drawing.Size(381, 226);
            this.DetailGridview1.TabIndex = 0;
            this.DetailGridview1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridview1_CellEndEdit);
            this.DetailGridview1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView1_CellValidating);
            this.DetailGridview1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            // 
            // btnUpdateFee
            // 
            this.btnUpdateFee.Location = new System.Drawing.Point(680, 412);
            this.btnUpdateFee.Name = "btnUpdateFee";
            this.btnUpdateFee.Size = new System.Drawing.Size(113, 45);
            this.btnUpdateFee.TabIndex = 40;
            this.btnUpdateFee.Tag = "3";
            this.btnUpdateFee.Text = "Update Fee";
            this.btnUpdateFee.UseVisualStyleBackColor = true;
            this.btnUpdateFee.Click += new System.EventHandler(this.btnupdatefee_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.DetailGridview2);
            this.panel2.Location = new System.Drawing.Point(428, 94);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(383, 308);
            this.panel2.TabIndex = 55;
            // 
            // DetailGridview2
            // 
            this.DetailGridview2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridview2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DetailGridview2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DetailGridview2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DetailGridview2.DefaultCellStyle = dataGridViewCellStyle5;
            this.DetailGridview2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailGridview2.Location = new System.Drawing.Point(0, 0);
            this.DetailGridview2.Name = "DetailGridview2";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DetailGridview2.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.DetailGridview2.Size = new System.Drawing.Size(381, 306);
            this.DetailGridview2.TabIndex = 0;
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.AutoSize = true;
            this.lblSchoolName.Location = new System.Drawing.Point(420, 14);
            this.lblSchoolName.Name = "lblSchoolName";
            this.lblSchoolName.Size = new System.Drawing.Size(80, 13);
            this.lblSchoolName.TabIndex = 20;
            this.lblSchoolName.Tag = "3";
            this.lblSchoolName.Text = "School Name. :";
            // 
            // txtStandard
            // 
            this.txtStandard.Enabled = false;
            this.txtStandard.Location = new System.Drawing.Point(499, 65);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(102, 20);
            this.txtStandard.TabIndex = 24;
            this.txtStandard.Tag = "";
            // 
            // txtrollno
            // 
            this.txtrollno.Enabled = false;
            this.txtrollno.Location = new System.Drawing.Point(709, 65);
            this.txtrollno.Name = "txtrollno";
            this.txtrollno.Size = new System.Drawing.Size(102, 20);
            this.txtrollno.TabIndex = 26;
            this.txtrollno.Tag = "";
            // 
            // lblRollno
            // 
            this.lblRollno.AutoSize = true;
            this.lblRollno.Location = new System.Drawing.Point(626, 68);
            this.lblRollno.Name = "lblRollno";
            this.lblRollno.Size = new System.Drawing.Size(48, 13);
            this.lblRollno.TabIndex = 25;
            this.lblRollno.Tag = "";
            this.lblRollno.Text = "Roll No :";
            // 
            // txtName
            // 
            this.txtName.Enabled = false;
            this.txtName.Location = new System.Drawing.Point(499, 39);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(311, 20);
            this.txtName.TabIndex = 22;
            this.txtName.Tag = "";
            // 
            // btnGenerateFee
            // 
            this.btnGenerateFee.Location = new System.Drawing.Point(551, 412);
            this.btnGenerateFee.Name = "btnGenerateFee";
            this.btnGenerateFee.Size = new System.Drawing.Size(111, 45);
            this.btnGenerateFee.TabIndex = 39;
            this.btnGenerateFee.Tag = "3";
            this.btnGenerateFee.Text = "Generate Fee";
            this.btnGenerateFee.UseVisualStyleBackColor = true;
            this.btnGenerateFee.Click += new System.EventHandler(this.btngeneratefee_Click);
            // 
            // btnShowFeeDetail
            // 
            this.btnShowFeeDetail.Location = new System.Drawing.Point(427, 412);
            this.btnShowFeeDetail.Name = "btnShowFeeDetail";
            this.btnShowFeeDetail.Size = new System.Drawing.Size(107, 45);
            this.btnShowFeeDetail.TabIndex = 38;
            this.btnShowFeeDetail.Tag = "3";
            this.btnShowFeeDetail.Text = "Show Fee &Detail";
            this.btnShowFeeDetail.UseVisualStyleBackColor = true;
            this.btnShowFeeDetail.Click += new System.EventHandler(this.btnshowfeedetail_Click);
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.Enabled = false;
            this.txtChequeNo.Location = new System.Drawing.Point(113, 120);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(102, 20);
            this.txtChequeNo.TabIndex = 15;
            // 
            // cmbPayType
            // 
            this.cmbPayType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbPayType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPayType.FormattingEnabled = true;
            this.cmbPayType.Location = new System.Drawing.Point(301, 91);
            this.cmbPayType.Name = "cmbPayType";
            this.cmbPayType.Size = new System.Drawing.Size(102, 21);
            this.cmbPayType.TabIndex = 13;
            // 
            // cmbPayType2
            // 
            this.cmbPayType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPayType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPayType2.FormattingEnabled = true;
            this.cmbPayType2.Location = new System.Drawing.Point(113, 92);
            this.cmbPayType2.Name = "cmbPayType2";
            this.cmbPayType2.Size = new System.Drawing.Size(102, 21);
            this.cmbPayType2.TabIndex = 11;
            this.cmbPayType2.Tag = "3";
            this.cmbPayType2.SelectedIndexChanged += new System.EventHandler(this.cmbPayType2_SelectedIndexChanged);
            // 
            // txtFeeCardno
            // 
            this.txtFeeCardno.Location = new System.Drawing.Point(113, 65);
            this.txtFeeCardno.Name = "txtFeeCardno";
            this.txtFeeCardno.Size = new System.Drawing.Size(102, 20);
            this.txtFeeCardno.TabIndex = 9;
            this.txtFeeCardno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFeeCardno_KeyDown);
            this.txtFeeCardno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFeeCardno_KeyPress);
            this.txtFeeCardno.Leave += new System.EventHandler(this.txtFeeCardno_Leave);
            // 
            // txtReceiptNo
            // 
            this.txtReceiptNo.Location = new System.Drawing.Point(113, 39);
            this.txtReceiptNo.Name = "txtReceiptNo";
            this.txtReceiptNo.Size = new System.Drawing.Size(102, 20);
            this.txtReceiptNo.TabIndex = 5;
            // 
            // lblBank
            // 
            this.lblBank.Location = new System.Drawing.Point(193, 122);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(100, 18);
            this.lblBank.TabIndex = 16;
            this.lblBank.Text = "Bank :";
            this.lblBank.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPayType1
            // 
            this.lblPayType1.Location = new System.Drawing.Point(193, 94);
            this.lblPayType1.Name = "lblPayType1";
            this.lblPayType1.Size = new System.Drawing.Size(100, 18);
            this.lblPayType1.TabIndex = 12;
            this.lblPayType1.Text = "Pay Type :";
            this.lblPayType1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(193, 42);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 18);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "Date :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSlip
            // 
            this.lblSlip.Location = new System.Drawing.Point(6, 149);
            this.lblSlip.Name = "lblSlip";
            this.lblSlip.Size = new System.Drawing.Size(100, 18);
            this.lblSlip.TabIndex = 18;
            this.lblSlip.Tag = "3";
            this.lblSlip.Text = "Slip No. :";
            this.lblSlip.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCheqNo
            // 
            this.lblCheqNo.Location = new System.Drawing.Point(6, 123);
            this.lblCheqNo.Name = "lblCheqNo";
            this.lblCheqNo.Size = new System.Drawing.Size(100, 18);
            this.lblCheqNo.TabIndex = 14;
            this.lblCheqNo.Text = "Chq.no. :";
            this.lblCheqNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPayType
            // 
            this.lblPayType.Location = new System.Drawing.Point(6, 95);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(100, 18);
            this.lblPayType.TabIndex = 10;
            this.lblPayType.Text = "Pay Type :";
            this.lblPayType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFeeCardNo
            // 
            this.lblFeeCardNo.Location = new System.Drawing.Point(6, 68);
            this.lblFeeCardNo.Name = "lblFeeCardNo";
            this.lblFeeCardNo.Size = new System.Drawing.Size(100, 18);
            this.lblFeeCardNo.TabIndex = 8;
            this.lblFeeCardNo.Text = "Fee Card No. :";
            this.lblFeeCardNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblReceiptNo
            // 
            this.lblReceiptNo.Location = new System.Drawing.Point(6, 42);
            this.lblReceiptNo.Name = "lblReceiptNo";
            this.lblReceiptNo.Size = new System.Drawing.Size(100, 18);
            this.lblReceiptNo.TabIndex = 4;
            this.lblReceiptNo.Text = "Receipt No. :";
            this.lblReceiptNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(394, 68);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(100, 18);
            this.lblStandard.TabIndex = 23;
            this.lblStandard.Tag = "";
            this.lblStandard.Text = "Standard :";
            this.lblStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(394, 42);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(100, 18);
            this.lblName.TabIndex = 21;
            this.lblName.Tag = "";
            this.lblName.Text = "Name :";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FindPanel
            // 
            this.FindPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindPanel.BackColor = System.Drawing.SystemColors.Control;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.txtQReceiptDate2);
            this.FindPanel.Controls.Add(this.txtQReceiptDate1);
            this.FindPanel.Controls.Add(this.label9);
            this.FindPanel.Controls.Add(this.label10);
            this.FindPanel.Controls.Add(this.txtQrollNo);
            this.FindPanel.Controls.Add(this.cmbQDivision);
            this.FindPanel.Controls.Add(this.cmbQStandard);
            this.FindPanel.Controls.Add(this.label6);
            this.FindPanel.Controls.Add(this.label2);
            this.FindPanel.Controls.Add(this.txtQReceiptNO2);
            this.FindPanel.Controls.Add(this.txtQReceiptNO1);
            this.FindPanel.Controls.Add(this.cmbQReceiptBook);
            this.FindPanel.Controls.Add(this.CmbQOrg);
            this.FindPanel.Controls.Add(this.cmdFindCancel);
            this.FindPanel.Controls.Add(this.cmdFindOk);
            this.FindPanel.Controls.Add(this.lblSearch);
            this.FindPanel.Controls.Add(this.txtQGrNo);
            this.FindPanel.Controls.Add(this.cmdsearch);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.lblQdivision);
            this.FindPanel.Controls.Add(this.lblQGrno);
            this.FindPanel.Controls.Add(this.lblQRollNo);
            this.FindPanel.Controls.Add(this.lblQstandard);
            this.FindPanel.Controls.Add(this.lblReceiptBook);
            this.FindPanel.Controls.Add(this.lblQReceiptDate);
            this.FindPanel.Controls.Add(this.lblQReceiptNo);
            this.FindPanel.Controls.Add(this.lblOrg);
            this.FindPanel.Location = new System.Drawing.Point(12, 534);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(839, 344);
            this.FindPanel.TabIndex = 1;
            // 
            // txtQReceiptDate2
            // 
            this.txtQReceiptDate2.Location = new System.Drawing.Point(248, 97);
            this.txtQReceiptDate2.Mask = "00/00/0000";
            this.txtQReceiptDate2.Name = "txtQReceiptDate2";
            this.txtQReceiptDate2.Size = new System.Drawing.Size(90, 20);
            this.txtQReceiptDate2.TabIndex = 18;
            this.txtQReceiptDate2.Tag = "3";
            this.txtQReceiptDate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtQReceiptDate1
            // 
            this.txtQReceiptDate1.Location = new System.Drawing.Point(116, 97);
            this.txtQReceiptDate1.Mask = "00/00/0000";
            this.txtQReceiptDate1.Name = "txtQReceiptDate1";
            this.txtQReceiptDate1.Size = new System.Drawing.Size(90, 20);
            this.txtQReceiptDate1.TabIndex = 16;
            this.txtQReceiptDate1.Tag = "3";
            this.txtQReceiptDate1.ValidatingType = typeof(System.DateTime);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(88, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 13);
            this.label9.TabIndex = 15;
            this.label9.Tag = "3";
            this.label9.Text = ">=";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(214, 101);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(19, 13);
            this.label10.TabIndex = 17;
            this.label10.Tag = "3";
            this.label10.Text = "<=";
            // 
            // txtQrollNo
            // 
            this.txtQrollNo.Location = new System.Drawing.Point(455, 97);
            this.txtQrollNo.Name = "txtQrollNo";
            this.txtQrollNo.Size = new System.Drawing.Size(101, 20);
            this.txtQrollNo.TabIndex = 20;
            this.txtQrollNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // cmbQDivision
            // 
            this.cmbQDivision.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbQDivision.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQDivision.FormattingEnabled = true;
            this.cmbQDivision.Location = new System.Drawing.Point(654, 61);
            this.cmbQDivision.Name = "cmbQDivision";
            this.cmbQDivision.Size = new System.Drawing.Size(101, 21);
            this.cmbQDivision.TabIndex = 13;
            // 
            // cmbQStandard
            // 
            this.cmbQStandard.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbQStandard.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQStandard.FormattingEnabled = true;
            this.cmbQStandard.Location = new System.Drawing.Point(455, 61);
            this.cmbQStandard.Name = "cmbQStandard";
            this.cmbQStandard.Size = new System.Drawing.Size(101, 21);
            this.cmbQStandard.TabIndex = 11;
            this.cmbQStandard.SelectedIndexChanged += new System.EventHandler(this.cmbQStandard_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(214, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 18);
            this.label6.TabIndex = 8;
            this.label6.Tag = "3";
            this.label6.Text = "<=";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(88, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 6;
            this.label2.Tag = "3";
            this.label2.Text = ">=";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQReceiptNO2
            // 
            this.txtQReceiptNO2.Location = new System.Drawing.Point(248, 61);
            this.txtQReceiptNO2.Name = "txtQReceiptNO2";
            this.txtQReceiptNO2.Size = new System.Drawing.Size(90, 20);
            this.txtQReceiptNO2.TabIndex = 9;
            this.txtQReceiptNO2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // txtQReceiptNO1
            // 
            this.txtQReceiptNO1.Location = new System.Drawing.Point(116, 61);
            this.txtQReceiptNO1.Name = "txtQReceiptNO1";
            this.txtQReceiptNO1.Size = new System.Drawing.Size(92, 20);
            this.txtQReceiptNO1.TabIndex = 7;
            this.txtQReceiptNO1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // cmbQReceiptBook
            // 
            this.cmbQReceiptBook.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbQReceiptBook.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbQReceiptBook.FormattingEnabled = true;
            this.cmbQReceiptBook.Location = new System.Drawing.Point(455, 28);
            this.cmbQReceiptBook.Name = "cmbQReceiptBook";
            this.cmbQReceiptBook.Size = new System.Drawing.Size(219, 21);
            this.cmbQReceiptBook.TabIndex = 4;
            this.cmbQReceiptBook.Tag = "3";
            // 
            // CmbQOrg
            // 
            this.CmbQOrg.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbQOrg.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbQOrg.FormattingEnabled = true;
            this.CmbQOrg.Location = new System.Drawing.Point(116, 27);
            this.CmbQOrg.Name = "CmbQOrg";
            this.CmbQOrg.Size = new System.Drawing.Size(222, 21);
            this.CmbQOrg.TabIndex = 2;
            this.CmbQOrg.Tag = "3";
            this.CmbQOrg.SelectedIndexChanged += new System.EventHandler(this.CmbQOrg_SelectedIndexChanged);
            // 
            // cmdFindCancel
            // 
            this.cmdFindCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdFindCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdFindCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdFindCancel.Location = new System.Drawing.Point(318, 300);
            this.cmdFindCancel.Name = "cmdFindCancel";
            this.cmdFindCancel.Size = new System.Drawing.Size(69, 25);
            this.cmdFindCancel.TabIndex = 14;
            this.cmdFindCancel.Tag = "";
            this.cmdFindCancel.Text = "Cancel";
            this.cmdFindCancel.UseVisualStyleBackColor = true;
            this.cmdFindCancel.Click += new System.EventHandler(this.cmdFindCancel_Click);
            // 
            // cmdFindOk
            // 
            this.cmdFindOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmdFindOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdFindOk.Location = new System.Drawing.Point(234, 300);
            this.cmdFindOk.Name = "cmdFindOk";
            this.cmdFindOk.Size = new System.Drawing.Size(69, 25);
            this.cmdFindOk.TabIndex = 13;
            this.cmdFindOk.Tag = "";
            this.cmdFindOk.Text = "Ok";
            this.cmdFindOk.UseVisualStyleBackColor = true;
            this.cmdFindOk.Click += new System.EventHandler(this.cmdFindOk_Click);
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Location = new System.Drawing.Point(14, 7);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(55, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Tag = "";
            this.lblSearch.Text = "Search :";
            // 
            // txtQGrNo
            // 
            this.txtQGrNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQGrNo.Location = new System.Drawing.Point(654, 97);
            this.txtQGrNo.Name = "txtQGrNo";
            this.txtQGrNo.Size = new System.Drawing.Size(101, 20);
            this.txtQGrNo.TabIndex = 22;
            this.txtQGrNo.Tag = "3";
            this.txtQGrNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Common_KeyPress);
            // 
            // cmdsearch
            // 
            this.cmdsearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdsearch.Location = new System.Drawing.Point(777, 89);
            this.cmdsearch.Name = "cmdsearch";
            this.cmdsearch.Size = new System.Drawing.Size(69, 25);
            this.cmdsearch.TabIndex = 23;
            this.cmdsearch.Tag = "";
            this.cmdsearch.Text = "Search";
            this.cmdsearch.UseVisualStyleBackColor = true;
            this.cmdsearch.Click += new System.EventHandler(this.cmdsearch_Click);
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FindGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.FindGridView.DefaultCellStyle = dataGridViewCellStyle8;
            this.FindGridView.Location = new System.Drawing.Point(13, 125);
            this.FindGridView.Name = "FindGridView";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.FindGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.FindGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.FindGridView.Size = new System.Drawing.Size(811, 164);
            this.FindGridView.TabIndex = 24;
            this.FindGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellClick);
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // lblQdivision
            // 
            this.lblQdivision.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblQdivision.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQdivision.Location = new System.Drawing.Point(549, 64);
            this.lblQdivision.Name = "lblQdivision";
            this.lblQdivision.Size = new System.Drawing.Size(100, 18);
            this.lblQdivision.TabIndex = 12;
            this.lblQdivision.Text = "Division :";
            this.lblQdivision.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQGrno
            // 
            this.lblQGrno.Location = new System.Drawing.Point(549, 100);
            this.lblQGrno.Name = "lblQGrno";
            this.lblQGrno.Size = new System.Drawing.Size(100, 18);
            this.lblQGrno.TabIndex = 21;
            this.lblQGrno.Tag = "";
            this.lblQGrno.Text = "GR No : ";
            this.lblQGrno.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQRollNo
            // 
            this.lblQRollNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblQRollNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQRollNo.Location = new System.Drawing.Point(340, 97);
            this.lblQRollNo.Name = "lblQRollNo";
            this.lblQRollNo.Size = new System.Drawing.Size(108, 18);
            this.lblQRollNo.TabIndex = 19;
            this.lblQRollNo.Text = "Roll No :";
            this.lblQRollNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQstandard
            // 
            this.lblQstandard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblQstandard.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQstandard.Location = new System.Drawing.Point(340, 65);
            this.lblQstandard.Name = "lblQstandard";
            this.lblQstandard.Size = new System.Drawing.Size(108, 18);
            this.lblQstandard.TabIndex = 10;
            this.lblQstandard.Text = "Standard :";
            this.lblQstandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblReceiptBook
            // 
            this.lblReceiptBook.Location = new System.Drawing.Point(340, 31);
            this.lblReceiptBook.Name = "lblReceiptBook";
            this.lblReceiptBook.Size = new System.Drawing.Size(108, 18);
            this.lblReceiptBook.TabIndex = 3;
            this.lblReceiptBook.Tag = "3";
            this.lblReceiptBook.Text = "Receipt Book :";
            this.lblReceiptBook.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQReceiptDate
            // 
            this.lblQReceiptDate.Location = new System.Drawing.Point(-17, 101);
            this.lblQReceiptDate.Name = "lblQReceiptDate";
            this.lblQReceiptDate.Size = new System.Drawing.Size(100, 18);
            this.lblQReceiptDate.TabIndex = 14;
            this.lblQReceiptDate.Tag = "";
            this.lblQReceiptDate.Text = "Date :";
            this.lblQReceiptDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblQReceiptNo
            // 
            this.lblQReceiptNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblQReceiptNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQReceiptNo.Location = new System.Drawing.Point(-17, 65);
            this.lblQReceiptNo.Name = "lblQReceiptNo";
            this.lblQReceiptNo.Size = new System.Drawing.Size(100, 18);
            this.lblQReceiptNo.TabIndex = 5;
            this.lblQReceiptNo.Text = "No :";
            this.lblQReceiptNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOrg
            // 
            this.lblOrg.Location = new System.Drawing.Point(-17, 31);
            this.lblOrg.Name = "lblOrg";
            this.lblOrg.Size = new System.Drawing.Size(100, 18);
            this.lblOrg.TabIndex = 1;
            this.lblOrg.Tag = "3";
            this.lblOrg.Text = "Org :";
            this.lblOrg.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // FeeReceiptbyhead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 735);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.HeadingPanel);
            this.Name = "FeeReceiptbyhead";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.FeeReceiptbyhead_Activated);
            this.Load += new System.EventHandler(this.FeeReceiptbyhead_Load);
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridview1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridview2)).EndInit();
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox CmbDept;
        private System.Windows.Forms.ComboBox Cmbrebk;
        private System.Windows.Forms.Label StandardLabel;
        private System.Windows.Forms.Label DivisionLabel;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.Label lblReceiptNo;
        private System.Windows.Forms.TextBox txtReceiptNo;
        private System.Windows.Forms.TextBox txtChequeNo;
        private System.Windows.Forms.Label lblCheqNo;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.Label lblPayType1;
        private System.Windows.Forms.ComboBox cmbPayType;
        private System.Windows.Forms.Label lblPayType;
        private System.Windows.Forms.ComboBox cmbPayType2;
        private System.Windows.Forms.TextBox txtFeeCardno;
        private System.Windows.Forms.Label lblFeeCardNo;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Button btnUpdateFee;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView DetailGridview2;
        private System.Windows.Forms.Label lblSchoolName;
        private System.Windows.Forms.TextBox txtStandard;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.TextBox txtrollno;
        private System.Windows.Forms.Label lblRollno;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnGenerateFee;
        private System.Windows.Forms.Button btnShowFeeDetail;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView DetailGridview1;
        private System.Windows.Forms.TextBox txtCancelRemark;
        private System.Windows.Forms.Label lblCancelRemark;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.TextBox txtSlipNo;
        private System.Windows.Forms.Label lblSlip;
        private System.Windows.Forms.TextBox txtsid;
        private System.Windows.Forms.Label lblStudentID;
        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.ComboBox CmbQOrg;
        private System.Windows.Forms.Button cmdFindCancel;
        private System.Windows.Forms.Button cmdFindOk;
        private System.Windows.Forms.Label lblQGrno;
        private System.Windows.Forms.Label lblOrg;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtQGrNo;
        private System.Windows.Forms.Button cmdsearch;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.ComboBox cmbQReceiptBook;
        private System.Windows.Forms.Label lblReceiptBook;
        private System.Windows.Forms.TextBox txtQrollNo;
        private System.Windows.Forms.Label lblQRollNo;
        private System.Windows.Forms.ComboBox cmbQDivision;
        private System.Windows.Forms.Label lblQdivision;
        private System.Windows.Forms.ComboBox cmbQStandard;
        private System.Windows.Forms.Label lblQstandard;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtQReceiptNO2;
        private System.Windows.Forms.TextBox txtQReceiptNO1;
        private System.Windows.Forms.Label lblQReceiptNo;
        private System.Windows.Forms.MaskedTextBox txtQReceiptDate2;
        private System.Windows.Forms.MaskedTextBox txtQReceiptDate1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblQReceiptDate;
        private System.Windows.Forms.TextBox txtOrgID;
        private System.Windows.Forms.TextBox txtDivision;
        private System.Windows.Forms.TextBox txtReceiptId;
        private System.Windows.Forms.TextBox txtstdid;
        private System.Windows.Forms.TextBox txtAmountInWord;
        private System.Windows.Forms.MaskedTextBox txtReceiptDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox CmbBank;
    }
}
