namespace VidyalayaWin
{
    partial class ItemInward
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
            this.FindPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSearchItem = new System.Windows.Forms.Label();
            this.cboSearchItem = new System.Windows.Forms.ComboBox();
            this.lblItemSearchGroup = new System.Windows.Forms.Label();
            this.cboSearchItemGroup = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSearchToDate2 = new System.Windows.Forms.MaskedTextBox();
            this.txtSearchFromDate1 = new System.Windows.Forms.MaskedTextBox();
            this.lblSearchDate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSearchInward2 = new System.Windows.Forms.TextBox();
            this.lblSearchInward = new System.Windows.Forms.Label();
            this.txtsearchInward1 = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.CancelSearchButton = new System.Windows.Forms.Button();
            this.OkSearchButton = new System.Windows.Forms.Button();
            this.SearchLabel = new System.Windows.Forms.Label();
            this.FindGridView = new System.Windows.Forms.DataGridView();
            this.HeadingPanel = new System.Windows.Forms.Panel();
            this.txtInwardCode = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.txtInwardNo = new System.Windows.Forms.TextBox();
            this.IdTextBox = new System.Windows.Forms.TextBox();
            this.txtdate = new System.Windows.Forms.MaskedTextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblInwardCode = new System.Windows.Forms.Label();
            this.lblInwardNo = new System.Windows.Forms.Label();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.DetailGridView = new System.Windows.Forms.DataGridView();
            this.FindPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).BeginInit();
            this.HeadingPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // FindPanel
            // 
            this.FindPanel.BackColor = System.Drawing.Color.White;
            this.FindPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FindPanel.Controls.Add(this.panel1);
            this.FindPanel.Controls.Add(this.CancelSearchButton);
            this.FindPanel.Controls.Add(this.OkSearchButton);
            this.FindPanel.Controls.Add(this.SearchLabel);
            this.FindPanel.Controls.Add(this.FindGridView);
            this.FindPanel.Location = new System.Drawing.Point(12, 351);
            this.FindPanel.Name = "FindPanel";
            this.FindPanel.Size = new System.Drawing.Size(620, 355);
            this.FindPanel.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblSearchItem);
            this.panel1.Controls.Add(this.cboSearchItem);
            this.panel1.Controls.Add(this.lblItemSearchGroup);
            this.panel1.Controls.Add(this.cboSearchItemGroup);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtSearchToDate2);
            this.panel1.Controls.Add(this.txtSearchFromDate1);
            this.panel1.Controls.Add(this.lblSearchDate);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtSearchInward2);
            this.panel1.Controls.Add(this.lblSearchInward);
            this.panel1.Controls.Add(this.txtsearchInward1);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Location = new System.Drawing.Point(5, 19);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(610, 104);
            this.panel1.TabIndex = 1;
            // 
            // lblSearchItem
            // 
            this.lblSearchItem.AutoSize = true;
            this.lblSearchItem.Location = new System.Drawing.Point(330, 74);
            this.lblSearchItem.Name = "lblSearchItem";
            this.lblSearchItem.Size = new System.Drawing.Size(33, 13);
            this.lblSearchItem.TabIndex = 14;
            this.lblSearchItem.Text = "Item :";
            // 
            // cboSearchItem
            // 
            this.cboSearchItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboSearchItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchItem.FormattingEnabled = true;
            this.cboSearchItem.Location = new System.Drawing.Point(393, 70);
            this.cboSearchItem.Name = "cboSearchItem";
            this.cboSearchItem.Size = new System.Drawing.Size(166, 21);
            this.cboSearchItem.TabIndex = 0;
            // 
            // lblItemSearchGroup
            // 
            this.lblItemSearchGroup.Location = new System.Drawing.Point(-6, 73);
            this.lblItemSearchGroup.Name = "lblItemSearchGroup";
            this.lblItemSearchGroup.Size = new System.Drawing.Size(100, 18);
            this.lblItemSearchGroup.TabIndex = 12;
            this.lblItemSearchGroup.Text = "Item Group :";
            this.lblItemSearchGroup.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboSearchItemGroup
            // 
            this.cboSearchItemGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cboSearchItemGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchItemGroup.FormattingEnabled = true;
            this.cboSearchItemGroup.Location = new System.Drawing.Point(131, 70);
            this.cboSearchItemGroup.Name = "cboSearchItemGroup";
            this.cboSearchItemGroup.Size = new System.Drawing.Size(166, 21);
            this.cboSearchItemGroup.TabIndex = 13;
            this.cboSearchItemGroup.SelectedIndexChanged += new System.EventHandler(this.cboSearchItemGroup_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(253, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 13);
            this.label4.TabIndex = 10;
            this.label4.Tag = "3";
            this.label4.Text = "<=";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(103, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(19, 13);
            this.label3.TabIndex = 8;
            this.label3.Tag = "3";
            this.label3.Text = ">=";
            // 
            // txtSearchToDate2
            // 
            this.txtSearchToDate2.Location = new System.Drawing.Point(298, 39);
            this.txtSearchToDate2.Mask = "00/00/0000";
            this.txtSearchToDate2.Name = "txtSearchToDate2";
            this.txtSearchToDate2.Size = new System.Drawing.Size(100, 20);
            this.txtSearchToDate2.TabIndex = 11;
            this.txtSearchToDate2.Tag = "3";
            this.txtSearchToDate2.ValidatingType = typeof(System.DateTime);
            // 
            // txtSearchFromDate1
            // 
            this.txtSearchFromDate1.Location = new System.Drawing.Point(133, 40);
            this.txtSearchFromDate1.Mask = "00/00/0000";
            this.txtSearchFromDate1.Name = "txtSearchFromDate1";
            this.txtSearchFromDate1.Size = new System.Drawing.Size(100, 20);
            this.txtSearchFromDate1.TabIndex = 9;
            this.txtSearchFromDate1.Tag = "3";
            this.txtSearchFromDate1.ValidatingType = typeof(System.DateTime);
            // 
            // lblSearchDate
            // 
            this.lblSearchDate.Location = new System.Drawing.Point(-6, 44);
            this.lblSearchDate.Name = "lblSearchDate";
            this.lblSearchDate.Size = new System.Drawing.Size(100, 18);
            this.lblSearchDate.TabIndex = 7;
            this.lblSearchDate.Text = "Date :";
            this.lblSearchDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(104, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 13);
            this.label2.TabIndex = 1;
            this.label2.Tag = "3";
            this.label2.Text = ">=";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(253, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 3;
            this.label1.Tag = "3";
            this.label1.Text = "<=";
            // 
            // txtSearchInward2
            // 
            this.txtSearchInward2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearchInward2.Location = new System.Drawing.Point(297, 8);
            this.txtSearchInward2.Name = "txtSearchInward2";
            this.txtSearchInward2.Size = new System.Drawing.Size(101, 20);
            this.txtSearchInward2.TabIndex = 4;
            // 
            // lblSearchInward
            // 
            this.lblSearchInward.Location = new System.Drawing.Point(-6, 12);
            this.lblSearchInward.Name = "lblSearchInward";
            this.lblSearchInward.Size = new System.Drawing.Size(100, 18);
            this.lblSearchInward.TabIndex = 0;
            this.lblSearchInward.Tag = "";
            this.lblSearchInward.Text = "Inward No : ";
            this.lblSearchInward.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtsearchInward1
            // 
            this.txtsearchInward1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtsearchInward1.Location = new System.Drawing.Point(132, 8);
            this.txtsearchInward1.Name = "txtsearchInward1";
            this.txtsearchInward1.Size = new System.Drawing.Size(101, 20);
            this.txtsearchInward1.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(450, 17);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(99, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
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
            // SearchLabel
            // 
            this.SearchLabel.AutoSize = true;
            this.SearchLabel.Location = new System.Drawing.Point(10, 1);
            this.SearchLabel.Name = "SearchLabel";
            this.SearchLabel.Size = new System.Drawing.Size(47, 13);
            this.SearchLabel.TabIndex = 0;
            this.SearchLabel.Tag = "";
            this.SearchLabel.Text = "Search :";
            // 
            // FindGridView
            // 
            this.FindGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.FindGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.FindGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.FindGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.FindGridView.Location = new System.Drawing.Point(5, 141);
            this.FindGridView.Name = "FindGridView";
            this.FindGridView.Size = new System.Drawing.Size(610, 142);
            this.FindGridView.TabIndex = 2;
            this.FindGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.FindGridView_CellDoubleClick);
            // 
            // HeadingPanel
            // 
            this.HeadingPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HeadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.HeadingPanel.Controls.Add(this.txtInwardCode);
            this.HeadingPanel.Controls.Add(this.txtRemark);
            this.HeadingPanel.Controls.Add(this.txtInwardNo);
            this.HeadingPanel.Controls.Add(this.IdTextBox);
            this.HeadingPanel.Controls.Add(this.txtdate);
            this.HeadingPanel.Controls.Add(this.lblRemark);
            this.HeadingPanel.Controls.Add(this.lblDate);
            this.HeadingPanel.Controls.Add(this.lblInwardCode);
            this.HeadingPanel.Controls.Add(this.lblInwardNo);
            this.HeadingPanel.Location = new System.Drawing.Point(5, 7);
            this.HeadingPanel.Name = "HeadingPanel";
            this.HeadingPanel.Size = new System.Drawing.Size(657, 100);
            this.HeadingPanel.TabIndex = 0;
            // 
            // txtInwardCode
            // 
            this.txtInwardCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInwardCode.Location = new System.Drawing.Point(304, 11);
            this.txtInwardCode.Name = "txtInwardCode";
            this.txtInwardCode.Size = new System.Drawing.Size(82, 20);
            this.txtInwardCode.TabIndex = 3;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.Location = new System.Drawing.Point(100, 40);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(199, 20);
            this.txtRemark.TabIndex = 7;
            // 
            // txtInwardNo
            // 
            this.txtInwardNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInwardNo.Location = new System.Drawing.Point(100, 12);
            this.txtInwardNo.Name = "txtInwardNo";
            this.txtInwardNo.Size = new System.Drawing.Size(82, 20);
            this.txtInwardNo.TabIndex = 1;
            // 
            // IdTextBox
            // 
            this.IdTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IdTextBox.Location = new System.Drawing.Point(68, 66);
            this.IdTextBox.Name = "IdTextBox";
            this.IdTextBox.Size = new System.Drawing.Size(29, 20);
            this.IdTextBox.TabIndex = 8;
            this.IdTextBox.Visible = false;
            this.IdTextBox.TextChanged += new System.EventHandler(this.IdTextBox_TextChanged);
            // 
            // txtdate
            // 
            this.txtdate.Location = new System.Drawing.Point(518, 11);
            this.txtdate.Mask = "00/00/0000";
            this.txtdate.Name = "txtdate";
            this.txtdate.Size = new System.Drawing.Size(100, 20);
            this.txtdate.TabIndex = 5;
            this.txtdate.Tag = "3";
            this.txtdate.ValidatingType = typeof(System.DateTime);
            this.txtdate.TextChanged += new System.EventHandler(this.txtdate_TextChanged);
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(3, 44);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(91, 18);
            this.lblRemark.TabIndex = 6;
            this.lblRemark.Tag = "";
            this.lblRemark.Text = "Remark :";
            this.lblRemark.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(414, 14);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(36, 13);
            this.lblDate.TabIndex = 4;
            this.lblDate.Tag = "";
            this.lblDate.Text = "Date :";
            // 
            // lblInwardCode
            // 
            this.lblInwardCode.AutoSize = true;
            this.lblInwardCode.Location = new System.Drawing.Point(200, 14);
            this.lblInwardCode.Name = "lblInwardCode";
            this.lblInwardCode.Size = new System.Drawing.Size(73, 13);
            this.lblInwardCode.TabIndex = 2;
            this.lblInwardCode.Tag = "";
            this.lblInwardCode.Text = "Inward Code :";
            // 
            // lblInwardNo
            // 
            this.lblInwardNo.Location = new System.Drawing.Point(3, 14);
            this.lblInwardNo.Name = "lblInwardNo";
            this.lblInwardNo.Size = new System.Drawing.Size(91, 18);
            this.lblInwardNo.TabIndex = 0;
            this.lblInwardNo.Tag = "";
            this.lblInwardNo.Text = "Inward No :";
            this.lblInwardNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.White;
            this.MainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainPanel.Controls.Add(this.comboBox1);
            this.MainPanel.Controls.Add(this.HeadingPanel);
            this.MainPanel.Controls.Add(this.DetailGridView);
            this.MainPanel.Location = new System.Drawing.Point(12, 2);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(669, 347);
            this.MainPanel.TabIndex = 0;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(522, 127);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(121, 21);
            this.comboBox1.TabIndex = 2;
            this.comboBox1.Visible = false;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox1_KeyDown);
            // 
            // DetailGridView
            // 
            this.DetailGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DetailGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.DetailGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DetailGridView.Location = new System.Drawing.Point(4, 114);
            this.DetailGridView.Name = "DetailGridView";
            this.DetailGridView.Size = new System.Drawing.Size(658, 228);
            this.DetailGridView.TabIndex = 1;
            this.DetailGridView.Tag = "";
            this.DetailGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellClick);
            this.DetailGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellEndEdit);
            this.DetailGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DetailGridView_CellValidating);
            this.DetailGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DetailGridView_CellValueChanged);
            this.DetailGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.view_DataError);
            this.DetailGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DetailGridView_EditingControlShowing);
            this.DetailGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DetailGridView_Scroll);
            this.DetailGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DetailGridView_KeyDown);
            // 
            // ItemInward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(684, 547);
            this.ControlBox = false;
            this.Controls.Add(this.FindPanel);
            this.Controls.Add(this.MainPanel);
            this.Name = "ItemInward";
            this.Activated += new System.EventHandler(this.ItemInward_Activated);
            this.Load += new System.EventHandler(this.ItemInward_Load);
            this.FindPanel.ResumeLayout(false);
            this.FindPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FindGridView)).EndInit();
            this.HeadingPanel.ResumeLayout(false);
            this.HeadingPanel.PerformLayout();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DetailGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel FindPanel;
        private System.Windows.Forms.Button CancelSearchButton;
        private System.Windows.Forms.Button OkSearchButton;
        private System.Windows.Forms.Label SearchLabel;
        private System.Windows.Forms.DataGridView FindGridView;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel HeadingPanel;
        private System.Windows.Forms.MaskedTextBox txtdate;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblInwardCode;
        private System.Windows.Forms.Label lblInwardNo;
        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.DataGridView DetailGridView;
        private System.Windows.Forms.TextBox IdTextBox;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.TextBox txtInwardNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSearchInward2;
        private System.Windows.Forms.Label lblSearchInward;
        private System.Windows.Forms.TextBox txtsearchInward1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox txtSearchToDate2;
        private System.Windows.Forms.MaskedTextBox txtSearchFromDate1;
        private System.Windows.Forms.Label lblSearchDate;
        private System.Windows.Forms.Label lblSearchItem;
        private System.Windows.Forms.ComboBox cboSearchItem;
        private System.Windows.Forms.Label lblItemSearchGroup;
        private System.Windows.Forms.ComboBox cboSearchItemGroup;
        private System.Windows.Forms.TextBox txtInwardCode;
        private System.Windows.Forms.ComboBox comboBox1;
    }
}
