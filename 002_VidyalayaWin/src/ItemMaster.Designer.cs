namespace VidyalayaWin
{
    partial class ItemMaster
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
            this.FindPanel = new System.Windows.Forms.Panel();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSearchItemName = new System.Windows.Forms.TextBox();
            this.lblItemSearchGroup = new System.Windows.Forms.Label();
            this.cboSearchItemGroup = new System.Windows.Forms.ComboBox();
            this.lblItemSearch = new System.Windows.Forms.Label();
            this.txtSearchItemCode = new System.Windows.Forms.TextBox();
            this.lblSearchIncode = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.lblStockType = new System.Windows.Forms.Label();
            this.cmbStockType = new System.Windows.Forms.ComboBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.lblLocatoin = new System.Windows.Forms.Label();
            this.cboLocation = new System.Windows.Forms.ComboBox();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.lblItemName = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblItemCode = new System.Windows.Forms.Label();
            this.txtStockValue = new System.Windows.Forms.TextBox();
            this.txtOpneingStock = new System.Windows.Forms.TextBox();
            this.lblCurrent = new System.Windows.Forms.Label();
            this.lblOpeningStock = new System.Windows.Forms.Label();
            this.txtCurrentStock = new System.Windows.Forms.TextBox();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.lblStockValue = new System.Windows.Forms.Label();
            this.cboUnit = new System.Windows.Forms.ComboBox();
            this.txtReorderQty = new System.Windows.Forms.TextBox();
            this.cboItemGroup = new System.Windows.Forms.ComboBox();
            this.lblReoderQty = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtMaxQty = new System.Windows.Forms.TextBox();
            this.lblItemGroup = new System.Windows.Forms.Label();
            this.lblMaxQty = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.txtMinQty = new System.Windows.Forms.TextBox();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblMinQty = new System.Windows.Forms.Label();
            this.FindPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Controls.Add(this.panel1);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Location = new System.Drawing.Point(448, 2);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(533, 401);
            this.FindPanel.TabIndex = 1;
            // 
            // FindGridView
            // 
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(6, 107);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(516, 258);
            this.FindGridView.TabIndex = 2;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.txtSearchItemName);
            this.panel1.Controls.Add(this.lblItemSearchGroup);
            this.panel1.Controls.Add(this.cboSearchItemGroup);
            this.panel1.Controls.Add(this.lblItemSearch);
            this.panel1.Controls.Add(this.txtSearchItemCode);
            this.panel1.Controls.Add(this.lblSearchIncode);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Location = new System.Drawing.Point(6, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(516, 73);
            this.panel1.TabIndex = 1;
            // 
            // txtSearchItemName
            // 
            this.txtSearchItemName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchItemName.Location = new System.Drawing.Point(403, 8);
            this.txtSearchItemName.Name = "txtSearchItemName";
            this.txtSearchItemName.Size = new System.Drawing.Size(101, 20);
            this.txtSearchItemName.TabIndex = 3;
            // 
            // lblItemSearchGroup
            // 
            this.lblItemSearchGroup.Location = new System.Drawing.Point(3, 44);
            this.lblItemSearchGroup.Name = "lblItemSearchGroup";
            this.lblItemSearchGroup.Size = new System.Drawing.Size(116, 18);
            this.lblItemSearchGroup.TabIndex = 4;
            this.lblItemSearchGroup.Text = "Item Group :";
            this.lblItemSearchGroup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboSearchItemGroup
            // 
            this.cboSearchItemGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboSearchItemGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchItemGroup.FormattingEnabled = true;
            this.cboSearchItemGroup.Location = new System.Drawing.Point(131, 39);
            this.cboSearchItemGroup.Name = "cboSearchItemGroup";
            this.cboSearchItemGroup.Size = new System.Drawing.Size(196, 21);
            this.cboSearchItemGroup.TabIndex = 5;
            // 
            // lblItemSearch
            // 
            this.lblItemSearch.Location = new System.Drawing.Point(310, 11);
            this.lblItemSearch.Name = "lblItemSearch";
            this.lblItemSearch.Size = new System.Drawing.Size(87, 18);
            this.lblItemSearch.TabIndex = 2;
            this.lblItemSearch.Text = "Item Name:";
            this.lblItemSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSearchItemCode
            // 
            this.txtSearchItemCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchItemCode.Location = new System.Drawing.Point(131, 8);
            this.txtSearchItemCode.Name = "txtSearchItemCode";
            this.txtSearchItemCode.Size = new System.Drawing.Size(136, 20);
            this.txtSearchItemCode.TabIndex = 1;
            this.txtSearchItemCode.Tag = "3";
            // 
            // lblSearchIncode
            // 
            this.lblSearchIncode.Location = new System.Drawing.Point(3, 11);
            this.lblSearchIncode.Name = "lblSearchIncode";
            this.lblSearchIncode.Size = new System.Drawing.Size(116, 18);
            this.lblSearchIncode.TabIndex = 0;
            this.lblSearchIncode.Tag = "";
            this.lblSearchIncode.Text = "Item Code : ";
            this.lblSearchIncode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(403, 39);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(99, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // CancelSearchButton
            // 
            this.CancelSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CancelSearchButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CancelSearchButton.Location = new System.Drawing.Point(262, 371);
            this.CancelSearchButton.Name = "CancelSearchButton";
            this.CancelSearchButton.Size = new System.Drawing.Size(69, 25);
            this.CancelSearchButton.TabIndex = 4;
            this.CancelSearchButton.Tag = "";
            this.CancelSearchButton.Text = "Cancel";
            this.CancelSearchButton.UseVisualStyleBackColor = true;
            this.CancelSearchButton.Click += new System.EventHandler(this.CancelSearchButton_Click);
            // 
            // OkSearchButton
            // 
            this.OkSearchButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.OkSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkSearchButton.Location = new System.Drawing.Point(178, 371);
            this.OkSearchButton.Name = "OkSearchButton";
            this.OkSearchButton.Size = new System.Drawing.Size(69, 25);
            this.OkSearchButton.TabIndex = 3;
            this.OkSearchButton.Tag = "";
            this.OkSearchButton.Text = "Ok";
            this.OkSearchButton.UseVisualStyleBackColor = true;
            this.OkSearchButton.Click += new System.EventHandler(this.OkSearchButton_Click);
            // 
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(3, 5);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.lblStockType);
            this.MainPanel.Controls.Add(this.cmbStockType);
            this.MainPanel.Controls.Add(this.IdTextBox);
            this.MainPanel.Controls.Add(this.lblLocatoin);
            this.MainPanel.Controls.Add(this.cboLocation);
            this.MainPanel.Controls.Add(this.txtItemCode);
            this.MainPanel.Controls.Add(this.txtRemark);
            this.MainPanel.Controls.Add(this.lblItemName);
            this.MainPanel.Controls.Add(this.lblRemark);
            this.MainPanel.Controls.Add(this.lblItemCode);
            this.MainPanel.Controls.Add(this.txtStockValue);
            this.MainPanel.Controls.Add(this.txtOpneingStock);
            this.MainPanel.Controls.Add(this.lblCurrent);
            this.MainPanel.Controls.Add(this.lblOpeningStock);
            this.MainPanel.Controls.Add(this.txtCurrentStock);
            this.MainPanel.Controls.Add(this.txtItemName);
            this.MainPanel.Controls.Add(this.lblStockValue);
            this.MainPanel.Controls.Add(this.cboUnit);
            this.MainPanel.Controls.Add(this.txtReorderQty);
            this.MainPanel.Controls.Add(this.cboItemGroup);
            this.MainPanel.Controls.Add(this.lblReoderQty);
            this.MainPanel.Controls.Add(this.lblUnit);
            this.MainPanel.Controls.Add(this.txtMaxQty);
            this.MainPanel.Controls.Add(this.lblItemGroup);
            this.MainPanel.Controls.Add(this.lblMaxQty);
            this.MainPanel.Controls.Add(this.lblRate);
            this.MainPanel.Controls.Add(this.txtMinQty);
            this.MainPanel.Controls.Add(this.txtRate);
            this.MainPanel.Controls.Add(this.lblMinQty);
            this.MainPanel.Location = new System.Drawing.Point(3, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(522, 401);
            this.MainPanel.TabIndex = 0;
            // 
            // lblStockType
            // 
            this.lblStockType.Location = new System.Drawing.Point(21, 324);
            this.lblStockType.Name = "lblStockType";
            this.lblStockType.Size = new System.Drawing.Size(142, 18);
            this.lblStockType.TabIndex = 26;
            this.lblStockType.Tag = "";
            this.lblStockType.Text = "Stock Type : ";
            this.lblStockType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbStockType
            // 
            this.cmbStockType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStockType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStockType.FormattingEnabled = true;
            this.cmbStockType.Location = new System.Drawing.Point(184, 321);
            this.cmbStockType.Name = "cmbStockType";
            this.cmbStockType.Size = new System.Drawing.Size(254, 21);
            this.cmbStockType.TabIndex = 25;
            this.cmbStockType.Tag = "3";
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(379, 14);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(59, 20);
            this.IdTextBox.TabIndex = 2;
            this.IdTextBox.Tag = "3";
            this.IdTextBox.Visible = false;
            // 
            // lblLocatoin
            // 
            this.lblLocatoin.Location = new System.Drawing.Point(21, 298);
            this.lblLocatoin.Name = "lblLocatoin";
            this.lblLocatoin.Size = new System.Drawing.Size(142, 18);
            this.lblLocatoin.TabIndex = 23;
            this.lblLocatoin.Tag = "";
            this.lblLocatoin.Text = "Location : ";
            this.lblLocatoin.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboLocation
            // 
            this.cboLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLocation.FormattingEnabled = true;
            this.cboLocation.Location = new System.Drawing.Point(184, 294);
            this.cboLocation.Name = "cboLocation";
            this.cboLocation.Size = new System.Drawing.Size(254, 21);
            this.cboLocation.TabIndex = 24;
            this.cboLocation.Tag = "";
            // 
            // txtItemCode
            // 
            this.txtItemCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemCode.Location = new System.Drawing.Point(184, 14);
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(167, 20);
            this.txtItemCode.TabIndex = 1;
            this.txtItemCode.Tag = "3";
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(184, 348);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(254, 20);
            this.txtRemark.TabIndex = 28;
            this.txtRemark.Tag = "";
            // 
            // lblItemName
            // 
            this.lblItemName.Location = new System.Drawing.Point(21, 39);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(142, 18);
            this.lblItemName.TabIndex = 3;
            this.lblItemName.Tag = "";
            this.lblItemName.Text = "Item Name : ";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(21, 352);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(142, 18);
            this.lblRemark.TabIndex = 27;
            this.lblRemark.Tag = "";
            this.lblRemark.Text = "Remark :";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblItemCode
            // 
            this.lblItemCode.Location = new System.Drawing.Point(21, 14);
            this.lblItemCode.Name = "lblItemCode";
            this.lblItemCode.Size = new System.Drawing.Size(142, 18);
            this.lblItemCode.TabIndex = 0;
            this.lblItemCode.Tag = "";
            this.lblItemCode.Text = "Item Code : ";
            this.lblItemCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStockValue
            // 
            this.txtStockValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStockValue.Enabled = false;
            this.txtStockValue.Location = new System.Drawing.Point(184, 269);
            this.txtStockValue.Name = "txtStockValue";
            this.txtStockValue.Size = new System.Drawing.Size(254, 20);
            this.txtStockValue.TabIndex = 22;
            this.txtStockValue.Tag = "";
            // 
            // txtOpneingStock
            // 
            this.txtOpneingStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOpneingStock.Location = new System.Drawing.Point(184, 118);
            this.txtOpneingStock.Name = "txtOpneingStock";
            this.txtOpneingStock.Size = new System.Drawing.Size(254, 20);
            this.txtOpneingStock.TabIndex = 10;
            this.txtOpneingStock.Tag = "";
            this.txtOpneingStock.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtOpneingStock_KeyPress);
            // 
            // lblCurrent
            // 
            this.lblCurrent.Location = new System.Drawing.Point(21, 250);
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(142, 18);
            this.lblCurrent.TabIndex = 19;
            this.lblCurrent.Tag = "";
            this.lblCurrent.Text = "Current Stock :";
            this.lblCurrent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOpeningStock
            // 
            this.lblOpeningStock.Location = new System.Drawing.Point(21, 120);
            this.lblOpeningStock.Name = "lblOpeningStock";
            this.lblOpeningStock.Size = new System.Drawing.Size(142, 18);
            this.lblOpeningStock.TabIndex = 9;
            this.lblOpeningStock.Tag = "";
            this.lblOpeningStock.Text = "Opneing Stock :";
            this.lblOpeningStock.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCurrentStock
            // 
            this.txtCurrentStock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCurrentStock.Enabled = false;
            this.txtCurrentStock.Location = new System.Drawing.Point(184, 245);
            this.txtCurrentStock.Name = "txtCurrentStock";
            this.txtCurrentStock.Size = new System.Drawing.Size(254, 20);
            this.txtCurrentStock.TabIndex = 20;
            this.txtCurrentStock.Tag = "";
            // 
            // txtItemName
            // 
            this.txtItemName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtItemName.Location = new System.Drawing.Point(184, 37);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(254, 20);
            this.txtItemName.TabIndex = 4;
            this.txtItemName.Tag = "";
            // 
            // lblStockValue
            // 
            this.lblStockValue.Location = new System.Drawing.Point(21, 272);
            this.lblStockValue.Name = "lblStockValue";
            this.lblStockValue.Size = new System.Drawing.Size(142, 18);
            this.lblStockValue.TabIndex = 21;
            this.lblStockValue.Tag = "";
            this.lblStockValue.Text = "Stock Values :";
            this.lblStockValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboUnit
            // 
            this.cboUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboUnit.FormattingEnabled = true;
            this.cboUnit.Location = new System.Drawing.Point(184, 64);
            this.cboUnit.Name = "cboUnit";
            this.cboUnit.Size = new System.Drawing.Size(254, 21);
            this.cboUnit.TabIndex = 6;
            this.cboUnit.Tag = "";
            // 
            // txtReorderQty
            // 
            this.txtReorderQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReorderQty.Location = new System.Drawing.Point(184, 222);
            this.txtReorderQty.Name = "txtReorderQty";
            this.txtReorderQty.Size = new System.Drawing.Size(254, 20);
            this.txtReorderQty.TabIndex = 18;
            this.txtReorderQty.Tag = "";
            this.txtReorderQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtReorderQty_KeyPress);
            // 
            // cboItemGroup
            // 
            this.cboItemGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboItemGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemGroup.FormattingEnabled = true;
            this.cboItemGroup.Location = new System.Drawing.Point(184, 91);
            this.cboItemGroup.Name = "cboItemGroup";
            this.cboItemGroup.Size = new System.Drawing.Size(254, 21);
            this.cboItemGroup.TabIndex = 7;
            this.cboItemGroup.Tag = "";
            // 
            // lblReoderQty
            // 
            this.lblReoderQty.Location = new System.Drawing.Point(3, 226);
            this.lblReoderQty.Name = "lblReoderQty";
            this.lblReoderQty.Size = new System.Drawing.Size(160, 18);
            this.lblReoderQty.TabIndex = 17;
            this.lblReoderQty.Tag = "";
            this.lblReoderQty.Text = "Reoder Qty :";
            this.lblReoderQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUnit
            // 
            this.lblUnit.Location = new System.Drawing.Point(21, 64);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(142, 18);
            this.lblUnit.TabIndex = 5;
            this.lblUnit.Tag = "";
            this.lblUnit.Text = "Unit :";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMaxQty
            // 
            this.txtMaxQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMaxQty.Location = new System.Drawing.Point(184, 196);
            this.txtMaxQty.Name = "txtMaxQty";
            this.txtMaxQty.Size = new System.Drawing.Size(254, 20);
            this.txtMaxQty.TabIndex = 16;
            this.txtMaxQty.Tag = "";
            this.txtMaxQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxQty_KeyPress);
            // 
            // lblItemGroup
            // 
            this.lblItemGroup.Location = new System.Drawing.Point(21, 91);
            this.lblItemGroup.Name = "lblItemGroup";
            this.lblItemGroup.Size = new System.Drawing.Size(142, 18);
            this.lblItemGroup.TabIndex = 8;
            this.lblItemGroup.Tag = "";
            this.lblItemGroup.Text = "Item Group :";
            this.lblItemGroup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMaxQty
            // 
            this.lblMaxQty.Location = new System.Drawing.Point(21, 198);
            this.lblMaxQty.Name = "lblMaxQty";
            this.lblMaxQty.Size = new System.Drawing.Size(142, 18);
            this.lblMaxQty.TabIndex = 15;
            this.lblMaxQty.Tag = "";
            this.lblMaxQty.Text = "Max Qty :";
            this.lblMaxQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRate
            // 
            this.lblRate.Location = new System.Drawing.Point(21, 148);
            this.lblRate.Name = "lblRate";
            this.lblRate.Size = new System.Drawing.Size(142, 18);
            this.lblRate.TabIndex = 11;
            this.lblRate.Tag = "";
            this.lblRate.Text = "Rate :";
            this.lblRate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMinQty
            // 
            this.txtMinQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMinQty.Location = new System.Drawing.Point(184, 170);
            this.txtMinQty.Name = "txtMinQty";
            this.txtMinQty.Size = new System.Drawing.Size(254, 20);
            this.txtMinQty.TabIndex = 14;
            this.txtMinQty.Tag = "";
            this.txtMinQty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinQty_KeyPress);
            // 
            // txtRate
            // 
            this.txtRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRate.Location = new System.Drawing.Point(184, 144);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(254, 20);
            this.txtRate.TabIndex = 12;
            this.txtRate.Tag = "";
            this.txtRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRate_KeyPress);
            // 
            // lblMinQty
            // 
            this.lblMinQty.Location = new System.Drawing.Point(21, 174);
            this.lblMinQty.Name = "lblMinQty";
            this.lblMinQty.Size = new System.Drawing.Size(142, 18);
            this.lblMinQty.TabIndex = 13;
            this.lblMinQty.Tag = "";
            this.lblMinQty.Text = "Min Qty :";
            this.lblMinQty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ItemMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(983, 404);
            this.ControlBox = false;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.FindPanel);
            this.Name = "ItemMaster";
            this.Activated += new System.EventHandler(this.ItemMaster_Activated);
            this.Load += new System.EventHandler(this.ItemMaster_Load);
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            this.MainPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.TextBox txtSearchItemCode;
        private System.Windows.Forms.Label lblSearchIncode;
        private System.Windows.Forms.Label lblItemSearch;
        private System.Windows.Forms.Label lblItemSearchGroup;
        private System.Windows.Forms.ComboBox cboSearchItemGroup;
        private System.Windows.Forms.Label lblItemGroup;
        private System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.ComboBox cboItemGroup;
        private System.Windows.Forms.ComboBox cboUnit;
        private System.Windows.Forms.TextBox txtItemName;
        private System.Windows.Forms.Label lblOpeningStock;
        private System.Windows.Forms.TextBox txtItemCode;
        private System.Windows.Forms.TextBox txtOpneingStock;
        private System.Windows.Forms.Label lblItemCode;
        private System.Windows.Forms.TextBox txtMaxQty;
        private System.Windows.Forms.Label lblMaxQty;
        private System.Windows.Forms.TextBox txtMinQty;
        private System.Windows.Forms.Label lblMinQty;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtStockValue;
        private System.Windows.Forms.Label lblCurrent;
        private System.Windows.Forms.TextBox txtCurrentStock;
        private System.Windows.Forms.Label lblStockValue;
        private System.Windows.Forms.TextBox txtReorderQty;
        private System.Windows.Forms.Label lblReoderQty;
        private System.Windows.Forms.Label lblLocatoin;
        private System.Windows.Forms.ComboBox cboLocation;
        private System.Windows.Forms.TextBox txtSearchItemName;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.Label lblStockType;
        private System.Windows.Forms.ComboBox cmbStockType;
        private System.Windows.Forms.Label lblItemName;
    }
}
